/*
 * Holds one LAN460NEW device's settings as plain public fields. Integer fields cover serial
 * framing and mode choices, and a block of ten poll packets each has an enable flag and a CRC
 * flag. String fields cover network addresses, ports, payloads and timings. Nothing here converts
 * or checks a value, so the code that fills the object decides what each value means and which
 * range it may take.
 */
namespace TALVEBEX
{
	/// <summary>
	/// 存储LAN460NEW的信息
	/// </summary>
	public class LAN460NEWClass1
	{
		public int baudRate;//波特率
		public int dataLen;//数据位
		public int stopBit;//停止位
		public int parity;//校验位
		public int comboBoxUartPacket;//串口组包方式
		public int WorkMode;//工作模式
		public int ComboBoxDHCP;//DHCP
		public int keepServerAlive;
		public int method;//http请求方法
		public int linkMode;//链接状态
		public int isReturnHead;
		public int regisEn;//使能注册包
		public int sendMode;//发送方式
		public int rDataType;//注册包数据类型
		public int heartEn;//使用心跳包
		public int hDataType;//心跳包数据类型
		public int netState;//网络状态
		public int startState;//状态
		public int restartLogState;//使能是否发送日志信息
		public int CboCIPHead;
		public int tcpModbusEn;//tcpmodbus
		public int pollEn;//poll使能

		/// <summary>
		/// Flags come in pairs by suffix, strNEn and then crcN, and match the text field strN below
		/// with the same number; keep all three in step when a packet is added or removed.
		/// </summary>
		public bool str1En;
		public bool crc1;
		public bool str2En;
		public bool crc2;
		public bool str3En;
		public bool crc3;
		public bool str4En;
		public bool crc4;
		public bool str5En;
		public bool crc5;
		public bool str6En;
		public bool crc6;
		public bool str7En;
		public bool crc7;
		public bool str8En;
		public bool crc8;
		public bool str9En;
		public bool crc9;
		public bool str10En;
		public bool crc10;

		/// <summary>
		/// Times, ports and addresses are stored as text, so an empty or non-numeric value can
		/// reach whoever parses them and must be handled there.
		/// </summary>
		public string uartPacketTime;
		public string lIp;
		public string gw;
		public string dns;
		public string sub;
		public string mac;
		public string rClientTargetIp;
		public string rClientAnalyseIp;
		public string rClientPort;
		public string lClientPort;
		public string macMulCast;
		public string relinkTime;
		public string lServerPort;
		public string rDoubleTargetIP1;
		public string rDoubleAnalyseIp1;
		public string rDoublePort1;
		public string lDoublePort1;
		public string rDoubleTarget2;
		public string rDoubleAnalyseIp2;
		public string rDoublePort2;
		public string lDoublePort2;
		public string cloudId;
		public string cloudPassword;
		public string lCloudPort;
		public string rHttpTarget;
		public string rHttpTargetAnalyseIp;
		public string rHttpPort;
		public string lHttpPort;
		public string rHttpPath;
		public string httpHead;
		public string regisData;
		public string heartData;
		public string heartTime;
		public string dsctime;
		public string acktime;
		public string porttime;
		public string resttime;
		public string version;
		public string pollTime;
		public string str1;
		public string str2;
		public string str3;
		public string str4;
		public string str5;
		public string str6;
		public string str7;
		public string str8;
		public string str9;
		public string str10;
	}
}
