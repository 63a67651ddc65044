/*
 * Drives a device-configuration form over a serial port. Each read builds a register request with
 * SendTrainCyclostyle, waits with WaitRespondData, copies the data bytes out of the shared
 * response buffer and loads the decoded value into a WinForms control. Each write packs control
 * values into big-endian register bytes, sends them and waits for a 0x10 acknowledgement. Work
 * leaves the click handler either through AddMyList or on a new Thread stored in MainThread,
 * guarded by the shared isThreadAlive flag and MainThread.IsAlive. Batch handlers run a fixed
 * sequence of setters and end by writing 0x0001 to register 21088, the step the code labels as
 * saving (保存).
 */
using System;

namespace TALVEBEX
{
    public partial class LTE44X : NormalFromClass
    {

        /// <summary>
        /// 设置HTTP HEAD
        /// </summary>
        private void SetHttpHead()
        {
            // Any exception raised while building or sending the head, including one caused by the
            // text itself, ends the write here and is printed instead of reaching the calling
            // thread.
            try
            {
                // Leaves without sending anything when NotOpenPort reports that the port is not
                // usable.
                if (NotOpenPort()) return;

                #region HTTP_url

                // Spaces are removed from the text box itself, so the box then shows exactly the
                // characters that get sent.
                TxtHttpHead.Text = TxtHttpHead.Text.Replace(" ", "");

                //写数据 
                int length = 0x10;
                byte leng = (byte)length;
                char[] yy = TxtHttpHead.Text.ToCharArray();
                // The payload is fixed at 242 bytes, which is the 121 two-byte registers written
                // below. Unused tail bytes stay zero, so a 5-character head such as "abcde" goes
                // out as 5 bytes followed by 237 zero bytes.
                byte[] rtu_send = new byte[242];
                // Each character becomes one byte. Convert.ToByte throws OverflowException for a
                // char above 255, and text longer than 242 characters indexes past rtu_send and
                // throws IndexOutOfRangeException; both land in the catch below.
                for (int yyy = 0; yyy < TxtHttpHead.Text.Length; yyy++)
                {
                    rtu_send[yyy] = Convert.ToByte(yy[yyy]);
                }

                // Builds the write frame for 121 registers starting at HTTPHEAD from the
                // zero-padded payload, using the same 0x10 code that the reply check below
                // expects.
                byte[] buf = CommandArrangeFunctionLastAddZero(dev_addr, length, HTTPHEAD, rtu_send, 121);

                SendDataToSerialPort(buf);   //向串口发送数据

                // A missing or mismatched 0x10 acknowledgement only prints a message; there is no
                // retry and the caller gets no result back.
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n HTTP HEAD 设置 失败");
                }

                #endregion
            }
            catch (Exception err)
            {
                Printf("\r\n HTTP URL 设置 异常" + err.Message.ToString());
            }
        }

        /// <summary>
        /// 设置HTTP HEAD
        /// </summary>
        private void BtnSetHttpHead_Click(object sender, EventArgs e)
        {
            try
            {
                // Hands SetHttpHead to AddMyList instead of calling it, so the serial exchange
                // does not run inside the click; this catch only sees errors raised while handing
                // it over.
                AddMyList(SetHttpHead);
            }
            catch (Exception err)
            {
                Printf("\r\n HTTP HEAD 异常" + err.Message.ToString());
            }
        }

