/*
 * Reads a serial device's run log from a WinForms form and shows each record as a local time plus
 * a restart-reason text in two arrays of labels; it also handles a few help labels and shutdown.
 * The log button hands the work to a new thread. For each of ten register blocks in turn, that
 * thread builds a read request with AskParmeterFucntion, sends it with SendDataToSerialPort, waits
 * with WaitRespondData and then reads the static response array. GetDateTime turns each record's
 * seconds count into a DateTime for display. The static isThreadAlive flag links the click handler
 * and the thread: it is set before the thread starts and cleared when the pass ends or when
 * starting fails. Closing or disposing the form ends the whole process through Environment.Exit.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

using System.Collections;    //包含ArrayList


namespace TALVEBEX
{
    public partial class Frm428 : TALVEBEX.NormalFromClass
    {

        /// <summary>
        /// Reads the device's run log in ten blocks of 25 registers and fills 100 time/reason label
        /// pairs. Block k fills labels (k-1)*10 to (k-1)*10+9, so timestampStr and reasonStr must
        /// hold at least 100 entries each.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)         // 查询运行日志
        {
            // The try covers the port check, the flag handling and the building and starting of
            // the thread. The block-by-block reading runs later, on the new thread, outside this
            // try.
            try
            {
                // When NotOpenPort returns true, the handler leaves before the busy flag is read
                // or set, so isThreadAlive keeps whatever value it had.
                if (NotOpenPort()) return;

                // Static flag, so it is shared by every instance of this form. While it is set, a
                // second click returns without starting another query thread.
                if (isThreadAlive)
                {
                    // The user gets no message here; the click is simply dropped while a pass is
                    // running.
                    return;
                }
                // The flag is set here on the clicking thread, before the worker is even created,
                // so a click that comes before the worker begins already finds it set. This
                // handler clears it in two places: at the end of the worker body and in the catch
                // below.
                isThreadAlive = true;
                // The ten blocks run one after another on this thread. A block that gets no reply
                // prints a failure line and leaves its ten label pairs with their previous text,
                // then the next block is still queried.
                MainThread = new Thread(new ThreadStart(() =>
                {


                    // 0x03 is the read-only command. The same value is passed to WaitRespondData,
                    // so the reply has to carry the same command byte.
                    byte cmdType = 0x03;      // 只读命令
                    //cmd_reg, reg_num, data
                    byte[] data = AskParmeterFucntion(dev_addr, cmdType, 21249, 25);
                    // The request must be sent before waiting. Each block's request is only sent
                    // after the previous block's wait has finished, so replies cannot interleave.
                    SendDataToSerialPort(data);

                    // 25 registers of 2 bytes each give 50 data bytes, the 50 passed here. That is
                    // 10 records of 5 bytes: 4 timestamp bytes followed by 1 reason byte.
                    if (!WaitRespondData(dev_addr, (byte)cmdType, 50, WatiTime))
                    {
                        // The number in the message is the block number, from 1 for the block at
                        // 21249 to 10 for the block at 21474, so the output shows which block
                        // failed. No exception is raised, and control falls through to the next
                        // block's request.
                        Printf("\r\n 运行日志1 失败");

                    }
                    else
                    {
                        // i runs from 1 to 10, one record per pass. i - 1 is the label index
                        // within this block.
                        for (int i = 1; i < 11; i++)
                        {
                            // Record i starts at byte i*5-2, so record 1 starts at byte 3 and
                            // record 10 at byte 48. Bytes 0 to 2 ahead of the data are skipped.
                            // With 50 data bytes, the last byte read is response[52].
                            int reg_offset = i * 5 - 2;

                            // The four bytes are big-endian, with the most significant byte first.
                            // For example, 00 00 01 2C gives 0x012C = 300. The largest value is
                            // 0xFFFFFFFF, which fits in the long.
                            long timestamp = response[reg_offset + 3] + response[reg_offset + 2] * 0x100
                                    + response[reg_offset + 1] * 0x100 * 0x100 + response[reg_offset + 0] * 0x100 * 0x100 * 0x100;

                            // The text follows the current culture's default DateTime format.
                            string time_display = Convert.ToString(GetDateTime(timestamp));

                            // The time label is written before the reason byte is looked at. A
                            // record with an unmapped reason therefore gets a fresh time next to
                            // its old reason text.
                            timestampStr[i - 1].Text = time_display;

                            // The fifth byte of the record is the restart reason. Only 0 to 12 are
                            // mapped; any other value leaves this reason label with its old text.
                            int reason = response[reg_offset + 4];

                            // The checks are independent ifs rather than else-ifs. At most one of
                            // them can match, because the values differ.
                            if (reason == 0)
                            {
                                // Reason 0 shows the text for "not restarted".
                                reasonStr[i - 1].Text = "未重启";
                            }

                            // Reasons 1 to 3 show a restart by command, a restart after a receive
                            // timeout and a restart after a network connection timeout, in that
                            // order.
                            if (reason == 1)
                            {
                                reasonStr[i - 1].Text = "指令重启";
                            }

                            if (reason == 2)
                            {
                                reasonStr[i - 1].Text = "接收超时重启";
                            }

                            if (reason == 3)
                            {
                                reasonStr[i - 1].Text = "网络连接超时重启";
                            }

                            // Reasons 4 and 5 both show a restart after a factory reset. Going by
                            // the texts, 4 was triggered by a command and 5 by a key press.
                            if (reason == 4)
                            {
                                reasonStr[i - 1].Text = "指令恢复出厂设置重启";
                            }

                            if (reason == 5)
                            {
                                reasonStr[i - 1].Text = "按键恢复出厂设置重启";
                            }

                            // Reason 6 shows a scheduled restart, and reason 7 a restart for a
                            // remote upgrade.
                            if (reason == 6)
                            {
                                reasonStr[i - 1].Text = "定时重启";
                            }

                            if (reason == 7)
                            {
                                reasonStr[i - 1].Text = "远程升级重启";
                            }

                            // Reason 8 shows that the wait for a remote upgrade took too long.
                            if (reason == 8)
                            {
                                reasonStr[i - 1].Text = "远程升级等待时间过长";
                            }

                            // Reason 9 shows that the device went offline.
                            if (reason == 9)
                            {
                                reasonStr[i - 1].Text = "掉线";
                            }


                            // Reasons 10 to 12 follow an upgrade: started, completed and failed.
                            // Each block holds its own copy of this table, so a new code needs a
                            // new if here and in each of the nine other blocks.
                            if (reason == 10)
                            {
                                reasonStr[i - 1].Text = "开始升级";
                            }

                            if (reason == 11)
                            {
                                reasonStr[i - 1].Text = "升级完成";
                            }

                            if (reason == 12)
                            {
                                reasonStr[i - 1].Text = "升级失败";
                            }
                        }
                    }

                    // The second block starts 25 registers after the first (21249 + 25). Each
                    // later block adds another 25, so the ten blocks cover 250 consecutive
                    // registers, up to 21498.
                    data = AskParmeterFucntion(dev_addr, cmdType, 21274, 25);
                    // Only the start register changes from one block to the next. The device
                    // address, the command byte and the count of 25 stay the same, and data is
                    // overwritten with the new request.
                    SendDataToSerialPort(data);

                    // If the second block fails, the first block's results stay. Labels 0 to 9
                    // keep the values just written, and labels 10 to 19 keep their earlier text.
                    if (!WaitRespondData(dev_addr, (byte)cmdType, 50, WatiTime))
                    {
                        Printf("\r\n 运行日志2 失败");

                    }
                    else
                    {
                        // The loop bounds and record offsets are the same in every block, because
                        // each reply is parsed from the start of the response array. Only the
                        // label base of 10 differs.
                        for (int i = 1; i < 11; i++)
                        {
                            // This uses the same record layout as the first block, with the first
                            // record at byte 3 and 5 bytes per record.
                            int reg_offset = i * 5 - 2;

                            // As an example, the bytes 5F 5E 10 00 give 0x5F*0x1000000 +
                            // 0x5E*0x10000 + 0x10*0x100 + 0x00 = 1,593,835,520 + 6,160,384 + 4,096
                            // = 1,600,000,000.
                            long timestamp = response[reg_offset + 3] + response[reg_offset + 2] * 0x100
                                    + response[reg_offset + 1] * 0x100 * 0x100 + response[reg_offset + 0] * 0x100 * 0x100 * 0x100;

                            // For 1,600,000,000 seconds, GetDateTime adds a little over 18,518
                            // days to its base value and then the fixed 8 hours.
                            string time_display = Convert.ToString(GetDateTime(timestamp));

                            // An offset of 10 places this block in labels 10 to 19.
                            timestampStr[i + 10 - 1].Text = time_display;

                            // The reason byte comes right after the four timestamp bytes. For
                            // record 1 of a reply, the timestamp is response[3] to response[6] and
                            // the reason is response[7].
                            int reason = response[reg_offset + 4];

                            if (reason == 0)
                            {
                                // Label indexes in this block are i + 9, so record 1 goes to
                                // reasonStr[10] and record 10 to reasonStr[19].
                                reasonStr[i + 10 - 1].Text = "未重启";
                            }

                            if (reason == 1)
                            {
                                reasonStr[i + 10 - 1].Text = "指令重启";
                            }

                            if (reason == 2)
                            {
                                reasonStr[i + 10 - 1].Text = "接收超时重启";
                            }

                            if (reason == 3)
                            {
                                reasonStr[i + 10 - 1].Text = "网络连接超时重启";
                            }

                            if (reason == 4)
                            {
                                reasonStr[i + 10 - 1].Text = "指令恢复出厂设置重启";
                            }

                            if (reason == 5)
                            {
                                reasonStr[i + 10 - 1].Text = "按键恢复出厂设置重启";
                            }

                            if (reason == 6)
                            {
                                reasonStr[i + 10 - 1].Text = "定时重启";
                            }

                            if (reason == 7)
                            {
                                reasonStr[i + 10 - 1].Text = "远程升级重启";
                            }

                            if (reason == 8)
                            {
                                reasonStr[i + 10 - 1].Text = "远程升级等待时间过长";
                            }

                            if (reason == 9)
                            {
                                reasonStr[i + 10 - 1].Text = "掉线";
                            }


                            if (reason == 10)
                            {
                                reasonStr[i + 10 - 1].Text = "开始升级";
                            }

                            if (reason == 11)
                            {
                                reasonStr[i + 10 - 1].Text = "升级完成";
                            }

                            if (reason == 12)
                            {
                                reasonStr[i + 10 - 1].Text = "升级失败";
                            }
                        }
                    }




                    // The third block starts at 21249 + 2*25.
                    data = AskParmeterFucntion(dev_addr, cmdType, 21299, 25);
                    // By the time this send happens, the previous reply has been fully parsed.
                    // That order matters because every block reads from the same static response
                    // array.
                    SendDataToSerialPort(data);

                    // This call uses the same command byte, expected length and wait value as
                    // every other block. Only the request sent before it is different.
                    if (!WaitRespondData(dev_addr, (byte)cmdType, 50, WatiTime))
                    {
                        // A failure here leaves labels 20 to 29 unchanged, but blocks 4 to 10 are
                        // still queried.
                        Printf("\r\n 运行日志3 失败");

                    }
                    else
                    {
                        for (int i = 1; i < 11; i++)
                        {
                            // For record 4 of any block, reg_offset is 4*5-2 = 18. The timestamp
                            // is then response[18] to response[21] and the reason is response[22].
                            int reg_offset = i * 5 - 2;

                            long timestamp = response[reg_offset + 3] + response[reg_offset + 2] * 0x100
                                    + response[reg_offset + 1] * 0x100 * 0x100 + response[reg_offset + 0] * 0x100 * 0x100 * 0x100;

                            string time_display = Convert.ToString(GetDateTime(timestamp));

                            // This block fills labels 20 to 29.
                            timestampStr[i + 20 - 1].Text = time_display;

                            int reason = response[reg_offset + 4];

                            if (reason == 0)
                            {
                                // Record i goes to index i + 19 here, so record 1 fills
                                // reasonStr[20] and record 10 fills reasonStr[29].
                                reasonStr[i + 20 - 1].Text = "未重启";
                            }

                            if (reason == 1)
                            {
                                reasonStr[i + 20 - 1].Text = "指令重启";
                            }

                            if (reason == 2)
                            {
                                reasonStr[i + 20 - 1].Text = "接收超时重启";
                            }

                            if (reason == 3)
                            {
                                reasonStr[i + 20 - 1].Text = "网络连接超时重启";
                            }

                            if (reason == 4)
                            {
                                reasonStr[i + 20 - 1].Text = "指令恢复出厂设置重启";
                            }

                            if (reason == 5)
                            {
                                reasonStr[i + 20 - 1].Text = "按键恢复出厂设置重启";
                            }

                            if (reason == 6)
                            {
                                reasonStr[i + 20 - 1].Text = "定时重启";
                            }

                            if (reason == 7)
                            {
                                reasonStr[i + 20 - 1].Text = "远程升级重启";
                            }

                            if (reason == 8)
                            {
                                reasonStr[i + 20 - 1].Text = "远程升级等待时间过长";
                            }

                            if (reason == 9)
                            {
                                reasonStr[i + 20 - 1].Text = "掉线";
                            }


                            if (reason == 10)
                            {
                                reasonStr[i + 20 - 1].Text = "开始升级";
                            }

                            if (reason == 11)
                            {
                                reasonStr[i + 20 - 1].Text = "升级完成";
                            }

                            if (reason == 12)
                            {
                                reasonStr[i + 20 - 1].Text = "升级失败";
                            }
                        }
                    }

                    // The fourth block starts at 21249 + 3*25.
                    data = AskParmeterFucntion(dev_addr, cmdType, 21324, 25);
                    // This block reads registers 21324 to 21348, directly after the third block's
                    // 21299 to 21323, with no gap and no overlap.
                    SendDataToSerialPort(data);

                    // The expected count of 50 is tied to the 25 registers requested above. If the
                    // register count changes, this number and the ten-record loop bounds must
                    // change with it.
                    if (!WaitRespondData(dev_addr, (byte)cmdType, 50, WatiTime))
                    {
                        Printf("\r\n 运行日志4 失败");

                    }
                    else
                    {

                        for (int i = 1; i < 11; i++)
                        {
                            int reg_offset = i * 5 - 2;

                            // An all-zero record gives timestamp 0. GetDateTime shows that as its
                            // base value plus 8 hours, not as an empty label.
                            long timestamp = response[reg_offset + 3] + response[reg_offset + 2] * 0x100
                                    + response[reg_offset + 1] * 0x100 * 0x100 + response[reg_offset + 0] * 0x100 * 0x100 * 0x100;

                            string time_display = Convert.ToString(GetDateTime(timestamp));

                            // This block fills labels 30 to 39.
                            timestampStr[i + 30 - 1].Text = time_display;

                            // Record 10 of this block reads its reason from response[52] and
                            // writes it to reasonStr[39].
                            int reason = response[reg_offset + 4];

                            if (reason == 0)
                            {
                                reasonStr[i + 30 - 1].Text = "未重启";
                            }

                            if (reason == 1)
                            {
                                reasonStr[i + 30 - 1].Text = "指令重启";
                            }

                            if (reason == 2)
                            {
                                reasonStr[i + 30 - 1].Text = "接收超时重启";
                            }

                            if (reason == 3)
                            {
                                reasonStr[i + 30 - 1].Text = "网络连接超时重启";
                            }

                            if (reason == 4)
                            {
                                reasonStr[i + 30 - 1].Text = "指令恢复出厂设置重启";
                            }

                            if (reason == 5)
                            {
                                reasonStr[i + 30 - 1].Text = "按键恢复出厂设置重启";
                            }

                            if (reason == 6)
                            {
                                reasonStr[i + 30 - 1].Text = "定时重启";
                            }

                            if (reason == 7)
                            {
                                reasonStr[i + 30 - 1].Text = "远程升级重启";
                            }

                            if (reason == 8)
                            {
                                reasonStr[i + 30 - 1].Text = "远程升级等待时间过长";
                            }

                            if (reason == 9)
                            {
                                reasonStr[i + 30 - 1].Text = "掉线";
                            }


                            if (reason == 10)
                            {
                                reasonStr[i + 30 - 1].Text = "开始升级";
                            }

                            if (reason == 11)
                            {
                                reasonStr[i + 30 - 1].Text = "升级完成";
                            }

                            if (reason == 12)
                            {
                                reasonStr[i + 30 - 1].Text = "升级失败";
                            }
                        }
                    }

                    // The fifth block starts at 21249 + 4*25.
                    data = AskParmeterFucntion(dev_addr, cmdType, 21349, 25);
                    // This block's 25 registers run from 21349 to 21373, the first half of the
                    // range past the midpoint of the 250 registers.
                    SendDataToSerialPort(data);

                    // As in every block, a true result is required before any response byte is
                    // read. On false, the loop below does not run at all.
                    if (!WaitRespondData(dev_addr, (byte)cmdType, 50, WatiTime))
                    {
                        Printf("\r\n 运行日志5 失败");

                    }
                    else
                    {

                        for (int i = 1; i < 11; i++)
                        {
                            // For record 2, reg_offset is 8: timestamp bytes response[8] to
                            // response[11], reason response[12], written to label 41.
                            int reg_offset = i * 5 - 2;

                            long timestamp = response[reg_offset + 3] + response[reg_offset + 2] * 0x100
                                    + response[reg_offset + 1] * 0x100 * 0x100 + response[reg_offset + 0] * 0x100 * 0x100 * 0x100;

                            string time_display = Convert.ToString(GetDateTime(timestamp));

                            // This block fills labels 40 to 49.
                            timestampStr[i + 40 - 1].Text = time_display;

                            int reason = response[reg_offset + 4];

                            if (reason == 0)
                            {
                                reasonStr[i + 40 - 1].Text = "未重启";
                            }

                            if (reason == 1)
                            {
                                reasonStr[i + 40 - 1].Text = "指令重启";
                            }

                            if (reason == 2)
                            {
                                reasonStr[i + 40 - 1].Text = "接收超时重启";
                            }

                            if (reason == 3)
                            {
                                reasonStr[i + 40 - 1].Text = "网络连接超时重启";
                            }

                            if (reason == 4)
                            {
                                reasonStr[i + 40 - 1].Text = "指令恢复出厂设置重启";
                            }

                            if (reason == 5)
                            {
                                reasonStr[i + 40 - 1].Text = "按键恢复出厂设置重启";
                            }

                            if (reason == 6)
                            {
                                reasonStr[i + 40 - 1].Text = "定时重启";
                            }

                            if (reason == 7)
                            {
                                reasonStr[i + 40 - 1].Text = "远程升级重启";
                            }

                            if (reason == 8)
                            {
                                reasonStr[i + 40 - 1].Text = "远程升级等待时间过长";
                            }

                            if (reason == 9)
                            {
                                reasonStr[i + 40 - 1].Text = "掉线";
                            }


                            if (reason == 10)
                            {
                                reasonStr[i + 40 - 1].Text = "开始升级";
                            }

                            if (reason == 11)
                            {
                                reasonStr[i + 40 - 1].Text = "升级完成";
                            }

                            if (reason == 12)
                            {
                                reasonStr[i + 40 - 1].Text = "升级失败";
                            }
                        }
                    }

                    // The sixth block starts at 21249 + 5*25.
                    data = AskParmeterFucntion(dev_addr, cmdType, 21374, 25);
                    // Block 6 covers registers 21374 to 21398.
                    SendDataToSerialPort(data);

                    // A failure here touches only labels 50 to 59. Results from blocks 1 to 5 on
                    // the form stay as they are.
                    if (!WaitRespondData(dev_addr, (byte)cmdType, 50, WatiTime))
                    {
                        Printf("\r\n 运行日志6 失败");

                    }
                    else
                    {

                        for (int i = 1; i < 11; i++)
                        {
                            // For record 7 here, reg_offset is 7*5-2 = 33. The timestamp is
                            // response[33] to response[36], the reason is response[37], and the
                            // record is written to label index 56.
                            int reg_offset = i * 5 - 2;

                            long timestamp = response[reg_offset + 3] + response[reg_offset + 2] * 0x100
                                    + response[reg_offset + 1] * 0x100 * 0x100 + response[reg_offset + 0] * 0x100 * 0x100 * 0x100;

                            string time_display = Convert.ToString(GetDateTime(timestamp));

                            // This block fills labels 50 to 59.
                            timestampStr[i + 50 - 1].Text = time_display;

                            int reason = response[reg_offset + 4];

                            if (reason == 0)
                            {
                                reasonStr[i + 50 - 1].Text = "未重启";
                            }

                            if (reason == 1)
                            {
                                reasonStr[i + 50 - 1].Text = "指令重启";
                            }

                            if (reason == 2)
                            {
                                reasonStr[i + 50 - 1].Text = "接收超时重启";
                            }

                            if (reason == 3)
                            {
                                reasonStr[i + 50 - 1].Text = "网络连接超时重启";
                            }

                            if (reason == 4)
                            {
                                reasonStr[i + 50 - 1].Text = "指令恢复出厂设置重启";
                            }

                            if (reason == 5)
                            {
                                reasonStr[i + 50 - 1].Text = "按键恢复出厂设置重启";
                            }

                            if (reason == 6)
                            {
                                reasonStr[i + 50 - 1].Text = "定时重启";
                            }

                            if (reason == 7)
                            {
                                reasonStr[i + 50 - 1].Text = "远程升级重启";
                            }

                            if (reason == 8)
                            {
                                reasonStr[i + 50 - 1].Text = "远程升级等待时间过长";
                            }

                            if (reason == 9)
                            {
                                reasonStr[i + 50 - 1].Text = "掉线";
                            }


                            if (reason == 10)
                            {
                                reasonStr[i + 50 - 1].Text = "开始升级";
                            }

                            if (reason == 11)
                            {
                                reasonStr[i + 50 - 1].Text = "升级完成";
                            }

                            if (reason == 12)
                            {
                                reasonStr[i + 50 - 1].Text = "升级失败";
                            }
                        }
                    }

                    // The seventh block starts at 21249 + 6*25.
                    data = AskParmeterFucntion(dev_addr, cmdType, 21399, 25);
                    // Block 7 covers registers 21399 to 21423.
                    SendDataToSerialPort(data);

                    // The steps for each block follow the same order: send, wait, and then parse
                    // only on success.
                    if (!WaitRespondData(dev_addr, (byte)cmdType, 50, WatiTime))
                    {
                        Printf("\r\n 运行日志7 失败");

                    }
                    else
                    {

                        for (int i = 1; i < 11; i++)
                        {
                            int reg_offset = i * 5 - 2;

                            long timestamp = response[reg_offset + 3] + response[reg_offset + 2] * 0x100
                                    + response[reg_offset + 1] * 0x100 * 0x100 + response[reg_offset + 0] * 0x100 * 0x100 * 0x100;

                            string time_display = Convert.ToString(GetDateTime(timestamp));

                            // This block fills labels 60 to 69.
                            timestampStr[i + 60 - 1].Text = time_display;

                            // For record 5 in this block, the reason byte is response[27] and the
                            // label index is 64.
                            int reason = response[reg_offset + 4];

                            if (reason == 0)
                            {
                                reasonStr[i + 60 - 1].Text = "未重启";
                            }

                            if (reason == 1)
                            {
                                reasonStr[i + 60 - 1].Text = "指令重启";
                            }

                            if (reason == 2)
                            {
                                reasonStr[i + 60 - 1].Text = "接收超时重启";
                            }

                            if (reason == 3)
                            {
                                reasonStr[i + 60 - 1].Text = "网络连接超时重启";
                            }

                            if (reason == 4)
                            {
                                reasonStr[i + 60 - 1].Text = "指令恢复出厂设置重启";
                            }

                            if (reason == 5)
                            {
                                reasonStr[i + 60 - 1].Text = "按键恢复出厂设置重启";
                            }

                            if (reason == 6)
                            {
                                reasonStr[i + 60 - 1].Text = "定时重启";
                            }

                            if (reason == 7)
                            {
                                reasonStr[i + 60 - 1].Text = "远程升级重启";
                            }

                            if (reason == 8)
                            {
                                reasonStr[i + 60 - 1].Text = "远程升级等待时间过长";
                            }

                            if (reason == 9)
                            {
                                reasonStr[i + 60 - 1].Text = "掉线";
                            }


                            if (reason == 10)
                            {
                                reasonStr[i + 60 - 1].Text = "开始升级";
                            }

                            if (reason == 11)
                            {
                                reasonStr[i + 60 - 1].Text = "升级完成";
                            }

                            if (reason == 12)
                            {
                                reasonStr[i + 60 - 1].Text = "升级失败";
                            }
                        }
                    }

                    // The eighth block starts at 21249 + 7*25.
                    data = AskParmeterFucntion(dev_addr, cmdType, 21424, 25);
                    // Block 8 covers registers 21424 to 21448.
                    SendDataToSerialPort(data);

                    // If this block fails, labels 70 to 79 keep what an earlier pass or the
                    // designer put there.
                    if (!WaitRespondData(dev_addr, (byte)cmdType, 50, WatiTime))
                    {
                        Printf("\r\n 运行日志8 失败");

                    }
                    else
                    {

                        for (int i = 1; i < 11; i++)
                        {
                            int reg_offset = i * 5 - 2;

                            long timestamp = response[reg_offset + 3] + response[reg_offset + 2] * 0x100
                                    + response[reg_offset + 1] * 0x100 * 0x100 + response[reg_offset + 0] * 0x100 * 0x100 * 0x100;

                            string time_display = Convert.ToString(GetDateTime(timestamp));

                            // This block fills labels 70 to 79.
                            timestampStr[i + 70 - 1].Text = time_display;

                            // For record 3 in this block, the reason byte is response[17] and the
                            // label index is 72.
                            int reason = response[reg_offset + 4];

                            if (reason == 0)
                            {
                                reasonStr[i + 70 - 1].Text = "未重启";
                            }

                            if (reason == 1)
                            {
                                reasonStr[i + 70 - 1].Text = "指令重启";
                            }

                            if (reason == 2)
                            {
                                reasonStr[i + 70 - 1].Text = "接收超时重启";
                            }

                            if (reason == 3)
                            {
                                reasonStr[i + 70 - 1].Text = "网络连接超时重启";
                            }

                            if (reason == 4)
                            {
                                reasonStr[i + 70 - 1].Text = "指令恢复出厂设置重启";
                            }

                            if (reason == 5)
                            {
                                reasonStr[i + 70 - 1].Text = "按键恢复出厂设置重启";
                            }

                            if (reason == 6)
                            {
                                reasonStr[i + 70 - 1].Text = "定时重启";
                            }

                            if (reason == 7)
                            {
                                reasonStr[i + 70 - 1].Text = "远程升级重启";
                            }

                            if (reason == 8)
                            {
                                reasonStr[i + 70 - 1].Text = "远程升级等待时间过长";
                            }

                            if (reason == 9)
                            {
                                reasonStr[i + 70 - 1].Text = "掉线";
                            }


                            if (reason == 10)
                            {
                                reasonStr[i + 70 - 1].Text = "开始升级";
                            }

                            if (reason == 11)
                            {
                                reasonStr[i + 70 - 1].Text = "升级完成";
                            }

                            if (reason == 12)
                            {
                                reasonStr[i + 70 - 1].Text = "升级失败";
                            }
                        }
                    }

                    // The ninth block starts at 21249 + 8*25.
                    data = AskParmeterFucntion(dev_addr, cmdType, 21449, 25);
                    // Block 9 covers registers 21449 to 21473, so the single block left after it
                    // starts at 21474.
                    SendDataToSerialPort(data);

                    // A failed wait here is followed by the last block's request, just as after
                    // any other failure.
                    if (!WaitRespondData(dev_addr, (byte)cmdType, 50, WatiTime))
                    {
                        Printf("\r\n 运行日志9 失败");

                    }
                    else
                    {

                        for (int i = 1; i < 11; i++)
                        {
                            int reg_offset = i * 5 - 2;

                            long timestamp = response[reg_offset + 3] + response[reg_offset + 2] * 0x100
                                    + response[reg_offset + 1] * 0x100 * 0x100 + response[reg_offset + 0] * 0x100 * 0x100 * 0x100;

                            string time_display = Convert.ToString(GetDateTime(timestamp));

                            // This block fills labels 80 to 89.
                            timestampStr[i + 80 - 1].Text = time_display;

                            // For record 9 in this block, reg_offset is 43, so the reason byte is
                            // response[47] and the label index is 88.
                            int reason = response[reg_offset + 4];

                            if (reason == 0)
                            {
                                reasonStr[i + 80 - 1].Text = "未重启";
                            }

                            if (reason == 1)
                            {
                                reasonStr[i + 80 - 1].Text = "指令重启";
                            }

                            if (reason == 2)
                            {
                                reasonStr[i + 80 - 1].Text = "接收超时重启";
                            }

                            if (reason == 3)
                            {
                                reasonStr[i + 80 - 1].Text = "网络连接超时重启";
                            }

                            if (reason == 4)
                            {
                                reasonStr[i + 80 - 1].Text = "指令恢复出厂设置重启";
                            }

                            if (reason == 5)
                            {
                                reasonStr[i + 80 - 1].Text = "按键恢复出厂设置重启";
                            }

                            if (reason == 6)
                            {
                                reasonStr[i + 80 - 1].Text = "定时重启";
                            }

                            if (reason == 7)
                            {
                                reasonStr[i + 80 - 1].Text = "远程升级重启";
                            }

                            if (reason == 8)
                            {
                                reasonStr[i + 80 - 1].Text = "远程升级等待时间过长";
                            }

                            if (reason == 9)
                            {
                                reasonStr[i + 80 - 1].Text = "掉线";
                            }


                            if (reason == 10)
                            {
                                reasonStr[i + 80 - 1].Text = "开始升级";
                            }

                            if (reason == 11)
                            {
                                reasonStr[i + 80 - 1].Text = "升级完成";
                            }

                            if (reason == 12)
                            {
                                reasonStr[i + 80 - 1].Text = "升级失败";
                            }
                        }
                    }

                    // The tenth and last block starts at 21249 + 9*25 = 21474. Its 25 registers
                    // end at 21498.
                    data = AskParmeterFucntion(dev_addr, cmdType, 21474, 25);
                    // After this send, no request is made until the flag is cleared and a new
                    // click is accepted.
                    SendDataToSerialPort(data);

                    // Even when this last wait fails, the pass ends normally and the flag is
                    // cleared below.
                    if (!WaitRespondData(dev_addr, (byte)cmdType, 50, WatiTime))
                    {
                        Printf("\r\n 运行日志10 失败");

                    }
                    else
                    {

                        for (int i = 1; i < 11; i++)
                        {
                            int reg_offset = i * 5 - 2;

                            long timestamp = response[reg_offset + 3] + response[reg_offset + 2] * 0x100
                                    + response[reg_offset + 1] * 0x100 * 0x100 + response[reg_offset + 0] * 0x100 * 0x100 * 0x100;

                            string time_display = Convert.ToString(GetDateTime(timestamp));

                            // This block fills labels 90 to 99, the last of the 100 label pairs.
                            timestampStr[i + 90 - 1].Text = time_display;

                            // For record 6 in this block, reg_offset is 28, so the reason byte is
                            // response[32] and the label index is 95.
                            int reason = response[reg_offset + 4];

                            if (reason == 0)
                            {
                                reasonStr[i + 90 - 1].Text = "未重启";
                            }

                            if (reason == 1)
                            {
                                reasonStr[i + 90 - 1].Text = "指令重启";
                            }

                            if (reason == 2)
                            {
                                reasonStr[i + 90 - 1].Text = "接收超时重启";
                            }

                            if (reason == 3)
                            {
                                reasonStr[i + 90 - 1].Text = "网络连接超时重启";
                            }

                            if (reason == 4)
                            {
                                reasonStr[i + 90 - 1].Text = "指令恢复出厂设置重启";
                            }

                            if (reason == 5)
                            {
                                reasonStr[i + 90 - 1].Text = "按键恢复出厂设置重启";
                            }

                            if (reason == 6)
                            {
                                reasonStr[i + 90 - 1].Text = "定时重启";
                            }

                            if (reason == 7)
                            {
                                reasonStr[i + 90 - 1].Text = "远程升级重启";
                            }

                            if (reason == 8)
                            {
                                reasonStr[i + 90 - 1].Text = "远程升级等待时间过长";
                            }

                            if (reason == 9)
                            {
                                reasonStr[i + 90 - 1].Text = "掉线";
                            }


                            if (reason == 10)
                            {
                                reasonStr[i + 90 - 1].Text = "开始升级";
                            }

                            if (reason == 11)
                            {
                                reasonStr[i + 90 - 1].Text = "升级完成";
                            }

                            if (reason == 12)
                            {
                                reasonStr[i + 90 - 1].Text = "升级失败";
                            }
                        }
                    }
                    // The flag is cleared only after all ten blocks have been tried. A click
                    // during the pass is dropped by the check above, and the next accepted click
                    // reads every block again and rewrites the labels.
                    isThreadAlive = false;

                }));
                // Start returns at once, so the catch below only sees exceptions thrown while the
                // thread is being created or started. Exceptions raised inside the thread body do
                // not reach it.
                MainThread.Start();

                }
                catch (Exception ee)
                {
                    // The output line holds the log prefix followed by the exception message, and
                    // starts on a new line.
                    Printf("\r\n 运行日志 异常" + ee.Message.ToString());
                    // Clearing the flag here lets a later click try again when creating or
                    // starting the thread threw after the flag had been set.
                    isThreadAlive = false;
                }



        }

        /// <summary>
        /// This value is passed as the last argument of every WaitRespondData call in the log
        /// query.
        /// </summary>




        /// <summary>
        /// Static buffer shared by all instances. The log parser reads up to index 52 of it after
        /// each successful wait.
        /// </summary>
        static byte[] response = new byte[1024];


        /// <summary>
        /// Converts a count of seconds into a DateTime. It starts from 1970-01-01 converted to
        /// local time and then adds 8 hours.
        /// </summary>
        public static DateTime GetDateTime(long timestamp)
        {
            // ConvertTime treats a DateTime whose Kind is Unspecified as local. Converting it to
            // TimeZoneInfo.Local therefore keeps the constructed midnight value as the base.
            System.DateTime time = System.TimeZoneInfo.ConvertTime(new DateTime(1970, 1, 1), TimeZoneInfo.Local);// 当地时区

            // Appending seven zeros multiplies by 10,000,000, which turns seconds into
            // 100-nanosecond ticks. For example, 300 becomes 3,000,000,000 ticks, which is 5
            // minutes. The largest 4-byte input, 4,294,967,295, gives about 4.29e16 ticks, which
            // fits in a long.
            long lTime = long.Parse(timestamp.ToString() + "0000000");

            // The TimeSpan holds the whole offset from the base. For 86,400 seconds it is exactly
            // one day.
            TimeSpan toNow = new TimeSpan(lTime); //加上时间差
            // The extra 8 hours is added after the local-time conversion. Both offsets therefore
            // apply to the result.
            DateTime targetDt = time.Add(toNow).AddHours(8);  //北京时间
            // For timestamp 86,400 the result is the base value plus one day and 8 hours. Callers
            // format it with Convert.ToString, so any change here shows up directly in the labels.
            return targetDt;
        }

        /// <summary>
        /// Prints the usual connect-and-configure procedure to the output area, one numbered step
        /// per line.
        /// </summary>
        private void label479_Click(object sender, EventArgs e)
        {



            // Each line ends in \r\n so that every step starts on its own line in the output.
            this.Printf("\r\n一般操作流程：\r\n\r\n");


            // Steps 1 to 5 cover the serial side: connect the cable, open the port list, pick the
            // COM port, choose the baud rate and open the port.
            this.Printf("1) 设备通过串口线连电脑\r\n");
            this.Printf("2) 点击“打开串口”右边的箭头\r\n");
            this.Printf("3) 选择正确的COM口\r\n");
            this.Printf("4) 选择波特率（默认9600）\r\n");
            this.Printf("5) 点击“打开串口”\r\n");
            // Steps 6 to 10 check the link. After power-on the device should report AT Ready, and
            // garbled text means the chosen baud rate does not match the device.
            this.Printf("6) 给设备上电\r\n");
            this.Printf("7) 查看是否有AT Ready上报\r\n");
            this.Printf("8) 如果上报是乱码，请重新选择波特率\r\n");
            this.Printf("9) 重新上电，查看是否有AT Ready上报\r\n");
            this.Printf("10) 如果上报有AT Ready，说明设备和PC串口通讯成功\r\n");
            // Steps 11 and 12 put the device into configuration mode and have the user fill in the
            // parameters on the left.
            this.Printf("11) 点击“进入配置状态”\r\n");
            this.Printf("12) 在左边填入需要配置的参数\r\n");
            // When only one server is used, the primary and backup server fields must hold the
            // same values.
            this.Printf("13) 如果只有一个服务器，主服务器和备用服务器参数必须填一样\r\n");
            // Steps 14 and 15 save every parameter at once and then wait for the module to
            // restart.
            this.Printf("14) 点击“设置并保存所有参数”\r\n");
            this.Printf("15) 等待模块重启完成\r\n");
            // After the serial parameters change, the port must be reopened with the new baud rate
            // before the device can be read back.
            this.Printf("16) 如果修改过串口参数，请重新选择波特率等参数\r\n");
            // The last step reads the parameters back, so the user can compare them with the
            // values that were set.
            this.Printf("17) 点击“获取当前参数” 查看左边显示参数是否是配置的参数\r\n");
        }

        /// <summary>
        /// Clicking this label takes no input and changes no form state; it only passes a web
        /// address to the operating system.
        /// </summary>
        private void label478_Click(object sender, EventArgs e)
        {
            // Opens the address with the system's default handler for the link.
            Process.Start("https://shop.example"); //打开阿里无线模块店铺

        }

        /// <summary>
        /// Shows the support contact text in an information box with a single OK button.
        /// </summary>
        private void label477_Click(object sender, EventArgs e)
        {
            // MessageBox.Show is modal, so this handler does not return until OK is pressed. The
            // text asks the user to add a messaging account and follow a public account for
            // one-to-one technical support.
            MessageBox.Show("请添加微信号：support_demo01 \r\n关注微信公众号：物联网 \r\n提供一对一技术支持！", "提示信息",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Closing this form ends the whole process, including any log query thread that is still
        /// running.
        /// </summary>
        private void Frm428_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Exit code 0 is used whether or not a query is in progress.
            Environment.Exit(0);
        }



        /// <summary>
        /// Disposes the designer components and the base form, then ends the process.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is the designer's container, and it stays null when the form has no
            // non-visual components. It is disposed only when disposing is true, meaning an
            // explicit Dispose call rather than finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose releases the form's own window handle and its child controls.
            base.Dispose(disposing);
            // This is reached after base.Dispose, so the form's resources are released before the
            // process exits.
            Environment.Exit(0);
        }
    }
}
