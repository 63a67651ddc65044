/*
 * Reads a device's reply text, finds each "+NAME:" setting line in it with its own regular
 * expression, and copies the captured fields into the form's text boxes, combo boxes and check
 * boxes through the Load* helpers. The rest of the partial class is event handlers: clearing the
 * log box, expanding or collapsing the device list, swapping hover images, building hover
 * tooltips, checking the local port range and enabling the static address boxes. Writing a
 * multicast MAC runs on a worker thread as a fixed AT command sequence. The isThreadAlive flag is
 * shared: click handlers refuse to start a worker while it is set, and the workers clear it in
 * their finally blocks.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Threading;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Net;
using static System.Net.WebRequestMethods;
using System.Security.Cryptography;
using System.Data.SqlTypes;
using System.Web.UI;
using System.Media;

namespace TALVEBEX
{
    public partial class Frm751Udp : CCWin.CCSkinMain          //Skin_Color
    {
        /// <summary>
        /// Each setting block is matched separately against the whole reply, so the lines may
        /// arrive in any order, and a missing line leaves its controls unchanged. A block is
        /// applied only when Groups.Count equals the pattern's capture groups plus one for the
        /// whole match; only a successful match gives that count, because a failed match reports a
        /// single group. An exception anywhere, such as an overflowing number, skips every later
        /// block and the final progress update, but the finally block still clears isThreadAlive.
        /// </summary>
        private void ConvertStringToControl(string Str)
        {
            try
            {
                // Click holds the network type digit from +TCPCFG and pollingIDInDevice holds the
                // first +POLL digit. Both stay -1 when their line is absent, and both are applied
                // only after every other block has been loaded.
                int Click = -1;
                Int32 pollingIDInDevice = -1;
               
                strError = "";
                string str = Str;
                Match matResult;
                // This pattern has seventeen capture groups: the mode digit, then four numbers
                // each for IP, gateway, mask and DNS. A match therefore gives 18 groups. The five
                // lines must come back to back in this order with \r\n between them, or none of
                // them is loaded.
                Regex r = new Regex(@"\+STATIC/DHCP:(\d)\r\nIP:(\d+).(\d+).(\d+).(\d+)\r\nGW:(\d+).(\d+).(\d+).(\d+)\r\nSUB:(\d+).(\d+).(\d+).(\d+)\r\nDNS:(\d+).(\d+).(\d+).(\d+)");
                matResult = r.Match(str);
                if (matResult.Groups.Count == 18)
                {
                    LoadComboBoxSelectedIndex(checkBox1_DHCP, Convert.ToInt32(matResult.Groups[1].Value.ToString()), 1);
                    LoadTextBoxText(textBox_local_IP, matResult.Groups[2].Value.ToString() + "." + matResult.Groups[3].Value.ToString() + "." + matResult.Groups[4].Value.ToString() + "." + matResult.Groups[5].Value.ToString());
                    LoadTextBoxText(textBox_gate, matResult.Groups[6].Value.ToString() + "." + matResult.Groups[7].Value.ToString() + "." + matResult.Groups[8].Value.ToString() + "." + matResult.Groups[9].Value.ToString());
                    LoadTextBoxText(textBox_mask, matResult.Groups[10].Value.ToString() + "." + matResult.Groups[11].Value.ToString() + "." + matResult.Groups[12].Value.ToString() + "." + matResult.Groups[13].Value.ToString());
                    LoadTextBoxText(textBox_DNS, matResult.Groups[14].Value.ToString() + "." + matResult.Groups[15].Value.ToString() + "." + matResult.Groups[16].Value.ToString() + "." + matResult.Groups[17].Value.ToString());
                }
                //+MACADDR:01-00-01-00-01-00
                r = new Regex(@"\+MACADDR:(([0-9A-Fa-f]{2})((-[0-9A-Fa-f]{2}){5}))\r\n");
                matResult = r.Match(str);
                // Group 1 is the whole six-pair MAC, group 2 the first pair, group 3 the five
                // "-xx" pairs, and group 4 the last "-xx". With the whole match that makes 5
                // groups. Only group 1 is used, so the text box gets the MAC exactly as sent,
                // letter case included.
                if (matResult.Groups.Count == 5)
                {
                    LoadTextBoxText(textBox_MAC, matResult.Groups[1].Value.ToString());
                }
                r = new Regex(@"\+UARTCFG:(\d+),(\d),(\d),(\d)\r\n");
                matResult = r.Match(str);
                if (matResult.Groups.Count == 5)
                {
                    // The baud rate is matched against the combo box by its text. Data length,
                    // parity and stop bits are single digits used directly as list indexes, so
                    // each digit must line up with the item order in its combo box.
                    LoadComboBoxText(comboBox_baud, matResult.Groups[1].Value.ToString());
                    LoadComboBoxSelectedIndex(comboBox_data_len, Convert.ToInt32(matResult.Groups[2].Value.ToString()));
                    LoadComboBoxSelectedIndex(comboBox_parity, Convert.ToInt32(matResult.Groups[3].Value.ToString()));
                    LoadComboBoxSelectedIndex(comboBox_stop_bit, Convert.ToInt32(matResult.Groups[4].Value.ToString()));
                }
                // +REGIS carries three single-digit indexes, then the registration data. Because
                // "." does not match \n, the data runs only to the end of its own line.
                r = new Regex(@"\+REGIS:(\d),(\d),(\d),(.*)\r\n");
                matResult = r.Match(str);
                if (matResult.Groups.Count == 5)
                {
                    LoadComboBoxSelectedIndex(comboBox_DTUID_mode, Convert.ToInt32(matResult.Groups[1].Value.ToString()),2);
                    LoadComboBoxSelectedIndex(RegisterMode, Convert.ToInt32(matResult.Groups[2].Value.ToString()),2);
                    LoadComboBoxSelectedIndex(rDataType, Convert.ToInt32(matResult.Groups[3].Value.ToString()), 1);
                    LoadTextBoxText(textBox_DTUID_data, matResult.Groups[4].Value.ToString());
                }
                r = new Regex(@"\+KEEPALIVE:(\d),(\d),([^,]*),(\d+)\r\n");
                matResult = r.Match(str);
                if (matResult.Groups.Count == 5)
                {
                    // Group 3 is the heartbeat data, which is any text without a comma, and group
                    // 4 is the interval digits. They are loaded in reverse of their position: the
                    // interval from group 4 and the data from group 3.
                    LoadComboBoxSelectedIndex(HeartMode, Convert.ToInt32(matResult.Groups[1].Value.ToString()), 1);
                    LoadComboBoxSelectedIndex(hDataType,Convert.ToInt32(matResult.Groups[2].Value.ToString()), 2);
                    LoadTextBoxText(textBox_heart_time, matResult.Groups[4].Value.ToString());
                    LoadTextBoxText(textBox_heart_data, matResult.Groups[3].Value.ToString());
                }
                // +TCPCFG comes in two forms. This first form ends with a quoted server name after
                // four numbers, giving 8 groups plus the whole match. The quoted name goes to
                // textBox_Sever_ip and the four numbers go to AnalyseIP.
                r = new Regex(@"\+TCPCFG:(\d+),(\d+),(\d),(\d+).(\d+).(\d+).(\d+),\""([^\""]*)\""\r\n");
                matResult = r.Match(str);
                //有域名
                if (matResult.Groups.Count == 9)
                {
                    LoadTextBoxText(textBox_local_IP_port, matResult.Groups[1].Value.ToString());
                    LoadTextBoxText(textBox_Sever_ip_port, matResult.Groups[2].Value.ToString());
                    // Click keeps the type digit so comboBox_NetType can be set once more at the
                    // end of the method.
                    Click = Convert.ToInt32(matResult.Groups[3].Value.ToString());
                    LoadComboBoxSelectedIndex(comboBox_NetType, Convert.ToInt32(matResult.Groups[3].Value.ToString()), 9);
                    LoadTextBoxText(AnalyseIP, matResult.Groups[4].Value.ToString() + "." + matResult.Groups[5].Value.ToString() + "." + matResult.Groups[6].Value.ToString() + "." + matResult.Groups[7].Value.ToString());
                    LoadTextBoxText(textBox_Sever_ip, matResult.Groups[8].Value.ToString());
                }
                else
                {
                    // Without a quoted name, the four numbers are the server address itself, so
                    // they go to textBox_Sever_ip. AnalyseIP is emptied so that numbers loaded
                    // from an earlier reply do not stay on screen.
                    r = new Regex(@"\+TCPCFG:(\d+),(\d+),(\d),(\d+).(\d+).(\d+).(\d+)\r\n");
                    matResult = r.Match(str);
                    //没有域名
                    if (matResult.Groups.Count == 8)
                    {
                        LoadTextBoxText(textBox_local_IP_port, matResult.Groups[1].Value.ToString());
                        LoadTextBoxText(textBox_Sever_ip_port, matResult.Groups[2].Value.ToString());
                        Click = Convert.ToInt32(matResult.Groups[3].Value.ToString());
                        LoadComboBoxSelectedIndex(comboBox_NetType, Convert.ToInt32(matResult.Groups[3].Value.ToString()), 9);
                        LoadTextBoxText(textBox_Sever_ip, matResult.Groups[4].Value.ToString() + "." + matResult.Groups[5].Value.ToString() + "." + matResult.Groups[6].Value.ToString() + "." + matResult.Groups[7].Value.ToString());
                        LoadTextBoxText(AnalyseIP, "");
                    }
                }
                // +DTUCLOUD holds two quoted fields, the cloud ID and the password. Each field
                // stops at its closing quote, so a quote inside a field would prevent the match.
                r = new Regex(@"\+DTUCLOUD:\""([^\""]*)\"",\""([^\""]*)\""\r\n");
                matResult = r.Match(str);
                if (matResult.Groups.Count == 3)
                {
                    LoadTextBoxText(this.DTUCloudID, matResult.Groups[1].Value.ToString());
                    LoadTextBoxText(this.DTUPassword, matResult.Groups[2].Value.ToString());
                }
                r = new Regex(@"\+TCPMODBUS:(\d)\r\n");
                matResult = r.Match(str);
                if (matResult.Groups.Count == 2)
                {
                    // The single +TCPMODBUS digit is used directly as the TCPModbusEn index.
                    LoadComboBoxSelectedIndex(this.TCPModbusEn, Convert.ToInt32(matResult.Groups[1].Value.ToString()),1);
                }
                // The second server uses the same two forms as +TCPCFG but has no type digit. The
                // expected counts are therefore one lower: 8 with a quoted name and 7 without.
                r = new Regex(@"\+SECONDSERVERADDRESS:(\d+),(\d+),(\d+).(\d+).(\d+).(\d+),\""([^\""]*)\""\r\n");
                matResult = r.Match(str);
                if (matResult.Groups.Count == 8)
                {
                    LoadTextBoxText(textBox_local_IP_port2, matResult.Groups[1].Value.ToString());
                    LoadTextBoxText(textBox_Sever_ip_port2, matResult.Groups[2].Value.ToString());
                    LoadTextBoxText(AnalyseIP2, matResult.Groups[3].Value.ToString() + "." + matResult.Groups[4].Value.ToString() + "." + matResult.Groups[5].Value.ToString() + "." + matResult.Groups[6].Value.ToString());
                    LoadTextBoxText(textBox_Sever_ip2, matResult.Groups[7].Value.ToString());
                }
                else
                {
                    r = new Regex(@"\+SECONDSERVERADDRESS:(\d+),(\d+),(\d+).(\d+).(\d+).(\d+)\r\n");
                    matResult = r.Match(str);
                    if (matResult.Groups.Count == 7)
                    {
                        LoadTextBoxText(textBox_local_IP_port2, matResult.Groups[1].Value.ToString());
                        LoadTextBoxText(textBox_Sever_ip_port2, matResult.Groups[2].Value.ToString());
                        LoadTextBoxText(textBox_Sever_ip2, matResult.Groups[3].Value.ToString() + "." + matResult.Groups[4].Value.ToString() + "." + matResult.Groups[5].Value.ToString() + "." + matResult.Groups[6].Value.ToString());
                        LoadTextBoxText(AnalyseIP2, "");
                    }
                }
                //+DSCTIME:30
                r = new Regex(@"\+DSCTIME:(\d+)\r\n");
                matResult = r.Match(str);
                if (matResult.Groups.Count == 2)
                {
                    // The timer values are copied as digit strings with no range check; each one
                    // needs its trailing \r\n to be found.
                    LoadTextBoxText(this.textBox_Dsctime, matResult.Groups[1].Value.ToString());
                }
                //+ACKTIME:0
                r = new Regex(@"\+ACKTIME:(\d+)\r\n");
                matResult = r.Match(str);
                if (matResult.Groups.Count == 2)
                {
                    LoadTextBoxText(this.Acktime, matResult.Groups[1].Value.ToString());
                }
                //+PORTTIME:100
                r = new Regex(@"\+PORTTIME:(\d+)\r\n");
                matResult = r.Match(str);
                if (matResult.Groups.Count == 2)
                {
                    LoadTextBoxText(this.Porttime, matResult.Groups[1].Value.ToString());
                }
                //+RESTTIME:0
                r = new Regex(@"\+RESTTIME:(\d+)");
                // Unlike the other timer patterns, this one has no \r\n, so a +RESTTIME value at
                // the very end of the reply is still read without a line ending.
                matResult = r.Match(str);
                if (matResult.Groups.Count == 2)
                {
                    LoadTextBoxText(this.resttime, matResult.Groups[1].Value.ToString());
                }
                //组播mac
                r = new Regex(@"\+MULMAC:(([0-9A-Fa-f]{2})((-[0-9A-Fa-f]{2}){5}))\r\n");
                // The group layout is the same as +MACADDR: 5 groups on success, with group 1
                // holding the full multicast MAC.
                matResult = r.Match(str);
                if (matResult.Groups.Count == 5)
                {
                    LoadTextBoxText(this.macMulCast, matResult.Groups[1].Value.ToString());
                }
                //版本号
                r = new Regex(@"\+CGMR:(.*)\r\n");
                // Everything after +CGMR: up to the end of that line becomes the version text
                // shown in Version.
                matResult = r.Match(str);
                if (matResult.Groups.Count == 2)
                {
                    LoadTextBoxText(this.Version, matResult.Groups[1].Value.ToString());
                }

                // +POLL:0,1000
                r = new Regex(@"\+POLL:(\d),(\d+)\r\n");
                // The first digit is only stored here and is applied to ModbusPollMode at the end
                // of the method. The polling interval goes straight into PollingTime.
                matResult = r.Match(str);
                if (matResult.Groups.Count == 3)
                {
                    pollingIDInDevice = Convert.ToInt32(matResult.Groups[1].Value.ToString());
                    LoadTextBoxText(this.PollingTime, matResult.Groups[2].Value.ToString());
                }

                //+POLLSTR:1,1,0,"0103C41B5F"
                r = new Regex(@"\+POLLSTR:1,(\d),(\d),\""([^\""]*)\""\r\n");
                // The ten +POLLSTR patterns differ only in the fixed index after the colon, which
                // picks the StrNEn, crcStrN and StringN controls. The first digit drives the
                // enable check box, the second the CRC check box, and the quoted text is the
                // polling string. "+POLLSTR:1," cannot match a "+POLLSTR:10" line, because a comma
                // must follow the 1.
                matResult = r.Match(str);
                if (matResult.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(Str1En, MyConvert.StringToBool(matResult.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crcStr1, MyConvert.StringToBool(matResult.Groups[2].Value.ToString()));
                    LoadTextBoxText(this.String1, matResult.Groups[3].Value.ToString());
                }
                r = new Regex(@"\+POLLSTR:2,(\d),(\d),\""([^\""]*)\""\r\n");
                matResult = r.Match(str);
                if (matResult.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(Str2En, MyConvert.StringToBool(matResult.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crcStr2, MyConvert.StringToBool(matResult.Groups[2].Value.ToString()));
                    LoadTextBoxText(this.String2, matResult.Groups[3].Value.ToString());
                }
                r = new Regex(@"\+POLLSTR:3,(\d),(\d),\""([^\""]*)\""\r\n");
                matResult = r.Match(str);
                if (matResult.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(Str3En, MyConvert.StringToBool(matResult.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crcStr3, MyConvert.StringToBool(matResult.Groups[2].Value.ToString()));
                    LoadTextBoxText(this.String3, matResult.Groups[3].Value.ToString());
                }
                r = new Regex(@"\+POLLSTR:4,(\d),(\d),\""([^\""]*)\""\r\n");
                matResult = r.Match(str);
                if (matResult.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(Str4En, MyConvert.StringToBool(matResult.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crcStr4, MyConvert.StringToBool(matResult.Groups[2].Value.ToString()));
                    LoadTextBoxText(this.String4, matResult.Groups[3].Value.ToString());
                }
                r = new Regex(@"\+POLLSTR:5,(\d),(\d),\""([^\""]*)\""\r\n");
                matResult = r.Match(str);
                if (matResult.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(Str5En, MyConvert.StringToBool(matResult.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crcStr5, MyConvert.StringToBool(matResult.Groups[2].Value.ToString()));
                    LoadTextBoxText(this.String5, matResult.Groups[3].Value.ToString());
                }
                r = new Regex(@"\+POLLSTR:6,(\d),(\d),\""([^\""]*)\""\r\n");
                matResult = r.Match(str);
                if (matResult.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(Str6En, MyConvert.StringToBool(matResult.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crcStr6, MyConvert.StringToBool(matResult.Groups[2].Value.ToString()));
                    LoadTextBoxText(this.String6, matResult.Groups[3].Value.ToString());
                }
                r = new Regex(@"\+POLLSTR:7,(\d),(\d),\""([^\""]*)\""\r\n");
                matResult = r.Match(str);
                if (matResult.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(Str7En, MyConvert.StringToBool(matResult.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crcStr7, MyConvert.StringToBool(matResult.Groups[2].Value.ToString()));
                    LoadTextBoxText(this.String7, matResult.Groups[3].Value.ToString());
                }
                r = new Regex(@"\+POLLSTR:8,(\d),(\d),\""([^\""]*)\""\r\n");
                matResult = r.Match(str);
                if (matResult.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(Str8En, MyConvert.StringToBool(matResult.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crcStr8, MyConvert.StringToBool(matResult.Groups[2].Value.ToString()));
                    LoadTextBoxText(this.String8, matResult.Groups[3].Value.ToString());
                }
                r = new Regex(@"\+POLLSTR:9,(\d),(\d),\""([^\""]*)\""\r\n");
                matResult = r.Match(str);
                if (matResult.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(Str9En, MyConvert.StringToBool(matResult.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crcStr9, MyConvert.StringToBool(matResult.Groups[2].Value.ToString()));
                    LoadTextBoxText(this.String9, matResult.Groups[3].Value.ToString());
                }
                r = new Regex(@"\+POLLSTR:10,(\d),(\d),\""([^\""]*)\""\r\n");
                matResult = r.Match(str);
                if (matResult.Groups.Count == 4)
                {
                    LoadCheckBoxChecked(Str10En, MyConvert.StringToBool(matResult.Groups[1].Value.ToString()));
                    LoadCheckBoxChecked(crcStr10, MyConvert.StringToBool(matResult.Groups[2].Value.ToString()));
                    LoadTextBoxText(this.String10, matResult.Groups[3].Value.ToString());
                }

                r = new Regex(@"\+HTTPCFG:(\d),(\d),(\d)\r\n");
                matResult = r.Match(str);
                // The three +HTTPCFG digits are used directly as indexes for linkMode, method and
                // isReturnHead.
                if (matResult.Groups.Count == 4)
                {
                    LoadComboBoxSelectedIndex(this.linkMode, Convert.ToInt32(matResult.Groups[1].Value.ToString()), 1);
                    LoadComboBoxSelectedIndex(this.method, Convert.ToInt32(matResult.Groups[2].Value.ToString()), 1);
                    LoadComboBoxSelectedIndex(this.isReturnHead, Convert.ToInt32(matResult.Groups[3].Value.ToString()), 1);
                }
                r = new Regex(@"\+PATH:\""([^\r]*)\""\r\n");
                // [^\r]* runs to the end of the line and then backtracks to the last quote before
                // \r\n, so the path may itself contain quote characters.
                matResult = r.Match(str);
                if (matResult.Groups.Count == 2)
                {
                    LoadTextBoxText(this.rHttpPath, matResult.Groups[1].Value.ToString());
                }
                r = new Regex(@"\+HTTPHEAD:(\d+),");
                // The header may hold quotes and line breaks, so it cannot be cut out by a
                // delimiter. This pattern reads only the declared length. A second pattern then
                // takes exactly that many characters of any kind between the quotes. For example,
                // "+HTTPHEAD:5,\"ab\r\nc\"" gives 5, the pattern ends in ([\s\S]{5}), and httpHead
                // receives "ab", a line break and "c".
                matResult = r.Match(str);
                if (matResult.Groups.Count == 2)
                {
                    Int32 result = Convert.ToInt32(matResult.Groups[1].Value.ToString());
                    // A declared length of 0 leaves httpHead unchanged. A length that does not
                    // match the quoted text produces no match, so the box is not touched either.
                    if (result > 0)
                    {
                        string headPattern = @"\+HTTPHEAD:(\d+),\""([\s\S]{" + result.ToString() + @"})\""";
                        r = new Regex(headPattern);
                        matResult = r.Match(str);
                        if (matResult.Groups.Count == 3)
                        {
                            LoadTextBoxText(this.httpHead, matResult.Groups[2].Value.ToString());
                        }
                    }
                }


                // These calls run after every block, so the poll mode and network type come from
                // the values read here; a missing +POLL or +TCPCFG line passes -1.
                LoadComboBoxSelectedIndex(this.ModbusPollMode, pollingIDInDevice, 1);
                LoadComboBoxSelectedIndex(comboBox_NetType, Click, 9);
                // The bar reaches 100 only when every block above ran without an exception.
                ReviseProgressBarValue(100);
            }
            catch (Exception ex)
            {
                Printf("\r\n ConvertStringToControl" + ex.Message.ToString());
            }
            finally
            {
                // The flag is cleared whatever the outcome, so label56_Click_1 and label6_Click
                // can start a new worker.
                isThreadAlive = false;
            }
        }
        private void Button8_Click(object sender, EventArgs e)
        {
            try
            {
                // Empties textBox_comrev, the box that Printf appends log text to.
                LoadTextBoxText( textBox_comrev, "");
            }
            catch (Exception ex)
            {
                Printf("\r\n Button8_Click" + ex.Message.ToString());
            }

        }

        private void Button9_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Invoke blocks until the UI thread has finished toggling the list, so this
                // handler returns only after the layout has changed.
                EuqipmentList.Invoke(
                   new SpecialDelegate(delegate ()
                   {
                       // The body only calls the layout toggle; Button9_Click_1 adds the
                       // cross-thread marshaling and error logging.
                       EquipmentListViewDisplayFunction();
                   }));
            }
            catch (Exception ex)
            {
                Printf("\r\n Button9_Click" + ex.Message.ToString());
            }
        }
        private void EquipmentListViewDisplayFunction()
        {
            // EquipmentListHadDisplay records which of the two layouts is showing, so each call
            // switches to the other one.
            if (!EquipmentListHadDisplay)
            {
                EquipmentListHadDisplay = true;
                // Expanding hides the settings panels and the progress bar and moves panel6 down,
                // leaving room for a tall, scrollable device list.
                this.flowLayoutPanel2.Visible = false;
                this.panel7.Visible = false;
                panel8.Visible = false;
                panel9.Visible = false;
                panel10.Visible = false;
                progressBar1.Visible = false;
                panel2.Size = new System.Drawing.Size(406, 500);
                // The list height grows with number once number is above 23, at 19 per unit; for
                // example, 30 gives 570. That is taller than the 442-high panel, so AutoScroll
                // lets it scroll. A number of 23 or less uses 462.
                int en_x = number > 23 ? (number * 19) : 462;
                this.EuqipmentList.Size = new System.Drawing.Size(380, en_x);
                this.EuqipmentListP.Size = new System.Drawing.Size(380, en_x);
                this.EuqipmentListPanel.Size = new System.Drawing.Size(403, 442);
                this.EuqipmentListPanel.AutoScroll = true;
                this.panel2.Location = new System.Drawing.Point(3, 2);
                panel6.Location = new System.Drawing.Point(2, 478);
                this.pictureBox51.Image = global::TALVEBEX.Properties.Resources.查看更多设备向上;
                label26.Text = "收起设备列表";
            }
            else
            {
                // Collapsing restores the hidden panels, shrinks the list back to a short strip
                // with scrolling off, and resets the arrow image and label text.
                this.pictureBox51.Image = global::TALVEBEX.Properties.Resources.查看更多设备;
                EquipmentListHadDisplay = false;
                this.flowLayoutPanel2.Visible = true;
                this.panel7.Visible = true;
                panel8.Visible = true;
                panel9.Visible = true;
                panel10.Visible = true;
                progressBar1.Visible = true;
                this.EuqipmentList.Size = new System.Drawing.Size(391, 113);
                this.EuqipmentListPanel.Size = new System.Drawing.Size(407, 119);
                this.EuqipmentListPanel.AutoScroll = false;
                panel2.Size = new System.Drawing.Size(406, 178);
                panel6.Location = new System.Drawing.Point(2, 154);
                label26.Text = "查看更多设备";
            }
        }
        private void PictureBox52_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // Hovering over PicExport swaps in the highlighted export image, and the
                // MouseLeave handler below restores the normal one.
                LoadPictureBoxImage(PicExport, TALVEBEX.Properties.Resources.导出_导入3_01);
            }
            catch (Exception ex)
            {
                Printf("\r\n PictureBox52_MoveEnter" + ex.Message.ToString());
            }
        }
        private void PictureBox52_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                LoadPictureBoxImage(PicExport, TALVEBEX.Properties.Resources.导出1_01);
            }
            catch (Exception ex)
            {
                Printf("\r\n PictureBox52_MouseLeave" + ex.Message.ToString());
            }
        }
        private void PictureBox53_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // pictureBox53 gets the same enter and leave image swap as PicExport, using the
                // import image pair.
                LoadPictureBoxImage(pictureBox53, TALVEBEX.Properties.Resources.导入);
            }
            catch (Exception ex)
            {
                Printf("\r\n PictureBox53_MouseLeave" + ex.Message.ToString());
            }
        }
        private void PictureBox53_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                LoadPictureBoxImage(pictureBox53, TALVEBEX.Properties.Resources.导出_导入3_02);
            }
            catch (Exception ex)
            {
                Printf("\r\n PictureBox53_MouseLeave" + ex.Message.ToString());
            }
        }

        private void SearchEquipment_button_MouseHover(object sender, EventArgs e)
        {
            try
            {
                // A new ToolTip is built on every hover and bound with SetToolTip. With
                // InitialDelay 4000 and AutoPopDelay 8000 milliseconds, the balloon appears after
                // four seconds over the control and closes eight seconds later.
                ToolTip tip = new ToolTip();
                string info = "点击后，会搜索局域网内的串口服务器设备";
                //设置鼠标指针处于控件或控件上时工具提示窗显示的持续时间
                tip.AutoPopDelay = 8000;
                //设置工具提示窗初始化所需的时间，当鼠标在控件上停留这一段时间是，工具提示才会被显示
                tip.InitialDelay = 4000;
                //设置相邻两个控件显示控件提示的间隔时间，当鼠标从一个控件移动到另一个控件时，第二个控件的工具提示窗不会立即显示，而是等待该值设定的时间才显示。
                tip.ReshowDelay = 100;
                //设置工具提示窗显示与否
                tip.ShowAlways = true;
                //设置工具提示是否有阴影，从XP开始引入
                tip.IsBalloon = true;
                //设置该工具提示与哪个控件关联
                tip.SetToolTip(SearchEquipment_button, info);
            }
            catch (Exception ex)
            {
                Printf("\r\n DisplayAllParmeter_MouseHover" + ex.Message.ToString());
            }
        }
        private void SetInformation_MouseHover(object sender, EventArgs e)
        {
            try
            {
                ToolTip tip = new ToolTip();
                // The tooltip text says the button writes the tool's parameters into the device.
                string info = "点击后，会把工具里的参数设置到设备中";
                //设置鼠标指针处于控件或控件上时工具提示窗显示的持续时间
                tip.AutoPopDelay = 8000;
                //设置工具提示窗初始化所需的时间，当鼠标在控件上停留这一段时间是，工具提示才会被显示
                tip.InitialDelay = 4000;
                //设置相邻两个控件显示控件提示的间隔时间，当鼠标从一个控件移动到另一个控件时，第二个控件的工具提示窗不会立即显示，而是等待该值设定的时间才显示。
                tip.ReshowDelay = 100;
                //设置工具提示窗显示与否
                tip.ShowAlways = true;
                //设置工具提示是否有阴影，从XP开始引入
                tip.IsBalloon = true;
                //设置该工具提示与哪个控件关联
                tip.SetToolTip(SetInformation, info);
            }
            catch (Exception ex)
            {
                Printf("\r\n DisplayAllParmeter_MouseHover" + ex.Message.ToString());
            }
        }
        private void ReadAllInformation_MouseHover(object sender, EventArgs e)
        {
            try
            {
                ToolTip tip = new ToolTip();
                // The tooltip text says the button reads the parameters of the selected device.
                string info = "点击后，会读取所选中的串口服务器设备参数";
                //设置鼠标指针处于控件或控件上时工具提示窗显示的持续时间
                tip.AutoPopDelay = 8000;
                //设置工具提示窗初始化所需的时间，当鼠标在控件上停留这一段时间是，工具提示才会被显示
                tip.InitialDelay = 4000;
                //设置相邻两个控件显示控件提示的间隔时间，当鼠标从一个控件移动到另一个控件时，第二个控件的工具提示窗不会立即显示，而是等待该值设定的时间才显示。
                tip.ReshowDelay = 100;
                //设置工具提示窗显示与否
                tip.ShowAlways = true;
                //设置工具提示是否有阴影，从XP开始引入
                tip.IsBalloon = true;
                //设置该工具提示与哪个控件关联
                tip.SetToolTip(ReadAllInformation, info);
            }
            catch (Exception ex)
            {
                Printf("\r\n DisplayAllParmeter_MouseHover" + ex.Message.ToString());
            }
        }
        private void PictureBox52_MouseHover(object sender, EventArgs e)
        {
            try
            {
                ToolTip tip = new ToolTip();
                // The tooltip text says the button saves the tool's parameters to a txt file and
                // exports it.
                string info = "点击后，会把配置工具中的参数保存为txt文件，并导出";
                //设置鼠标指针处于控件或控件上时工具提示窗显示的持续时间
                tip.AutoPopDelay = 8000;
                //设置工具提示窗初始化所需的时间，当鼠标在控件上停留这一段时间是，工具提示才会被显示
                tip.InitialDelay = 4000;
                //设置相邻两个控件显示控件提示的间隔时间，当鼠标从一个控件移动到另一个控件时，第二个控件的工具提示窗不会立即显示，而是等待该值设定的时间才显示。
                tip.ReshowDelay = 100;
                //设置工具提示窗显示与否
                tip.ShowAlways = true;
                //设置工具提示是否有阴影，从XP开始引入
                tip.IsBalloon = true;
                //设置该工具提示与哪个控件关联
                tip.SetToolTip(PicExport, info);
            }
            catch (Exception ex)
            {
                Printf("\r\n DisplayAllParmeter_MouseHover" + ex.Message.ToString());
            }
        }
        private void PictureBox53_MouseHover(object sender, EventArgs e)
        {
            try
            {
                ToolTip tip = new ToolTip();
                // The tooltip text says the button reads a chosen txt file and shows its parsed
                // values in the tool.
                string info = "点击后，会读取所选中的txt文件并解析后显示在配置工具中";
                //设置鼠标指针处于控件或控件上时工具提示窗显示的持续时间
                tip.AutoPopDelay = 8000;
                //设置工具提示窗初始化所需的时间，当鼠标在控件上停留这一段时间是，工具提示才会被显示
                tip.InitialDelay = 4000;
                //设置相邻两个控件显示控件提示的间隔时间，当鼠标从一个控件移动到另一个控件时，第二个控件的工具提示窗不会立即显示，而是等待该值设定的时间才显示。
                tip.ReshowDelay = 100;
                //设置工具提示窗显示与否
                tip.ShowAlways = true;
                //设置工具提示是否有阴影，从XP开始引入
                tip.IsBalloon = true;
                //设置该工具提示与哪个控件关联
                tip.SetToolTip(pictureBox53, info);
            }
            catch (Exception ex)
            {
                Printf("\r\n DisplayAllParmeter_MouseHover" + ex.Message.ToString());
            }
        }
        private void MoreHelpButton_MouseHover(object sender, EventArgs e)
        {
            try
            {
                ToolTip tip = new ToolTip();
                // This text is bound to ReadAllInformation, as are the texts in the next two
                // handlers.
                string info = "点击后，会弹出帮助界面";
                //设置鼠标指针处于控件或控件上时工具提示窗显示的持续时间
                tip.AutoPopDelay = 8000;
                //设置工具提示窗初始化所需的时间，当鼠标在控件上停留这一段时间是，工具提示才会被显示
                tip.InitialDelay = 4000;
                //设置相邻两个控件显示控件提示的间隔时间，当鼠标从一个控件移动到另一个控件时，第二个控件的工具提示窗不会立即显示，而是等待该值设定的时间才显示。
                tip.ReshowDelay = 100;
                //设置工具提示窗显示与否
                tip.ShowAlways = true;
                //设置工具提示是否有阴影，从XP开始引入
                tip.IsBalloon = true;
                //设置该工具提示与哪个控件关联
                tip.SetToolTip(ReadAllInformation, info);
            }
            catch (Exception ex)
            {
                Printf("\r\n DisplayAllParmeter_MouseHover" + ex.Message.ToString());
            }
        }
        private void Button5_MouseHover(object sender, EventArgs e)
        {
            try
            {
                ToolTip tip = new ToolTip();
                string info = "点击后，会打开串口服务器的淘宝店铺";
                //设置鼠标指针处于控件或控件上时工具提示窗显示的持续时间
                tip.AutoPopDelay = 8000;
                //设置工具提示窗初始化所需的时间，当鼠标在控件上停留这一段时间是，工具提示才会被显示
                tip.InitialDelay = 4000;
                //设置相邻两个控件显示控件提示的间隔时间，当鼠标从一个控件移动到另一个控件时，第二个控件的工具提示窗不会立即显示，而是等待该值设定的时间才显示。
                tip.ReshowDelay = 100;
                //设置工具提示窗显示与否
                tip.ShowAlways = true;
                //设置工具提示是否有阴影，从XP开始引入
                tip.IsBalloon = true;
                //设置该工具提示与哪个控件关联
                tip.SetToolTip(ReadAllInformation, info);
            }
            catch (Exception ex)
            {
                Printf("\r\n DisplayAllParmeter_MouseHover" + ex.Message.ToString());
            }
        }
        private void DisplayAllParmeter_MouseHover(object sender, EventArgs e)
        {
            try
            {
                ToolTip tip = new ToolTip();
                string info = "点击后，会展开或折叠配置工具";
                //设置鼠标指针处于控件或控件上时工具提示窗显示的持续时间
                tip.AutoPopDelay = 8000;
                //设置工具提示窗初始化所需的时间，当鼠标在控件上停留这一段时间是，工具提示才会被显示
                tip.InitialDelay = 4000;
                //设置相邻两个控件显示控件提示的间隔时间，当鼠标从一个控件移动到另一个控件时，第二个控件的工具提示窗不会立即显示，而是等待该值设定的时间才显示。
                tip.ReshowDelay = 100;
                //设置工具提示窗显示与否
                tip.ShowAlways = true;
                //设置工具提示是否有阴影，从XP开始引入
                tip.IsBalloon = true;
                //设置该工具提示与哪个控件关联
                tip.SetToolTip(ReadAllInformation, info);
            }
            catch (Exception ex)
            {
                Printf("\r\n DisplayAllParmeter_MouseHover" + ex.Message.ToString());
            }
        }
        private void textBox_local_IP_port_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 throws on empty or non-numeric text, such as while the box is
                // being cleared, and on digit strings too long for an int. Those cases only reach
                // the log in the catch block and show no prompt.
                int result = Convert.ToInt32(textBox_local_IP_port.Text);
                // Any parsed value outside 0 to 65535 opens the prompt. For example, "70000" fails
                // the upper bound and "-1" fails the lower one.
                if (result < 0 || result > 65535)
                {
                    // StateIndex is 3 only while the modal prompt is open. ShowDialog blocks until
                    // the prompt closes, and then StateIndex goes back to 0.
                    StaticGobalVariable.StateIndex = 3;
                    PromptWindows show = new PromptWindows("端口范围0-65535", "错误提示");
                    show.ShowDialog();
                    StaticGobalVariable.StateIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n textBox_local_IP_port_TextChanged" + ex.Message.ToString());
            }
        }
        private void Printf(string Str)
        {
            try
            {
                // Every handler's catch block reports through here by appending to textBox_comrev.
                // If that append throws, a message box is shown instead, so logging errors never
                // propagate to the caller.
                AddTextBoxText(textBox_comrev, Str);
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n Printf" + ex.Message.ToString());
            }
        }
        private void checkBox1_DHCP_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Enabled is the negation of the converted DHCP index, so the four static address
                // boxes are editable only when that conversion gives false.
                bool beEnable = !MyConvert.IntToBool(GetComboBoxSelectedIndex(checkBox1_DHCP));
                LoadTextBoxEnabled(textBox_local_IP, beEnable);
                LoadTextBoxEnabled(textBox_gate, beEnable);
                LoadTextBoxEnabled(textBox_mask, beEnable);
                LoadTextBoxEnabled(textBox_DNS, beEnable);
            }
            catch (Exception ex)
            {
                Printf("\r\n checkBox1_DHCP_SelectedIndexChanged" + ex.Message.ToString());
            }
        }
        private void label56_Click_1(object sender, EventArgs e)
        {
            try
            {
                // While a worker is running, a further click does nothing. SetUdpMulCastMac clears
                // the flag in its finally block.
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                Thread thread;
                thread = new Thread(new ThreadStart(SetUdpMulCastMac));
                thread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n Label56_Click_1" + ex.Message.ToString());
            }
        }
        private void SetUdpMulCastMac()
        {
            // terrlog collects failure text. Every early return writes to it, so the finally block
            // reports failure. Only a run through every step leaves it empty and reports success.
            string terrlog = "";
            try
            {
                // Devices whose version value is below 20210300 are refused before any command is
                // sent.
                if (version < 20210300)
                {
                    terrlog += "\r\n【当前设备版本不支持组播，可以联系商务购买支持该功能的设备】\r\n";
                    return;
                }
                ReviseProgressBarValue(10);
                LoadLabelText(Log2, "\r\n【修改UDP MAC地址……】\r\n");
                //判断mac地址格式
                string ss = GetTextBoxText(macMulCast).Replace(" ", "");
                //01-00-01-00-01-00
                Regex r = new Regex(@"^([0-9A-Fa-f]{2})((-[0-9A-Fa-f]{2}){5})$");
                // Spaces have already been removed, so "0a - 1b-2c-3d-4e-5f" still passes. The
                // anchored pattern then requires exactly six hex pairs joined by hyphens;
                // "0a1b2c3d4e5f" fails. A successful match gives 4 groups.
                Match matResult = r.Match(ss);
                if(matResult.Groups.Count != 4)
                {
                    terrlog += ("\r\n【MAC地址格式不正确】\r\n");
                    return;
                }
                ReviseProgressBarValue(20);
                // Configuration mode must be entered before the AT commands below are sent. If it
                // fails, nothing is sent and the progress bar is given false.
                if (!GoATModeFunction(1))
                {
                    LoadLabelText(Log2, "\r\n【未能进入配置状态】\r\n");
                    ReviseProgressBarValue(false);
                    terrlog += "\r\n【未能进入配置状态】\r\n";
                    return;
                }
                ReviseProgressBarValue(40);
                // Each command gets the CommandstrHead prefix and must be answered "OK" within
                // 2550, as checked by AtCmdIsOK, before the next one goes out. The order is: set
                // the MAC, save with AT&W, then restart with AT+CFUN=1,1. A failure at any step
                // stops the sequence, so the later commands are not sent.
                string str=CommandstrHead + "AT+MULMAC=" + ss;
                SendHandle(str, true);
                if (!AtCmdIsOK("OK", 2550))
                {
                    terrlog += "\r\n【组播MAC设置 失败】\r\n";
                    return;
                }
                ReviseProgressBarValue(60);
                //AT&W 
                str = CommandstrHead + "AT&W";
                SendHandle(str, true);
                if (!AtCmdIsOK("OK", 2550))
                {
                    LoadLabelText(Log2, "\r\n保存 失败\r\n");
                    terrlog += "\r\n【保存 失败】\r\n";
                    return;
                }
                ReviseProgressBarValue(80);
                //AT + CFUN = 1,1
                str = CommandstrHead + "AT+CFUN=1,1";
                SendHandle(str, true);
                if (!AtCmdIsOK("OK", 2550))
                {                
                    terrlog += "\r\n【重启 失败】\r\n";
                    return;
                }
                ReviseProgressBarValue(100);
            }
            catch (Exception ex)
            {
                Printf("\r\n SetUdpMulCastMac" + ex.Message.ToString());
                terrlog += "\r\n【组播MAC设置 失败】\r\n";
            }
            finally
            {
                // This runs after a return as well as at the end. The Log2 label shows only
                // success or failure, while the detailed terrlog text goes to the log box.
                if (terrlog != "")
                {
                    LoadLabelText(Log2, "\r\n组播MAC设置 失败\r\n");
                    Printf(terrlog);
                }
                else
                {
                    LoadLabelText(Log2, "\r\n组播MAC设置 成功\r\n");
                }
                // The flag is cleared last, after the result has been shown, so a new click cannot
                // start a worker before this one has finished reporting.
                isThreadAlive = false;
            }
        }

        private void label6_Click(object sender, EventArgs e)
        {
            // This uses the same single-worker guard as label56_Click_1, but it starts
            // SetEquipmentMac on a new thread instead.
            if (isThreadAlive)
                return;
            isThreadAlive = true;
            new Thread(SetEquipmentMac).Start();
        }
    }
}