        /// <summary>
        /// 读取HTTP 使能
        /// </summary>
        private bool ReadHttpEn()
        {
            try
            {
                //读取HTTP 使能 
                byte[] temp_reg = new byte[VOLTAGE];
                int k = 0;
                if (NotOpenPort())
                    return false;  //串口是否打开

                //発数据 
                byte len = 3;  //只有读寄存器数据时候 才用到这个参数，告诉下面这个函数 我只需要读3个字节内容！！
                // Reads one register at address 4496, passing len 3 through as the existing
                // comment describes. ReadCTEn reads the same register and tests the same low byte
                // against a different value.
                byte[] buf = SendTrainCyclostyle(dev_addr, null, 4496, 1, len);
                SendDataToSerialPort(buf);   //向串口发送数据


                // Expects a function-0x03 reply carrying 2 data bytes. In the shared response
                // buffer, byte 2 is the data byte count and the data begin at byte 3. Example:
                // data bytes {0x00, 0x05} select CboHttpEn index 1, while {0x00, 0x00} or {0x00,
                // 0x06} select index 0, because only the low byte is compared.
                if (WaitRespondData(dev_addr, 0x03, 2, WatiTime))
                {
                    // Copies response[2] bytes into temp_reg, which assumes VOLTAGE is at least
                    // that count; a larger count throws and is turned into a false return below.
                    for (int i = 0; i < response[2]; i++)
                    {
                        temp_reg[k] = response[i + 3];
                        k++;
                    }
                    //////// 读取HTTP 使能 返回数据 {0x05, 0x11}
                    LoadComboBoxSelectedIndex(CboHttpEn, (temp_reg[1] == 0x05) ? 1 : 0);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception err)
            {
                // Exceptions are only printed and become a false return, so ReadHttpParm still
                // records this item as failed and moves on to the next read.
                Printf(err.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// 读取HTTP 方法
        /// </summary>
        private bool ReadHttpMethord()
        {
            try
            {
                //读取HTTP 方法
                byte[] temp_reg = new byte[VOLTAGE];
                int k = 0;
                if (NotOpenPort())
                    return false;  //串口是否打开

                //発数据 
                byte len = 3;  //只有读寄存器数据时候 才用到这个参数，告诉下面这个函数 我只需要读3个字节内容！！
                // Same single-register read and reply handling as ReadHttpEn, but at HTTPMETHORD.
                byte[] buf = SendTrainCyclostyle(dev_addr, null, HTTPMETHORD, 1, len);
                SendDataToSerialPort(buf);   //向串口发送数据


                if (WaitRespondData(dev_addr, 0x03, 2, WatiTime))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        temp_reg[k] = response[i + 3];
                        k++;
                    }
                    //////// 读取HTTP 方法 返回数据 
                    if (0x00 != temp_reg[0])//高字节错误
                        return false;
                    // Only 0x0000 and 0x0001 are accepted. Any other low byte, or a nonzero high
                    // byte checked just above, returns false without touching the combo box.
                    if (temp_reg[1] != 0x00 && temp_reg[1] != 0x01)//方法 低字节
                        return false;
                    // By this point the low byte is 0 or 1, so it is used directly as the combo
                    // index; a register value of 0x0001 selects the second entry of CboHttpMode.
                    LoadComboBoxSelectedIndex(CboHttpMode, (temp_reg[1] <= 0x01) ? temp_reg[1] : -1);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception err)
            {
                Printf(err.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// 读取HTTP HEAD返回模式
        /// </summary>
        private bool ReadHttpHeadReturn()
        {
            try
            {
                //读取HTTP HEAD返回模式 
                byte[] temp_reg = new byte[VOLTAGE];
                int k = 0;
                if (NotOpenPort())
                    return false;  //串口是否打开

                //発数据 
                byte len = 3;  //只有读寄存器数据时候 才用到这个参数，告诉下面这个函数 我只需要读3个字节内容！！
                // Reads the HTTPRETURNHEAD register and validates it with the same 0x0000/0x0001
                // rule as the method read.
                byte[] buf = SendTrainCyclostyle(dev_addr, null, HTTPRETURNHEAD, 1, len);
                SendDataToSerialPort(buf);   //向串口发送数据


                if (WaitRespondData(dev_addr, 0x03, 2, WatiTime))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        temp_reg[k] = response[i + 3];
                        k++;
                    }
                    //////// 读取HTTP HEAD返回模式 返回数据 
                    if (0x00 != temp_reg[0])//高字节错误
                        return false;
                    if (temp_reg[1] != 0x00 && temp_reg[1] != 0x01)//模式 低字节
                        return false;
                    // Register value 0x0000 selects index 0 of CboHttpHeadReturn and 0x0001
                    // selects index 1; other values never reach this line.
                    LoadComboBoxSelectedIndex(CboHttpHeadReturn, (temp_reg[1] <= 0x01) ? temp_reg[1] : -1);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception err)
            {
                Printf(err.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// 读取HTTP 重连模式
        /// </summary>
        private bool ReadHttpRelinkMode()
        {
            try
            {
                //读取HTTP 重连模式 
                byte[] temp_reg = new byte[VOLTAGE];
                int k = 0;
                if (NotOpenPort())
                    return false;  //串口是否打开

                //発数据 
                byte len = 3;  //只有读寄存器数据时候 才用到这个参数，告诉下面这个函数 我只需要读3个字节内容！！
                // Reads HTTPRELINKMODE the same way; only the values 0 and 1 are passed on to
                // CboHttpRelinkMode.
                byte[] buf = SendTrainCyclostyle(dev_addr, null, HTTPRELINKMODE, 1, len);
                SendDataToSerialPort(buf);   //向串口发送数据


                if (WaitRespondData(dev_addr, 0x03, 2, WatiTime))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        temp_reg[k] = response[i + 3];
                        k++;
                    }
                    //////// 读取HTTP 重连模式 返回数据 
                    if (0x00 != temp_reg[0])//高字节错误
                        return false;
                    if (temp_reg[1] != 0x00 && temp_reg[1] != 0x01)//模式 低字节
                        return false;
                    LoadComboBoxSelectedIndex(CboHttpRelinkMode, (temp_reg[1] <= 0x01) ? temp_reg[1] : -1);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception err)
            {
                Printf(err.Message.ToString());
                return false;
            }
        }


        /// <summary>
        /// 读取HTTP URL
        /// </summary>
        private bool ReadHttpUrl()
        {
            try
            {
                //读取HTTP URL 
                byte[] temp_reg = new byte[256];
                int k = 0;
                if (NotOpenPort())
                    return false;  //串口是否打开

                //发数据 
                byte len = 3;  
                // Requests 121 registers starting at HTTPURL. That is 242 data bytes, the same
                // block size SetHttpHead writes for the head.
                byte[] buf = SendTrainCyclostyle(dev_addr, null, HTTPURL, 121, len);
                SendDataToSerialPort(buf);   //向串口发送数据


                // Waits for a 0x03 reply with 242 data bytes. temp_reg has 256 slots, so any byte
                // count up to 256 fits in the copy.
                if (WaitRespondData(dev_addr, 0x03, 242, WatiTime))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        // Zero bytes are skipped wherever they occur. The zero padding after the
                        // text is therefore dropped, and the non-zero bytes are packed to the
                        // front of temp_reg in their original order before decoding with
                        // Encoding.Default.
                        if (response[i + 3] > 0)
                        {
                            temp_reg[k] = response[i + 3];
                            k++;
                        }
                    }
                    //////// 读取HTTP URL 返回数据 
                    LoadTextBoxText(TxtHttpUrl, System.Text.Encoding.Default.GetString(temp_reg));
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception err)
            {
                Printf("\r\n HTTP URL 异常：" + err.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// 读取HTTP HEAD
        /// </summary>
        private bool ReadHttpHead()
        {
            try
            {
                //读取HTTP HEAD 
                byte[] temp_reg = new byte[256];
                int k = 0;
                if (NotOpenPort())
                    return false;  //串口是否打开

                //発数据 
                byte len = 3;  
                // Reads back the 121-register block that SetHttpHead writes, with the same
                // zero-skipping copy and decoding as ReadHttpUrl.
                byte[] buf = SendTrainCyclostyle(dev_addr, null, HTTPHEAD, 121, len);
                SendDataToSerialPort(buf);   //向串口发送数据


                if (WaitRespondData(dev_addr, 0x03, 242, WatiTime))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        if (response[i + 3] > 0)
                        {
                            temp_reg[k] = response[i + 3];
                            k++;
                        }
                    }
                    //////// 读取HTTP HEAD 返回数据 
                    LoadTextBoxText(TxtHttpHead, System.Text.Encoding.Default.GetString(temp_reg));
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception err)
            {
                Printf("\r\n HTTP URL 异常：" + err.Message.ToString());
                return false;
            }
        }
        
        /// <summary>
        /// 读取HTTP参数
        /// </summary>
        private void ReadHttpParm()
        {
            try
            {
                // Collects one line for each failed read. If every read succeeds, Printf receives
                // an empty string.
                string er = "";
                // The six reads run in this order, and each runs even when an earlier one failed,
                // because every read returns false instead of throwing.
                if (!ReadHttpEn())
                {
                    er += "\r\n读取HTTP 使能 失败";
                }
                if (!ReadHttpMethord())
                {
                    er += "\r\n读取HTTP 方法 失败";
                }
                if (!ReadHttpHeadReturn())
                {
                    er += "\r\n读取HTTP HEAD返回模式 失败";
                }
                if (!ReadHttpRelinkMode())
                {
                    er += "\r\n读取HTTP 重连模式 失败";
                }
                if (!ReadHttpUrl())
                {
                    er += "\r\n读取HTTP URL 失败";
                }
                if (!ReadHttpHead())
                {
                    er += "\r\n读取HTTP HEAD 失败";
                }
                Printf(er);
            }
            catch (Exception err)
            {
                Printf("\r\n 读取HTTP参数 异常" + err.Message.ToString());
            }
            finally
            {
                // isThreadAlive is cleared whatever happened above, so handlers that check the
                // flag are not left blocked after this read.
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// 读取HTTP参数
        /// </summary>
        private void BtnReadHttpParm_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes ReadHttpParm to AddMyList rather than running the six serial exchanges
                // inside the click.
                AddMyList(ReadHttpParm);
            }
            catch (Exception err)
            {
                Printf("\r\n 读取HTTP参数 异常" + err.Message.ToString());
            }
        }

        private void comboBox_dev_MouseLeave(object sender, EventArgs e)
        {
            // When called from a thread other than the control's, the same steps are posted to the
            // UI thread with BeginInvoke, which returns before they run.
            if (comboBox_dev.InvokeRequired)
            {
                this.BeginInvoke(new System.Action(() =>
                {
                    try
                    {

                        // Spaces are stripped from the combo text first, and then the text is
                        // searched for a run of non-digit characters.
                        comboBox_dev.Text = comboBox_dev.Text.Replace(" ", "");
                        System.Text.RegularExpressions.Match m;
                        System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("([^0-9]+)");
                        m = r.Match(comboBox_dev.Text);
                        // dev_addr, the target of every request in this class, changes only inside
                        // this branch. A conversion error, such as empty text or a number too
                        // large for an int, is swallowed by the empty catch and leaves dev_addr
                        // unchanged.
                        if (m.Groups.Count == 1)
                        {
                            dev_addr = Convert.ToInt32(comboBox_dev.Text);

                        }
                    }
                    catch (Exception)
                    {
                    }
                }));
            }
            else
            {
                try
                {
                    // Same steps as the BeginInvoke branch, run directly because the caller is
                    // already on the control's thread.
                    comboBox_dev.Text = comboBox_dev.Text.Replace(" ", "");
                    System.Text.RegularExpressions.Match m;
                    System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("([^0-9]+)");
                    m = r.Match(comboBox_dev.Text);
                    if (m.Groups.Count == 1)
                    {
                        dev_addr = Convert.ToInt32(comboBox_dev.Text);

                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void label116_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues the poll-string 5 setter through AddMyList. The catch covers only the
                // queuing, not errors raised later inside the setter.
                AddMyList(SetPollString5Function);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询字串5：" + err.Message.ToString());
            }
        }


        private void textBox111_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox109_Click(object sender, EventArgs e)
        {

        }

        private void label117_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues SetPollTimeFunction, the poll-interval setter, which label180_Click also
                // runs first in its batch.
                AddMyList(SetPollTimeFunction);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询间隔：" + err.Message.ToString());
            }
        }

        private void label118_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues the poll-string 1 setter; the remaining label handlers follow the same
                // pattern, each with its own string number.
                AddMyList(SetPollString1Function);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询字串1：" + err.Message.ToString());
            }
        }

        private void label119_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetPollString2Function);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询字串2：" + err.Message.ToString());
            }
        }

        private void label120_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetPollString3Function);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询字串3：" + err.Message.ToString());
            }
        }

