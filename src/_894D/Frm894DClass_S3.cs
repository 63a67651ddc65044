/*
 * Holds public boolean flags in two groups plus an integer index, giving each new instance a fixed
 * starting state that callers can change directly.
 */
using System.Windows.Forms;

namespace TALVEBEX._894D
{
    public class Frm894DClass_S3
    {
        public bool LblBasicInfo;
        public bool LblUart1;
        public bool LblUart2;
        public bool LblCollect;
        public bool LblSocket1;
        public bool LblSocket2;

        public bool uc894DBasic1;
        public bool uc894DChannel1;
        public bool uc894DCollect1;

        /// <summary>
        /// Starts at zero, and nothing in this class reads or changes it afterward.
        /// </summary>
        public int frmIndex = 0;

        /// <summary>
        /// After construction exactly one flag per group is true: LblBasicInfo among the six Lbl
        /// flags and uc894DBasic1 among the three uc894D flags.
        /// </summary>
        public Frm894DClass_S3()
        {
            LblBasicInfo = true;
            LblUart1 = false;
            LblUart2 = false;
            LblCollect = false;
            LblSocket1 = false;
            LblSocket2 = false;

            uc894DBasic1 = true;
            uc894DChannel1 = false;
            uc894DCollect1 = false;
        }
    }
}
