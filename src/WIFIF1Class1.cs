/*
 * A plain data carrier of public fields (integers, flags and strings), with no methods,
 * constructor or validation, so whatever a caller writes is stored and read back unchanged. Many
 * settings appear twice, once bare and once with a trailing 1 (wifimode and wifimode1, LocalIp and
 * LocalIp1). The two copies are separate fields that nothing here keeps in step.
 */
namespace TALVEBEX
{
	public class WIFIF1Class1
	{
		/// <summary>
		/// A new instance starts with every int field at 0, so 0 can't be told apart from a value
		/// that was never set.
		/// </summary>
		public int BaudRate1;

		public int DataBit1;

		public int StopBit1;

		public int Parity1;

		public int comboBox1;

		public int RegistMode1;

		public int RegistStyle1;

		public int RegistFormat1;

		public int HeartEn1;

		public int HeartFormat1;

		public int TcpModbus1;

		public int ATReadyReport;

		public int ConnectReport;

		public int ICMPEn;

		public int S2PollEn;

		public int wifimode;

		public int DHCP;

		public int NetWorkMode;

		public int KeepServe1;

		public int HTTPEn;

		public int HTTPMode;

		public int HTTPHeadMode;

		public int MQTTEn;

		public int willqos1;

		public int SubEn1;

		public int SubQos1;

		public int SubEn2;

		public int SubQos2;

		public int PubEn1;

		public int CboMqttPubEn1;

		public int wifimode1;

		public int DHCP1;

		public int NetWorkMode1;

		public int comboBox12;

		/// <summary>
		/// The ten flags S2PollStrEn1 to S2PollStrEn10 are numbered like the strings S2PollStr1 to
		/// S2PollStr10 further down, and all of them start false.
		/// </summary>
		public bool S2PollStrEn1;

		public bool S2PollStrEn2;

		public bool S2PollStrEn3;

		public bool S2PollStrEn4;

		public bool S2PollStrEn5;

		public bool S2PollStrEn6;

		public bool S2PollStrEn7;

		public bool S2PollStrEn8;

		public bool S2PollStrEn9;

		public bool S2PollStrEn10;

		public bool cleardialog1;

		public bool Keepdialog1;

		public bool KeepwillEn1;

		/// <summary>
		/// Times, lengths, ports and addresses are kept as strings, so no range or format is
		/// checked here, and each one stays null until it is assigned.
		/// </summary>
		public string packetTime;

		public string packetLen;

		public string RegistInformation1;

		public string HeartInformation1;

		public string HeartTime1;

		public string DscTime;

		public string AckTime;

		public string PortTime;

		public string RelinkTime;

		public string RestarTime;

		public string SoftVersion;

		public string S2PollTime;

		public string S2PollStr1;

		public string S2PollStr2;

		public string S2PollStr3;

		public string S2PollStr4;

		public string S2PollStr5;

		public string S2PollStr6;

		public string S2PollStr7;

		public string S2PollStr8;

		public string S2PollStr9;

		public string S2PollStr10;

		public string WIFISSID;

		public string WIFIPassword;

		public string LocalIp;

		public string Gateway;

		public string SubMask;

		public string DNS;

		public string MAC;

		public string TargetIp;

		public string AnalyseIp;

		public string TargetPort;

		public string LocalPort;

		public string DTUCloudID;

		public string DTUCloudPassword;

		public string HTTPURL;

		public string HTTPHeadInformation;

		public string MqttIP1;

		public string MqttPort1;

		public string mqttuserid1;

		public string mqttpassword1;

		public string ClientID1;

		public string Mqttheart1;

		public string willtopic1;

		public string willmessage1;

		public string Subtxt1;

		public string Subtxt2;

		public string Pubtxt1;

		public string WIFISSID1;

		public string WIFIPassword1;

		public string LocalIp1;

		public string Gateway1;

		public string SubMask1;

		public string DNS1;

		public string MAC1;

		public string TargetIp1;

		public string AnalyseIp1;

		public string TargetPort1;

		public string LocalPort1;
	}
}
