/*
 * Reads a device's compile information, poll interval and a series of poll strings through serial
 * request-and-reply exchanges, and shows each value in a form text box. ReadPollAll drives the
 * pass: it calls each reader in turn, adds a line to errorStr for every reader that returns false,
 * prints that log once at the end and clears isThreadAlive. Each reader builds a function 0x03
 * request, sends it with SendDataToSerialPort, waits with WaitRespondData, and decodes from the
 * shared response buffer starting at index 3. For the strings, versionN picks both the register
 * count of the request and the reply length that is awaited.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace TALVEBEX
{
    public partial class LTE44X : NormalFromClass
    {
        #region 通信状态
        /// <summary>
        /// Static, so one value is shared by every LTE44X instance. WatiTime is the timeout passed
        /// to every WaitRespondData call in this file.
        /// </summary>
        /// <summary>
        /// Cleared in the finally of ReadPollAll, so it drops to false even when that method
        /// throws.
        /// </summary>
        /// <summary>
        /// Every read below takes its payload from this one shared buffer. Each method copies out
        /// what it needs right after its own WaitRespondData succeeds and before the next request
        /// is sent, so the reads must stay sequential.
        /// </summary>
        #endregion

        #region 获取数据
        /// <summary>
        /// Reads the compile information, the poll time and the poll strings one request at a time,
        /// in a fixed order. A failed item only adds a line to errorStr, and the remaining items
        /// are still read, so one bad read does not hide the others. The text box numbers do not
        /// follow the string numbers: strings 1 to 18 go to textBox62, 61, 60, 58, 56, 53, 1, 17,
        /// 23, 31, 32, 34, 35, 45, 46, 47, 48, 49, and the poll time goes to textBox63.
        /// </summary>
        void ReadPollAll()
        {
            // ReadPollTimeFucntion and ReadPollString1 to 18 catch their own exceptions and return
            // false, so none of them cuts the pass short. An exception from any other call in this
            // block skips every read after it, and the finally still runs before that exception
            // reaches the caller.
            try
            {
                // Reset first, so the log printed in the finally covers only this pass.
                errorStr = "";

                // On failure the field is blanked, so a value from an earlier pass is not left on
                // screen.
                if (!GetMicoComplationInformation())
                {

                    // The blank goes through LoadTextBoxText rather than a direct Text assignment,
                    // the same route ReadPollString6 takes for textBox53. The poll-time box and
                    // the string boxes get no such reset when their reads fail.
                    LoadTextBoxText(MicoComplation, "");
                    // Each entry opens with \r\n, so every failed item starts its own line in the
                    // printed log. When nothing fails, errorStr is still the empty string set
                    // above when the finally prints it.
                    errorStr += "\r\n 读取单片机编译信息 错误";

                }

                // Sits between the compile-information read and the first poll read, so whatever
                // it sets is already in place when PollTimeNumber and the PollString addresses are
                // used below.
                ChangePollStrCmdFunction();

                #region 读取轮询时间

                // Each read sends its request and waits for the reply before the next one starts.
                if (!ReadPollTimeFucntion())
                {
                    // textBox63 is not blanked here, unlike MicoComplation above. After a failed
                    // poll-time read it still shows the value from the last successful pass, or
                    // whatever it held before.
                    errorStr += "\r\n 轮询时间错误";
                }

                #endregion



                #region 读取字符串1

                // A false from ReadPollString1 covers two cases: the wait for the layout picked by
                // versionN failed, or an exception was caught inside the reader. In the second
                // case ReadPollString1 has already printed the exception message, so that failure
                // shows up twice: once right away, and once in the summary printed at the end.
                if (!ReadPollString1())
                {
                    // The summary line names the item but not the cause. When the cause was an
                    // exception, it is in the message the reader printed earlier.
                    errorStr += "\r\n  字符串1读取错误";
                }

                #endregion

                #region 读取字符串2
                // A failed read leaves textBox61 as it was. After a partly failed pass the form
                // can therefore mix values from this pass with values from earlier ones, and only
                // the errorStr log tells which are fresh.
                if (!ReadPollString2())
                {
                    errorStr += "\r\n 字符串2读取错误";

                }

                #endregion

                #region 读取字符串3
                if (!ReadPollString3())
                {
                    errorStr += "\r\n 字符串3读取错误";

                }

                #endregion

                #region 读取字符串4
                // Each reader sends once and waits once, so a device that never answers costs one
                // WatiTime wait per item. The poll time and strings 1 to 18 alone account for
                // nineteen such waits in one pass.
                if (!ReadPollString4())
                {
                    errorStr += "\r\n 字符串4读取错误";

                }

                #endregion



                #region 读取字符串5
                if (!ReadPollString5())
                {
                    errorStr += "\r\n 字符串5读取错误";

                }

                #endregion

                #region 读取字符串6
                // ReadPollString6 is the only string reader here that writes its box through
                // LoadTextBoxText. A false from it is still reported exactly like the others.
                if (!ReadPollString6())
                {
                    errorStr += "\r\n 字符串6读取错误";

                }

                #endregion

                #region 读取字符串7
                if (!ReadPollString7())
                {
                    errorStr += "\r\n  字符串7读取错误";

                }

                #endregion

                #region 读取字符串8

                if (!ReadPollString8())
                {
                    errorStr += "\r\n 字符串8读取错误";

                }

                #endregion

                #region 读取字符串9
                // No reader retries, so one lost reply is enough to add its line here. The next
                // request then goes out without any extra pause in this method.
                if (!ReadPollString9())
                {
                    errorStr += "\r\n 字符串9读取错误";

                }


                #endregion

                #region 读取字符串10

                if (!ReadPollString10())
                {
                    errorStr += "\r\n 字符串10读取错误";

                }

                #endregion

                #region 读取字符串11
                if (!ReadPollString11())
                {
                    errorStr += "\r\n 字符串11读取错误";

                }

                #endregion

                #region 读取字符串12
                if (!ReadPollString12())
                {
                    errorStr += "\r\n 字符串12读取错误";

                }

                #endregion

                #region 读取字符串13
                if (!ReadPollString13())
                {
                    errorStr += "\r\n 字符串13读取错误";

                }

                #endregion

                #region 读取字符串14
                if (!ReadPollString14())
                {
                    errorStr += "\r\n 字符串14读取错误";

                }

                #endregion

                #region 读取字符串15

                // The order of these calls fixes only the order of the requests and of the log
                // lines. No string reader takes its input from another string reader's result.
                if (!ReadPollString15())
                {
                    errorStr += "\r\n 字符串15读取错误";

                }

                #endregion

                #region 读取字符串16

                if (!ReadPollString16())
                {
                    errorStr += "\r\n 字符串16读取错误";

                }

                #endregion

                #region 读取字符串17

                if (!ReadPollString17())
                {
                    errorStr += "\r\n 字符串17读取错误";

                }

                #endregion

                #region 读取字符串18

                if (!ReadPollString18())
                {
                    errorStr += "\r\n 字符串18读取错误";

                }

                #endregion

                #region 读取字符串19
                // Strings 19 and 20 are tested the same way, so a false from either one only adds
                // its own line to errorStr.
                if (!ReadPollString19())
                {
                    errorStr += "\r\n 字符串19读取错误";

                }

                #endregion

                #region 读取字符串20

                if (!ReadPollString20())
                {
                    // This is the last line that can be added to errorStr before the finally
                    // prints it and clears isThreadAlive.
                    errorStr += "\r\n 字符串20读取错误";

                }

                #endregion


            }

            finally
            {
                // The finally prints the collected errors even if a call here throws. There is no
                // catch, so such an exception still reaches the caller after the log and the flag
                // reset.
                Printf(errorStr);
                // Cleared last, so the flag stays true for the whole pass, including the log
                // print.
                isThreadAlive = false;

            }

        }
        #endregion
        #region 获取字符串
        #region 获取轮训时间

        /// <summary>
        /// 获取轮询时间
        /// </summary>
        bool ReadPollTimeFucntion()
        {
            // Reads the poll interval with function 0x03 and shows it in textBox63. Returns false
            // on a failed wait or any exception, and the text box is left unchanged in both cases.
            try
            {
                byte[] startDataBuff = new byte[128];


                // One register is requested at PollTimeNumber, so the reply carries exactly 2 data
                // bytes, the length awaited below.
                byte MoveWindowCmd = 0x03;           // 移窗命令
                                                     // 读取地址
                byte[] readByte = AskParmeterFucntion(dev_addr, MoveWindowCmd, PollTimeNumber, 1);



                // The request from AskParmeterFucntion asks for one register at PollTimeNumber on
                // dev_addr with function 0x03, and it goes out once. There is no retry, so a
                // single lost reply makes the method return false.
                SendDataToSerialPort(readByte);

                // Only a true result lets the reply be decoded. On false the method returns false
                // without touching textBox63.
                if (WaitRespondData(dev_addr, 0x03, 2, WatiTime))
                {
                    // The value is big-endian, high byte first, with data starting at response[3].
                    // For data bytes 0x01 0x2C, v = 1 * 256 + 44 = 300. The range is 0 to 65535,
                    // and no scaling is applied before display.
                    int v = response[3] * 256 + response[4];
                    // Convert.ToString gives plain decimal text with no padding. Data bytes 0x00
                    // 0x00 show as "0", and 0xFF 0xFF show as "65535".
                    textBox63.Text = System.Convert.ToString(v);


                    // The box is written before this return, so true always means textBox63 holds
                    // the value decoded from this reply.
                    return true;
                }


                // Reached when WaitRespondData returns false for this request. ReadPollAll then
                // adds the poll-time line to errorStr.
                return false;

            }

            catch (Exception ex)
            {
                // Any exception from building, sending, waiting or decoding lands here. The
                // message is printed at once, so it appears ahead of the summary that ReadPollAll
                // prints in its finally.
                Printf("\r\n读取重连时间 异常" + ex.Message.ToString());
                // Returning false instead of rethrowing lets ReadPollAll go on to string 1.
                return false;
            }

        }






        #endregion
        #region 获取字符串1

        /// <summary>
        /// 获取字符串1
        /// </summary>
        bool ReadPollString1()
        {
            // Reads poll string 1 into textBox62. Below firmware 3020 the request is for 20
            // registers and the reply is 40 bytes. From 3020 on, the request uses DIGITAL_INPUT
            // registers and the reply length is KEY. Returns false when the matching wait fails or
            // anything throws, and the text box keeps its old text in both cases.
            try
            {
                // Function code 0x03 goes into the request here and is checked again by both
                // WaitRespondData calls. Changing it in one place means changing it in all three.
                byte MoveWindowCmd = 0x03;           // 移窗命令
                string SoftWareVersion = "";



                // Starts as null and is replaced in both branches below, so SendDataToSerialPort
                // always gets the array that SendTrainCyclostyle returned.
                byte[] readByte = null;
                // versionN must already hold the firmware version here. 3020 is the boundary
                // between the two register layouts, and the same test picks the reply length
                // below, so the two checks have to stay in step.
                if (versionN < 3020)
                {
                    // Older layout: 20 registers at 2 bytes each give the 40 data bytes awaited
                    // below.
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString1, 20, MoveWindowCmd);
                }
                else
                {
                    // This layout takes its register count from DIGITAL_INPUT and its awaited byte
                    // count from KEY, two separate fields. Nothing here ties them together,
                    // whereas the older branch pairs 20 registers with 40 bytes, two bytes per
                    // register.
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString1, DIGITAL_INPUT, MoveWindowCmd);
                }



                // The request is sent once, and at most one of the two waits below runs for it.
                SendDataToSerialPort(readByte);


                // versionN is tested before WaitRespondData, and && short-circuits, so only the
                // wait that matches the firmware layout runs. A failed old-layout wait is not
                // followed by a second wait with the new length, and a new-layout device never
                // waits for 40 bytes.
                if ((versionN < 3020) && (WaitRespondData(dev_addr, 0x03, 40, WatiTime)))
                {
                    // A fresh 40-byte buffer is made on every call, so no byte of an earlier
                    // string can remain in it.
                    byte[] tempBuff = new byte[40];
                    // Data starts at response[3]. If the reply holds fewer than 3 + 40 bytes,
                    // Array.Copy throws ArgumentException, and the catch below turns that into a
                    // false return.
                    Array.Copy(response, 3, tempBuff, 0, 40);


                    // 获取字符
                    int m = 0;
                    // The string ends at the first zero byte. A reply with no zero uses all 40
                    // bytes, and a leading zero gives an empty string, which still counts as
                    // success.
                    for (int j = 0; j < 40; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            // Convert.ToChar maps each byte to the char with the same code (0 to
                            // 255), so the text is taken as one byte per character. A multi-byte
                            // encoding would show as separate characters rather than being
                            // decoded.
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            // m counts the appended characters and ends equal to
                            // SoftWareVersion.Length. For data 0x41 0x42 0x00, m ends at 2 and the
                            // text is "AB".
                            m++;
                        }
                        else
                        {
                            // Bytes after the first zero are never looked at, even when they are
                            // nonzero. Data 0x41 0x00 0x43 gives "A", not "AC".
                            break;
                        }
                    }
                    // Assigned only after the scan ends, so the box never shows part of a string.
                    textBox62.Text = SoftWareVersion;

                    // Once this return is reached, ReadPollAll adds no errorStr line for string 1,
                    // whatever text was decoded.
                    return true;
                }
                else if ((versionN >= 3020) && WaitRespondData(dev_addr, 0x03, KEY, WatiTime))
                {
                    // A KEY of 0 gives an empty array, so the copy and the scan do nothing and an
                    // empty string is shown with a true return. A negative KEY makes this
                    // allocation throw, and the catch turns that into false.
                    byte[] tempBuff = new byte[KEY];
                    // Same layout as the older branch: data starts at response[3], and a reply
                    // shorter than 3 + KEY bytes throws here and ends in the catch.
                    Array.Copy(response, 3, tempBuff, 0, KEY);


                    // 获取字符
                    int m = 0;
                    // Bounded by KEY instead of 40, so in this layout up to KEY characters can
                    // reach the box.
                    for (int j = 0; j < KEY; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    // Both branches write the same box from the same local, and only the branch
                    // whose wait succeeded gets here. A failed wait therefore never changes
                    // textBox62.
                    textBox62.Text = SoftWareVersion;

                    return true;
                }




                // Reached when the wait for the current layout fails; no text box is changed.
                return false;

            }

            catch (Exception ex)
            {
                // Any exception, including a short or null response, is logged and returned as
                // false, so ReadPollAll goes on with the next string.
                Printf("\r\n 自定义轮询字符串1 异常：" + ex.Message.ToString());
                return false;
            }

        }






        #endregion
        #region 获取字符串2

        /// <summary>
        /// 获取字符串2
        /// </summary>
        bool ReadPollString2()
        {
            // Same request, layout switch and zero-terminated decode as ReadPollString1, for
            // PollString2; the result goes to textBox61.
            try
            {

                byte MoveWindowCmd = 0x03;           // 移窗命令
                string SoftWareVersion = "";



                byte[] readByte = null;
                // versionN is read here and again in each wait condition. The request count and
                // the awaited length match only if all of those reads see the same value.
                if (versionN < 3020)
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString2, 20, MoveWindowCmd);
                }
                else
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString2, DIGITAL_INPUT, MoveWindowCmd);
                }





                SendDataToSerialPort(readByte);


                // If versionN is below 3020 and this 40-byte wait fails, the else-if's versionN >=
                // 3020 test is false before its wait is tried. Control then falls to return false
                // with no second wait.
                if ((versionN < 3020) && (WaitRespondData(dev_addr, 0x03, 40, WatiTime)))
                {
                    byte[] tempBuff = new byte[40];
                    // The reply must hold at least 43 bytes here: three before the data and forty
                    // of data. Anything shorter throws and ends in the catch.
                    Array.Copy(response, 3, tempBuff, 0, 40);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < 40; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    textBox61.Text = SoftWareVersion;

                    return true;
                }
                else if ((versionN >= 3020) && WaitRespondData(dev_addr, 0x03, KEY, WatiTime))
                {
                    byte[] tempBuff = new byte[KEY];
                    Array.Copy(response, 3, tempBuff, 0, KEY);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < KEY; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    textBox61.Text = SoftWareVersion;

                    return true;
                }




                // Either layout gets here only after its own wait failed, and textBox61 keeps its
                // old text.
                return false;

            }

            catch (Exception ex)
            {
                // SendTrainCyclostyle, SendDataToSerialPort and WaitRespondData all run inside the
                // try. An exception from any of them lands here too, not only one from the decode.
                Printf("\r\n 自定义轮询字符串2 异常：" + ex.Message.ToString());
                return false;
            }

        }






        #endregion
        #region 获取字符串3

        /// <summary>
        /// 获取字符串3
        /// </summary>
        bool ReadPollString3()
        {
            // Same steps as ReadPollString1, for PollString3; the result goes to textBox60.
            try
            {


                byte MoveWindowCmd = 0x03;           // 移窗命令
                string SoftWareVersion = "";



                byte[] readByte = null;
                if (versionN < 3020)
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString3, 20, MoveWindowCmd);
                }
                else
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString3, DIGITAL_INPUT, MoveWindowCmd);
                }




                SendDataToSerialPort(readByte);


                if ((versionN < 3020) && (WaitRespondData(dev_addr, 0x03, 40, WatiTime)))
                {
                    byte[] tempBuff = new byte[40];
                    Array.Copy(response, 3, tempBuff, 0, 40);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < 40; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            // Traced: with data 0x48 0x69 0x00, j = 0 appends 'H', j = 1 appends
                            // 'i', and j = 2 hits the zero and breaks, so textBox60 shows "Hi".
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    textBox60.Text = SoftWareVersion;

                    return true;
                }
                else if ((versionN >= 3020) && WaitRespondData(dev_addr, 0x03, KEY, WatiTime))
                {
                    byte[] tempBuff = new byte[KEY];
                    Array.Copy(response, 3, tempBuff, 0, KEY);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < KEY; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    textBox60.Text = SoftWareVersion;

                    return true;
                }



                // No partial result is written on this path, because textBox60 is set only inside
                // the two success branches.
                return false;

            }

            catch (Exception ex)
            {
                Printf("\r\n 自定义轮询字符串3 异常：" + ex.Message.ToString());
                return false;
            }

        }






        #endregion
        #region 获取字符串4

        /// <summary>
        /// 获取字符串4
        /// </summary>
        bool ReadPollString4()
        {
            // Same steps as ReadPollString1, for PollString4; the result goes to textBox58.
            try
            {

                byte MoveWindowCmd = 0x03;           // 移窗命令
                string SoftWareVersion = "";



                byte[] readByte = null;
                if (versionN < 3020)
                {
                    // The second argument is null in every string request in this file. Only the
                    // register address, the count and the function code vary between readers.
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString4, 20, MoveWindowCmd);
                }
                else
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString4, DIGITAL_INPUT, MoveWindowCmd);
                }




                SendDataToSerialPort(readByte);


                if ((versionN < 3020) && (WaitRespondData(dev_addr, 0x03, 40, WatiTime)))
                {
                    byte[] tempBuff = new byte[40];
                    Array.Copy(response, 3, tempBuff, 0, 40);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < 40; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    textBox58.Text = SoftWareVersion;

                    return true;
                }
                else if ((versionN >= 3020) && WaitRespondData(dev_addr, 0x03, KEY, WatiTime))
                {
                    byte[] tempBuff = new byte[KEY];
                    // The copy needs 3 + KEY bytes in response. If KEY were 40, that is the same
                    // 43 bytes as the older layout; if KEY were 64, it would be 67.
                    Array.Copy(response, 3, tempBuff, 0, KEY);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < KEY; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    textBox58.Text = SoftWareVersion;

                    return true;
                }



                return false;

            }

            catch (Exception ex)
            {
                Printf("\r\n 自定义轮询字符串4 异常：" + ex.Message.ToString());
                return false;
            }

        }






        #endregion
        #region 获取字符串5

        /// <summary>
        /// 获取字符串5
        /// </summary>
        bool ReadPollString5()
        {
            // Same steps as ReadPollString1, for PollString5; the result goes to textBox56.
            try
            {
                byte MoveWindowCmd = 0x03;           // 移窗命令
                string SoftWareVersion = "";



                byte[] readByte = null;
                if (versionN < 3020)
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString5, 20, MoveWindowCmd);
                }
                else
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString5, DIGITAL_INPUT, MoveWindowCmd);
                }



                // The send sits outside both branch tests, so every call sends exactly one request
                // whichever layout versionN selects.
                SendDataToSerialPort(readByte);


                if ((versionN < 3020) && (WaitRespondData(dev_addr, 0x03, 40, WatiTime)))
                {
                    byte[] tempBuff = new byte[40];
                    Array.Copy(response, 3, tempBuff, 0, 40);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < 40; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    // Set directly on textBox56, like most readers here; only ReadPollString6 goes
                    // through LoadTextBoxText.
                    textBox56.Text = SoftWareVersion;

                    return true;
                }
                else if ((versionN >= 3020) && WaitRespondData(dev_addr, 0x03, KEY, WatiTime))
                {
                    byte[] tempBuff = new byte[KEY];
                    Array.Copy(response, 3, tempBuff, 0, KEY);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < KEY; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    textBox56.Text = SoftWareVersion;

                    return true;
                }




                return false;

            }

            catch (Exception ex)
            {
                // The caught message is printed at once. The false return then makes ReadPollAll
                // add its string 5 line later in the same pass.
                Printf("\r\n 自定义轮询字符串5 异常：" + ex.Message.ToString());
                return false;
            }

        }






        #endregion
        #region 获取字符串6

        /// <summary>
        /// 获取字符串6
        /// </summary>
        bool ReadPollString6()
        {
            // Same steps as ReadPollString1, for PollString6. The result reaches textBox53 through
            // LoadTextBoxText instead of a direct Text assignment.
            try
            {
                byte MoveWindowCmd = 0x03;           // 移窗命令
                string SoftWareVersion = "";



                byte[] readByte = null;
                if (versionN < 3020)
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString6, 20, MoveWindowCmd);
                }
                else
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString6, DIGITAL_INPUT, MoveWindowCmd);
                }




                SendDataToSerialPort(readByte);


                if ((versionN < 3020) && (WaitRespondData(dev_addr, 0x03, 40, WatiTime)))
                {
                    byte[] tempBuff = new byte[40];
                    Array.Copy(response, 3, tempBuff, 0, 40);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < 40; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    // LoadTextBoxText receives the control and the decoded text, the same call
                    // ReadPollAll uses to blank MicoComplation, instead of an assignment to
                    // textBox53.Text.
                    LoadTextBoxText(textBox53, SoftWareVersion);

                    return true;
                }
                else if (((versionN >= 3020) && WaitRespondData(dev_addr, 0x03, KEY, WatiTime)))
                {
                    byte[] tempBuff = new byte[KEY];
                    Array.Copy(response, 3, tempBuff, 0, KEY);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < KEY; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    LoadTextBoxText(textBox53, SoftWareVersion);

                    return true;
                }



                return false;

            }

            catch (Exception ex)
            {
                Printf("\r\n 自定义轮询字符串6 异常：" + ex.Message.ToString());
                return false;
            }

        }






        #endregion
        #region 获取字符串7

        /// <summary>
        /// 获取字符串7
        /// </summary>
        bool ReadPollString7()
        {
            // Same steps as ReadPollString1, for PollString7; the result goes to textBox1.
            try
            {




                byte MoveWindowCmd = 0x03;           // 移窗命令
                string SoftWareVersion = "";



                byte[] readByte = null;
                if (versionN < 3020)
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString7, 20, MoveWindowCmd);
                }
                else
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString7, DIGITAL_INPUT, MoveWindowCmd);
                }




                // An exception while building or sending the request skips both waits and goes
                // straight to the catch, so textBox1 is left untouched.
                SendDataToSerialPort(readByte);


                if ((versionN < 3020) && (WaitRespondData(dev_addr, 0x03, 40, WatiTime)))
                {
                    byte[] tempBuff = new byte[40];
                    Array.Copy(response, 3, tempBuff, 0, 40);


                    // 获取字符
                    int m = 0;
                    // The loop bound equals the length of tempBuff, so j runs from 0 to at most 39
                    // and the index never leaves the buffer.
                    for (int j = 0; j < 40; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    textBox1.Text = SoftWareVersion;
                    return true;
                }
                else if ((versionN >= 3020) && WaitRespondData(dev_addr, 0x03, KEY, WatiTime))
                {
                    byte[] tempBuff = new byte[KEY];
                    Array.Copy(response, 3, tempBuff, 0, KEY);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < KEY; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    textBox1.Text = SoftWareVersion;
                    return true;
                }



                return false;

            }

            catch (Exception ex)
            {
                // The message is printed at once. The false return then makes ReadPollAll add its
                // own string 7 line to errorStr.
                Printf("\r\n 自定义轮询字符串1 异常：" + ex.Message.ToString());
                return false;
            }

        }






        #endregion
        #region 获取字符串8

        /// <summary>
        /// 获取字符串8
        /// </summary>
        bool ReadPollString8()
        {
            // Same steps as ReadPollString1, for PollString8; the result goes to textBox17.
            try
            {
                byte MoveWindowCmd = 0x03;           // 移窗命令
                string SoftWareVersion = "";



                byte[] readByte = null;
                // With versionN at 3019 this takes the 20-register branch, and from 3020 on it
                // takes the DIGITAL_INPUT branch. The waits below split on the same boundary.
                if (versionN < 3020)
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString8, 20, MoveWindowCmd);
                }
                else
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString8, DIGITAL_INPUT, MoveWindowCmd);
                }


                SendDataToSerialPort(readByte);


                if ((versionN < 3020) && (WaitRespondData(dev_addr, 0x03, 40, WatiTime)))
                {
                    byte[] tempBuff = new byte[40];
                    Array.Copy(response, 3, tempBuff, 0, 40);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < 40; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    // Forty nonzero bytes fill the box with forty characters. In that case the
                    // loop ends by its bound and the break is never taken.
                    textBox17.Text = SoftWareVersion;
                    return true;
                }
                else if ((versionN >= 3020) && WaitRespondData(dev_addr, 0x03, KEY, WatiTime))
                {
                    byte[] tempBuff = new byte[KEY];
                    Array.Copy(response, 3, tempBuff, 0, KEY);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < KEY; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    textBox17.Text = SoftWareVersion;
                    return true;
                }



                return false;

            }

            catch (Exception ex)
            {
                Printf("\r\n 自定义轮询字符串1 异常：" + ex.Message.ToString());
                return false;
            }

        }






        #endregion
        #region 获取字符串9

        /// <summary>
        /// 获取字符串9
        /// </summary>
        bool ReadPollString9()
        {
            // Same steps as ReadPollString1, for PollString9; the result goes to textBox23.
            try
            {

                byte MoveWindowCmd = 0x03;           // 移窗命令
                string SoftWareVersion = "";



                byte[] readByte = null;
                if (versionN < 3020)
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString9, 20, MoveWindowCmd);
                }
                else
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString9, DIGITAL_INPUT, MoveWindowCmd);
                }



                SendDataToSerialPort(readByte);


                if ((versionN < 3020) && (WaitRespondData(dev_addr, 0x03, 40, WatiTime)))
                {
                    byte[] tempBuff = new byte[40];
                    Array.Copy(response, 3, tempBuff, 0, 40);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < 40; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            // Convert.ToChar accepts every byte value, so the character loop
                            // itself cannot throw. Only the Array.Copy before it can end this
                            // branch in the catch.
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    textBox23.Text = SoftWareVersion;
                    return true;
                }
                else if ((versionN >= 3020) && WaitRespondData(dev_addr, 0x03, KEY, WatiTime))
                {
                    byte[] tempBuff = new byte[KEY];
                    Array.Copy(response, 3, tempBuff, 0, KEY);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < KEY; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    textBox23.Text = SoftWareVersion;
                    return true;
                }



                // Also reached when versionN is 3020 or more and the KEY wait fails. On that path
                // the 40-byte wait was never tried.
                return false;

            }

            catch (Exception ex)
            {
                Printf("\r\n 自定义轮询字符串1 异常：" + ex.Message.ToString());
                return false;
            }

        }






        #endregion
        #region 获取字符串10

        /// <summary>
        /// 获取字符串10
        /// </summary>
        bool ReadPollString10()
        {
            // Same steps as ReadPollString1, for PollString10; the result goes to textBox31.
            try
            {

                byte MoveWindowCmd = 0x03;           // 移窗命令
                string SoftWareVersion = "";



                byte[] readByte = null;
                if (versionN < 3020)
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString10, 20, MoveWindowCmd);
                }
                else
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString10, DIGITAL_INPUT, MoveWindowCmd);
                }



                SendDataToSerialPort(readByte);


                // With versionN at 3020 or more, versionN < 3020 is false and the 40-byte wait is
                // skipped entirely. Evaluation moves to the else-if, whose first test is then
                // true, so the KEY wait runs.
                if ((versionN < 3020) && (WaitRespondData(dev_addr, 0x03, 40, WatiTime)))
                {
                    byte[] tempBuff = new byte[40];
                    Array.Copy(response, 3, tempBuff, 0, 40);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < 40; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    textBox31.Text = SoftWareVersion;

                    return true;
                }
                else if ((versionN >= 3020) && WaitRespondData(dev_addr, 0x03, KEY, WatiTime))
                {
                    byte[] tempBuff = new byte[KEY];
                    Array.Copy(response, 3, tempBuff, 0, KEY);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < KEY; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    textBox31.Text = SoftWareVersion;

                    return true;
                }

                return false;

            }

            catch (Exception ex)
            {
                Printf("\r\n 自定义轮询字符串1 异常：" + ex.Message.ToString());
                return false;
            }

        }






        #endregion
        #region 获取字符串11

        /// <summary>
        /// 获取字符串11
        /// </summary>
        bool ReadPollString11()
        {
            // Same steps as ReadPollString1, for PollString11; the result goes to textBox32.
            try
            {

                byte MoveWindowCmd = 0x03;           // 移窗命令
                string SoftWareVersion = "";



                byte[] readByte = null;
                if (versionN < 3020)
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString11, 20, MoveWindowCmd);

                }
                else
                {
                    // The new-layout request differs from the old one only in the count,
                    // DIGITAL_INPUT in place of 20. The address PollString11, dev_addr and 0x03
                    // stay the same.
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString11, DIGITAL_INPUT, MoveWindowCmd);

                }


                SendDataToSerialPort(readByte);


                if ((versionN < 3020) && (WaitRespondData(dev_addr, 0x03, 40, WatiTime)))
                {
                    byte[] tempBuff = new byte[40];
                    Array.Copy(response, 3, tempBuff, 0, 40);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < 40; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    textBox32.Text = SoftWareVersion;

                    // True tells ReadPollAll to skip the error line for string 11, even when the
                    // decoded text is empty.
                    return true;
                }
                else if ((versionN >= 3020) && WaitRespondData(dev_addr, 0x03, KEY, WatiTime))
                {

                    byte[] tempBuff = new byte[KEY];
                    Array.Copy(response, 3, tempBuff, 0, KEY);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < KEY; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    textBox32.Text = SoftWareVersion;

                    return true;
                }

                return false;

            }

            catch (Exception ex)
            {
                Printf("\r\n 自定义轮询字符串1 异常：" + ex.Message.ToString());
                return false;
            }

        }






        #endregion
        #region 获取字符串12

        /// <summary>
        /// 获取字符串12
        /// </summary>
        bool ReadPollString12()
        {
            // Same steps as ReadPollString1, for PollString12; the result goes to textBox34.
            try
            {


                byte MoveWindowCmd = 0x03;           // 移窗命令
                string SoftWareVersion = "";



                byte[] readByte = null;
                if (versionN < 3020)
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString12, 20, MoveWindowCmd);
                }
                else
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString12, DIGITAL_INPUT, MoveWindowCmd);
                }





                SendDataToSerialPort(readByte);


                if ((versionN < 3020) && (WaitRespondData(dev_addr, 0x03, 40, WatiTime)))
                {
                    byte[] tempBuff = new byte[40];
                    Array.Copy(response, 3, tempBuff, 0, 40);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < 40; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    textBox34.Text = SoftWareVersion;

                    return true;
                }
                else if ((versionN >= 3020) && WaitRespondData(dev_addr, 0x03, KEY, WatiTime))
                {
                    byte[] tempBuff = new byte[KEY];
                    // Only the first KEY data bytes are copied, and any further bytes in response
                    // are ignored.
                    Array.Copy(response, 3, tempBuff, 0, KEY);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < KEY; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    textBox34.Text = SoftWareVersion;

                    return true;
                }


                return false;

            }

            catch (Exception ex)
            {
                Printf("\r\n 自定义轮询字符串1 异常：" + ex.Message.ToString());
                return false;
            }

        }






        #endregion
        #region 获取字符串13

        /// <summary>
        /// 获取字符串13
        /// </summary>
        bool ReadPollString13()
        {
            // Same steps as ReadPollString1, for PollString13; the result goes to textBox35.
            try
            {


                byte MoveWindowCmd = 0x03;           // 移窗命令
                string SoftWareVersion = "";



                byte[] readByte = null;
                if (versionN < 3020)
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString13, 20, MoveWindowCmd);
                }
                else
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString13, DIGITAL_INPUT, MoveWindowCmd);
                }




                SendDataToSerialPort(readByte);


                if ((versionN < 3020) && (WaitRespondData(dev_addr, 0x03, 40, WatiTime)))
                {
                    byte[] tempBuff = new byte[40];
                    // tempBuff holds only the data portion, so its index 0 matches response[3].
                    // The first three reply bytes are never part of the string.
                    Array.Copy(response, 3, tempBuff, 0, 40);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < 40; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    textBox35.Text = SoftWareVersion;

                    return true;
                }
                else if ((versionN >= 3020) && WaitRespondData(dev_addr, 0x03, KEY, WatiTime))
                {
                    byte[] tempBuff = new byte[KEY];
                    Array.Copy(response, 3, tempBuff, 0, KEY);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < KEY; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    textBox35.Text = SoftWareVersion;

                    return true;
                }


                return false;

            }

            catch (Exception ex)
            {
                Printf("\r\n 自定义轮询字符串1 异常：" + ex.Message.ToString());
                return false;
            }

        }






        #endregion
        #region 获取字符串14

        /// <summary>
        /// 获取字符串14
        /// </summary>
        bool ReadPollString14()
        {
            // Same steps as ReadPollString1, for PollString14; the result goes to textBox45.
            try
            {


                byte MoveWindowCmd = 0x03;           // 移窗命令
                string SoftWareVersion = "";



                byte[] readByte = null;
                if (versionN < 3020)
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString14, 20, MoveWindowCmd);
                }
                else
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString14, DIGITAL_INPUT, MoveWindowCmd);
                }





                SendDataToSerialPort(readByte);


                // Under the older layout the awaited length is fixed at 40 whatever DIGITAL_INPUT
                // or KEY hold. Those two fields matter only when versionN is 3020 or above.
                if ((versionN < 3020) && (WaitRespondData(dev_addr, 0x03, 40, WatiTime)))
                {
                    byte[] tempBuff = new byte[40];
                    Array.Copy(response, 3, tempBuff, 0, 40);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < 40; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    textBox45.Text = SoftWareVersion;

                    return true;
                }
                else if ((versionN >= 3020) && WaitRespondData(dev_addr, 0x03, KEY, WatiTime))
                {

                    byte[] tempBuff = new byte[KEY];
                    Array.Copy(response, 3, tempBuff, 0, KEY);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < KEY; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    textBox45.Text = SoftWareVersion;

                    return true;
                }

                return false;

            }

            catch (Exception ex)
            {
                Printf("\r\n 自定义轮询字符串1 异常：" + ex.Message.ToString());
                return false;
            }

        }






        #endregion
        #region 获取字符串15

        /// <summary>
        /// 获取字符串15
        /// </summary>
        bool ReadPollString15()
        {
            // Same steps as ReadPollString1, for PollString15; the result goes to textBox46.
            try
            {

                byte MoveWindowCmd = 0x03;           // 移窗命令
                string SoftWareVersion = "";



                byte[] readByte = null;
                if (versionN < 3020)
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString15, 20, MoveWindowCmd);
                }
                else
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString15, DIGITAL_INPUT, MoveWindowCmd);
                }



                SendDataToSerialPort(readByte);


                if ((versionN < 3020) && (WaitRespondData(dev_addr, 0x03, 40, WatiTime)))
                {
                    byte[] tempBuff = new byte[40];
                    Array.Copy(response, 3, tempBuff, 0, 40);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < 40; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    textBox46.Text = SoftWareVersion;

                    return true;
                }
                else if ((versionN >= 3020) && WaitRespondData(dev_addr, 0x03, KEY, WatiTime))
                {
                    byte[] tempBuff = new byte[KEY];
                    Array.Copy(response, 3, tempBuff, 0, KEY);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < KEY; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    textBox46.Text = SoftWareVersion;

                    return true;
                }

                // Returning false here leaves textBox46 as it was; ReadPollAll only logs the
                // failure.
                return false;

            }

            catch (Exception ex)
            {
                Printf("\r\n 自定义轮询字符串1 异常：" + ex.Message.ToString());
                return false;
            }

        }






        #endregion
        #region 获取字符串16

        /// <summary>
        /// 获取字符串16
        /// </summary>
        bool ReadPollString16()
        {
            // Same steps as ReadPollString1, for PollString16; the result goes to textBox47.
            try
            {

                byte MoveWindowCmd = 0x03;           // 移窗命令
                string SoftWareVersion = "";



                byte[] readByte = null;
                if (versionN < 3020)
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString16, 20, MoveWindowCmd);
                }
                else
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString16, DIGITAL_INPUT, MoveWindowCmd);
                }




                // Nothing in this method pauses between sending and calling WaitRespondData. How
                // long to wait for the reply is given by WatiTime alone.
                SendDataToSerialPort(readByte);


                if ((versionN < 3020) && (WaitRespondData(dev_addr, 0x03, 40, WatiTime)))
                {
                    byte[] tempBuff = new byte[40];
                    Array.Copy(response, 3, tempBuff, 0, 40);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < 40; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    textBox47.Text = SoftWareVersion;

                    return true;
                }
                else if ((versionN >= 3020) && WaitRespondData(dev_addr, 0x03, KEY, WatiTime))
                {
                    byte[] tempBuff = new byte[KEY];
                    Array.Copy(response, 3, tempBuff, 0, KEY);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < KEY; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    textBox47.Text = SoftWareVersion;

                    return true;
                }

                return false;

            }

            catch (Exception ex)
            {
                Printf("\r\n 自定义轮询字符串1 异常：" + ex.Message.ToString());
                return false;
            }

        }






        #endregion
        #region 获取字符串17

        /// <summary>
        /// 获取字符串17
        /// </summary>
        bool ReadPollString17()
        {
            // Same steps as ReadPollString1, for PollString17; the result goes to textBox48.
            try
            {
                byte MoveWindowCmd = 0x03;           // 移窗命令
                string SoftWareVersion = "";



                byte[] readByte = null;
                if (versionN < 3020)
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString17, 20, MoveWindowCmd);
                }
                else
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString17, DIGITAL_INPUT, MoveWindowCmd);
                }




                SendDataToSerialPort(readByte);
                // The wait is given the same dev_addr and function 0x03 that were used to build
                // the request above.
                if ((versionN < 3020) && (WaitRespondData(dev_addr, 0x03, 40, WatiTime)))
                {
                    byte[] tempBuff = new byte[40];
                    Array.Copy(response, 3, tempBuff, 0, 40);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < 40; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    textBox48.Text = SoftWareVersion;

                    return true;
                }
                else if ((versionN >= 3020) && WaitRespondData(dev_addr, 0x03, KEY, WatiTime))
                {
                    byte[] tempBuff = new byte[KEY];
                    Array.Copy(response, 3, tempBuff, 0, KEY);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < KEY; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    textBox48.Text = SoftWareVersion;

                    return true;
                }




                return false;

            }

            catch (Exception ex)
            {
                Printf("\r\n 自定义轮询字符串1 异常：" + ex.Message.ToString());
                return false;
            }

        }






        #endregion
        #region 获取字符串18

        /// <summary>
        /// 获取字符串18
        /// </summary>
        bool ReadPollString18()
        {
            // Same steps as ReadPollString1, for PollString18; the result goes to textBox49.
            try
            {

                byte MoveWindowCmd = 0x03;           // 移窗命令
                string SoftWareVersion = "";



                byte[] readByte = null;
                if (versionN < 3020)
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString18, 20, MoveWindowCmd);
                }
                else
                {
                    readByte = SendTrainCyclostyle(dev_addr, null, PollString18, DIGITAL_INPUT, MoveWindowCmd);
                }




                SendDataToSerialPort(readByte);


                if ((versionN < 3020) && (WaitRespondData(dev_addr, 0x03, 40, WatiTime)))
                {
                    byte[] tempBuff = new byte[40];
                    Array.Copy(response, 3, tempBuff, 0, 40);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < 40; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    textBox49.Text = SoftWareVersion;

                    return true;
                }
                else if ((versionN >= 3020) && WaitRespondData(dev_addr, 0x03, KEY, WatiTime))
                {

                    byte[] tempBuff = new byte[KEY];
                    Array.Copy(response, 3, tempBuff, 0, KEY);


                    // 获取字符
                    int m = 0;
                    for (int j = 0; j < KEY; j++)
                    {
                        // 0代表 字符串结束
                        if (tempBuff[j] != 0)
                        {
                            SoftWareVersion += System.Convert.ToChar(tempBuff[j]).ToString();
                            m++;
                        }
                        else
                        {
                            break;
                        }
                    }

                    // textBox49 is the last box written by the string readers in this file. After
                    // this, ReadPollAll goes on to string 19.
                    textBox49.Text = SoftWareVersion;

                    return true;
                }

                return false;

            }

            catch (Exception ex)
            {
                // As in every reader here, the exception is printed at once and turned into false,
                // so ReadPollAll still reaches strings 19 and 20.
                Printf("\r\n 自定义轮询字符串1 异常：" + ex.Message.ToString());
                return false;
            }

        }






        #endregion
        #endregion
    }
}
