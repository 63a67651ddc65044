/*
 * Reads back the whole configuration of a UA-series DTU in one step. ReadDtuAll sends a single
 * AT+ALL? query over the serial port, waits for OK, then scans the reply text in strComRecv with
 * one regular expression per parameter. Captured values are copied into the form's shared option
 * objects: bOP for device-wide settings, cOP[0] and cOP[1] for the two serial ports, and chnOP[0]
 * to chnOP[3] for the four network channels. Most settings are written only when their line is
 * found, so a missing line keeps the earlier value, while the 20 polling strings and 128 data
 * points per port fall back to defaults. Problems are appended to errStr rather than thrown, and
 * IsS2 skips two of the patterns.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO.Ports;
using Microsoft.Win32;
using System.Text.RegularExpressions;

namespace TALVEBEX._894D
{
	///<summary>
	/// Frm894D_S2 的摘要说明。
	/// DTU (UA系列) 声明:
	/// (1:) 上位机指令必须是 16进制格式 , 不支持ASICC码指令;
	/// (2:) 发送内容 末尾必须使用 CRLF(0X0D,0X0A);
	/// (3:) 用于显示或使用的临时操作指令, 必须使用SET指令格式;
	/// (4:) 全部设置操作完成后, 将使用 'AT+FLASH' 指令保存所有设置, '动态数据除外' ;
	/// (5:) 动态数据只在RAM中存储, 系统复位后会被丢弃, 数据如下:重启次数、重启原因;防掉线、工作时间等;
	/// (6:) 本文档为 TALVEBEX 使用辅助文档, 协议之外的注释均为辅助其他开发工程师熟悉UA系列DTU命令而编写 ;
	/// </summary>
	public partial class  Frm894D_S2 : System.Windows.Forms.Form
	{

		/// <summary>
		/// Parses strComRecv right after the OK wait, so it expects that field to hold the complete
		/// AT+ALL? reply by then. The results go only into bOP, cOP and chnOP; nothing is written
		/// back to the device here.
		/// </summary>
		private void ReadDtuAll()//读取DTU 全部参数
		{
			
			//读取DTU ALL 
			SerialPortWrite("AT+ALL?\r\n");
			// A missing OK within 3000 ms only adds a note to errStr. Parsing still goes on, so
			// whatever part of the reply has arrived is still applied.
			if(!AtCmdIsOK("OK", 3000))//读取DTU 参数 出错!
			{
				errStr+="\r\n 读取DTUALL 失败";
			}
			
			//解析数据  >  显示
			// ID
			regex = new Regex(@"\+DEVICEID: \""(.*)\""");
			// Each block builds a new Regex and searches the whole reply, so the order of lines in
			// the reply does not matter, and only the first occurrence of each prefix is used.
			match = regex.Match(strComRecv);
			// On a match, Groups.Count is the pattern's capture count plus group 0, so 2 here
			// corresponds to the single quoted (.*) group.
			if(match.Groups.Count==2){
				bOP.TxtDeviceId=match.Groups[1].Value.ToString();
			}
			// 串口一  数据格式
			regex = new Regex(@"\+UARTCFG: (\d+),(\d),(\d),(\d)");
			match = regex.Match(strComRecv);
			if(match.Groups.Count==5){
				// The baud field may have any number of digits and goes through
				// MyConvert.ReturnBaudRateNum. Data length, parity and stop bit are single digits
				// and are stored directly as integers.
				cOP[0].CboBaudrate=MyConvert.ReturnBaudRateNum(match.Groups[1].Value.ToString());
				cOP[0].CboDataLen=Convert.ToInt32(match.Groups[2].Value.ToString());
				cOP[0].CboParity=Convert.ToInt32(match.Groups[3].Value.ToString());
				cOP[0].CboStopBit=Convert.ToInt32(match.Groups[4].Value.ToString());
			}
			// 串口二  数据格式
			regex = new Regex(@"\+UART2CFG: (\d),(\d+),(\d),(\d),(\d)");
			match = regex.Match(strComRecv);
			if(match.Groups.Count==6){
				// +UART2CFG carries an extra leading digit in group 1 that is not stored. This
				// moves the baud rate to group 2 and the other fields to groups 3 to 5.
				cOP[1].CboBaudrate=MyConvert.ReturnBaudRateNum(match.Groups[2].Value.ToString());
				cOP[1].CboDataLen=Convert.ToInt32(match.Groups[3].Value.ToString());
				cOP[1].CboParity=Convert.ToInt32(match.Groups[4].Value.ToString());
				cOP[1].CboStopBit=Convert.ToInt32(match.Groups[5].Value.ToString());
			}
			// 网络BUFFER 存储模式
			regex = new Regex(@"\+CACHE: (\d)");
			match = regex.Match(strComRecv);
			if(match.Groups.Count==2){
				bOP.CboCacheSaveMode=Convert.ToInt32(match.Groups[1].Value.ToString());
			}
			// 数据发送通道协议
			regex = new Regex(@"\+SENDID: (\d)");
			match = regex.Match(strComRecv);
			if(match.Groups.Count==2){
				bOP.CboChannelProcotol=Convert.ToInt32(match.Groups[1].Value.ToString());
			}
			//AT主动上报
			regex = new Regex(@"\+AUTOSTATUS: (\d),(\d)");
			match = regex.Match(strComRecv);
			if(match.Groups.Count==3){
				bOP.CboConnectReport=Convert.ToInt32(match.Groups[1].Value.ToString());
				bOP.CboATReadyReport=Convert.ToInt32(match.Groups[2].Value.ToString());
			}
			//读取工作模式
			regex = new Regex(@"\+WORKMODE: (\d)");
			match = regex.Match(strComRecv);
			if(match.Groups.Count==2){
				bOP.CboMessageMode=Convert.ToInt32(match.Groups[1].Value.ToString());
			}
			// IMEI
			regex = new Regex(@"\+IMEI: (.*)\r\n");
			// (.*) does not cross a line break, so the capture ends at the \r\n of the +IMEI line;
			// the same holds for ICCID and IMSI below.
			match = regex.Match(strComRecv);
			if(match.Groups.Count==2){
				bOP.TxtIMEI=match.Groups[1].Value.ToString();
			}
			// ICCID
			regex = new Regex(@"\+ICCID: (.*)\r\n");
			match = regex.Match(strComRecv);
			if(match.Groups.Count==2){
				bOP.TxtICCID=match.Groups[1].Value.ToString();
			}
			// IMSI
			regex = new Regex(@"\+IMSI: (.*)\r\n");
			match = regex.Match(strComRecv);
			if(match.Groups.Count==2){
				bOP.TxtIMSI=match.Groups[1].Value.ToString();
			}
			// CSQ
			regex = new Regex(@"\+CSQ: (\d+),99\r\n");
			// Only a reply whose second CSQ field is exactly 99 matches. The first number is kept
			// as text, e.g. +CSQ: 23,99 sets TxtCSQ to "23".
			match = regex.Match(strComRecv);
			if(match.Groups.Count==2){
				bOP.TxtCSQ=match.Groups[1].Value.ToString();
			}
			// 流量卡读取手机号码 S2无此指令
			if(!IsS2){
				// Runs only when IsS2 is false. The two digits after the quoted number are
				// captured but not stored.
				regex = new Regex(@"\+REVNUM: \""(.*)\"",(\d),(\d)");
				match = regex.Match(strComRecv);
				if(match.Groups.Count==4){
					bOP.TxtPhoneNumber=match.Groups[1].Value.ToString();
				}
			}

			/* 网络设置 */
			// APN
			regex = new Regex(@"\+CSTT: \""(.*)\"",\""(.*)\"",\""(.*)\"",(\d)");
			match = regex.Match(strComRecv);
			// The three quoted values become the access point, account and password as written,
			// and the trailing digit becomes the encryption mode integer.
			if(match.Groups.Count==5){
				bOP.TxtApnPoint=match.Groups[1].Value.ToString();
				bOP.TxtApnAccount=match.Groups[2].Value.ToString();
				bOP.TxtApnPwd=match.Groups[3].Value.ToString();
				bOP.CboApnEncryptMOde=Convert.ToInt32(match.Groups[4].Value.ToString());
			}
			// 重连间隔时间
			regex = new Regex(@"\+RELINKTIME: (\d+)");
			match = regex.Match(strComRecv);
			if(match.Groups.Count==2){
				// The relink, disconnect, rest, ack and port timing values are kept as digit text,
				// with no conversion to integers.
				bOP.TxtRelinkTime=match.Groups[1].Value.ToString();
			}
			// 断链时间
			regex = new Regex(@"\+DSCTIME: (\d+)");
			match = regex.Match(strComRecv);
			if(match.Groups.Count==2){
				bOP.TxtDsctime=match.Groups[1].Value.ToString();
			}
			// 休眠时间
			regex = new Regex(@"\+RESTIME: (\d+)");
			match = regex.Match(strComRecv);
			if(match.Groups.Count==2){
				bOP.TxtRestTime=match.Groups[1].Value.ToString();
			}
			// 确认时间
			regex = new Regex(@"\+ACKTIME: (\d+)");
			match = regex.Match(strComRecv);
			if(match.Groups.Count==2){
				bOP.TxtAckTime=match.Groups[1].Value.ToString();
			}
			// 切换端口
			regex = new Regex(@"\+PORTTIME: (\d+)");
			match = regex.Match(strComRecv);
			if(match.Groups.Count==2){
				bOP.TxtPortTime=match.Groups[1].Value.ToString();
			}

			// 网络通道工作模式
			regex = new Regex(@"\+DTUMODE: (\d),(\d),(\d),(\d)");
			// The four digits map by position to chnOP[0] through chnOP[3]. The following
			// four-digit channel lines use the same layout.
			match = regex.Match(strComRecv);
			if(match.Groups.Count==5){
				chnOP[0].CboWorkMode=Convert.ToInt32(match.Groups[1].Value.ToString());
				chnOP[1].CboWorkMode=Convert.ToInt32(match.Groups[2].Value.ToString());
				chnOP[2].CboWorkMode=Convert.ToInt32(match.Groups[3].Value.ToString());
				chnOP[3].CboWorkMode=Convert.ToInt32(match.Groups[4].Value.ToString());
			}
			// 采集方式  modbusTCP
			regex = new Regex(@"\+TCPMODBUS: (\d),(\d),(\d),(\d)");
			match = regex.Match(strComRecv);
			if(match.Groups.Count==5){
				chnOP[0].CboTcpModbus=Convert.ToInt32(match.Groups[1].Value.ToString());
				chnOP[1].CboTcpModbus=Convert.ToInt32(match.Groups[2].Value.ToString());
				chnOP[2].CboTcpModbus=Convert.ToInt32(match.Groups[3].Value.ToString());
				chnOP[3].CboTcpModbus=Convert.ToInt32(match.Groups[4].Value.ToString());
			}
			// Server透传发送类型 
			regex = new Regex(@"\+TCPHEX: (\d),(\d),(\d),(\d),(\d)");
			match = regex.Match(strComRecv);
			// The reply carries five digits, but only the first four are copied, one per channel.
			if(match.Groups.Count==6){
				chnOP[0].CboServerHex=Convert.ToInt32(match.Groups[1].Value.ToString());
				chnOP[1].CboServerHex=Convert.ToInt32(match.Groups[2].Value.ToString());
				chnOP[2].CboServerHex=Convert.ToInt32(match.Groups[3].Value.ToString());
				chnOP[3].CboServerHex=Convert.ToInt32(match.Groups[4].Value.ToString());
			}
			// 接收HEX发送
			regex = new Regex(@"\+TCPHEX: (\d),(\d),(\d),(\d),(\d)");
			match = regex.Match(strComRecv);
			if(match.Groups.Count==6){
				chnOP[0].CboServerHex=Convert.ToInt32(match.Groups[1].Value.ToString());
				chnOP[1].CboServerHex=Convert.ToInt32(match.Groups[2].Value.ToString());
				chnOP[2].CboServerHex=Convert.ToInt32(match.Groups[3].Value.ToString());
				chnOP[3].CboServerHex=Convert.ToInt32(match.Groups[4].Value.ToString());
			}
			// 主备服务器 同时发送
			regex = new Regex(@"\+SECSERVER: (\d),(\d),(\d),(\d)");
			match = regex.Match(strComRecv);
			if(match.Groups.Count==5){
				chnOP[0].CboDeputyEn=Convert.ToInt32(match.Groups[1].Value.ToString());
				chnOP[1].CboDeputyEn=Convert.ToInt32(match.Groups[2].Value.ToString());
				chnOP[2].CboDeputyEn=Convert.ToInt32(match.Groups[3].Value.ToString());
				chnOP[3].CboDeputyEn=Convert.ToInt32(match.Groups[4].Value.ToString());
			}

			// SSL settings are parsed only when IsS2 is false, so on S2 units CboSSL keeps its
			// previous value.
			if(!IsS2){
				// SSL加密通讯
				regex = new Regex(@"\+MQTTSSL: (\d),(\d),(\d),(\d)");
				match = regex.Match(strComRecv);
				if(match.Groups.Count==5){
					chnOP[0].CboSSL=Convert.ToInt32(match.Groups[1].Value.ToString());
					chnOP[1].CboSSL=Convert.ToInt32(match.Groups[2].Value.ToString());
					chnOP[2].CboSSL=Convert.ToInt32(match.Groups[3].Value.ToString());
					chnOP[3].CboSSL=Convert.ToInt32(match.Groups[4].Value.ToString());
				}
			}

			//分包发送开关
			regex = new Regex(@"\+BLOCKINFO: (\d),(\d),(\d),(\d)");
			match = regex.Match(strComRecv);
			if(match.Groups.Count==5){
				chnOP[0].CboTopicFilter=Convert.ToInt32(match.Groups[1].Value.ToString());
				chnOP[1].CboTopicFilter=Convert.ToInt32(match.Groups[2].Value.ToString());
				chnOP[2].CboTopicFilter=Convert.ToInt32(match.Groups[3].Value.ToString());
				chnOP[3].CboTopicFilter=Convert.ToInt32(match.Groups[4].Value.ToString());
			}

			// 通道模式参数
			// 4个TCP/UDP 服务器参数
			for(int id=0;id<4;id++){
				//通道服务器IP  端口  互联网使用
				string str=@"\+DSCADDR: "+(id+1).ToString()+@",\""(.*)\"",\""(.*)\"",(\d+)";
				// The channel number id+1 is built into the pattern, so each pass of the loop
				// picks out only its own channel's line; e.g. id 1 looks for +DSCADDR: 2, followed
				// by the fields.
				regex = new Regex(str);
				match = regex.Match(strComRecv);
				if(match.Groups.Count==4){
					// The protocol text is compared to UDP after upper-casing, so "udp" also gives
					// 1, while TCP or any other text gives 0.
					chnOP[id].CboIsUdp=match.Groups[1].Value.ToString().ToUpper()=="UDP"?1:0;
					chnOP[id].TxtTcpIp=match.Groups[2].Value.ToString();
					chnOP[id].TxtTcpPort=match.Groups[3].Value.ToString();
				}
				//备用服务器
				str=@"\+DSC2ADDR: "+(id+1).ToString()+@",\""(.*)\"",\""(.*)\"",(\d+)";
				regex = new Regex(str);
				match = regex.Match(strComRecv);
				if(match.Groups.Count==4){
					chnOP[id].Cbo2IsUdp=match.Groups[1].Value.ToString().ToUpper()=="UDP"?1:0;
					chnOP[id].Txt2TcpIp=match.Groups[2].Value.ToString();
					chnOP[id].Txt2TcpPort=match.Groups[3].Value.ToString();
				}
				//DTU云
				str=@"\+DTUCLOUD: (\d),\""(.*)\"",\""(.*)\"","+(id+1).ToString();
				// Here the channel number is the last field rather than the first. The leading
				// digit in group 1 is captured but not stored.
				regex = new Regex(str);
				match = regex.Match(strComRecv);
				if(match.Groups.Count==4){
					chnOP[id].TxtDtuId=match.Groups[2].Value.ToString();
					chnOP[id].TxtDtuPwd=match.Groups[3].Value.ToString();
				}
				//HTTP 类型
				str=@"\+HTTPEN: "+(id+1).ToString()+@",(\d),(\d),(\d)";
				regex = new Regex(str);
				match = regex.Match(strComRecv);
				if(match.Groups.Count==4){
					chnOP[id].CboIsGet=Convert.ToInt32(match.Groups[1].Value.ToString());
					chnOP[id].CboIsReturnHead=Convert.ToInt32(match.Groups[2].Value.ToString());
					chnOP[id].CboIsKeepLink=Convert.ToInt32(match.Groups[3].Value.ToString());
				}
				//HTTP URL
				str=@"\+HTTPURL: "+(id+1).ToString()+@",(\d+),(.*)\r\n";
				regex = new Regex(str);
				match = regex.Match(strComRecv);
				if(match.Groups.Count==3){
					int Le=Convert.ToInt32(match.Groups[1].Value.ToString());
					// The reply gives a length before the URL, and the URL is accepted only when
					// that length is above zero and equals the captured text length. E.g.
					// +HTTPURL: 1,5,abcde sets it, while a stated length of 6 leaves TxtHttpUrl
					// unchanged.
					if(Le>0&&Le==match.Groups[2].Value.ToString().Length){
						chnOP[id].TxtHttpUrl= match.Groups[2].Value.ToString();
					}
				}
				//HTTP Head
				str=@"\+HTTPHEAD: "+(id+1).ToString()+@",(\d+),(.*)\r\n";
				regex = new Regex(str);
				match = regex.Match(strComRecv);
				if(match.Groups.Count==3){
					int Le=Convert.ToInt32(match.Groups[1].Value.ToString());
					if(Le>0&&Le==match.Groups[2].Value.ToString().Length){
						chnOP[id].TxtHttpHead= match.Groups[2].Value.ToString();
					}else{
						// Unlike the URL, a header whose stated length is zero or disagrees with
						// the text is cleared to an empty string.
						chnOP[id].TxtHttpHead= "";
					}
				}

				//MQTT-IP-Port
				str=@"\+IPPORT: \""(.*)\"",(\d+),"+(id+1).ToString();
				// The MQTT lines put the channel number last, after the other fields.
				regex = new Regex(str);
				match = regex.Match(strComRecv);
				if(match.Groups.Count==3){
					chnOP[id].TxtMqttIp=match.Groups[1].Value.ToString();
					chnOP[id].TxtMqttPort=match.Groups[2].Value.ToString();
				}
				//MQTT-Client
				str=@"\+CLIENTID: \""(.*)\"","+(id+1).ToString();
				regex = new Regex(str);
				match = regex.Match(strComRecv);
				if(match.Groups.Count==2){
					chnOP[id].TxtMqttClient=match.Groups[1].Value.ToString();
				}
				//MQTT-UID/UPWD
				str=@"\+USERPWD: \""(.*)\"",\""(.*)\"","+(id+1).ToString();
				regex = new Regex(str);
				match = regex.Match(strComRecv);
				if(match.Groups.Count==3){
					chnOP[id].TxtMqttUName=match.Groups[1].Value.ToString();
					chnOP[id].TxtMqttUPwd=match.Groups[2].Value.ToString();
				}
				//MQTT-备用IP-Port
				str=@"\+IP2PORT: \""(.*)\"",(\d+),"+(id+1).ToString();
				regex = new Regex(str);
				match = regex.Match(strComRecv);
				if(match.Groups.Count==3){
					chnOP[id].TxtDeputyMqttIp=match.Groups[1].Value.ToString();
					chnOP[id].TxtDeputyMqttPort=match.Groups[2].Value.ToString();
				}
				//MQTT-备用Client
				str=@"\+CLIENT2ID: \""(.*)\"","+(id+1).ToString();
				regex = new Regex(str);
				match = regex.Match(strComRecv);
				if(match.Groups.Count==2){
					chnOP[id].TxtDeputyMqttClientId=match.Groups[1].Value.ToString();
				}
				//MQTT-备用UID/UPWD
				str=@"\+USER2PWD: \""(.*)\"",\""(.*)\"","+(id+1).ToString();
				regex = new Regex(str);
				match = regex.Match(strComRecv);
				if(match.Groups.Count==3){
					chnOP[id].TxtDeputyMqttUName=match.Groups[1].Value.ToString();
					chnOP[id].TxtDeputyMqttUPwd=match.Groups[2].Value.ToString();
				}
				//MQTT-阿里云软件库指令参数
				str=@"\+ALYMQTT: (\d),\""(.*)\"",\""(.*)\"",\""(.*)\"","+(id+1).ToString();
				regex = new Regex(str);
				match = regex.Match(strComRecv);
				// The same three quoted values are copied into both the Aly and the OneNet fields
				// of the channel. The leading digit is not stored.
				if(match.Groups.Count==5){
					chnOP[id].TxtAlyProductKey=match.Groups[2].Value.ToString();
					chnOP[id].TxtAlyDeviceSecret=match.Groups[3].Value.ToString();
					chnOP[id].TxtAlyDeviceName=match.Groups[4].Value.ToString();
					chnOP[id].TxtOneNetProductKey=match.Groups[2].Value.ToString();
					chnOP[id].TxtOneNetClientId=match.Groups[3].Value.ToString();
					chnOP[id].TxtOneNetUName=match.Groups[4].Value.ToString();
				}
				// 阿里云地域
				str=@"\+ALYMQTT: \""(.*)\"","+(id+1).ToString()+@"";
				// The two +ALYMQTT forms are told apart by what follows the colon. The key form
				// above starts with a digit, and this region form starts with a quote, so neither
				// line can match the other pattern.
				regex = new Regex(str);
				match = regex.Match(strComRecv);
				if(match.Groups.Count==2){
					chnOP[id].TxtAlyRegionId=match.Groups[1].Value.ToString();
				}

				// MQTT PUB Topic 
				for(int piInt=0;piInt<2;piInt++){
					// Each channel has two publish topics, and in this line the topic index
					// piInt+1 comes before the channel number.
					str=@"\+MQTTPUB: (\d),\""(.*)\"",(\d),(\d),"+(piInt+1).ToString()+@","+(id+1).ToString()+@"";
					regex = new Regex(str);
					match = regex.Match(strComRecv);
					if(match.Groups.Count==5){
						// A first field of 0 stores 3 in CboPub, and otherwise the third field is
						// stored. E.g. +MQTTPUB: 1,"t",1,0,2,1 gives chnOP[0].CboPub[1] = 1, and a
						// leading 0 gives 3 whatever the third field holds.
						chnOP[id].CboPub[piInt]=match.Groups[1].Value.ToString()=="0"?3:Convert.ToInt32(match.Groups[3].Value.ToString());
						chnOP[id].TxtPTopic[piInt]=match.Groups[2].Value.ToString();
						// CboPubRetain is a single value per channel, so when both topics match,
						// the second topic's retain flag is the one that remains.
						chnOP[id].CboPubRetain=Convert.ToInt32(match.Groups[4].Value.ToString());
					}
					// In +MQTTPUBID the order is reversed: the channel number comes first, then
					// the topic index.
					str=@"\+MQTTPUBID: "+(id+1).ToString()+@","+(piInt+1).ToString()+@",(\d),\""(.*)\"""+@"";
					regex = new Regex(str);
					match = regex.Match(strComRecv);
					if(match.Groups.Count==3){
						chnOP[id].CboPubDivision[piInt]=Convert.ToInt32(match.Groups[1].Value.ToString());
						chnOP[id].TxtPubDivisionStr[piInt]=match.Groups[2].Value.ToString();
					}
				}// for(piInt)-PUB

				// MQTT SUB Topic 
				for(int siInt=0;siInt<5;siInt++){
					// There are five subscribe topics per channel. As with publish, a first field
					// of 0 stores 3, and otherwise the third field's digit is stored.
					str=@"\+MQTTSUB: (\d),\""(.*)\"",(\d),"+(siInt+1).ToString()+@","+(id+1).ToString()+@"";
					regex = new Regex(str);
					match = regex.Match(strComRecv);
					if(match.Groups.Count==4){
						chnOP[id].CboSub[siInt]=match.Groups[1].Value.ToString()=="0"?3:Convert.ToInt32(match.Groups[3].Value.ToString());
						chnOP[id].TxtSTopic[siInt]=match.Groups[2].Value.ToString();
					}
				}// for(siInt)-SUB

				// MQTT WILL Topic 
				str=@"\+WILL: \""(.*)\"",\""(.*)\"",(\d),(\d),"+(id+1).ToString()+@"";
				regex = new Regex(str);
				match = regex.Match(strComRecv);
				if(match.Groups.Count==5){
					chnOP[id].TxtWillTopic=match.Groups[1].Value.ToString();
					chnOP[id].TxtWillMessage=match.Groups[2].Value.ToString();
					chnOP[id].CboWillQos=Convert.ToInt32(match.Groups[3].Value.ToString());
					chnOP[id].CboWillRetain=Convert.ToInt32(match.Groups[4].Value.ToString());
				}
				//MQTT- 清除会话
				str=@"\+CLEANSESSION: (\d),"+(id+1).ToString()+@"";
				regex = new Regex(str);
				match = regex.Match(strComRecv);
				if(match.Groups.Count==2){
					chnOP[id].CboCleanssion=Convert.ToInt32(match.Groups[1].Value.ToString());
				}
				//MQTT- 心跳包设置
				str=@"\+MQTTKEEP: (\d+),"+(id+1).ToString()+@"";
				regex = new Regex(str);
				match = regex.Match(strComRecv);
				if(match.Groups.Count==2){
					// The keepalive value is stored as text, without conversion.
					chnOP[id].TxtMqttHeart= match.Groups[1].Value.ToString() ;
				}
				//心跳包  DTU HEART PACKET
				str=@"\+KEEPALIVE: (\d+),(\d),\""(.*)\"","+(id+1).ToString();
				regex = new Regex(str);
				match = regex.Match(strComRecv);
				if(match.Groups.Count==4){
					chnOP[id].TxtHeartTime=match.Groups[1].Value.ToString();
					chnOP[id].CboHeartIsHex=Convert.ToInt32(match.Groups[2].Value.ToString());
					chnOP[id].TxtHeartData=match.Groups[3].Value.ToString();
				}
				//注册包  DTU Regist PACKET
				str=@"\+DTUID: (\d),(\d),(\d),\""(.*)\"","+(id+1).ToString();
				regex = new Regex(str);
				match = regex.Match(strComRecv);
				// The registration line holds three single-digit settings and a quoted payload,
				// followed by the channel number.
				if(match.Groups.Count==5){
					chnOP[id].CboRegistSendMode=Convert.ToInt32(match.Groups[1].Value.ToString());
					chnOP[id].CboRegistInfo=Convert.ToInt32(match.Groups[2].Value.ToString());
					chnOP[id].CboRegistIsHex=Convert.ToInt32(match.Groups[3].Value.ToString());
					chnOP[id].TxtRegistData=match.Groups[4].Value.ToString();
				}
			} //4个TCP/UDP 服务器参数
			// WEBSOCKET
			regex = new Regex(@"\+WEBSOCKET: (\d),(\d),(\d),(\d)");
			match = regex.Match(strComRecv);
			// Unlike the blocks above, this one reports both an absent line and a failed
			// conversion through errStr. The conversions sit inside try, so an exception there
			// does not end the whole read.
			if (match.Success){
				try{
					chnOP[0].CboWebFormat=Convert.ToInt32(match.Groups[1].ToString() );
					chnOP[1].CboWebFormat=Convert.ToInt32(match.Groups[2].ToString() );
					chnOP[2].CboWebFormat=Convert.ToInt32(match.Groups[3].ToString() );
					chnOP[3].CboWebFormat=Convert.ToInt32(match.Groups[4].ToString() );
				}catch(Exception ){
					errStr+="\r\n 解析 WEBSOCKET 参数 错误\r\n";
				}
			}else{
				errStr+="\r\n 读取 WEBSOCKET 参数 错误\r\n";
			}
			// 轮询采集模式 
			regex = new Regex(@"\+POLL: (\d),(\d+),(\d)");
			match = regex.Match(strComRecv);
			// The third digit of +POLL and +POLL2 is captured but not stored.
			if(match.Groups.Count==4){
				cOP[0].CboCollectMode=Convert.ToInt32(match.Groups[1].Value.ToString());
				cOP[0].TxtPollTime=match.Groups[2].Value.ToString();
			}
			regex = new Regex(@"\+POLL2: (\d),(\d+),(\d)");
			match = regex.Match(strComRecv);
			if(match.Groups.Count==4){
				cOP[1].CboCollectMode=Convert.ToInt32(match.Groups[1].Value.ToString());
				cOP[1].TxtPollTime=match.Groups[2].Value.ToString();
			}

			// 透传轮询 
			for(int liInt=0;liInt<20;liInt++){
				//1串口1
				regex = new Regex(@"\+POLLSTR"+(liInt+1).ToString()+@": (\d),(\d),\""(.*)\"""+@"");
				// The colon right after the index keeps +POLLSTR1 from matching +POLLSTR10 through
				// +POLLSTR19, so each of the 20 slots reads only its own line.
				match = regex.Match(strComRecv);
				if (match.Success){
					// Group 1 is the enable flag and group 2 the CRC flag, and only the text "1"
					// counts as true. Group 3 holds the polling string.
					cOP[0].en [liInt]=match.Groups[1].Value.ToString()=="1"?true:false;
					cOP[0].str [liInt]=match.Groups[3].Value.ToString();
					cOP[0].crc [liInt]=match.Groups[2].Value.ToString()=="1"?true:false;
				}else{
					// A slot with no line is reset to disabled, empty and without CRC, so values
					// from an earlier read do not survive.
					cOP[0].en [liInt]=false;
					cOP[0].str [liInt]="";
					cOP[0].crc[liInt]=false;
				}
				//2串口2
				regex = new Regex(@"\+POLL2STR"+(liInt+1).ToString()+@": (\d),(\d),\""(.*)\"""+@"");
				match = regex.Match(strComRecv);
				if (match.Success){
					cOP[1].en [liInt]=match.Groups[1].Value.ToString()=="1"?true:false;
					cOP[1].str [liInt]=match.Groups[3].Value.ToString();
					cOP[1].crc [liInt]=match.Groups[2].Value.ToString()=="1"?true:false;
				}else{
					cOP[1].en [liInt]=false;
					cOP[1].str [liInt]="";
					cOP[1].crc [liInt]=false;
				}
			}

			// 采集JSON-发布-轮询 数量 数据时间
			regex = new Regex(@"\+JSONPUBTIME: (\d+)");
			match = regex.Match(strComRecv);
			if(match.Groups.Count==2){
				cOP[0].TxtPubTime=match.Groups[1].Value.ToString();
			}
			regex = new Regex(@"\+JSON2PUBTIME: (\d+)");
			match = regex.Match(strComRecv);
			if(match.Groups.Count==2){
				cOP[1].TxtPubTime=match.Groups[1].Value.ToString();
			}
			// 采集JSON-发布-轮询 数量 数据时间
			regex = new Regex(@"\+JSONASKINTERVAL: (\d+)");
			match = regex.Match(strComRecv);
			if(match.Groups.Count==2){
				cOP[0].TxtAskInterval=match.Groups[1].Value.ToString();
			}
			regex = new Regex(@"\+JSON2ASKINTERVAL: (\d+)");
			match = regex.Match(strComRecv);
			if(match.Groups.Count==2){
				cOP[1].TxtAskInterval=match.Groups[1].Value.ToString();
			}
			// 采集JSON-发布-輪詢數量-数据时间
			regex = new Regex(@"\+JSONFORMAT: (\d+)");
			match = regex.Match(strComRecv);
			if(match.Groups.Count==2){
				cOP[0].CboJsonPacketMode=Convert.ToInt32(match.Groups[1].Value.ToString());
			}
			regex = new Regex(@"\+JSON2FORMAT: (\d+)");
			match = regex.Match(strComRecv);
			if(match.Groups.Count==2){
				cOP[1].CboJsonPacketMode=Convert.ToInt32(match.Groups[1].Value.ToString());
			}
			// 采集JSON-发布-輪詢數量
			for(int siInt=0;siInt<128;siInt++){
				/* 串口一 */
				//Modbus参数 从机地址  功能码  从机寄存器地址  数据类型  数据序列  单位系数
				string str1=@"\+REGCFG: "+(siInt+1).ToString()+@",(\d+),(\d),(\d+),(\d),(\d+),(\d),(\d),(-?\d+),\""([^\""]*)\"",(\d),(\d+)\r\n";
				// The comma after the point number keeps point 1 apart from points 10 to 19 and
				// 100 to 128. Groups 4 and 6 are matched but not stored, and the unit string in
				// group 9 may not contain a quote.
				regex = new Regex(str1);
				match = regex.Match(strComRecv);
				if (match.Success){
					cOP[0].dpA[siInt].TxtSAddr=match.Groups[1].Value.ToString();
					// The function code is shifted down by one before storing, e.g. code 3 becomes
					// 2.
					cOP[0].dpA[siInt].CboFNum =Convert.ToInt32(match.Groups[2].Value.ToString())-1;
					cOP[0].dpA[siInt].TxtRAddr=match.Groups[3].Value.ToString();
					cOP[0].dpA[siInt].CboDFormat=Convert.ToInt32(match.Groups[5].Value.ToString());
					cOP[0].dpA[siInt].CboDOrder=Convert.ToInt32(match.Groups[7].Value.ToString());
					// The signed multiplier is shifted up by nine, e.g. -2 becomes 7 and 0 becomes
					// 9; any value from -9 upward gives a non-negative CboMult.
					cOP[0].dpA[siInt].CboMult=Convert.ToInt32(match.Groups[8].Value.ToString())+9;
					cOP[0].dpA[siInt].TxtUinit=match.Groups[9].Value.ToString();
					cOP[0].dpA[siInt].CboIsQuoto=Convert.ToInt32(match.Groups[10].Value.ToString());
					cOP[0].dpA[siInt].TxtNextDelay=match.Groups[11].Value.ToString();
				}else{// 读不到参数设置初值
					// These are the defaults when the point is absent: slave address 1, CboFNum 2
					// (code 3 under the offset above), CboMult 9 (multiplier 0), no quoting and a
					// next-delay of 1000.
					cOP[0].dpA[siInt].TxtSAddr="1";
					cOP[0].dpA[siInt].CboFNum =2;
					// Default register addresses count up from 101, so point index 0 gets "101"
					// and index 127 gets "228".
					cOP[0].dpA[siInt].TxtRAddr=(101+siInt).ToString();
					cOP[0].dpA[siInt].CboDFormat=0;
					cOP[0].dpA[siInt].CboDOrder=0;
					cOP[0].dpA[siInt].CboMult=9;
					cOP[0].dpA[siInt].TxtUinit="";
					cOP[0].dpA[siInt].CboIsQuoto=0;
					cOP[0].dpA[siInt].TxtNextDelay="1000";

				}
				//推送输入字符串
				string str=@"\+JSONCUSTOMVALUE: "+(siInt+1).ToString()+@",\""([^\""]*)\""";
				regex = new Regex(str);
				match = regex.Match(strComRecv);
				if (match.Success){
					cOP[0].dpA[siInt].uIputStr=match.Groups[1].Value.ToString();
				}else{
					// A missing custom value clears uIputStr rather than keeping the old text.
					cOP[0].dpA[siInt].uIputStr="";
				}
				//其他参数 使能 数据标识 ID 数据来源
				str=@"\+JSONCFG: "+(siInt+1).ToString()+@",(\d),\""([^\""]*)\"",(\d),(\d)\r\n";
				// Group 4 is matched but not stored, and the line must end with \r\n right after
				// it.
				regex = new Regex(str);
				match = regex.Match(strComRecv);
				if (match.Success){
					cOP[0].dpA[siInt].CboEn=Convert.ToInt32(match.Groups[1].Value.ToString());
					cOP[0].dpA[siInt].TxtKeyStr=match.Groups[2].Value.ToString();
					cOP[0].dpA[siInt].CboDFrom=Convert.ToInt32(match.Groups[3].Value.ToString());
				}else{
					cOP[0].dpA[siInt].CboEn=0;
					// Default key names are numbered from 1, so index 0 gives KeyStr1.
					cOP[0].dpA[siInt].TxtKeyStr="KeyStr"+(siInt+1).ToString();
					cOP[0].dpA[siInt].CboDFrom=0;
				}
				/* 串口二 */
				//Modbus参数 从机地址  功能码  从机寄存器地址  数据类型  数据序列  单位系数
				str1=@"\+REG2CFG: "+(siInt+1).ToString()+@",(\d+),(\d),(\d+),(\d),(\d+),(\d),(\d),(-?\d+),\""([^\""]*)\"",(\d),(\d+)\r\n";
				// Port two repeats the same layout and defaults with the REG2CFG, JSON2CUSTOMVALUE
				// and JSON2CFG prefixes, writing to cOP[1].
				regex = new Regex(str1);
				match = regex.Match(strComRecv);
				if (match.Success){
					cOP[1].dpA[siInt].TxtSAddr=match.Groups[1].Value.ToString();
					cOP[1].dpA[siInt].CboFNum =Convert.ToInt32(match.Groups[2].Value.ToString())-1;
					cOP[1].dpA[siInt].TxtRAddr=match.Groups[3].Value.ToString();
					cOP[1].dpA[siInt].CboDFormat=Convert.ToInt32(match.Groups[5].Value.ToString());
					cOP[1].dpA[siInt].CboDOrder=Convert.ToInt32(match.Groups[7].Value.ToString());
					cOP[1].dpA[siInt].CboMult=Convert.ToInt32(match.Groups[8].Value.ToString())+9;
					cOP[1].dpA[siInt].TxtUinit=match.Groups[9].Value.ToString();
					cOP[1].dpA[siInt].CboIsQuoto=Convert.ToInt32(match.Groups[10].Value.ToString());
					cOP[1].dpA[siInt].TxtNextDelay=match.Groups[11].Value.ToString();
				}else{// 读不到参数设置初值
					cOP[1].dpA[siInt].TxtSAddr="1";
					cOP[1].dpA[siInt].CboFNum =2;
					cOP[1].dpA[siInt].TxtRAddr=(101+siInt).ToString();
					cOP[1].dpA[siInt].CboDFormat=0;
					cOP[1].dpA[siInt].CboDOrder=0;
					cOP[1].dpA[siInt].CboMult=9;
					cOP[1].dpA[siInt].TxtUinit="";
					cOP[1].dpA[siInt].CboIsQuoto=0;
					cOP[1].dpA[siInt].TxtNextDelay="1000";

				}
				//推送输入字符串
				str=@"\+JSON2CUSTOMVALUE: "+(siInt+1).ToString()+@",\""([^\""]*)\""";
				regex = new Regex(str);
				match = regex.Match(strComRecv);
				if (match.Success){
					cOP[1].dpA[siInt].uIputStr=match.Groups[1].Value.ToString();
				}else{
					cOP[1].dpA[siInt].uIputStr="";
				}
				//其他参数 使能 数据标识 ID 数据来源
				str=@"\+JSON2CFG: "+(siInt+1).ToString()+@",(\d),\""([^\""]*)\"",(\d),(\d)\r\n";
				regex = new Regex(str);
				match = regex.Match(strComRecv);
				if (match.Success){
					cOP[1].dpA[siInt].CboEn=Convert.ToInt32(match.Groups[1].Value.ToString());
					cOP[1].dpA[siInt].TxtKeyStr=match.Groups[2].Value.ToString();
					cOP[1].dpA[siInt].CboDFrom=Convert.ToInt32(match.Groups[3].Value.ToString());
				}else{
					cOP[1].dpA[siInt].CboEn=0;
					cOP[1].dpA[siInt].TxtKeyStr="KeyStr"+(siInt+1).ToString();
					cOP[1].dpA[siInt].CboDFrom=0;
				}
			}
		}
	}
}
