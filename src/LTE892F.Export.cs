/*
 * Writes the form's current device and per-channel settings to a text file the user picks. A click
 * starts a worker thread, and the worker posts the export back to the UI thread. There,
 * ConvertControlToString first pulls the latest values from the edit controls into pFunction and
 * chanParmArry, then builds "key=value" lines, and the result is written out. The static
 * isThreadAlive flag is shared by the click handler, the worker and the string builder, and each
 * of them can clear it. Disposing the form also ends the whole process.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TALVEBEX
{
    public partial class LTE892F : System.Windows.Forms.Form
    {
        /// <summary>
        /// Starts an export unless the static flag says one is already starting. The flag is read
        /// and set on the UI thread, and the worker that clears it is kept in thdTrigger.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            if (LTE892F.isThreadAlive)
                return;
            // The flag is set before the thread starts, so a second click that arrives before the
            // worker runs returns without starting another export.
            LTE892F.isThreadAlive = true;
            thdTrigger = new Thread(new ThreadStart(OutPutParmeterFunction));
            thdTrigger.Start();
        }
        /// <summary>
        /// Runs on thdTrigger. The only work done off the UI thread is the BeginInvoke call itself;
        /// the dialog, the file and the message boxes all need the UI thread that owns the form.
        /// </summary>
        private void OutPutParmeterFunction()
        {
            try
            {
                // The whole export is posted back to the UI thread, so the worker thread returns
                // at once and its finally clears isThreadAlive before the dialog is even shown;
                // the flag only blocks clicks that land while the worker is starting. Exceptions
                // thrown inside this delegate are handled within it, not in the catch below.
                this.BeginInvoke(new Action(() =>
                {
                  try
                  {
                    // The encoded text replaces this array later, so the bytes written always
                    // match the full text, whatever its length.
                    byte[] fileChar = new byte[50000];
                    string filestr = "";
                    SaveFileDialog fileDialog1 = new SaveFileDialog();

                    // Any result other than OK, including a cancelled dialog, goes to the else
                    // branch and shows the failure message; no file is created in that case.
                    if (fileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // ".txt" is always appended to the chosen name. Typing "cfg" gives
                        // "cfg.txt", and typing "cfg.txt" gives "cfg.txt.txt".
                        filestr = fileDialog1.FileName + ".txt";
                        // FileMode.Create makes a new file or cuts an existing one to zero length,
                        // so an earlier export under the same name is fully overwritten.
                        FileStream file = new FileStream(filestr, FileMode.Create);
                        file.Seek(0, SeekOrigin.Begin);
                        // ConvertControlToString is called only after the user has confirmed a
                        // name, so the controls are read at save time. Encoding.Default is the
                        // runtime's default encoding, so the bytes of the Chinese keys depend on
                        // the platform the tool runs on.
                        fileChar = Encoding.Default.GetBytes(ConvertControlToString());
                        file.Write(fileChar, 0, fileChar.Length);
                        // Flush and Close release the file handle. If Write throws first, control
                        // jumps to the catch below and these lines do not run.
                        if (file != null)
                        {
                            file.Flush();
                            file.Close();
                        }
                        // Shown after every write. This includes a write whose text is the "OUTPUT
                        // ERROR" string returned by ConvertControlToString.
                        MessageBox.Show("导出成功！");
                    }
                    else
                        MessageBox.Show("导出失败！");
                  }
                  catch (Exception ex)
                  {
                    // Reports failures inside the posted delegate, such as a path that cannot be
                    // opened, through printInfo. These exceptions never reach the outer catch,
                    // because that catch has already finished by the time the delegate runs.
                    printInfo("\r\n OutPutParmeterFunction" + ex.Message.ToString());
                  }
                }));
            }
            catch (Exception w)
            {
                // Catches only errors raised by BeginInvoke itself, for example when the form has
                // no window handle yet. The flag is cleared here and again in finally.
                LTE892F.isThreadAlive = false;
                printInfo("\r\n OutPutParmeterFunction" + w.Message.ToString());
            }
            finally
            {
                LTE892F.isThreadAlive = false;
            }
        }

        /// <summary>
        /// Builds the whole export text. First it copies the on-screen edits into the stored
        /// parameter objects, so values the user has typed but not yet stored are still exported.
        /// </summary>
        private string ConvertControlToString()
        {
            // Only slots 0 to 3 are refreshed from chanControl. At any other index the array keeps
            // whatever it already holds.
            if (chanCtrlIndex < 4)
                chanParmArry[chanCtrlIndex] = chanControl.GetControl();
            // pFunction is overwritten with the control's current state. Every device-level line
            // below reads from this refreshed object.
            pFunction = this.pUControl.GetControl();
            try
            {
                // Device lines have the form "key=value\r\n". String members are joined with +, so
                // a null one becomes an empty value. A member called with ToString() would throw
                // if it were null and send control to the catch.
                string stroutput = "设备ID=" + pFunction.DeviceID + "\r\n";
                stroutput += "软件版本=" + pFunction.Version + "\r\n";
                stroutput += "设备IMEI=" + pFunction.TxtIMEI + "\r\n";
                stroutput += "设备ICCID=" + pFunction.TxtICCID + "\r\n";
                stroutput += "设备IMSI=" + pFunction.TxtIMSI + "\r\n";
                stroutput += "设备信号=" + pFunction.TxtCSQ + "\r\n";
                stroutput += "串口参数=" + pFunction.comboBox_baud.ToString() + "," + pFunction.comboBox_data_len.ToString() + "," + pFunction.comboBox_parity.ToString() + "," + pFunction.comboBox_stop_bit.ToString() + "," + pFunction.packetTime + "," + pFunction.packetLen + "\r\n";
                stroutput += "网络保活参数=" + pFunction.RelinkTime + "," + pFunction.textBox_Dsctime + "," + pFunction.PortTime + "," + pFunction.AckTime + "," + pFunction.RestarTime + "\r\n";
                stroutput += "APN=" + pFunction.APNpoint + "\r\n";
                stroutput += "其它参数=" + pFunction.CacheSaveMode.ToString() + "," + pFunction.ChannelProcotol.ToString() + "," + pFunction.ATReadyReport.ToString() + "," + pFunction.ConnectReport.ToString() + "," + pFunction.CboRCmdCloudEn.ToString() + "\r\n";
                stroutput += "串口2参数=" + pFunction.SerialPort2WorkMode.ToString() + "," + pFunction.SerialPort2BaudRate.ToString() + "," + pFunction.SerialProt2DataLen.ToString() + "," + pFunction.SerialPort2Parity.ToString() + "," + pFunction.SerialPort2Stopbit.ToString() + "\r\n";
                // The certificate and password texts are written as they are held, so the exported
                // file contains them in plain form.
                stroutput += "加密证书=" + pFunction.AcrtCombox.ToString() + "," + pFunction.CacrtTextbox + "," + pFunction.CertTextbox + "," + pFunction.KeyTextbox + "," + pFunction.PasswordTextbox + "\r\n";
                // Channel sections are grouped by topic. Each loop writes its lines for every
                // channel before the next topic starts. After "=", each channel line repeats the
                // 1-based channel number, so channel 1 writes
                // "通道1工作模式=1,<workmode1>,<SSLConnect1>".
                for (int i=0; i< chanNum; i++)
                {
                    stroutput += "通道" + (i + 1).ToString() + "工作模式=" + (i + 1).ToString() + "," + chanParmArry[i].workmode1.ToString() + "," + chanParmArry[i].SSLConnect1.ToString() + "\r\n";
                }
                for (int i = 0; i < chanNum; i++)
                {
                    stroutput += "通道" + (i + 1).ToString() + "备用服务器=" + (i + 1).ToString() + "," + chanParmArry[i].ReserveMode1.ToString() + "\r\n";
                }
                for (int i = 0; i < chanNum; i++)
                {
                    stroutput += "通道" + (i + 1).ToString() + "目标服务器连接类型=" + (i + 1).ToString() + "," + chanParmArry[i].dtulinkmode1.ToString() + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "目标服务器目标端口=" + (i + 1).ToString() + "," + chanParmArry[i].targetport1 + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "目标服务器目标地址=" + (i + 1).ToString() + "," + chanParmArry[i].targetip1 + "\r\n";
                }
                for (int i = 0; i < chanNum; i++)
                {
                    stroutput += "通道" + (i + 1).ToString() + "备用服务器目标端口=" + (i + 1).ToString() + "," + chanParmArry[i].ReservePort1 + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "备用服务器目标地址=" + (i + 1).ToString() + "," + chanParmArry[i].ReserveIP1 + "\r\n";
                }
                for (int i = 0; i < chanNum; i++)
                {
                    stroutput += "通道" + (i + 1).ToString() + "云参数设备ID=" + (i + 1).ToString() + "," + chanParmArry[i].DtuCloudaccount1 + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "云参数设备密码=" + (i + 1).ToString() + "," + chanParmArry[i].DtuCloudPassword1 + "\r\n";
                }
                for (int i = 0; i < chanNum; i++)
                {
                    stroutput += "通道" + (i + 1).ToString() + "MQTT目标地址=" + (i + 1).ToString() + "," + chanParmArry[i].MqttIP1 + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "MQTT目标端口=" + (i + 1).ToString() + "," + chanParmArry[i].MqttPort1 + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "MQTT设备账户=" + (i + 1).ToString() + "," + chanParmArry[i].mqttuserid1 + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "MQTT设备密码=" + (i + 1).ToString() + "," + chanParmArry[i].mqttpassword1 + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "ClientID=" + (i + 1).ToString() + "," + chanParmArry[i].ClientID1 + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "屏蔽订阅=" + (i + 1).ToString() + "," + chanParmArry[i].CloseSubtopic1.ToString() + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "MQTT心跳=" + (i + 1).ToString() + "," + chanParmArry[i].Mqttheart1 + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "保留推送=" + (i + 1).ToString() + "," + chanParmArry[i].Keepdialog1.ToString() + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "清除会话=" + (i + 1).ToString() + "," + chanParmArry[i].cleardialog1.ToString() + "\r\n";
                }
                for (int i = 0; i < chanNum; i++)
                {
                    // Five QoS and topic pairs per channel are packed into one comma-separated
                    // line. A comma inside a topic text would therefore be indistinguishable from
                    // the separators.
                    stroutput += "通道" + (i + 1).ToString() + "订阅参数=" + (i + 1).ToString() + "," + chanParmArry[i].SubQos1.ToString() + "," + chanParmArry[i].Subtxt1 + "," + chanParmArry[i].SubQos2.ToString() + "," + chanParmArry[i].Subtxt2 + "," + chanParmArry[i].SubQos3.ToString() + "," + chanParmArry[i].Subtxt3 + "," + chanParmArry[i].SubQos4.ToString() + "," + chanParmArry[i].Subtxt4 + "," + chanParmArry[i].SubQos5.ToString() + "," + chanParmArry[i].Subtxt5 + "\r\n";
                }
                for (int i = 0; i < chanNum; i++)
                {
                    // Nine fields go on one line in a fixed order: pubSwitch1, pubtxt1, the second
                    // publish switch and topic, then the enable and split value for each of the
                    // two send topics.
                    stroutput += "通道" + (i + 1).ToString() + "推送主题=" + (i + 1).ToString() + "," + chanParmArry[i].pubSwitch1.ToString() + "," + chanParmArry[i].pubtxt1 + "," + chanParmArry[i].secondPubSwitch1.ToString() + "," + chanParmArry[i].secondePubTopic1 + "," + chanParmArry[i].sendTopicEn1.ToString() + "," + chanParmArry[i].sendTopic1Split1 + "," + chanParmArry[i].sendTopic2En1.ToString() + "," + chanParmArry[i].sendTopic2Split1 + "\r\n";
                }
                for (int i = 0; i < chanNum; i++)
                {
                    stroutput += "通道" + (i + 1).ToString() + "备用MQTT目标地址=" + (i + 1).ToString() + "," + chanParmArry[i].RMqttip1 + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "备用MQTT目标端口=" + (i + 1).ToString() + "," + chanParmArry[i].RMqttPort1 + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "备用MQTT设备账户=" + (i + 1).ToString() + "," + chanParmArry[i].RMqttAccount1 + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "备用MQTT设备密码=" + (i + 1).ToString() + "," + chanParmArry[i].RMqttPassword1 + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "备用MQTTClientID=" + (i + 1).ToString() + "," + chanParmArry[i].RMqttClientId1 + "\r\n";

                }
                for (int i = 0; i < chanNum; i++)
                {
                    stroutput += "通道" + (i + 1).ToString() + "遗嘱主题=" + (i + 1).ToString() + "," + chanParmArry[i].willtopic1 + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "遗嘱信息=" + (i + 1).ToString() + "," + chanParmArry[i].willmessage1 + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "遗嘱Qos=" + (i + 1).ToString() + "," + chanParmArry[i].willqos1.ToString() + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "遗嘱保留=" + (i + 1).ToString() + "," + chanParmArry[i].KeepwillEn1.ToString() + "\r\n";
                }
                for (int i = 0; i < chanNum; i++)
                {
                    stroutput += "通道" + (i + 1).ToString() + "设备加密方式=" + (i + 1).ToString() + "," + chanParmArry[i].ALYStateModeSelected1.ToString() + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "ProductKey=" + (i + 1).ToString() + "," + chanParmArry[i].ALYProductKey1 + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "DeviceSecret=" + (i + 1).ToString() + "," + chanParmArry[i].ALYDeviceSecret1 + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "DeviceName=" + (i + 1).ToString() + "," + chanParmArry[i].ALYDeviceName1 + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "RegionID=" + (i + 1).ToString() + "," + chanParmArry[i].RegionID1 + "\r\n";
                    // This key text is the same as the one in the MQTT section but takes its value
                    // from a different member. Each channel therefore has two "屏蔽订阅" lines, and
                    // the MQTT one comes first.
                    stroutput += "通道" + (i + 1).ToString() + "屏蔽订阅=" + (i + 1).ToString() + "," + chanParmArry[i].ALYCloseSubtopic.ToString() + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "服务器类型=" + (i + 1).ToString() + "," + chanParmArry[i].ALYServerMode1.ToString() + "\r\n";

                    // The cloud address and port come from MqttIP1_1 and MqttPort1_1, not from the
                    // MqttIP1 and MqttPort1 members used in the MQTT section.
                    stroutput += "通道" + (i + 1).ToString() + "阿里云IP地址=" + (i + 1).ToString() + "," + chanParmArry[i].MqttIP1_1 + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "阿里云端口=" + (i + 1).ToString() + "," + chanParmArry[i].MqttPort1_1 + "\r\n";
                }
                for (int i = 0; i < chanNum; i++)
                {
                    stroutput += "通道" + (i + 1).ToString() + "HTTP传输模式=" + (i + 1).ToString() + "," + chanParmArry[i].HTTPMode1.ToString() + "\r\n";

                    stroutput += "通道" + (i + 1).ToString() + "HTTPURL内容=" + (i + 1).ToString() + "," + chanParmArry[i].HTTPURL1 + "\r\n";

                    stroutput += "通道" + (i + 1).ToString() + "HTTP包头模式=" + (i + 1).ToString() + "," + chanParmArry[i].HTTPHeadMode1.ToString() + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "HTTP重连模式=" + (i + 1).ToString() + "," +chanParmArry[i].HTTPReconnectMode1.ToString() + "\r\n";

                    stroutput += "通道" + (i + 1).ToString() + "HTTP请求Body=" + (i + 1).ToString() + "," + chanParmArry[i].HTTPHeadInformation1 + "\r\n";
                }
                for (int i = 0; i < chanNum; i++)
                {
                    stroutput += "通道" + (i + 1).ToString() + "注册方式=" + (i + 1).ToString() + "," + chanParmArry[i].registmode1.ToString() + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "注册内容=" + (i + 1).ToString() + "," + chanParmArry[i].registcontent1.ToString() + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "数据类型=" + (i + 1).ToString() + "," + chanParmArry[i].registformat1.ToString() + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "数据内容=" + (i + 1).ToString() + "," + chanParmArry[i].registdata1 + "\r\n";
                }
                for (int i = 0; i < chanNum; i++)
                {
                    // Packs three heartbeat values onto one line: heart1, hearttime1, then
                    // heartformat1.
                    stroutput += "通道" + (i + 1).ToString() + "心跳参数=" + (i + 1).ToString() + "," + chanParmArry[i].heart1 + "," + chanParmArry[i].hearttime1 + "," + chanParmArry[i].heartformat1.ToString() + "\r\n";
                }
                for (int i = 0; i < chanNum; i++)
                {
                    stroutput += "通道" + (i + 1).ToString() + "数据转换=" + (i + 1).ToString() + "," + chanParmArry[i].TCPHex1.ToString() + "," + chanParmArry[i].TCPModbus1.ToString() + "\r\n";
                }
                for (int i = 0; i < chanNum; i++)
                {
                    stroutput += "通道" + (i + 1).ToString() + "ONENET设备密钥=" + (i + 1).ToString() + "," + chanParmArry[i].ONENETProductKey1 + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "ONENET设备名称=" + (i + 1).ToString() + "," + chanParmArry[i].ONENETClientId1 + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "ONENET产品ID=" + (i + 1).ToString() + "," + chanParmArry[i].ONENETUsername1 + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "ONENET屏蔽订阅=" + (i + 1).ToString() + "," + chanParmArry[i].OnenetCloseSubtopic.ToString() + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "ONENET服务器类型=" + (i + 1).ToString() + "," + chanParmArry[i].ONENETServerMode1.ToString() + "\r\n";
                }
                for (int i = 0; i < chanNum; i++)
                {
                    // The WebSocket URL is read from HTTPURL2, separate from the HTTPURL1 member
                    // written in the HTTP section.
                    stroutput += "通道" + (i + 1).ToString() + "WEBSOCKETURL内容=" + (i + 1).ToString() + "," + chanParmArry[i].HTTPURL2 + "\r\n";
                    stroutput += "通道" + (i + 1).ToString() + "WEBSOCKET数据类型=" + (i + 1).ToString() + "," + chanParmArry[i].URLFormat.ToString() + "\r\n";

                }
                // chanNum sets how many channels are written. If it is larger than chanParmArry,
                // or a slot is null, the lookup throws and the catch below takes over.
                return stroutput;

            }
            catch (Exception e)
            {
                // Any exception is turned into returned text instead of being rethrown. The caller
                // cannot tell this from a normal result, so the text gets written to the file.
                return "OUTPUT ERROR " + e.Message.ToString();
            }
            finally
            {
                // Runs whether the text was built or not, clearing the export flag on the UI
                // thread once the controls have been read.
                LTE892F.isThreadAlive = false;
            }
        }
        /// <summary>
        /// Releases the designer components and the base form, then calls Environment.Exit(0).
        /// Disposing this form with either argument ends the whole process with exit code 0, along
        /// with any thread still running.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
            System.Environment.Exit(0);
        }
    }
}
