/*
 * Holds one LAN472 device's settings as plain public fields. A shared network block comes first,
 * then two mirrored serial channel blocks, S1 and S2. Each channel block has serial framing, work
 * mode, registration and heartbeat options, and ten poll packets. Field names differ only by the
 * 1, 2, S1 or S2 marker, so a field added to one channel needs its twin in the other.
 */
namespace TALVEBEX
{
	/// <summary>
	/// 存储LAN472的信息
	/// </summary>
	public class LAN472Class1
	{
		//定义参数区
		public int DHCP;//使能DHCP

		/// <summary>
		/// Integer fields of channel S1; the S2 block below has the same fields in the same order.
		/// </summary>
		public int BaudRate1;//S1波特率
		public int DataBit1;//S1数据位
		public int StopBit1;//S1停止位
		public int Parity1;//S1校验位
		public int NetWorkMode1;//S1工作模式
		public int KeepServe1;//S1Keep-Serve
		public int TcpModbus1;//S1 Tcp转modbus模式
		public int RegistMode1;//S1注册方式
		public int RegistStyle1;//S1注册应用方式
		public int RegistFormat1;//S1注册格式
		public int HeartEn1;//S1启用心跳
		public int HeartFormat1;//S1心跳格式
		public int S1PollEn;//S1启动轮循

		public int BaudRate2;//S2波特率
		public int DataBit2;//S2数据位
		public int StopBit2;//S2停止位
		public int Parity2;//S2校验位
		public int NetWorkMode2;//S2工作模式
		public int KeepServe2;//S2Keep-Serve
		public int TcpModbus2;//S2 Tcp转modbus模式
		public int RegistMode2;//S2注册方式
		public int RegistStyle2;//S2注册应用方式
		public int RegistFormat2;//S2注册格式
		public int HeartEn2;//S2启用心跳
		public int HeartFormat2;//S2心跳格式
		public int S2PollEn;//S2启动轮循

		/// <summary>
		/// Poll enable flags 1 to 10 for S1; each one matches the S1PollStr field with the same
		/// number.
		/// </summary>
		public bool S1PollStrEn1;//S1轮询包1使能
		public bool S1PollStrEn2;//S1轮询包2使能
		public bool S1PollStrEn3;//S1轮询包3使能
		public bool S1PollStrEn4;//S1轮询包4使能
		public bool S1PollStrEn5;//S1轮询包5使能
		public bool S1PollStrEn6;//S1轮询包6使能
		public bool S1PollStrEn7;//S1轮询包7使能
		public bool S1PollStrEn8;//S1轮询包8使能
		public bool S1PollStrEn9;//S1轮询包9使能
		public bool S1PollStrEn10;//S1轮询包10使能

		public bool S2PollStrEn1;//S2轮询包1使能
		public bool S2PollStrEn2;//S2轮询包2使能
		public bool S2PollStrEn3;//S2轮询包3使能
		public bool S2PollStrEn4;//S2轮询包4使能
		public bool S2PollStrEn5;//S2轮询包5使能
		public bool S2PollStrEn6;//S2轮询包6使能
		public bool S2PollStrEn7;//S2轮询包7使能
		public bool S2PollStrEn8;//S2轮询包8使能
		public bool S2PollStrEn9;//S2轮询包9使能
		public bool S2PollStrEn10;//S2轮询包10使能

		/// <summary>
		/// Settings shared by both channels; the times are kept as text, like the per-channel
		/// strings below, and this class never parses them.
		/// </summary>
		public string LocalIp;//本地IP
		public string Gateway;//网关
		public string SubMask;//子网掩码
		public string DNS;//DNS
		public string MAC;//MAC
		public string DscTime;//断开时间
		public string AckTime;//超时时间
		public string PortTime;//串口超时
		public string SoftVersion;//软件版本号

		/// <summary>
		/// Text fields of S1: target and port strings, registration and heartbeat payloads,
		/// heartbeat and poll intervals, and the ten poll packets; the S2 block below mirrors it
		/// field for field.
		/// </summary>
		public string TargetIp1;//S1目标IP
		public string AnalyseIp1;//S1解析IP
		public string TargetPort1;//S1目标端口
		public string LocalPort1;//S1本地端口
		public string RegistInformation1;//S1注册包
		public string HeartInformation1;//S1心跳包
		public string HeartTime1;//S1心跳时间
		public string S1PollTime;//S1轮询时间
		public string S1PollStr1;//S1轮询包1
		public string S1PollStr2;//S1轮询包
		public string S1PollStr3;//S1轮询包
		public string S1PollStr4;//S1轮询包
		public string S1PollStr5;//S1轮询包
		public string S1PollStr6;//S1轮询包
		public string S1PollStr7;//S1轮询包
		public string S1PollStr8;//S1轮询包
		public string S1PollStr9;//S1轮询包
		public string S1PollStr10;//S1轮询包	

		/// <summary>
		/// S2 text fields, matching the S1 block above one to one.
		/// </summary>
		public string TargetIp2;//S2目标IP
		public string AnalyseIp2;//S2解析IP
		public string TargetPort2;//S2目标端口
		public string LocalPort2;//S2本地端口
		public string RegistInformation2;//S2注册包
		public string HeartInformation2;//S2心跳包
		public string HeartTime2;//S2心跳时间
		public string S2PollTime;//S2轮询时间
		public string S2PollStr1;//S2轮询包1
		public string S2PollStr2;//S2轮询包
		public string S2PollStr3;//S2轮询包
		public string S2PollStr4;//S2轮询包
		public string S2PollStr5;//S2轮询包
		public string S2PollStr6;//S2轮询包
		public string S2PollStr7;//S2轮询包
		public string S2PollStr8;//S2轮询包
		public string S2PollStr9;//S2轮询包
		public string S2PollStr10;//S2轮询包

	}
}
