/*
 * Saves the form's device settings to a text file and loads them back. Export fills pFunction from
 * GetControl and writes one keyed section per settings group. Values are joined by commas, and
 * each section ends with CRLF. The text is encoded with Encoding.Default. Import decodes the file
 * the same way and matches each section with a regex that mirrors the export layout. It copies the
 * captured values into pFunction, logs any section that did not match, and then passes pFunction
 * to RefreshControl. Both buttons share isThreadAlive and thdTrigger: a worker thread starts only
 * when the flag is clear, and it posts the file work back to the UI thread with BeginInvoke.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Text.RegularExpressions;
using System.IO;

namespace TALVEBEX
{
	public partial class NB161 : NormalFromClass
    {
        ///控件相应，参数更新
        ///
        private void RefreshControlFunction(NB161Class1 pfclass)
        {
            // Copies each stored value back onto its control: integers become combo box indices,
            // strings become text box contents and booleans become check states. WinForms throws
            // ArgumentOutOfRangeException when SelectedIndex is set below -1 or at or above
            // Items.Count. An index the combo box lacks therefore stops the method at that
            // control, and the controls after it keep their old values.
            comboBox_baud.SelectedIndex = pfclass.comboBox_baud;
            comboBox_data_len.SelectedIndex = pfclass.comboBox_data_len;
            comboBox_stop_bit.SelectedIndex = pfclass.comboBox_stop_bit;
            comboBox_parity.SelectedIndex = pfclass.comboBox_parity;


            comboBox1.SelectedIndex = pfclass.comboBox1;
            ATReadyReport.SelectedIndex = pfclass.ATReadyReport;
            ConnectReport.SelectedIndex = pfclass.ConnectReport;

            workmode1.SelectedIndex = pfclass.workmode1;

            dtulinkmode1.SelectedIndex = pfclass.dtulinkmode1;

            Dtucloud1.SelectedIndex = pfclass.Dtucloud1;
            BlockInfoChoose.SelectedIndex = pfclass.BlockInfoChoose;

            HTTPMode1.SelectedIndex = pfclass.HTTPMode1;

            registmode1.SelectedIndex = pfclass.registmode1;
            registcontent1.SelectedIndex = pfclass.registcontent1;



            // Text values are assigned without any number checking, so an empty captured field
            // clears its box.
            RelinkTime.Text = pfclass.RelinkTime;
            textBox_Dsctime.Text = pfclass.textBox_Dsctime;
            PortTime.Text = pfclass.PortTime;
            AckTime.Text = pfclass.AckTime;
            AgreementHeart.Text = pfclass.AgreementHeart;

            PollingTime.Text = pfclass.PollingTime;
            str1.Text = pfclass.str1;
            str2.Text = pfclass.str2;
            str3.Text = pfclass.str3;
            str4.Text = pfclass.str4;

            str5.Text = pfclass.str5;
            str6.Text = pfclass.str6;
            str7.Text = pfclass.str7;
            str8.Text = pfclass.str8;
            str9.Text = pfclass.str9;
            str10.Text = pfclass.str10;


            RestarTime.Text = pfclass.RestarTime;
            AUTOATO.Text = pfclass.AUTOATO;
            Version.Text = pfclass.Version;



            targetport1.Text = pfclass.targetport1;
            targetip1.Text = pfclass.targetip1;

            DtuCloudaccount1.Text = pfclass.DtuCloudaccount1;
            DtuCloudPassword1.Text = pfclass.DtuCloudPassword1;

            MqttIP1.Text = pfclass.MqttIP1;
            MqttPort1.Text = pfclass.MqttPort1;
            mqttuserid1.Text = pfclass.mqttuserid1;
            mqttpassword1.Text = pfclass.mqttpassword1;
            ClientID1.Text = pfclass.ClientID1;


            Subtxt1.Text = pfclass.Subtxt1;
            Subtxt2.Text = pfclass.Subtxt2;
            Subtxt3.Text = pfclass.Subtxt3;
            Subtxt4.Text = pfclass.Subtxt4;
            SubQos1.Text = pfclass.SubQos1;
            SubQos2.Text = pfclass.SubQos2;
            SubQos3.Text = pfclass.SubQos3;
            SubQos4.Text = pfclass.SubQos4;
            pub1.Text = pfclass.pub1;
            pubqos1.Text = pfclass.pubqos1;
            Mqttheart1.Text = pfclass.Mqttheart1;
            willtopic1.Text = pfclass.willtopic1;
            willmessage1.Text = pfclass.willmessage1;
            willqos1.Text = pfclass.willqos1;

            HTTPURL1.Text = pfclass.HTTPURL1;



            registdata1.Text = pfclass.registdata1;
            heart1.Text = pfclass.heart1;
            hearttime1.Text = pfclass.hearttime1;

            // Flags arrive as booleans; the import turns the file's "1" into true and any other
            // digit into false.
            CrcEn1.Checked = pfclass.CrcEn1;
            CrcEn2.Checked = pfclass.CrcEn2;
            CrcEn3.Checked = pfclass.CrcEn3;
            CrcEn4.Checked = pfclass.CrcEn4;
            CrcEn5.Checked = pfclass.CrcEn5;
            CrcEn6.Checked = pfclass.CrcEn6;
            CrcEn7.Checked = pfclass.CrcEn7;
            CrcEn8.Checked = pfclass.CrcEn8;
            CrcEn9.Checked = pfclass.CrcEn9;
            CrcEn10.Checked = pfclass.CrcEn10;

            cleardialog1.Checked = pfclass.cleardialog1;


            checkBox1.Checked = pfclass.checkBox1;
            checkBox2.Checked = pfclass.checkBox2;
            checkBox3.Checked = pfclass.checkBox3;
            checkBox4.Checked = pfclass.checkBox4;

            Keepdialog1.Checked = pfclass.Keepdialog1;

            KeepwillEn1.Checked = pfclass.KeepwillEn1;

            registformat1.Checked = pfclass.registformat1;
            heartformat1.Checked = pfclass.heartformat1;

            TCPModbus1.Checked = pfclass.TCPModbus1;
        }

        ///参数导入
        private void button2_Click(object sender, EventArgs e)
        {
            // When an earlier import or export is still flagged as running, the click is ignored.
            if (isThreadAlive) { }
            else
            {
                // The flag is set before the thread starts, so a second click during start-up
                // finds it set.
                isThreadAlive = true;
                thdTrigger = new Thread(new ThreadStart(ImportParmeterHandle));
                thdTrigger.Start();
            }
        }
        private void ImportParmeterHandle()
        {
            try
            {
                {
                    // BeginInvoke queues the lambda on the UI thread and returns at once, so the
                    // dialog and the control access run on the thread that owns the form. The
                    // finally below then clears isThreadAlive right after queuing. Exceptions
                    // thrown inside the lambda are raised on the UI thread, not in this try.
                    this.BeginInvoke(new Action(() =>

                    {
                        // Only the first 50000 bytes of the file are read. Unfilled bytes stay
                        // zero and decode to NUL characters after the text. Every exported line
                        // ends in CRLF, so the text groups stop before reaching them.
                        Byte[] Buffer = new Byte[50000];
                        string pFile = "";
                        OpenFileDialog savefile = new OpenFileDialog();
                        if (savefile.ShowDialog() == DialogResult.OK)
                        {
                            pFile = savefile.FileName;
                            try
                            {
                                // FileMode.Open throws when the file does not exist. The catch
                                // logs the full exception, shows the failure box and returns
                                // without parsing.
                                using (FileStream fs = new FileStream(pFile, FileMode.Open))
                                {
                                    fs.Seek(0, SeekOrigin.Begin);
                                    fs.Read(Buffer, 0, 50000);
                                    fs.Close();
                                }
                            }
                            catch (Exception ex)
                            {
                                printInfo("\r\n" + ex.ToString() + "\r\n");
                                MessageBox.Show("导入失败！");
                                return;
                            }
                            // Decoding with Encoding.Default matches the encoding used for export,
                            // so a file written on the same machine reads back as the same text.
                            ConvertStringToControl(Encoding.Default.GetString(Buffer));
                            MessageBox.Show("导入成功！");
                        }
                        else
                            MessageBox.Show("导入失败！");
                    }));
                }
            }
            catch (Exception exe)
            {
                // Reached only if posting the work itself fails; the flag is cleared so the
                // buttons work again.
                isThreadAlive = false;
                printInfo("\r\n" + exe.ToString() + "\r\n");
            }
            finally
            {
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Parses the exported text section by section into pFunction. Sections are independent: a
        /// failed match leaves that group's fields in pFunction as they were and adds a line to
        /// Str2. Later sections are still read, so a partly damaged file imports whatever still
        /// matches.
        /// </summary>
        private void ConvertStringToControl(string Str)
        {
            try
            {
                Regex r;
                Match m;
                // The text is matched as exported, with no padding around '=' or ',', so spaces
                // inside values (commands, topics, URLs, passwords) are kept.
                string Str1 = Str;
                // Collects one message per section that failed to match; it is printed once, after
                // all sections.
                string Str2 = "";

                // Each (\d) takes exactly one digit, so only indices 0 to 9 can be read. For
                // example, "串口参数=5,3,0,0" gives baud index 5, data length 3, stop bit 0 and parity
                // 0. A two-digit index makes the whole section fail.
                r = new Regex(@"串口参数=(\d),(\d),(\d),(\d)");
                m = r.Match(Str1);
                if (m.Success)
                {
                    pFunction.comboBox_baud = Convert.ToInt32(m.Groups[1].Value);
                    pFunction.comboBox_data_len = Convert.ToInt32(m.Groups[2].Value);
                    pFunction.comboBox_stop_bit = Convert.ToInt32(m.Groups[3].Value);
                    pFunction.comboBox_parity = Convert.ToInt32(m.Groups[4].Value);
                }
                else
                {
                    Str2 += "\r\n 串口参数读取失败";
                }

                // (\d*) accepts empty fields, so "网络保活参数=,,,," matches and clears all five values.
                // A non-digit character in any field makes the section fail.
                r = new Regex(@"网络保活参数=(\d*),(\d*),(\d*),(\d*),(\d*)");
                m = r.Match(Str1);
                if (m.Success)
                {
                    pFunction.RelinkTime = m.Groups[1].Value;
                    pFunction.textBox_Dsctime = m.Groups[2].Value;
                    pFunction.PortTime = m.Groups[3].Value;
                    pFunction.AckTime = m.Groups[4].Value;

                    pFunction.AgreementHeart = m.Groups[5].Value;
                }
                else
                {
                    Str2 += "\r\n 网络保活参数读取失败";
                }

                // Expects the export layout: a header line with polling mode and time, then
                // exactly ten lines of "flag,command". A command runs to the end of its line, so
                // it may contain commas.
                r = new Regex(@"自定义轮询参数=(\d),(\d*)\r\n(\d),([^\r\n]*)\r\n(\d),([^\r\n]*)\r\n(\d),([^\r\n]*)\r\n(\d),([^\r\n]*)\r\n(\d),([^\r\n]*)\r\n(\d),([^\r\n]*)\r\n(\d),([^\r\n]*)\r\n(\d),([^\r\n]*)\r\n(\d),([^\r\n]*)\r\n(\d),([^\r\n]*)");
                m = r.Match(Str1);
                if (m.Success)
                {
                    // Convert.ToInt32 on a single captured digit cannot throw here.
                    pFunction.comboBox1 = Convert.ToInt32(m.Groups[1].Value);
                    pFunction.PollingTime = m.Groups[2].Value;
                    // Only "1" sets a CRC flag; any other digit clears it.
                    pFunction.CrcEn1 = m.Groups[3].Value == "1" ? true : false; pFunction.str1 = m.Groups[4].Value;
                    pFunction.CrcEn2 = m.Groups[5].Value == "1" ? true : false; pFunction.str2 = m.Groups[6].Value;
                    pFunction.CrcEn3 = m.Groups[7].Value == "1" ? true : false; pFunction.str3 = m.Groups[8].Value;
                    pFunction.CrcEn4 = m.Groups[9].Value == "1" ? true : false; pFunction.str4 = m.Groups[10].Value;
                    pFunction.CrcEn5 = m.Groups[11].Value == "1" ? true : false; pFunction.str5 = m.Groups[12].Value;
                    pFunction.CrcEn6 = m.Groups[13].Value == "1" ? true : false; pFunction.str6 = m.Groups[14].Value;
                    pFunction.CrcEn7 = m.Groups[15].Value == "1" ? true : false; pFunction.str7 = m.Groups[16].Value;
                    pFunction.CrcEn8 = m.Groups[17].Value == "1" ? true : false; pFunction.str8 = m.Groups[18].Value;
                    pFunction.CrcEn9 = m.Groups[19].Value == "1" ? true : false; pFunction.str9 = m.Groups[20].Value;
                    pFunction.CrcEn10 = m.Groups[21].Value == "1" ? true : false; pFunction.str10 = m.Groups[22].Value;
                }
                else
                {
                    Str2 += "\r\n 自定义轮询参数读取失败";
                }

                // The text groups are greedy, so when a value holds commas the extra commas land
                // in the earliest text group. For example, "其它参数=1,0,30,AT,V1,2" yields RestarTime
                // "30,AT", AUTOATO "V1" and Version "2".
                r = new Regex(@"其它参数=(\d),(\d),([^\r\n]*),([^\r\n]*),([^\r\n]*)");
                m = r.Match(Str1);
                if (m.Success)
                {
                    pFunction.ATReadyReport = Convert.ToInt32(m.Groups[1].Value);
                    pFunction.ConnectReport = Convert.ToInt32(m.Groups[2].Value);
                    pFunction.RestarTime = m.Groups[3].Value;
                    pFunction.AUTOATO = m.Groups[4].Value;
                    pFunction.Version = m.Groups[5].Value;
                }
                else
                {
                    Str2 += "\r\n 其它参数读取失败";
                }

                // Regex.Match searches the whole text and uses only the first occurrence, so the
                // order of sections in the file does not matter. Lines inside a multi-line section
                // must still follow the export layout.
                r = new Regex(@"工作模式=(\d)");
                m = r.Match(Str1);
                if (m.Success)
                {
                    pFunction.workmode1 = Convert.ToInt32(m.Groups[1].Value);
                }
                else
                {
                    Str2 += "\r\n 工作模式读取失败";
                }



                // Group 3 is greedy and takes the whole second line. The trailing \.* and (\d*)
                // parts can all match empty, so groups 4 to 6 end up empty and are not read. A
                // host name and a dotted address are both taken exactly as written.
                r = new Regex(@"目标服务器参数=(\d),(\d*)\r\n([^\r\n]*)\.*(\d*)\.*(\d*)\.*(\d*)");
                m = r.Match(Str1);
                if (m.Success)
                {
                    pFunction.dtulinkmode1 = Convert.ToInt32(m.Groups[1].Value);
                    pFunction.targetport1 = m.Groups[2].Value;
                    pFunction.targetip1 = m.Groups[3].Value;
                }
                else
                {
                    Str2 += "\r\n 目标服务器参数读取失败";
                }

                // The password is the last text group, but the greedy account group takes
                // everything up to the final comma. For example, "云参数=1,user,pa,ss" gives account
                // "user,pa" and password "ss".
                r = new Regex(@"云参数=(\d),([^\r\n]*),([^\r\n]*)");
                m = r.Match(Str1);
                if (m.Success)
                {
                    pFunction.Dtucloud1 = Convert.ToInt32(m.Groups[1].Value);
                    pFunction.DtuCloudaccount1 = m.Groups[2].Value;
                    pFunction.DtuCloudPassword1 = m.Groups[3].Value;
                }
                else
                {
                    Str2 += "\r\n 云参数读取失败";
                }



                // The broker address, a number or a host name, is the whole first line, like the
                // target address. The second line holds port, clean-session flag, user, password
                // and client id, in that order, as written at 509.
                r = new Regex(@"MQTT连接参数=([^\r\n]*)\.*(\d*)\.*(\d*)\.*(\d*)\r\n(\d*),(\d),([^\r\n]*),([^\r\n]*),([^\r\n]*)");
                m = r.Match(Str1);
                if (m.Success)
                {
                    // Groups 2 to 4 belong to the optional dotted parts and stay empty, which is
                    // why the port is read from group 5.
                    pFunction.MqttIP1 = m.Groups[1].Value; ;
                    pFunction.MqttPort1 = m.Groups[5].Value;
                    pFunction.cleardialog1 = m.Groups[6].Value == "1" ? true : false;
                    pFunction.mqttuserid1 = m.Groups[7].Value;
                    pFunction.mqttpassword1 = m.Groups[8].Value;
                    pFunction.ClientID1 = m.Groups[9].Value;
                }
                else
                {
                    Str2 += "\r\n MQTT连接参数读取失败";
                }

                // Seventeen groups in fixed order: four triples of enable flag, topic and QoS,
                // then the block choice digit, publish topic, publish QoS, MQTT heartbeat and keep
                // flag. Everything is on one line and split on commas. The single-digit groups fix
                // where each triple and the trailing flag start.
                r = new Regex(@"订阅及推送参数=(\d),([^\r\n]*),([^\r\n]*),(\d),([^\r\n]*),([^\r\n]*),(\d),([^\r\n]*),([^\r\n]*),(\d),([^\r\n]*),([^\r\n]*),(\d),([^\r\n]*),([^\r\n]*),(\d*),(\d)");
                m = r.Match(Str1);
                if (m.Success)
                {
                    pFunction.checkBox1 = m.Groups[1].Value == "1" ? true : false;
                    pFunction.Subtxt1 = m.Groups[2].Value;
                    pFunction.SubQos1 = m.Groups[3].Value;
                    pFunction.checkBox2 = m.Groups[4].Value == "1" ? true : false;
                    pFunction.Subtxt2 = m.Groups[5].Value;
                    pFunction.SubQos2 = m.Groups[6].Value;
                    pFunction.checkBox3 = m.Groups[7].Value == "1" ? true : false;
                    pFunction.Subtxt3 = m.Groups[8].Value;
                    pFunction.SubQos3 = m.Groups[9].Value;
                    pFunction.checkBox4 = m.Groups[10].Value == "1" ? true : false;
                    pFunction.Subtxt4 = m.Groups[11].Value;
                    pFunction.SubQos4 = m.Groups[12].Value;
                    // Convert.ToInt32 is given one digit by the regex, so the index is 0 to 9.
                    pFunction.BlockInfoChoose = Convert.ToInt32(m.Groups[13].Value);
                    pFunction.pub1 = m.Groups[14].Value;
                    pFunction.pubqos1 = m.Groups[15].Value;
                    pFunction.Mqttheart1 = m.Groups[16].Value;
                    pFunction.Keepdialog1 = m.Groups[17].Value == "1" ? true : false;
                }
                else
                {
                    Str2 += "\r\n 订阅及推送参数读取失败";
                }

                // The will QoS is a text group that ends at the last comma. The enable flag after
                // it must be a single digit.
                r = new Regex(@"MQTT遗嘱参数=([^\r\n]*),([^\r\n]*),([^\r\n]*),(\d)");
                m = r.Match(Str1);
                if (m.Success)
                {
                    pFunction.willtopic1 = m.Groups[1].Value;
                    pFunction.willmessage1 = m.Groups[2].Value;
                    pFunction.willqos1 = m.Groups[3].Value;
                    pFunction.KeepwillEn1 = m.Groups[4].Value == "1" ? true : false;
                }
                else
                {
                    Str2 += "\r\n MQTT遗嘱参数读取失败";
                }

                // The URL is the last group and takes the rest of the line, commas included.
                r = new Regex(@"HTTP参数=(\d),([^\r\n]*)");
                m = r.Match(Str1);
                if (m.Success)
                {
                    pFunction.HTTPMode1 = Convert.ToInt32(m.Groups[1].Value);
                    pFunction.HTTPURL1 = m.Groups[2].Value;
                }
                else
                {
                    Str2 += "\r\n HTTP参数读取失败";
                }



                // Registration data sits between single-digit groups, so it takes everything up to
                // the final comma. For example, "注册包参数=1,0,AB,CD,1" gives data "AB,CD" and the
                // format flag true.
                r = new Regex(@"注册包参数=(\d),(\d),([^\r\n]*),(\d)");
                m = r.Match(Str1);
                if (m.Success)
                {
                    pFunction.registmode1 = Convert.ToInt32(m.Groups[1].Value);
                    pFunction.registcontent1 = Convert.ToInt32(m.Groups[2].Value);

                    pFunction.registdata1 = m.Groups[3].Value;

                    pFunction.registformat1 = m.Groups[4].Value == "1" ? true : false;
                }
                else
                {
                    Str2 += "\r\n 注册包参数读取失败";
                }

                // The heartbeat content is greedy, and (\d*) then (\d) must follow it. For
                // example, "心跳参数=AB,CD,60,1" gives content "AB,CD", interval "60" and the format
                // flag true.
                r = new Regex(@"心跳参数=([^\r\n]*),(\d*),(\d)");
                m = r.Match(Str1);
                if (m.Success)
                {
                    pFunction.heart1 = m.Groups[1].Value;
                    pFunction.hearttime1 = m.Groups[2].Value;
                    pFunction.heartformat1 = m.Groups[3].Value == "1" ? true : false;
                }
                else
                {
                    Str2 += "\r\n 心跳参数读取失败";
                }

                // A single digit; only "1" enables the conversion flag.
                r = new Regex(@"数据转换=(\d)");
                m = r.Match(Str1);
                if (m.Success)
                {
                    pFunction.TCPModbus1 = m.Groups[1].Value == "1" ? true : false;
                }
                else
                {
                    Str2 += "\r\n 数据转换读取失败";
                }
                // Reuses the failure messages for the log with "读取" replaced by "导入". When every
                // section matched, Str2 is empty and nothing visible is printed.
                printInfo(Str2.Replace("读取", "导入"));
                // Runs only after all sections are parsed. An exception anywhere above skips it,
                // and only the exception message is logged.
                RefreshControl(pFunction);
            }
            catch (Exception exe)
            {
                printInfo("\r\n ConvertStringToControl" + exe.Message.ToString());
            }
            finally
            {
                // Clears the flag here too, since this method runs on the UI thread inside the
                // posted lambda.
                isThreadAlive = false;
            }
        }

        ///参数导出 
        ///          
        private void button3_Click(object sender, EventArgs e)
        {
            // Same guard as import: a click while the flag is set does nothing.
            if (isThreadAlive) { }
            else
            {
                isThreadAlive = true;
                thdTrigger = new Thread(new ThreadStart(OutPutParmeterFunction));
                thdTrigger.Start();
            }
        }
        private void OutPutParmeterFunction()
        {
            try
            {
                {
                    // Same pattern as import: the worker only queues this lambda, so the save
                    // dialog and the reading of the controls happen on the UI thread.
                    this.BeginInvoke(new Action(() =>

                    {
                        Byte[] Buffer = new Byte[50000];
                        string pFile = "";
                        SaveFileDialog savefile = new SaveFileDialog();
                        if (savefile.ShowDialog() == DialogResult.OK)
                        {
                            // ".txt" is appended to every chosen name, so picking "cfg.txt" writes
                            // "cfg.txt.txt".
                            pFile = savefile.FileName + ".txt";

                            try
                            {
                            // FileMode.Create replaces an existing file of that name, so no old
                            // content remains after the new text.
                            FileStream fs = new FileStream(pFile, FileMode.Create);
                            fs.Seek(0, SeekOrigin.Begin);

                            // Buffer is replaced by the encoded text, so the write length equals
                            // the text's byte count rather than 50000.
                            Buffer = Encoding.Default.GetBytes(ConvertControlToString());
                            fs.Write(Buffer, 0, Buffer.Length);

                            if (fs != null)
                            {
                                fs.Flush();
                                fs.Close();
                            }
                            }
                            catch (Exception ex)
                            {
                                // A failed open or write logs the full exception, shows the
                                // failure box and returns before the success message.
                                printInfo("\r\n" + ex.ToString() + "\r\n");
                                MessageBox.Show("导出失败！");
                                return;
                            }
                            MessageBox.Show("导出成功！");
                        }
                        else
                            MessageBox.Show("导出失败！");
                    }));
                }
            }
            catch (Exception exe)
            {
                isThreadAlive = false;
                // Only the message is logged here, unlike the full ToString used inside the
                // lambda.
                printInfo("\r\n OutPutParmeterFunction" + exe.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Builds the text that ConvertStringToControl parses. Any change to a section's layout
        /// here needs the matching regex changed too, or that section stops importing.
        /// </summary>
        private string ConvertControlToString()
        {
            // pFunction is replaced with GetControl's result before serializing, so the export and
            // a later import share the same object.
            pFunction = GetControl();
            try
            {
                string Str = "";

                // Integers are written as combo box indices, and booleans go through
                // Convert.ToInt32 to 1 or 0, which the import compares with "1".
                Str += "串口参数=" + pFunction.comboBox_baud.ToString() + "," + pFunction.comboBox_data_len.ToString() + "," + pFunction.comboBox_stop_bit.ToString() + "," + pFunction.comboBox_parity.ToString() + "\r\n";
                Str += "网络保活参数=" + pFunction.RelinkTime + "," + pFunction.textBox_Dsctime + "," + pFunction.PortTime + "," + pFunction.AckTime + "," + pFunction.AgreementHeart + "\r\n";
                // The polling header and each of the ten commands sit on their own lines, matching
                // the ten-line pattern on import.
                Str += "自定义轮询参数=" + pFunction.comboBox1.ToString() + "," + pFunction.PollingTime + "\r\n" +
                "" + Convert.ToInt32(pFunction.CrcEn1).ToString() + "," + pFunction.str1 + "\r\n" +
                "" + Convert.ToInt32(pFunction.CrcEn2).ToString() + "," + pFunction.str2 + "\r\n" +
                "" + Convert.ToInt32(pFunction.CrcEn3).ToString() + "," + pFunction.str3 + "\r\n" +
                "" + Convert.ToInt32(pFunction.CrcEn4).ToString() + "," + pFunction.str4 + "\r\n" +
                "" + Convert.ToInt32(pFunction.CrcEn5).ToString() + "," + pFunction.str5 + "\r\n" +
                "" + Convert.ToInt32(pFunction.CrcEn6).ToString() + "," + pFunction.str6 + "\r\n" +
                "" + Convert.ToInt32(pFunction.CrcEn7).ToString() + "," + pFunction.str7 + "\r\n" +
                "" + Convert.ToInt32(pFunction.CrcEn8).ToString() + "," + pFunction.str8 + "\r\n" +
                "" + Convert.ToInt32(pFunction.CrcEn9).ToString() + "," + pFunction.str9 + "\r\n" +
                "" + Convert.ToInt32(pFunction.CrcEn10).ToString() + "," + pFunction.str10 + "\r\n";

                Str += "其它参数=" + pFunction.ATReadyReport.ToString() + "," + pFunction.ConnectReport.ToString() + "," + pFunction.RestarTime + "," + pFunction.AUTOATO + "," + pFunction.Version + "\r\n";

                Str += "工作模式=" + pFunction.workmode1.ToString() + "\r\n";

                // The target address goes on its own line so the import can take the whole line,
                // whether it is a host name or a dotted address.
                Str += "目标服务器参数=" + pFunction.dtulinkmode1.ToString() + "," + pFunction.targetport1 + "\r\n" +
                    "" + pFunction.targetip1 + "\r\n";

                Str += "云参数=" + pFunction.Dtucloud1.ToString() + "," + pFunction.DtuCloudaccount1 + "," + pFunction.DtuCloudPassword1 + "\r\n";

                // The broker address is alone on the first line, and the port, clean-session flag,
                // user, password and client id share the next line.
                Str += "MQTT连接参数=" + pFunction.MqttIP1 + "\r\n" +
                    "" + pFunction.MqttPort1 + "," + Convert.ToInt32(pFunction.cleardialog1).ToString() + "," + pFunction.mqttuserid1 + "," + pFunction.mqttpassword1 + "," + pFunction.ClientID1 + "\r\n";

                // All subscription and publish values share one line. Each triple starts with a 0
                // or 1 flag, which the import's single-digit groups depend on.
                Str += "订阅及推送参数=" + Convert.ToInt32(pFunction.checkBox1).ToString() + "," + pFunction.Subtxt1 + "," + pFunction.SubQos1 + "," +
                    "" + Convert.ToInt32(pFunction.checkBox2).ToString() + "," + pFunction.Subtxt2 + "," + pFunction.SubQos2 + "," +
                    "" + Convert.ToInt32(pFunction.checkBox3).ToString() + "," + pFunction.Subtxt3 + "," + pFunction.SubQos3 + "," +
                    "" + Convert.ToInt32(pFunction.checkBox4).ToString() + "," + pFunction.Subtxt4 + "," + pFunction.SubQos4 + "," +
                    "" + pFunction.BlockInfoChoose.ToString() + "," + pFunction.pub1 + "," + pFunction.pubqos1 + "," +
                    "" + pFunction.Mqttheart1 + "," + Convert.ToInt32(pFunction.Keepdialog1).ToString() + "\r\n";

                Str += "MQTT遗嘱参数=" + pFunction.willtopic1 + "," + pFunction.willmessage1 + "," + pFunction.willqos1 + "," + Convert.ToInt32(pFunction.KeepwillEn1).ToString() + "\r\n";

                Str += "HTTP参数=" + pFunction.HTTPMode1.ToString() + "," + pFunction.HTTPURL1 + "\r\n";

                Str += "注册包参数=" + pFunction.registmode1.ToString() + "," + pFunction.registcontent1.ToString() + "," + pFunction.registdata1 + "," + Convert.ToInt32(pFunction.registformat1).ToString() + "\r\n";

                Str += "心跳参数=" + pFunction.heart1 + "," + pFunction.hearttime1 + "," + Convert.ToInt32(pFunction.heartformat1).ToString() + "\r\n";

                Str += "数据转换=" + Convert.ToInt32(pFunction.TCPModbus1).ToString() + "\r\n";

                return Str;
            }
            catch (Exception exe)
            {
                // On an exception this returns an error text instead of throwing, and the export
                // writes that text to the file like normal settings.
                return "OUTPUT ERROR " + exe.Message.ToString();
            }
            finally
            {
                // Clears the shared flag as well, even though the export lambda is still running.
                isThreadAlive = false;
            }
        }

        private void NB161_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Environment.Exit(0) ends the whole process when the form closes, including any
            // worker thread still running.
            Environment.Exit(0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            // Exits the process after the base disposal, so disposing this form also ends the
            // application.
            Environment.Exit(0);
        }
    }
}
