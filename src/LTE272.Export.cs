/*
 * Exports the form's current device and channel settings to a text file the user picks.
 * OutPutParmeterFunction queues the save work on the UI thread, asks for a path and writes the
 * text that ConvertControlToString builds. ConvertControlToString first copies any edits from the
 * active editor control into chanParmArry or pFunction, then writes them out section by section.
 * Closing the form ends the whole process.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class LTE272 : Form
    {
        /// <summary>
        /// All UI work runs through BeginInvoke, so it executes on the thread that owns the form,
        /// whichever thread calls this method.
        /// </summary>
        private void OutPutParmeterFunction()
        {
            try
            {
                // BeginInvoke returns at once. Exceptions inside the queued lambda are raised on
                // the UI thread and reach only the inner catch. The outer catch sees only failures
                // to queue the call.
                this.BeginInvoke(new Action(() =>
                {
                    try
                    {
                    SaveFileDialog savefile = new SaveFileDialog();
                    // Any result other than OK, such as Cancel, writes nothing and shows the
                    // failure message.
                    if (savefile.ShowDialog() == DialogResult.OK)
                    {
                        // The same ANSI encoding as the import in ImportParmeterHandle, so the
                        // Chinese section keys round-trip.
                        File.WriteAllBytes(savefile.FileName, Encoding.Default.GetBytes(ConvertControlToString()));
                        MessageBox.Show("导出成功！");
                    }
                    else
                        MessageBox.Show("导出失败！");
                    }
                    catch (Exception ex)
                    {
                        printInfo("\r\n OutPutParmeterFunction" + ex.Message.ToString());
                    }
                }));
            }
            catch (Exception exe)
            {
                printInfo("\r\n OutPutParmeterFunction" + exe.Message.ToString());
            }
            finally
            {
                // This runs as soon as the work is queued, so isThreadAlive is already false while
                // the save dialog may still be open.
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Writes the sections ConvertStringToControl reads: booleans as 0 or 1, combo boxes as
        /// their index, and each channel's sections tagged with its 1-based number.
        /// </summary>
        private string ConvertControlToString()
        {
            // Copies unsaved edits from the visible editor into the stored model before writing.
            // Indices 0 to 3 refresh that channel's entry and 5 replaces pFunction; any other
            // index leaves both as they were.
            if (chanCtrlIndex < 4) chanParmArry[chanCtrlIndex] = chanControl.GetControl();
            else if (chanCtrlIndex == 5) pFunction = this.pUControl.GetControl();
            PublicFunctionClass1_272 p = pFunction;
            // Each line is a section key, "=", then comma-separated values and CRLF. Values are
            // written as they are, without quoting or escaping.
            string Str = "产品信息=" + p.DeviceID + "," + p.Version + "," + p.TxtIMEI + "," + p.TxtICCID + "," + p.TxtIMSI + "," + p.TxtCSQ + "\r\n";
            Str += "串口参数=" + p.comboBox_baud + "," + p.comboBox_data_len + "," + p.comboBox_parity + "," + p.comboBox_stop_bit + "," + p.packetTime + "," + p.packetLen + "\r\n";
            Str += "网络保活参数=" + p.RelinkTime + "," + p.textBox_Dsctime + "," + p.PortTime + "," + p.AckTime + "," + p.RestarTime + "\r\n";
            Str += "APN=" + p.APNpoint + "," + p.APNaccount + "," + p.APNPassword + "," + p.APNEncryptionMode + "\r\n";
            Str += "其它参数=" + p.CacheSaveMode + "," + p.ChannelProcotol + "," + p.ATReadyReport + "," + p.ConnectReport + "," + p.CboRCmdCloudEn + "\r\n";
            Str += "Lora参数=" + p.MODCGMRText + "," + p.ConveyingSpeed + "," + p.RadiatePower + "," + p.RadiateFrequency + "," + p.ReceiveFrequency + "," + p.MODWorkMode + "," + p.MLADDR + "\r\n";
            // n puts the 1-based channel number first, so channel index 0 writes lines such as
            // 工作模式=1,<workmode>,<ssl>.
            for (int i = 0; i < chanNum; i++)
            {
                ChannelParameterClass1_272 c = chanParmArry[i];
                string n = (i + 1).ToString() + ",";
                Str += "工作模式=" + n + c.workmode1 + "," + c.SSLConnect1 + "\r\n";
                // Some sections run over several lines. Here targetip1 sits alone on the next
                // line, and the MQTT, ALY and ONENET sections below split the same way, so a
                // reader must take those lines in this order.
                Str += "目标服务器参数=" + n + c.dtulinkmode1 + "," + c.targetport1 + "\r\n" + c.targetip1 + "\r\n";
                Str += "云参数=" + n + c.DtuCloudaccount1 + "," + c.DtuCloudPassword1 + "\r\n";
                Str += "MQTT连接参数=" + n + c.MqttIP1 + "\r\n" + c.MqttPort1 + "," + Convert.ToInt32(c.cleardialog1) + "," + c.mqttuserid1 + "," + c.mqttpassword1 + "," + c.ClientID1 + "," + c.CloseSubtopic1 + "," + c.Mqttheart1 + "," + Convert.ToInt32(c.Keepdialog1) + "\r\n";
                Str += "订阅参数=" + n + c.SubQos1 + "," + c.Subtxt1 + "," + c.SubQos2 + "," + c.Subtxt2 + "," + c.SubQos3 + "," + c.Subtxt3 + "," + c.SubQos4 + "," + c.Subtxt4 + "," + c.SubQos5 + "," + c.Subtxt5 + "\r\n";
                Str += "推送主题=" + n + c.pubSwitch1 + "," + c.pubtxt1 + "," + c.secondPubSwitch1 + "," + c.secondePubTopic1 + "," + c.sendTopicEn1 + "," + c.sendTopic1Split1 + "," + c.sendTopic2En1 + "," + c.sendTopic2Split1 + "\r\n";
                Str += "MQTT遗嘱参数=" + n + c.willtopic1 + "," + c.willmessage1 + "," + c.willqos1 + "," + Convert.ToInt32(c.KeepwillEn1) + "\r\n";
                Str += "阿里云直连参数=" + n + c.ALYStateModeSelected1 + "," + c.ALYProductKey1 + "," + c.ALYDeviceSecret1 + "," + c.ALYDeviceName1 + "," + c.RegionID1 + "," + c.ALYServerMode1 + "\r\n" + c.MqttIP1_1 + "\r\n" + c.MqttPort1_1 + "," + c.ALYCloseSubtopic + "\r\n";
                Str += "HTTP参数=" + n + c.HTTPMode1 + "," + c.HTTPURL1 + "," + c.HTTPHeadMode1 + "," + c.HTTPReconnectMode1 + "," + c.HTTPHeadInformation1 + "\r\n";
                Str += "注册包参数=" + n + c.registmode1 + "," + c.registcontent1 + "," + c.registdata1 + "," + Convert.ToInt32(c.registformat1) + "\r\n";
                Str += "心跳参数=" + n + c.heart1 + "," + c.hearttime1 + "," + Convert.ToInt32(c.heartformat1) + "\r\n";
                Str += "数据转换=" + n + Convert.ToInt32(c.TCPHex1) + "\r\n";
                Str += "ONENET直连参数=" + n + c.ONENETProductKey1 + "," + c.ONENETClientId1 + "," + c.ONENETUsername1 + "," + c.ONENETServerMode1 + "\r\n" + c.ONENETMqttIP1_1 + "\r\n" + c.ONENETMqttPort1_1 + "," + c.OnenetCloseSubtopic + "\r\n";
                Str += "WEBSOCKET参数=" + n + c.HTTPURL2 + "," + c.URLFormat + "\r\n";
            }
            return Str;
        }

        private void LTE272_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Environment.Exit ends the whole process, including any worker threads still running,
            // not just this form.
            Environment.Exit(0);
        }
    }
}
