/*
 * Holds the settings of a data-collection page as plain fields: boolean display flags, combo-box
 * indexes, text values and a fixed table of 128 data points. The constructor fills in defaults and
 * creates every data point. LogicHandle recomputes the flags from CboCollectMode, so it must be
 * called after that index changes. ArrangedPArry reorders dpA so that enabled points come first.
 */
using System.Windows;
using System.Windows.Forms;

namespace TALVEBEX._894D
{
    public class uc894DCollectClass_S2
    {

        /// <summary>
        /// Paired label and panel flags, set only by the constructor and LogicHandle.
        /// </summary>
        public bool LblUart;
        public bool PnlUart;
        public bool LblCollectMode;
        public bool PnlCollect;
        public bool LblPoll;
        public bool PnlPoll;
        public bool LblCollectPoint;
        public bool PnlCollectPoint;
        public bool FLPDataPoint;

        /// <summary>
        /// Combo-box fields store selection indexes, not the values shown; text fields keep raw
        /// user input as strings.
        /// </summary>
        public int CboBaudrate;
        public int CboDataLen;
        public int CboStopBit;
        public int CboParity;
        public int CboCollectMode;
        public string TxtPollTime;
        public int CboJsonPacketMode;
        public string TxtPubTime;
        public string TxtAskInterval;
        public string TxtDPIndex;
        public eName Equip;
        public int versionNumber;
        /// <summary>
        /// The en, str and crc arrays are parallel arrays of 20 entries indexed by the same
        /// position.
        /// </summary>
        public bool[] en = new bool[20];
        public string[] str = new string[20];
        public bool[] crc = new bool[20];
        /// <summary>
        /// All 128 slots are filled in the constructor, so ArrangedPArry can read CboEn without a
        /// null check.
        /// </summary>
        public DataPointClass[] dpA = new DataPointClass[128];


        // 构造方法
        public uc894DCollectClass_S2()
        {
            LblUart        = true;
            PnlUart        = true;
            LblCollectMode = false;
            PnlCollect     = false;
            LblPoll        = false;
            PnlPoll        = false;
            LblCollectPoint = false;
            PnlCollectPoint = false;
            FLPDataPoint    = false;

            CboBaudrate    = 5;
            CboDataLen     = 1;
            CboStopBit     = 0;
            CboParity      = 0;
            CboCollectMode = 0;
            TxtPollTime    = "10";
            CboJsonPacketMode = 0;
            TxtPubTime        = "60";
            TxtAskInterval    = "30";
            TxtDPIndex        = "1";


            // DP初始化
            for (int i = 0; i < 128; i++)
            {
                if (dpA[i] == null)
                {
                    dpA[i] = new DataPointClass();
                }
            }

            for (int i = 0; i < 20; i++)
            {
                en[i]  = false;
                // X2 gives two uppercase hex digits, so 10 becomes "0A" and 19 becomes "13".
                str[i] = i.ToString("X2");
                crc[i] = false;               
            }
        }

        /// <summary>
        /// A value of -1 gets the same flags as 0. Any value above 2 matches no branch, so the
        /// flags keep their previous values.
        /// </summary>
        public void LogicHandle()
        {
            /************ UART ************/

            if (CboCollectMode == 0 || CboCollectMode == -1)
            {
                // MQTT 主动上报
                LblUart    = true;
                PnlUart    = true;

                LblCollectMode  = true;
                PnlCollect      = true;

                // 不要
                LblPoll         = false;
                PnlPoll         = false;

                // 不要
                LblCollectPoint = false;
                PnlCollectPoint = false;
                FLPDataPoint    = false;
            }
            else if (CboCollectMode == 1)
            {
                // MQTT poll mode
                LblUart    = true;
                PnlUart    = true;

                LblCollectMode  = true;
                PnlCollect      = true;

                LblPoll  = true;
                PnlPoll  = true;

                // 不要
                LblCollectPoint = false;
                PnlCollectPoint = false;
                FLPDataPoint    = false;
            }
            else if (CboCollectMode == 2)
            {
                // RESTful API mode
                LblUart    = true;
                PnlUart    = true;

                LblCollectMode  = true;
                PnlCollect      = true;

                // 不要
                LblPoll        = false;
                PnlPoll        = false;

                LblCollectPoint = true;
                PnlCollectPoint = true;
                FLPDataPoint    = true;
            }
        }

        #region 采集点编辑

        /// <summary>
        /// Moves enabled points (CboEn == 1) ahead of disabled ones (CboEn == 0) and keeps the
        /// enabled points in their original order. For example, [0,1,0,1] becomes [1,0,0,1] at i=0
        /// and [1,1,0,0] at i=1. A slot with any other CboEn value is neither filled nor moved.
        /// </summary>
        public void ArrangedPArry()
        {
            DataPointClass DP = new DataPointClass();

            // 将未使能的数据点勾选交换至使能数据点的低序号，低序号未使能数据点勾选交换至不勾选
            for (int i = 0; i < 128; i++)
            {
                if (dpA[i].CboEn == 0)       // 未使能
                {
                    for (int ii = i + 1; ii < 128; ii++)
                    {
                        if (dpA[ii].CboEn == 1) // 使能
                        {
                            // The objects are swapped by reference, not copied. The break takes
                            // only the nearest enabled point for each slot.
                            DP       = dpA[i];
                            dpA[i]   = dpA[ii];
                            dpA[ii]  = DP;
                            break;
                        }
                    }
                }
            }
        }

        #endregion

    }

    


}
