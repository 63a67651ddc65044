/*
 * Exports the device settings held by the form to a text file, and ends the process when the form
 * closes or is disposed. A click on button2 starts a worker thread guarded by the shared
 * isThreadAlive flag. The worker only posts a delegate back to the UI thread. There, a save dialog
 * picks the path and ConvertControlToString turns the object returned by GetControl into key=value
 * lines. That text is encoded, written to the chosen path with ".txt" appended, and a message box
 * reports the result.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class LTE395 : NormalFromClass
    {
        ////创建事件
        private void button2_Click(object sender, EventArgs e)
        {
            // A second click while the flag is set is ignored, so at most one export thread is
            // started at a time.
            if (isThreadAlive)//通过标识判断线程是否已运行
            {
                return;
            }
            // The flag is set before the thread starts, so a quick second click already sees it as
            // busy.
            isThreadAlive = true;//创建线程
            // The thread runs OutPutParmeterFunction, which does no file work itself and only
            // queues the export onto the form's thread.
            thdTrigger = new Thread(OutPutParmeterFunction);
            thdTrigger.Start();
        }

        /// <summary>
        /// 导出配置文件线程
        /// </summary>
        private void OutPutParmeterFunction()
        {
            // The outer try only guards the queuing of the delegate; errors thrown inside the
            // delegate are raised later on the UI thread and are handled by the inner try.
            try
            {
              
                // The dialog, the message boxes and the settings read all run inside this
                // delegate, because Windows Forms dialogs and controls must be used on the form's
                // own UI thread.
                Action SetValue = () =>
                    {
                        byte[] OutputData = new byte[50000];
                        string documentsPath = "";

                        SaveFileDialog SaveFile = new SaveFileDialog();//导出用户的配置文件
                       
                        // Any result other than OK, such as the user pressing Cancel, skips
                        // writing and shows the failure message.
                        if (SaveFile.ShowDialog() == DialogResult.OK)
                        {
                            // ".txt" is always appended to the chosen name: "cfg" becomes
                            // "cfg.txt", and "cfg.txt" becomes "cfg.txt.txt".
                            documentsPath = SaveFile.FileName + ".txt";
                            try
                            {
                            // FileMode.Create makes a new file, or truncates an existing one at
                            // that path to zero length before writing.
                            FileStream fs = new FileStream(documentsPath, FileMode.Create);
                            fs.Seek(0, SeekOrigin.Begin);
                            // The text is encoded with Encoding.Default, so the bytes of the
                            // Chinese keys depend on the runtime's default encoding; a reader of
                            // the file has to decode it the same way.
                            OutputData = System.Text.Encoding.Default.GetBytes(ConvertControlToString());
                            // The whole buffer is written in one call, from offset 0 to its full
                            // length.
                            fs.Write(OutputData, 0, OutputData.Length);

                            if (fs != null)
                            {
                                // Flush pushes the buffered bytes to the file before Close
                                // releases the handle.
                                fs.Flush(); // 刷新数据到磁盘
                                fs.Close(); // 关闭文件流
                            }


                            // Success is reported whenever no exception was thrown, including when
                            // the converter returned its error text in place of settings.
                            MessageBox.Show("导出成功！");
                            }
                            catch (Exception ex)
                            {
                                // The exception text is appended so the user sees why the file
                                // could not be created or written.
                                MessageBox.Show("导出失败！" + ex.Message);
                            }
                        }
                        else
                            MessageBox.Show("导出失败！");
                    };
                    // BeginInvoke returns right away without waiting for the dialog, so the worker
                    // thread ends almost at once.
                    this.BeginInvoke(SetValue);
            }

            catch (Exception er)
            {
                // Clearing the flag here lets a later click start a new export after a failure to
                // queue the delegate.
                isThreadAlive = false;
                printInfo("\r\n OutPutParmeterFunction" + er.Message.ToString());
            }
            finally
            {
                // The flag is cleared once the delegate is queued, not when the dialog closes, so
                // a new click can start another thread while a save dialog is still open.
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Builds the export text as lines ending in CRLF, each with a Chinese key, "=", and
        /// comma-joined values in a fixed order. Flags pass through Convert.ToInt32, so a true bool
        /// is written as 1 and a false one as 0. No quoting is added, so fields are told apart only
        /// by their position.
        /// </summary>
        private String ConvertControlToString()
        {
            // pFunction is refreshed from GetControl on every export, and all following lines read
            // from this one object.
            pFunction = GetControl();
            try
            {
                // The result is built by repeated concatenation onto an empty string.
                String ParmeterString = "";
                // Serial settings line: baud, data length, stop bit and parity, each written with
                // ToString.
                ParmeterString += "串口参数=" + pFunction.comboBox_baud.ToString() + "," + pFunction.comboBox_data_len.ToString() + "," + pFunction.comboBox_stop_bit.ToString() + "," + pFunction.comboBox_parity.ToString() + "\r\n";
                // SMS line: phone number, a numeric flag, the encoding format's ToString, and a
                // numeric data format.
                ParmeterString += "短信参数=" + pFunction.PhoneNumber + "," + Convert.ToInt32(pFunction.MessageTransprant).ToString() + "," + pFunction.MessageEcodeFormat.ToString() + "," + Convert.ToInt32(pFunction.MessageDataFormat).ToString() + "\r\n";
                    
                // Misc line: six numeric flags, then relink time, textBox_Dsctime, version and
                // device ID written as they are.
                ParmeterString += "其他信息=" + Convert.ToInt32(pFunction.GoBackDisplay).ToString() + "," + Convert.ToInt32(pFunction.RecvFrom).ToString() + "," + Convert.ToInt32(pFunction.ERRNO).ToString() + "," + Convert.ToInt32(pFunction.DataCacheEn).ToString() + "," + Convert.ToInt32(pFunction.EquipStatus).ToString() + "," + Convert.ToInt32(pFunction.NetStatus).ToString()
                    + "," + pFunction.RelinkTime + "," + pFunction.textBox_Dsctime + "," + pFunction.Version + "," + pFunction.DeviceID + "\r\n";
                // APN line: the APN name, account and password, with the password written as plain
                // text.
                ParmeterString += "APN=" + pFunction.APNpoint + "," + pFunction.APNaccount + "," + pFunction.APNPassword + "\r\n";
                    
                // The polling header line holds three values, e.g. enable true, StrFormat false,
                // PollingTime "500" gives "自定义轮询参数=1,0,500". It is followed by ten lines with no
                // key, one per slot 1 to 10, each "CrcEn,str,crc", so their order is what
                // identifies the slot.
                ParmeterString += "自定义轮询参数="+Convert.ToInt32(pFunction.ModbusEnable_bit).ToString() + "," +Convert.ToInt32(pFunction.StrFormat).ToString() + ","+ pFunction.PollingTime + "\r\n"
                    + Convert.ToInt32(pFunction.CrcEn1).ToString() + ","+ pFunction.str1 + ","+ Convert.ToInt32(pFunction.crc1).ToString() + "\r\n"
                    + Convert.ToInt32(pFunction.CrcEn2).ToString() + ","+ pFunction.str2 + ","+ Convert.ToInt32(pFunction.crc2).ToString() + "\r\n"
                    + Convert.ToInt32(pFunction.CrcEn3).ToString() + ","+ pFunction.str3 + ","+ Convert.ToInt32(pFunction.crc3).ToString() + "\r\n"
                    + Convert.ToInt32(pFunction.CrcEn4).ToString() + ","+ pFunction.str4 + ","+ Convert.ToInt32(pFunction.crc4).ToString() + "\r\n"
                    + Convert.ToInt32(pFunction.CrcEn5).ToString() + ","+ pFunction.str5 + ","+ Convert.ToInt32(pFunction.crc5).ToString() + "\r\n"
                    + Convert.ToInt32(pFunction.CrcEn6).ToString() + ","+ pFunction.str6 + ","+ Convert.ToInt32(pFunction.crc6).ToString() + "\r\n"
                    + Convert.ToInt32(pFunction.CrcEn7).ToString() + ","+ pFunction.str7 + ","+ Convert.ToInt32(pFunction.crc7).ToString() + "\r\n"
                    + Convert.ToInt32(pFunction.CrcEn8).ToString() + ","+ pFunction.str8 + ","+ Convert.ToInt32(pFunction.crc8).ToString() + "\r\n"
                    + Convert.ToInt32(pFunction.CrcEn9).ToString() + ","+ pFunction.str9 + ","+ Convert.ToInt32(pFunction.crc9).ToString() + "\r\n"
                    + Convert.ToInt32(pFunction.CrcEn10).ToString() + ","+ pFunction.str10 + ","+ Convert.ToInt32(pFunction.crc10).ToString() + "\r\n";


                // GPS line: six numeric flags, the init time, the report time, and
                // GprDataFormat.ToString.
                ParmeterString += "GPS参数=" + Convert.ToInt32(pFunction.GPS1).ToString() + "," + Convert.ToInt32(pFunction.GPS2).ToString() + "," + Convert.ToInt32(pFunction.GPS3).ToString() + "," + Convert.ToInt32(pFunction.GPS4).ToString()+ "," + Convert.ToInt32(pFunction.GpsAll).ToString() + "," + Convert.ToInt32(pFunction.GPSPort).ToString()+ "," + pFunction.GpsInitTime + "," + pFunction.GpsReportTime + "," + pFunction.GprDataFormat.ToString()+"\r\n"; 

                //通道1
                ParmeterString += "通道1工作模式=" + pFunction.workmode1.ToString() + "\r\n";
                // The target IP ends its own line, and the port and link mode go on the next line
                // with no key. A reader has to take that next line as part of this entry.
                ParmeterString += "通道1目标服务器参数=" + pFunction.targetip1 + "\r\n" + pFunction.targetport1 + "," + pFunction.dtulinkmode1.ToString() + "\r\n";
                // Register packet: mode, content type, data, and a numeric format flag.
                ParmeterString += "通道1注册包参数=" + pFunction.registmode1.ToString() + "," + pFunction.registcontent1.ToString() + "," + pFunction.registdata1 + "," + Convert.ToInt32(pFunction.registformat1).ToString() + "\r\n";
                ParmeterString += "通道1心跳参数=" + pFunction.heart1 + "," + pFunction.hearttime1 + "," + Convert.ToInt32(pFunction.heartformat1).ToString() + "\r\n";
                // Cloud line: cloud mode plus account and password in plain text.
                ParmeterString += "通道1云参数=" + pFunction.Dtucloud1.ToString() + "," + pFunction.DtuCloudaccount1 + "," + pFunction.DtuCloudPassword1 + "\r\n";
                //MQTT参数
                ParmeterString += "通道1MQTT信息=" + pFunction.MqttIP1 + "\r\n" + pFunction.MqttPort1 + "," + Convert.ToInt32(pFunction.cleardialog1).ToString() + "," + pFunction.mqttuserid1 + "," + pFunction.mqttpassword1 + "," + Convert.ToInt32(pFunction.SubEn1).ToString() + "," + pFunction.Subtxt1 + "," + pFunction.SubQos1 + "," + Convert.ToInt32(pFunction.PubEn1).ToString() + "," + pFunction.pubtxt1 + "," + pFunction.PubQos1 + "," + pFunction.ClientID1 + "," + pFunction.Mqttheart1 + "," + Convert.ToInt32(pFunction.Keepdialog1).ToString()+","+ pFunction.SSLMode1.ToString()+"\r\n";
                // Will line: topic, message, QoS and a numeric keep flag.
                ParmeterString += "通道1MQTT遗嘱=" + pFunction.willtopic1 + "," + pFunction.willmessage1 + "," + pFunction.willqos1 + "," + Convert.ToInt32(pFunction.KeepwillEn1).ToString() + "\r\n";

                // Protocol line: three numeric flags, then time, spacing, frequency, packing
                // length, packing time and receive timeout.
                ParmeterString += "通道1通信协议参数=" + Convert.ToInt32(pFunction.TCPModbus1).ToString() + "," + Convert.ToInt32(pFunction.DataConvert1).ToString()+ "," + Convert.ToInt32(pFunction.AgreementHeart1).ToString()+ "," + pFunction.AgreementTime1 + "," + pFunction.AgreementSpace1 + "," + pFunction.AgreementFrequency1 + "," + pFunction.DTUPackedLen1 + "," + pFunction.DTUPackedTime1 + "," + pFunction.RECVTIMEO1 + "\r\n";
            

                //通道2
                ParmeterString += "通道2工作模式=" + pFunction.workmode2.ToString() + "\r\n";
                // Channel 2 uses the same layout and field order as channel 1, including the IP on
                // its own line.
                ParmeterString += "通道2目标服务器参数=" + pFunction.targetip2 + "\r\n" + pFunction.targetport2 + "," + pFunction.dtulinkmode2.ToString() + "\r\n";
                ParmeterString += "通道2注册包参数=" + pFunction.registmode2.ToString() + "," + pFunction.registcontent2.ToString() + "," + pFunction.registdata2 + "," + Convert.ToInt32(pFunction.registformat2).ToString() + "\r\n";
                ParmeterString += "通道2心跳参数=" + pFunction.heart2 + "," + pFunction.hearttime2 + "," + Convert.ToInt32(pFunction.heartformat2).ToString() + "\r\n";
                ParmeterString += "通道2云参数=" + pFunction.Dtucloud2.ToString() + "," + pFunction.DtuCloudaccount2 + "," + pFunction.DtuCloudPassword2 + "\r\n";
                //MQTT参数
                ParmeterString += "通道2MQTT信息=" + pFunction.MqttIP2 + "\r\n" + pFunction.MqttPort2 + "," + Convert.ToInt32(pFunction.cleardialog2).ToString() + "," + pFunction.mqttuserid2 + "," + pFunction.mqttpassword2 + "," + Convert.ToInt32(pFunction.SubEn2).ToString() + "," + pFunction.Subtxt2 + "," + pFunction.SubQos2 + "," + Convert.ToInt32(pFunction.PubEn2).ToString() + "," + pFunction.pubtxt2 + "," + pFunction.PubQos2 + "," + pFunction.ClientID2 + "," + pFunction.Mqttheart2 + "," + Convert.ToInt32(pFunction.Keepdialog2).ToString()+ "," + pFunction.SSLMode2.ToString() + "\r\n";
                ParmeterString += "通道2MQTT遗嘱=" + pFunction.willtopic2 + "," + pFunction.willmessage2 + "," + pFunction.willqos2 + "," + Convert.ToInt32(pFunction.KeepwillEn2).ToString() + "\r\n";

                ParmeterString += "通道2通信协议参数=" + Convert.ToInt32(pFunction.TCPModbus2).ToString() + "," + Convert.ToInt32(pFunction.DataConvert2).ToString() + "," + Convert.ToInt32(pFunction.AgreementHeart2).ToString() + "," + pFunction.AgreementTime2 + "," + pFunction.AgreementSpace2 + "," + pFunction.AgreementFrequency2 + "," + pFunction.DTUPackedLen2 + "," + pFunction.DTUPackedTime2 + "," + pFunction.RECVTIMEO2 + "\r\n";
           

                //通道3
                ParmeterString += "通道3工作模式=" + pFunction.workmode3.ToString() + "\r\n";
                // Channel 3 repeats the channel 1 layout, with fields suffixed 3.
                ParmeterString += "通道3目标服务器参数=" + pFunction.targetip3 + "\r\n" + pFunction.targetport3 + "," + pFunction.dtulinkmode3.ToString() + "\r\n";
                ParmeterString += "通道3注册包参数=" + pFunction.registmode3.ToString() + "," + pFunction.registcontent3.ToString() + "," + pFunction.registdata3 + "," + Convert.ToInt32(pFunction.registformat3).ToString() + "\r\n";
                ParmeterString += "通道3心跳参数=" + pFunction.heart3 + "," + pFunction.hearttime3 + "," + Convert.ToInt32(pFunction.heartformat3).ToString() + "\r\n";
                ParmeterString += "通道3云参数=" + pFunction.Dtucloud3.ToString() + "," + pFunction.DtuCloudaccount3 + "," + pFunction.DtuCloudPassword3 + "\r\n";
                //MQTT参数
                ParmeterString += "通道3MQTT信息=" + pFunction.MqttIP3 + "\r\n" + pFunction.MqttPort3 + "," + Convert.ToInt32(pFunction.cleardialog3).ToString() + "," + pFunction.mqttuserid3 + "," + pFunction.mqttpassword3 + "," + Convert.ToInt32(pFunction.SubEn3).ToString() + "," + pFunction.Subtxt3 + "," + pFunction.SubQos3 + "," + Convert.ToInt32(pFunction.PubEn3).ToString() + "," + pFunction.pubtxt3 + "," + pFunction.PubQos3 + "," + pFunction.ClientID3 + "," + pFunction.Mqttheart3 + "," + Convert.ToInt32(pFunction.Keepdialog3).ToString() + "," + pFunction.SSLMode3.ToString() +"\r\n";
                ParmeterString += "通道3MQTT遗嘱=" + pFunction.willtopic3 + "," + pFunction.willmessage3 + "," + pFunction.willqos3 + "," + Convert.ToInt32(pFunction.KeepwillEn3).ToString() + "\r\n";

                ParmeterString += "通道3通信协议参数=" + Convert.ToInt32(pFunction.TCPModbus3).ToString() + "," + Convert.ToInt32(pFunction.DataConvert3).ToString() + "," + Convert.ToInt32(pFunction.AgreementHeart3).ToString() + "," + pFunction.AgreementTime3 + "," + pFunction.AgreementSpace3 + "," + pFunction.AgreementFrequency3 + "," + pFunction.DTUPackedLen3 + "," + pFunction.DTUPackedTime3+"," + pFunction.RECVTIMEO3 + "\r\n";
               

                //通道4
                ParmeterString += "通道4工作模式=" + pFunction.workmode4.ToString() + "\r\n";
                // Channel 4 repeats the channel 1 layout, with fields suffixed 4.
                ParmeterString += "通道4目标服务器参数=" + pFunction.targetip4 + "\r\n" + pFunction.targetport4 + "," + pFunction.dtulinkmode4.ToString() + "\r\n";
                ParmeterString += "通道4注册包参数=" + pFunction.registmode4.ToString() + "," + pFunction.registcontent4.ToString() + "," + pFunction.registdata4 + "," + Convert.ToInt32(pFunction.registformat4).ToString() + "\r\n";
                ParmeterString += "通道4心跳参数=" + pFunction.heart4 + "," + pFunction.hearttime4 + "," + Convert.ToInt32(pFunction.heartformat4).ToString() + "\r\n";
                ParmeterString += "通道4云参数=" + pFunction.Dtucloud4.ToString() + "," + pFunction.DtuCloudaccount4 + "," + pFunction.DtuCloudPassword4 + "\r\n";
                //MQTT参数
                ParmeterString += "通道4MQTT信息=" + pFunction.MqttIP4 + "\r\n" + pFunction.MqttPort4 + "," + Convert.ToInt32(pFunction.cleardialog4).ToString() + "," + pFunction.mqttuserid4 + "," + pFunction.mqttpassword4 + "," + Convert.ToInt32(pFunction.SubEn4).ToString() + "," + pFunction.Subtxt4 + "," + pFunction.SubQos4 + "," + Convert.ToInt32(pFunction.PubEn4).ToString() + "," + pFunction.pubtxt4 + "," + pFunction.PubQos4 + "," + pFunction.ClientID4 + "," + pFunction.Mqttheart4 + "," + Convert.ToInt32(pFunction.Keepdialog4).ToString() + "," + pFunction.SSLMode4.ToString() + "\r\n";
                ParmeterString += "通道4MQTT遗嘱=" + pFunction.willtopic4 + "," + pFunction.willmessage4 + "," + pFunction.willqos4 + "," + Convert.ToInt32(pFunction.KeepwillEn4).ToString() + "\r\n";

                ParmeterString += "通道4通信协议参数=" + Convert.ToInt32(pFunction.TCPModbus4).ToString() + "," + Convert.ToInt32(pFunction.DataConvert4).ToString() + "," + Convert.ToInt32(pFunction.AgreementHeart4).ToString() + "," + pFunction.AgreementTime4 + "," + pFunction.AgreementSpace4 + "," + pFunction.AgreementFrequency4 + "," + pFunction.DTUPackedLen4 +"," + pFunction.DTUPackedTime4 + "," + pFunction.RECVTIMEO4 + "\r\n";



                // Every section ends with CRLF, so the text ends with a line break.
                return ParmeterString;
            }
            catch (Exception e)
            {
                // On any exception the method returns "OUTPUT ERROR " plus the message instead of
                // throwing. The caller writes whatever string comes back, so the file then holds
                // this text and not the settings.
                return "OUTPUT ERROR "+ e.Message.ToString();
  
            }
            finally
            {
                // This finally block clears the shared export flag each time the text is built,
                // whether building succeeded or failed.
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Closing this form ends the whole process with exit code 0, including any export thread
        /// that is still running.
        /// </summary>
        private void LTE395_FormClosed(object sender, FormClosedEventArgs e)
        {
            //退出应用程序
            Environment.Exit(0);
        }
        /// <summary>
        /// Releases the designer components, then ends the process. The exit runs whether disposing
        /// is true or false, so any dispose of this form terminates the application.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose, and only when the designer
            // created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is disposed first, so Environment.Exit runs only after that call
            // returns without throwing.
            base.Dispose(disposing);
                //退出应用程序
            Environment.Exit(0);
        }
    }
}
