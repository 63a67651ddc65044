/*
 * Parses the reply to the query-all-parameters command, held in strComRecv, and copies its fields
 * into the form's controls. Read_AT_DTUALL_Parmeter runs one regular expression per reply line. It
 * loads each match through the LoadTextBoxText, LoadCheckBoxChecked and LoadComboBoxSelectedIndex
 * helpers, appends a message to strError in each else branch, and ends by calling
 * ReadReserveParmeter. The four work modes are only stored in dtuWorkMode. LoadWorkModeParmeter
 * later applies them to the four socket tabs, moving to the UI thread when needed, so it has to
 * run after the parse has filled that array.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Web.Script.Serialization;


namespace TALVEBEX
{
    public partial class LTE362 : NormalFromClass
    {
        //解析查询所有参数指令。
        private void Read_AT_DTUALL_Parmeter()
        {
            // Every space is stripped before matching, which is why no pattern allows for spaces;
            // this also removes spaces inside quoted values such as APN names, passwords,
            // heartbeat text and registration data, so those values reach the controls without
            // them.
            strComRecv = strComRecv.Replace(" ", "");

            // r and m are reused by every block below; each block builds a new Regex and
            // overwrites both before reading them.
            Regex r;
            Match m;

            //四路工作模式

            int k;
            // Each pattern ends at \r, so a field is read only up to the end of its reply line,
            // and each (\d) takes exactly one digit per channel: +DTUMODE:1,0,2,3 yields the
            // strings "1", "0", "2" and "3".
            r = new Regex("\\+DTUMODE:(\\d),(\\d),(\\d),(\\d)\\r");
            m = r.Match(strComRecv);
            // Groups.Count counts group 0, the whole match, plus every capture group in the
            // pattern, so four parentheses give 5; every later check uses the same count-plus-one
            // rule for its own pattern.
            if (m.Groups.Count == 5)
            {
                for (k = 0; k < 4; k++)
                {
                    // Group k+1 holds the digit for channel k+1; the values are kept as strings
                    // and are not shown here, only later by LoadWorkModeParmeter.
                    dtuWorkMode[k] = m.Groups[k + 1].ToString();

                }
            }
            else
            {
                // Messages pile up in strError across all blocks, each wrapped in CRLF pairs, and
                // parsing goes on to the next parameter instead of returning.
                strError += "\r\n 读取 工作模式 错误\r\n";
            }

            //TCP HEX 模式
            r = new Regex("\\+TCPHEX:(\\d),(\\d),(\\d),(\\d),(\\d)\\r");
            // The pattern needs five digits on the line, but only the first four are loaded, one
            // per channel's TCPHex check box; the fifth is matched and not used.
            m = r.Match(strComRecv);
            if (m.Groups.Count == 6)
            {
                LoadCheckBoxChecked(TCPHex1, MyConvert.StringToBool(m.Groups[1].ToString()));
                LoadCheckBoxChecked(TCPHex2, MyConvert.StringToBool(m.Groups[2].ToString()));
                LoadCheckBoxChecked(TCPHex3, MyConvert.StringToBool(m.Groups[3].ToString()));
                LoadCheckBoxChecked(TCPHex4, MyConvert.StringToBool(m.Groups[4].ToString()));
            }
            else
            {
                strError += "\r\n 读取 TCPHEX 错误\r\n";
            }


            //TCP MODBUS 模式
            r = new Regex("\\+TCPMODBUS:(\\d),(\\d),(\\d),(\\d)\\r");
            // Same four-channel layout as the hex flags, one digit per channel turned into a check
            // box state by StringToBool.
            m = r.Match(strComRecv);
            if (m.Groups.Count == 5)
            {
                LoadCheckBoxChecked(TCPModbus1, MyConvert.StringToBool(m.Groups[1].ToString()));
                LoadCheckBoxChecked(TCPModbus2, MyConvert.StringToBool(m.Groups[2].ToString()));
                LoadCheckBoxChecked(TCPModbus3, MyConvert.StringToBool(m.Groups[3].ToString()));
                LoadCheckBoxChecked(TCPModbus4, MyConvert.StringToBool(m.Groups[4].ToString()));
            }
            else
            {
                strError += "\r\n 读取 TCPMODBUS 错误\r\n";
            }




            ////UART波特率
            r = new Regex("\\+UARTCFG:(\\d+),(\\d),(\\d),(\\d)\\r");
            // The baud rate takes any number of digits and is set as combo box text, so a reply of
            // 115200 appears exactly as sent. The data length, parity and stop bit digits become
            // indexes through Convert.ToInt32 and are passed with a third argument that differs
            // per control (1, 2, 1).
            m = r.Match(strComRecv);
            if (m.Groups.Count == 5)
            {
                LoadComboBoxText(comboBox_baud, m.Groups[1].Value.ToString());
                LoadComboBoxSelectedIndex(comboBox_data_len, System.Convert.ToInt32(m.Groups[2].Value.ToString()), 1);
                LoadComboBoxSelectedIndex(comboBox_parity, System.Convert.ToInt32(m.Groups[3].Value.ToString()), 2);
                LoadComboBoxSelectedIndex(comboBox_stop_bit, System.Convert.ToInt32(m.Groups[4].Value.ToString()), 1);
            }
            else
            {
                strError += "\r\n 读取 串口1参数 错误\r\n";
            }





            // -----------读取短信透传功能-----------
            r = new Regex("\\+WORKMODE:(\\d+)\\r");
            // The single number on this line is converted to an index for MessageTransprant.
            m = r.Match(strComRecv);
            if (m.Groups.Count == 2)
            {
                LoadComboBoxSelectedIndex(MessageTransprant, System.Convert.ToInt32(m.Groups[1].Value.ToString()));
            }
            else
            {
                strError += "\r\n 读取 短信透传工作模式 错误\r\n";
            }


            //----------------------------读取短信透传参数----------------------
            r = new Regex("\\+REVNUM:(\\\"[^\\\"]*\\\"),(\\d),(\\d)\r");
            // The phone number is captured together with its quotes, which Replace removes before
            // display; the two trailing digits must be on the line for it to match, but they are
            // not loaded.
            m = r.Match(strComRecv);
            if (m.Groups.Count == 4)
            {
                LoadTextBoxText(PhoneNumber, m.Groups[1].Value.ToString().Replace("\"", ""));

            }
            else
            {
                strError += "\r\n 读取 短信透传参数 错误\r\n";
            }





            //--------------------------------读取APN参数-------------------
            r = new Regex("\\+CSTT:(\\\"[^\\\"]*\\\"),(\\\"[^\\\"]*\\\"),(\\\"[^\\\"]*\\\"),(\\d)\r");
            // Point, account and password are captured with their quotes, which the Replace calls
            // remove, and the last digit selects the APNEncryptionMode item. Example:
            // +CSTT:"abc","","",0 puts abc in APNpoint, leaves account and password empty and
            // selects index 0.
            m = r.Match(strComRecv);
            if (m.Groups.Count == 5)
            {
                LoadTextBoxText(APNpoint, m.Groups[1].Value.ToString().Replace("\"", ""));
                LoadTextBoxText(APNaccount, m.Groups[2].Value.ToString().Replace("\"", ""));
                LoadTextBoxText(APNPassword, m.Groups[3].Value.ToString().Replace("\"", ""));
                LoadComboBoxSelectedIndex(APNEncryptionMode, System.Convert.ToInt32(m.Groups[4].Value.ToString()));
            }
            else
            {
                strError += "\r\n 读取 APN参数 错误\r\n";
            }





            //RELINKTIME
            r = new Regex("\\+RELINKTIME:(\\d+)\\r");
            // The four timeout lines share one shape, keyword:number then \r, and each number is
            // copied as text into its box: +RELINKTIME:30 puts "30" into RelinkTime.
            m = r.Match(strComRecv);
            if (m.Groups.Count == 2)
            {
                LoadTextBoxText(RelinkTime, m.Groups[1].Value.ToString());
            }
            else
            {
                strError += "\r\n 读取 重连时间 错误\r\n";
            }

            //DSCTIME
            r = new Regex("\\+DSCTIME:(\\d+)\\r");
            // Same shape as the relink time; the number goes to textBox_Dsctime.
            m = r.Match(strComRecv);
            if (m.Groups.Count == 2)
            {
                LoadTextBoxText(textBox_Dsctime, m.Groups[1].Value.ToString());
            }
            else
            {
                strError += "\r\n 读取 无网络连接超时重启 错误\r\n";
            }

            //ACKTIME
            r = new Regex("\\+ACKTIME:(\\d+)\\r");
            // Same shape; the number goes to AckTime.
            m = r.Match(strComRecv);
            if (m.Groups.Count == 2)
            {
                LoadTextBoxText(AckTime, m.Groups[1].Value.ToString());
            }
            else
            {
                strError += "\r\n 读取 无网络下行超时重启时间 错误\r\n";
            }

            //PORTTIME
            r = new Regex("\\+PORTTIME:(\\d+)\\r");
            // Same shape; the number goes to PortTime.
            m = r.Match(strComRecv);
            if (m.Groups.Count == 2)
            {
                LoadTextBoxText(PortTime, m.Groups[1].Value.ToString());
            }
            else
            {
                strError += "\r\n 读取 无串口上行超时重启时间 错误\r\n";
            }


            //-------------目标IP 1
            r = new Regex("\\+DSCADDR:1,\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d+)\r");
            // Server lines carry the channel number right after the colon, so each of the four
            // patterns matches only its own line. The mode is lowered before comparing, so "TCP"
            // or "tcp" gives index 0 and any other text, such as "UDP", gives 1. Address and port
            // are loaded without quotes because the quotes sit outside the capture groups.
            m = r.Match(strComRecv);
            if (m.Groups.Count == 4)
            {
                LoadComboBoxSelectedIndex(dtulinkmode1, m.Groups[1].Value.ToString().ToLower() == "tcp" ? 0 : 1, 1);
                LoadTextBoxText(targetip1, m.Groups[2].Value.ToString());
                LoadTextBoxText(targetport1, m.Groups[3].Value.ToString());

            }
            else
            {
                strError += "\r\n 读取 通道1 TCP/UDP 服务器 错误\r\n";
            }

            //-------------目标IP 2
            r = new Regex("\\+DSCADDR:2,\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d+)\r");
            // Same as channel 1, keyed on the 2 after the colon.
            m = r.Match(strComRecv);
            if (m.Groups.Count == 4)
            {
                LoadComboBoxSelectedIndex(dtulinkmode2, m.Groups[1].Value.ToString().ToLower() == "tcp" ? 0 : 1, 1);
                LoadTextBoxText(targetip2, m.Groups[2].Value.ToString());
                LoadTextBoxText(targetport2, m.Groups[3].Value.ToString());
            }
            else
            {
                strError += "\r\n 读取 通道2 TCP/UDP 服务器 错误\r\n";
            }

            //-------------目标IP 3
            r = new Regex("\\+DSCADDR:3,\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d+)\r");
            // Same as channel 1, keyed on the 3 after the colon.
            m = r.Match(strComRecv);
            if (m.Groups.Count == 4)
            {
                LoadComboBoxSelectedIndex(dtulinkmode3, m.Groups[1].Value.ToString().ToLower() == "tcp" ? 0 : 1, 1);
                LoadTextBoxText(targetip3, m.Groups[2].Value.ToString());
                LoadTextBoxText(targetport3, m.Groups[3].Value.ToString());
            }
            else
            {
                strError += "\r\n 读取 通道3 TCP/UDP 服务器 错误\r\n";
            }

            //-------------目标IP 4
            r = new Regex("\\+DSCADDR:4,\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",(\\d+)\r");
            // Same as channel 1, keyed on the 4 after the colon.
            m = r.Match(strComRecv);
            if (m.Groups.Count == 4)
            {
                LoadComboBoxSelectedIndex(dtulinkmode4, m.Groups[1].Value.ToString().ToLower() == "tcp" ? 0 : 1,1);

                LoadTextBoxText(targetip4, m.Groups[2].Value.ToString());
                LoadTextBoxText(targetport4, m.Groups[3].Value.ToString());

            }
            else
            {
                strError += "\r\n 读取 通道4 TCP/UDP 服务器 错误\r\n";
            }



            //-------------读取业务心跳包-------------

            r = new Regex("\\+KEEPALIVE:(\\d+),(\\d),\\\"([^\\\"]*)\\\",1\r");

            // Heartbeat lines put the channel number last, as a literal digit before \r, so this
            // pattern matches only channel 1's line although all four share the +KEEPALIVE prefix.
            // Example: +KEEPALIVE:60,1,"abc",1 puts "60" in hearttime1, passes "1" to StringToBool
            // for heartformat1 and puts abc in heart1.
            m = r.Match(strComRecv);
            if (m.Groups.Count == 4)
            {

                LoadTextBoxText(hearttime1, m.Groups[1].Value.ToString());
                LoadCheckBoxChecked(heartformat1, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                LoadTextBoxText(heart1, m.Groups[3].Value.ToString());

            }
            else
            {
                strError += "\r\n 读取 通道1 业务心跳包 错误\r\n";
            }

            //心跳包2
            r = new Regex("\\+KEEPALIVE:(\\d+),(\\d),\\\"([^\\\"]*)\\\",2\r");
            // Same as channel 1, selected by the trailing 2.
            m = r.Match(strComRecv);
            if (m.Groups.Count == 4)
            {

                LoadTextBoxText(hearttime2, m.Groups[1].Value.ToString());
                LoadCheckBoxChecked(heartformat2, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                LoadTextBoxText(heart2, m.Groups[3].Value.ToString());

            }
            else
            {
                strError += "\r\n 读取 通道2 业务心跳包 错误\r\n";
            }

            //心跳包3
            r = new Regex("\\+KEEPALIVE:(\\d+),(\\d),\\\"([^\\\"]*)\\\",3\r");
            // Same as channel 1, selected by the trailing 3.
            m = r.Match(strComRecv);
            if (m.Groups.Count == 4)
            {

                LoadTextBoxText(hearttime3, m.Groups[1].Value.ToString());
                LoadCheckBoxChecked(heartformat3, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                LoadTextBoxText(heart3, m.Groups[3].Value.ToString());

            }
            else
            {
                strError += "\r\n 读取 通道3 业务心跳包 错误\r\n";
            }


            //心跳包4
            r = new Regex("\\+KEEPALIVE:(\\d+),(\\d),\\\"([^\\\"]*)\\\",4\r");
            // Same as channel 1, selected by the trailing 4.
            m = r.Match(strComRecv);
            if (m.Groups.Count == 4)
            {

                LoadTextBoxText(hearttime4, m.Groups[1].Value.ToString());
                LoadCheckBoxChecked(heartformat4, MyConvert.StringToBool(m.Groups[2].Value.ToString()));
                LoadTextBoxText(heart4, m.Groups[3].Value.ToString());

            }
            else
            {
                strError += "\r\n 读取 通道4 业务心跳包 错误\r\n";
            }

            // DTU注册包
            r = new Regex("\\+DTUID:(\\d),(\\d),(\\d),\\\"([^\\\"]*)\\\",1\r");
            // Registration lines also end with the channel number. The first two digits become
            // combo box indexes for mode and content, passed with third arguments 3 and 2. The
            // third digit goes through StringToBool to the format check box, and the quoted data
            // fills the text box without its quotes.
            m = r.Match(strComRecv);
            if (m.Groups.Count == 5)
            {
                LoadComboBoxSelectedIndex(this.registmode1, System.Convert.ToInt32(m.Groups[1].Value.ToString()), 3);
                LoadComboBoxSelectedIndex(this.registcontent1, System.Convert.ToInt32(m.Groups[2].Value.ToString()), 2);
                LoadCheckBoxChecked(this.registformat1, MyConvert.StringToBool(m.Groups[3].Value.ToString()));
                LoadTextBoxText(this.registdata1, m.Groups[4].Value.ToString());

            }
            else
            {
                strError += "\r\n 读取 通道1 注册包 错误\r\n";
            }


            // Same as channel 1, selected by the trailing 2.
            r = new Regex("\\+DTUID:(\\d),(\\d),(\\d),\\\"([^\\\"]*)\\\",2\r");
            m = r.Match(strComRecv);
            if (m.Groups.Count == 5)
            {
                LoadComboBoxSelectedIndex(this.registmode2, System.Convert.ToInt32(m.Groups[1].Value.ToString()), 3);
                LoadComboBoxSelectedIndex(this.registcontent2, System.Convert.ToInt32(m.Groups[2].Value.ToString()), 2);
                LoadCheckBoxChecked(this.registformat2, MyConvert.StringToBool(m.Groups[3].Value.ToString()));
                LoadTextBoxText(this.registdata2, m.Groups[4].Value.ToString());

            }
            else
            {
                strError += "\r\n 读取 通道2 注册包 错误\r\n";
            }

            // Same as channel 1, selected by the trailing 3.
            r = new Regex("\\+DTUID:(\\d),(\\d),(\\d),\\\"([^\\\"]*)\\\",3\r");
            m = r.Match(strComRecv);
            if (m.Groups.Count == 5)
            {
                LoadComboBoxSelectedIndex(this.registmode3, System.Convert.ToInt32(m.Groups[1].Value.ToString()), 3);
                LoadComboBoxSelectedIndex(this.registcontent3, System.Convert.ToInt32(m.Groups[2].Value.ToString()), 2);
                LoadCheckBoxChecked(this.registformat3, MyConvert.StringToBool(m.Groups[3].Value.ToString()));
                LoadTextBoxText(this.registdata3, m.Groups[4].Value.ToString());

            }
            else
            {
                strError += "\r\n 读取 通道3 注册包 错误\r\n";
            }

            // Same as channel 1, selected by the trailing 4.
            r = new Regex("\\+DTUID:(\\d),(\\d),(\\d),\\\"([^\\\"]*)\\\",4\r");
            m = r.Match(strComRecv);
            if (m.Groups.Count == 5)
            {
                LoadComboBoxSelectedIndex(this.registmode4, System.Convert.ToInt32(m.Groups[1].Value.ToString()), 3);
                LoadComboBoxSelectedIndex(this.registcontent4, System.Convert.ToInt32(m.Groups[2].Value.ToString()), 2);
                LoadCheckBoxChecked(this.registformat4, MyConvert.StringToBool(m.Groups[3].Value.ToString()));
                LoadTextBoxText(this.registdata4, m.Groups[4].Value.ToString());

            }
            else
            {
                strError += "\r\n 读取 通道4 注册包 错误\r\n";
            }


            //读取云参数

            r = new Regex("\\+DTUCLOUD:(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",1\r");
            // Cloud lines end with the channel number as well: one digit for the combo box, then
            // quoted account and password.
            m = r.Match(strComRecv);
            if (m.Groups.Count == 4)
            {
                // The handler is detached while the combo box is set from the reply, so the index
                // change made by the code does not run Dtucloud1_SelectedIndexChanged; it is
                // attached again after the account and password boxes are loaded.
                Dtucloud1.SelectedIndexChanged -= this.Dtucloud1_SelectedIndexChanged;
                LoadComboBoxSelectedIndex(Dtucloud1, System.Convert.ToInt32(m.Groups[1].Value.ToString()), 2);
                LoadTextBoxText(this.DtuCloudaccount1, m.Groups[2].Value.ToString());
                LoadTextBoxText(this.DtuCloudPassword1, m.Groups[3].Value.ToString());

                Dtucloud1.SelectedIndexChanged += this.Dtucloud1_SelectedIndexChanged;
            }
            else
            {
                strError += "\r\n 读取 通道1 云参数 错误\r\n";
            }

            r = new Regex("\\+DTUCLOUD:(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",2\r");
            m = r.Match(strComRecv);
            if (m.Groups.Count == 4)
            {
                // Same detach, load and reattach order as channel 1, for Dtucloud2 and its
                // handler.
                Dtucloud2.SelectedIndexChanged -= this.Dtucloud2_SelectedIndexChanged;
                LoadComboBoxSelectedIndex(Dtucloud2, System.Convert.ToInt32(m.Groups[1].Value.ToString()), 2);
                LoadTextBoxText(this.DtuCloudaccount2, m.Groups[2].Value.ToString());
                LoadTextBoxText(this.DtuCloudPassword2, m.Groups[3].Value.ToString());

                Dtucloud2.SelectedIndexChanged += this.Dtucloud2_SelectedIndexChanged;
            }
            else
            {
                strError += "\r\n 读取 通道2 云参数 错误\r\n";
            }

            r = new Regex("\\+DTUCLOUD:(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",3\r");
            m = r.Match(strComRecv);
            if (m.Groups.Count == 4)
            {
                // Same detach, load and reattach order, for Dtucloud3.
                Dtucloud3.SelectedIndexChanged -= this.Dtucloud3_SelectedIndexChanged;
                LoadComboBoxSelectedIndex(Dtucloud3, System.Convert.ToInt32(m.Groups[1].Value.ToString()), 2);
                LoadTextBoxText(this.DtuCloudaccount3, m.Groups[2].Value.ToString());
                LoadTextBoxText(this.DtuCloudPassword3, m.Groups[3].Value.ToString());

                Dtucloud3.SelectedIndexChanged += this.Dtucloud3_SelectedIndexChanged;
            }
            else
            {
                strError += "\r\n 读取 通道3 云参数 错误\r\n";
            }

            r = new Regex("\\+DTUCLOUD:(\\d),\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\",4\r");
            m = r.Match(strComRecv);
            if (m.Groups.Count == 4)
            {
                // Same detach, load and reattach order, for Dtucloud4.
                Dtucloud4.SelectedIndexChanged -= this.Dtucloud4_SelectedIndexChanged;
                LoadComboBoxSelectedIndex(Dtucloud4, System.Convert.ToInt32(m.Groups[1].Value.ToString()), 2);
                LoadTextBoxText(this.DtuCloudaccount4, m.Groups[2].Value.ToString());
                LoadTextBoxText(this.DtuCloudPassword4, m.Groups[3].Value.ToString());

                Dtucloud4.SelectedIndexChanged += this.Dtucloud4_SelectedIndexChanged;
            }
            else
            {
                strError += "\r\n 读取 通道4 云参数 错误\r\n";
            }





            // Runs after every field above has been tried, whatever strError holds at this point.
            ReadReserveParmeter();
        }

        /// <summary>
        /// Applies the four stored work-mode strings as combo box indexes on the socket tabs. This
        /// is the body LoadWorkModeParmeter queues with BeginInvoke, and that caller's try block
        /// does not cover code that runs later, so this method catches and prints its own
        /// exceptions.
        /// </summary>
        void AsynchrounousLoadWokeMode()
        {
            try
            {
                // dtuWorkMode[0] to [3] map to Socket_1 to Socket_4 in order; a value of "2"
                // selects the third item.
                Socket_1_Table.ComboxBoxWorkMode.SelectedIndex = Convert.ToInt32(dtuWorkMode[0]);
                Socket_2_Table.ComboxBoxWorkMode.SelectedIndex = Convert.ToInt32(dtuWorkMode[1]);
                Socket_3_Table.ComboxBoxWorkMode.SelectedIndex = Convert.ToInt32(dtuWorkMode[2]);
                Socket_4_Table.ComboxBoxWorkMode.SelectedIndex = Convert.ToInt32(dtuWorkMode[3]);

            }
            catch (System.Exception ex)
            {
                // The method name in the text shows which of the two paths raised the error.
                Printf("\r\n AsynchrounousLoadWokeMode" + ex.Message.ToString());
            }

        


        }

        /// <summary>
        /// Applies the parsed work modes; it must be called after Read_AT_DTUALL_Parmeter has
        /// filled dtuWorkMode, or the combo boxes get whatever the array held before.
        /// </summary>
        private void LoadWorkModeParmeter()
        {
            try
            {
                // textBox_comrev is used only to test for, and reach, the UI thread. From another
                // thread the assignments are queued with BeginInvoke, which returns without
                // waiting for them to run.
                if (textBox_comrev.InvokeRequired)
                {
                    textBox_comrev.BeginInvoke(new SpecialDelegate(AsynchrounousLoadWokeMode));
                }
                else
                {
                    // Already on the UI thread, so the same four assignments run directly. They
                    // repeat AsynchrounousLoadWokeMode's body, and a change to one path needs the
                    // same change in the other.
                    Socket_1_Table.ComboxBoxWorkMode.SelectedIndex = Convert.ToInt32(dtuWorkMode[0]);
                    Socket_2_Table.ComboxBoxWorkMode.SelectedIndex = Convert.ToInt32(dtuWorkMode[1]);
                    Socket_3_Table.ComboxBoxWorkMode.SelectedIndex = Convert.ToInt32(dtuWorkMode[2]);
                    Socket_4_Table.ComboxBoxWorkMode.SelectedIndex = Convert.ToInt32(dtuWorkMode[3]);
                }
            }
            catch (System.Exception ex)
            {
                // Catches errors from the direct assignments or from queuing the delegate,
                // prefixed with this method's name.
                Printf("\r\n LoadWorkModeParmeter " + ex.Message.ToString());
            }


            
        }

        




    }
}
