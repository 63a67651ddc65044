/*
 * Reads and writes a device's configuration registers over a serial link using Modbus-style
 * frames: function 0x03 reads and function 0x10 writes, and each reply is checked against the
 * device address and function code. Setter methods turn form controls into register bytes, and
 * reader methods turn the reply bytes in the shared response buffer back into control values. The
 * button handlers run this work on a background thread, one at a time, guarded by the
 * isThreadAlive flag. Each batch handler runs a fixed sequence of setters and then writes 0x0001
 * to register 0x5200. The product-switch path closes the serial port, re-enables the port settings
 * and hides the form.
 */
using System;
using System.Text;
using System.Windows.Forms;
using TALVEBEX.UI.Combox;

namespace TALVEBEX
{
    public partial class Frm428 : NormalFromClass
    {
        /// <summary>
        /// Timeout in milliseconds for waiting on write acknowledgements. The single-register reads
        /// use a shorter 600 ms wait.
        /// </summary>
        /// <summary>
        /// This flag keeps a second configuration thread from starting while one is talking on the
        /// port. Every button handler returns early when it is set. Each batch worker clears it on
        /// both the success and failure path of the final save.
        /// </summary>
        /// <summary>
        /// This buffer is shared by all reads in the form. After a one-register read, response[3]
        /// and response[4] hold that register's high and low bytes, which follow the address,
        /// function code and byte count.
        /// </summary>
        /// <summary>
        /// Holds the number of bytes received into response. The CRC16.Check calls rely on it to
        /// know how much of the buffer is the frame.
        /// </summary>

        private void rtu_dtu_loaclport_set2()
        {
            try
            {
                // Writing the trimmed text back also shows the cleaned value in the box.
                // Convert.ToInt32 then throws on empty or non-numeric text; the catch logs the
                // message and no frame is sent.
                textBox37.Text = textBox37.Text.Trim();
                // rtu_port_pre is a field, so the parsed port stays set after this call returns,
                // even when the write below fails.
                rtu_port_pre = Convert.ToInt32(textBox37.Text);
				byte[] _response = new byte[VOLTAGE];
                byte quantity=0x10;
                byte[] sendPokeBuf = new byte[2];
                // This splits the port into a big-endian register value. For 8080, the high byte
                // is 8080 / 256 = 31 (0x1F) and the low byte is 144 (0x90). Each cast keeps only
                // eight bits, so 70000 is sent as 0x11, 0x70 and no error is raised.
                sendPokeBuf[0] = (byte)(rtu_port_pre / 256);
                sendPokeBuf[1] = (byte)(rtu_port_pre);
                // This builds a function 0x10 frame for dev_addr that writes the two bytes as one
                // register at 0x4204.
                byte[] txbuffer = SendTrainCyclostyle(dev_addr, sendPokeBuf, 0x4204, 0x01, quantity);
                SendDataToSerialPort(txbuffer);
                // The method waits up to WatiTime for a function 0x10 reply from the same address.
                // A timeout only prints a message, so a batch caller goes on with its next step.
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {                    
					Printf("\r\n 设置第二路本地端口异常：");
                    return;
                }
            }
            catch (Exception ex)
            {
				Printf("\r\n 设置第二路本地端口异常：" + ex.Message.ToString() );
            }
        }

