/*
 * Holds the on-screen state of a collection settings panel. It keeps visibility flags for labels
 * and panels, selected indices and text values for inputs, 128 data points, and three parallel
 * 20-entry arrays. The constructor sets defaults and fills every data-point slot. LogicHandle
 * recomputes the visibility flags from CboCollectMode and checkBox1, so it needs calling again
 * after either changes. ArrangedPArry moves data points with CboEn equal to 1 to the front of dpA.
 */
namespace TALVEBEX._894D
{
    public class uc894DCollectClass_S3
    {
        public bool LblUart;
        public bool PnlUart;
        public bool LblCollectMode;
        public bool PnlCollect;
        public bool LblPoll;
        public bool PnlPoll;
        public bool LblCollectPoint;
        public bool PnlCollectPoint;
        public bool FLPDataPoint;

        public int CboBaudrate;
        public int CboDataLen;
        public int CboStopBit;
        public int CboParity;

        public string TxtPacketTime;
        public string TxtPacketLen;

        public int CboCollectMode;
        public string TxtPollTime;

        public int CboJsonPacketMode;
        public string TxtPubTime;
        public string TxtAskInterval;
        /// <summary>
        /// en, str and crc are parallel arrays that share one index, each sized to the 20 entries
        /// the constructor loop fills.
        /// </summary>
        public bool[] en = new bool[20];
        public string[] str = new string[20];
        public bool[] crc = new bool[20];


        public string TxtDPIndex;
        public bool checkBox1;

        /// <summary>
        /// Every one of the 128 slots is filled by the constructor, so ArrangedPArry can read CboEn
        /// without null checks.
        /// </summary>
        public DataPointClass[] dpA = new DataPointClass[128];

        public eName Equip;
        public int versionNumber;

        public uc894DCollectClass_S3()
        {
            #region 串口参数
            LblUart = true;     //串口参数标签
            PnlUart = true;     //串口参数图层

            #region 串口输入
            CboBaudrate = 5;     //波特率默认选择5号
            CboDataLen = 1;      //数据位默认选择
            CboStopBit = 0;      //停止位默认选择0号
            CboParity = 0;       //校验位默认选择0号
            #endregion
            #endregion

            #region 数据打包(串口用)
            LblCollectMode = false;
            PnlCollect = false;

            #region 数据打包输入
            TxtPacketTime = "0";
            TxtPacketLen = "1400";
            #endregion
            #endregion

            #region 数据采集(TCP JSON用)
            LblPoll = false;
            PnlPoll = false;

            #region 数据采集输入
            CboCollectMode = 0;
            TxtPollTime = "10";
            #endregion
            #endregion

            #region 数据点编辑
            LblCollectPoint = false;
            PnlCollectPoint = false;

            FLPDataPoint = false;
            #endregion

            #region MQTT
            CboJsonPacketMode = 0;
            TxtPubTime = "60";
            TxtAskInterval = "30";
            #endregion

            #region index输入框
            TxtDPIndex = "1";
            #endregion

            #region 数据点数组
            for (int i = 0; i < 128; i++)
            {
                // The array was just allocated with all-null slots, so each slot gets a new
                // instance here.
                if (dpA[i] == null)         //判空处理数据点数组
                {
                    dpA[i] = new DataPointClass();  //实例化各个数据点数据
                }
            }


            for(int i = 0; i < 20; i++)
            {
                en[i] = false;
                // Each label is the index as two uppercase hex digits, so index 10 gives "0A" and
                // index 19 gives "13".
                str[i] = i.ToString("X2");
                crc[i] = false;
            }
            #endregion
        }

        /// <summary>
        /// 随着采集方式改变Panel里面控件状态
        /// </summary>
        public void LogicHandle()
        {

            #region 打包方式选择不同
            // A value of -1 is treated like 0. In this mode the packing section shows only when
            // checkBox1 is set.
            if (CboCollectMode == 0 || CboCollectMode == -1)             //变量和字节数组
            {
                LblUart = true;
                PnlUart = true;

                LblCollectMode = checkBox1;
                PnlCollect = checkBox1;

                LblPoll = false;
                PnlPoll = false;

                LblCollectPoint = false;
                PnlCollectPoint = false;

                FLPDataPoint = false;
            }

            else if (CboCollectMode == 1)                   //JSON
            {
                LblUart = true;
                PnlUart = true;

                LblCollectMode = true;
                PnlCollect = true;

                LblPoll = true;
                PnlPoll = true;

                LblCollectPoint = false;
                PnlCollectPoint = false;

                FLPDataPoint = false;
            }

            else if (CboCollectMode == 2)                   //泛协议
            {
                LblUart = true;
                PnlUart = true;

                LblCollectMode = true;
                PnlCollect = true;

                LblPoll = false;
                PnlPoll = false;

                LblCollectPoint = true;
                PnlCollectPoint = true;

                FLPDataPoint = true;
            }
            #endregion
        }

        /// <summary>
        /// Each slot whose CboEn is 0 is swapped with the nearest later slot whose CboEn is 1. For
        /// CboEn values [0,1,0,1], the first swap gives [1,0,0,1] and the next gives [1,1,0,0].
        /// Enabled entries keep their relative order. Slots with any other CboEn value are neither
        /// pulled forward nor trigger a swap.
        /// </summary>
        public void ArrangedPArry()
        {
            DataPointClass dpTemp = new DataPointClass();
            for(int i = 0; i < 128; i++)
            {
                if(dpA[i].CboEn == 0)
                {
                    for(int j = i+1; j < 128; j++)
                    {
                        if(dpA[j].CboEn == 1)
                        {
                            dpTemp = dpA[i];
                            dpA[i] = dpA[j];
                            dpA[j] = dpTemp;
                            // Stopping at the first match pulls only the nearest enabled entry
                            // forward, which is what keeps enabled entries in order.
                            break;
                        }
                    }
                }
            }
        }
    }
}
