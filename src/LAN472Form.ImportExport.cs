/*
 * Moves the form's device settings between pFunction and a plain-text file of keyed sections.
 * Export starts in button4_Click, which runs OutPutParmeterFunction on a worker thread; that posts
 * a save dialog to the UI thread, and ConvertControlToString fills pFunction from GetControl and
 * writes each section as key=value lines ended by CRLF. Import goes through
 * ConvertStringToControl, which finds each section with its own regex, copies the captured values
 * into pFunction, reports the sections it could not find, then calls RefreshControl. Both paths
 * share pFunction and the isThreadAlive busy flag, which button4_Click checks before starting and
 * each path clears when it ends.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class LAN472Form : NormalFromClass
    {
        /// <summary>
        /// Parses text in the layout ConvertControlToString writes. Each section is found with a
        /// separate regex that takes its first occurrence anywhere in the text, so sections may
        /// come in any order. A missing or malformed section leaves its pFunction fields unchanged
        /// and does not stop the others. Mode, flag and index values are converted with
        /// Convert.ToInt32; ports, times and free text stay as strings.
        /// </summary>
        private void ConvertStringToControl(string Str)
        {
            try
            {
                System.Text.RegularExpressions.Regex pRegex;
                System.Text.RegularExpressions.Match pMatch;
                // The text is matched as written, so spaces inside free-text fields such as
                // registration, heartbeat and polling strings are kept.
                string pstr = Str;

                // Gets one CRLF-prefixed line for each section that did not match, and stays empty
                // when every section matches.
                string strOut = "";

                pRegex = new System.Text.RegularExpressions.Regex("本地网络参数=(\\d)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n(([0-9A-F]{2}(?:-[0-9A-F]{2}){0,5})?)");
                pMatch = pRegex.Match(pstr);

                if (pMatch.Success)
                {
                    pFunction.DHCP = Convert.ToInt32(pMatch.Groups[1].Value);
                    pFunction.LocalIp = pMatch.Groups[2].Value + "." + pMatch.Groups[3].Value + "." + pMatch.Groups[4].Value + "." + pMatch.Groups[5].Value;
                    pFunction.Gateway = pMatch.Groups[6].Value + "." + pMatch.Groups[7].Value + "." + pMatch.Groups[8].Value + "." + pMatch.Groups[9].Value;
                    pFunction.SubMask = pMatch.Groups[10].Value + "." + pMatch.Groups[11].Value + "." + pMatch.Groups[12].Value + "." + pMatch.Groups[13].Value;
                    pFunction.DNS = pMatch.Groups[14].Value + "." + pMatch.Groups[15].Value + "." + pMatch.Groups[16].Value + "." + pMatch.Groups[17].Value;
                    // The MAC group allows one to six uppercase hex pairs joined by hyphens, or
                    // nothing at all. Lowercase hex or a colon separator does not fail the
                    // section: only the leading part that fits is stored, which may be an empty
                    // string.
                    pFunction.MAC = pMatch.Groups[18].Value;
                }
                else
                {
                    strOut = strOut + "\r\n 本地网络参数读取失败";
                }

                // Keep-alive values use \d*, so multi-digit values and empty fields both match and
                // are stored as the raw digit strings.
                pRegex = new System.Text.RegularExpressions.Regex("网络保活参数=(\\d*),(\\d*),(\\d*)");
                pMatch = pRegex.Match(pstr);

                if (pMatch.Success)
                {
                    pFunction.DscTime = pMatch.Groups[1].Value;
                    pFunction.AckTime = pMatch.Groups[2].Value;
                    pFunction.PortTime = pMatch.Groups[3].Value;
                }
                else
                {
                    strOut = strOut + "\r\n 网络保活参数读取失败";
                }

                // Takes the rest of the line after the key, which may be empty.
                pRegex = new System.Text.RegularExpressions.Regex("固件参数=([^\\r\\n]*)");
                pMatch = pRegex.Match(pstr);

                if (pMatch.Success)
                {
                    pFunction.SoftVersion = pMatch.Groups[1].Value;
                }
                else
                {
                    strOut = strOut + "\r\n 固件参数读取失败";
                }

                // Each of the four values must be a single digit, so a stored index of 10 or more
                // is not matched on import and the whole section is reported as failed.
                pRegex = new System.Text.RegularExpressions.Regex("串口1参数=(\\d),(\\d),(\\d),(\\d)");
                pMatch = pRegex.Match(pstr);

                if (pMatch.Success)
                {
                    pFunction.BaudRate1 = Convert.ToInt32(pMatch.Groups[1].Value);
                    pFunction.DataBit1 = Convert.ToInt32(pMatch.Groups[2].Value);
                    pFunction.StopBit1 = Convert.ToInt32(pMatch.Groups[3].Value);
                    pFunction.Parity1 = Convert.ToInt32(pMatch.Groups[4].Value);

                }
                else
                {
                    strOut = strOut + "\r\n 串口1参数读取失败";
                }

                // Reads the mode digit, two address lines split as in the local section, then a
                // line with target port, local port and a single keep-serve digit separated by
                // commas. Ports use \d*, so an empty port still matches.
                pRegex = new System.Text.RegularExpressions.Regex("串口1网络参数=(\\d)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n(\\d*),(\\d*),(\\d)");
                pMatch = pRegex.Match(pstr);

                if (pMatch.Success)
                {
                    // Only the mode and keep-serve values are parsed to int. Both ports stay
                    // strings and are empty if the line had no digits there.
                    pFunction.NetWorkMode1 = Convert.ToInt32(pMatch.Groups[1].Value);
                    pFunction.TargetIp1 = pMatch.Groups[2].Value + "." + pMatch.Groups[3].Value + "." + pMatch.Groups[4].Value + "." + pMatch.Groups[5].Value;
                    pFunction.AnalyseIp1 = pMatch.Groups[6].Value + "." + pMatch.Groups[7].Value + "." + pMatch.Groups[8].Value + "." + pMatch.Groups[9].Value;
                    pFunction.TargetPort1 = pMatch.Groups[10].Value;
                    pFunction.LocalPort1 = pMatch.Groups[11].Value;
                    pFunction.KeepServe1 = Convert.ToInt32(pMatch.Groups[12].Value);
                }
                else
                {
                    strOut = strOut + "\r\n 串口1网络参数读取失败";
                }

                pRegex = new System.Text.RegularExpressions.Regex("串口1其它参数=(\\d)");
                pMatch = pRegex.Match(pstr);

                if (pMatch.Success)
                {
                    pFunction.TcpModbus1 = Convert.ToInt32(pMatch.Groups[1].Value);
                }
                else
                {
                    strOut = strOut + "\r\n 串口1其它参数读取失败";
                }

                // Three single-digit fields come first, then everything up to the line end becomes
                // the registration text, commas included.
                pRegex = new System.Text.RegularExpressions.Regex("串口1注册参数=(\\d),(\\d),(\\d),([^\\r\\n]*)");
                pMatch = pRegex.Match(pstr);

                if (pMatch.Success)
                {
                    pFunction.RegistMode1 = Convert.ToInt32(pMatch.Groups[1].Value);
                    pFunction.RegistStyle1 = Convert.ToInt32(pMatch.Groups[2].Value);
                    pFunction.RegistFormat1 = Convert.ToInt32(pMatch.Groups[3].Value);
                    pFunction.RegistInformation1 = pMatch.Groups[4].Value;
                }
                else
                {
                    strOut = strOut + "\r\n 串口1注册参数读取失败";
                }

                // The text group is greedy, so the line is split at its last comma. For example,
                // "1,0,AB,CD,30" gives the text "AB,CD" and the time "30".
                pRegex = new System.Text.RegularExpressions.Regex("串口1心跳参数=(\\d),(\\d),([^\\r\\n]*),(\\d*)");
                pMatch = pRegex.Match(pstr);

                if (pMatch.Success)
                {
                    pFunction.HeartEn1 = Convert.ToInt32(pMatch.Groups[1].Value);
                    pFunction.HeartFormat1 = Convert.ToInt32(pMatch.Groups[2].Value);
                    pFunction.HeartInformation1 = pMatch.Groups[3].Value;
                    pFunction.HeartTime1 = pMatch.Groups[4].Value;
                }
                else
                {
                    strOut = strOut + "\r\n 串口1心跳参数读取失败";
                }

                // Expects the enable digit and poll time on the first line, then exactly ten
                // lines, each with one enable digit, a comma and the poll text. With fewer than
                // ten entry lines the whole section fails.
                pRegex = new System.Text.RegularExpressions.Regex("串口1自定义轮询=(\\d),(\\d*)\\r\\n(\\d),([^\\r\\n]*)\\r\\n(\\d),([^\\r\\n]*)\\r\\n(\\d),([^\\r\\n]*)\\r\\n(\\d),([^\\r\\n]*)\\r\\n(\\d),([^\\r\\n]*)\\r\\n(\\d),([^\\r\\n]*)\\r\\n(\\d),([^\\r\\n]*)\\r\\n(\\d),([^\\r\\n]*)\\r\\n(\\d),([^\\r\\n]*)\\r\\n(\\d),([^\\r\\n]*)");
                pMatch = pRegex.Match(pstr);

                if (pMatch.Success)
                {
                    pFunction.S1PollEn = Convert.ToInt32(pMatch.Groups[1].Value);
                    pFunction.S1PollTime = pMatch.Groups[2].Value;
                    // Only the digit 1 turns an entry on; 0 or any other digit gives false. Export
                    // writes these flags back as 1 or 0.
                    pFunction.S1PollStrEn1 = pMatch.Groups[3].Value == "1";
                    pFunction.S1PollStr1 = pMatch.Groups[4].Value;
                    pFunction.S1PollStrEn2 = pMatch.Groups[5].Value == "1";
                    pFunction.S1PollStr2 = pMatch.Groups[6].Value;
                    pFunction.S1PollStrEn3 = pMatch.Groups[7].Value == "1";
                    pFunction.S1PollStr3 = pMatch.Groups[8].Value;
                    pFunction.S1PollStrEn4 = pMatch.Groups[9].Value == "1";
                    pFunction.S1PollStr4 = pMatch.Groups[10].Value;
                    pFunction.S1PollStrEn5 = pMatch.Groups[11].Value == "1";
                    pFunction.S1PollStr5 = pMatch.Groups[12].Value;
                    pFunction.S1PollStrEn6 = pMatch.Groups[13].Value == "1";
                    pFunction.S1PollStr6 = pMatch.Groups[14].Value;
                    pFunction.S1PollStrEn7 = pMatch.Groups[15].Value == "1";
                    pFunction.S1PollStr7 = pMatch.Groups[16].Value;
                    pFunction.S1PollStrEn8 = pMatch.Groups[17].Value == "1";
                    pFunction.S1PollStr8 = pMatch.Groups[18].Value;
                    pFunction.S1PollStrEn9 = pMatch.Groups[19].Value == "1";
                    pFunction.S1PollStr9 = pMatch.Groups[20].Value;
                    pFunction.S1PollStrEn10 = pMatch.Groups[21].Value == "1";
                    pFunction.S1PollStr10 = pMatch.Groups[22].Value;
                }
                else
                {
                    strOut = strOut + "\r\n 串口1自定义轮询读取失败";
                }

                // The second port's sections below repeat the first port's patterns and rules with
                // the 2 keys and fields.
                pRegex = new System.Text.RegularExpressions.Regex("串口2参数=(\\d),(\\d),(\\d),(\\d)");
                pMatch = pRegex.Match(pstr);

                if (pMatch.Success)
                {
                    pFunction.BaudRate2 = Convert.ToInt32(pMatch.Groups[1].Value);
                    pFunction.DataBit2 = Convert.ToInt32(pMatch.Groups[2].Value);
                    pFunction.StopBit2 = Convert.ToInt32(pMatch.Groups[3].Value);
                    pFunction.Parity2 = Convert.ToInt32(pMatch.Groups[4].Value);

                }
                else
                {
                    strOut = strOut + "\r\n 串口2参数读取失败";
                }

                pRegex = new System.Text.RegularExpressions.Regex("串口2网络参数=(\\d)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n(\\d*)\\.*(\\d*)\\.*(\\d*)\\.*(\\d*)\\r\\n(\\d*),(\\d*),(\\d)");
                pMatch = pRegex.Match(pstr);

                if (pMatch.Success)
                {
                    pFunction.NetWorkMode2 = Convert.ToInt32(pMatch.Groups[1].Value);
                    pFunction.TargetIp2 = pMatch.Groups[2].Value + "." + pMatch.Groups[3].Value + "." + pMatch.Groups[4].Value + "." + pMatch.Groups[5].Value;
                    pFunction.AnalyseIp2 = pMatch.Groups[6].Value + "." + pMatch.Groups[7].Value + "." + pMatch.Groups[8].Value + "." + pMatch.Groups[9].Value;
                    pFunction.TargetPort2 = pMatch.Groups[10].Value;
                    pFunction.LocalPort2 = pMatch.Groups[11].Value;
                    pFunction.KeepServe2 = Convert.ToInt32(pMatch.Groups[12].Value);
                }
                else
                {
                    strOut = strOut + "\r\n 串口2网络参数读取失败";
                }

                pRegex = new System.Text.RegularExpressions.Regex("串口2其它参数=(\\d)");
                pMatch = pRegex.Match(pstr);

                if (pMatch.Success)
                {
                    pFunction.TcpModbus2 = Convert.ToInt32(pMatch.Groups[1].Value);
                }
                else
                {
                    strOut = strOut + "\r\n 串口2其它参数读取失败";
                }

                pRegex = new System.Text.RegularExpressions.Regex("串口2注册参数=(\\d),(\\d),(\\d),([^\\r\\n]*)");
                pMatch = pRegex.Match(pstr);

                if (pMatch.Success)
                {
                    pFunction.RegistMode2 = Convert.ToInt32(pMatch.Groups[1].Value);
                    pFunction.RegistStyle2 = Convert.ToInt32(pMatch.Groups[2].Value);
                    pFunction.RegistFormat2 = Convert.ToInt32(pMatch.Groups[3].Value);
                    pFunction.RegistInformation2 = pMatch.Groups[4].Value;
                }
                else
                {
                    strOut = strOut + "\r\n 串口2注册参数读取失败";
                }

                pRegex = new System.Text.RegularExpressions.Regex("串口2心跳参数=(\\d),(\\d),([^\\r\\n]*),(\\d*)");
                pMatch = pRegex.Match(pstr);

                if (pMatch.Success)
                {
                    pFunction.HeartEn2 = Convert.ToInt32(pMatch.Groups[1].Value);
                    pFunction.HeartFormat2 = Convert.ToInt32(pMatch.Groups[2].Value);
                    pFunction.HeartInformation2 = pMatch.Groups[3].Value;
                    pFunction.HeartTime2 = pMatch.Groups[4].Value;
                }
                else
                {
                    strOut = strOut + "\r\n 串口2心跳参数读取失败";
                }

                pRegex = new System.Text.RegularExpressions.Regex("串口2自定义轮询=(\\d),(\\d*)\\r\\n(\\d),([^\\r\\n]*)\\r\\n(\\d),([^\\r\\n]*)\\r\\n(\\d),([^\\r\\n]*)\\r\\n(\\d),([^\\r\\n]*)\\r\\n(\\d),([^\\r\\n]*)\\r\\n(\\d),([^\\r\\n]*)\\r\\n(\\d),([^\\r\\n]*)\\r\\n(\\d),([^\\r\\n]*)\\r\\n(\\d),([^\\r\\n]*)\\r\\n(\\d),([^\\r\\n]*)");
                pMatch = pRegex.Match(pstr);

                if (pMatch.Success)
                {
                    pFunction.S2PollEn = Convert.ToInt32(pMatch.Groups[1].Value);
                    pFunction.S2PollTime = pMatch.Groups[2].Value;
                    pFunction.S2PollStrEn1 = pMatch.Groups[3].Value == "1";
                    pFunction.S2PollStr1 = pMatch.Groups[4].Value;
                    pFunction.S2PollStrEn2 = pMatch.Groups[5].Value == "1";
                    pFunction.S2PollStr2 = pMatch.Groups[6].Value;
                    pFunction.S2PollStrEn3 = pMatch.Groups[7].Value == "1";
                    pFunction.S2PollStr3 = pMatch.Groups[8].Value;
                    pFunction.S2PollStrEn4 = pMatch.Groups[9].Value == "1";
                    pFunction.S2PollStr4 = pMatch.Groups[10].Value;
                    pFunction.S2PollStrEn5 = pMatch.Groups[11].Value == "1";
                    pFunction.S2PollStr5 = pMatch.Groups[12].Value;
                    pFunction.S2PollStrEn6 = pMatch.Groups[13].Value == "1";
                    pFunction.S2PollStr6 = pMatch.Groups[14].Value;
                    pFunction.S2PollStrEn7 = pMatch.Groups[15].Value == "1";
                    pFunction.S2PollStr7 = pMatch.Groups[16].Value;
                    pFunction.S2PollStrEn8 = pMatch.Groups[17].Value == "1";
                    pFunction.S2PollStr8 = pMatch.Groups[18].Value;
                    pFunction.S2PollStrEn9 = pMatch.Groups[19].Value == "1";
                    pFunction.S2PollStr9 = pMatch.Groups[20].Value;
                    pFunction.S2PollStrEn10 = pMatch.Groups[21].Value == "1";
                    pFunction.S2PollStr10 = pMatch.Groups[22].Value;
                }
                else
                {
                    strOut = strOut + "\r\n 串口2自定义轮询读取失败";
                }

                // Replaces 读取 with 导入 in each collected line before printing it.
                printInfo(strOut.Replace("读取", "导入"));

                // Runs only when no exception escaped the parsing above. It pushes pFunction back
                // into the controls, and failed sections show the values pFunction already held.
                RefreshControl(pFunction);

            }
            catch (Exception ex)
            {
                // An exception here skips RefreshControl, but fields assigned before the failure
                // stay changed in pFunction.
                printInfo("\r\n ConvertStringToControl" + ex.Message.ToString());

            }
            finally
            {
                // Clears the shared busy flag in every outcome so that button4_Click can start
                // another export.
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Starts an export on a new thread unless the busy flag is set. The check and the set both
        /// run on the UI thread, which handles clicks one at a time, so a click while the flag is
        /// set does nothing.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (isThreadAlive == true) { return; }
            isThreadAlive = true;
            // thdTrigger is overwritten with the new thread on each export start.
            thdTrigger = new System.Threading.Thread(this.OutPutParmeterFunction);
            thdTrigger.Start();
        }

        /// <summary>
        /// Runs on the worker thread started by button4_Click, and its only job is to post the save
        /// work to the UI thread.
        /// </summary>
        private void OutPutParmeterFunction()
        {
            try
            {
                // The dialog and the file write are posted to the UI thread, because the dialog
                // has to run there. The worker thread then returns straight away, so its finally
                // block clears the flag before the posted work has run. Exceptions thrown inside
                // the posted work are caught by its own try block.
                this.BeginInvoke(new Action(() =>
                {
                    try
                    {
                    byte[] inBuffer = new byte[50000];
                    string savepath = "";

                    SaveFileDialog pOpen = new SaveFileDialog();
                    if (pOpen.ShowDialog() == DialogResult.OK)
                    {
                        // .txt is appended unconditionally, so a name typed as cfg.txt is saved as
                        // cfg.txt.txt.
                        savepath = pOpen.FileName + ".txt";
                        // FileMode.Create creates the file or truncates an existing one, so
                        // exporting to the same name replaces the old content.
                        System.IO.FileStream inFile = new System.IO.FileStream(savepath, System.IO.FileMode.Create);
                        inFile.Seek(0, System.IO.SeekOrigin.Begin);

                        // The text is encoded with Encoding.Default, whose code page depends on
                        // the runtime and system. Reading the file back needs the same encoding
                        // for the import patterns to match the non-ASCII keys.
                        inBuffer = System.Text.Encoding.Default.GetBytes(ConvertControlToString());

                        inFile.Write(inBuffer, 0, inBuffer.Length);

                        if (inFile != null)
                        {
                            inFile.Flush();
                            inFile.Close();
                        }

                        MessageBox.Show("导出成功！");
                    }
                    else
                    {
                        // Reached when the dialog closes without OK; nothing is written then.
                        MessageBox.Show("导出失败！");
                    }
                    }
                    catch (Exception ex)
                    {
                        printInfo("\r\n OutPutParmeterFunction" + ex.Message.ToString());
                    }
                }));
            }
            catch (Exception ex)
            {
                // Reached if BeginInvoke itself throws, for example when the form's window handle
                // does not exist yet, so the posted work never runs.
                isThreadAlive = false;
                printInfo("\r\n OutPutParmeterFunction" + ex.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Reads the current control values into pFunction through GetControl, then writes them in
        /// the exact line layout ConvertStringToControl parses. GetControl runs outside the try
        /// block, so its exceptions reach the caller's catch.
        /// </summary>
        private string ConvertControlToString()
        {
            pFunction = GetControl();

            try
            {
                // The local block is the key line with the mode, then address, gateway, mask, DNS
                // and MAC each on its own line, the order the import regex reads them in.
                string strbuffer = "本地网络参数=" + pFunction.DHCP.ToString() + "\r\n";
                strbuffer += pFunction.LocalIp + "\r\n";
                strbuffer += pFunction.Gateway + "\r\n";
                strbuffer += pFunction.SubMask + "\r\n";
                strbuffer += pFunction.DNS + "\r\n";
                strbuffer += pFunction.MAC + "\r\n";
                strbuffer += "网络保活参数=" + pFunction.DscTime + "," + pFunction.AckTime + "," + pFunction.PortTime + "\r\n";
                strbuffer += "固件参数=" + pFunction.SoftVersion + "\r\n";
                // Written with int.ToString, so values above 9 produce more than one digit, and
                // the import's single-digit pattern then rejects this line.
                strbuffer += "串口1参数=" + pFunction.BaudRate1.ToString() + "," + pFunction.DataBit1.ToString() + "," + pFunction.StopBit1.ToString() + "," + pFunction.Parity1.ToString() + "\r\n";
                strbuffer += "串口1网络参数=" + pFunction.NetWorkMode1.ToString() + "\r\n";
                strbuffer += pFunction.TargetIp1 + "\r\n";
                strbuffer += pFunction.AnalyseIp1 + "\r\n";
                // Ports and keep-serve share one comma-separated line, and the import reads
                // keep-serve as one digit.
                strbuffer += pFunction.TargetPort1 + "," + pFunction.LocalPort1 + "," + pFunction.KeepServe1.ToString() + "\r\n";
                strbuffer += "串口1其它参数=" + pFunction.TcpModbus1.ToString() + "\r\n";
                // The registration text goes last on its line because the import takes everything
                // after the third comma as that text.
                strbuffer += "串口1注册参数=" + pFunction.RegistMode1.ToString() + "," + pFunction.RegistStyle1.ToString() + "," + pFunction.RegistFormat1.ToString() + "," + pFunction.RegistInformation1 + "\r\n";
                // The heartbeat text sits between numeric fields. The import splits at the last
                // comma, so commas inside the text survive when the time is digits.
                strbuffer += "串口1心跳参数=" + pFunction.HeartEn1.ToString() + "," + pFunction.HeartFormat1.ToString() + "," + pFunction.HeartInformation1 + "," + pFunction.HeartTime1 + "\r\n";
                strbuffer += "串口1自定义轮询=" + pFunction.S1PollEn.ToString() + "," + pFunction.S1PollTime + "\r\n";
                // Convert.ToInt32 on a bool yields 1 or 0, the form the import compares against
                // "1".
                strbuffer += Convert.ToInt32(pFunction.S1PollStrEn1).ToString() + "," + pFunction.S1PollStr1 + "\r\n";
                strbuffer += Convert.ToInt32(pFunction.S1PollStrEn2).ToString() + "," + pFunction.S1PollStr2 + "\r\n";
                strbuffer += Convert.ToInt32(pFunction.S1PollStrEn3).ToString() + "," + pFunction.S1PollStr3 + "\r\n";
                strbuffer += Convert.ToInt32(pFunction.S1PollStrEn4).ToString() + "," + pFunction.S1PollStr4 + "\r\n";
                strbuffer += Convert.ToInt32(pFunction.S1PollStrEn5).ToString() + "," + pFunction.S1PollStr5 + "\r\n";
                strbuffer += Convert.ToInt32(pFunction.S1PollStrEn6).ToString() + "," + pFunction.S1PollStr6 + "\r\n";
                strbuffer += Convert.ToInt32(pFunction.S1PollStrEn7).ToString() + "," + pFunction.S1PollStr7 + "\r\n";
                strbuffer += Convert.ToInt32(pFunction.S1PollStrEn8).ToString() + "," + pFunction.S1PollStr8 + "\r\n";
                strbuffer += Convert.ToInt32(pFunction.S1PollStrEn9).ToString() + "," + pFunction.S1PollStr9 + "\r\n";
                strbuffer += Convert.ToInt32(pFunction.S1PollStrEn10).ToString() + "," + pFunction.S1PollStr10 + "\r\n";
                strbuffer += "串口2参数=" + pFunction.BaudRate2.ToString() + "," + pFunction.DataBit2.ToString() + "," + pFunction.StopBit2.ToString() + "," + pFunction.Parity2.ToString() + "\r\n";
                strbuffer += "串口2网络参数=" + pFunction.NetWorkMode2.ToString() + "\r\n";
                strbuffer += pFunction.TargetIp2 + "\r\n";
                strbuffer += pFunction.AnalyseIp2 + "\r\n";
                strbuffer += pFunction.TargetPort2 + "," + pFunction.LocalPort2 + "," + pFunction.KeepServe2.ToString() + "\r\n";
                strbuffer += "串口2其它参数=" + pFunction.TcpModbus2.ToString() + "\r\n";
                strbuffer += "串口2注册参数=" + pFunction.RegistMode2.ToString() + "," + pFunction.RegistStyle2.ToString() + "," + pFunction.RegistFormat2.ToString() + "," + pFunction.RegistInformation2 + "\r\n";
                strbuffer += "串口2心跳参数=" + pFunction.HeartEn2.ToString() + "," + pFunction.HeartFormat2.ToString() + "," + pFunction.HeartInformation2 + "," + pFunction.HeartTime2 + "\r\n";
                strbuffer += "串口2自定义轮询=" + pFunction.S2PollEn.ToString() + "," + pFunction.S2PollTime + "\r\n";
                strbuffer += Convert.ToInt32(pFunction.S2PollStrEn1).ToString() + "," + pFunction.S2PollStr1 + "\r\n";
                strbuffer += Convert.ToInt32(pFunction.S2PollStrEn2).ToString() + "," + pFunction.S2PollStr2 + "\r\n";
                strbuffer += Convert.ToInt32(pFunction.S2PollStrEn3).ToString() + "," + pFunction.S2PollStr3 + "\r\n";
                strbuffer += Convert.ToInt32(pFunction.S2PollStrEn4).ToString() + "," + pFunction.S2PollStr4 + "\r\n";
                strbuffer += Convert.ToInt32(pFunction.S2PollStrEn5).ToString() + "," + pFunction.S2PollStr5 + "\r\n";
                strbuffer += Convert.ToInt32(pFunction.S2PollStrEn6).ToString() + "," + pFunction.S2PollStr6 + "\r\n";
                strbuffer += Convert.ToInt32(pFunction.S2PollStrEn7).ToString() + "," + pFunction.S2PollStr7 + "\r\n";
                strbuffer += Convert.ToInt32(pFunction.S2PollStrEn8).ToString() + "," + pFunction.S2PollStr8 + "\r\n";
                strbuffer += Convert.ToInt32(pFunction.S2PollStrEn9).ToString() + "," + pFunction.S2PollStr9 + "\r\n";
                strbuffer += Convert.ToInt32(pFunction.S2PollStrEn10).ToString() + "," + pFunction.S2PollStr10 + "\r\n";
                return strbuffer;
            }
            catch (Exception ex)
            {
                // On failure, the message is returned in place of the settings text, so the caller
                // writes that message into the file.
                return "OUTPUT ERROR "+ex.Message.ToString();
            }
            finally
            {
                // Also clears the busy flag; during export this runs inside the posted UI work.
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Closing this form ends the whole process with exit code 0, which also stops any worker
        /// thread still running.
        /// </summary>
        private void LAN472Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            Environment.Exit(0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }


            base.Dispose(disposing);
            // Ends the process after disposing, so disposing this form in any way, not only by
            // closing it, exits the application.
            Environment.Exit(0);
        }
    }
}
