/*
 * Holds static state shared by every NB161 instance and declares delegate types for the form.
 */
using System.Windows.Forms;
using System.Drawing.Printing;


using TALVEBEX;

namespace TALVEBEX
{
    public  partial class NB161 : NormalFromClass
    {
        /// <summary>
        /// Static, so every instance reads and writes one error text.
        /// </summary>
        public static string strError = "";

        

        /// <summary>
        /// Created once at type initialization and shared by all instances.
        /// </summary>
        private static LableLinkageAct_Class Socket_1_Table = new LableLinkageAct_Class();
        private delegate NB161Class1 DelegateGetNB161Class1();
        private delegate void DelegateNB161Class1(NB161Class1 publicFunction);

        /// <summary>
        /// 步骤完成打印信息 委托
        /// </summary>
        public delegate void PrintInfodelegate(string str);
    }
}
