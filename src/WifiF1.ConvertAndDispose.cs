/*
 * Turns the form's current settings into a multi-line "key=values" text configuration, and ends
 * the process when the form is closed or disposed. ConvertControlToString first refreshes the
 * shared pFunction snapshot through GetControl, then reads it section by section. Each section
 * ends in "\r\n", and some sections spread their values over several lines. A failure while
 * building returns an error string instead, and every exit from the try clears isThreadAlive. The
 * FormClosed handler and Dispose both finish with Environment.Exit(0).
 */
using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing.Imaging;
using System.Web.UI;
using System.Web.UI.WebControls;


namespace TALVEBEX
{
    public partial class WifiF1 : NormalFromClass
    {
        #region 配置文件字符串转换

        /// <summary>
        /// 配置文件内容转换
        /// </summary>
        private string ConvertControlToString()
        {
            // The snapshot is stored in the pFunction field rather than a local, and every value
            // written below is read from it, so it reflects the controls at the moment of this
            // call.
            pFunction = GetControl();

            try
            {
                // 写入参数
                string nString = "串口参数=" + pFunction.BaudRate1.ToString() + "," + pFunction.DataBit1.ToString() 
                    + "," + pFunction.StopBit1.ToString() + "," + pFunction.Parity1.ToString() + "," 
                    + pFunction.packetTime + "," + pFunction.packetLen + "\r\n";
                nString +="工作模式=" + pFunction.comboBox1.ToString() +"\r\n";

                nString += "注册参数=" + pFunction.RegistMode1.ToString() + "," + pFunction.RegistStyle1.ToString() + ","
                    + pFunction.RegistFormat1.ToString() + "," + pFunction.RegistInformation1 + "\r\n";
                nString += "心跳参数=" + pFunction.HeartEn1.ToString() + "," + pFunction.HeartFormat1.ToString()
                    + "," + pFunction.HeartInformation1 + "," + pFunction.HeartTime1 + "\r\n";
                nString += "网络保活参数="+pFunction.DscTime+ ","+pFunction.AckTime+ ","+pFunction.PortTime + "," + pFunction.RelinkTime + ","+ pFunction.RestarTime + "\r\n";

                nString += "其它参数=" + pFunction.TcpModbus1.ToString() + ","+  pFunction.ATReadyReport.ToString()
                    + ","+ pFunction.ConnectReport.ToString()+ "," + pFunction.ICMPEn.ToString() + "\r\n";
                nString += "固件参数=" + pFunction.SoftVersion + "\r\n";

                // The header line holds the enable value and poll time, then ten lines follow,
                // each "flag,string". The flag goes through Convert.ToInt32, so for a boolean an
                // enabled entry with text AT is written as "1,AT".
                nString += "自定义轮询=" + pFunction.S2PollEn.ToString() + "," + pFunction.S2PollTime +"\r\n"+
                     Convert.ToInt32(pFunction.S2PollStrEn1).ToString() + "," + pFunction.S2PollStr1+ "\r\n" +
                     Convert.ToInt32(pFunction.S2PollStrEn2).ToString() + "," + pFunction.S2PollStr2 + "\r\n" +
                     Convert.ToInt32(pFunction.S2PollStrEn3).ToString() + "," + pFunction.S2PollStr3 + "\r\n" +
                     Convert.ToInt32(pFunction.S2PollStrEn4).ToString() + "," + pFunction.S2PollStr4 + "\r\n" +
                     Convert.ToInt32(pFunction.S2PollStrEn5).ToString() + "," + pFunction.S2PollStr5 + "\r\n" +
                     Convert.ToInt32(pFunction.S2PollStrEn6).ToString() + "," + pFunction.S2PollStr6 + "\r\n" +
                     Convert.ToInt32(pFunction.S2PollStrEn7).ToString() + "," + pFunction.S2PollStr7 + "\r\n" +
                     Convert.ToInt32(pFunction.S2PollStrEn8).ToString() + "," + pFunction.S2PollStr8 + "\r\n" +
                     Convert.ToInt32(pFunction.S2PollStrEn9).ToString() + "," + pFunction.S2PollStr9 + "\r\n" +
                     Convert.ToInt32(pFunction.S2PollStrEn10).ToString() + "," + pFunction.S2PollStr10 + "\r\n";

                nString += "WIFI参数=" + pFunction.wifimode.ToString() + "," + pFunction.WIFISSID  + "," + pFunction.WIFIPassword + "\r\n";
                // DHCP stays on the header line, while IP, gateway, mask, DNS and MAC each take a
                // line of their own, so this section spans six lines.
                nString += "本地网络参数=" + pFunction.DHCP.ToString() + "\r\n" + pFunction.LocalIp + "\r\n" + pFunction.Gateway 
                     + "\r\n" +  pFunction.SubMask + "\r\n" +  pFunction.DNS + "\r\n" +  pFunction.MAC  + "\r\n";

                // Mode, target IP and the second IP each take a line, and a final comma line
                // carries target port, local port and KeepServe1.
                nString += "网络参数=" + pFunction.NetWorkMode.ToString()+ "\r\n" + pFunction.TargetIp  + "\r\n" + pFunction.AnalyseIp
                     + "\r\n" + pFunction.TargetPort + "," + pFunction.LocalPort + "," + pFunction.KeepServe1.ToString() + "\r\n";

                nString += "云参数=" + pFunction.DTUCloudID + "," + pFunction.DTUCloudPassword + "\r\n";

                nString += "HTTP参数=" + pFunction.HTTPMode.ToString() + "," + pFunction.HTTPHeadMode.ToString() + "," 
                    + pFunction.HTTPURL + "," + pFunction.HTTPHeadInformation + "\r\n";

                // The MQTT address sits alone on the header line, and all remaining MQTT values go
                // comma-separated on the next line. The boolean-style flags are written as
                // integers through Convert.ToInt32.
                nString += "MQTT参数=" + pFunction.MqttIP1 + "\r\n" + pFunction.MqttPort1
                    + "," + Convert.ToInt32(pFunction.cleardialog1) + "," + pFunction.mqttuserid1 + ","
                    + pFunction.mqttpassword1 + "," + pFunction.ClientID1 + "," + pFunction.Mqttheart1 + ","
                    + Convert.ToInt32(pFunction.Keepdialog1) + "," + pFunction.willtopic1 + "," + pFunction.willmessage1
                    + "," + pFunction.willqos1.ToString() + "," + Convert.ToInt32(pFunction.KeepwillEn1) + "\r\n";
                //订阅数据
                nString += "MQTT订阅参数=" + pFunction.SubEn1.ToString() + "," 
                    + pFunction.SubQos1.ToString() + "," + pFunction.Subtxt1 + "," + pFunction.SubEn2.ToString() + "," 
                     + pFunction.SubQos2.ToString() + "," + pFunction.Subtxt2 + "\r\n";
                //发送数据
                nString += "MQTT推送参数=" + pFunction.PubEn1.ToString() + "," 
                    + pFunction.CboMqttPubEn1.ToString() + "," + pFunction.Pubtxt1 + "\r\n";

                // The AP sections repeat the station layout above using the fields suffixed with
                // 1, so the same line counts apply.
                nString += "APWIFI参数=" + pFunction.wifimode1.ToString() + "," + pFunction.WIFISSID1 + "," 
                    + pFunction.WIFIPassword1 + "\r\n";
                nString += "AP本地网络参数=" + pFunction.DHCP1.ToString() + "\r\n" + pFunction.LocalIp1 + "\r\n" 
                    + pFunction.Gateway1  + "\r\n" + pFunction.SubMask1 + "\r\n" + pFunction.DNS1 + "\r\n"
                     + pFunction.MAC1 + "\r\n";
                nString += "AP网络参数=" + pFunction.NetWorkMode1.ToString() + "\r\n" + pFunction.TargetIp1
                     + "\r\n" + pFunction.AnalyseIp1
                     + "\r\n" + pFunction.TargetPort1 + "," + pFunction.LocalPort1 + "," + pFunction.comboBox12.ToString() + "\r\n";

                return nString;
            }
            catch (Exception ex)
            {
                // Callers always receive a string, so a failure can only be told apart from a
                // configuration by its "OUTPUT ERROR" prefix.
                return "OUTPUT ERROR " + ex.Message.ToString();
            }
            finally
            { 
                // This runs after either return, so isThreadAlive is false by the time the method
                // returns, whether the build succeeded or not.
                isThreadAlive = false;
            }

            
        }

        //关闭
        private void WifiF1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Environment.Exit terminates the whole process with code 0, not just this form, so
            // other windows and threads stop as well.
            Environment.Exit(0);
        }
        /// <summary>
        /// 释放
        /// </summary>
        /// <param name="disposing">true</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on the managed path, when disposing is true, and only
            // if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();

            }

            base.Dispose(disposing);
            // This runs after the base cleanup, so any call to Dispose on this form, even one made
            // outside of closing, ends the application.
            Environment.Exit(0);
        }

        #endregion 配置文件字符串转换
    }
}