        /// <summary>
        /// This runs SetLTEsetPlatformFunction on its own thread so the UI stays free while the
        /// device answers. Unlike the batch buttons further down, it does not call NotOpenPort
        /// first.
        /// </summary>
        private void button55_Click(object sender, EventArgs e)
        {
			try
            {
                if (isThreadAlive)
                {
                    return;
                }
                // The flag is set on the UI thread before the thread starts, so a second click
                // that arrives before the worker runs is already refused.
                isThreadAlive = true;
                MainThread = new System.Threading.Thread(() =>
                {
                    SetLTEsetPlatformFunction();
                    // The worker clears the flag itself once the write returns.
                    // SetLTEsetPlatformFunction catches its own exceptions, so this line runs
                    // after a timeout too.
                    isThreadAlive = false;
                });
                MainThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n 设置4G远程配置平台：" + ex.Message.ToString());
                // This runs only when creating or starting the thread throws. No worker exists
                // then to clear the flag.
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// The selection in comboLTEPlatform is written as one register at LTEsetPlatform. Index 0
        /// sends 0x0000, and every other index sends 0x0001, including -1 when nothing is selected.
        /// ReadLTEsetPlatformFunction applies the reverse mapping.
        /// </summary>
        private void SetLTEsetPlatformFunction()
        {
            try
            {
                byte[] _response = new byte[VOLTAGE];
                byte quantity = 0x10;
                byte[] sendBuf = new byte[2];
                if (comboLTEPlatform.SelectedIndex == 0)
                {
                    sendBuf[0] = 0x00;
                    sendBuf[1] = 0x00;
                }
                else
                {
                    sendBuf[0] = 0x00;
                    sendBuf[1] = 0x01;
                }
                // The final argument 1 is the register count, so the frame carries exactly the two
                // bytes in sendBuf.
                byte[] txbuffer=CommandArrangeFunction(dev_addr, quantity, LTEsetPlatform, sendBuf, 1);
                SendDataToSerialPort(txbuffer);
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置4G远程配置平台 失败");
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 设置4G远程配置平台 异常" + ex.Message.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// One register at LTEsetPlatform is read with function 0x03 and turned into a combo index.
        /// A value of 0x0000 selects index 0, and any other value, such as 0x0002, selects index 1.
        /// The method returns true only when the reply arrives; otherwise the combo keeps its old
        /// selection.
        /// </summary>
        private Boolean ReadLTEsetPlatformFunction()
        {
            try
            {
                //读取
                byte quantity = 0x03;
                byte[] txbuffer = SendTrainCyclostyle(dev_addr, null, LTEsetPlatform, 1, quantity);
                SendDataToSerialPort(txbuffer);
                // The reply must carry 2 data bytes under function 0x03 within 600 ms, which is
                // shorter than the WatiTime used for writes.
                if (WaitRespondData(dev_addr, 3, 2, 600))
                {
                    if (response[3] == 0x00 && response[4] == 0x00)
                    {
                        comboLTEPlatform.SelectedIndex = 0;
                    }
                    else
                    {
                        comboLTEPlatform.SelectedIndex = 1;
                    }
                    return true;
                }
                return false;

            }
            catch (Exception ex)
            {
                Printf("\r\n 设置4G远程配置平台 异常" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// This reads UpdatePlatform into comboUpdatePlatform in the same way. 0x0000 gives index 0
        /// and any other value gives index 1; SetUpdatePlatformFunction writes the reverse.
        /// </summary>
        private Boolean ReadUpdatePlatformFunction()
        {
            try
            {
                //读取
                byte quantity = 0x03;
                byte[] txbuffer = SendTrainCyclostyle(dev_addr, null, UpdatePlatform, 1, quantity);
                SendDataToSerialPort(txbuffer);
                if (WaitRespondData(dev_addr, 3, 2, 600))
                {
                    if (response[3] == 0x00 && response[4] == 0x00)
                    {
                        comboUpdatePlatform.SelectedIndex = 0;
                    }
                    else
                    {
                        comboUpdatePlatform.SelectedIndex = 1;
                    }
                    return true;
                }
                return false;

            }
            catch (Exception ex)
            {
                Printf("\r\n 设置远程升级平台 异常" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the 100-byte HTTP URL field and shows it with padding bytes removed. Returns false
        /// when no full reply arrives in time or the CRC does not match.
        /// </summary>
        private bool get_HttpURL()
        {
            try
            {
				byte[] _response = new byte[VOLTAGE];
                // The request reads 50 registers starting at 0x6550 with function 0x03. That is
                // 100 bytes, the same span rtu_dtu_http_url_set writes.
                byte[] txbuffer = SendTrainCyclostyle(dev_addr, null, 0x6550, 50, 0x03);
                SendDataToSerialPort(txbuffer);
                // Only the full 100-byte reply counts. After a timeout the buffer may hold a late
                // reply to an earlier exchange, which would pass the CRC check below.
                if (!WaitRespondData(dev_addr, 3, 100, WatiTime))
                {
                    return false;
                }

                // The CRC is checked over ReceiveLen bytes of the shared response buffer.
                if (CRC16.Check(response, ReceiveLen))
                {
                    int i = 0;
                    string URL = "";
                    // response[2] is the reply's byte count, so the loop covers only the data
                    // bytes. Zero bytes are skipped and the rest are packed together: data
                    // "ab\0\0c" becomes "abc". A zero inside the field therefore does not cut off
                    // the text after it.
                    for (int nIndex = 0; nIndex < response[2]; nIndex++)
                    {
                        if (response[nIndex + 3] > 0)
                        {
                            _response[i] = response[nIndex + 3];
                            i++;
                        }
                    }
                    // Decoding with Encoding.Default matches the encoding rtu_dtu_http_url_set
                    // uses to write, so non-zero bytes read back as the characters that were
                    // written.
                    URL = System.Text.Encoding.Default.GetString(_response);
                    HttpURL.Text = URL;
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                // Any exception, including one raised while setting HttpURL.Text, returns false
                // without printing. The other readers in this form print a message first.
                return false;
            }
        }

        /// <summary>
        /// One register at 0x6600 is read into ComboHttpRelinkMode. 0x0000 gives index 0 and
        /// anything else gives index 1; rtu_dtu_http_relinkmode writes the same register.
        /// </summary>
        private Boolean get_HttpRelinkMode()
        {
            try
            {
                //读取
                byte quantity = 0x03;
                byte[] txbuffer = SendTrainCyclostyle(dev_addr, null, 0x6600, 1, quantity);
                SendDataToSerialPort(txbuffer);
                if (WaitRespondData(dev_addr, 3, 2, 600))
                {
                    if (response[3] == 0x00 && response[4] == 0x00)
                    {
                        ComboHttpRelinkMode.SelectedIndex = 0;
                    }
                    else
                    {
                        ComboHttpRelinkMode.SelectedIndex = 1;
                    }
                    return true;
                }
                return false;

            }
            catch (Exception ex)
            {
                Printf("\r\n 读取Http重连模式 异常" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// One register at 0x6610 is read into ComboHttpHeadBack with the same 0/other mapping. It
        /// pairs with rtu_dtu_http_head_back.
        /// </summary>
        private bool get_HttpHeadBack()
        {
            try
            {
                //读取
                byte quantity = 0x03;
                byte[] txbuffer = SendTrainCyclostyle(dev_addr, null, 0x6610, 1, quantity);
                SendDataToSerialPort(txbuffer);
                if (WaitRespondData(dev_addr, 3, 2, 600))
                {
                    if (response[3] == 0x00 && response[4] == 0x00)
                    {
                        ComboHttpHeadBack.SelectedIndex = 0;
                    }
                    else
                    {
                        ComboHttpHeadBack.SelectedIndex = 1;
                    }
                    return true;
                }
                return false;

            }
            catch (Exception ex)
            {
                Printf("\r\n 读取Http包头 异常" + ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// One register at 0x6620 is read into ComboHttpRelinkSet with the same 0/other mapping. It
        /// pairs with rtu_dtu_http_relinkset.
        /// </summary>
        private bool get_HttpRelinkSet()
        {
            try
            {
                //读取
                byte quantity = 0x03;
                byte[] txbuffer = SendTrainCyclostyle(dev_addr, null, 0x6620, 1, quantity);
                SendDataToSerialPort(txbuffer);
                if (WaitRespondData(dev_addr, 3, 2, 600))
                {
                    if (response[3] == 0x00 && response[4] == 0x00)
                    {
                        ComboHttpRelinkSet.SelectedIndex = 0;
                    }
                    else
                    {
                        ComboHttpRelinkSet.SelectedIndex = 1;
                    }
                    return true;
                }
                return false;

            }
            catch (Exception ex)
            {
                Printf("\r\n 读取Http重连机制 异常" + ex.Message.ToString());
                return false;
            }
        }


        //Clientheadset
        private Boolean get_Http1headSet()
        {
            try
            {
                int i = 0;
                String http1head = "";
                // At 256 bytes, the array can hold any byte count that response[2] can report (up
                // to 255), so the copy loop below cannot overrun it.
                byte[] http1head_data= new byte[256];
                byte quantity = 0x03;
                // The request reads 0x41 (65) registers starting at 0x6630, which is 130 bytes,
                // the block rtu_dtu_http1_headset writes.
                byte[] txbuffer = SendTrainCyclostyle(dev_addr, null, 0x6630, 0x41, quantity);
                
                SendDataToSerialPort(txbuffer);
                // A reply counts only when all 130 data bytes arrive within 600 ms. A short or
                // late answer returns false before the CRC check.
                if (!WaitRespondData(dev_addr, 3, 130, 600))
                {
                    return false;
                }

                if (CRC16.Check(response, ReceiveLen))
                {
                    // As in get_HttpURL, zero padding is dropped and the non-zero bytes are packed
                    // together before decoding with Encoding.Default.
                    for (int nIndex = 0; nIndex < response[2]; nIndex++)
                    {
                        if (response[nIndex + 3] > 0)
                        {
                            http1head_data[i] = response[nIndex + 3];
                            i++;
                        }
                    }
                    http1head = System.Text.Encoding.Default.GetString(http1head_data);
                    Http1Head.Text = http1head;
                    return true;
                }
                return false;

            }
            catch (Exception ex)
            {
                Printf("\r\n 读取Http重连机制 异常" + ex.Message.ToString());
                return false;
            }
        }

        private void label65_Click(object sender, EventArgs e)
        {

        }

        private void label67_Click(object sender, EventArgs e)
        {

        }


        private void label18_Click(object sender, EventArgs e)
        {

        }

        private void label320_Click(object sender, EventArgs e)
        {

        }

        private void label29_Click(object sender, EventArgs e)
        {

        }

        private void label68_Click(object sender, EventArgs e)
        {

        }

        private void label70_Click(object sender, EventArgs e)
        {

        }

        private void label214_Click(object sender, EventArgs e)
        {

        }

        private void label213_Click(object sender, EventArgs e)
        {

        }

        private void label211_Click(object sender, EventArgs e)
        {

        }

        private void label212_Click(object sender, EventArgs e)
        {

        }

        private void label205_Click(object sender, EventArgs e)
        {

        }

        private void label206_Click(object sender, EventArgs e)
        {

        }

        private void label207_Click(object sender, EventArgs e)
        {

        }

        private void label208_Click(object sender, EventArgs e)
        {

        }

        private void label209_Click(object sender, EventArgs e)
        {

        }

        private void label210_Click(object sender, EventArgs e)
        {

        }

        private void label61_Click(object sender, EventArgs e)
        {

        }

        private void label202_Click(object sender, EventArgs e)
        {

        }

        private void label203_Click(object sender, EventArgs e)
        {

        }

        private void label204_Click(object sender, EventArgs e)
        {

        }

        private void label69_Click(object sender, EventArgs e)
        {

        }

        private void MqttAddress_TextChanged(object sender, EventArgs e)
        {

        }

        private void MQTTPort_TextChanged(object sender, EventArgs e)
        {

        }

        private void MQTTID_TextChanged(object sender, EventArgs e)
        {

        }

        private void MQTTPassword_TextChanged(object sender, EventArgs e)
        {

        }

        private void ClientIDText_TextChanged(object sender, EventArgs e)
        {

        }

        private void Subscribe_TextChanged(object sender, EventArgs e)
        {

        }

        private void Push_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This uses the same single-thread pattern as button55_Click, here running
        /// SetUpdatePlatformFunction. There is again no port-open check before the flag is set.
        /// </summary>
        private void button102_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                MainThread = new System.Threading.Thread(() =>
                {
                    SetUpdatePlatformFunction();
                    isThreadAlive = false;
                });
                MainThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n 设置远程升级平台：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// The selection in comboUpdatePlatform is written as one register at UpdatePlatform. Index
        /// 0 sends 0x0000, and every other index, including -1, sends 0x0001.
        /// </summary>
        private void SetUpdatePlatformFunction()
        {
            try
            {
                byte[] _response = new byte[VOLTAGE];
                byte quantity = 0x10;
                byte[] sendBuf = new byte[2];
                if (comboUpdatePlatform.SelectedIndex == 0)
                {
                    sendBuf[0] = 0x00;
                    sendBuf[1] = 0x00;
                }
                else
                {
                    sendBuf[0] = 0x00;
                    sendBuf[1] = 0x01;
                }
                byte[] txbuffer = CommandArrangeFunction(dev_addr, quantity, UpdatePlatform, sendBuf, 1);
                SendDataToSerialPort(txbuffer);
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置远程升级平台 失败");
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 设置远程升级平台 异常" + ex.Message.ToString() + "\r\n");
            }
        }

        private void rtu_dtu_http_url_set()
        {
            try
            {
				byte[] _response = new byte[VOLTAGE];
                byte quantity = 0x10;
                // The fixed 100-byte buffer matches the 50-register field. Shorter text is left
                // zero-padded, and get_HttpURL strips that padding when reading.
                byte[] sendHttpbuf = new byte[100];
                byte[] byteHttpbuf = System.Text.Encoding.Default.GetBytes(HttpURL.Text);
                // CopyTo throws when the encoded URL is longer than 100 bytes; the catch logs it
                // and nothing is sent. With a multibyte code page, the limit counts bytes rather
                // than characters.
                byteHttpbuf.CopyTo(sendHttpbuf, 0);
                // The whole buffer is written as 50 registers at 0x6550 with function 0x10. The
                // URL is always sent as the full padded field, not just its own length.
                byte[] txbuffer = SendTrainCyclostyle(dev_addr, sendHttpbuf, 0x6550, 50, quantity);
                SendDataToSerialPort(txbuffer);
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置 Http url 错误：");
                    return;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n Http url 异常：" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// ComboHttpRelinkMode is written to register 0x6600. Index 0 sends 0x0000, and any other
        /// index, including -1, sends 0x0001.
        /// </summary>
        private void rtu_dtu_http_relinkmode()
        {
            try
            {
                byte[] _response = new byte[VOLTAGE];
                byte quantity = 0x10;
                byte[] sendBuf = new byte[2];
                if (ComboHttpRelinkMode.SelectedIndex == 0)
                {
                    sendBuf[0] = 0x00;
                    sendBuf[1] = 0x00;
                }
                else
                {
                    sendBuf[0] = 0x00;
                    sendBuf[1] = 0x01;
                }
                byte[] txbuffer = CommandArrangeFunction(dev_addr, quantity, 0x6600, sendBuf, 1);
                SendDataToSerialPort(txbuffer);
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置Http重连方式 失败");
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 设置Http重连方式 异常" + ex.Message.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// ComboHttpHeadBack is written to register 0x6610 with the same 0x0000 / 0x0001 mapping.
        /// </summary>
        private void rtu_dtu_http_head_back()
        {
            try
            {
                byte[] _response = new byte[VOLTAGE];
                byte quantity = 0x10;
                byte[] sendBuf = new byte[2];
                if (ComboHttpHeadBack.SelectedIndex == 0)
                {
                    sendBuf[0] = 0x00;
                    sendBuf[1] = 0x00;
                }
                else
                {
                    sendBuf[0] = 0x00;
                    sendBuf[1] = 0x01;
                }
                byte[] txbuffer = CommandArrangeFunction(dev_addr, quantity, 0x6610, sendBuf, 1);
                SendDataToSerialPort(txbuffer);
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置Http包头返回 失败");
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 设置Http包头返回 异常" + ex.Message.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// ComboHttpRelinkSet is written to register 0x6620 with the same 0x0000 / 0x0001 mapping.
        /// </summary>
        private void rtu_dtu_http_relinkset()
        {
            try
            {
                byte[] _response = new byte[VOLTAGE];
                byte quantity = 0x10;
                byte[] sendBuf = new byte[2];
                if (ComboHttpRelinkSet.SelectedIndex == 0)
                {
                    sendBuf[0] = 0x00;
                    sendBuf[1] = 0x00;
                }
                else
                {
                    sendBuf[0] = 0x00;
                    sendBuf[1] = 0x01;
                }
                byte[] txbuffer = CommandArrangeFunction(dev_addr, quantity, 0x6620, sendBuf, 1);
                SendDataToSerialPort(txbuffer);
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置Http重连机制 失败");
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 设置Http重连机制 异常" + ex.Message.ToString() + "\r\n");
            }
        }

        private void rtu_dtu_http1_headset()
        {
            try
            {
                byte[] _response = new byte[VOLTAGE];
                byte quantity = 0x10;
                byte[] HttpHead = new byte[256];
                // The 256-byte array is replaced by the encoded header, so its length becomes the
                // text's byte length.
                HttpHead =System.Text.Encoding.Default.GetBytes(Http1Head.Text);
                byte[] sendHttpHead = new byte[130];
                // Array.Copy throws when the header is longer than 130 bytes; the catch logs it
                // and no frame is sent. Shorter text leaves the rest of sendHttpHead as zero
                // padding.
                Array.Copy(HttpHead, 0, sendHttpHead, 0, HttpHead.Length);

                // The header is written as 65 registers (130 bytes) at 0x6630, the block
                // get_Http1headSet reads back.
                byte[] txbuffer = CommandArrangeFunction(dev_addr, quantity, 0x6630, sendHttpHead, 65);
                SendDataToSerialPort(txbuffer);
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置Http1 head 失败");
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 设置Http1 head 异常" + ex.Message.ToString() + "\r\n");
            }
        }

        private void button103_Click(object sender, EventArgs e)
        {
			try
            {
                // Batch buttons check the port before the busy flag. If NotOpenPort returns true,
                // the handler leaves without touching isThreadAlive.
                if (NotOpenPort()) return;
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // The worker runs the poll setters in order over the same serial link. It checks
                // none of their results, so a failed step does not stop later steps or the final
                // save.
                MainThread = new System.Threading.Thread(() =>
                {
                    //设置本机轮询参数
                    SetPollTimeFunction();
                    SetPollString1Function();
                    SetPollString2Function();
                    SetPollString3Function();
                    SetPollString4Function();
                    SetPollString5Function();

                    SetPollString6Function();

                    // The final save writes the value 0x0001 to register 0x5200 with function
                    // 0x10. The count _temp.Length / 2 is 1 register. It runs after every field
                    // write in the batch.
                    byte[] _temp = new byte[2];
                    _temp[0] = 0;
                    _temp[1] = 1;
                    if (!saveModBusAddress(0x5200, _temp, 0x10, _temp.Length / 2))
                    {
                        Printf("\r\n保存轮询参数失败 \r\n  ");
                        isThreadAlive = false;
                    }
                    else  isThreadAlive = false;
                });
                MainThread.Start();
            }
            catch (Exception ex)
            {
				// This runs only when creating or starting the thread throws. A failure inside the
				// worker is reported by the worker.
				Printf("\r\n 设置轮询参数异常：" + ex.Message.ToString() );
                isThreadAlive = false;
            }

        }

        /// <summary>
        /// This batch writes the socket settings for both links, then both platform registers, then
        /// saves. It shares its final save and flag handling with the other batch buttons.
        /// </summary>
        private void button85_Click_1(object sender, EventArgs e)
        {
			try
            {
                if (NotOpenPort()) return;
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                MainThread = new System.Threading.Thread(() =>
                {
                    //设置本机Socket参数
                    rtu_dtu_tcpOrudp_set();
                    rtu_dtu_ip_set();
                    rtu_dtu_port_set();
                    rtu_dtu_localport_set();
                    rtu_dtu_ip2_en();
                    rtu_dtu_ip_set2();
                    rtu_dtu_port_set2();
                    // rtu_dtu_loaclport_set2 trims and parses textBox37 at this point. Bad input
                    // only logs a message, and the batch continues.
                    rtu_dtu_loaclport_set2();

                    // The platform writes that button55_Click and button102_Click run separately
                    // are repeated here, so this batch saves them together with the socket
                    // settings.
                    SetLTEsetPlatformFunction();
                    SetUpdatePlatformFunction();
                            
                    byte[] _temp = new byte[2];
                    _temp[0] = 0;
                    _temp[1] = 1;
                    if (!saveModBusAddress(0x5200, _temp, 0x10, _temp.Length / 2))
                    {
                        Printf("\r\n保存Socket参数失败 \r\n  ");
                        isThreadAlive = false;
                    }
                    else  isThreadAlive = false;
                });
                MainThread.Start();
            }
            catch (Exception ex)
            {
				Printf("\r\n 设置Socket参数异常：" + ex.Message.ToString() );
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// The MQTT batch writes the enable flag, address, port, ID, password, client ID and both
        /// topic fields, then runs SetSSLEMode and saves.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
			try
            {
                if (NotOpenPort()) return;
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                MainThread = new System.Threading.Thread(() =>
                {
                    rtu_MQTTEnable_set();
                    rtu_MqttAddress_set();
                    rtu_MQTTPort_set();
                    rtu_MQTTID_set();
                    rtu_MQTTPassword_set();
                    rtu_ClientID_set();
                    rtu_Subscribe_set();
                    rtu_Push_set();

                    SetSSLEMode();

                    byte[] _temp = new byte[2];
                    _temp[0] = 0;
                    _temp[1] = 1;
                    if (!saveModBusAddress(0x5200, _temp, 0x10, _temp.Length / 2))
                    {
                        Printf("\r\n保存MQTT参数失败 \r\n  ");
                        isThreadAlive = false;
                    }
                    else  isThreadAlive = false;
                });
                MainThread.Start();
            }
            catch (Exception ex)
            {
				Printf("\r\n 设置MQTT参数异常：" + ex.Message.ToString() );
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// This batch writes restart, relink and receive timeouts, registration, heartbeat and APN
        /// settings in order, then saves. No step's outcome is checked before the save.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
			try
            {
                if (NotOpenPort()) return;
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                MainThread = new System.Threading.Thread(() =>
                {
                    SetRestartRegularly();
                    SetRelinkTime();
                    SetRelinkOutTime();
                    SetReceiveOutTimeFunction();
                    rtu_reg_mode_set();
                    dtu_reg_Leave();
                    rtu_dtu_HeartTime_set();
                    dtu_dtu_HeartInformation_Leave();
                    rtu_dtu_APNaddr_set();
                    rtu_dtu_APNaccount_set();
                    rtu_dtu_APNpassword_set();
                    rtu_dtu_APNtype_set();
                    
                    byte[] _temp = new byte[2];
                    _temp[0] = 0;
                    _temp[1] = 1;
                    if (!saveModBusAddress(0x5200, _temp, 0x10, _temp.Length / 2))
                    {
                        Printf("\r\n保存其他网络信息失败 \r\n  ");
                        isThreadAlive = false;
                    }
                    else isThreadAlive = false;
                });
                MainThread.Start();
            }
            catch (Exception ex)
            {
				Printf("\r\n 设置其他网络信息异常：" + ex.Message.ToString() );
                isThreadAlive = false;
            }

        }


        /// <summary>
        /// The cloud batch writes three settings, then saves.
        /// </summary>
        private void button18_Click_2(object sender, EventArgs e)
        {
			try
            {
				if (NotOpenPort()) return;
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                MainThread = new System.Threading.Thread(() =>
                {
                    rtu_cloudmode_set();
                    rtu_cloudid_set();
                    rtu_cloudpwd_set();

                    byte[] _temp = new byte[2];
                    _temp[0] = 0;
                    _temp[1] = 1;
                    if (!saveModBusAddress(0x5200, _temp, 0x10, _temp.Length / 2))
                    {
                        Printf("\r\n保存云参数失败 \r\n  ");
                        isThreadAlive = false;
                    }
                    else isThreadAlive = false;
                });
                MainThread.Start();
            }
            catch (Exception ex)
            {
				Printf("\r\n 设置云参数异常：" + ex.Message.ToString() );
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// The LoRa batch runs eleven setters in order, from power to air speed, before the save.
        /// </summary>
        private void button17_Click_1(object sender, EventArgs e)
        {
			try
            {
				if (NotOpenPort()) return;
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                MainThread = new System.Threading.Thread(()=>
                {                              
                    SetLoRaPower();
                    SetTxRadioFrequency();
                    SetRxRadioFrequency();
                    SetEncryptEnabled();
                    SetEncryptKey();
                    SetLoRaWorkMode();
                    SetTransAddress(); 
                    SetCounterPartsAddress();
                    SetCounterPartsFrequency();
                    SetSleepWeakUpTime();
                    SetAirTransSpeed();

                    byte[] _temp = new byte[2];
                    _temp[0] = 0;
                    _temp[1] = 1;
                    if (!saveModBusAddress(0x5200, _temp, 0x10, _temp.Length / 2))
                    {
                        Printf("\r\n保存Lora通讯参数失败 \r\n  ");
                        isThreadAlive = false;
                    }
                    else  isThreadAlive = false;
                });
                MainThread.Start();
            }
            catch (Exception ex)
            {
				Printf("\r\n 设置Lora通讯参数异常：" + ex.Message.ToString() );
                isThreadAlive = false;
            }
        }
         
        /// <summary>
        /// The Wi-Fi batch writes SSID, password, network mode, IP and port, then the DHCP mode and
        /// addresses, then saves.
        /// </summary>
        private void button37_Click_1(object sender, EventArgs e)
        {
			try
            {
                if (NotOpenPort()) return;
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                MainThread = new System.Threading.Thread(()=>
                {                              
                    SetWifiSsid(); 
                    SetWifiPassword();
                    SetWifiNetMode();
                    SetWifiNetIp();
                    SetWifiNetPort();
                    SetWifiDHCPMode();
                    SetWifiDHCP_IP();
                    SetWifiDHCP_G();
                    SetWifiDHCP_S();
                    SetWifiDHCP_DNS();

                    byte[] _temp = new byte[2];
                    _temp[0] = 0;
                    _temp[1] = 1;
                    if (!saveModBusAddress(0x5200, _temp, 0x10, _temp.Length / 2))
                    {
                        Printf("\r\n保存Wifi通讯参数失败 \r\n  ");
                        isThreadAlive = false;
                    }
                    else  isThreadAlive = false;
                });
                MainThread.Start();
            }
            catch (Exception ex)
            {
				Printf("\r\n 设置Wifi通讯参数异常：" + ex.Message.ToString() );
                isThreadAlive = false;
            }
        }
       

        /// <summary>
        /// The report batch writes the equipment label and six report-enable settings, then saves.
        /// </summary>
        private void button34_Click_1(object sender, EventArgs e)
        {
			try
            {
				if (NotOpenPort()) return;
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                MainThread = new System.Threading.Thread(()=>
                {
                    SetEquipmentLableFunction();
                    SetSwitchOutputReportEnable();
                    SetSwitchInputReportEnable();
                    SetVoltageReportEnable();
                    SetVoltageModeReportEnable();
                    SetCurrentReportEnable();
                    SetCurrentModeReportEnable();

                    byte[] _temp = new byte[2];
                    _temp[0] = 0;
                    _temp[1] = 1;
                    if (!saveModBusAddress(0x5200, _temp, 0x10, _temp.Length / 2))
                    {
                        Printf("\r\n保存主动上报参数失败 \r\n  ");
                        isThreadAlive = false;
                    }
                    else  isThreadAlive = false;
                });
                MainThread.Start();
            }
            catch (Exception ex)
            {
				Printf("\r\n 设置主动上报参数异常：" + ex.Message.ToString() );
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// This handler runs one setter, SetReprotTypeAndLenInformation, and then the save.
        /// </summary>
        private void button12_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (NotOpenPort()) return;
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                MainThread = new System.Threading.Thread(() =>
                {
                    SetReprotTypeAndLenInformation();

                    byte[] _temp = new byte[2];
                    _temp[0] = 0;
                    _temp[1] = 1;
                    if (!saveModBusAddress(0x5200, _temp, 0x10, _temp.Length / 2))
                    {
                        Printf("\r\n保存定时上报参数失败 \r\n  ");
                        isThreadAlive = false;
                    }
                    else  isThreadAlive = false;
                });
                MainThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n 设置定时上报参数异常：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// The MCU batch ends its field writes with rtu_dev_addr_set, placed after the other device
        /// settings and just before the save.
        /// </summary>
        private void button3_Click_2(object sender, EventArgs e)
        {
            try
            {
                if (NotOpenPort()) return;
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                MainThread = new System.Threading.Thread(() =>
                {

                    rtu_dtu_Devname_set();
                    rs485_uart_set();
                    rs485_mode_set();
					rtu_output_status_set();
                    SetTCPModbus();
                    SetTrasMode();
                    SetDoDelay();//延迟关输出，流量计关联
                    rtu_dev_addr_set();

                    byte[] _temp = new byte[2];
                    _temp[0] = 0;
                    _temp[1] = 1;
                    if (!saveModBusAddress(0x5200, _temp, 0x10, _temp.Length / 2))
                    {
                        Printf("\r\n保存MCU参数失败 \r\n  ");
                        isThreadAlive = false;
                    }
                    else  isThreadAlive = false;
                });
                MainThread.Start();
            }
            catch (Exception ex)
            {
				Printf("\r\n 设置MCU参数异常：" + ex.Message.ToString() );
                isThreadAlive = false;
            }

        }

        /// <summary>
        /// The conditional-control batch runs Conditional_set1_Click through Conditional_set8_Click
        /// in ascending order, then saves.
        /// </summary>
        private void button14_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (NotOpenPort()) return;
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                MainThread = new System.Threading.Thread(() =>
                {
                    Conditional_set1_Click();
                    Conditional_set2_Click();
                    Conditional_set3_Click();
                    Conditional_set4_Click();
                    Conditional_set5_Click();
                    Conditional_set6_Click();
                    Conditional_set7_Click();
                    Conditional_set8_Click();

                    byte[] _temp = new byte[2];
                    _temp[0] = 0;
                    _temp[1] = 1;
                    if (!saveModBusAddress(0x5200, _temp, 0x10, _temp.Length / 2))
                    {
                        Printf("\r\n保存本机条件控制参数失败 ");
                        isThreadAlive = false;
                    }
                    else  isThreadAlive = false;
                    
                });
                MainThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n 设置远程条件控制参数异常：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }
    
        /// <summary>
        /// These eight steps run from Button11_Click down to Button4_Click, in descending order,
        /// before the save.
        /// </summary>
        private void button15_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (NotOpenPort()) return;
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                MainThread = new System.Threading.Thread(() =>
                {
                    Button11_Click();
                    Button10_Click();
                    Button9_Click();
                    Button8_Click();
                    Button7_Click();
                    Button6_Click();
                    Button5_Click();
                    Button4_Click();

                    byte[] _temp = new byte[2];
                    _temp[0] = 0;
                    _temp[1] = 1;
                    if (!saveModBusAddress(0x5200, _temp, 0x10, _temp.Length / 2))
                    {
                        Printf("\r\n保存主动上报参数失败 \r\n  ");
                        isThreadAlive = false;
                    }
                    else  isThreadAlive = false;
                });
                MainThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n 设置主动上班参数异常：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Only Conditional_set9_Click runs before the save, so this button stores that one setting
        /// without touching the other conditional entries.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
			try
            {
                if (NotOpenPort()) return;
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                MainThread = new System.Threading.Thread(()=>
                {
					Conditional_set9_Click();

                    byte[] _temp = new byte[2];
                    _temp[0] = 0;
                    _temp[1] = 1;
                    if (!saveModBusAddress(0x5200, _temp, 0x10, _temp.Length / 2))
                    {
                        Printf("\r\n 保存DI同步时间失败 ");
                        isThreadAlive = false;
                    }
                    else  isThreadAlive = false;
                });
                MainThread.Start();

            }
            catch (Exception ex)
            {
				Printf("\r\n 保存DI同步时间异常：" + ex.Message.ToString() );
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// SetJsonMode runs before SetReportTimeFunction, and the save follows both.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            try
            {
                if (NotOpenPort()) return;
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                MainThread = new System.Threading.Thread(() =>
                {
                    SetJsonMode();
                    SetReportTimeFunction();

                    byte[] _temp = new byte[2];
                    _temp[0] = 0;
                    _temp[1] = 1;
                    if (!saveModBusAddress(0x5200, _temp, 0x10, _temp.Length / 2))
                    {
                        Printf("\r\n保存Json上报参数失败 \r\n  ");
                        isThreadAlive = false;
                    }
                    else  isThreadAlive = false;
                });
                MainThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n 设置定时上报参数异常：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }

    

        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the batch buttons, this handler skips the NotOpenPort check.
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // The thread runs ReadJsonReportInformation directly, with no wrapping lambda.
                // Nothing in this handler clears isThreadAlive after it finishes, so the flag
                // stays set until other code clears it.
                MainThread = new System.Threading.Thread(ReadJsonReportInformation);
                MainThread.Start();
            }
            catch (Exception ex)
            {
                isThreadAlive = false;
                Printf("\r\n 读取Json上报 异常" + ex.Message.ToString());
            }
        }


        private void button6_Click(object sender, EventArgs e)
        {
            //切换产品系列
            try
            {
                // This checks whether the call is on the thread that owns open_com. If not,
                // BeginInvoke queues ChooseProductHandle on that thread and returns without
                // waiting, so exceptions there reach ChooseProductHandle's own catch, not this
                // one.
                if (open_com.InvokeRequired) 
                {
                    open_com.BeginInvoke((Action)delegate
                    {                   
                        ChooseProductHandle();
                    });
                }
                else
                {
                    ChooseProductHandle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n ChooseProduct " + ex.Message.ToString());
            }
        }

        private void ChooseProductHandle()
        {
            try
            {
                if (serialPort1.IsOpen)
                {
                    // closing is raised first, and the loop below pumps Windows messages with
                    // Application.DoEvents until listening is false. Only then is the port closed
                    // and closing lowered again.
                    closing = true;
                    while (listening) Application.DoEvents();
                    serialPort1.Close();
                    closing = false;
                }
                // The open flag, the port settings and the button image are reset even when the
                // port was already closed, so the controls always end up in the closed state.
                isSerialPortOpen = false;
                SerialSelecteEnabledChange(true);
                LoadButtonImage(open_com, TALVEBEX.Properties.Resources.软件图标01_16);
                // Hide only makes the form invisible; it is not closed or disposed, so its fields
                // and controls keep their values.
                this.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n ChooseProductHanlde" + ex.Message.ToString());
            }
        }


        /// <summary>
        /// 对数据口相关变化进行管理
        /// </summary>
        /// <param name="State"></param>
        private void SerialSelecteEnabledChange(bool State)
        {
            try
            {
                // A value of true enables the port, baud, data-bit, parity and stop-bit combos and
                // button20, and false disables them. ChooseProductHandle passes true after closing
                // the port so new settings can be picked.
                LoadComboBoxEnabled(comboBox_comport, State);
                LoadComboBoxEnabled(comboBox_combaud, State);
                LoadComboBoxEnabled(comboBox_comdata, State);
                LoadComboBoxEnabled(comboBox_comparity, State);
                LoadComboBoxEnabled(comboBox_comstop, State);
                LoadButtonEnabled(button20, State);
            }
            catch (Exception ex)
            {
                Printf(ex.Message.ToString());
            }
        }
    }
}
