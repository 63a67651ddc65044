/*
 * Saves the form's device settings to a text file and loads them back. Each button click starts a
 * worker thread whose only job is to queue the dialog work onto the UI thread with BeginInvoke. On
 * import, the chosen file is decoded into text. ConvertStringToControl then matches one regular
 * expression per settings section, writes each match into the shared pFunction object and hands it
 * to RefreshControl. On export, the text from ConvertControlToString is encoded and written to the
 * chosen path. The shared isThreadAlive flag makes a click return early while it is set, and every
 * path through the handlers clears it again.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;
using System.Text;

namespace TALVEBEX
{
    public partial class WifiF1 : NormalFromClass
    {
            
        /// <summary>
        /// Copies each field of the settings object onto its control: int fields become a combo's
        /// SelectedIndex, string fields become Text, and bool fields become Checked. A
        /// SelectedIndex outside -1 to the item count minus one throws ArgumentOutOfRangeException,
        /// and the assignments after that line are then not applied.
        /// </summary>
        private void RefreshControlFunction(WIFIF1Class1 pfclass)
        {
            //串口参数1
            this.BaudRate1.SelectedIndex = pfclass.BaudRate1;
            this.DataBit1.SelectedIndex = pfclass.DataBit1;
            this.StopBit1.SelectedIndex = pfclass.StopBit1;
            this.Parity1.SelectedIndex = pfclass.Parity1;

            //工作模式1
            this.comboBox1.SelectedIndex = pfclass.comboBox1;

            //注册参数1
            this.RegistMode1.SelectedIndex = pfclass.RegistMode1;
            this.RegistStyle1.SelectedIndex = pfclass.RegistStyle1;
            this.RegistFormat1.SelectedIndex = pfclass.RegistFormat1;

            //心跳参数1
            this.HeartEn1.SelectedIndex = pfclass.HeartEn1;
            this.HeartFormat1.SelectedIndex = pfclass.HeartFormat1;

            //其它参数
            this.TcpModbus1.SelectedIndex = pfclass.TcpModbus1;
            this.ATReadyReport.SelectedIndex = pfclass.ATReadyReport;
            this.ConnectReport.SelectedIndex = pfclass.ConnectReport;
            this.ICMPEn.SelectedIndex = pfclass.ICMPEn;

            //自定义轮询
            this.S2PollEn.SelectedIndex= pfclass.S2PollEn;

            //WIFI参数
            this.wifimode.SelectedIndex = pfclass.wifimode;

            //本地网络参数
            this.DHCP.SelectedIndex = pfclass.DHCP;

            //网络参数
            this.NetWorkMode.SelectedIndex = pfclass.NetWorkMode;
            this.KeepServe1.SelectedIndex = pfclass.KeepServe1;


            //HTTP参数
            this.HTTPMode.SelectedIndex = pfclass.HTTPMode;
            this.HTTPHeadMode.SelectedIndex = pfclass.HTTPHeadMode;

            //MQTT参数
            this.willqos1.SelectedIndex = pfclass.willqos1;

            //MQTT订阅参数
            this.SubEn1.SelectedIndex = pfclass.SubEn1;
            this.SubQos1.SelectedIndex = pfclass.SubQos1;
            this.SubEn2.SelectedIndex = pfclass.SubEn2;
            this.SubQos2.SelectedIndex = pfclass.SubQos2;

            //MQTT推送参数
            this.PubEn1.SelectedIndex = pfclass.PubEn1;
            this.CboMqttPubEn1.SelectedIndex = pfclass.CboMqttPubEn1;

            //APWIFI参数
            this.wifimode1.SelectedIndex = pfclass.wifimode1;

            //AP本地网络参数
            this.DHCP1.SelectedIndex = pfclass.DHCP1;

            //AP网络参数
            this.NetWorkMode1.SelectedIndex = pfclass.NetWorkMode1;
            this.comboBox12.SelectedIndex = pfclass.comboBox12;


            // The free-text fields are copied as they are, so an empty string clears the box.
            this.packetTime.Text = pfclass.packetTime;
            this.packetLen.Text = pfclass.packetLen;
            this.RegistInformation1.Text = pfclass.RegistInformation1;
            this.HeartInformation1.Text = pfclass.HeartInformation1;
            this.HeartTime1.Text = pfclass.HeartTime1;

            this.DscTime.Text = pfclass.DscTime;
            this.AckTime.Text = pfclass.AckTime;
            this.PortTime.Text = pfclass.PortTime;
            this.RelinkTime.Text = pfclass.RelinkTime;
            this.RestarTime.Text = pfclass.RestarTime;

            this.SoftVersion.Text = pfclass.SoftVersion;

            this.S2PollTime.Text = pfclass.S2PollTime;
            this.S2PollStr1.Text = pfclass.S2PollStr1;
            this.S2PollStr2.Text = pfclass.S2PollStr2;
            this.S2PollStr3.Text = pfclass.S2PollStr3;
            this.S2PollStr4.Text = pfclass.S2PollStr4;
            this.S2PollStr5.Text = pfclass.S2PollStr5;
            this.S2PollStr6.Text = pfclass.S2PollStr6;
            this.S2PollStr7.Text = pfclass.S2PollStr7;
            this.S2PollStr8.Text = pfclass.S2PollStr8;
            this.S2PollStr9.Text = pfclass.S2PollStr9;
            this.S2PollStr10.Text = pfclass.S2PollStr10;

            this.WIFISSID.Text = pfclass.WIFISSID;
            this.WIFIPassword.Text = pfclass.WIFIPassword;
            this.LocalIp.Text = pfclass.LocalIp;
            this.Gateway.Text = pfclass.Gateway;
            this.SubMask.Text = pfclass.SubMask;
            this.DNS.Text = pfclass.DNS;
            this.MAC.Text = pfclass.MAC;
            this.TargetIp.Text = pfclass.TargetIp;
            this.AnalyseIp.Text = pfclass.AnalyseIp;
            this.TargetPort.Text = pfclass.TargetPort;
            this.LocalPort.Text = pfclass.LocalPort;

            this.DTUCloudID.Text = pfclass.DTUCloudID;
            this.DTUCloudPassword.Text = pfclass.DTUCloudPassword;

            this.HTTPURL.Text = pfclass.HTTPURL;
            this.HTTPHeadInformation.Text = pfclass.HTTPHeadInformation;

            this.MqttIP1.Text = pfclass.MqttIP1;
            this.MqttPort1.Text = pfclass.MqttPort1;
            this.mqttuserid1.Text = pfclass.mqttuserid1;
            this.mqttpassword1.Text = pfclass.mqttpassword1;
            this.ClientID1.Text = pfclass.ClientID1;
            this.Mqttheart1.Text = pfclass.Mqttheart1;
            this.willtopic1.Text = pfclass.willtopic1;
            this.willmessage1.Text = pfclass.willmessage1;
            this.Subtxt1.Text = pfclass.Subtxt1;
            this.Subtxt2.Text = pfclass.Subtxt2;
            this.Pubtxt1.Text = pfclass.Pubtxt1;

            // These AP-side fields mirror the station fields above one for one, each ending in 1.
            this.WIFISSID1.Text = pfclass.WIFISSID1;
            this.WIFIPassword1.Text = pfclass.WIFIPassword1;
            this.LocalIp1.Text = pfclass.LocalIp1;
            this.Gateway1.Text = pfclass.Gateway1;
            this.SubMask1.Text = pfclass.SubMask1;
            this.DNS1.Text = pfclass.DNS1;
            this.MAC1.Text = pfclass.MAC1;
            this.TargetIp1.Text = pfclass.TargetIp1;
            this.AnalyseIp1.Text = pfclass.AnalyseIp1;
            this.TargetPort1.Text = pfclass.TargetPort1;
            this.LocalPort1.Text = pfclass.LocalPort1;

            // Each polling-entry enable flag maps to its own check box, in the same order as the
            // ten polling strings.
            this.S2PollStrEn1.Checked = pfclass.S2PollStrEn1;
            this.S2PollStrEn2.Checked = pfclass.S2PollStrEn2;
            this.S2PollStrEn3.Checked = pfclass.S2PollStrEn3;
            this.S2PollStrEn4.Checked = pfclass.S2PollStrEn4;
            this.S2PollStrEn5.Checked = pfclass.S2PollStrEn5;
            this.S2PollStrEn6.Checked = pfclass.S2PollStrEn6;
            this.S2PollStrEn7.Checked = pfclass.S2PollStrEn7;
            this.S2PollStrEn8.Checked = pfclass.S2PollStrEn8;
            this.S2PollStrEn9.Checked = pfclass.S2PollStrEn9;
            this.S2PollStrEn10.Checked = pfclass.S2PollStrEn10;

            this.cleardialog1.Checked = pfclass.cleardialog1;
            this.Keepdialog1.Checked = pfclass.Keepdialog1;
            this.KeepwillEn1.Checked = pfclass.KeepwillEn1;

        }


        /// <summary>
        /// Starts an import unless an import or export is already marked as running.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }

            // The flag is set before the thread starts, so a second click that arrives meanwhile
            // returns early. Both click handlers run on the UI thread, so this check and set are
            // never interleaved with each other.
            isThreadAlive = true;
            // The new thread only queues the import onto the UI thread, and thdTrigger keeps a
            // reference to it.
            thdTrigger = new Thread(new ThreadStart(ImportParmeterHandle));
            thdTrigger.Start();


        }


        /// <summary>
        /// 导入参数信息
        /// </summary>
        private void ImportParmeterHandle()
        {
            // BeginInvoke only queues the delegate and returns, so the finally below clears
            // isThreadAlive as soon as the work is queued, not after the dialog closes.
            try
            {

                //信息显示
                this.BeginInvoke(new Action(() =>
                {
                    // The delegate runs on the UI thread, which is needed because OpenFileDialog
                    // must be shown from an STA thread, and a plain new Thread is MTA by default.
                    // An exception thrown here cannot reach the outer try, which has already
                    // returned, so it is caught inside.
                    try
                    {
                    //最大读取50000字符
                    Byte[] ReadData = new byte[50000];
                    String readed_path = "";
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        readed_path = openFileDialog.FileName;
                        // FileMode.Open throws if the file does not exist, and the catch below
                        // reports it.
                        FileStream fData = new FileStream(readed_path, FileMode.Open);
                        fData.Seek(0, SeekOrigin.Begin);
                        // Only one Read call is made, of at most 50000 bytes, so a longer file is
                        // cut at that length. Bytes of the buffer that are not filled stay zero.
                        fData.Read(ReadData, 0, 50000);
                        fData.Close();
                        // Encoding.Default is also used for export, so a file written and read on
                        // the same machine decodes with the same code page.
                        ConvertStringToControl(Encoding.Default.GetString(ReadData));
                        MessageBox.Show("导入成功！");
                    }
                    else
                    {
                        // Cancelling the dialog shows the import-failure message. Nothing is
                        // parsed and pFunction is left unchanged.
                        MessageBox.Show("导入失败！");
                    }
                    }
                    catch (Exception uiEx)
                    {
                        // The full exception text, including the stack trace, goes to the info
                        // output.
                        printInfo("\r\n" + uiEx.ToString() + "\r\n");
                    }

                }));


            }
            catch (Exception ex)
            {
                // Only exceptions from the BeginInvoke call itself can reach this handler, such as
                // when the form's handle does not exist yet.
                isThreadAlive = false;
                printInfo("\r\n" + ex.ToString() + "\r\n");
            }
            finally
            {
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Runs each section's pattern over the whole text on its own, so a section that fails to
        /// match only adds a line to ErrorStr and keeps pFunction's earlier values for that
        /// section. Regex.Match returns the first match in the text. Every multi-line pattern needs
        /// literal CRLF line ends, so a file with bare LF line ends fails those sections.
        /// </summary>
        private void ConvertStringToControl(String Str)
        {
            try
            {
                Regex r;
                Match m;

                // The text is matched as exported, with no padding around "=" or ",", so a space
                // inside a value, such as an SSID, password, topic or URL, is kept.
                String TempStr = Str;
                // Collects one line per section that did not match. It is printed once, after all
                // sections have been tried.
                String ErrorStr = "";

                //串口参数1
                r = new Regex("串口参数=(\\d+),(\\d),(\\d),(\\d),(\\d*),(\\d*)");
                // Example: "串口参数=12,3,0,0,50,1024" gives baud index 12, data bits 3, stop bits 0,
                // parity 0, packet time "50" and packet length "1024". The last two fields may be
                // empty.
                m = r.Match(TempStr);
                if (m.Success)
                {
                    // Parsed numbers (the baud rate index may have two digits) are stored straight
                    // into fields that RefreshControlFunction uses as SelectedIndex. A number beyond
                    // a combo's item count throws there, not here.
                    pFunction.BaudRate1 = Convert.ToInt32(m.Groups[1].Value);
                    pFunction.DataBit1 = Convert.ToInt32(m.Groups[2].Value);
                    pFunction.StopBit1 = Convert.ToInt32(m.Groups[3].Value);
                    pFunction.Parity1 = Convert.ToInt32(m.Groups[4].Value);

                    pFunction.packetTime = m.Groups[5].Value;
                    pFunction.packetLen = m.Groups[6].Value;
                }
                else
                {
                    ErrorStr += "\r\n 串口参数读取失败";
                }

                //工作模式
                r = new Regex("工作模式=(\\d)");
                m = r.Match(TempStr);
                if (m.Success)
                {
                    pFunction.comboBox1 = Convert.ToInt32(m.Groups[1].Value);
                }
                else
                {
                    ErrorStr += "\r\n 工作模式读取失败";
                }

                //注册参数
                r = new Regex("注册参数=(\\d),(\\d),(\\d),([^\\r\\n]*)");
                // The registration text is the rest of the line after the third digit, commas
                // included.
                m = r.Match(TempStr);
                if (m.Success)
                {
                    pFunction.RegistMode1 = Convert.ToInt32(m.Groups[1].Value);
                    pFunction.RegistStyle1 = Convert.ToInt32(m.Groups[2].Value);
                    pFunction.RegistFormat1 = Convert.ToInt32(m.Groups[3].Value);

                    pFunction.RegistInformation1 = m.Groups[4].Value;

                }
                else
                {
                    ErrorStr += "\r\n 注册参数读取失败";
                }

                //心跳参数
                r = new Regex("心跳参数=(\\d),(\\d),([^\\r\\n]*),([^\\r\\n]*)");
                // The first text group is greedy, so the split falls at the last comma on the
                // line. For example, "心跳参数=1,0,AB,CD,60" gives information "AB,CD" and time "60".
                m = r.Match(TempStr);
                if (m.Success)
                {
                    pFunction.HeartEn1 = Convert.ToInt32(m.Groups[1].Value);
                    pFunction.HeartFormat1 = Convert.ToInt32(m.Groups[2].Value);


                    pFunction.HeartTime1 = m.Groups[4].Value;
                    pFunction.HeartInformation1 = m.Groups[3].Value;
                }
                else
                {
                    ErrorStr += "\r\n 心跳参数读取失败";
                }

                //网络保活参数
                r = new Regex("网络保活参数=(\\d*),(\\d*),(\\d*),(\\d*),(\\d*)");
                // All five keep-alive values may be empty and are kept as strings. For example,
                // "网络保活参数=30,,5,10,0" leaves AckTime empty.
                m = r.Match(TempStr);
                if (m.Success)
                {
                    pFunction.DscTime = m.Groups[1].Value;
                    pFunction.AckTime = m.Groups[2].Value;
                    pFunction.PortTime = m.Groups[3].Value;
                    pFunction.RelinkTime = m.Groups[4].Value;
                    pFunction.RestarTime = m.Groups[5].Value;
                }
                else
                {
                    ErrorStr += "\r\n 网络保活参数读取失败";
                }

                //其他参数
                r = new Regex("其它参数=(\\d),(\\d),(\\d),(\\d)");
                // Each of the four values must be exactly one digit, so a line like "其它参数=1,0,1"
                // fails the whole section.
                m = r.Match(TempStr);
                if (m.Success)
                {
                    pFunction.TcpModbus1 = Convert.ToInt32(m.Groups[1].Value);
                    pFunction.ATReadyReport = Convert.ToInt32(m.Groups[2].Value);
                    pFunction.ConnectReport = Convert.ToInt32(m.Groups[3].Value);
                    pFunction.ICMPEn = Convert.ToInt32(m.Groups[4].Value);
                }
                else
                {
                    ErrorStr += "\r\n 其它参数读取失败";
                }

                //固件参数
                r = new Regex("固件参数=([^\\r\\n]*)");
                // The firmware version is the whole rest of the line.
                m = r.Match(TempStr);
                if (m.Success)
                {
                    pFunction.SoftVersion = m.Groups[1].Value;
                }
                else
                {
                    ErrorStr += "\r\n 固件参数读取失败";
                }

                //自定义轮询
                r = new Regex("自定义轮询=(\\d),(\\d*)\\r\\n(\\d),([^\\r\\n]*)\\r\\n(\\d),([^\\r\\n]*)\\r\\n(\\d),([^\\r\\n]*)\\r\\n(\\d),([^\\r\\n]*)\\r\\n(\\d),([^\\r\\n]*)\\r\\n(\\d),([^\\r\\n]*)\\r\\n(\\d),([^\\r\\n]*)\\r\\n(\\d),([^\\r\\n]*)\\r\\n(\\d),([^\\r\\n]*)\\r\\n(\\d),([^\\r\\n]*)");
                // Matches the header line "enable,time" followed by exactly ten CRLF-separated
                // "flag,text" lines. If any of the ten lines is missing, nothing in the section is
                // set. Groups 3 to 22 alternate between flag and text.
                m = r.Match(TempStr);
                if (m.Success)
                {
                    pFunction.S2PollEn = Convert.ToInt32(m.Groups[1].Value);
                    pFunction.S2PollTime = m.Groups[2].Value;

                    // Only the text "1" turns an entry on. Any other digit turns it off.
                    pFunction.S2PollStrEn1 = m.Groups[3].Value == "1" ? true : false;
                    pFunction.S2PollStr1 = m.Groups[4].Value;

                    pFunction.S2PollStrEn2 = m.Groups[5].Value == "1" ? true : false;
                    pFunction.S2PollStr2 = m.Groups[6].Value;

                    pFunction.S2PollStrEn3 = m.Groups[7].Value == "1" ? true : false;
                    pFunction.S2PollStr3 = m.Groups[8].Value;

                    pFunction.S2PollStrEn4 = m.Groups[9].Value == "1" ? true : false;
                    pFunction.S2PollStr4 = m.Groups[10].Value;

                    pFunction.S2PollStrEn5 = m.Groups[11].Value == "1" ? true : false;
                    pFunction.S2PollStr5 = m.Groups[12].Value;

                    pFunction.S2PollStrEn6 = m.Groups[13].Value == "1" ? true : false;
                    pFunction.S2PollStr6 = m.Groups[14].Value;

                    pFunction.S2PollStrEn7 = m.Groups[15].Value == "1" ? true : false;
                    pFunction.S2PollStr7 = m.Groups[16].Value;

                    pFunction.S2PollStrEn8 = m.Groups[17].Value == "1" ? true : false;
                    pFunction.S2PollStr8 = m.Groups[18].Value;

                    pFunction.S2PollStrEn9 = m.Groups[19].Value == "1" ? true : false;
                    pFunction.S2PollStr9 = m.Groups[20].Value;

                    pFunction.S2PollStrEn10 = m.Groups[21].Value == "1" ? true : false;
                    pFunction.S2PollStr10 = m.Groups[22].Value;
                }
                else
                {
                    ErrorStr += "\r\n 自定义轮询读取失败";
                }

                //WIFI参数
                r = new Regex("WIFI参数=(\\d),([^\\r\\n]*),([^\\r\\n]*)");
                // The split is at the last comma, so commas go to the SSID. For example,
                // "WIFI参数=1,my,net,pw" gives SSID "my,net" and password "pw". This key is also the
                // tail of "APWIFI参数=", and the first match wins, so the station line must come
                // before the AP line in the file.
                m = r.Match(TempStr);
                if (m.Success)
                {
                    pFunction.wifimode = Convert.ToInt32(m.Groups[1].Value);
                    pFunction.WIFISSID = m.Groups[2].Value;
                    pFunction.WIFIPassword = m.Groups[3].Value;
                }
                else
                {
                    ErrorStr += "\r\n WIFI参数读取失败";
                }

                //本地网络参数
                r = new Regex("本地网络参数=(\\d)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n([^\\r\\n]*)");
                // After the DHCP digit come four address lines, each read as up to four digit runs
                // separated by optional dots, and then a whole-line MAC. This key is also the tail
                // of "AP本地网络参数=", so the station block must come first in the file.
                m = r.Match(TempStr);
                if (m.Success)
                {
                    pFunction.DHCP = Convert.ToInt32(m.Groups[1].Value);
                    pFunction.LocalIp = m.Groups[2].Value + "." + m.Groups[3].Value + "." + m.Groups[4].Value + "." + m.Groups[5].Value;
                    pFunction.Gateway = m.Groups[6].Value + "." + m.Groups[7].Value + "." + m.Groups[8].Value + "." + m.Groups[9].Value;
                    pFunction.SubMask = m.Groups[10].Value + "." + m.Groups[11].Value + "." + m.Groups[12].Value + "." + m.Groups[13].Value;
                    pFunction.DNS = m.Groups[14].Value + "." + m.Groups[15].Value + "." + m.Groups[16].Value + "." + m.Groups[17].Value;
                    pFunction.MAC = m.Groups[18].Value;
                }
                else
                {
                    ErrorStr += "\r\n 本地网络参数读取失败";
                }

                //网络参数
                r = new Regex("网络参数=(\\d)\\r\\n([^\\r\\n]*)\\.*([^\\r\\n]*)\\.*([^\\r\\n]*)\\.*([^\\r\\n]*)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n(\\d*),(\\d*),(\\d)");
                // Inside the "本地网络参数=" block this pattern fails, because that block's fourth line
                // has no commas. It still shares a tail with "AP网络参数=", so the station block must
                // precede the AP block. The last line is "target port,local port,one digit".
                m = r.Match(TempStr);
                if (m.Success)
                {
                    pFunction.NetWorkMode = Convert.ToInt32(m.Groups[1].Value);

                    // The target, an address or a host name, is the whole line.
                    pFunction.TargetIp = m.Groups[2].Value;
                    // The resolved address line is rebuilt from its digit runs in the same way as
                    // the local addresses.
                    pFunction.AnalyseIp = m.Groups[6].Value + "." + m.Groups[7].Value + "." + m.Groups[8].Value + "." + m.Groups[9].Value;
                    pFunction.TargetPort = m.Groups[10].Value;
                    pFunction.LocalPort = m.Groups[11].Value;

                    // Only a single non-negative digit is accepted here. The AP pattern also
                    // allows a leading minus.
                    pFunction.KeepServe1 = Convert.ToInt32(m.Groups[12].Value); ;
                }
                else
                {
                    ErrorStr += "\r\n 网络参数读取失败";
                }

                //云参数
                r = new Regex("云参数=([^\\r\\n]*),([^\\r\\n]*)");
                // The cloud ID takes everything up to the last comma, and the password is the text
                // after it.
                m = r.Match(TempStr);
                if (m.Success)
                {
                    pFunction.DTUCloudID = m.Groups[1].Value;
                    pFunction.DTUCloudPassword = m.Groups[2].Value;
                }
                else
                {
                    ErrorStr += "\r\n 云参数读取失败";
                }

                //HTTP参数
                r = new Regex("HTTP参数=(\\d),(\\d),([^\\r\\n]*),([^\\r\\n]*)");
                // The URL runs up to the last comma on the line and keeps any commas inside it.
                // The header text is whatever follows that comma.
                m = r.Match(TempStr);
                if (m.Success)
                {
                    pFunction.HTTPMode = Convert.ToInt32(m.Groups[1].Value);
                    pFunction.HTTPHeadMode = Convert.ToInt32(m.Groups[2].Value);
                    pFunction.HTTPURL = m.Groups[3].Value;
                    pFunction.HTTPHeadInformation = m.Groups[4].Value;
                }
                else
                {
                    ErrorStr += "\r\n HTTP参数读取失败";
                }

                //MQTT参数
                r = new Regex("MQTT参数=([^\\r\\n]*)\\.*([^\\r\\n]*)\\.*([^\\r\\n]*)\\.*([^\\r\\n]*)\\r\\n(\\d*),(\\d),([^\\r\\n]*),([^\\r\\n]*),([^\\r\\n]*),(\\d*),(\\d),([^\\r\\n]*),([^\\r\\n]*),(\\d),(\\d)");
                // The first line is taken whole into group 1, so groups 2 to 4 stay empty. On the
                // second line, backtracking gives any extra commas to the earliest free-text field
                // for which the rest of the line, ending in two single digits, still matches.
                m = r.Match(TempStr);
                if (m.Success)
                {
                    pFunction.MqttIP1 = m.Groups[1].Value;
                    pFunction.MqttPort1 = m.Groups[5].Value;
                    // Each flag is on only when its digit is "1".
                    pFunction.cleardialog1 = (m.Groups[6].Value == "1" ? true : false);
                    pFunction.mqttuserid1 = m.Groups[7].Value;
                    pFunction.mqttpassword1 = m.Groups[8].Value;
                    pFunction.ClientID1 = m.Groups[9].Value;
                    pFunction.Mqttheart1 = m.Groups[10].Value;
                    pFunction.Keepdialog1 = (m.Groups[11].Value == "1" ? true : false);
                    pFunction.willtopic1 = m.Groups[12].Value;
                    pFunction.willmessage1 = m.Groups[13].Value;
                    // The will QoS is a single digit used later as a combo index.
                    pFunction.willqos1 = Convert.ToInt32(m.Groups[14].Value);
                    pFunction.KeepwillEn1 = (m.Groups[15].Value == "1" ? true : false);
                }
                else
                {
                    ErrorStr += "\r\n MQTT参数读取失败";
                }


                //MQTT订阅参数
                r = new Regex("MQTT订阅参数=(\\d),(\\d),([^\\r\\n]*),(\\d),(\\d),([^\\r\\n]*)");
                // Both subscriptions are on one line as "enable,qos,topic,enable,qos,topic". The
                // first topic ends where the second enable and QoS digits begin.
                m = r.Match(TempStr);
                if (m.Success)
                {
                    pFunction.SubEn1 = Convert.ToInt32(m.Groups[1].Value);
                    pFunction.SubQos1 = Convert.ToInt32(m.Groups[2].Value);
                    pFunction.Subtxt1 = m.Groups[3].Value;

                    pFunction.SubEn2 = Convert.ToInt32(m.Groups[4].Value);
                    pFunction.SubQos2 = Convert.ToInt32(m.Groups[5].Value);
                    pFunction.Subtxt2 = m.Groups[6].Value;
                }
                else
                {
                    ErrorStr += "\r\n MQTT订阅参数读取失败";
                }

                //MQTT推送参数
                r = new Regex("MQTT推送参数=(\\d),(\\d),([^\\r\\n]*)");
                // The publish topic is the whole rest of the line after the two digits.
                m = r.Match(TempStr);
                if (m.Success)
                {
                    pFunction.PubEn1 = Convert.ToInt32(m.Groups[1].Value);
                    pFunction.CboMqttPubEn1 = Convert.ToInt32(m.Groups[2].Value);
                    pFunction.Pubtxt1 = m.Groups[3].Value;
                }
                else
                {
                    ErrorStr += "\r\n MQTT推送参数读取失败";
                }

                //APWIFI参数
                r = new Regex("APWIFI参数=(\\d),([^\\r\\n]*),([^\\r\\n]*)");
                // The AP Wi-Fi line splits at its last comma, like the station line.
                m = r.Match(TempStr);
                if (m.Success)
                {
                    pFunction.wifimode1 = Convert.ToInt32(m.Groups[1].Value);
                    pFunction.WIFISSID1 = m.Groups[2].Value;
                    pFunction.WIFIPassword1 = m.Groups[3].Value;
                }
                else
                {
                    ErrorStr += "\r\n APWIFI参数读取失败";
                }

                //AP本地网络参数
                r = new Regex("AP本地网络参数=(\\d)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n([^\\r\\n]*)");
                // Parsed the same way as the station local-network block, into the AP fields.
                m = r.Match(TempStr);
                if (m.Success)
                {
                    pFunction.DHCP1 = Convert.ToInt32(m.Groups[1].Value);
                    pFunction.LocalIp1 = m.Groups[2].Value + "." + m.Groups[3].Value + "." + m.Groups[4].Value + "." + m.Groups[5].Value;
                    pFunction.Gateway1 = m.Groups[6].Value + "." + m.Groups[7].Value + "." + m.Groups[8].Value + "." + m.Groups[9].Value;
                    pFunction.SubMask1 = m.Groups[10].Value + "." + m.Groups[11].Value + "." + m.Groups[12].Value + "." + m.Groups[13].Value;
                    pFunction.DNS1 = m.Groups[14].Value + "." + m.Groups[15].Value + "." + m.Groups[16].Value + "." + m.Groups[17].Value;
                    pFunction.MAC1 = m.Groups[18].Value;
                }
                else
                {
                    ErrorStr += "\r\n AP本地网络参数读取失败";
                }

                //AP网络参数
                r = new Regex("AP网络参数=(\\d)\\r\\n([^\\r\\n]*)\\.*([^\\r\\n]*)\\.*([^\\r\\n]*)\\.*([^\\r\\n]*)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n(\\d*),(\\d*),(-?\\d)");
                // Unlike the station pattern, the last value may be "-1". ComboBox.SelectedIndex
                // accepts that value as "no selection".
                m = r.Match(TempStr);
                if (m.Success)
                {
                    pFunction.NetWorkMode1 = Convert.ToInt32(m.Groups[1].Value);

                    // The target, an address or a host name, is the whole line.
                    pFunction.TargetIp1 = m.Groups[2].Value;
                    pFunction.AnalyseIp1 = m.Groups[6].Value + "." + m.Groups[7].Value + "." + m.Groups[8].Value + "." + m.Groups[9].Value;
                    pFunction.TargetPort1 = m.Groups[10].Value;
                    pFunction.LocalPort1 = m.Groups[11].Value;

                    pFunction.comboBox12 = Convert.ToInt32(m.Groups[12].Value);
                }
                else
                {
                    ErrorStr += "\r\n AP网络参数读取失败";
                }



                // Called even when every section matched, in which case it prints an empty string.
                // The word for "read" in each failure line is replaced with the word for "import".
                // After this, the controls are refreshed from pFunction.
                printInfo(ErrorStr.Replace("读取", "导入"));

                //更新界面显示
                RefreshControl(pFunction);

            }
            catch (Exception ex)
            {

                // An exception, such as an overflow from a baud index with too many digits, stops
                // parsing at that section. Sections parsed before it are already stored in
                // pFunction, and RefreshControl is not reached.
                printInfo("\r\n ConvertStringToControl" + ex.Message.ToString());

            }
            finally
            {
                // Clears the flag again on the UI thread once the text has been handled, whether
                // or not parsing succeeded.
                isThreadAlive = false;
            }



        }


        /// <summary>
        /// Starts an export under the same isThreadAlive guard as the import button.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }

            isThreadAlive = true;
            // As with import, the thread only queues the dialog work onto the UI thread.
            thdTrigger = new Thread(new ThreadStart(OutPutParmeterFunction));
            thdTrigger.Start();
        }






        /// <summary>
        /// BeginInvoke returns at once, so the finally clears the flag before the save dialog is
        /// even shown.
        /// </summary>
        private void OutPutParmeterFunction()
        {

            try
            {
                //信息显示
                this.BeginInvoke(new Action(() =>
                {
                    // Runs on the UI thread, because SaveFileDialog needs an STA thread.
                    // Exceptions are caught here, since the outer try has already returned.
                    try
                    {
                    Byte[] btArraryData = new byte[50000];
                    String writed_path = "";
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // ".txt" is always appended, so choosing "cfg.txt" writes "cfg.txt.txt".
                        writed_path = saveFileDialog.FileName + ".txt";
                        // FileMode.Create replaces any existing file with that name.
                        FileStream fData = new FileStream(writed_path, FileMode.Create);
                        fData.Seek(0, SeekOrigin.Begin);
                        // The array returned by GetBytes replaces the 50000-byte one, so the
                        // output length equals the encoded length of the exported text.
                        // Encoding.Default matches the import decoder.
                        btArraryData = Encoding.Default.GetBytes(ConvertControlToString());
                        fData.Write(btArraryData, 0, btArraryData.Length);
                        if (fData != null)
                        {
                            // Flush and Close write out the buffered bytes and release the file.
                            // They run only when Write did not throw.
                            fData.Flush();
                            fData.Close();
                        }
                        MessageBox.Show("导出成功！");
                    }
                    else
                    {
                        // Cancelling the save dialog shows the export-failure message and writes
                        // nothing.
                        MessageBox.Show("导出失败！");
                    }
                    }
                    catch (Exception uiEx)
                    {
                        // Only the exception message, without a stack trace, is reported for
                        // export errors.
                        printInfo("\r\n OutPutParmeterFunction" + uiEx.Message.ToString());
                    }
                }));


            }
            catch (Exception ex)
            {

                // Reached only if BeginInvoke itself throws. The finally below clears the flag on
                // every path anyway.
                isThreadAlive = false;
                printInfo("\r\n OutPutParmeterFunction" + ex.Message.ToString());

            }
            finally
            {
                isThreadAlive = false;
            }



        }

     
    }


}
