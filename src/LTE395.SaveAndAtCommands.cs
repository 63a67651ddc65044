/*
 * Copies the form's control values into the application settings, runs a serial-port console, and
 * drives AT-command exchanges with the device. Incoming bytes are appended to strComRecv by
 * serialPort1_DataReceived. SerialPortWrite clears strComRecv before each send and may set
 * WaitReturn. AtCmdIsOK and WaitStr then poll strComRecv in 100 ms steps and print the collected
 * reply in one color. Button handlers check isThreadAlive and comport_opend, set isThreadAlive,
 * and start a worker thread whose finally block prints and clears the shared strError and resets
 * isThreadAlive. ParameterSave runs the settings copy on the thread that owns comboBox_combaud.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using System.Data;
using System.Drawing;

namespace TALVEBEX
{
    public partial class LTE395 : NormalFromClass
    {
        #region 参数保存

        /// <summary>
        /// 起始保存逻辑实现
        /// </summary>
        private void AsynchrounousSaveParmeter()
        {
            // If any read of a control or the final Save throws, the assignments after it and the
            // Save are skipped, and only the exception message is printed. Settings already
            // assigned stay changed in memory but are not written to disk.
            try
            {
                // Serial settings are stored as SelectedIndex, so -1 is saved when nothing is
                // selected. Reloading them only gives the same choice while the combo items keep
                // the same order.
                TALVEBEX.Properties.Settings.Default.ComBaudRate = comboBox_combaud.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.ComData = comboBox_comdata.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.ComStop = comboBox_comstop.SelectedIndex;
                //参数保存
                TALVEBEX.Properties.Settings.Default.comboBox_data_lenMode = comboBox_data_len.SelectedIndex;        //用户对象数据


                // Like the lines around it, this stores a list position, not the visible text.
                TALVEBEX.Properties.Settings.Default.comboBox_stop_bitMode = comboBox_stop_bit.SelectedIndex;        //停止位
                TALVEBEX.Properties.Settings.Default.textBox_DsctimeInformation = textBox_Dsctime.Text;        //数据采集点
                // The baud combo is stored by its Text, unlike the port settings above, which use
                // SelectedIndex. A value typed into it is kept as typed.
                TALVEBEX.Properties.Settings.Default.comboBox_baudInformation = comboBox_baud.Text;  //波特率信息保存

                // These four flags and the blocks below that end in 1 to 4 store one value per
                // channel. Each control maps to the setting with the matching number.
                TALVEBEX.Properties.Settings.Default.TCPModbusEn1Mode = TCPModbus1.Checked;//TCPmodbus启用通道1
                TALVEBEX.Properties.Settings.Default.TCPModbusEn2Mode = TCPModbus2.Checked;//TCPmodbus启用通道2
                TALVEBEX.Properties.Settings.Default.TCPModbusEn3Mode = TCPModbus3.Checked;//TCPmodbus启用通道3
                TALVEBEX.Properties.Settings.Default.TCPModbusEn4Mode = TCPModbus4.Checked;//TCPmodbus启用通道4
                TALVEBEX.Properties.Settings.Default.ModbusEnable_bitMode = ModbusEnable_bit.Checked;//modbus启用
                // Stored as raw text with no number check. Any value the user typed is saved as it
                // is.
                TALVEBEX.Properties.Settings.Default.PollingTimeMode = PollingTime.Text;        //轮训时间


                TALVEBEX.Properties.Settings.Default.textBox_DsctimeInformation = textBox_Dsctime.Text;        //数据采集点


                // The interval and the number are saved as entered. No format is enforced here.
                TALVEBEX.Properties.Settings.Default.RelinkTime = RelinkTime.Text;                            //重连间隔
                TALVEBEX.Properties.Settings.Default.PhoneNumberMode = PhoneNumber.Text;                      //目的号码


                // Each MQTT connection-mode setting holds the selected position of its combo, 1 to
                // 4 in order.
                TALVEBEX.Properties.Settings.Default.MQTTMODE1Information = workmode1.SelectedIndex;        //连接方式 MQTT1
                TALVEBEX.Properties.Settings.Default.MQTTMODE2Information = workmode2.SelectedIndex;        //连接方式 MQTT2
                TALVEBEX.Properties.Settings.Default.MQTTMODE3Information = workmode3.SelectedIndex;        //连接方式 MQTT3
                TALVEBEX.Properties.Settings.Default.MQTTMODE4Information = workmode4.SelectedIndex;        //连接方式 MQTT4   

                // These four flags are stored as they are, so on the next start they restore the
                // newline, transparency and filter checkboxes along with the device ID text.
                TALVEBEX.Properties.Settings.Default.ComEnter = checkBox_newline.Checked;//串口  勾选发送新行
                TALVEBEX.Properties.Settings.Default.MessageTransprant395 = MessageTransprant.Checked;//打开数据透传
                TALVEBEX.Properties.Settings.Default.DeviceIDMode = DeviceID.Text;  //设备序列号
                TALVEBEX.Properties.Settings.Default.dtufilterMode = dtufilter.Checked; //dtu自动过滤来电功能选择框

                // The APN point, account and password are saved from the text boxes unchanged.
                TALVEBEX.Properties.Settings.Default.APNpointMode = APNpoint.Text;                      //APN接入点
                TALVEBEX.Properties.Settings.Default.APNaccountMode = APNaccount.Text;                      //APN账户
                TALVEBEX.Properties.Settings.Default.APNPasswordMode = APNPassword.Text;                      //APN密码

                TALVEBEX.Properties.Settings.Default.CrcEnMode1 = CrcEn1.Checked;                 //CRC1
                TALVEBEX.Properties.Settings.Default.CrcEnMode2 = CrcEn2.Checked;                 //CRC2
                TALVEBEX.Properties.Settings.Default.CrcEnMode3 = CrcEn3.Checked;                 //CRC3
                TALVEBEX.Properties.Settings.Default.CrcEnMode4 = CrcEn4.Checked;                 //CRC4
                TALVEBEX.Properties.Settings.Default.CrcEnMode5 = CrcEn5.Checked;                 //CRC5
                TALVEBEX.Properties.Settings.Default.CrcEnMode6 = CrcEn6.Checked;                 //CRC6
                TALVEBEX.Properties.Settings.Default.CrcEnMode7 = CrcEn7.Checked;                 //CRC7
                TALVEBEX.Properties.Settings.Default.CrcEnMode8 = CrcEn8.Checked;                 //CRC8
                TALVEBEX.Properties.Settings.Default.CrcEnMode9 = CrcEn9.Checked;                 //CRC9
                TALVEBEX.Properties.Settings.Default.CrcEnMode10 = CrcEn10.Checked;               //CRC10

                TALVEBEX.Properties.Settings.Default.crcMode1 = crc1.Checked;                //crc1
                TALVEBEX.Properties.Settings.Default.crcMode2 = crc2.Checked;                //crc2
                TALVEBEX.Properties.Settings.Default.crcMode3 = crc3.Checked;                //crc3
                TALVEBEX.Properties.Settings.Default.crcMode4 = crc4.Checked;                //crc4
                TALVEBEX.Properties.Settings.Default.crcMode5 = crc5.Checked;                //crc5
                TALVEBEX.Properties.Settings.Default.crcMode6 = crc6.Checked;                //crc6
                TALVEBEX.Properties.Settings.Default.crcMode7 = crc7.Checked;                //crc7
                TALVEBEX.Properties.Settings.Default.crcMode8 = crc8.Checked;                //crc8
                TALVEBEX.Properties.Settings.Default.crcMode9 = crc9.Checked;                //crc9
                TALVEBEX.Properties.Settings.Default.crcMode10 = crc10.Checked;              //crc10

                TALVEBEX.Properties.Settings.Default.strMode1 = str1.Text;                //str1
                TALVEBEX.Properties.Settings.Default.strMode2 = str2.Text;                //str2
                TALVEBEX.Properties.Settings.Default.strMode3 = str3.Text;                //str3
                TALVEBEX.Properties.Settings.Default.strMode4 = str4.Text;                //str4
                TALVEBEX.Properties.Settings.Default.strMode5 = str5.Text;                //str5
                TALVEBEX.Properties.Settings.Default.strMode6 = str6.Text;                //str6
                TALVEBEX.Properties.Settings.Default.strMode7 = str7.Text;                //str7
                TALVEBEX.Properties.Settings.Default.strMode8 = str8.Text;                //str8
                TALVEBEX.Properties.Settings.Default.strMode9 = str9.Text;                //str9
                TALVEBEX.Properties.Settings.Default.strMode10 = str10.Text;              //str10

                // From here to the end of the list, values come in groups of four controls
                // numbered 1 to 4. Each is saved to the setting with the same number, so changing
                // one channel's control means editing the matching line in its group.
                TALVEBEX.Properties.Settings.Default.targetipMode1 = targetip1.Text;                 //targetip1
                TALVEBEX.Properties.Settings.Default.targetipMode2 = targetip2.Text;                 //targetip2
                TALVEBEX.Properties.Settings.Default.targetipMode3 = targetip3.Text;                 //targetip3
                TALVEBEX.Properties.Settings.Default.targetipMode4 = targetip4.Text;                 //targetip4
                TALVEBEX.Properties.Settings.Default.targetport1 = targetport1.Text;                 //targetport1
                TALVEBEX.Properties.Settings.Default.targetport2 = targetport2.Text;                 //targetport2
                TALVEBEX.Properties.Settings.Default.targetport3 = targetport3.Text;                 //targetport3
                TALVEBEX.Properties.Settings.Default.targetport4 = targetport4.Text;                 //targetport4
                TALVEBEX.Properties.Settings.Default.dtulinkmode1 = dtulinkmode1.SelectedIndex;       //dtulinkmode1
                TALVEBEX.Properties.Settings.Default.dtulinkmode2 = dtulinkmode2.SelectedIndex;       //dtulinkmode2
                TALVEBEX.Properties.Settings.Default.dtulinkmode3 = dtulinkmode3.SelectedIndex;       //dtulinkmode3
                TALVEBEX.Properties.Settings.Default.dtulinkmode4 = dtulinkmode4.SelectedIndex;       //dtulinkmode4
                TALVEBEX.Properties.Settings.Default.registmodeMode1 = registmode1.SelectedIndex;    //registmode1
                TALVEBEX.Properties.Settings.Default.registmodeMode2 = registmode2.SelectedIndex;    //registmode2
                TALVEBEX.Properties.Settings.Default.registmodeMode3 = registmode3.SelectedIndex;    //registmode3
                TALVEBEX.Properties.Settings.Default.registmodeMode4 = registmode4.SelectedIndex;    //registmode4
                TALVEBEX.Properties.Settings.Default.registcontent1 = registcontent1.SelectedIndex;      //registcontent1
                TALVEBEX.Properties.Settings.Default.registcontent2 = registcontent2.SelectedIndex;      //registcontent2
                TALVEBEX.Properties.Settings.Default.registcontent3 = registcontent3.SelectedIndex;      //registcontent3
                TALVEBEX.Properties.Settings.Default.registcontent4 = registcontent4.SelectedIndex;      //registcontent4
                TALVEBEX.Properties.Settings.Default.registdataMode1 = registdata1.Text;       //registdata1
                TALVEBEX.Properties.Settings.Default.registdataMode2 = registdata2.Text;       //registdata2
                TALVEBEX.Properties.Settings.Default.registdataMode3 = registdata3.Text;       //registdata3
                TALVEBEX.Properties.Settings.Default.registdataMode4 = registdata4.Text;       //registdata4
                TALVEBEX.Properties.Settings.Default.registformatMode1 = registformat1.Checked;      //registformat1
                TALVEBEX.Properties.Settings.Default.registformatMode2 = registformat2.Checked;      //registformat2
                TALVEBEX.Properties.Settings.Default.registformatMode3 = registformat3.Checked;      //registformat3
                TALVEBEX.Properties.Settings.Default.registformatMode4 = registformat4.Checked;      //registformat4
                TALVEBEX.Properties.Settings.Default.heartformatMode1 = heartformat1.Checked;        //heartformat1
                TALVEBEX.Properties.Settings.Default.heartformatMode2 = heartformat2.Checked;        //heartformat2
                TALVEBEX.Properties.Settings.Default.heartformatMode3 = heartformat3.Checked;        //heartformat3
                TALVEBEX.Properties.Settings.Default.heartformatMode4 = heartformat4.Checked;        //heartformat4
                TALVEBEX.Properties.Settings.Default.heartMode1 = heart1.Text;              //heart1
                TALVEBEX.Properties.Settings.Default.heartMode2 = heart2.Text;              //heart2
                TALVEBEX.Properties.Settings.Default.heartMode3 = heart3.Text;              //heart3
                TALVEBEX.Properties.Settings.Default.heartMode4 = heart4.Text;              //heart4
                TALVEBEX.Properties.Settings.Default.hearttimeMode1 = hearttime1.Text;          //hearttime1
                TALVEBEX.Properties.Settings.Default.hearttimeMode2 = hearttime2.Text;          //hearttime2
                TALVEBEX.Properties.Settings.Default.hearttimeMode3 = hearttime3.Text;          //hearttime3
                TALVEBEX.Properties.Settings.Default.hearttimeMode4 = hearttime4.Text;          //hearttime4
                // Cloud-mode combos are saved by index, while the account and password fields
                // after them are saved by text.
                TALVEBEX.Properties.Settings.Default.DtucloudMode1 = Dtucloud1.SelectedIndex;           //Dtucloudmode1
                TALVEBEX.Properties.Settings.Default.DtucloudMode2 = Dtucloud2.SelectedIndex;           //Dtucloudmode2
                TALVEBEX.Properties.Settings.Default.DtucloudMode3 = Dtucloud3.SelectedIndex;           //Dtucloudmode3
                TALVEBEX.Properties.Settings.Default.DtucloudMode4 = Dtucloud4.SelectedIndex;           //Dtucloudmode4
                TALVEBEX.Properties.Settings.Default.DtuCloudaccountmode1 = DtuCloudaccount1.Text;//DtuCloudaccountmode1
                TALVEBEX.Properties.Settings.Default.DtuCloudaccountmode2 = DtuCloudaccount2.Text;//DtuCloudaccountmode2
                TALVEBEX.Properties.Settings.Default.DtuCloudaccountmode3 = DtuCloudaccount3.Text;//DtuCloudaccountmode3
                TALVEBEX.Properties.Settings.Default.DtuCloudaccountmode4 = DtuCloudaccount4.Text;//DtuCloudaccountmode4
                TALVEBEX.Properties.Settings.Default.DtuCloudPasswordMode1 = DtuCloudPassword1.Text;//DtuCloudPasswordmode1
                TALVEBEX.Properties.Settings.Default.DtuCloudPasswordMode2 = DtuCloudPassword2.Text;//DtuCloudPasswordmode2
                TALVEBEX.Properties.Settings.Default.DtuCloudPasswordMode3 = DtuCloudPassword3.Text;//DtuCloudPasswordmode3
                TALVEBEX.Properties.Settings.Default.DtuCloudPasswordMode4 = DtuCloudPassword4.Text;//DtuCloudPasswordmode4
                // MQTT IP, port, user, password, topics, QoS, client ID, heartbeat and will fields
                // are all saved as raw text, including the QoS values.
                TALVEBEX.Properties.Settings.Default.MqttIPMode1 = MqttIP1.Text;                  //MqttIPMode1
                TALVEBEX.Properties.Settings.Default.MqttIPMode2 = MqttIP2.Text;                  //MqttIPMode2
                TALVEBEX.Properties.Settings.Default.MqttIPMode3 = MqttIP3.Text;                  //MqttIPMode3
                TALVEBEX.Properties.Settings.Default.MqttIPMode4 = MqttIP4.Text;                  //MqttIPMode4
                TALVEBEX.Properties.Settings.Default.MqttPortMode1 = MqttPort1.Text;              //MqttPortMode1
                TALVEBEX.Properties.Settings.Default.MqttPortMode2 = MqttPort2.Text;              //MqttPortMode2
                TALVEBEX.Properties.Settings.Default.MqttPortMode3 = MqttPort3.Text;              //MqttPortMode3
                TALVEBEX.Properties.Settings.Default.MqttPortMode4 = MqttPort4.Text;              //MqttPortMode4
                TALVEBEX.Properties.Settings.Default.mqttuseridMode1 = mqttuserid1.Text;      //mqttuseridMode1
                TALVEBEX.Properties.Settings.Default.mqttuseridMode2 = mqttuserid2.Text;      //mqttuseridMode2
                TALVEBEX.Properties.Settings.Default.mqttuseridMode3 = mqttuserid3.Text;      //mqttuseridMode3
                TALVEBEX.Properties.Settings.Default.mqttuseridMode4 = mqttuserid4.Text;      //mqttuseridMode4
                TALVEBEX.Properties.Settings.Default.mqttpasswordMode1 = mqttpassword1.Text;  //mqttpasswordMode1
                TALVEBEX.Properties.Settings.Default.mqttpasswordMode2 = mqttpassword2.Text;  //mqttpasswordMode2
                TALVEBEX.Properties.Settings.Default.mqttpasswordMode3 = mqttpassword3.Text;  //mqttpasswordMode3
                TALVEBEX.Properties.Settings.Default.mqttpasswordMode4 = mqttpassword4.Text;  //mqttpasswordMode4
                TALVEBEX.Properties.Settings.Default.Subtxtmode1 = Subtxt1.Text;              //Subtxtmode1
                TALVEBEX.Properties.Settings.Default.Subtxtmode2 = Subtxt2.Text;              //Subtxtmode2
                TALVEBEX.Properties.Settings.Default.Subtxtmode3 = Subtxt3.Text;              //Subtxtmode3
                TALVEBEX.Properties.Settings.Default.Subtxtmode4 = Subtxt4.Text;              //Subtxtmode4
                TALVEBEX.Properties.Settings.Default.pubtxtMode1 = pubtxt1.Text;              //pubtxtMode1
                TALVEBEX.Properties.Settings.Default.pubtxtMode2 = pubtxt2.Text;              //pubtxtMode2
                TALVEBEX.Properties.Settings.Default.pubtxtMode3 = pubtxt3.Text;              //pubtxtMode3
                TALVEBEX.Properties.Settings.Default.pubtxtMode4 = pubtxt4.Text;              //pubtxtMode4
                TALVEBEX.Properties.Settings.Default.SubQosMode1 = SubQos1.Text;              //SubQosMode1
                TALVEBEX.Properties.Settings.Default.SubQosMode2 = SubQos2.Text;              //SubQosMode2
                TALVEBEX.Properties.Settings.Default.SubQosMode3 = SubQos3.Text;              //SubQosMode3
                TALVEBEX.Properties.Settings.Default.SubQosMode4 = SubQos4.Text;              //SubQosMode4
                TALVEBEX.Properties.Settings.Default.PubQosMode1 = PubQos1.Text;              //PubQosMode1
                TALVEBEX.Properties.Settings.Default.PubQosMode2 = PubQos2.Text;              //PubQosMode2
                TALVEBEX.Properties.Settings.Default.PubQosMode3 = PubQos3.Text;              //PubQosMode3
                TALVEBEX.Properties.Settings.Default.PubQosMode4 = PubQos4.Text;              //PubQosMode4
                TALVEBEX.Properties.Settings.Default.ClientIDMode1 = ClientID1.Text;             //ClientIDMode1
                TALVEBEX.Properties.Settings.Default.ClientIDMode2 = ClientID2.Text;             //ClientIDMode2
                TALVEBEX.Properties.Settings.Default.ClientIDMode3 = ClientID3.Text;             //ClientIDMode3
                TALVEBEX.Properties.Settings.Default.ClientIDMode4 = ClientID4.Text;             //ClientIDMode4
                TALVEBEX.Properties.Settings.Default.MqttheartMode1 = Mqttheart1.Text;       //MqttheartMode1
                TALVEBEX.Properties.Settings.Default.MqttheartMode2 = Mqttheart2.Text;       //MqttheartMode2
                TALVEBEX.Properties.Settings.Default.MqttheartMode3 = Mqttheart3.Text;       //MqttheartMode3
                TALVEBEX.Properties.Settings.Default.MqttheartMode4 = Mqttheart4.Text;       //MqttheartMode4
                TALVEBEX.Properties.Settings.Default.willtopicMode1 = willtopic1.Text;              //willtopicMode1       
                TALVEBEX.Properties.Settings.Default.willtopicMode2 = willtopic2.Text;              //willtopicMode2
                TALVEBEX.Properties.Settings.Default.willtopicMode3 = willtopic3.Text;              //willtopicMode3
                TALVEBEX.Properties.Settings.Default.willtopicMode4 = willtopic4.Text;              //willtopicMode4
                TALVEBEX.Properties.Settings.Default.willmessageMode1 = willmessage1.Text;           //willmessageMode1
                TALVEBEX.Properties.Settings.Default.willmessageMode2 = willmessage2.Text;           //willmessageMode2
                TALVEBEX.Properties.Settings.Default.willmessageMode3 = willmessage3.Text;           //willmessageMode3
                TALVEBEX.Properties.Settings.Default.willmessageMode4 = willmessage4.Text;           //willmessageMode4
                TALVEBEX.Properties.Settings.Default.willqosMode1 = willqos1.Text;              //willqosMode1         
                TALVEBEX.Properties.Settings.Default.willqosMode2 = willqos2.Text;              //willqosMode2        
                TALVEBEX.Properties.Settings.Default.willqosMode3 = willqos3.Text;              //willqosMode3         
                TALVEBEX.Properties.Settings.Default.willqosMode4 = willqos4.Text;              //willqosMode4         
                // The encoding combo is stored by position, and the display and status checkboxes
                // after it by their Checked state.
                TALVEBEX.Properties.Settings.Default.MessageEcodeFormatMode = MessageEcodeFormat.SelectedIndex;   //message编码格式
                TALVEBEX.Properties.Settings.Default.GoBackDisplayMode = GoBackDisplay.Checked;       //gobackdisplay
                TALVEBEX.Properties.Settings.Default.RecvFromMode = RecvFrom.Checked;                 //recvfrom
                TALVEBEX.Properties.Settings.Default.ERRNOMode = ERRNO.Checked;                       //errno
                TALVEBEX.Properties.Settings.Default.DataCacheEnMode = DataCacheEn.Checked;           //datacacheen
                TALVEBEX.Properties.Settings.Default.EquipStatusMode = EquipStatus.Checked;           //equipstatus
                TALVEBEX.Properties.Settings.Default.NetStatusMode = NetStatus.Checked;               //netstatus
                TALVEBEX.Properties.Settings.Default.StrFormatMode = StrFormat.Checked;               //strformat
                // Four per-channel GPS flags are saved first, then the global GPS options, with
                // times as text and the data format as a combo index.
                TALVEBEX.Properties.Settings.Default.GPSMode1 = GPS1.Checked;//GPS
                TALVEBEX.Properties.Settings.Default.GPSMode2 = GPS2.Checked;//GPS
                TALVEBEX.Properties.Settings.Default.GPSMode3 = GPS3.Checked;//GPS
                TALVEBEX.Properties.Settings.Default.GPSMode4 = GPS4.Checked;//GPS
                TALVEBEX.Properties.Settings.Default.GpsAllMode = GpsAll.Checked;     //gpsall数据透传
                TALVEBEX.Properties.Settings.Default.GPSPortMode = GPSPort.Checked;   //GPSport
                TALVEBEX.Properties.Settings.Default.GpsInitTimeMode = GpsInitTime.Text;      //gps初始化时间
                TALVEBEX.Properties.Settings.Default.GpsReportTimeMode = GpsReportTime.Text;  //gps上报时间
                TALVEBEX.Properties.Settings.Default.GprDataFormatMode = GprDataFormat.SelectedIndex; //gps用户数据   
                // The SSL mode combos are saved by position for channels 1 to 4.
                TALVEBEX.Properties.Settings.Default.SSLMode1 = SSLMode1.SelectedIndex;               //sslmode1
                TALVEBEX.Properties.Settings.Default.SSLMode2 = SSLMode2.SelectedIndex;               //sslmode2
                TALVEBEX.Properties.Settings.Default.SSLMode3 = SSLMode3.SelectedIndex;               //sslmode3
                TALVEBEX.Properties.Settings.Default.SSLMode4 = SSLMode4.SelectedIndex;               //sslmode4
                TALVEBEX.Properties.Settings.Default.DataConvertMode1 = DataConvert1.Checked;         //dataconvert1
                TALVEBEX.Properties.Settings.Default.DataConvertMode2 = DataConvert2.Checked;         //dataconvert2
                TALVEBEX.Properties.Settings.Default.DataConvertMode3 = DataConvert3.Checked;         //dataconvert3
                TALVEBEX.Properties.Settings.Default.DataConvertMode4 = DataConvert4.Checked;         //dataconvert4
                // These receive-timeout values are the last assignments. The Save call that
                // follows writes everything assigned above to the user configuration in one go.
                TALVEBEX.Properties.Settings.Default.RECVTIMEOMode1 = RECVTIMEO1.Text;          //recvtimeo1
                TALVEBEX.Properties.Settings.Default.RECVTIMEOMode2 = RECVTIMEO2.Text;          //recvtimeo2
                TALVEBEX.Properties.Settings.Default.RECVTIMEOMode3 = RECVTIMEO3.Text;          //recvtimeo3
                TALVEBEX.Properties.Settings.Default.RECVTIMEOMode4 = RECVTIMEO4.Text;          //recvtimeo4
                //保存参数
                TALVEBEX.Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                // Errors go to the receive box in red through the one-argument Printf.
                Printf("\r\n AsynchrounousSaveParmeter" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// 将当前设置的信息保存到配置文件
        /// </summary>
        private void ParameterSave()
        {
            // Only the marshalling can fail in this try, because AsynchrounousSaveParmeter catches
            // its own exceptions and prints them itself.
            try
            {
                // BeginInvoke queues the save on the thread that owns comboBox_combaud, so every
                // control property is read on the UI thread. EndInvoke then blocks the caller
                // until that queued save has run.
                IAsyncResult iar = comboBox_combaud.BeginInvoke(new SpecialDelegate(AsynchrounousSaveParmeter));
                comboBox_combaud.EndInvoke(iar);
            }
            catch (Exception ex)
            {
                // Any error from posting or waiting on the delegate is printed in full, with its
                // stack trace.
                Printf("\r\n" + ex.ToString() + "\r\n");
            }
        }
        #endregion

        #region 串口数据相关函数

        /// <summary>
        /// Appends text in the given color to textBox_comrev through AddRichTextBoxText. Every
        /// other message in this class ends up here.
        /// </summary>
        private void Printf(string Str, Color color)
        {
            try
            {
                // All console output goes to this one rich text box, so receive echo, sent text
                // and status lines appear interleaved in call order.
                AddRichTextBoxText(textBox_comrev, Str, color);
            }
            catch (Exception ex)
            {
                // A message box is used here because calling Printf to report a Printf failure
                // would go back into the same failing path.
                MessageBox.Show("\r\n Printf" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// This overload always prints in red, so it is the one used for error text. The reply
        /// printers also use it when a reply contains "ERROR".
        /// </summary>
        private void Printf(string Str)
        {
            try
            {
                // The color is fixed here, so callers that want normal text must use the
                // two-argument overload.
                AddRichTextBoxText(textBox_comrev, Str, Color.Red);
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n Printf" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 串口数据接收消息响应
        /// </summary>
        /// <param name="sender">
        /// 接口控件
        /// </param>
        /// <param name="e">
        /// 事件参数
        /// </param>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // SerialPort raises this event on a worker thread, not the UI thread, so all output
            // goes through Printf. Everything in the try is covered by the finally that resets
            // listening.
            try
            {
                // While closing is set, the event returns before listening is set or any byte is
                // read. The finally block still runs and leaves listening false.
                if (closing) return;
                // listening stays true only between here and the finally block, and so marks a
                // read in progress.
                listening = true;
                // n is taken before the 200 ms pause. Bytes that arrive during the pause are not
                // read by this call and stay in the driver buffer for a later event.
                int n = serialPort1.BytesToRead;                //先记录下来，避免某种原因，人为的原因，操作几次之间时间长，缓存不一致
                byte[] buf = new byte[n];                       //声明一个临时数组存储当前来的串口数据

                // The pause blocks this event thread, so later bursts from the device are handled
                // at most one call at a time, and each in its own batch.
                System.Threading.Thread.Sleep(200);

                // The buffer was sized to n, so the read asks for exactly the byte count seen
                // before the pause.
                serialPort1.Read(buf, 0, n);                    //读取缓冲数据
                //16进制打印
                if (IsHexDisplay)
                {
                    //16进制显示
                    string hex_string = "";
                    // Each byte becomes two lowercase hex digits and a space. For example, 10
                    // gives "0a ", 15 gives "0f" through the padded branch, and 200 gives "c8 ".
                    for (int i = 0; i < n; i++)
                    {
                        // Values 0 to 15 give a single hex digit, so they get a leading zero to
                        // keep every byte two characters wide.
                        if (buf[i] > 15)
                        {
                            hex_string += Convert.ToString(buf[i], 16);
                            hex_string += " ";
                        }
                        else
                        {
                            hex_string += "0" + Convert.ToString(buf[i], 16);
                            hex_string += " ";
                        }
                    }
                    // One line break is added per received batch, not per byte, so each event's
                    // data shows on its own line.
                    hex_string += "\r\n";
                    Printf(hex_string, SystemColors.WindowText);
                    // The hex view is only for display. strComRecv still gets the bytes decoded
                    // with the system's default ANSI code page, so the wait helpers match text,
                    // not hex.
                    strComRecv += System.Text.Encoding.Default.GetString(buf);
                }
                else//ASCii打印
                {
                    string str_1;
                    // Text mode decodes the same way as the hex branch, with the default ANSI code
                    // page.
                    str_1 = System.Text.Encoding.Default.GetString(buf);
                    // WaitReturn is set by SerialPortWrite for sends without '?'. While it is set,
                    // live printing is suppressed and AtCmdIsOK or WaitStr later prints the whole
                    // reply in one color.
                    if (!WaitReturn)
                        Printf(str_1, SystemColors.WindowText);
                    // Both display paths feed strComRecv, so AtCmdIsOK and WaitStr can match
                    // replies in either mode.
                    strComRecv += str_1;
                }
            }
            catch (Exception ex)
            {
                // Read or decode errors are printed in red with the stack trace, and the bytes
                // read so far in this call are not added to strComRecv.
                Printf("\r\n" + ex.ToString() + "\r\n");
            }
            finally
            {
                // This runs even when the closing check returned early, so listening never stays
                // true after the handler exits.
                listening = false;//我用完了所以设置listening恢复原值
            }
        }

        /// <summary>
        /// 写串口数据
        /// </summary>
        /// <param name="text">
        /// 发送的信息
        /// </param>
        /// <param name="isCmd">
        /// 是否为命令
        /// </param>
        private void SerialPortWrite(string text, bool isCmd)
        {
            // Callers send a command and then call AtCmdIsOK or WaitStr, so the reset and flag
            // setting here decide what those waits can see.
            try
            {
                // strComRecv is cleared before any check, so a following wait only matches bytes
                // received after this call. This happens even when the send itself is skipped
                // below.
                strComRecv = "";
                // While NeedReOpenPort is set, sends return silently, and AtCmdIsOK and WaitStr
                // return false at once.
                if (NeedReOpenPort)
                {
                    return;
                }
                // comport_opend is the program's own flag for the port state. It is checked before
                // serialPort1.IsOpen, and only this check prints a message.
                if (!comport_opend)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                // Command sends get a CRLF added: "ATO" goes out as "ATO\r\n". Get_intot_AT sends
                // "+++" both with and without it.
                if (isCmd)
                {
                    text += "\r\n";
                }
                // Only sends without '?' set WaitReturn. "AT&F\r\n" sets it, while
                // "AT+DTUFILTER?\r\n" leaves it as it was, so a query reply is printed live by the
                // receive handler.
                if (text.IndexOf("?") == -1)
                {
                    WaitReturn = true;
                }
                if (serialPort1.IsOpen)
                {
                    // The string overload encodes with the port's Encoding, so non-ASCII text is
                    // not converted the way button_send_Click converts it.
                    serialPort1.Write(text);
                    // The sent text is echoed after it is written, in the normal text color.
                    Printf(text, SystemColors.WindowText);
                }
                else
                {
                    // If the port was closed without the program noticing, this flag blocks later
                    // sends and waits without reporting anything.
                    NeedReOpenPort = true;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n" + ex.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// 发送按钮
        /// </summary>
        /// <param name="sender">
        /// 接口控件
        /// </param>
        /// <param name="e">
        /// 事件参数
        /// </param>
        private void button_send_Click(object sender, EventArgs e) //send button reaction
        {
            // This handler runs on the UI thread and writes straight to serialPort1, bypassing
            // SerialPortWrite. strComRecv and WaitReturn are not changed by a manual send.
            if (!comport_opend)
            {
                Printf("未打开串口\r\n");
            }
            else
            {
                //*************************解决字符中文发送造成的乱码
                Encoding reciveEncoding = Encoding.GetEncoding("GB2312");
                // The text box content is echoed before it is sent.
                Printf(GetTextBoxText(textBox_comsend), SystemColors.WindowText);
                // The text is re-encoded from UTF-8 to GB2312 bytes so Chinese characters reach
                // the device in that code page. Characters GB2312 cannot represent are replaced
                // during the conversion.
                byte[] temp = Encoding.Convert(Encoding.UTF8, reciveEncoding, Encoding.UTF8.GetBytes(GetTextBoxText(textBox_comsend)));
                // These are raw bytes, so the port's own Encoding plays no part in this write.
                serialPort1.Write(temp, 0, temp.Length);
                // The optional CRLF is a separate write after the data, controlled by the same
                // checkbox that is saved as ComEnter.
                if (checkBox_newline.Checked) serialPort1.Write("\r\n");
            }
        }

        /// <summary>
        /// 清零接收回应
        /// </summary>
        /// <param name="sender">
        /// 接口控件
        /// </param>
        /// <param name="e">
        /// 事件参数
        /// </param>
        private void button_clr_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the display is cleared. strComRecv keeps whatever reply text it holds.
                BlockingLoadRichTextBoxText(textBox_comrev, "", SystemColors.WindowText);
            }
            catch (Exception ex)
            {
                Printf("\r\n button_clr_Click" + ex.Message.ToString());
            }

        }
        #endregion

        #region  AT指令操作相关函数

        /// <summary>
        /// Returns true once cmpStr shows up in strComRecv. The caller must have sent through
        /// SerialPortWrite just before, so the buffer holds only the reply. It blocks the calling
        /// thread, so callers are worker threads.
        /// </summary>
        private bool AtCmdIsOK(String cmpStr, int millisecond)
        {
            
            try
            {
                if (NeedReOpenPort)
                {
                    return false;
                }

                // i counts the elapsed milliseconds in 100 ms steps. millisecond is not changed,
                // so the second loop can reuse it as its budget.
                int i = 0;
                while ((millisecond) > i)
                {
                    System.Threading.Thread.Sleep(100);
                    i += 100;
                    // The expected string is checked before "ERROR", so a reply containing both
                    // counts as success.
                    if ((strComRecv.IndexOf(cmpStr) >= 0))
                    {
                        return true;
                    }
                    if ((strComRecv.IndexOf("ERROR") >= 0))
                    {
                        return false;
                    }
                    // This silence check first fires at i = 600. AtCmdIsOK("OK", 1000) with no
                    // bytes received returns false after about 600 ms. With millisecond = 500, i
                    // never passes 500, so this check never fires.
                    if ((i > 500) && (strComRecv.Length == 0))
                    {
                        return false;
                    }
                    // If the port is marked closed while waiting, the method stops at the next 100
                    // ms step.
                    if (!comport_opend)
                    {
                        return false;
                    }
                }

                // The second loop runs only when the first timed out with some bytes received. It
                // gives another full millisecond budget without the silence check. For example,
                // "OK" with 1000 ms can take up to 2000 ms when the device keeps sending other
                // text.
                i = 0;
                while ((millisecond) > i)
                {
                    System.Threading.Thread.Sleep(100);
                    i += 100;
                    if ((strComRecv.IndexOf(cmpStr) >= 0))
                    {
                        return true;
                    }
                    if ((strComRecv.IndexOf("ERROR") >= 0))
                    {
                        return false;
                    }
                    if (!comport_opend)
                    {
                        return false;
                    }
                }
                // Reached only when neither loop saw cmpStr or "ERROR" within the combined budget.
                return false;
            }
            catch (Exception ex)
            {
                // Exceptions count as failure. The finally block still prints any reply held in
                // strComRecv.
                Printf("\r\n" + ex.ToString() + "\r\n");
                return false;
            }
            finally
            {
                // The finally runs on every exit, including the early NeedReOpenPort return. If
                // WaitReturn is set, it prints strComRecv once: lime when cmpStr was found, red
                // when "ERROR" was found, normal color otherwise.
                try
                {
                    //将收到的消息用不同的颜色打印
                    if (WaitReturn)
                    {
                        // Clearing WaitReturn here lets the receive handler print live again for
                        // later data.
                        WaitReturn = false;
                        if ((strComRecv.IndexOf(cmpStr) >= 0))
                        {
                            Printf(strComRecv, Color.Lime);
                        }
                        else if ((strComRecv.IndexOf("ERROR") >= 0))
                        {
                            Printf(strComRecv);
                        }
                        else
                        {
                            Printf(strComRecv, SystemColors.WindowText);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Printf("\r\n AtCmdIsOK" + ex.Message.ToString());
                }
            }
        }
        /// <summary>
        /// Polls strComRecv every 100 ms for cmpStr, counting millisecond down. There is no "ERROR"
        /// exit and no silence check, so the string waited for can be "ERROR" itself, as
        /// Get_intot_AT uses it.
        /// </summary>
        private bool WaitStr(String cmpStr, int millisecond)
        {
            try
            {
                if (NeedReOpenPort)
                {
                    return false;
                }

                // The budget is counted down in steps of 100. 1500 gives 15 checks, and 250 gives
                // 3 checks (250, 150, 50, then -50 ends the loop).
                while ((millisecond) > 0)
                {
                    System.Threading.Thread.Sleep(100);
                    millisecond -= 100;
                    if ((strComRecv.IndexOf(cmpStr) >= 0))
                    {
                        return true;
                    }
                    // Only a closed port or a match ends the wait early. Any other reply text just
                    // keeps it waiting until the budget runs out.
                    if (!comport_opend)
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n" + ex.ToString() + "\r\n");
                return false;
            }
            finally
            {
                // Prints the reply with the same color rules and WaitReturn reset as AtCmdIsOK, so
                // both helpers leave the display in the same state.
                try
                {
                    //将收到的消息用不同的颜色打印
                    if (WaitReturn)
                    {
                        WaitReturn = false;
                        if ((strComRecv.IndexOf(cmpStr) >= 0))
                        {
                            Printf(strComRecv, Color.Lime);
                        }
                        else if ((strComRecv.IndexOf("ERROR") >= 0))
                        {
                            Printf(strComRecv);
                        }
                        else
                        {
                            Printf(strComRecv, SystemColors.WindowText);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Printf("\r\n AtCmdIsOK" + ex.Message.ToString());
                }
            }
        }
        /// <summary>
        /// 获取进入配置的AT指令
        /// </summary>
        private void Get_intot_AT()
        {
            // Tries up to three escape sends to reach command mode and stops at the first one
            // answered with "OK". Failure or an exception leaves text in strError, and the finally
            // block reports it.
            try
            {
                // The first try is a bare "+++" with no line ending. It sets WaitReturn, so its
                // reply is printed by AtCmdIsOK.
                SerialPortWrite("+++", false);
                if (AtCmdIsOK("OK", 1000))
                {
                    return;
                }
                // The second try adds CRLF. The 200 ms pause does not lose replies, because
                // strComRecv was cleared before the write and keeps collecting during the sleep.
                SerialPortWrite("+++", true);
                System.Threading.Thread.Sleep(200);
                // The choice depends on whether the device answers the line-terminated "+++" with
                // "ERROR" within 1500 ms.
                if (WaitStr("ERROR", 1500))
                {
                    // After an "ERROR" answer, the CRLF form is sent once more and "OK" is awaited
                    // for 1000 ms.
                    SerialPortWrite("+++", true);                                          //再次发送进入AT指令回复命令
                    System.Threading.Thread.Sleep(200);
                    if (AtCmdIsOK("OK", 1000))
                    {
                        return;
                    }
                }
                else
                {
                    // With no "ERROR" answer, the bare form is sent again with a longer 1500 ms
                    // wait for "OK".
                    SerialPortWrite("+++", false);                                          //再次发送进入AT指令不回复命令
                    System.Threading.Thread.Sleep(200);
                    if (AtCmdIsOK("OK", 1500))
                    {
                        return;
                    }
                }

                // Reached only when none of the attempts returned "OK".
                strError += "\r\n 未能进入配置模式 \r\n   请检查串口设置信息并等待AT Ready后在进行操作";
            }
            catch (Exception ex)
            {
                strError += "操作异常：" + ex.ToString();
            }
            finally
            {
                // strError is not reset at the start of this method, so text left by an earlier
                // worker would be reported here as a failure.
                if (strError == "")
                {
                    Printf("\r\n【已进入配置模式】\r\n", Color.Lime);
                }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }
                // Resetting this flag in finally lets the button handlers start another worker,
                // whatever the outcome.
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// 进入配置退出透传模式
        /// </summary>
        private void GotoTrans()
        {
            string strCmd;
            // Clears text left by earlier operations, so only this command's outcome is reported.
            strError = "";

            // ATO is sent with CRLF and, having no '?', sets WaitReturn, so the reply is printed
            // by AtCmdIsOK.
            strCmd = "ATO";
            SerialPortWrite(strCmd, true);

            try
            {
                // Success needs no action. The empty branch only exists so that failure takes the
                // else branch.
                if (AtCmdIsOK("OK", 1500))
                {
                }
                else
                {
                    // A single space is enough to make strError non-empty, so the finally block
                    // takes the failure branch without adding any text.
                    strError += " ";
                }
            }
            catch (Exception ex)
            {
                strError += "操作异常：" + ex.ToString();
            }
            finally
            {
                if (strError == "")
                {
                    Printf("\r\n【已退出命令模式】\r\n", Color.Lime);
                }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }
                // Reset in finally so a failed or thrown exit still allows the next button press.
                isThreadAlive = false;
            }
        }

        private void Exit_Config_Click(object sender, EventArgs e)
        {
            try
            {
                // isThreadAlive is checked and set on the UI thread, so only one AT worker runs at
                // a time. Extra clicks are ignored, with no message.
                if (isThreadAlive) { return; }
                if (!comport_opend)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                // The exchange runs on its own thread because AtCmdIsOK blocks for up to several
                // seconds.
                threadGoToTransmission = new System.Threading.Thread(new System.Threading.ThreadStart(GotoTrans));
                threadGoToTransmission.Start();
                // is_cmd_mode is cleared as soon as the thread starts, before GotoTrans knows
                // whether "OK" came back.
                is_cmd_mode = false;
            }
            catch (Exception ex)
            {
                Printf("\r\n Exit_Config_Click" + ex.Message.ToString());
            }
        }
        private void Reset_Fac_Click(object sender, EventArgs e)
        {
            try
            {
                // Same single-worker guard as the other AT buttons, so a factory reset cannot
                // overlap a read or a mode change.
                if (isThreadAlive) { return; }
                if (!comport_opend)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                threadFactory = new System.Threading.Thread(new System.Threading.ThreadStart(FactoryFunction));
                threadFactory.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n" + ex.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// Sends AT&amp;F and accepts "OK" within 2500 ms. If that fails, it calls GointoAT and, if
        /// that returns true, sends AT&amp;F once more with the same wait.
        /// </summary>
        private void FactoryFunction()
        {
            try
            {
                // Checked again on the worker thread because the port may have been closed between
                // the click and the thread start.
                if (!comport_opend)                                        //串口未打开，直接返回
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                // AT&F has no '?', so WaitReturn is set and the reply is printed by AtCmdIsOK.
                SerialPortWrite("AT&F", true);
                if (AtCmdIsOK("OK", 2500))
                {
                    Printf("\r\n【恢复出厂设置 成功】\r\n", Color.Lime);
                }
                else
                {
                    if (GointoAT())
                    {
                        SerialPortWrite("AT&F", true);
                        if (AtCmdIsOK("OK", 2500))
                        {
                            Printf("\r\n【恢复出厂设置 成功】\r\n", Color.Lime);
                        }
                        else
                        {
                            // strError is assigned, not appended to, so it replaces any earlier
                            // text with this failure message.
                            strError = "\r\n【恢复出厂设置 失败】\r\n";
                        }
                    }
                    else
                    {
                        // This message covers the case where GointoAT returned false and the
                        // command was never sent a second time.
                        strError = "\r\n【未能进入配置状态请检查串口信息 重启出现AT Ready后在进行操作】\r\n\r\n【恢复出厂设置 失败】\r\n";
                    }
                }

            }
            finally
            {
                // Success was already printed in lime, so the empty branch adds nothing. Only
                // error text is printed and then cleared.
                if (strError == "")
                {
                }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }
                // Always cleared in finally, so a thrown exception does not leave the buttons
                // locked.
                isThreadAlive = false;
            }
        }

        private void Restart_Click(object sender, EventArgs e)
        {
            try
            {
                // Guarded the same way as the other AT buttons, and the work runs on
                // threadPowerOff.
                if (isThreadAlive) { return; }
                if (!comport_opend)
                {
                    Printf("未打开串口\r\n");
                    return;
                }

                isThreadAlive = true;
                threadPowerOff = new System.Threading.Thread(new System.Threading.ThreadStart(RestartSyastem));
                threadPowerOff.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n" + ex.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Follows the same pattern as FactoryFunction, with AT+CFUN=1,1 as the command: one direct
        /// try, then one retry after GointoAT returns true.
        /// </summary>
        private void RestartSyastem()
        {
            try
            {
                if (!comport_opend)                                        //串口未打开，直接返回
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                // Success here only means "OK" arrived within 2500 ms of the send.
                SerialPortWrite("AT+CFUN=1,1", true);
                if (AtCmdIsOK("OK", 2500))
                {
                    Printf("\r\n【设备重启 成功】\r\n", Color.Lime);
                }
                else
                {
                    if (GointoAT())
                    {
                        SerialPortWrite("AT+CFUN=1,1", true);
                        if (AtCmdIsOK("OK", 2500))
                        {
                            Printf("\r\n【设备重启 成功】\r\n", Color.Lime);
                        }
                        else
                        {
                            strError = "\r\n【设备重启 失败】\r\n";
                        }
                    }
                    else
                    {
                        // The message tells the user to wait for AT Ready after a reboot before
                        // trying again.
                        strError = "\r\n【未能进入配置状态请检查串口信息 重启出现AT Ready后在进行操作】\r\n\r\n【设备重启 失败】\r\n";
                    }
                }
            }
            finally
            {
                // Only failure text is printed, because both success paths already printed their
                // own lime message.
                if (strError == "")
                {
                }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }
                isThreadAlive = false;
            }
        }
        private void Enter_Config_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts Get_intot_AT on threadGetParam, the same field Read_All_Click uses. The
                // isThreadAlive guard keeps the two from running together.
                if (isThreadAlive) { return; }
                if (!comport_opend)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                threadGetParam = new System.Threading.Thread(new System.Threading.ThreadStart(Get_intot_AT));
                threadGetParam.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n" + ex.ToString() + "\r\n");
            }
        }
        private void Read_All_Click(object sender, EventArgs e)
        {
            try
            {
                // The read runs on threadGetParam, shared with Enter_Config_Click, under the same
                // single-worker guard.
                if (isThreadAlive) { return; }
                if (!comport_opend)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;
                // ChooseProduct is disabled before the read thread starts, so the product cannot
                // be switched while startGetParam runs.
                BlockingLoadButtonEnabled(ChooseProduct, false);
                threadGetParam = new System.Threading.Thread(new System.Threading.ThreadStart(startGetParam));
                threadGetParam.Start();

            }
            catch (Exception ex)
            {
                Printf("\r\nRead_All_Click" + ex.ToString() + "\r\n");
            }
        }
        #endregion

        #region DTU相关函数

        /// <summary>
        /// 询问dtu过滤来电
        /// </summary>
        /// <returns></returns>
        private bool AskDtuFilter()
        {
            // Queries the incoming-call filter setting and sets the dtufilter checkbox from the
            // reply. Failures are added to strError for the calling worker to print.
            try
            {
                // The query contains '?', so WaitReturn is not set by this write and the reply is
                // printed live by the receive handler.
                SerialPortWrite("AT+DTUFILTER?", true);
                if (AtCmdIsOK("OK", 2000))
                {

                    Regex myRegex;

                    // Removing spaces lets "+DTUFILTER: 1" and "+DTUFILTER:1" both match the
                    // pattern.
                    string strTemp = strComRecv.Replace(" ", "");

                    // Captures exactly one digit after the prefix. For "+DTUFILTER:1", group 1 is
                    // "1".
                    myRegex = new Regex(@"\+DTUFILTER:(\d)"); //定义正则表达式

                    Match theMatch = myRegex.Match(strTemp);
                    if (theMatch.Groups.Count == 2)
                    {
                        // The captured digit goes through MyConvert.StringToBool and then to
                        // LoadCheckBoxChecked, which sets the checkbox.
                        LoadCheckBoxChecked(dtufilter, MyConvert.StringToBool(theMatch.Groups[1].Value.ToString()));
                    }
                    else
                    {
                        strError += "\r\n 读取 dtufilter过滤来电 错误\r\n";
                    }
                }
                else
                {
                    // This branch runs when "OK" or "ERROR" did not arrive in time, or "ERROR"
                    // arrived first.
                    strError += "\r\n 读取 设备状态 错误\r\n";
                }
                // Returns true whether or not the value was read. Read failures show only through
                // strError, and false comes only from an exception.
                return true;
            }
            catch (Exception ex)
            {
                // The exception message is printed directly instead of being added to strError.
                Printf("\r\n AskDtuStatus" + ex.Message.ToString());
                return false;
            }
        }

        #endregion
    }
}