        private void label121_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetPollString4Function);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询字串4：" + err.Message.ToString());
            }
        }

        private void label122_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues poll string 6; poll string 5 is queued from label116_Click.
                AddMyList(SetPollString6Function);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询字串6：" + err.Message.ToString());
            }
        }

        private void label123_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetPollString7Function);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询字串7：" + err.Message.ToString());
            }
        }

        private void label124_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetPollString8Function);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询字串8：" + err.Message.ToString());
            }
        }

        private void label125_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetPollString9Function);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询字串9：" + err.Message.ToString());
            }
        }

        private void label126_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetPollString10Function);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询字串10：" + err.Message.ToString());
            }
        }

        private void label128_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues poll string 11.
                AddMyList(SetPollString11Function);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询字串11：" + err.Message.ToString());
            }
        }

        private void label129_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetPollString12Function);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询字串12：" + err.Message.ToString());
            }
        }

        private void label130_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetPollString13Function);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询字串13：" + err.Message.ToString());
            }
        }

        private void label131_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetPollString14Function);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询字串14：" + err.Message.ToString());
            }
        }

        private void label132_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetPollString15Function);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询字串15：" + err.Message.ToString());
            }
        }

        private void label133_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetPollString16Function);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询字串16：" + err.Message.ToString());
            }
        }

        private void label134_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetPollString17Function);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询字串17：" + err.Message.ToString());
            }
        }

        private void label135_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Queues poll string 18.
                AddMyList(SetPollString18Function);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询字串18：" + err.Message.ToString());
            }
        }

        private void label140_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetPollString19Function);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询字串19：" + err.Message.ToString());
            }
        }

        private void label141_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues poll string 20, the last of the twenty strings that label180_Click also
                // writes as a batch.
                AddMyList(SetPollString20Function);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询字串20：" + err.Message.ToString());
            }
        }

        private void button86_Click(object sender, EventArgs e)
        {
            try
            {
                // Check-and-set of isThreadAlive, so a click while the flag is set does nothing.
                // The flag stays set until something clears it; in the workers shown here, that
                // happens in their finally block.
                if (isThreadAlive)
                {
                    return;
                }
                else
                {
                    isThreadAlive = true;
                }
                // Runs SetLTEsetPlatformFunction on a new thread stored in MainThread, which the
                // batch handlers below test with IsAlive.
                MainThread = new System.Threading.Thread(SetLTEsetPlatformFunction);
                MainThread.Start();
            }
            catch (Exception err)
            {
                Printf("\r\n 设置4G远程配置平台：" + err.Message.ToString());
                // If creating or starting the thread throws, the flag is reset so the button can
                // be used again.
                isThreadAlive = false;
            }
        }

        private void button85_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                else
                {
                    isThreadAlive = true;
                }
                // Same guarded start, but the worker is SetIOsetPlatformFunction.
                MainThread = new System.Threading.Thread(SetIOsetPlatformFunction);
                MainThread.Start();
            }
            catch (Exception err)
            {
                Printf("\r\n 设置IO远程配置平台：" + err.Message.ToString());
                isThreadAlive = false;
            }

        }

        private void button86_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                else
                {
                    isThreadAlive = true;
                }
                // Same guarded start of SetLTEsetPlatformFunction as button86_Click.
                MainThread = new System.Threading.Thread(SetLTEsetPlatformFunction);
                MainThread.Start();
            }
            catch (Exception err)
            {
                Printf("\r\n 设置4G远程配置平台：" + err.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void button85_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                else
                {
                    isThreadAlive = true;
                }
                // Same guarded start of SetIOsetPlatformFunction as button85_Click.
                MainThread = new System.Threading.Thread(SetIOsetPlatformFunction);
                MainThread.Start();
            }
            catch (Exception err)
            {
                Printf("\r\n 设置IO远程配置平台：" + err.Message.ToString());
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// 读取云参数
        /// </summary>
        private void BtnReadCTParm_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                else
                {
                    isThreadAlive = true;
                }
                // ReadCTParmeter clears isThreadAlive in its finally block, releasing the guard
                // set just above.
                MainThread = new System.Threading.Thread(ReadCTParmeter);
                MainThread.Start();
            }
            catch (Exception err)
            {
                Printf("\r\n 读取电信云参数 异常：" + err.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void ReadCTParmeter()
        {
            try
            {
                // Only the enable state is read. A failure adds one line to er; otherwise an empty
                // string is printed.
                string er = "";
                if (!ReadCTEn())
                {
                    er += "\r\n读取电信云 使能 失败";
                }
                Printf(er);
            }
            catch (Exception err)
            {
                Printf("\r\n 读取电信云参数 异常" + err.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// 读取电信云 使能 
        /// </summary>
        private bool ReadCTEn()
        {
            try
            {
                //读取电信云 使能 
                byte[] temp_reg = new byte[VOLTAGE];
                int k = 0;
                if (NotOpenPort())
                    return false;  //串口是否打开

                //発数据 
                byte len = 3;  //只有读寄存器数据时候 才用到这个参数，告诉下面这个函数 我只需要读3个字节内容！！
                // Reads register 4496, the same register ReadHttpEn reads, but here a low byte of
                // 0x06 means enabled. Example: data bytes {0x00, 0x06} select CboCTEn index 1,
                // while {0x00, 0x05}, which ReadHttpEn treats as enabled, selects index 0.
                byte[] buf = SendTrainCyclostyle(dev_addr, null, 4496, 1, len);
                SendDataToSerialPort(buf);   //向串口发送数据


                // Same reply check and copy as the HTTP reads: response[2] bytes starting at
                // response[3] go into temp_reg.
                if (WaitRespondData(dev_addr, 0x03, 2, WatiTime))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        temp_reg[k] = response[i + 3];
                        k++;
                    }
                    //////// 读取电信云 使能 返回数据
                    LoadComboBoxSelectedIndex(CboCTEn, (temp_reg[1] == 0x06) ? 1 : 0);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception err)
            {
                Printf(err.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// 电信云使能
        /// </summary>
        private void BtnSetCTEn_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                else
                {
                    isThreadAlive = true;
                }
                // rtu_CTEnable_set clears isThreadAlive in its finally block, which releases this
                // guard.
                MainThread = new System.Threading.Thread(rtu_CTEnable_set);
                MainThread.Start();
            }
            catch (Exception err)
            {
                Printf("\r\n 电信云使能：" + err.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void rtu_CTEnable_set()
        {
            try
            {
                // Returns before any write if the port is not open; the finally block still clears
                // isThreadAlive.
                if (NotOpenPort()) return;

                #region 设置电信云使能

                //写数据 
                int length = 0x10;
                byte leng = (byte)length;
                byte[] rtu_send = new byte[2];
                // Combo index 0 writes 0x0000 to register 4496, and any other index writes 0x0006,
                // the value ReadCTEn reads back as enabled. Either write replaces whatever the
                // register held, including the 0x05 that ReadHttpEn treats as enabled.
                if (0 == CboCTEn.SelectedIndex)
                {
                    rtu_send[0] = 0x00;
                    rtu_send[1] = 0x00;
                }
                else
                {
                    rtu_send[0] = 0x00;//高字节
                    rtu_send[1] = 0x06;//低字节
                }
                //复制至发送缓冲区
                byte[] buf = CommandArrangeFunction(dev_addr, length, 4496, rtu_send, 1);

                SendDataToSerialPort(buf);   //向串口发送数据

                // A failed acknowledgement is only printed; the save below is still sent.
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置电信云 使能状态 失败");
                }

                // Writes 0x0001 to register 21088 with code 6, the save step used by the batch
                // handlers. No reply is awaited.
                byte[] rtu_store = new byte[2];
                rtu_store[0] = 0;
                rtu_store[1] = 1;
                byte[] buf1 = CommandArrangeFunction(dev_addr, 6, 21088, rtu_store, 1);
                SendDataToSerialPort(buf1);

                #endregion
            }
            catch (Exception er)
            {
                Printf("\r\n 保存电信云 异常" + er.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// DI触发检测时间
        /// </summary>
        private void but_DiChecktime_Click(object sender, EventArgs e)
        {
            try
            {
                {
                    // Runs the whole exchange inside the click on the UI thread, so the form waits
                    // through both WaitRespondData calls.
                    if (NotOpenPort()) return;


                    //写数据 
                    int length = 0x10;
                    byte leng = (byte)length;
                    // Builds four two-byte mode words, one per DI channel in channel order. Combo
                    // index 1 gives 0x0000, and any other index, including -1 for no selection,
                    // gives 0xFFFF. Example: indexes 1, 0, 0, 1 give 00 00 FF FF FF FF 00 00.
                    byte[] rtu_send = new byte[8];
                    if (DiCheckCombox1.SelectedIndex == 1)
                    {
                        rtu_send[0] = 0x00;
                        rtu_send[1] = 0x00;
                    }
                    else
                    {
                        rtu_send[0] = 0xff;
                        rtu_send[1] = 0xff;
                    }
                    if (DiCheckCombox2.SelectedIndex == 1)
                    {
                        rtu_send[2] = 0x00;
                        rtu_send[3] = 0x00;
                    }
                    else
                    {
                        rtu_send[2] = 0xff;
                        rtu_send[3] = 0xff;
                    }
                    if (DiCheckCombox3.SelectedIndex == 1)
                    {
                        rtu_send[4] = 0x00;
                        rtu_send[5] = 0x00;
                    }
                    else
                    {
                        rtu_send[4] = 0xff;
                        rtu_send[5] = 0xff;
                    }
                    if (DiCheckCombox4.SelectedIndex == 1)
                    {
                        rtu_send[6] = 0x00;
                        rtu_send[7] = 0x00;
                    }
                    else
                    {
                        rtu_send[6] = 0xff;
                        rtu_send[7] = 0xff;
                    }
                    //复制至发送缓冲区
                    byte[] buf = CommandArrangeFunction(dev_addr, length, DICHECKMODE, rtu_send, 4);

                    SendDataToSerialPort(buf);   //向串口发送数据

                    // Failure here is only printed; the filter times below are written regardless.
                    if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                    {
                        Printf("\r\n 设置DI触发检测方式 失败");
                    }

                    //写数据 

                    #region 

                    RelinkOutTime.Text = RelinkOutTime.Text.Trim();
                    // The trimmed relink-timeout text is copied into RelinkOutTimeText; this
                    // method sends nothing for it.
                    RelinkOutTimeText = RelinkOutTime.Text;

                    int length1 = 0x10;
                    byte leng1 = (byte)length1;
                    // Builds four big-endian time words for DICHECKTIME, high byte first, one per
                    // channel.
                    byte[] rtu_send1 = new byte[8];
                    DiChecktimeText1.Text = DiChecktimeText1.Text.Trim();
                    DiChecktimeText2.Text = DiChecktimeText2.Text.Trim();
                    DiChecktimeText3.Text = DiChecktimeText3.Text.Trim();
                    DiChecktimeText4.Text = DiChecktimeText4.Text.Trim();
                    DiChecktimeText1Text = DiChecktimeText1.Text;
                    DiChecktimeText2Text = DiChecktimeText2.Text;
                    DiChecktimeText3Text = DiChecktimeText3.Text;
                    DiChecktimeText4Text = DiChecktimeText4.Text;
                    // Convert.ToInt32 throws FormatException for empty or non-numeric text. That
                    // skips the time write and the save, but the mode write above has already been
                    // sent.
                    int Time1 = Convert.ToInt32(DiChecktimeText1Text);
                    int Time2 = Convert.ToInt32(DiChecktimeText2Text);
                    int Time3 = Convert.ToInt32(DiChecktimeText3Text);
                    int Time4 = Convert.ToInt32(DiChecktimeText4Text);

                    // Both branches pack the value the same way, keeping its low 16 bits. Example:
                    // 300 is 0x012C, giving 0x01 then 0x2C; 70000 is 0x11170, so it is sent as
                    // 0x1170, which is 4464.
                    if (DiCheckCombox1.SelectedIndex == 0)
                    {
                        rtu_send1[1] = (byte)(Time1 & 0xff);
                        rtu_send1[0] = (byte)(Time1 >> 8);
                    }
                    else
                    {
                        rtu_send1[1] = (byte)(Time1 & 0xff);
                        rtu_send1[0] = (byte)(Time1 >> 8);
                    }
                    if (DiCheckCombox2.SelectedIndex == 0)
                    {
                        rtu_send1[3] = (byte)(Time2 & 0xff);
                        rtu_send1[2] = (byte)(Time2 >> 8);
                    }
                    else
                    {
                        rtu_send1[3] = (byte)(Time2 & 0xff);
                        rtu_send1[2] = (byte)(Time2 >> 8);
                    }
                    if (DiCheckCombox3.SelectedIndex == 0)
                    {
                        rtu_send1[5] = (byte)(Time3 & 0xff);
                        rtu_send1[4] = (byte)(Time3 >> 8);
                    }
                    else
                    {
                        rtu_send1[5] = (byte)(Time3 & 0xff);
                        rtu_send1[4] = (byte)(Time3 >> 8);
                    }
                    if (DiCheckCombox4.SelectedIndex == 0)
                    {
                        rtu_send1[7] = (byte)(Time4 & 0xff);
                        rtu_send1[6] = (byte)(Time4 >> 8);
                    }
                    else
                    {
                        rtu_send1[7] = (byte)(Time4 & 0xff);
                        rtu_send1[6] = (byte)(Time4 >> 8);
                    }


                    //复制至发送缓冲区
                    byte[] buf1 = CommandArrangeFunction(dev_addr, length1, DICHECKTIME, rtu_send1, 4);

                    SendDataToSerialPort(buf1);   //向串口发送数据

                    if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                    {
                        Printf("\r\n 设置DI快速扫描模式滤波时间 失败");
                    }

                    //保存
                    byte[] rtu_store = new byte[2];
                    rtu_store[0] = 0;
                    rtu_store[1] = 1;

                    // Saves by passing the 0x0001 value, register 21088, count 1 and code 6 to
                    // SendTrainCyclostyle, without waiting for a reply.
                    byte[] buf2 = SendTrainCyclostyle(dev_addr, rtu_store, 21088, 1, 6);
                    SendDataToSerialPort(buf2);
                    #endregion
                }
            }
            catch (Exception er)
            {
                Printf("\r\n 设置DI触发选项 异常" + er.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }

        ///<summary>
        ///集体设置字符串
        ///</summary>
        private void label180_Click(object sender, EventArgs e)
        {
            // The gates run in this order: port open, isThreadAlive clear, then the previous
            // MainThread finished. MainThread must already hold a thread object, otherwise reading
            // IsAlive throws NullReferenceException in the click.
            if (NotOpenPort()) return;
            if (isThreadAlive)
            {
                return;
            }
            if (!MainThread.IsAlive)
            {
                // The lambda runs the poll interval and then poll strings 1 to 20 in order before
                // saving. It neither sets nor clears isThreadAlive, so MainThread.IsAlive is what
                // keeps a second batch from overlapping this one.
                MainThread = new System.Threading.Thread(() =>
                {
                    try
                    {
                        SetPollTimeFunction();
                        SetPollString1Function();
                        SetPollString2Function();
                        SetPollString3Function();
                        SetPollString4Function();
                        SetPollString5Function();
                        SetPollString6Function();
                        SetPollString7Function();
                        SetPollString8Function();
                        SetPollString9Function();
                        SetPollString10Function();
                        SetPollString11Function();
                        SetPollString12Function();
                        SetPollString13Function();
                        SetPollString14Function();
                        SetPollString15Function();
                        SetPollString16Function();
                        SetPollString17Function();
                        SetPollString18Function();
                        SetPollString19Function();
                        SetPollString20Function();

                        byte[] rtu_store = new byte[2];
                        rtu_store[0] = 0;
                        rtu_store[1] = 1;

                        // The save is sent only if none of the twenty-one setters threw; an
                        // exception skips the rest of the sequence and the save.
                        byte[] buf2 = SendTrainCyclostyle(dev_addr, rtu_store, 21088, 1, 6);
                        SendDataToSerialPort(buf2);
                    }
                    catch (Exception err)
                    {
                        Printf("\r\n 轮询字串参数设置 异常" + err.Message.ToString());
                    }
                });
                MainThread.Start();
            }
        }

        /// <summary>
        /// Lora参数设置
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (NotOpenPort()) return;
            if (isThreadAlive)
            {
                return;
            }
            if (!MainThread.IsAlive)
            {
                MainThread = new System.Threading.Thread(() =>
                {
                    try
                    {
                        // LoRa settings are written in this fixed order: power, TX and RX
                        // frequency, encryption, addresses, work mode, wake time, air speed, then
                        // the counterpart address and frequency.
                        SetLoRaPower();
                        SetTxRadioFrequency();
                        SetRxRadioFrequency();
                        SetEncryptEnabled();
                        SetEncryptKey();
                        SetTransAddress();
                        SetLoRaWorkMode();
                        SetSleepWeakUpTime();
                        SetAirTransSpeed();
                        SetCounterPartsAddress();
                        SetCounterPartsFrequency();
                        // The speed-optimization and filter setters run only when versionN is 3210
                        // or higher. At 3209 or lower they are skipped and the save follows
                        // directly.
                        if (versionN >= 3210)
                        {
                            SetSpeedOptimizationEnabled();
                            SetFilterEnabled();
                        }

                        byte[] rtu_store = new byte[2];
                        rtu_store[0] = 0;
                        rtu_store[1] = 1;

                        byte[] buf2 = SendTrainCyclostyle(dev_addr, rtu_store, 21088, 1, 6);
                        SendDataToSerialPort(buf2);

                    }
                    catch (Exception err)
                    {
                        Printf("\r\n 设置Lora参数设置 异常" + err.Message.ToString());
                    }
                });
                MainThread.Start();
            }
        }

        /// <summary>
        /// Wifi参数设置
        /// </summary>
        private void button73_Click_1(object sender, EventArgs e)
        {
            if (NotOpenPort()) return;
            if (isThreadAlive)
            {
                return;
            }
            if (!MainThread.IsAlive)
            {
                MainThread = new System.Threading.Thread(() =>
                {
                    try
                    {
                        // Wi-Fi settings go out with SSID and password first, then network mode,
                        // IP and port, then the DHCP mode and its four address settings.
                        SetWifiSsid();
                        SetWifiPassword();
                        SetWifiNetMode();
                        SetWifiNetIp();
                        SetWifiNetPort();
                        SetWifiDHCPMode();
                        SetWifiDHCP_IP();
                        SetWifiDHCP_G();
                        SetWifiDHCP_DNS();
                        SetWifiDHCP_S();

                        byte[] rtu_store = new byte[2];
                        rtu_store[0] = 0;
                        rtu_store[1] = 1;

                        byte[] buf2 = SendTrainCyclostyle(dev_addr, rtu_store, 21088, 1, 6);
                        SendDataToSerialPort(buf2);
                    }
                    catch (Exception err)
                    {
                        Printf("\r\n 设置Wifi参数设置 异常" + err.Message.ToString());
                    }
                });
                MainThread.Start();
            }
        }

        /// <summary>
        /// 网络保活参数设置
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (NotOpenPort()) return;
            if (isThreadAlive)
            {
                return;
            }
            if (!MainThread.IsAlive)
            {
                MainThread = new System.Threading.Thread(() =>
                {
                    try
                    {
                        // Keep-alive sequence: relink time and timeout, receive timeout, reset
                        // time, registration mode and content, heartbeat content and heartbeat
                        // interval, then the save.
                        SetRelinkTime();
                        SetRelinkOutTime();
                        SetReceiveOutTimeFunction();
                        SetResetTimeFunction();
                        rtu_reg_mode_set();
                        dtu_reg_Leave();
                        dtu_dtu_HeartInformation_Leave();
                        rtu_dtu_HeartTime_set();
                        byte[] rtu_store = new byte[2];
                        rtu_store[0] = 0;
                        rtu_store[1] = 1;

                        byte[] buf2 = SendTrainCyclostyle(dev_addr, rtu_store, 21088, 1, 6);
                        SendDataToSerialPort(buf2);
                    }
                    catch (Exception err)
                    {
                        Printf("\r\n 通信保活参数设置 异常" + err.Message.ToString());
                    }
                });
                MainThread.Start();
            }
        }

        /// <summary>
        /// MCU参数设置
        /// </summary>
        private void button34_Click_1(object sender, EventArgs e)
        {
            if (NotOpenPort()) return;
            if (isThreadAlive)
            {
                return;
            }
            if (!MainThread.IsAlive)
            {
                MainThread = new System.Threading.Thread(() =>
                {
                    try
                    {
                        // MCU settings run in this order, with rtu_dev_addr_set last before the
                        // save. The save goes to dev_addr as the lambda reads it at that moment.
                        rtu_dtu_Devname_set();
                        rs485_uart_set();
                        rs485_mode_set();
                        rtu_output_status_set();
                        SetTCPModbus();
                        SetTrasMode();
                        SetDoDelay();
                        rtu_dev_addr_set();
                        byte[] rtu_store = new byte[2];
                        rtu_store[0] = 0;
                        rtu_store[1] = 1;

                        byte[] buf2 = SendTrainCyclostyle(dev_addr, rtu_store, 21088, 1, 6);
                        SendDataToSerialPort(buf2);
                    }
                    catch (Exception err)
                    {
                        Printf("\r\n MCU参数设置 异常" + err.Message.ToString());
                    }
                });
                MainThread.Start();
            }
        }

        /// <summary>
        /// 定是上报参数设置
        /// </summary>
        private void button37_Click_1(object sender, EventArgs e)
        {
            if (NotOpenPort()) return;
            if (isThreadAlive)
            {
                return;
            }
            if (!MainThread.IsAlive)
            {
                MainThread = new System.Threading.Thread(() =>
                {
                    try
                    {
                        // Report type and length, report time and report type are written, in that
                        // order, before the save.
                        SetReprotTypeAndLenInformation();
                        SetReportTimeFunction();
                        SetReportTypeFunction();

                        byte[] rtu_store = new byte[2];
                        rtu_store[0] = 0;
                        rtu_store[1] = 1;

                        byte[] buf2 = SendTrainCyclostyle(dev_addr, rtu_store, 21088, 1, 6);
                        SendDataToSerialPort(buf2);
                    }
                    catch (Exception err)
                    {
                        Printf("\r\n 定是上报参数设置 异常" + err.Message.ToString());
                    }
                });
                MainThread.Start();
            }
        }

        /// <summary>
        /// 本机条件控制参数设置
        /// </summary>
        private void button35_Click_1(object sender, EventArgs e)
        {
            if (NotOpenPort()) return;
            if (!MainThread.IsAlive)
            {
                // Starts local condition setters 1 to 8 in order, followed by the save, once the
                // previous MainThread has finished.
                MainThread = new System.Threading.Thread(() =>
                {
                    try
                    {
                        Conditional_set1_Click();
                        Conditional_set2_Click();
                        Conditional_set3_Click();
                        Conditional_set4_Click();
                        Conditional_set5_Click();
                        Conditional_set6_Click();
                        Conditional_set7_Click();
                        Conditional_set8_Click();

                        byte[] rtu_store = new byte[2];
                        rtu_store[0] = 0;
                        rtu_store[1] = 1;

                        byte[] buf2 = SendTrainCyclostyle(dev_addr, rtu_store, 21088, 1, 6);
                        SendDataToSerialPort(buf2);
                    }
                    catch (Exception err)
                    {
                        Printf("\r\n 本机条件控制参数设置 异常" + err.Message.ToString());
                    }
                });
                MainThread.Start();
            }
        }

        /// <summary>
        /// 远程条件控制参数设置
        /// </summary>
        private void ConditionalControlSet()
        {
            if (!MainThread.IsAlive)
            {
                // Starts the remote-condition batch once MainThread has finished: conditions 0 to
                // 7 first, then RemoteConditionaltime, then the save.
                MainThread = new System.Threading.Thread(() =>
                {
                    try
                    {
                        RemoteConditional_Set(0);
                        RemoteConditional_Set(1);
                        RemoteConditional_Set(2);
                        RemoteConditional_Set(3);
                        RemoteConditional_Set(4);
                        RemoteConditional_Set(5);
                        RemoteConditional_Set(6);
                        RemoteConditional_Set(7);
                        RemoteConditionaltime();

                        byte[] rtu_store = new byte[2];
                        rtu_store[0] = 0;
                        rtu_store[1] = 1;

                        byte[] buf2 = SendTrainCyclostyle(dev_addr, rtu_store, 21088, 1, 6);
                        SendDataToSerialPort(buf2);
                    }
                    catch (Exception err)
                    {
                        Printf("\r\n 远程条件控制参数设置 异常" + err.Message.ToString());
                    }
                });
                MainThread.Start();
            }
        }

        /// <summary>
        /// 远程条件控制参数设置
        /// </summary>
        private void button38_Click_1(object sender, EventArgs e)
        {
            if (NotOpenPort()) return;
            if (isThreadAlive)
            {
                return;
            }
            if (!MainThread.IsAlive)
            {
                MainThread = new System.Threading.Thread(() =>
                {
                    try
                    {
                        // Same batch as ConditionalControlSet, except that RemoteConditionaltime
                        // is written before conditions 0 to 7 instead of after them.
                        RemoteConditionaltime();
                        RemoteConditional_Set(0);
                        RemoteConditional_Set(1);
                        RemoteConditional_Set(2);
                        RemoteConditional_Set(3);
                        RemoteConditional_Set(4);
                        RemoteConditional_Set(5);
                        RemoteConditional_Set(6);
                        RemoteConditional_Set(7);

                        byte[] rtu_store = new byte[2];
                        rtu_store[0] = 0;
                        rtu_store[1] = 1;

                        byte[] buf2 = SendTrainCyclostyle(dev_addr, rtu_store, 21088, 1, 6);
                        SendDataToSerialPort(buf2);
                    }
                    catch (Exception err)
                    {
                        Printf("\r\n 远程条件控制参数设置 异常" + err.Message.ToString());
                    }
                });
                MainThread.Start();
            }
        }
    }
}
