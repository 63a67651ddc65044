/*
 * Configures a device by exchanging register frames with it. Click handlers check and set the
 * shared isThreadAlive flag, then run setters or readers on a worker thread stored in MainThread.
 * Each setter packs a text box or combo box value into register bytes, builds a frame with
 * SendTrainCyclostyle or CommandArrangeFunction, sends it with UdpSendFunction, and waits in
 * WaitRespondData before logging any failure with Printf. Each reader sends a read request and
 * decodes the reply from the shared udpRecvBuf into a control. The batch buttons call many setters
 * in a row and end by writing 00 01 to register 82*256 through saveModBusAddress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlTypes;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.Net.Sockets;
using System.Security;
using System.Resources;
using static TALVEBEX.ModBusSend;


namespace TALVEBEX
{
    public partial class Frm428_UDP : NormalFromClass
    {
        #region 全局变量

        #endregion

        #region 继电器状态设置
        /// <summary>
        /// Switches relay output index to the opposite of its cached state, then reads all eight
        /// outputs back to refresh the buttons. The finally block clears isThreadAlive on every
        /// path that reaches the try, including timeouts and exceptions.
        /// </summary>
        private void button_do_Set_index(int index, Button button)
        {
            // The device must be in configuration mode before the write. If GetIntoAtMode fails,
            // the method logs and returns before the try, so the finally block that clears
            // isThreadAlive does not run on this path.
            if (GetIntoAtMode())
            {

            }
            else
            {
                Printf("\r\n 进入配置状态失败");
                return;
            }
            try
            {
                byte[] j = new byte[2];

                // The new state is the inverse of the cached do_status entry. A cached 1 sends 00
                // 00, and any other value sends FF 00. The button image changes before the device
                // answers, and the read-back below passes the same button to switch_btn again.
                if (do_status[index] == 1)
                {
                    button.Image = Properties.Resources.软件图标01_211;
                    j[0] = 0x00;
                }
                else
                {
                    button.Image = Properties.Resources.软件图标01_212;
                    j[0] = (byte)255;
                }
                j[1] = 0x00;


                // The arguments are the device address, the data, the register address (here the
                // output index), a count and a request code. The code is 5, the count is 0, and j
                // supplies the two value bytes.
                byte[] s = SendTrainCyclostyle(dev_addr, j, index, 0, 5);
                UdpSendFunction(s);
                // The longer wait, WatiTime + 3000, applies to both the write and the read-back.
                // If the write times out, the read-back is skipped and only the timeout line is
                // logged.
                if (WaitRespondData(dev_addr, (WatiTime + 3000)))
                {
                    // Reads eight status entries starting at address 0 with request code 1. All
                    // eight come back packed as bits in the single data byte at udpRecvBuf[3],
                    // which follows the header bytes and the byte count at udpRecvBuf[2].
                    byte[] sa = SendTrainCyclostyle(dev_addr, null, 0, 08, 1);
                    UdpSendFunction(sa);
                    if (WaitRespondData(dev_addr, (WatiTime + 3000)))
                    {
                        // Each call pairs one bit mask of the status byte with one cached state
                        // and one button, so each output's cache and image follow the device's
                        // reply rather than the click. Outputs 1 to 5 use the literal masks 0x01
                        // to 0x10, and outputs 6 to 8 use named constants. Example: a status byte
                        // of 0x05 has the bits for outputs 1 and 3 set.
                        switch_btn(ref udpRecvBuf[3], ref do_status[0], 0x01, button_do_1);
                        switch_btn(ref udpRecvBuf[3], ref do_status[1], 0x02, button_do_2);
                        switch_btn(ref udpRecvBuf[3], ref do_status[2], 0x04, button_do_3);
                        switch_btn(ref udpRecvBuf[3], ref do_status[3], 0x08, button_do_4);
                        switch_btn(ref udpRecvBuf[3], ref do_status[4], 0x10, button_do_5);
                        switch_btn(ref udpRecvBuf[3], ref do_status[5], DIGITAL_INPUT, button_do_6);
                        switch_btn(ref udpRecvBuf[3], ref do_status[6], KEY, button_do_7);
                        switch_btn(ref udpRecvBuf[3], ref do_status[7], VOLTAGE, button_do_8);
                    }
                }
                else
                {
                    Printf("\r\n 继电器控制超时  ");
                }
                // ATO leaves configuration mode after both a successful exchange and a timeout. An
                // exception thrown earlier in the try jumps straight to the catch and skips this
                // call.
                if (ATO())
                {

                }
                else
                {
                    Printf("\r\n退出配置状态失败 \r\n ");
                }
            }
            catch (Exception)
            {
                // Every exception becomes one fixed log line here. Unlike the setters below, this
                // catch does not log the exception message.
                Printf("\r\n 继电器控制  ");
            }
            finally
            {
                isThreadAlive = false; // 线程结束
            }
        }
        #endregion

        #region 第2路服务器设置
        /// <summary>
        /// Writes the second server address as text to 30 registers (60 bytes) starting at
        /// 66*256+16 = 16912. The trimmed text is encoded with Encoding.Default and copied into a
        /// zero-filled 60-byte block, so a shorter address is padded. Example: an 11-byte host name
        /// is followed by 49 zero bytes. Text that encodes to more than 60 bytes makes CopyTo
        /// throw; the catch logs this and nothing is sent.
        /// </summary>
        private void rtu_dtu_ip_set2()
        {
            try
            {
                // The trimmed text is written back to the box, so the control shows exactly the
                // text that is encoded below.
                dtu_ip2.Text = dtu_ip2.Text.Trim();
                byte[] buffer = new byte[VOLTAGE];
                int respondlen = 16;
                // The value 16 serves as the request code for SendTrainCyclostyle, and the same 16
                // is passed to WaitRespondData when the reply is awaited.
                byte j = (byte)respondlen;
                byte[] addr_port = new byte[60];

                byte[] addr2 = System.Text.Encoding.Default.GetBytes(dtu_ip2.Text);
                addr2.CopyTo(addr_port, 0);

                byte[] s = SendTrainCyclostyle(dev_addr, addr_port, (66 * 256 + 16), 30, j);
                UdpSendFunction(s);
                // A timeout only writes a log line. The method then returns normally, so a batch
                // that calls it goes on to its next setter.
                if (!WaitRespondData(dev_addr, 16, (WatiTime))) { Printf("\r\n 设置 目标服务器地址 错误："); return; }
            }
            catch (Exception e)
            {
                Printf("\r\n 目标服务器地址 异常：" + e.Message.ToString());
            }
        }

        /// <summary>
        /// Each button below uses the same guard. isThreadAlive is a static flag that lets only one
        /// device exchange run at a time, across all instances of this form. The worker thread
        /// clears the flag when the setter returns, not the click handler.
        /// </summary>
        private void button41_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            else
            {
                isThreadAlive = true;
                MainThread = new Thread(() => { rtu_dtu_ip_set2(); isThreadAlive = false; });
                MainThread.Start();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            else
            {
                isThreadAlive = true;
                MainThread = new Thread(() => { rtu_dtu_port_set2(); isThreadAlive = false; });
                MainThread.Start();
            }
        }

        /// <summary>
        /// Writes the second server port as one register at 66*256+2 = 16898, high byte first.
        /// Example: 8080 gives 8080/256 = 31 (0x1F) and a low byte of 144 (0x90), sent as 1F 90.
        /// Text that is not a number makes Convert.ToInt32 throw a FormatException, which the catch
        /// logs. Each byte cast keeps only the low 8 bits of its part.
        /// </summary>
        private void rtu_dtu_port_set2()
        {
            try
            {
                dtu_port2.Text = dtu_port2.Text.Trim();
                // rtu_port_pre is a class field that rtu_dtu_loaclport_set2 also writes, so after
                // either call it holds the last port parsed by either one.
                rtu_port_pre = Convert.ToInt32(dtu_port2.Text);

                byte[] buffer = new byte[VOLTAGE];
                int respondlen = 16;
                byte j = (byte)respondlen;
                byte[] port = new byte[2];

                port[0] = (byte)(rtu_port_pre / 256);
                port[1] = (byte)(rtu_port_pre);

                byte[] s = SendTrainCyclostyle(dev_addr, port, (66 * 256 + 2), 1, j);
                UdpSendFunction(s);
                if (!WaitRespondData(dev_addr, 16, (WatiTime))) { Printf("\r\n 设置 目标服务器地址 错误："); return; }
            }
            catch (Exception e)
            {
                Printf("\r\n 目标服务器地址 异常：" + e.Message.ToString());
            }
        }
        #endregion

        #region 定时重启设置
        private void button42_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            else
            {
                isThreadAlive = true;
                MainThread = new Thread(() => { SetRestartRegularly(); isThreadAlive = false; });
                MainThread.Start();
            }
        }
        /// <summary>
        /// Writes the scheduled-restart value from textBox39 as one register at 52*256+128 = 13440
        /// through CommandArrangeFunction. That function takes respondlen before the register
        /// address, and the data before the register count, which differs from the argument order
        /// of SendTrainCyclostyle.
        /// </summary>
        private void SetRestartRegularly()
        {

            try
            {
                textBox39.Text = textBox39.Text.Trim();
                byte[] buffer = new byte[VOLTAGE];
                int respondlen = 16;
                byte j = (byte)respondlen;
                byte[] siValue = new byte[2];
                int data_num;
                data_num = Convert.ToInt32(textBox39.Text);
                // The masks split the value high byte first and keep only its low 16 bits.
                // Example: 1440 is 0x05A0, so siValue becomes 05 A0. A negative entry such as -1
                // gives FF FF, and text that is not a number throws and is logged by the catch.
                siValue[1] = (byte)((data_num) & 0x00ff);
                siValue[0] = (byte)(((data_num) & 0xff00) >> 8);

                byte[] s = CommandArrangeFunction(dev_addr, respondlen, (52 * 256 + 128), siValue, 1);
                UdpSendFunction(s);
                // No return follows the failure log because nothing remains to do after it in this
                // method.
                if (!WaitRespondData(dev_addr, 16, (WatiTime))) { Printf("\r\n 定时重启设置 失败"); }
            }
            catch (Exception e)
            {
                Printf("\r\n 定时重启设置 异常" + e.Message.ToString() + "\r\n");
            }
        }


        #endregion

        private void button18_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Widens the open drop-down list to at least the width of the combo box's current text,
        /// measured with its font, and never makes it narrower than the control. Only the current
        /// text is measured, not the list items. The sender is cast with as, so this handler works
        /// only on ComboBox controls.
        /// </summary>
        private void l1_DropDown(object sender, EventArgs e)
        {
            var cmb = sender as ComboBox;
            int width = cmb.Width;
            width = Math.Max(width, TextRenderer.MeasureText(cmb.Text, cmb.Font).Width);
            cmb.DropDownWidth = width;
        }


        /// <summary>
        /// When isChooseTool is false, closing this form ends the whole process through
        /// Environment.Exit(0), which also stops any worker thread in the middle of an exchange.
        /// When isChooseTool is true, the form closes without that call.
        /// </summary>
        private void Frm428_FormClosing(object sender, FormClosingEventArgs e)
        {   
            if (isChooseTool == false)
                Environment.Exit(0);
        }

        /// <summary>
        /// Runs rtu_dtu_ip2_en on a worker thread under the same shared guard as the handlers
        /// above.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            else
            {
                isThreadAlive = true;
                MainThread = new Thread(() => { rtu_dtu_ip2_en(); isThreadAlive = false; });
                MainThread.Start();
            }
        }

        private void button122_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs rtu_dtu_localport_set on a worker thread under the shared isThreadAlive guard.
        /// </summary>
        private void button18_Click_1(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            else
            {
                isThreadAlive = true;
                MainThread = new Thread(() => { rtu_dtu_localport_set(); isThreadAlive = false; });
                MainThread.Start();
            }
        }

        /// <summary>
        /// Writes the local port from textBox36 as one register at 17*256+130 = 4482, high byte
        /// first. Example: 502 gives 502/256 = 1 and a low byte of 246, sent as 01 F6. Unlike the
        /// second-channel port setters, this method keeps the parsed value in a local variable
        /// instead of rtu_port_pre.
        /// </summary>
        private void rtu_dtu_localport_set()
        {
            try
            {
                textBox36.Text = textBox36.Text.Trim();
                int data_num = Convert.ToInt32(textBox36.Text);
                byte[] buffer = new byte[VOLTAGE];
                int respondlen = 16;
                byte j = (byte)respondlen;
                byte[] siValue = new byte[2];

                siValue[0] = (byte)(data_num / 256);
                siValue[1] = (byte)(data_num);

                byte[] s = SendTrainCyclostyle(dev_addr, siValue, (17 * 256 + 130), 1, j);
                UdpSendFunction(s);
                if (!WaitRespondData(dev_addr, 16, (WatiTime))) { Printf("\r\n 设置本地端口错误："); return; }
            }
            catch (Exception e)
            {
                Printf("\r\n 设置本地端口异常：" + e.Message.ToString());
            }
        }

        private void button43_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            else
            {
                isThreadAlive = true;
                MainThread = new Thread(() => { rtu_dtu_loaclport_set2(); isThreadAlive = false; });
                MainThread.Start();
            }

        }

        /// <summary>
        /// Writes the second channel's local port from textBox37 to 66*256+4 = 16900, packed the
        /// same way as in rtu_dtu_port_set2, and also leaves the parsed value in rtu_port_pre. In
        /// this file, the second channel's server port, local port and address are written at
        /// 16898, 16900 and from 16912 onward.
        /// </summary>
        private void rtu_dtu_loaclport_set2()
        {
            try
            {
                textBox37.Text = textBox37.Text.Trim();
                rtu_port_pre = Convert.ToInt32(textBox37.Text);

                byte[] buffer = new byte[VOLTAGE];
                int respondlen = 16;
                byte j = (byte)respondlen;
                byte[] port = new byte[2];

                port[0] = (byte)(rtu_port_pre / 256);
                port[1] = (byte)(rtu_port_pre);

                byte[] s = SendTrainCyclostyle(dev_addr, port, (66 * 256 + 4), 1, j);
                UdpSendFunction(s);
                if (!WaitRespondData(dev_addr, 16, (WatiTime))) { Printf("\r\n 设置第二路本地端口异常："); return; }

            }
            catch (Exception e)
            {
                Printf("\r\n 设置第二路本地端口异常：" + e.Message.ToString() );
            }
        }

        /*设置LTE远程配置平台*/
        private void button55_Click(object sender, EventArgs e)
        {

            // The try covers only creating and starting the thread. If either step throws, the
            // catch clears isThreadAlive so that later clicks are not locked out. Exceptions
            // inside the worker are handled by the setter itself.
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                else
                {
                    isThreadAlive = true;
                    MainThread = new Thread(() => { SetLTEsetPlatformFunction(); isThreadAlive = false; });
                    MainThread.Start();
                }
            }
            catch (Exception e1)
            {
                Printf("\r\n 设置4G远程配置平台：" + e1.Message.ToString());
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Writes the LTE platform choice as one register at LTEsetPlatform. Combo index 0 sends 00
        /// 00, and any other index sends 00 01, including -1 when nothing is selected.
        /// ReadLTEsetPlatformFunction maps the stored value back the same way.
        /// </summary>
        private void SetLTEsetPlatformFunction()
        {
            try
            {
                byte[] buffer = new byte[VOLTAGE];
                int respondlen = 16;
                byte j = (byte)respondlen;
                byte[] siValue = new byte[2];
                if (comboLTEPlatform.SelectedIndex == 0)
                {
                    siValue[0] = 0;
                    siValue[1] = 0;
                }
                else
                {
                    siValue[0] = 0;
                    siValue[1] = 1;
                }
                byte[] s = CommandArrangeFunction(dev_addr, respondlen, LTEsetPlatform, siValue, 1);
                UdpSendFunction(s);
                if (!WaitRespondData(dev_addr, 16, (WatiTime))) { Printf("\r\n 设置4G远程配置平台 失败"); return; }
            }
            catch (Exception e)
            {
                Printf("\r\n 设置4G远程配置平台 异常" + e.Message.ToString() + "\r\n");
            }
        }

        /*读取LTE远程配置平台*/
        private bool ReadLTEsetPlatformFunction()
        {
            // Reads the LTEsetPlatform register with request code 3 and a count of 1, waiting at
            // most 600 ms for two data bytes. A reply of 00 00 selects combo index 0, and any
            // other value, such as 00 01 or 01 00, selects index 1. The method returns true only
            // when a reply arrived; a timeout returns false, and an exception is logged and
            // returns false. It sets the combo box directly from whichever thread calls it.
            try
            {
                byte respondlen = 3;
                byte[] s = SendTrainCyclostyle(dev_addr, null, LTEsetPlatform, 1, respondlen);
                UdpSendFunction(s);
                if (WaitRespondData(dev_addr, 3, 2, 600))
                {
                    if (udpRecvBuf[3] == 0x00 && udpRecvBuf[4] == 0x00)
                    {
                        comboLTEPlatform.SelectedIndex = 0;
                    }
                    else
                    {
                        comboLTEPlatform.SelectedIndex = 1;
                    }
                    return true;
                }
                else { return false; }
            }
            catch (Exception e)
            {
                Printf("\r\n 设置4G远程配置平台 异常" + e.Message.ToString() );
                return false;
            }
        }

        /*读取远程升级平台*/
        private bool ReadUpdatePlatformFunction()
        {
            // Uses the same read, 600 ms wait and value mapping as ReadLTEsetPlatformFunction, but
            // for the UpdatePlatform register and comboUpdatePlatform. SetUpdatePlatformFunction
            // writes the matching 00 00 or 00 01.
            try
            {
                byte respondlen = 3;
                byte[] s = SendTrainCyclostyle(dev_addr, null, UpdatePlatform, 1, respondlen);
                UdpSendFunction(s);
                if (WaitRespondData(dev_addr, 3, 2, 600))
                {
                    if (udpRecvBuf[3] == 0x00 && udpRecvBuf[4] == 0x00)
                    {
                        comboUpdatePlatform.SelectedIndex = 0;
                    }
                    else
                    {
                        comboUpdatePlatform.SelectedIndex = 1;
                    }
                    return true;
                }
                else { return false; }
            }
            catch (Exception e)
            {
                Printf("\r\n 设置远程升级平台 异常" + e.Message.ToString());
                return false;
            }
        }

        /*应用开发读取http url*/
        private bool get_HttpURL()
        {
            // Reads the HTTP URL as 50 registers (100 bytes) from 101*256+80 = 25936, the block
            // that rtu_dtu_http_url_set writes. Any exception returns false without logging.
            try
            {
                byte[] buffer = new byte[VOLTAGE];
                int j = 0, respondlen = 3;
                byte siLen = (byte)respondlen;
                string profuctmode = "";
                byte[] s = SendTrainCyclostyle(dev_addr, null, (101 * 256 + 80), 50, siLen);
                UdpSendFunction(s);
                // Only the full 100-byte reply counts. After a timeout the buffer may hold a late
                // reply to an earlier exchange, which would pass the CRC check below.
                if (!WaitRespondData(dev_addr, 3, 100, WatiTime)) { return false; }
                // The CRC is checked over the udpRecvIndex bytes received. Only if it matches are
                // the udpRecvBuf[2] data bytes starting at index 3 copied, with every zero byte
                // dropped, not only trailing padding. Example: data 'h','t',0,'p',0 gives the
                // three bytes 'h','t','p'.
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {

                    for (int l = 0; l < udpRecvBuf[2]; l++)
                    {
                        if (udpRecvBuf[l + 3] > 0)
                        {
                            buffer[j] = udpRecvBuf[l + 3];
                            j++;
                        }
                    }
                    // GetString decodes the whole buffer, including the zero bytes left after the
                    // copied ones, and the result goes straight into HttpURL.
                    profuctmode = System.Text.Encoding.Default.GetString(buffer);
                    HttpURL.Text = profuctmode;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool get_HttpRelinkMode()
        {
            // Reads the register at 102*256 = 26112. A reply of 00 00 selects ComboHttpRelinkMode
            // index 0, and any other value selects index 1, which mirrors rtu_dtu_http_relinkmode.
            // The 600 ms wait and the true or false results match ReadLTEsetPlatformFunction.
            try
            {
                byte respondlen = 3;
                byte[] s = SendTrainCyclostyle(dev_addr, null, (102 * 256), 1, respondlen);
                UdpSendFunction(s);
                if (WaitRespondData(dev_addr, 3, 2, 600))
                {
                    if (udpRecvBuf[3] == 0x00 && udpRecvBuf[4] == 0x00)
                    {
                        ComboHttpRelinkMode.SelectedIndex = 0;
                    }
                    else
                    {
                        ComboHttpRelinkMode.SelectedIndex = 1;
                    }
                    return true;
                }
                else { return false; }
            }
            catch (Exception e)
            {
                Printf("\r\n 读取Http重连模式 异常" + e.Message.ToString());
                return false;
            }
        }

        private bool get_HttpHeadBack()
        {
            // Follows the same read-and-map pattern for register 102*256+16 = 26128 and
            // ComboHttpHeadBack.
            try
            {
                byte respondlen = 3;
                byte[] s = SendTrainCyclostyle(dev_addr, null, (102 * 256 + 16), 1, respondlen);
                UdpSendFunction(s);
                if (WaitRespondData(dev_addr, 3, 2, 600))
                {
                    if (udpRecvBuf[3] == 0x00 && udpRecvBuf[4] == 0x00)
                    {
                        ComboHttpHeadBack.SelectedIndex = 0;
                    }
                    else
                    {
                        ComboHttpHeadBack.SelectedIndex = 1;
                    }
                    return true;
                }
                else { return false; }
            }
            catch (Exception e)
            {
                Printf("\r\n 读取Http包头 异常" + e.Message.ToString());
                return false;
            }
        }

        private bool get_HttpRelinkSet()
        {
            // Follows the same pattern for register 102*256+32 = 26144 and ComboHttpRelinkSet. The
            // four HTTP settings in this file sit at offsets 0, 16, 32 and 48 within the 102*256
            // block.
            try
            {
                byte respondlen = 3;
                byte[] s = SendTrainCyclostyle(dev_addr, null, (102 * 256 + 32), 1, respondlen);
                UdpSendFunction(s);
                if (WaitRespondData(dev_addr, 3, 2, 600))
                {
                    if (udpRecvBuf[3] == 0x00 && udpRecvBuf[4] == 0x00)
                    {
                        ComboHttpRelinkSet.SelectedIndex = 0;
                    }
                    else
                    {
                        ComboHttpRelinkSet.SelectedIndex = 1;
                    }
                    return true;
                }
                else { return false; }
            }
            catch (Exception e)
            {
                Printf("\r\n 读取Http重连机制 异常" + e.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads the HTTP header text: 65 registers (130 bytes) starting at 102*256+48. As in
        /// get_HttpURL, a timeout returns false.
        /// </summary>
        private bool get_Http1headSet()
        {
            try
            {
                int j = 0, respondlen = 3;
                byte siLen = (byte)respondlen;
                string profuctmode = "";
                byte[] Byte256 = new byte[256];

                byte[] s = SendTrainCyclostyle(dev_addr, null, (102 * 256 + 48), 65, siLen);
                UdpSendFunction(s);
                if (!WaitRespondData(dev_addr, 3, 130, 600)) { return false; }
                if (CRC16.Check(udpRecvBuf, udpRecvIndex))
                {

                    // udpRecvBuf[2] is a byte, so at most 255 bytes are copied and the 256-byte
                    // Byte256 has room for all of them. Zero bytes are dropped as in get_HttpURL,
                    // and the full array is decoded afterwards.
                    for (int l = 0; l < udpRecvBuf[2]; l++)
                    {
                        if (udpRecvBuf[l + 3] > 0)
                        {
                            Byte256[j] = udpRecvBuf[l + 3];
                            j++;
                        }
                    }
                    profuctmode = System.Text.Encoding.Default.GetString(Byte256);
                    Http1Head.Text = profuctmode;
                    return true;
                }
                else { return false; }
            }
            catch (Exception e)
            {
                Printf("\r\n 读取Http重连机制 异常" + e.Message.ToString());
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

        private void button102_Click(object sender, EventArgs e)
        {

            // As in button55_Click, the catch covers only creating and starting the thread, and it
            // clears the flag if either step fails.
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                else
                {
                    isThreadAlive = true;
                    MainThread = new Thread(() => { SetUpdatePlatformFunction(); isThreadAlive = false; });
                    MainThread.Start();
                }
            }
            catch (Exception e1)
            {
                Printf("\r\n 设置远程升级平台：" + e1.Message.ToString());
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Writes 00 00 to the UpdatePlatform register for comboUpdatePlatform index 0, and 00 01
        /// for any other index, including -1.
        /// </summary>
        private void SetUpdatePlatformFunction()
        {
            try
            {
                byte[] buffer = new byte[VOLTAGE];
                int respondlen = 16;
                byte j = (byte)respondlen;
                byte[] siValue = new byte[2];
                if (comboUpdatePlatform.SelectedIndex == 0)
                {
                    siValue[0] = 0;
                    siValue[1] = 0;
                }
                else
                {
                    siValue[0] = 0;
                    siValue[1] = 1;
                }
                byte[] s = CommandArrangeFunction(dev_addr, respondlen, UpdatePlatform, siValue, 1);
                UdpSendFunction(s);
                if (!WaitRespondData(dev_addr, 16, (WatiTime))) { Printf("\r\n 设置远程升级平台 失败"); return; }
            }
            catch (Exception e)
            {
                Printf("\r\n 设置远程升级平台 异常" + e.Message.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// Writes HttpURL as 50 registers (100 bytes) to 101*256+80, the block that get_HttpURL
        /// reads. Unlike the server address, the text is not trimmed. Shorter text is padded with
        /// zeros to 100 bytes. Text over 100 encoded bytes makes CopyTo throw; the catch logs this
        /// and nothing is sent.
        /// </summary>
        private void rtu_dtu_http_url_set()
        {
            try
            {
                byte[] buffer = new byte[VOLTAGE];
                int respondlen = 16;
                byte j = (byte)respondlen;
                byte[] HttpURLBuf = new byte[100];

                byte[] addr2 = System.Text.Encoding.Default.GetBytes(HttpURL.Text);
                addr2.CopyTo(HttpURLBuf, 0);

                byte[] s = SendTrainCyclostyle(dev_addr, HttpURLBuf, (101 * 256 + 80), 50, j);
                UdpSendFunction(s);
                if (!WaitRespondData(dev_addr, 16, (WatiTime))) { Printf("\r\n 设置 Http url 错误："); return; }
            }
            catch (Exception e)
            {
                Printf("\r\n Http url 异常：" + e.Message.ToString());
            }
        }
        /// <summary>
        /// Writes 00 00 or 00 01 from ComboHttpRelinkMode to 102*256 = 26112 through
        /// CommandArrangeFunction, with index 0 giving 00 00. get_HttpRelinkMode reads it back with
        /// the same mapping.
        /// </summary>
        private void rtu_dtu_http_relinkmode()
        {
            try
            {
                byte[] buffer = new byte[VOLTAGE];
                int respondlen = 16;
                byte j = (byte)respondlen;
                byte[] siValue = new byte[2];
                if (ComboHttpRelinkMode.SelectedIndex == 0)
                {
                    siValue[0] = 0;
                    siValue[1] = 0;
                }
                else
                {
                    siValue[0] = 0;
                    siValue[1] = 1;
                }
                byte[] s = CommandArrangeFunction(dev_addr, respondlen, (102 * 256), siValue, 1);
                UdpSendFunction(s);
                if (!WaitRespondData(dev_addr, 16, (WatiTime))) { Printf("\r\n 设置Http重连方式 失败"); return; }
            }
            catch (Exception e)
            {
                Printf("\r\n 设置Http重连方式 异常" + e.Message.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// Uses the same two-value form as rtu_dtu_http_relinkmode, here for ComboHttpHeadBack at
        /// 102*256+16.
        /// </summary>
        private void rtu_dtu_http_head_back()
        {
            try
            {
                byte[] buffer = new byte[VOLTAGE];
                int respondlen = 16;
                byte j = (byte)respondlen;
                byte[] siValue = new byte[2];
                if (ComboHttpHeadBack.SelectedIndex == 0)
                {
                    siValue[0] = 0;
                    siValue[1] = 0;
                }
                else
                {
                    siValue[0] = 0;
                    siValue[1] = 1;
                }
                byte[] s = CommandArrangeFunction(dev_addr, respondlen, (102 * 256+16), siValue, 1);
                UdpSendFunction(s);
                if (!WaitRespondData(dev_addr, 16, (WatiTime))) { Printf("\r\n 设置Http包头返回 失败"); return; }
            }
            catch (Exception e)
            {
                Printf("\r\n 设置Http包头返回 异常" + e.Message.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// Uses the same two-value form, here for ComboHttpRelinkSet at 102*256+32.
        /// </summary>
        private void rtu_dtu_http_relinkset()
        {
            try
            {
                byte[] buffer = new byte[VOLTAGE];
                int respondlen = 16;
                byte j = (byte)respondlen;
                byte[] siValue = new byte[2];
                if (ComboHttpRelinkSet.SelectedIndex == 0)
                {
                    siValue[0] = 0;
                    siValue[1] = 0;
                }
                else
                {
                    siValue[0] = 0;
                    siValue[1] = 1;
                }
                byte[] s = CommandArrangeFunction(dev_addr, respondlen, (102 * 256 + 32), siValue, 1);
                UdpSendFunction(s);
                if (!WaitRespondData(dev_addr, 16, (WatiTime))) { Printf("\r\n 设置Http重连机制 失败"); return; }
            }
            catch (Exception e)
            {
                Printf("\r\n 设置Http重连机制 异常" + e.Message.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// Writes the HTTP header text as 65 registers (130 bytes) at 102*256+48 = 26160, the block
        /// that get_Http1headSet reads.
        /// </summary>
        private void rtu_dtu_http1_headset()
        {
            try
            {
                byte[] buffer = new byte[VOLTAGE];
                int respondlen = 16;
                byte j = (byte)respondlen;
                byte[] Byte256 = new byte[256];
                // GetBytes returns a new array sized to the encoded text and replaces the 256-byte
                // array allocated on the line above. The copy below uses that new length, not 256.
                Byte256 = System.Text.Encoding.Default.GetBytes(Http1Head.Text);

                byte[] Byte130 = new byte[130];
                // Copies into a zero-filled 130-byte block. Example: a 40-byte header is followed
                // by 90 zero bytes. Text over 130 encoded bytes makes Array.Copy throw an
                // ArgumentException, which the catch logs, and nothing is sent.
                Array.Copy(Byte256, 0, Byte130, 0, Byte256.Length);

                byte[] s = CommandArrangeFunction(dev_addr, respondlen, (102 * 256 + 48), Byte130, 65);
                UdpSendFunction(s);
                if (!WaitRespondData(dev_addr, 16, (WatiTime))) { Printf("\r\n 设置Http1 head 失败"); return; }
            }
            catch (Exception e)
            {
                Printf("\r\n 设置Http1 head 异常" + e.Message.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// Writes the poll time and six poll strings, then saves them. Configuration mode is
        /// entered here on the UI thread before the isThreadAlive check. A click made while another
        /// exchange runs therefore still calls GetIntoAtMode and then returns at the check.
        /// </summary>
        private void button103_Click(object sender, EventArgs e)
        {
            if (GetIntoAtMode())
            {

            }
            else
            {
                Printf("\r\n 进入配置状态失败");
                return;
            }

            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                else
                {
                    isThreadAlive = true;
                    // All calls run in order on this one thread: the poll time first, then poll
                    // strings 1 to 6, then the save. Every request and reply in the batch passes
                    // through the shared udpRecvBuf.
                    MainThread = new Thread(() =>
                    {

                        SetPollTimeFunction();


                        SetPollString1Function();
                        SetPollString2Function();
                        SetPollString3Function();
                        SetPollString4Function();
                        SetPollString5Function();
                        SetPollString6Function();

                        // The save writes 00 01 as one register (saveValue.Length / 2 = 1) to
                        // 82*256 = 20992, with 16 passed as the request code. Every batch in this
                        // file ends with this write, after all of its setters have returned.
                        byte[] saveValue = new byte[2];
                        saveValue[0] = 0;
                        saveValue[1] = 1;
                        if (saveModBusAddress(82 * 256, saveValue, 16, saveValue.Length / 2))
                        {
                            // Configuration mode is left with ATO only when the save succeeds.
                            if (ATO())
                            {

                            }
                            else
                            {
                                Printf("\r\n退出配置状态失败 \r\n ");
                            }
                            // The flag is cleared in both branches, so the next click can start a
                            // new exchange whatever the save result was.
                            isThreadAlive = false;
                        }
                        else
                        {
                            Printf("\r\n保存轮询参数失败 \r\n  ");
                            isThreadAlive = false;
                        }

                        
                    });
                    // Start returns at once, so the click handler finishes while the batch runs.
                    // MainThread holds only the most recently started worker.
                    MainThread.Start();
                   
                }
            }
            catch (Exception e1)
            {
                Printf("\r\n 设置轮询参数异常：" + e1.Message.ToString());
                isThreadAlive = false;
            }



        }

        /// <summary>
        /// Writes the socket, second-channel, platform and HTTP settings in one worker-thread
        /// batch, then saves. Configuration mode is entered first, on the UI thread. If that fails,
        /// the handler clears isThreadAlive, logs and returns without starting a thread.
        /// </summary>
        private void button85_Click_1(object sender, EventArgs e)
        {
            if (GetIntoAtMode())
            {

            }
            else
            {
                isThreadAlive = false;
                Printf("\r\n 进入配置状态失败");
                return;
            }
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                else
                {
                    isThreadAlive = true;

                    MainThread = new Thread(() =>
                    {
                        // The protocol is set first, then the first channel's address, port and
                        // local port, then the second channel's enable, address, port and local
                        // port. The second-channel calls are the same setters that the single
                        // buttons above run.
                        rtu_dtu_tcpOrudp_set();


                        rtu_dtu_ip_set();
                        rtu_dtu_port_set();
                        rtu_dtu_localport_set();

                        rtu_dtu_ip2_en();
                        rtu_dtu_ip_set2();
                        rtu_dtu_port_set2();
                        rtu_dtu_loaclport_set2();
                        //LTE配置/远程升级平台
                        SetLTEsetPlatformFunction();
                        SetUpdatePlatformFunction();


                        // The HTTP URL, relink mode, header-return and relink settings come next.
                        // Each of these setters logs its own failure and returns normally, so one
                        // failed step does not stop the later ones or the save.
                        rtu_dtu_http_url_set();
                        rtu_dtu_http_relinkmode();
                        rtu_dtu_http_head_back();
                        rtu_dtu_http_relinkset(); 

                        byte[] saveValue = new byte[2];
                        saveValue[0] = 0;
                        saveValue[1] = 1;
                        if (saveModBusAddress(82 * 256, saveValue, 16, saveValue.Length / 2))
                        {
                            isThreadAlive = false;
                        }
                        else
                        {
                            Printf("\r\n保存Socket参数失败 \r\n  ");
                            isThreadAlive = false;
                        }

                        
                    });

                    MainThread.Start();
                }
            }
            catch (Exception e1)
            {
                Printf("\r\n 设置Socket参数异常：" + e1.Message.ToString());
                isThreadAlive = false;
            }

        }

        #region MQTT set


        /***********************设置MQTT参数*************************/
        private void button1_Click_1(object sender, EventArgs e)
        {
            // Runs the MQTT setters in order on one worker thread: enable, address, port, ID,
            // password, client ID, subscribe and publish settings, then the SSL mode. It finishes
            // with the shared save write to 82*256. Unlike the socket and poll batches, it does
            // not call GetIntoAtMode first.
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                else
                {
                    isThreadAlive = true;
                    MainThread = new Thread(() =>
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
                        //保存参数
                        byte[] saveValue = new byte[2];
                        saveValue[0] = 0;
                        saveValue[1] = 1;
                        // saveValue.Length / 2 turns the two save bytes into a register count of
                        // 1, as in every batch here.
                        if (saveModBusAddress(82 * 256, saveValue, 16, saveValue.Length / 2))
                        {
                            isThreadAlive = false;
                        }
                        else
                        {
                            Printf("\r\n保存MQTT参数失败 \r\n  ");
                            isThreadAlive = false;
                        }
                    });

                    MainThread.Start();
                }
            }
            catch (Exception e1)
            {
                Printf("\r\n 设置MQTT参数异常：" + e1.Message.ToString());
                isThreadAlive = false;
            }
        }


        #endregion

        #region 设置其他网络参数
        private void button2_Click_1(object sender, EventArgs e)
        {
            // This batch starts with SetRestartRegularly, so the textBox39 value is parsed and
            // written exactly as by the single restart button. The reconnect, timeout,
            // registration, heartbeat and APN setters follow, and then the save.
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                else
                {
                    isThreadAlive = true;

                    MainThread = new Thread(() =>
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

                        //保存参数
                        byte[] saveValue = new byte[2];
                        saveValue[0] = 0;
                        saveValue[1] = 1;
                        if (saveModBusAddress(82 * 256, saveValue, 16, saveValue.Length / 2))
                        {
                            isThreadAlive = false;
                        }
                        else
                        {
                            Printf("\r\n保存其他网络信息失败 \r\n  ");
                            isThreadAlive = false;
                        }
                    });

                    MainThread.Start();

                }
            }
            catch (Exception e1)
            {
                Printf("\r\n 设置其他网络信息异常：" + e1.Message.ToString());
                isThreadAlive = false;
            }
        }
        #endregion

        #region 云参数设置
        private void button18_Click_2(object sender, EventArgs e)
        {
            // Runs the cloud mode, ID and password setters in that order, then the save. The
            // guard, thread start and flag handling match the other batches.
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                else
                {
                    isThreadAlive = true;

                    MainThread = new Thread(() =>
                    {
                        rtu_cloudmode_set();
                        rtu_cloudid_set();
                        rtu_cloudpwd_set();

                        //保存参数
                        byte[] saveValue = new byte[2];
                        saveValue[0] = 0;
                        saveValue[1] = 1;
                        if (saveModBusAddress(82 * 256, saveValue, 16, saveValue.Length / 2))
                        {
                            isThreadAlive = false;
                        }
                        else
                        {
                            Printf("\r\n保存云参数失败 \r\n  ");
                            isThreadAlive = false;
                        }
                    });

                    MainThread.Start();

                }
            }
            catch (Exception e1)
            {
                Printf("\r\n 设置云参数异常：" + e1.Message.ToString());
                isThreadAlive = false;
            }
        }
        #endregion

        #region 设置Lora通讯参数
        private void button17_Click_1(object sender, EventArgs e)
        {
            // Runs the eleven LoRa setters, from SetLoRaPower to SetAirTransSpeed, in sequence on
            // one thread, then writes the save register.
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                else
                {
                    isThreadAlive = true;

                    MainThread = new Thread(() =>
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


                        //保存参数
                        byte[] saveValue = new byte[2];
                        saveValue[0] = 0;
                        saveValue[1] = 1;
                        if (saveModBusAddress(82 * 256, saveValue, 16, saveValue.Length / 2))
                        {
                            isThreadAlive = false;
                        }
                        else
                        {
                            Printf("\r\n保存Lora通讯参数失败 \r\n  ");
                            isThreadAlive = false;
                        }
                    });

                    MainThread.Start();

                }
            }
            catch (Exception e1)
            {
                Printf("\r\n 设置Lora通讯参数异常：" + e1.Message.ToString());
                isThreadAlive = false;
            }
        }
        #endregion

        #region 设置Wifi通讯参数
        private void button37_Click_1(object sender, EventArgs e)
        {
            // Runs the SSID and password setters, then network mode, IP and port, then DHCP mode
            // and the four DHCP address settings, and finally the save.
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                else
                {
                    isThreadAlive = true;

                    MainThread = new Thread(() =>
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


                        //保存参数
                        byte[] saveValue = new byte[2];
                        saveValue[0] = 0;
                        saveValue[1] = 1;
                        if (saveModBusAddress(82 * 256, saveValue, 16, saveValue.Length / 2))
                        {
                            isThreadAlive = false;
                        }
                        else
                        {
                            Printf("\r\n保存Wifi通讯参数失败 \r\n  ");
                            isThreadAlive = false;
                        }
                    });

                    MainThread.Start();

                }
            }
            catch (Exception e1)
            {
                Printf("\r\n 设置Wifi通讯参数异常：" + e1.Message.ToString());
                isThreadAlive = false;
            }
        }
        #endregion

        #region 设置主动上报参数
        private void button34_Click_1(object sender, EventArgs e)
        {
            // Runs the device label setter, then the enable and mode settings for output, input,
            // voltage and current reporting, and finally the save.
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                else
                {
                    isThreadAlive = true;

                    MainThread = new Thread(() =>
                    {
                        SetEquipmentLableFunction();
                        SetSwitchOutputReportEnable();
                        SetSwitchInputReportEnable();
                        SetVoltageReportEnable();
                        SetVoltageModeReportEnable();
                        SetCurrentReportEnable();
                        SetCurrentModeReportEnable();

                        //保存参数
                        byte[] saveValue = new byte[2];
                        saveValue[0] = 0;
                        saveValue[1] = 1;
                        if (saveModBusAddress(82 * 256, saveValue, 16, saveValue.Length / 2))
                        {
                            isThreadAlive = false;
                        }
                        else
                        {
                            Printf("\r\n保存主动上报参数失败 \r\n  ");
                            isThreadAlive = false;
                        }
                    });

                    MainThread.Start();

                }
            }
            catch (Exception e1)
            {
                Printf("\r\n 设置主动上报参数异常：" + e1.Message.ToString());
                isThreadAlive = false;
            }
        }
        #endregion

        #region 设置定时上报参数
        private void button12_Click_1(object sender, EventArgs e)
        {
            // Runs a single setter, SetReprotTypeAndLenInformation, followed by the same save
            // write. The flag is cleared whether or not the save succeeds.
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                else
                {
                    isThreadAlive = true;

                    MainThread = new Thread(() =>
                    {
                        SetReprotTypeAndLenInformation();


                        //保存参数
                        byte[] saveValue = new byte[2];
                        saveValue[0] = 0;
                        saveValue[1] = 1;
                        if (saveModBusAddress(82 * 256, saveValue, 16, saveValue.Length / 2))
                        {
                            isThreadAlive = false;
                        }
                        else
                        {
                            Printf("\r\n保存定时上报参数失败 \r\n  ");
                            isThreadAlive = false;
                        }

                    });

                    MainThread.Start();

                }
            }
            catch (Exception e1)
            {
                Printf("\r\n 设置定时上报参数异常：" + e1.Message.ToString());
                isThreadAlive = false;
            }
        }
        #endregion
    }
}
