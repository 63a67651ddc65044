/*
 * Exports the device configuration held in pFunction to a text file the user picks. A button click
 * starts a worker thread, guarded by the shared isThreadAlive flag. That thread does no file work
 * itself: it queues the export onto the UI thread with BeginInvoke, where a save dialog is shown
 * and the text built by ConvertControlToString is written. ConvertControlToString refreshes
 * pFunction through GetControl and builds key=value groups, first the global settings and then one
 * block for each of four channels. Disposing the form also ends the whole process.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class LTE362 : NormalFromClass
    {
        /*****************************保存数据*********************/
        private void button3_Click(object sender, EventArgs e)///保存数据
        {
            // isThreadAlive is the only thing that stops a second export from starting, so a click
            // while it is true does nothing. Click handlers run on the UI thread, so the check and
            // the set that follows are not interleaved with another click.
            if (isThreadAlive) //如果线程已在运行
            {
                return;
            }
            else
            {
                isThreadAlive = true;
            }
            // The thread starts as soon as the flag is set. Its only job is to post the export
            // back to the UI thread, because WinForms dialogs and controls have to be used on the
            // thread that created them.
            thdTrigger = new Thread(OutPutParmeterFunction);
            thdTrigger.Start();
        }
        /// <summary>
        /// BeginInvoke queues the delegate and returns without waiting. The finally block below
        /// therefore clears isThreadAlive right after the post, which can be before the save dialog
        /// even appears, so the flag covers only the posting step and not the dialog or the write.
        /// </summary>
        private void OutPutParmeterFunction()
        {
            try
            {
                // The cast to Action gives the lambda a concrete delegate type, which BeginInvoke
                // needs because its parameter is the untyped Delegate.
                this.BeginInvoke((Action)(() =>
                {
                    try
                    {
                    // This 50000-byte array is replaced by the encoded export text before it is
                    // written, so its size puts no limit on how much is exported.
                    byte[] filebytes = new byte[50000];
                    string fileName = "";
                    SaveFileDialog dialog = new SaveFileDialog();  //弹出窗口               
                    if (dialog.ShowDialog() == DialogResult.OK)   
                    {
                        // .txt is always added to whatever name the dialog returns, so entering
                        // cfg gives cfg.txt and entering cfg.txt gives cfg.txt.txt.
                        fileName = dialog.FileName + ".txt";
                        // FileMode.Create makes a new file or truncates an existing one, so an
                        // earlier export at the same path is fully replaced. A new stream already
                        // starts at position zero, so the Seek does not move it.
                        FileStream fs = new FileStream(fileName, FileMode.Create);            
                        fs.Seek(0, SeekOrigin.Begin);
                        // Encoding.Default uses the platform's default encoding, so the Chinese
                        // keys are stored as bytes of that encoding, and the file has to be read
                        // back with the same encoding to be understood.
                        filebytes = Encoding.Default.GetBytes(ConvertControlToString());
                        fs.Write(filebytes, 0, filebytes.Length);
                        if (fs != null)
                        {
                            // Flush followed by Close pushes any buffered bytes to disk and then
                            // releases the file handle.
                            fs.Flush();//保存数据
                            fs.Close();//关闭流
                        }
                        // This message is shown after any completed write, including when
                        // ConvertControlToString returned its error text in place of the settings.
                        MessageBox.Show("导出成功！");
                    }
                    else
                    {
                        // Reached when the dialog is cancelled or closed without OK, and in that
                        // case no file is created.
                        MessageBox.Show("导出失败！");
                    }
                    }
                    catch (Exception ex)
                    {
                        // Errors from the dialog, from GetControl or from file access end up here
                        // and are only written through printInfo, with no message box.
                        printInfo("\r\n OutPutParmeterFunction" + ex.Message.ToString());
                    }
                }));
            }
            catch (Exception err1)
            {
                // Exceptions thrown inside the queued delegate happen later on the UI thread and
                // are caught there. Only a failure to post the delegate reaches this handler.
                isThreadAlive = false;
                printInfo("\r\n OutPutParmeterFunction"+err1.Message.ToString());
            }
            finally
            {
                // Runs on every path out of this method, whether BeginInvoke succeeded or threw.
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Each group is a Chinese key, then '=', then values joined by commas, ending with \r\n.
        /// Several groups place a host or IP value on a following line of its own, so one group can
        /// span more than one line. Values passed through Convert.ToInt32 come out as numbers, so a
        /// bool becomes 1 or 0; the others are concatenated directly or through ToString.
        /// </summary>
        private string ConvertControlToString()
        {
            // pFunction is refreshed before the try, so an exception from GetControl is not turned
            // into error text here; it goes up to the dialog delegate's catch and the file is not
            // written.
            pFunction = GetControl();
            try
            {
                /*全局变量*/
                string str = "产品信息=" + pFunction.DeviceID + "," + pFunction.Version + "\r\n";
                // Serial values are written in this order: baud, data length, stop bit, parity,
                // then packetTime and packetLen.
                str += "串口参数=" + pFunction.comboBox_baud.ToString() + "," + pFunction.comboBox_data_len.ToString() + "," + pFunction.comboBox_stop_bit.ToString() + "," + pFunction.comboBox_parity.ToString() + "," + pFunction.packetTime + "," + pFunction.packetLen + "\r\n";
                str += "网络保活参数=" + pFunction.RelinkTime + "," + pFunction.textBox_Dsctime + "," + pFunction.PortTime + "," + pFunction.AckTime + "\r\n";
                // The custom polling group spans eleven lines: PollMode,PollingTime first, then
                // ten lines of CrcEnN,strN,crcN for N from 1 to 10, with the two CRC values
                // written as 1 or 0.
                str += "自定义轮询参数=" + pFunction.PollMode.ToString() + "," + pFunction.PollingTime + "\r\n" + Convert.ToInt32(pFunction.CrcEn1).ToString() + "," + pFunction.str1 + "," + Convert.ToInt32(pFunction.crc1).ToString() + "\r\n" + Convert.ToInt32(pFunction.CrcEn2).ToString() + "," + pFunction.str2 + "," + Convert.ToInt32(pFunction.crc2).ToString() + "\r\n" + Convert.ToInt32(pFunction.CrcEn3).ToString() + "," + pFunction.str3 + "," + Convert.ToInt32(pFunction.crc3).ToString() + "\r\n" + Convert.ToInt32(pFunction.CrcEn4).ToString() + "," + pFunction.str4 + "," + Convert.ToInt32(pFunction.crc4).ToString() + "\r\n" + Convert.ToInt32(pFunction.CrcEn5).ToString() + "," + pFunction.str5 + "," + Convert.ToInt32(pFunction.crc5).ToString() + "\r\n" + Convert.ToInt32(pFunction.CrcEn6).ToString() + "," + pFunction.str6 + "," + Convert.ToInt32(pFunction.crc6).ToString() + "\r\n" + Convert.ToInt32(pFunction.CrcEn7).ToString() + "," + pFunction.str7 + "," + Convert.ToInt32(pFunction.crc7).ToString() + "\r\n" + Convert.ToInt32(pFunction.CrcEn8).ToString() + "," + pFunction.str8 + "," + Convert.ToInt32(pFunction.crc8).ToString() + "\r\n" + Convert.ToInt32(pFunction.CrcEn9).ToString() + "," + pFunction.str9 + "," + Convert.ToInt32(pFunction.crc9).ToString() + "\r\n" + Convert.ToInt32(pFunction.CrcEn10).ToString() + "," + pFunction.str10 + "," + Convert.ToInt32(pFunction.crc10).ToString() + "\r\n";/*自定义数据*/ ;
                str += "APN=" + pFunction.APNpoint + "," + pFunction.APNaccount + "," + pFunction.APNPassword + "," + pFunction.APNEncryptionMode.ToString() + "\r\n";
                str += "短信透传参数=" + pFunction.PhoneNumber + "," + pFunction.MessageTransprant.ToString() + "\r\n";
                str += "其他参数=" + pFunction.CacheSaveMode.ToString() + "," + pFunction.ChannelProcotol.ToString() + "," + pFunction.ATReadyReport.ToString() + "," + pFunction.ConnectReport.ToString() + "," + pFunction.RestarTime + "\r\n";
                // GPS0 to GPS5 go through Convert.ToInt32, while GPS6, GPS7 and GPS8 are written
                // as they are, for nine values in all.
                str += "GPS参数=" + Convert.ToInt32(pFunction.GPS0).ToString() + "," + Convert.ToInt32(pFunction.GPS1).ToString() + "," + Convert.ToInt32(pFunction.GPS2).ToString() + "," + Convert.ToInt32(pFunction.GPS3).ToString() + "," + Convert.ToInt32(pFunction.GPS4).ToString() + "," + Convert.ToInt32(pFunction.GPS5).ToString() + "," + pFunction.GPS6 + "," + pFunction.GPS7 + "," + pFunction.GPS8.ToString() + "\r\n";
                // This second-port group has five values: work mode, baud rate, data length, stop
                // bit and parity.
                str += "串口2参数=" + pFunction.SerialPort2WorkMode.ToString() + "," + pFunction.SerialPort2BaudRate.ToString() + "," + pFunction.SerialProt2DataLen.ToString() + "," + pFunction.SerialPort2Stopbit.ToString() + "," + pFunction.SerialPort2Parity.ToString() + "\r\n";


                /*通道1*/
                str += "通道1工作模式=" + pFunction.workmode1.ToString() + "\r\n";
                // Each channel block repeats the same key pattern, with the channel digit after 通道
                // and the same digit at the end of every field name.
                str += "通道1备用服务器=" + pFunction.ReserveMode1.ToString() + "\r\n";
                // Written as mode,port on the key line, with targetip1 alone on the next line, for
                // example 通道1目标服务器参数=<mode>,<port> followed by a line holding only the IP.
                str += "通道1目标服务器参数=" + pFunction.dtulinkmode1.ToString() + "," + pFunction.targetport1 + "\r\n" + pFunction.targetip1 + "\r\n";
                str += "通道1备用服务器参数=" + pFunction.ReserveLinkMode1.ToString() + "," + pFunction.ReservePort1 + "\r\n" + pFunction.ReserveIP1 + "\r\n";
                str += "通道1云参数=" + pFunction.Dtucloud1.ToString() + "," + pFunction.DtuCloudaccount1 + "," + pFunction.DtuCloudPassword1 + "\r\n";
                // The MQTT host gets a line of its own. The next line holds nine values: port,
                // cleardialog1 as 0/1, user, password, client id, SSL, CloseSubtopic1, heartbeat,
                // and Keepdialog1 as 0/1.
                str += "通道1MQTT连接参数=" + pFunction.MqttIP1 + "\r\n" + pFunction.MqttPort1 + "," + Convert.ToInt32(pFunction.cleardialog1).ToString() + "," + pFunction.mqttuserid1 + "," + pFunction.mqttpassword1 + "," + pFunction.ClientID1 + "," + pFunction.SSLConnect1.ToString() + "," + pFunction.CloseSubtopic1.ToString() + "," + pFunction.Mqttheart1 + "," + Convert.ToInt32(pFunction.Keepdialog1).ToString() + "\r\n";
                str += "通道1订阅参数=" + pFunction.subSwitch1.ToString() + "," + pFunction.SubQos1.ToString() + "," + pFunction.Subtxt1 + "\r\n";
                // Only channel 1 writes this extra-subscription group, with ExternalSubMode and
                // four topics, so the channel 2 to 4 blocks are one line shorter.
                str += "通道1附加订阅参数=" + pFunction.ExternalSubMode.ToString() + "," + pFunction.Subtxt1_1 + "," + pFunction.Subtxt1_2 + "," + pFunction.Subtxt1_3 + "," + pFunction.Subtxt1_4 + "\r\n";
                str += "通道1推送主题=" + pFunction.PubQos1.ToString() + "," + pFunction.pubSwitch1.ToString() + "," + pFunction.pubtxt1 + "," + pFunction.secondPubSwitch1.ToString() + "," + pFunction.secondePubTopic1 + "," + pFunction.sendTopicEn1.ToString() + "," + pFunction.sendTopic1Split1 + "," + pFunction.sendTopic2En1.ToString() + "," + pFunction.sendTopic2Split1 + "\r\n";
                // In channel 1 the will group comes before the backup MQTT group, while channels 2
                // to 4 write the backup MQTT group first and the will group second, so key order
                // is not the same in every channel.
                str += "通道1MQTT遗嘱参数=" + pFunction.willtopic1 + "," + pFunction.willmessage1 + "," + pFunction.willqos1.ToString() + "," + Convert.ToInt32(pFunction.KeepwillEn1).ToString() + "\r\n";
                // Backup MQTT puts the host on its own line, then eighteen values. The three
                // checkBox flags here come from checkBox5, checkBox1 and checkBox3, and every
                // other channel uses different checkBox numbers, so copying this line to another
                // channel means changing those numbers too.
                str += "通道1备用MQTT连接参数=" + pFunction.RMqttip1 + "\r\n" + pFunction.RMqttPort1 + "," + Convert.ToInt32(pFunction.checkBox5).ToString() + "," + pFunction.RMqttAccount1 + "," + pFunction.RMqttPassword1 + "," + pFunction.RMqttClientId1 + "," + pFunction.ReserveSSL1.ToString() + "," + pFunction.RWillTopic1 + "," + pFunction.RWillInformation1 + "," + pFunction.RWillQos1.ToString() + "," + Convert.ToInt32(pFunction.RKWill1).ToString() + "," + pFunction.RMqttHeart1 + "," + Convert.ToInt32(pFunction.RKeepLog1).ToString() + "," + Convert.ToInt32(pFunction.checkBox1).ToString() + "," + pFunction.RMqttSub1 + "," + pFunction.RMSubQos1.ToString() + "," + Convert.ToInt32(pFunction.checkBox3).ToString() + "," + pFunction.RMqttPub1 + "," + pFunction.RMPubQos1.ToString() + "\r\n";//备用MQTT连接参数 ;
                // This group spans two lines: six Aliyun values, then MqttIP1_1,MqttPort1_1 on the
                // next line.
                str += "通道1阿里云直连参数=" + pFunction.ALYStateModeSelected1.ToString() + "," + pFunction.ALYProductKey1 + "," + pFunction.ALYDeviceSecret1 + "," + pFunction.ALYDeviceName1 + "," + pFunction.RegionID1 + "," + pFunction.ALYServerMode1.ToString()+ "\r\n" + pFunction.MqttIP1_1 + "," + pFunction.MqttPort1_1 + "\r\n";
                str += "通道1HTTP参数=" + pFunction.HTTPMode1.ToString() + "," + pFunction.HTTPURL1 + "," + pFunction.HTTPHeadMode1.ToString() + "," + pFunction.HTTPReconnectMode1.ToString() + "," + pFunction.HTTPHeadInformation1 + "\r\n";
                // registformat1 is written as 0/1 through Convert.ToInt32, while registmode1 and
                // registcontent1 use ToString.
                str += "通道1注册包参数=" + pFunction.registmode1.ToString() + "," + pFunction.registcontent1.ToString() + "," + pFunction.registdata1 + "," + Convert.ToInt32(pFunction.registformat1).ToString() + "\r\n";
                str += "通道1心跳参数=" + pFunction.heart1 + "," + pFunction.hearttime1 + "," + Convert.ToInt32(pFunction.heartformat1).ToString() + "\r\n";
                // Two 0/1 flags, TCPHex1 and then TCPModbus1.
                str += "通道1数据转换=" + Convert.ToInt32(pFunction.TCPHex1).ToString() + "," + Convert.ToInt32(pFunction.TCPModbus1).ToString() + "\r\n";
                /*通道2*/
                str += "通道2工作模式=" + pFunction.workmode2.ToString() + "\r\n";
                str += "通道2备用服务器=" + pFunction.ReserveMode2.ToString() + "\r\n";
                str += "通道2目标服务器参数=" + pFunction.dtulinkmode2.ToString() + "," + pFunction.targetport2 + "\r\n" + pFunction.targetip2 + "\r\n";
                str += "通道2备用服务器参数=" + pFunction.ReserveLinkMode2.ToString() + "," + pFunction.ReservePort2 + "\r\n" + pFunction.ReserveIP2 + "\r\n";
                str += "通道2云参数=" + pFunction.Dtucloud2.ToString() + "," + pFunction.DtuCloudaccount2 + "," + pFunction.DtuCloudPassword2 + "\r\n";
                str += "通道2MQTT连接参数=" + pFunction.MqttIP2 + "\r\n" + pFunction.MqttPort2 + "," + Convert.ToInt32(pFunction.cleardialog2).ToString() + "," + pFunction.mqttuserid2 + "," + pFunction.mqttpassword2 + "," + pFunction.ClientID2 + "," + pFunction.SSLConnect2.ToString() + "," + pFunction.CloseSubtopic2.ToString() + "," + pFunction.Mqttheart2 + "," + Convert.ToInt32(pFunction.Keepdialog2).ToString() + "\r\n";
                str += "通道2订阅参数=" + pFunction.subSwitch2.ToString() + "," + pFunction.SubQos2.ToString() + "," + pFunction.Subtxt2 + "\r\n";
                str += "通道2推送主题=" + pFunction.PubQos2.ToString() + "," + pFunction.pubSwitch2.ToString() + "," + pFunction.pubtxt2 + "," + pFunction.secondPubSwitch2.ToString() + "," + pFunction.secondePubTopic2 + "," + pFunction.sendTopicEn2.ToString() + "," + pFunction.sendTopic1Split2 + "," + pFunction.sendTopic2En2.ToString() + "," + pFunction.sendTopic2Split2 + "\r\n";
                // Channel 2 takes its three checkBox flags from checkBox2, checkBox4 and
                // checkBox6, in that order.
                str += "通道2备用MQTT连接参数=" + pFunction.RMqttip2 + "\r\n" + pFunction.RMqttPort2 + "," + Convert.ToInt32(pFunction.checkBox2).ToString() + "," + pFunction.RMqttAccount2 + "," + pFunction.RMqttPassword2 + "," + pFunction.RMqttClientId2 + "," + pFunction.ReserveSSL2.ToString() + "," + pFunction.RWillTopic2 + "," + pFunction.RWillInformation2 + "," + pFunction.RWillQos2.ToString() + "," + Convert.ToInt32(pFunction.RKWill2).ToString() + "," + pFunction.RMqttHeart2 + "," + Convert.ToInt32(pFunction.RKeepLog2).ToString() + "," + Convert.ToInt32(pFunction.checkBox4).ToString() + "," + pFunction.RMqttSub2 + "," + pFunction.RMSubQos2.ToString() + "," + Convert.ToInt32(pFunction.checkBox6).ToString() + "," + pFunction.RMqttPub2 + "," + pFunction.RMPubQos2.ToString() + "\r\n";//备用MQTT连接参数 ;
                str += "通道2MQTT遗嘱参数=" + pFunction.willtopic2 + "," + pFunction.willmessage2 + "," + pFunction.willqos2.ToString() + "," + Convert.ToInt32(pFunction.KeepwillEn2).ToString()+ "\r\n";//MQTT遗嘱参数 ;
                str += "通道2阿里云直连参数=" + pFunction.ALYStateModeSelected2.ToString() + "," + pFunction.ALYProductKey2 + "," + pFunction.ALYDeviceSecret2 + "," + pFunction.ALYDeviceName2 + "," + pFunction.RegionID2 + "," + pFunction.ALYServerMode2.ToString()+ "\r\n" + pFunction.MqttIP2_1 + "," + pFunction.MqttPort2_1 + "\r\n";
                str += "通道2HTTP参数=" + pFunction.HTTPMode2.ToString() + "," + pFunction.HTTPURL2 + "," + pFunction.HTTPHeadMode2.ToString() + "," + pFunction.HTTPReconnectMode2.ToString() +  "," + pFunction.HTTPHeadInformation2 + "\r\n";
                str += "通道2注册包参数=" + pFunction.registmode2.ToString() + "," + pFunction.registcontent2.ToString() + "," + pFunction.registdata2 + "," + Convert.ToInt32(pFunction.registformat2).ToString() + "\r\n"; ;
                str += "通道2心跳参数=" + pFunction.heart2 + "," + pFunction.hearttime2 + "," + Convert.ToInt32(pFunction.heartformat2).ToString() + "\r\n"; ;
                str += "通道2数据转换=" + Convert.ToInt32(pFunction.TCPHex2).ToString() + "," + Convert.ToInt32(pFunction.TCPModbus2).ToString() + "\r\n"; ;
                /*通道3*/
                str += "通道3工作模式=" + pFunction.workmode3.ToString() + "\r\n";
                str += "通道3备用服务器=" + pFunction.ReserveMode3.ToString() + "\r\n";
                str += "通道3目标服务器参数=" + pFunction.dtulinkmode3.ToString() + "," + pFunction.targetport3 + "\r\n" + pFunction.targetip3 + "\r\n";
                str += "通道3备用服务器参数=" + pFunction.ReserveLinkMode3.ToString() + "," + pFunction.ReservePort3 + "\r\n" + pFunction.ReserveIP3 + "\r\n";
                str += "通道3云参数=" + pFunction.Dtucloud3.ToString() + "," + pFunction.DtuCloudaccount3 + "," + pFunction.DtuCloudPassword3 + "\r\n";
                str += "通道3MQTT连接参数=" + pFunction.MqttIP3 + "\r\n" + pFunction.MqttPort3 + "," + Convert.ToInt32(pFunction.cleardialog3).ToString() + "," + pFunction.mqttuserid3 + "," + pFunction.mqttpassword3 + "," + pFunction.ClientID3 + "," + pFunction.SSLConnect3.ToString() + "," + pFunction.CloseSubtopic3.ToString() + "," + pFunction.Mqttheart3 + "," + Convert.ToInt32(pFunction.Keepdialog3).ToString() + "\r\n";
                str += "通道3订阅参数=" + pFunction.subSwitch3.ToString() + "," + pFunction.SubQos3.ToString() + "," + pFunction.Subtxt3 + "\r\n";
                str += "通道3推送主题=" + pFunction.PubQos3.ToString() + "," + pFunction.pubSwitch3.ToString() + "," + pFunction.pubtxt3 + "," + pFunction.secondPubSwitch3.ToString() + "," + pFunction.secondePubTopic3 + "," + pFunction.sendTopicEn3.ToString() + "," + pFunction.sendTopic1Split3 + "," + pFunction.sendTopic2En3.ToString() + "," + pFunction.sendTopic2Split3 + "\r\n";
                // Channel 3 takes its three checkBox flags from checkBox7, checkBox8 and
                // checkBox9, in that order.
                str += "通道3备用MQTT连接参数=" + pFunction.RMqttip3 + "\r\n" + pFunction.RMqttPort3 + "," + Convert.ToInt32(pFunction.checkBox7).ToString() + "," + pFunction.RMqttAccount3 + "," + pFunction.RMqttPassword3 + "," + pFunction.RMqttClientId3 + "," + pFunction.ReserveSSL3.ToString() + "," + pFunction.RWillTopic3 + "," + pFunction.RWillInformation3 + "," + pFunction.RWillQos3.ToString() + "," + Convert.ToInt32(pFunction.RKWill3).ToString() + "," + pFunction.RMqttHeart3 + "," + Convert.ToInt32(pFunction.RKeepLog3).ToString() + "," + Convert.ToInt32(pFunction.checkBox8).ToString() + "," + pFunction.RMqttSub3 + "," + pFunction.RMSubQos3.ToString() + "," + Convert.ToInt32(pFunction.checkBox9).ToString() + "," + pFunction.RMqttPub3 + "," + pFunction.RMPubQos3.ToString() + "\r\n";//备用MQTT连接参数 ;
                str += "通道3MQTT遗嘱参数=" + pFunction.willtopic3 + "," + pFunction.willmessage3 + "," + pFunction.willqos3.ToString() + "," + Convert.ToInt32(pFunction.KeepwillEn3).ToString()+ "\r\n";//MQTT遗嘱参数 ;
                str += "通道3阿里云直连参数=" + pFunction.ALYStateModeSelected3.ToString() + "," + pFunction.ALYProductKey3 + "," + pFunction.ALYDeviceSecret3 + "," + pFunction.ALYDeviceName3 + "," + pFunction.RegionID3 + "," + pFunction.ALYServerMode3.ToString() + "\r\n" + pFunction.MqttIP3_1 + "," + pFunction.MqttPort3_1 + "\r\n";
                str += "通道3HTTP参数=" + pFunction.HTTPMode3.ToString() + "," + pFunction.HTTPURL3 + "," + pFunction.HTTPHeadMode3.ToString() + "," + pFunction.HTTPReconnectMode3.ToString() + "," + pFunction.HTTPHeadInformation3 + "\r\n";
                str += "通道3注册包参数=" + pFunction.registmode3.ToString() + "," + pFunction.registcontent3.ToString() + "," + pFunction.registdata3 + "," + Convert.ToInt32(pFunction.registformat3).ToString() + "\r\n"; ;
                str += "通道3心跳参数=" + pFunction.heart3 + "," + pFunction.hearttime3 + "," + Convert.ToInt32(pFunction.heartformat3).ToString() + "\r\n"; ;
                str += "通道3数据转换=" + Convert.ToInt32(pFunction.TCPHex3).ToString() + "," + Convert.ToInt32(pFunction.TCPModbus3).ToString() + "\r\n"; ;
                /*通道4*/
                str += "通道4工作模式=" + pFunction.workmode4.ToString() + "\r\n";
                str += "通道4备用服务器=" + pFunction.ReserveMode4.ToString() + "\r\n";
                str += "通道4目标服务器参数=" + pFunction.dtulinkmode4.ToString() + "," + pFunction.targetport4 + "\r\n" + pFunction.targetip4 + "\r\n";
                str += "通道4备用服务器参数=" + pFunction.ReserveLinkMode4.ToString() + "," + pFunction.ReservePort4 + "\r\n" + pFunction.ReserveIP4 + "\r\n";
                str += "通道4云参数=" + pFunction.Dtucloud4.ToString() + "," + pFunction.DtuCloudaccount4 + "," + pFunction.DtuCloudPassword4 + "\r\n";
                str += "通道4MQTT连接参数=" + pFunction.MqttIP4 + "\r\n" + pFunction.MqttPort4 + "," + Convert.ToInt32(pFunction.cleardialog4).ToString() + "," + pFunction.mqttuserid4 + "," + pFunction.mqttpassword4 + "," + pFunction.ClientID4 + "," + pFunction.SSLConnect4.ToString() + "," + pFunction.CloseSubtopic4.ToString() + "," + pFunction.Mqttheart4 + "," + Convert.ToInt32(pFunction.Keepdialog4).ToString() + "\r\n";
                str += "通道4订阅参数=" + pFunction.subSwitch4.ToString() + "," + pFunction.SubQos4.ToString() + "," + pFunction.Subtxt4 + "\r\n";
                str += "通道4推送主题=" + pFunction.PubQos4.ToString() + "," + pFunction.pubSwitch4.ToString() + "," + pFunction.pubtxt4 + "," + pFunction.secondPubSwitch4.ToString() + "," + pFunction.secondePubTopic4 + "," + pFunction.sendTopicEn4.ToString() + "," + pFunction.sendTopic1Split4 + "," + pFunction.sendTopic2En4.ToString() + "," + pFunction.sendTopic2Split4 + "\r\n";
                // Channel 4 takes its three checkBox flags from checkBox10, checkBox11 and
                // checkBox12, in that order.
                str += "通道4备用MQTT连接参数=" + pFunction.RMqttip4 + "\r\n" + pFunction.RMqttPort4 + "," + Convert.ToInt32(pFunction.checkBox10).ToString() + "," + pFunction.RMqttAccount4 + "," + pFunction.RMqttPassword4 + "," + pFunction.RMqttClientId4 + "," + pFunction.ReserveSSL4.ToString() + "," + pFunction.RWillTopic4 + "," + pFunction.RWillInformation4 + "," + pFunction.RWillQos4.ToString() + "," + Convert.ToInt32(pFunction.RKWill4).ToString() + "," + pFunction.RMqttHeart4 + "," + Convert.ToInt32(pFunction.RKeepLog4).ToString() + "," + Convert.ToInt32(pFunction.checkBox11).ToString() + "," + pFunction.RMqttSub4 + "," + pFunction.RMSubQos4.ToString() + "," + Convert.ToInt32(pFunction.checkBox12).ToString() + "," + pFunction.RMqttPub4 + "," + pFunction.RMPubQos4.ToString() + "\r\n";//备用MQTT连接参数 ;
                str += "通道4MQTT遗嘱参数=" + pFunction.willtopic4 + "," + pFunction.willmessage4 + "," + pFunction.willqos4.ToString() + "," + Convert.ToInt32(pFunction.KeepwillEn4).ToString() + "\r\n";//MQTT遗嘱参数 ;
                str += "通道4阿里云直连参数=" + pFunction.ALYStateModeSelected4.ToString() + "," + pFunction.ALYProductKey4 + "," + pFunction.ALYDeviceSecret4 + "," + pFunction.ALYDeviceName4 + "," + pFunction.RegionID4 + "," + pFunction.ALYServerMode4.ToString() + "\r\n" + pFunction.MqttIP4_1 + "," + pFunction.MqttPort4_1 + "\r\n";
                str += "通道4HTTP参数=" + pFunction.HTTPMode4.ToString() + "," + pFunction.HTTPURL4 + "," + pFunction.HTTPHeadMode4.ToString() + "," + pFunction.HTTPReconnectMode4.ToString() + "," + pFunction.HTTPHeadInformation4 + "\r\n";
                str += "通道4注册包参数=" + pFunction.registmode4.ToString() + "," + pFunction.registcontent4.ToString() + "," + pFunction.registdata4 + "," + Convert.ToInt32(pFunction.registformat4).ToString() + "\r\n"; ;
                str += "通道4心跳参数=" + pFunction.heart4 + "," + pFunction.hearttime4 + "," + Convert.ToInt32(pFunction.heartformat4).ToString() + "\r\n"; ;
                str += "通道4数据转换=" + Convert.ToInt32(pFunction.TCPHex4).ToString() + "," + Convert.ToInt32(pFunction.TCPModbus4).ToString() + "\r\n"; ;
                // The dialog delegate encodes this text and writes it as it is.
                return str;
            }
            catch (Exception err0)
            {
                // Any exception while reading pFunction fields gives back OUTPUT ERROR plus the
                // message instead of throwing. The caller cannot tell this apart from settings
                // text, so it writes it to the file and shows the success message.
                return "OUTPUT ERROR "+ err0.Message.ToString();
            }
            finally
            {
                // Also clears the shared export flag, on success and on failure, as the last step
                // of building the text.
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Disposes the designer components and the base form, then Environment.Exit(0) ends the
        /// process with exit code 0. Disposing this form therefore shuts down the whole
        /// application, whatever the value of disposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            Environment.Exit(0);
        }
    }
}
