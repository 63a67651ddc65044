/*
 * Sends device settings to a unit reached through a serial link, one method per setting, with each
 * method reading a single form control and writing the result to a register. Every method has the
 * same path: stop if NotOpenPort reports true, turn the control's value into a byte array, have
 * CommandArrangeFunction or CommandArrangeFunctionLastAddZero wrap it with dev_addr, command 0x10
 * and a register address, send the frame with SendDataToSerialPort, and then block in
 * WaitRespondData until a 0x10 reply comes or WatiTime runs out. The shared state is read-only
 * here: dev_addr, WatiTime, versionN and the register-address and size members. A failure produces
 * only a Printf line and nothing is rethrown, so a caller cannot tell whether a write succeeded.
 */
using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using static TALVEBEX.LTE44X;

namespace TALVEBEX
{
    public partial class LTE44X : NormalFromClass
    {
        /// <summary>
        /// Writes the on/off choice from comboBox40 to the TCPMODBUSEn register as a one-register
        /// value. A missing reply or an exception is printed and then absorbed.
        /// </summary>
        private void SetTCPModbusFunction()
        {
            try
            {
                // If NotOpenPort reports true, the method returns before any frame is built, so
                // nothing is sent and nothing is awaited.
                if (NotOpenPort())
                    return;
                // The same 0x10 goes into the frame and is passed to WaitRespondData as the
                // expected reply code. Change both together or every write will look like it
                // failed.
                int cmd = 0x10;
                byte UARTCmd = (byte)cmd;
                byte[] writedata = new byte[2];
                // Index 0 gives 0x0000 and every other index gives 0x0001. That includes -1, the
                // value when nothing is selected, so an empty combo box enables the setting.
                if (comboBox40.SelectedIndex == 0)
                {
                    writedata[0] = 0x00;
                    writedata[1] = 0x00;
                }
                else
                {
                    writedata[0] = 0x00;
                    writedata[1] = 0x01;
                }
                // The two data bytes are high byte then low byte, and the count argument is 1. In
                // every fixed-size write in this file the count is half the byte length (2 bytes
                // gives 1, 40 bytes gives 20).
                byte[] Packdate = CommandArrangeFunction(dev_addr, cmd, TCPMODBUSEn, writedata, 1);
                SendDataToSerialPort(Packdate);
                // The reply wait blocks this call for up to WatiTime. A false result only prints a
                // message, with no retry, and the combo box keeps the value the device may not
                // have taken.
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置 设置TCPModbus使能 失败");
                }
            }
            catch (Exception i)
            {
                // Any exception from building, sending or waiting is caught here and its message
                // printed. Nothing is rethrown, so the method returns normally whether the write
                // worked or not.
                Printf("\r\n 设置TCPModbus使能 异常" + i.Message.ToString() + "\r\n");
            }

        }
        /// <summary>
        /// Has the same shape as the TCPModbus enable write, but reads comboBoxlte and targets the
        /// LTEsetPlatform register with a 0x0000/0x0001 value.
        /// </summary>
        private void SetLTEsetPlatformFunction()
        {
            try
            {
                if (NotOpenPort())
                    return;
                byte[] addata = new byte[VOLTAGE];

                int cmd = 0x10;
                byte UARTCmd = (byte)cmd;


                byte[] writedata = new byte[2];
                // Same mapping as the other combo-box writes: index 0 sends 0x0000, and any other
                // index, including -1 for no selection, sends 0x0001.
                if (comboBoxlte.SelectedIndex == 0)
                {
                    writedata[0] = 0x00;
                    writedata[1] = 0x00;
                }
                else
                {
                    writedata[0] = 0x00;
                    writedata[1] = 0x01;
                }
                // Only the register address sets this write apart from the IO and upgrade platform
                // writes. The frame layout, count and expected reply are the same.
                byte[] Packdate = CommandArrangeFunction(dev_addr, cmd, LTEsetPlatform, writedata, 1);
                SendDataToSerialPort(Packdate);
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置4G远程配置平台 失败");
                }
            }
            catch (Exception i)
            {
                Printf("\r\n 设置4G远程配置平台 异常" + i.Message.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Writes comboBoxio's choice to the IOsetPlatform register. It is built, sent and
        /// confirmed the same way as the other single-register switches in this file.
        /// </summary>
        private void SetIOsetPlatformFunction()
        {
            try
            {
                if (NotOpenPort())
                    return;
                byte[] addata = new byte[VOLTAGE];

                int cmd = 0x10;
                byte UARTCmd = (byte)cmd;


                byte[] writedata = new byte[2];
                // A selection other than the first entry, or no selection at all, is sent as
                // 0x0001.
                if (comboBoxio.SelectedIndex == 0)
                {
                    writedata[0] = 0x00;
                    writedata[1] = 0x00;
                }
                else
                {
                    writedata[0] = 0x00;
                    writedata[1] = 0x01;
                }
                // The IOsetPlatform address is the only value that changes from the 4G platform
                // write above. The reply must still carry code 0x10.
                byte[] Packdate = CommandArrangeFunction(dev_addr, cmd, IOsetPlatform, writedata, 1);
                SendDataToSerialPort(Packdate);
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置IO远程配置平台 失败");
                }
            }
            catch (Exception i)
            {
                Printf("\r\n 设置IO远程配置平台 异常" + i.Message.ToString() + "\r\n");
            }
        }

        #region 4G远程升级平台
        /// <summary>
        /// Sends CboUpdate's choice as a 0x0000/0x0001 value. Unlike its sibling methods, it gives
        /// the register address as the literal 0x6300 and not as a named member.
        /// </summary>
        private void SetUpdatePlatformFunction()
        {
            try
            {
                if (NotOpenPort())
                    return;
                byte[] addata = new byte[VOLTAGE];

                int cmd = 0x10;
                byte UARTCmd = (byte)cmd;


                byte[] writedata = new byte[2];
                if (CboUpdate.SelectedIndex == 0)
                {
                    writedata[0] = 0x00;
                    writedata[1] = 0x00;
                }
                else
                {
                    writedata[0] = 0x00;
                    writedata[1] = 0x01;
                }
                // The address 0x6300 is written into the call directly, so changing this register
                // means editing this line and not a shared constant.
                byte[] Packdate = CommandArrangeFunction(dev_addr, cmd, 0x6300, writedata, 1);
                SendDataToSerialPort(Packdate);
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置4G远程升级平台 失败");
                }
            }
            catch (Exception i)
            {
                Printf("\r\n 设置4G远程升级平台 异常" + i.Message.ToString() + "\r\n");
            }
        }
        #endregion
        #region  4.3定时上报函数
        /// <summary>
        /// Packs ten report entries into a single 40-byte, 20-count write to ReportInforamtion.
        /// Each entry is made from three combo-box indexes, so all ten groups are sent together and
        /// one reply confirms or fails all of them at once.
        /// </summary>
        private void SetReprotTypeAndLenInformation()
        {
            try
            {
                if (NotOpenPort())
                    return;
                byte[] addata = new byte[VOLTAGE];

                int cmd = 0x10;
                byte UARTCmd = (byte)cmd;
                // Ten entries of four bytes each take up the whole 40-byte buffer, so no byte is
                // left at its zero default.
                byte[] writedata = new byte[40];
                byte[] tempData = new byte[4];
                // ReportTypeArry, ReportStartAddressArry and ReportAddressLenArry must each hold
                // at least ten controls. A shorter array throws IndexOutOfRangeException, which
                // the catch below only prints.
                for (int i = 0; i < 10; i++)
                {
                    // GenerateALLCommand takes the three SelectedIndex values as they are. A
                    // control with nothing selected passes -1, and this code does not check for
                    // it.
                    tempData = GenerateALLCommand(ReportTypeArry[i].SelectedIndex, ReportStartAddressArry[i].SelectedIndex, ReportAddressLenArry[i].SelectedIndex);
                    // Entry i goes to bytes 4*i to 4*i+3, so entry 3 fills bytes 12 to 15. If
                    // GenerateALLCommand returns fewer than four bytes, Array.Copy throws and
                    // nothing is sent.
                    Array.Copy(tempData, 0, writedata, 4 * i, 4);
                }
                // The count 20 is half of 40 bytes, which keeps the pattern of two bytes per
                // counted unit.
                byte[] Packdate = CommandArrangeFunction(dev_addr, cmd, ReportInforamtion, writedata, 20);
                SendDataToSerialPort(Packdate);
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置十组定时上报信息 失败");
                }
            }
            catch (Exception i)
            {
                Printf("\r\n 设置十组定时上报信息 异常" + i.Message.ToString());
            }
        }
        #endregion
        #region 轮询时间
        /// <summary>
        /// Parses textBox63 as a decimal integer and writes it big-endian as one two-byte value to
        /// PollTimeNumber. The device's reply is then awaited.
        /// </summary>
        private void SetPollTimeFunction()
        {
            try
            {
                if (NotOpenPort())
                    return;
                byte[] addata = new byte[VOLTAGE];

                int cmd = 0x10;
                byte UARTCmd = (byte)cmd;

                byte[] writedata = new byte[2];
                // Convert.ToInt32 throws on empty, non-numeric or out-of-range text. The catch
                // below prints that as an exception, and nothing is sent.
                int TimeSet = Convert.ToInt32(textBox63.Text);
                // The low byte goes second and the high byte first. For 300 (0x012C) the data is
                // {0x01, 0x2C}.
                writedata[1] = (byte)((TimeSet) & 0xff);
                // Only the low 16 bits survive the byte casts, which are unchecked by default.
                // 70000 (0x11170) is sent as 0x1170, which is 4464, and -1 is sent as 0xFFFF.
                writedata[0] = (byte)((TimeSet) >> 8);
                // One counted unit matches the two data bytes. The register is PollTimeNumber, and
                // the device sees the value in its big-endian form.
                byte[] Packdate = CommandArrangeFunction(dev_addr, cmd, PollTimeNumber, writedata, 1);
                SendDataToSerialPort(Packdate);
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 轮询时间 失败");
                }
            }
            catch (Exception i)
            {
                Printf("\r\n 轮询时间 异常" + i.Message.ToString());
            }
        }
        #endregion
        #region 轮询字串1
        /// <summary>
        /// Sends textBox62's text, with its spaces removed, to PollString1. The size limit and the
        /// count argument depend on whether versionN is at least 3020. The input is rejected
        /// locally when it is too long or has an odd length, and in that case nothing is sent.
        /// </summary>
        private void SetPollString1Function()
        {
            try
            {
                if (NotOpenPort())
                    return;
                // ChangePollStrCmdFunction runs before the text box is read and before the frame
                // is built, on every poll-string write, even when the input then fails validation.
                ChangePollStrCmdFunction();
                int cmd = 0x10;
                byte UARTCmd = (byte)cmd;
                // Only space characters are removed. Tabs and line breaks stay and count toward
                // the length. "AB CD" becomes "ABCD", which has length 4.
                string nameStr = textBox62.Text.Replace(" ", "");//删除空格

                byte[] Packdate;
                // versionN picks the limits. At 3020 or above, the length cap is KEY and the count
                // is DIGITAL_INPUT. Below 3020, the cap is 56 characters and the count is 20.
                if (versionN >= 3020)
                {
                    // Both checks count characters after spaces are removed. "ABC" fails because
                    // its length is odd. An empty box has length 0, passes both checks, and is
                    // sent as an empty payload.
                    if ((nameStr.Length > KEY) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串1 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[KEY];
                    // The payload is whatever Encoding.Default.GetBytes returns. Its code page
                    // depends on the runtime and system, so characters outside ASCII can take more
                    // than one byte, and the byte length can differ from the character length
                    // checked above.
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    // The LastAddZero builder takes the encoded bytes and the count. How it pads
                    // or terminates the string is decided inside that helper, not here.
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString1, writedata1, DIGITAL_INPUT);
                }
                else
                {
                    // Older firmware numbers allow up to 56 characters. With a length of 56, the
                    // text is one character over 54 and still passes.
                    if ((nameStr.Length > 56) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串1 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[54];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    // The count argument is 20 in this branch no matter how long the text is.
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString1, writedata1, 20);
                }
                // The frame goes out only after validation passes. Every early return above leaves
                // the port untouched, but ChangePollStrCmdFunction has already run.
                SendDataToSerialPort(Packdate);

                // A missing or mismatched reply prints an error and returns. The text box keeps
                // text the device may not have stored.
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置 轮询字串1 错误：");
                    return;
                }

            }
            catch (Exception i)
            {
                Printf("\r\n 轮询字串1 异常：" + i.Message.ToString());
            }
        }
        #endregion

        #region 轮询字串2
        /// <summary>
        /// Does the same as the PollString1 write, but reads textBox61 and targets PollString2. The
        /// version switch, the even-length rule and the space removal are the same.
        /// </summary>
        private void SetPollString2Function()
        {
            try
            {
                if (NotOpenPort())
                    return;
                ChangePollStrCmdFunction();
                int cmd = 0x10;
                byte UARTCmd = (byte)cmd;
                string nameStr = textBox61.Text.Replace(" ", "");//删除空格

                byte[] Packdate;
                // At versionN 3020 or above, the KEY cap and the DIGITAL_INPUT count apply. Below
                // that, the 56-character cap and count 20 apply.
                if (versionN >= 3020)
                {
                    // An odd length such as 5 is rejected with a printed message before any
                    // encoding or sending.
                    if ((nameStr.Length > KEY) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串2 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[KEY];
                    // The bytes sent come from Encoding.Default, so their number can exceed the
                    // character count when the text has characters outside ASCII.
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString2, writedata1, DIGITAL_INPUT);
                }
                else
                {
                    if ((nameStr.Length > 56) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串2 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[54];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString2, writedata1, 20);
                }
                SendDataToSerialPort(Packdate);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置 轮询字串2 错误：");
                    return;
                }

            }
            catch (Exception i)
            {
                Printf("\r\n 轮询字串2 异常：" + i.Message.ToString());
            }
        }
        #endregion


        #region 轮询字串3
        /// <summary>
        /// Writes textBox60, with spaces removed, to PollString3. ChangePollStrCmdFunction runs
        /// first, whatever the input.
        /// </summary>
        private void SetPollString3Function()
        {
            try
            {
                if (NotOpenPort())
                    return;
                ChangePollStrCmdFunction();
                int cmd = 0x10;
                byte UARTCmd = (byte)cmd;
                string nameStr = textBox60.Text.Replace(" ", "");//删除空格

                byte[] Packdate;
                if (versionN >= 3020)
                {
                    // An empty text box passes this test, because 0 is even and not above the cap,
                    // so an empty string is sent to PollString3.
                    if ((nameStr.Length > KEY) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串3 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[KEY];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString3, writedata1, DIGITAL_INPUT);
                }
                else
                {
                    if ((nameStr.Length > 56) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串3 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[54];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString3, writedata1, 20);
                }
                // This send is reached only after the length checks pass.
                SendDataToSerialPort(Packdate);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置 轮询字串3 错误：");
                    return;
                }

            }
            catch (Exception i)
            {
                Printf("\r\n 轮询字串3 异常：" + i.Message.ToString());
            }
        }
        #endregion


        #region 轮询字串4
        /// <summary>
        /// Sends textBox58's text to PollString4. The input checks and the version-dependent frame
        /// size are the same as in the other poll-string writes.
        /// </summary>
        private void SetPollString4Function()
        {
            try
            {
                if (NotOpenPort())
                    return;
                ChangePollStrCmdFunction();
                int cmd = 0x10;
                byte UARTCmd = (byte)cmd;
                string nameStr = textBox58.Text.Replace(" ", "");//删除空格

                byte[] Packdate;
                if (versionN >= 3020)
                {
                    // Length is checked after all spaces are removed, so "12 34 5" counts as 5
                    // characters and is rejected.
                    if ((nameStr.Length > KEY) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串4 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[KEY];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString4, writedata1, DIGITAL_INPUT);
                }
                else
                {
                    if ((nameStr.Length > 56) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串4 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[54];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString4, writedata1, 20);
                }
                SendDataToSerialPort(Packdate);

                // This wait is the only confirmation. A false result prints an error but does not
                // throw.
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置 轮询字串4 错误：");
                    return;
                }

            }
            catch (Exception i)
            {
                Printf("\r\n 轮询字串4 异常：" + i.Message.ToString());
            }
        }
        #endregion


        #region 轮询字串5
        /// <summary>
        /// Writes textBox56 to PollString5. versionN at 3020 or above selects KEY and
        /// DIGITAL_INPUT; a lower value selects the 56-character cap and count 20.
        /// </summary>
        private void SetPollString5Function()
        {
            try
            {
                if (NotOpenPort())
                    return;
                ChangePollStrCmdFunction();
                int cmd = 0x10;
                byte UARTCmd = (byte)cmd;
                string nameStr = textBox56.Text.Replace(" ", "");//删除空格

                byte[] Packdate;
                // A versionN of exactly 3020 takes this branch.
                if (versionN >= 3020)
                {
                    if ((nameStr.Length > KEY) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串5 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[KEY];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString5, writedata1, DIGITAL_INPUT);
                }
                else
                {
                    if ((nameStr.Length > 56) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串5 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[54];
                    // In this branch the encoded bytes go to the builder with a count of 20, the
                    // same as for every poll string on older firmware.
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString5, writedata1, 20);
                }
                SendDataToSerialPort(Packdate);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置 轮询字串5 错误：");
                    return;
                }

            }
            catch (Exception i)
            {
                Printf("\r\n 轮询字串5 异常：" + i.Message.ToString());
            }
        }
        #endregion

        #region 轮询字串6
        /// <summary>
        /// Sends textBox53's text to PollString6 after stripping spaces. Invalid input is reported
        /// and not sent.
        /// </summary>
        private void SetPollString6Function()
        {
            try
            {
                if (NotOpenPort())
                    return;
                ChangePollStrCmdFunction();
                int cmd = 0x10;
                byte UARTCmd = (byte)cmd;
                string nameStr = textBox53.Text.Replace(" ", "");//删除空格

                byte[] Packdate;
                if (versionN >= 3020)
                {
                    if ((nameStr.Length > KEY) || (nameStr.Length % 2 != 0))
                    {
                        // The rejection message names string 6, so a user can tell which box
                        // failed when several strings are set in a row.
                        Printf("\r\n 设置 轮询字串6 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[KEY];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString6, writedata1, DIGITAL_INPUT);
                }
                else
                {
                    if ((nameStr.Length > 56) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串6 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[54];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString6, writedata1, 20);
                }
                // Sending blocks nothing by itself. The blocking happens in the WaitRespondData
                // call that follows.
                SendDataToSerialPort(Packdate);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置 轮询字串6 错误：");
                    return;
                }

            }
            catch (Exception i)
            {
                Printf("\r\n 轮询字串6 异常：" + i.Message.ToString());
            }
        }
        #endregion

        #region 轮询字串7
        /// <summary>
        /// Reads textBox1 for PollString7. The text box number does not follow the order of the
        /// string numbers, so each method has to be matched to its control by hand.
        /// </summary>
        private void SetPollString7Function()
        {
            try
            {
                if (NotOpenPort())
                    return;
                ChangePollStrCmdFunction();
                int cmd = 0x10;
                byte UARTCmd = (byte)cmd;
                string nameStr = textBox1.Text.Replace(" ", "");//删除空格

                byte[] Packdate;
                if (versionN >= 3020)
                {
                    // The same two rules apply here: the length may not exceed the cap, and the
                    // length must be even.
                    if ((nameStr.Length > KEY) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串7 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[KEY];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString7, writedata1, DIGITAL_INPUT);
                }
                else
                {
                    if ((nameStr.Length > 56) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串7 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[54];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString7, writedata1, 20);
                }
                // This send and the reply check below run only when the input passed validation.
                SendDataToSerialPort(Packdate);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置 轮询字串7 错误：");
                    return;
                }

            }
            catch (Exception i)
            {
                Printf("\r\n 轮询字串7 异常：" + i.Message.ToString());
            }
        }
        #endregion

        #region 轮询字串8
        /// <summary>
        /// Writes textBox17's text, without spaces, to PollString8, with the usual
        /// version-dependent cap and count.
        /// </summary>
        private void SetPollString8Function()
        {
            try
            {
                if (NotOpenPort())
                    return;
                ChangePollStrCmdFunction();
                int cmd = 0x10;
                byte UARTCmd = (byte)cmd;
                string nameStr = textBox17.Text.Replace(" ", "");//删除空格

                byte[] Packdate;
                if (versionN >= 3020)
                {
                    // If KEY is changed, this limit changes for every poll string at once, because
                    // all twenty methods test against it.
                    if ((nameStr.Length > KEY) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串8 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[KEY];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString8, writedata1, DIGITAL_INPUT);
                }
                else
                {
                    if ((nameStr.Length > 56) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串8 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[54];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString8, writedata1, 20);
                }
                SendDataToSerialPort(Packdate);

                // A timeout here prints an error naming string 8 and ends the method. There is no
                // retry.
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置 轮询字串8 错误：");
                    return;
                }

            }
            catch (Exception i)
            {
                Printf("\r\n 轮询字串8 异常：" + i.Message.ToString());
            }
        }
        #endregion

        #region 轮询字串9
        /// <summary>
        /// Sends textBox23 to PollString9. ChangePollStrCmdFunction is called before validation, as
        /// in the other string writes.
        /// </summary>
        private void SetPollString9Function()
        {
            try
            {
                if (NotOpenPort())
                    return;
                ChangePollStrCmdFunction();
                int cmd = 0x10;
                byte UARTCmd = (byte)cmd;
                string nameStr = textBox23.Text.Replace(" ", "");//删除空格

                byte[] Packdate;
                if (versionN >= 3020)
                {
                    if ((nameStr.Length > KEY) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串9 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[KEY];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString9, writedata1, DIGITAL_INPUT);
                }
                else
                {
                    // On versions below 3020, 56 characters is the most that is accepted; a
                    // 58-character entry prints an error.
                    if ((nameStr.Length > 56) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串9 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[54];
                    // The array from GetBytes replaces the one allocated on the line above, so the
                    // payload length follows the encoded text.
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString9, writedata1, 20);
                }
                SendDataToSerialPort(Packdate);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置 轮询字串9 错误：");
                    return;
                }

            }
            catch (Exception i)
            {
                Printf("\r\n 轮询字串9 异常：" + i.Message.ToString());
            }
        }
        #endregion

        #region 轮询字串10
        /// <summary>
        /// Writes textBox31's text to PollString10, with the version-dependent limits and the
        /// shared error reporting.
        /// </summary>
        private void SetPollString10Function()
        {
            try
            {
                if (NotOpenPort())
                    return;
                ChangePollStrCmdFunction();
                int cmd = 0x10;
                byte UARTCmd = (byte)cmd;
                string nameStr = textBox31.Text.Replace(" ", "");//删除空格

                byte[] Packdate;
                if (versionN >= 3020)
                {
                    if ((nameStr.Length > KEY) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串10 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[KEY];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    // DIGITAL_INPUT is passed as the count for newer firmware. The same member
                    // serves as the count in all twenty poll-string writes.
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString10, writedata1, DIGITAL_INPUT);
                }
                else
                {
                    if ((nameStr.Length > 56) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串10 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[54];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString10, writedata1, 20);
                }
                SendDataToSerialPort(Packdate);
                // The reply must carry code 0x10 from dev_addr within WatiTime, or string 10 is
                // reported as failed.
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置 轮询字串10 错误：");
                    return;
                }

            }
            catch (Exception i)
            {
                Printf("\r\n 轮询字串10 异常：" + i.Message.ToString());
            }
        }
        #endregion

        #region 轮询字串11
        /// <summary>
        /// Sends textBox32, with spaces removed, to PollString11. Odd-length or over-length input
        /// never reaches the port.
        /// </summary>
        private void SetPollString11Function()
        {
            try
            {
                if (NotOpenPort())
                    return;
                ChangePollStrCmdFunction();
                int cmd = 0x10;
                byte UARTCmd = (byte)cmd;
                string nameStr = textBox32.Text.Replace(" ", "");//删除空格

                byte[] Packdate;
                if (versionN >= 3020)
                {
                    // An input of 0 to KEY characters passes if its length is even.
                    if ((nameStr.Length > KEY) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串11 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[KEY];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString11, writedata1, DIGITAL_INPUT);
                }
                else
                {
                    if ((nameStr.Length > 56) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串11 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[54];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString11, writedata1, 20);
                }
                SendDataToSerialPort(Packdate);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置 轮询字串11 错误：");
                    return;
                }

            }
            catch (Exception i)
            {
                // Exceptions, such as the port closing partway through, are printed with their
                // message, and the method returns normally.
                Printf("\r\n 轮询字串11 异常：" + i.Message.ToString());
            }
        }
        #endregion

        #region 轮询字串12
        /// <summary>
        /// Writes textBox34 to PollString12. The validation and frame choice depend on versionN, as
        /// in the other string writes.
        /// </summary>
        private void SetPollString12Function()
        {
            try
            {
                if (NotOpenPort())
                    return;
                ChangePollStrCmdFunction();
                int cmd = 0x10;
                byte UARTCmd = (byte)cmd;
                string nameStr = textBox34.Text.Replace(" ", "");//删除空格

                byte[] Packdate;
                if (versionN >= 3020)
                {
                    if ((nameStr.Length > KEY) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串12 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[KEY];
                    // Under an ANSI code page, each Chinese character typically becomes two bytes,
                    // so a string that passes the character cap can encode to more bytes than the
                    // cap.
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString12, writedata1, DIGITAL_INPUT);
                }
                else
                {
                    if ((nameStr.Length > 56) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串12 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[54];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString12, writedata1, 20);
                }
                SendDataToSerialPort(Packdate);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置 轮询字串12 错误：");
                    return;
                }

            }
            catch (Exception i)
            {
                Printf("\r\n 轮询字串12 异常：" + i.Message.ToString());
            }
        }
        #endregion

        #region 轮询字串13
        /// <summary>
        /// Reads textBox35 for PollString13 and sends it with the same rules as the other nineteen
        /// string writes.
        /// </summary>
        private void SetPollString13Function()
        {
            try
            {
                if (NotOpenPort())
                    return;
                ChangePollStrCmdFunction();
                int cmd = 0x10;
                byte UARTCmd = (byte)cmd;
                string nameStr = textBox35.Text.Replace(" ", "");//删除空格

                byte[] Packdate;
                if (versionN >= 3020)
                {
                    if ((nameStr.Length > KEY) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串13 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[KEY];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString13, writedata1, DIGITAL_INPUT);
                }
                else
                {
                    // The message printed on rejection gives no reason, so the user has to know
                    // both rules, an even length and the cap.
                    if ((nameStr.Length > 56) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串13 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[54];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString13, writedata1, 20);
                }
                SendDataToSerialPort(Packdate);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置 轮询字串13 错误：");
                    return;
                }

            }
            catch (Exception i)
            {
                Printf("\r\n 轮询字串13 异常：" + i.Message.ToString());
            }
        }
        #endregion

        #region 轮询字串14
        /// <summary>
        /// Sends textBox45's text to PollString14. Invalid length returns early, and
        /// ChangePollStrCmdFunction has already run by then.
        /// </summary>
        private void SetPollString14Function()
        {
            try
            {
                if (NotOpenPort())
                    return;
                ChangePollStrCmdFunction();
                int cmd = 0x10;
                byte UARTCmd = (byte)cmd;
                string nameStr = textBox45.Text.Replace(" ", "");//删除空格

                byte[] Packdate;
                if (versionN >= 3020)
                {
                    if ((nameStr.Length > KEY) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串14 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[KEY];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    // The count DIGITAL_INPUT does not depend on the text length; the encoded
                    // bytes go to the builder as they are.
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString14, writedata1, DIGITAL_INPUT);
                }
                else
                {
                    if ((nameStr.Length > 56) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串14 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[54];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString14, writedata1, 20);
                }
                SendDataToSerialPort(Packdate);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置 轮询字串14 错误：");
                    return;
                }

            }
            catch (Exception i)
            {
                Printf("\r\n 轮询字串14 异常：" + i.Message.ToString());
            }
        }
        #endregion

        #region 轮询字串15
        /// <summary>
        /// Writes textBox46, without spaces, to PollString15, choosing the cap and count from
        /// versionN.
        /// </summary>
        private void SetPollString15Function()
        {
            try
            {
                if (NotOpenPort())
                    return;
                ChangePollStrCmdFunction();
                int cmd = 0x10;
                byte UARTCmd = (byte)cmd;
                string nameStr = textBox46.Text.Replace(" ", "");//删除空格

                byte[] Packdate;
                if (versionN >= 3020)
                {
                    if ((nameStr.Length > KEY) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串15 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[KEY];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString15, writedata1, DIGITAL_INPUT);
                }
                else
                {
                    if ((nameStr.Length > 56) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串15 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[54];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString15, writedata1, 20);
                }
                SendDataToSerialPort(Packdate);

                // Without a matching reply in time, the method prints an error for string 15 and
                // returns.
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置 轮询字串15 错误：");
                    return;
                }

            }
            catch (Exception i)
            {
                Printf("\r\n 轮询字串15 异常：" + i.Message.ToString());
            }
        }
        #endregion

        #region 轮询字串16
        /// <summary>
        /// Sends textBox47's text to PollString16. Its checks and framing are the same as for the
        /// other poll strings.
        /// </summary>
        private void SetPollString16Function()
        {
            try
            {
                if (NotOpenPort())
                    return;
                ChangePollStrCmdFunction();
                int cmd = 0x10;
                byte UARTCmd = (byte)cmd;
                string nameStr = textBox47.Text.Replace(" ", "");//删除空格

                byte[] Packdate;
                if (versionN >= 3020)
                {
                    if ((nameStr.Length > KEY) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串16 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[KEY];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString16, writedata1, DIGITAL_INPUT);
                }
                else
                {
                    // On older firmware a length of 56 is accepted and a length of 57 is rejected
                    // twice over, for being too long and for being odd.
                    if ((nameStr.Length > 56) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串16 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[54];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString16, writedata1, 20);
                }
                SendDataToSerialPort(Packdate);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置 轮询字串16 错误：");
                    return;
                }

            }
            catch (Exception i)
            {
                Printf("\r\n 轮询字串16 异常：" + i.Message.ToString());
            }
        }
        #endregion

        #region 轮询字串17
        /// <summary>
        /// Writes textBox48 to PollString17 after removing spaces, with the usual even-length and
        /// cap checks.
        /// </summary>
        private void SetPollString17Function()
        {
            try
            {
                if (NotOpenPort())
                    return;
                ChangePollStrCmdFunction();
                int cmd = 0x10;
                byte UARTCmd = (byte)cmd;
                string nameStr = textBox48.Text.Replace(" ", "");//删除空格

                byte[] Packdate;
                if (versionN >= 3020)
                {
                    if ((nameStr.Length > KEY) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串17 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[KEY];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    // The register PollString17 and the control textBox48 are the only values that
                    // change from the neighbouring methods.
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString17, writedata1, DIGITAL_INPUT);
                }
                else
                {
                    if ((nameStr.Length > 56) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串17 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[54];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString17, writedata1, 20);
                }
                SendDataToSerialPort(Packdate);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置 轮询字串17 错误：");
                    return;
                }

            }
            catch (Exception i)
            {
                Printf("\r\n 轮询字串17 异常：" + i.Message.ToString());
            }
        }
        #endregion

        #region 轮询字串18
        /// <summary>
        /// Sends textBox49's text to PollString18. Input is checked locally, and the write is
        /// confirmed by a 0x10 reply.
        /// </summary>
        private void SetPollString18Function()
        {
            try
            {
                if (NotOpenPort())
                    return;
                ChangePollStrCmdFunction();
                int cmd = 0x10;
                byte UARTCmd = (byte)cmd;
                string nameStr = textBox49.Text.Replace(" ", "");//删除空格

                byte[] Packdate;
                if (versionN >= 3020)
                {
                    if ((nameStr.Length > KEY) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串18 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[KEY];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    // For versionN of 3020 or above, the encoded bytes go out with DIGITAL_INPUT
                    // as the count.
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString18, writedata1, DIGITAL_INPUT);
                }
                else
                {
                    if ((nameStr.Length > 56) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串18 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[54];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString18, writedata1, 20);
                }
                SendDataToSerialPort(Packdate);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置 轮询字串18 错误：");
                    return;
                }

            }
            catch (Exception i)
            {
                Printf("\r\n 轮询字串18 异常：" + i.Message.ToString());
            }
        }
        #endregion

        #region 轮询字串19
        /// <summary>
        /// Writes textBox50, without spaces, to PollString19, choosing the limits and count by
        /// firmware number.
        /// </summary>
        private void SetPollString19Function()
        {
            try
            {
                if (NotOpenPort())
                    return;
                ChangePollStrCmdFunction();
                int cmd = 0x10;
                byte UARTCmd = (byte)cmd;
                string nameStr = textBox50.Text.Replace(" ", "");//删除空格

                byte[] Packdate;
                if (versionN >= 3020)
                {
                    if ((nameStr.Length > KEY) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串19 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[KEY];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString19, writedata1, DIGITAL_INPUT);
                }
                else
                {
                    if ((nameStr.Length > 56) || (nameStr.Length % 2 != 0))
                    {
                        // This message and return stop an invalid string 19 before
                        // ChangePollStrCmdFunction's effect is followed by any send.
                        Printf("\r\n 设置 轮询字串19 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[54];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString19, writedata1, 20);
                }
                SendDataToSerialPort(Packdate);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置 轮询字串19 错误：");
                    return;
                }

            }
            catch (Exception i)
            {
                Printf("\r\n 轮询字串19 异常：" + i.Message.ToString());
            }
        }
        #endregion

        #region 轮询字串20
        /// <summary>
        /// Sends textBox51's text to PollString20, the last poll-string write. It has the same
        /// space removal, version switch, local validation and reply check.
        /// </summary>
        private void SetPollString20Function()
        {
            try
            {
                if (NotOpenPort())
                    return;
                ChangePollStrCmdFunction();
                int cmd = 0x10;
                byte UARTCmd = (byte)cmd;
                string nameStr = textBox51.Text.Replace(" ", "");//删除空格

                byte[] Packdate;
                if (versionN >= 3020)
                {
                    if ((nameStr.Length > KEY) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串20 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[KEY];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString20, writedata1, DIGITAL_INPUT);
                }
                else
                {
                    if ((nameStr.Length > 56) || (nameStr.Length % 2 != 0))
                    {
                        Printf("\r\n 设置 轮询字串20 输入内容错误");
                        return;
                    }
                    byte[] writedata1 = new byte[54];
                    writedata1 = System.Text.Encoding.Default.GetBytes(nameStr);
                    // Below firmware 3020, string 20 is written with count 20 like every other
                    // string. Only the PollString20 address differs.
                    Packdate = CommandArrangeFunctionLastAddZero(dev_addr, cmd, PollString20, writedata1, 20);
                }
                SendDataToSerialPort(Packdate);

                // As for every write in this file, a false result only prints a line, and the
                // caller gets no indication of failure.
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置 轮询字串20 错误：");
                    return;
                }

            }
            catch (Exception i)
            {
                Printf("\r\n 轮询字串20 异常：" + i.Message.ToString());
            }
        }
        #endregion
    }
}
