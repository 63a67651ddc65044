namespace TALVEBEX.Equip
{
    public class BasicParmClass
    {

        #region 一、参数界面

        /// <summary>
        /// This turns a baud rate string into a list index, for example "9600" into 5. The order
        /// must match GetBaudRate exactly. An unknown, empty or null string gives -1.
        /// </summary>
        public int ReturnBaudRateNum(string baudrate)
        {
            switch (baudrate)
            {
                case "115200":
                    return 0;
                case "57600":
                    return 1;
                case "38400":
                    return 2;
                case "19200":
                    return 3;
                case "14400":
                    return 4;
                case "9600":
                    return 5;
                case "4800":
                    return 6;
                case "2400":
                    return 7;
                case "1200":
                    return 8;
                default:
                    return -1;
            }
        }
        /// <summary>
        /// 获取波特率
        /// </summary>
        public int GetBaudRate(int num)
        {
            // This is the reverse of ReturnBaudRateNum, for example 5 into 9600, so
            // GetBaudRate(ReturnBaudRateNum(s)) gives back s for every listed rate. An index
            // outside 0 to 8 returns -1 rather than throwing, so callers must check for it.
            switch (num)
            {
                case 0:
                    return 115200;
                case 1:
                    return 57600;
                case 2:
                    return 38400;
                case 3:
                    return 19200;
                case 4:
                    return 14400;
                case 5:
                    return 9600;
                case 6:
                    return 4800;
                case 7:
                    return 2400;
                case 8:
                    return 1200;
                default:
                    return -1;
            }
        }


        #endregion
        #region GPS参数界面

        /// <summary>
        /// GPS相关控件显示
        /// </summary>
        public bool GPSParmeterPanel = false;

        /// <summary>
        /// 串口2相关控件显示
        /// </summary>
        public bool SerialPort2Panel = false;

        /// <summary>
        /// GPS模式关闭
        /// </summary>
        public bool GPS0 = false;

        /// <summary>
        /// GPS联动,上报实时
        /// </summary>
        public bool GPS1 = false;

        /// <summary>
        /// 定位周期上报GPS
        /// </summary>
        public bool GPS2 = false;

        /// <summary>
        /// Index 5 in the GPS1 to GPS8 series has no description. It defaults to false like the
        /// other GPS mode flags.
        /// </summary>
        public bool GPS5 = false;

        /// <summary>
        /// GPS上报间隔
        /// </summary>
        public string GPS6 = "600";

        /// <summary>
        /// GPS稳定时长
        /// </summary>
        public string GPS7 = "600";

        /// <summary>
        /// 上报格式
        /// </summary>
        public int GPS8 = 0;

        /// <summary>
        /// 串口2相关
        /// </summary>
        public int SerialPort2WorkMode = 0;

        /// <summary>
        /// 波特率
        /// </summary>
        public int SerialPort2BaudRate = 5;

        /// <summary>
        /// 数据位
        /// </summary>
        public int SerialProt2DataLen = 1;

        /// <summary>
        /// 停止位
        /// </summary>
        public int SerialPort2Stopbit = 0;

        /// <summary>
        /// 校验位
        /// </summary>
        public int SerialPort2Parity = 0;

        #endregion

        #region 基础配置模块

        /// <summary>
        /// 产品信息
        /// </summary>
        public bool PnlProduct = true;

        /// <summary>
        /// 模块Id
        /// </summary>
        public string TxtDeviceId = "";
        /// <summary>
        /// 版本信息
        /// </summary>
        public string TxtVersion = "";

        /// <summary>
        /// 串口配置
        /// </summary>
        public bool PnlPort = true;

        /// <summary>
        /// 波特率选项
        /// </summary>
        public int CboBaudRate = 5;

        /// <summary>
        /// 数据位选项
        /// </summary>
        public int CboDataLen = 1;

        /// <summary>
        /// 校验位选项
        /// </summary>
        public int CboParityBit = 0;

        /// <summary>
        /// 停止位选项
        /// </summary>
        public int CboStopBit = 0;

        /// <summary>
        /// 网络保活
        /// </summary>
        public bool PnlNetAlive = true;

        /// <summary>
        /// 切通道延时1-255
        /// </summary>
        public string TxtRelinkTime = "3";

        /// <summary>
        /// 断开通道延时
        /// </summary>
        public string TxtDscTime = "120";

        /// <summary>
        /// 透传触发时间
        /// 1-65535
        /// </summary>
        public string TxtPortTime = "65535";

        /// <summary>
        /// 确认延时
        /// 1-65535
        /// </summary>
        public string TxtAckTime = "65535";

        /// <summary>
        /// 重启时间
        /// 1-65535
        /// </summary>
        public string TxtRestTime = "65535";

        /// <summary>
        /// 切换服务器时间
        /// 10-65535
        /// </summary>
        public string TxtAutoATO = "120";

        #endregion

        #region 轮询配置模块

        /// <summary>
        /// 轮询配置
        /// </summary>
        public bool PnlPoll = false;

        /// <summary>
        /// 轮询模式
        /// </summary>
        public int CboPollMode = 0;

        /// <summary>
        /// 轮询间隔
        /// </summary>
        public string TxtPollTime = "0";

        /// <summary>
        /// 轮询
        /// </summary>
        public int CboPollisHex = 1;

        /// <summary>
        /// 轮询数据1-10使能
        /// </summary>
        public bool[] ChkPollStrEn = { false, false, false, false, false, false, false, false, false, false };

        /// <summary>
        /// 轮询数据1-10
        /// </summary>
        public string[] TxtPollStr = { "", "", "", "", "", "", "", "", "", "" };

        /// <summary>
        /// 轮询crc校验1-10
        /// </summary>
        public bool[] ChkPollCrc = { false, false, false, false, false, false, false, false, false, false };

        #endregion

        #region 其他配置模块

        /// <summary>
        /// 其他配置
        /// </summary>
        public bool PnlOther = false;

        /// <summary>
        /// 缓存设置
        /// </summary>
        public int CboCache = 0;

        /// <summary>
        /// 数据识别
        /// </summary>
        public int CboDistinguish = 0;

        /// <summary>
        /// 切页响应
        /// </summary>
        public int CboReady = 1;

        /// <summary>
        /// 网络检测
        /// </summary>
        public int CboNetState = 3;

        /// <summary>
        /// 远程指令或升级包服务器
        /// </summary>
        public int CboRCmdCloudEn = 0;
        #endregion

        #region 唤醒配置

        /// <summary>
        /// 数据唤醒配置
        /// </summary>
        public bool PnlSleep = false;

        /// <summary>
        /// These two times are kept as strings, like the other text box values, so they must be
        /// parsed before any numeric check.
        /// </summary>
        public string SleepTime = "60";
        public string KeepWakedTime = "180";

        /// <summary>
        /// This and the other Cbo fields hold selection indexes, not the actual values. Changing
        /// the order of the items would change what these defaults mean.
        /// </summary>
        public int CboSleepEn = 0;

        public int CboSleepMode = 1;

        public int CboCfunEn = 1;

        #endregion










    }
}
