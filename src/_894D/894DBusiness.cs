/*
 * Holds the settings and on/off flags for a collection setup as plain fields, with a second class
 * holding the flags for a form. LogicHandle derives the visibility flags from CboCollectMode, so
 * it should run after that field changes. ArrangedPArry reorders the 128 data points so that
 * enabled ones come first. Frm894DClass_S2 starts with only the basic-info flags set.
 */
namespace TALVEBEX._894D
{
    public class uc894DCollectClass
    {
        /// <summary>
        /// en, str and crc are parallel arrays of 20 entries. The constructor sets each en and crc
        /// to false and each str to the index as two-digit uppercase hex, for example index 10
        /// becomes "0A".
        /// </summary>
        public bool[] en = new bool[20];
        public string[] str = new string[20];
        public bool[] crc = new bool[20];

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

        public string TxtDPIndex;

        public bool checkBox1;

        /// <summary>
        /// The constructor fills every slot, so ArrangedPArry can read CboEn from any entry without
        /// a null check.
        /// </summary>
        public DataPointClass[] dpA = new DataPointClass[128];


        public eName Equip;
        public int versionNumber;

        public uc894DCollectClass()
        { 
            LblUart = true;
            PnlUart = true;
            LblCollectMode = false;
            PnlCollect = false;

            LblPoll = false;
            PnlPoll = false;
            LblCollectPoint = false;
            PnlCollectPoint = false;

            FLPDataPoint = false;

            // The Cbo fields hold selection indices rather than the settings' own values.
            CboBaudrate = 5;
            CboDataLen = 1;
            CboStopBit = 0;
            CboParity = 0;

            TxtPacketTime = "0";
            TxtPacketLen = "1400";
            CboCollectMode = 0;
            TxtPollTime = "10";
            CboJsonPacketMode = 0;

            TxtPubTime = "60"; 
            TxtAskInterval = "30";

            TxtDPIndex = "1";
            for (int i = 0; i < 128; i++)
            {
                if (dpA[i] == null)
                {                    
                    dpA[i] = new DataPointClass();
                }
            }

            for (int i = 0; i < 20; i++)
            {
                en[i] = false;
                str[i] = i.ToString("X2");
                crc[i] = false;
            }

        }
        /// <summary>
        /// The uart and collect flags are true in every handled mode. Mode 1 also sets the poll
        /// flags, and mode 2 sets the collect-point flags and FLPDataPoint. Any other mode value
        /// leaves all flags as they were.
        /// </summary>
        public void LogicHandle()
        {
            if (CboCollectMode == 0 || CboCollectMode == -1)
            {
                LblUart = true;
                PnlUart = true;
                LblCollectMode = true;
                PnlCollect = true;

                LblPoll = false;
                PnlPoll = false;
                LblCollectPoint = false;
                PnlCollectPoint = false;

                FLPDataPoint = false;
            }
            else if (CboCollectMode == 1)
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
            else if (CboCollectMode == 2)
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

        }

        /// <summary>
        /// Enabled entries keep their relative order, while empty slots may be shuffled among
        /// themselves. Entries whose CboEn is neither 0 nor 1 stay in place and are never pulled
        /// forward.
        /// </summary>
        public void ArrangedPArry()
        {
            DataPointClass temp = new DataPointClass();

            for (int i = 0; i < 128; i++)
            {
                // Each slot with CboEn 0 is swapped with the earliest later slot whose CboEn is 1.
                // For example, CboEn [0,1,0,1] becomes [1,0,0,1] at i=0 and then [1,1,0,0] at i=1.
                if (dpA[i].CboEn == 0)
                {
                    for (int j = i + 1; j < 128; j++)
                    {
                        if (dpA[j].CboEn == 1)
                        {
                            temp = dpA[i];
                            dpA[i] = dpA[j];
                            dpA[j] = temp;
                            break;
                        }
                    }
                }
            }
        }

    }

    public class Frm894DClass_S2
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
 


        public int frmIndex = 0;
        /// <summary>
        /// The basic-info label and uc894DBasic1 start true, and all other flags start false.
        /// </summary>
        public Frm894DClass_S2()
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
