/*
 * Exports the device's current configuration from the form to a text file. A click on the export
 * label starts a worker thread, and that thread only posts a delegate back to the UI thread. The
 * delegate asks for a file name, builds the text through ConvertControlToString and writes it to
 * disk. ConvertControlToString first refreshes the cached function and channel parameters from
 * their controls, then emits key=value lines, basic settings first and then channel settings
 * grouped by kind. The shared isThreadAlive flag makes a click return early while it is set, and
 * closing or disposing the form ends the whole process.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;


namespace TALVEBEX
{
    public partial class LTE363 : Form
    {
        /// <summary>
        /// Returns at once while isThreadAlive is set. Otherwise it sets the flag and hands the
        /// work to a new thread running OutPutParmeterFunction, so the click handler itself returns
        /// immediately.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)//导出按键
        {
            if (isThreadAlive == true)
            {
                return;
            }
            isThreadAlive = true;
            // thdTrigger is overwritten on each accepted click, so it holds only the most recent
            // export thread.
            thdTrigger = new System.Threading.Thread(this.OutPutParmeterFunction);
            thdTrigger.Start();
        }
        

        /// <summary>
        /// Runs on the worker thread but does no export work itself. BeginInvoke queues the dialog
        /// and the file writing on the UI thread, where SaveFileDialog and MessageBox have to run.
        /// BeginInvoke returns without waiting, so the finally block clears isThreadAlive as soon
        /// as the delegate is queued, not when the dialog closes.
        /// </summary>
        private void OutPutParmeterFunction()//导出按键
        {
            try
            {
                BeginInvoke(new Action(delegate
             {
                 try
                 {
                 // The 50000-byte buffer is replaced by the array GetBytes returns, so the number
                 // of bytes written always equals the length of the encoded text.
                 Byte[] writebuff = new Byte[50000];
                 String sFilename = "";
                 SaveFileDialog openFileDialog = new SaveFileDialog();
                 if (openFileDialog.ShowDialog() == DialogResult.OK)
                 {
                     // The chosen name always gets .txt appended, even if it already has that
                     // extension. For example, typing cfg.txt in the dialog writes a file named
                     // cfg.txt.txt.
                     sFilename = openFileDialog.FileName + ".txt";
                     // FileMode.Create truncates an existing file of that name, so the seek to 0
                     // that follows starts at the beginning of an empty stream either way.
                     System.IO.FileStream sFile = new System.IO.FileStream(sFilename, System.IO.FileMode.Create);
                     sFile.Seek(0, System.IO.SeekOrigin.Begin);
                     // Encoding.Default is the system ANSI code page on .NET Framework and UTF-8
                     // on .NET Core and later, so the bytes for the Chinese keys depend on where
                     // the tool runs. If ConvertControlToString fails, it returns an error string,
                     // which is written here like normal content and is still followed by the
                     // success message box.
                     writebuff = System.Text.Encoding.Default.GetBytes(ConvertControlToString());
                     sFile.Write(writebuff, 0, writebuff.Length);
                     // Flush and Close are reached only if Write returns. An exception from Write
                     // skips them and goes straight to the catch below.
                     if (sFile != null)
                     {
                         sFile.Flush();
                         sFile.Close();
                     }
                     MessageBox.Show("导出成功！");
                 }
                 else
                     MessageBox.Show("导出失败！");
                 }
                 catch (Exception uiEx)
                 {
                     // Errors from the dialog, file creation or writing are reported through
                     // printInfo, prefixed with the method name, rather than shown in a message
                     // box.
                     printInfo("\r\n OutPutParmeterFunction" + uiEx.Message.ToString());
                 }

             }));
            }
            catch (Exception ex)
            {
                // Only an exception from posting the delegate lands here. Exceptions inside the
                // delegate are caught by its own try.
                isThreadAlive = false;
                printInfo("\r\n OutPutParmeterFunction" + ex.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }


        /// <summary>
        /// Builds the export text as CRLF-terminated key=value lines, and values with several
        /// fields are comma-joined after the key. Channel lines carry the channel number twice,
        /// once in the key and again as the first value. Each group loops over all chanNum channels
        /// before the next group starts, so the output is ordered by setting rather than by
        /// channel. Any exception while building returns an error text instead of throwing.
        /// </summary>
        private string ConvertControlToString()
        {
            //到BTN_SEND所在页面执行一次，获得实际显示数据,处理bug
            if (chanCtrlIndex < 4)
                chanParmArry[chanCtrlIndex] = chanControl.GetControl();
            // pFunction is refreshed from pUControl in the same way, so the basic settings below
            // come from the control's current state rather than an earlier copy.
            pFunction = this.pUControl.GetControl();
            try
            {
                // Device identity lines come first, one field per line, before any multi-field
                // setting.
                String param_string = "设备ID=" + pFunction.DeviceID + "\r\n";
                param_string += "软件版本=" + pFunction.Version + "\r\n";
                param_string += "设备IMEI=" + pFunction.TxtIMEI + "\r\n";
                param_string += "设备ICCID=" + pFunction.TxtICCID + "\r\n";
                param_string += "设备IMSI=" + pFunction.TxtIMSI + "\r\n";
                param_string += "设备信号=" + pFunction.TxtCSQ + "\r\n";


                //**************基本参数*************//
                param_string += "串口参数=" + pFunction.comboBox_baud.ToString() + "," + pFunction.comboBox_data_len.ToString() + "," + pFunction.comboBox_parity.ToString() + "," + pFunction.comboBox_stop_bit.ToString() + "," + pFunction.packetTime + "," + pFunction.packetLen + "\r\n";

                // This line and the other basic lines pack several fields into one value. Anything
                // reading the file must split on commas in exactly this order, so adding or
                // reordering a field here changes the format.
                param_string += "网络保活参数=" + pFunction.RelinkTime + "," + pFunction.textBox_Dsctime + "," + pFunction.PortTime + "," + pFunction.AckTime + "," + pFunction.RestarTime + "\r\n";

                param_string += "APN=" + pFunction.APNpoint + "," + pFunction.APNaccount + "," + pFunction.APNPassword + "," + pFunction.APNEncryptionMode.ToString() + "\r\n";

                param_string += "短信透传参数=" + pFunction.PhoneNumber + "," + pFunction.MessageTransprant.ToString() + "\r\n";

                param_string += "其它参数=" + pFunction.CacheSaveMode.ToString() + "," + pFunction.ChannelProcotol.ToString() + "," + pFunction.ATReadyReport.ToString() + "," + pFunction.ConnectReport.ToString() + "," + pFunction.CboRCmdCloudEn.ToString() + "\r\n";

                // GPS0 to GPS5 pass through Convert.ToInt32 and are written as integers, while
                // GPS6, GPS7 and GPS8 are written in their own string form.
                param_string += "GPS参数=" + Convert.ToInt32(pFunction.GPS0).ToString() + "," + Convert.ToInt32(pFunction.GPS1).ToString() + "," + Convert.ToInt32(pFunction.GPS2).ToString() + "," + Convert.ToInt32(pFunction.GPS3).ToString() + "," + Convert.ToInt32(pFunction.GPS4).ToString() + "," + Convert.ToInt32(pFunction.GPS5).ToString() + "," + pFunction.GPS6 + "," + pFunction.GPS7 + "," + pFunction.GPS8.ToString() + "\r\n";

                param_string += "串口2参数=" + pFunction.SerialPort2WorkMode.ToString() + "," + pFunction.SerialPort2BaudRate.ToString() + "," + pFunction.SerialProt2DataLen.ToString() + "," + pFunction.SerialPort2Parity.ToString() + "," + pFunction.SerialPort2Stopbit.ToString() + "\r\n";

                // The certificate line joins a combo selection with four text fields, each written
                // as it stands.
                param_string += "加密证书=" + pFunction.AcrtCombox.ToString() + "," + pFunction.CacrtTextbox + "," + pFunction.CertTextbox + "," + pFunction.KeyTextbox + "," + pFunction.PasswordTextbox + "\r\n";

                //**************通道参数*************//
                for (int i = 0; i < chanNum; i++)
                {
                    // Example with chanNum 2: this loop writes 通道1工作模式=1,... and then
                    // 通道2工作模式=2,..., each followed by that channel's work mode and SSL setting.
                    // chanParmArry must hold at least chanNum entries, or the indexing throws and
                    // the whole export becomes the error text.
                    param_string += "通道" + (i + 1).ToString() + "工作模式=" + (i + 1).ToString() + "," + chanParmArry[i].workmode1.ToString() + "," + chanParmArry[i].SSLConnect1.ToString() + "\r\n";
                }

                for (int i = 0; i < chanNum; i++)
                {
                    param_string += "通道" + (i + 1).ToString() + "备用服务器=" + (i + 1).ToString() + "," + chanParmArry[i].ReserveMode1.ToString() + "\r\n";
                }
                //目标服务器
                for (int i = 0; i < chanNum; i++)
                {
                    // This group writes three lines per channel. With chanNum 2 it yields six
                    // lines: type, port and address for channel 1, then the same three for channel
                    // 2.
                    param_string += "通道" + (i + 1).ToString() + "目标服务器连接类型=" + (i + 1).ToString() + "," + chanParmArry[i].dtulinkmode1.ToString() + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "目标服务器目标端口=" + (i + 1).ToString() + "," + chanParmArry[i].targetport1 + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "目标服务器目标地址=" + (i + 1).ToString() + "," + chanParmArry[i].targetip1 + "\r\n";
                }
                for (int i = 0; i < chanNum; i++)
                {
                    param_string += "通道" + (i + 1).ToString() + "备用服务器目标端口=" + (i + 1).ToString() + "," + chanParmArry[i].ReservePort1 + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "备用服务器目标地址=" + (i + 1).ToString() + "," + chanParmArry[i].ReserveIP1 + "\r\n";
                }
                for (int i = 0; i < chanNum; i++)
                {
                    param_string += "通道" + (i + 1).ToString() + "云参数设备ID=" + (i + 1).ToString() + "," + chanParmArry[i].DtuCloudaccount1 + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "云参数设备密码=" + (i + 1).ToString() + "," + chanParmArry[i].DtuCloudPassword1 + "\r\n";
                }

                //MQTT
                for (int i = 0; i < chanNum; i++)
                {
                    // The MQTT group writes nine lines per channel, more than any other group, so
                    // it grows fastest as chanNum rises.
                    param_string += "通道" + (i + 1).ToString() + "MQTT目标地址=" + (i + 1).ToString() + "," + chanParmArry[i].MqttIP1 + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "MQTT目标端口=" + (i + 1).ToString() + "," + chanParmArry[i].MqttPort1 + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "MQTT设备账户=" + (i + 1).ToString() + "," + chanParmArry[i].mqttuserid1 + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "MQTT设备密码=" + (i + 1).ToString() + "," + chanParmArry[i].mqttpassword1 + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "ClientID=" + (i + 1).ToString() + "," + chanParmArry[i].ClientID1 + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "屏蔽订阅=" + (i + 1).ToString() + "," + chanParmArry[i].CloseSubtopic1.ToString() + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "MQTT心跳=" + (i + 1).ToString() + "," + chanParmArry[i].Mqttheart1 + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "保留推送=" + (i + 1).ToString() + "," + chanParmArry[i].Keepdialog1.ToString() + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "清除会话=" + (i + 1).ToString() + "," + chanParmArry[i].cleardialog1.ToString() + "\r\n";
                }
                //订阅参数
                for (int i = 0; i < chanNum; i++)
                {

                    // Five QoS and topic pairs go into a single line, alternating a QoS value and
                    // then its topic text.
                    param_string += "通道" + (i + 1).ToString() + "订阅参数=" + (i + 1).ToString() + "," + chanParmArry[i].SubQos1.ToString() + "," + chanParmArry[i].Subtxt1 + "," + chanParmArry[i].SubQos2.ToString() + "," + chanParmArry[i].Subtxt2 + "," + chanParmArry[i].SubQos3.ToString() + "," + chanParmArry[i].Subtxt3 + "," + chanParmArry[i].SubQos4.ToString() + "," + chanParmArry[i].Subtxt4 + "," + chanParmArry[i].SubQos5.ToString() + "," + chanParmArry[i].Subtxt5 + "\r\n";
                }
                //推送主题
                for (int i = 0; i < chanNum; i++)
                {

                    // Push settings alternate a switch and its topic text, and the line ends with
                    // two pairs of an enable flag and its matching split field.
                    param_string += "通道" + (i + 1).ToString() + "推送主题=" + (i + 1).ToString() + "," + chanParmArry[i].pubSwitch1.ToString() + "," + chanParmArry[i].pubtxt1 + "," + chanParmArry[i].secondPubSwitch1.ToString() + "," + chanParmArry[i].secondePubTopic1 + "," + chanParmArry[i].sendTopicEn1.ToString() + "," + chanParmArry[i].sendTopic1Split1 + "," + chanParmArry[i].sendTopic2En1.ToString() + "," + chanParmArry[i].sendTopic2Split1 + "\r\n";
                }
                //备用MQTT
                for (int i = 0; i < chanNum; i++)
                {
                    param_string += "通道" + (i + 1).ToString() + "备用MQTT目标地址=" + (i + 1).ToString() + "," + chanParmArry[i].RMqttip1 + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "备用MQTT目标端口=" + (i + 1).ToString() + "," + chanParmArry[i].RMqttPort1 + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "备用MQTT设备账户=" + (i + 1).ToString() + "," + chanParmArry[i].RMqttAccount1 + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "备用MQTT设备密码=" + (i + 1).ToString() + "," + chanParmArry[i].RMqttPassword1 + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "备用MQTTClientID=" + (i + 1).ToString() + "," + chanParmArry[i].RMqttClientId1 + "\r\n";
                }
                //遗嘱
                for (int i = 0; i < chanNum; i++)
                {
                    param_string += "通道" + (i + 1).ToString() + "遗嘱主题=" + (i + 1).ToString() + "," + chanParmArry[i].willtopic1 + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "遗嘱信息=" + (i + 1).ToString() + "," + chanParmArry[i].willmessage1 + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "遗嘱Qos=" + (i + 1).ToString() + "," + chanParmArry[i].willqos1.ToString() + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "遗嘱保留=" + (i + 1).ToString() + "," + chanParmArry[i].KeepwillEn1.ToString() + "\r\n";
                }

                //阿里
                for (int i = 0; i < chanNum; i++)
                {
                    param_string += "通道" + (i + 1).ToString() + "设备加密方式=" + (i + 1).ToString() + "," + chanParmArry[i].ALYStateModeSelected1.ToString() + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "ProductKey=" + (i + 1).ToString() + "," + chanParmArry[i].ALYProductKey1 + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "DeviceSecret=" + (i + 1).ToString() + "," + chanParmArry[i].ALYDeviceSecret1 + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "DeviceName=" + (i + 1).ToString() + "," + chanParmArry[i].ALYDeviceName1 + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "RegionID=" + (i + 1).ToString() + "," + chanParmArry[i].RegionID1 + "\r\n";
                    // This key is the same as one written in the MQTT group, so each channel has
                    // two 屏蔽订阅 lines that can be told apart only by their position in the file.
                    // The value comes from ALYCloseSubtopic, which has no channel suffix in its
                    // name but is still read from chanParmArry[i].
                    param_string += "通道" + (i + 1).ToString() + "屏蔽订阅=" + (i + 1).ToString() + "," + chanParmArry[i].ALYCloseSubtopic.ToString() + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "服务器类型=" + (i + 1).ToString() + "," + chanParmArry[i].ALYServerMode1.ToString() + "\r\n";
                    // The address and port in this group come from MqttIP1_1 and MqttPort1_1,
                    // which are separate from the MqttIP1 and MqttPort1 written in the MQTT group.
                    param_string += "通道" + (i + 1).ToString() + "阿里云IP地址=" + (i + 1).ToString() + "," + chanParmArry[i].MqttIP1_1 + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "阿里云端口=" + (i + 1).ToString() + "," + chanParmArry[i].MqttPort1_1 + "\r\n";
                }
                //HTTP
                for (int i = 0; i < chanNum; i++)
                {
                    param_string += "通道" + (i + 1).ToString() + "HTTP传输模式=" + (i + 1).ToString() + "," + chanParmArry[i].HTTPMode1.ToString() + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "HTTPURL内容=" + (i + 1).ToString() + "," + chanParmArry[i].HTTPURL1 + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "HTTP包头模式=" + (i + 1).ToString() + "," + chanParmArry[i].HTTPHeadMode1.ToString() + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "HTTP重连模式=" + (i + 1).ToString() + "," + chanParmArry[i].HTTPReconnectMode1.ToString() + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "HTTP请求Body=" + (i + 1).ToString() + "," + chanParmArry[i].HTTPHeadInformation1 + "\r\n";
                }
                //注册
                for (int i = 0; i < chanNum; i++)
                {
                    param_string += "通道" + (i + 1).ToString() + "注册方式=" + (i + 1).ToString() + "," + chanParmArry[i].registmode1.ToString() + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "注册内容=" + (i + 1).ToString() + "," + chanParmArry[i].registcontent1.ToString() + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "数据类型=" + (i + 1).ToString() + "," + chanParmArry[i].registformat1.ToString() + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "数据内容=" + (i + 1).ToString() + "," + chanParmArry[i].registdata1 + "\r\n";
                }
                //心跳包
                for (int i = 0; i < chanNum; i++)
                {
                    // Heart content, interval and format share one line, in that order.
                    param_string += "通道" + (i + 1).ToString() + "心跳参数=" + (i + 1).ToString() + "," + chanParmArry[i].heart1 + "," + chanParmArry[i].hearttime1 + "," + chanParmArry[i].heartformat1.ToString() + "\r\n";
                }
                //数据转换
                for (int i = 0; i < chanNum; i++)
                {
                    param_string += "通道" + (i + 1).ToString() + "数据转换=" + (i + 1).ToString() + "," + chanParmArry[i].TCPHex1.ToString() + "," + chanParmArry[i].TCPModbus1.ToString() + "\r\n";
                }
                //三元组
                for (int i = 0; i < chanNum; i++)
                {
                    param_string += "通道" + (i + 1).ToString() + "ONENET设备密钥=" + (i + 1).ToString() + "," + chanParmArry[i].ONENETProductKey1 + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "ONENET设备名称=" + (i + 1).ToString() + "," + chanParmArry[i].ONENETClientId1 + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "ONENET产品ID=" + (i + 1).ToString() + "," + chanParmArry[i].ONENETUsername1 + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "ONENET屏蔽订阅=" + (i + 1).ToString() + "," + chanParmArry[i].OnenetCloseSubtopic.ToString() + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "ONENET服务器类型=" + (i + 1).ToString() + "," + chanParmArry[i].ONENETServerMode1.ToString() + "\r\n";
                }
                //WEBSOCKET
                for (int i = 0; i < chanNum; i++)
                {
                    // The WebSocket URL is read from HTTPURL2, which is separate from the HTTPURL1
                    // written in the HTTP group.
                    param_string += "通道" + (i + 1).ToString() + "WEBSOCKETURL内容=" + (i + 1).ToString() + "," + chanParmArry[i].HTTPURL2 + "\r\n";
                    param_string += "通道" + (i + 1).ToString() + "WEBSOCKET数据类型=" + (i + 1).ToString() + "," + chanParmArry[i].URLFormat.ToString() + "\r\n";
                }
                return param_string;
            }
            catch (Exception ex)
            {
                // This message replaces the whole text, so a failure partway through discards
                // every line already built.
                return "OUTPUT ERROR " + ex.Message.ToString();
            }
            finally
            {
                // This finally block also clears isThreadAlive, whether the text was built or an
                // error string was returned.
                isThreadAlive = false;
            }

        }

        /// <summary>
        /// Closing the form ends the process with exit code 0 through Environment.Exit, so no
        /// remaining foreground thread keeps the application alive.
        /// </summary>
        private void LTE363_FormClosed(object sender, FormClosedEventArgs e)
        {
            Environment.Exit(0);
        }


        /// <summary>
        /// Releases the designer components, lets the base Form dispose, and then terminates the
        /// process. Environment.Exit runs whether disposing is true or false, so any disposal of
        /// this form, including one started by the finalizer, ends the application.
        /// </summary>
        protected override void Dispose(Boolean disposing)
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
