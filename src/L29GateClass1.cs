/*
 * Holds one gateway's settings as public fields with no logic or checks. Integer fields carry
 * mode, flag and format choices, and string fields carry addresses, ports, credentials, payloads,
 * times and version text, so any parsing or range checking falls to the code that fills or reads
 * the object.
 */
namespace TALVEBEX
{
	/// <summary>
	/// 全能网关1的参数
	/// </summary>
	public class L29GateClass1
	{
		//参数变量
		public int LoRaWorkMode;//lora工作模式
		public int workmode1;//直连工作模式
		public int comboBox2;//直连工作模式端口号
		public int BlockInfo;
		public int CleanSsion;
		public int RegistFormat1;
		public int HeartFormat1;
		public string textBox4;
		public string textBox5;
		public string textBox6;
		public string textBox7;
		public string textBox8;
		public string textBox9;
		public string LtedataRestart;//时间
		public string LoradataRestart;//时间
		public string TimeRestart;//时间
		public string IMEI;
		public string Version;
		public string moduleVersion;
		public string textBox10;
		public string textBox1;
		public string MqttIP1;
		public string MqttPort1;
		public string mqttuserid1;
		public string mqttpassword1;
		public string ClientID1;
		public string Sub1;
		public string Pub1;
		public string RegistInformation1;
		public string HeartInformation1;
		public string HeartTime1;
	}
}
