/*
 * Holds the settings of one channel data point as entered in a list row: drop-down selections are
 * kept as int indices and typed entries as unconverted strings, and a new instance starts out as
 * the default row.
 */
namespace TALVEBEX
{
    /// <summary>
    /// 通道数据点
    /// </summary>
    public class DataPointClass
    {
        //列表编号，从1开始
        public int num;
        //使能下拉框下标
        public int CboEn;
        //关键字输入
        public string TxtKeyStr;
        //本站地址输入
        public string TxtSAddr;
        //数据来源下拉框下标
        public int CboDFrom;
        //数据来源十六进制
        public string uIputStr;
        //功能码下拉框下标
        public int CboFNum;
        //报文地址
        public string TxtRAddr;
        //数据类型
        public int CboDFormat;
        //字节序
        public int CboDOrder;
        //字符串倍数
        public int CboMult;
        //数据是否加引号
        public int CboIsQuoto;
        //单位
        public string TxtUinit;
        //采集间隔
        public string TxtNextDelay;

        /// <summary>
        /// Fills in the defaults for a newly added row; num is not set here and stays 0 until the
        /// caller assigns the row's list position.
        /// </summary>
        public DataPointClass()
        {
            CboEn = 0;//默认启用
            TxtSAddr = "1";//默认1
            CboDFrom = 0;//默认关键字
            uIputStr = "";//无
            CboFNum = 2;//默认03
            TxtRAddr = "1";//默认1
            CboDFormat = 0;//默认Int16
            CboDOrder = 0;//默认正序
            CboMult = 9;//默认1倍
            CboIsQuoto = 0;//默认不加引号
            TxtUinit = "";//默认空
            TxtNextDelay = "1000";//默认1000
            CboFNum = 1;
        }

    }
}
