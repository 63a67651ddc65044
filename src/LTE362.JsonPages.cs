/*
 * Reads the device's JSON reporting setup over the serial link and moves that data between the
 * device reply, the in-memory store `myJsonStruct`, and the form's controls. `ReadJsonParmeter`
 * sends AT queries one after another, parses each reply out of `strComRecv` with regular
 * expressions, and fills `myJsonStruct` and several combo boxes. It then queues `RefreshJsonPanel`
 * on the UI thread. The JSON area pages between a basic page (`JsonPanelState` 0) and a ten-point
 * data page (`JsonPanelState` 1). The arrow clicks change the state, run `ShiftFunction` on a
 * worker thread guarded by `isThreadAlive`, and finish in `SaveAndLoadJsonParmeter`, which copies
 * the shared `MyControl` editors back into the store before loading the next page. The remaining
 * handlers keep related controls enabled, checked or sized in step with a single switch.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;

namespace TALVEBEX
{
    public partial class LTE362 : NormalFromClass
    {
        /// <summary>
        /// Sends each AT query in turn and, when `AtCmdIsOK` reports success, parses the reply text
        /// held in `strComRecv`. A failed query or an unmatched channel only appends a message to
        /// `strError`, and parsing continues with the next item. The method returns true even when
        /// such errors were recorded. It returns false only when an exception escapes, and in that
        /// case the remaining queries are skipped.
        /// </summary>
        private bool ReadJsonParmeter()
        {
            try
            {
                // Asks for the per-channel JSON key settings, which the parser below expects as
                // ten lines numbered 1 to 10.
                SerialPortWrite("AT+JSONCFG?", true);//JsonCFG
                if (AtCmdIsOK("\r\nOK\r\n", waitTime))
                {
                    // Loop index i covers channels i+1. Because i stays in 0..9, i/10 is always 0
                    // and i%10 equals i, so every result lands in `jsonStruct[0]`, slot i. For
                    // example, i=3 searches for "+JSONCFG: 4," and writes `UserControlData[3]`.
                    for (int i = 0; i < 10; i++)
                    {
                        // The comma placed right after the channel number keeps channel 1 from
                        // matching the line for channel 10. The key is any text without double
                        // quotes, and the line must end in CRLF.
                        string pattern = @"\+JSONCFG: " + (i + 1) + @",(\d),\""([^\""]*)\"",(\d),(\d)\r\n";
                        Regex regex = new Regex(pattern);
                        Match match = regex.Match(strComRecv);

                        // A count of 5 is the whole match plus four capture groups. When the line
                        // is not found, the slot's existing values stay as they were.
                        if (match.Success && match.Groups.Count == 5)
                        {

                            myJsonStruct.jsonStruct[i / 10].UserControlData[i % 10].titleChecked = MyConvert.StringToBool(match.Groups[1].Value.ToString());
                            myJsonStruct.jsonStruct[i / 10].UserControlData[i % 10].keyStr = match.Groups[2].Value.ToString();
                            myJsonStruct.jsonStruct[i / 10].UserControlData[i % 10].datafrom = Convert.ToInt32(match.Groups[3].Value.ToString());
                        }
                        else strError += "\r\n 第" + i + "路JSONCFG 读取错误\r\n";
                    }
                }
                else strError += "\r\n读取JSON基本参数错误";

                // Asks for the register settings of the same ten channels. Each reply line carries
                // eleven fields.
                SerialPortWrite("AT+REGCFG?", true);//REGcfg
                if (AtCmdIsOK("OK", waitTime))
                {
                    for(int i=0;i<10;i++)
                    {
                        // The pattern has eleven capture groups, hence the count of 12 checked
                        // below. In this first form, group 8 must be plain digits with no sign.
                        string pattern = @"\+REGCFG: " + (i + 1) + @",(\d+),(\d),(\d+),(\d),(\d+),(\d),(\d),(\d+),\""([^\""]*)\"",(\d),(\d+)\r\n";
                        Regex regex = new Regex(pattern);
                        Match match = regex.Match(strComRecv);

                        if (match.Success && match.Groups.Count == 12)
                        {
                            myJsonStruct.jsonStruct[i / 10].UserControlData[i % 10].slaveAddr = match.Groups[1].Value.ToString();
                            // The device number is stored one lower. For example, a reply of 3
                            // becomes 2.
                            myJsonStruct.jsonStruct[i / 10].UserControlData[i % 10].functionNumber = Convert.ToInt32(match.Groups[2].Value.ToString())-1;
                            myJsonStruct.jsonStruct[i / 10].UserControlData[i % 10].regis = match.Groups[3].Value.ToString();
                            // A length of 4 is stored as 1, and any other length is stored as 0.
                            // For example, 2 becomes 0.
                            myJsonStruct.jsonStruct[i / 10].UserControlData[i % 10].dataLen = Convert.ToInt32(match.Groups[4].Value.ToString()) == 4 ? 1 : 0;
                            myJsonStruct.jsonStruct[i / 10].UserControlData[i % 10].dataFormat = Convert.ToInt32(match.Groups[5].Value.ToString());
                            myJsonStruct.jsonStruct[i / 10].UserControlData[i % 10].dataSequence = Convert.ToInt32(match.Groups[7].Value.ToString());
                            // The multiplier is stored with an offset of 9. A reply of 2 becomes
                            // 11, and 0 becomes 9.
                            myJsonStruct.jsonStruct[i / 10].UserControlData[i % 10].dataMult = Convert.ToInt32(match.Groups[8].Value.ToString()) + 9;
                            myJsonStruct.jsonStruct[i / 10].UserControlData[i % 10].dataUnit = match.Groups[9].Value.ToString();
                            myJsonStruct.jsonStruct[i / 10].UserControlData[i % 10].dataType = Convert.ToInt32(match.Groups[10].Value.ToString());
                            myJsonStruct.jsonStruct[i / 10].UserControlData[i % 10].delayTime = match.Groups[11].Value.ToString();
                        }
                        else
                        {
                            // This second form is tried when group 8 carries a leading minus sign.
                            // `\d+` in the first pattern cannot match '-', so negative multipliers
                            // are only read here.
                            pattern = @"\+REGCFG: " + (i + 1) + @",(\d+),(\d),(\d+),(\d),(\d+),(\d),(\d),-(\d+),\""([^\""]*)\"",(\d),(\d+)\r\n";
                            regex = new Regex(pattern);
                            match = regex.Match(strComRecv);

                            if (match.Success && match.Groups.Count == 12)
                            {
                                myJsonStruct.jsonStruct[i / 10].UserControlData[i % 10].slaveAddr = match.Groups[1].Value.ToString();
                                myJsonStruct.jsonStruct[i / 10].UserControlData[i % 10].functionNumber = Convert.ToInt32(match.Groups[2].Value.ToString()) - 1;
                                myJsonStruct.jsonStruct[i / 10].UserControlData[i % 10].regis = match.Groups[3].Value.ToString();
                                myJsonStruct.jsonStruct[i / 10].UserControlData[i % 10].dataLen = Convert.ToInt32(match.Groups[4].Value.ToString()) == 4 ? 1 : 0;
                                myJsonStruct.jsonStruct[i / 10].UserControlData[i % 10].dataFormat = Convert.ToInt32(match.Groups[5].Value.ToString());
                                myJsonStruct.jsonStruct[i / 10].UserControlData[i % 10].dataSequence = Convert.ToInt32(match.Groups[7].Value.ToString());
                                // The captured digits are negated before the offset is added. For
                                // example, "-3" captures 3 and gives -3 + 9 = 6, so negative and
                                // positive multipliers share one scale with 0 at 9.
                                myJsonStruct.jsonStruct[i / 10].UserControlData[i % 10].dataMult = Convert.ToInt32(match.Groups[8].Value.ToString())*-1 + 9;
                                myJsonStruct.jsonStruct[i / 10].UserControlData[i % 10].dataUnit = match.Groups[9].Value.ToString();
                                myJsonStruct.jsonStruct[i / 10].UserControlData[i % 10].dataType = Convert.ToInt32(match.Groups[10].Value.ToString());
                                myJsonStruct.jsonStruct[i / 10].UserControlData[i % 10].delayTime = match.Groups[11].Value.ToString();
                            }
                            else strError += "\r\n 第" + (i + 1) + "路REGCFG 读取错误\r\n";
                        }
                    }
                }
                else strError += "\r\n读取JSON详细参数错误";

                // The extra queries below run only when `versionNumber` is above 369. At 369 or
                // below, `customValue` and the speed, time, location, interval and format controls
                // keep whatever values they already had.
                if (versionNumber > 369)
                {
                    SerialPortWrite("AT+JSONCUSTOMVALUE?", true);
                    if (AtCmdIsOK("OK", waitTime))
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            // This pattern has no trailing CRLF. It stops at the closing quote of
                            // the custom value.
                            string pattern = @"\+JSONCUSTOMVALUE: " + (i + 1) + @",\""([^\""]*)\""";
                            Regex regex = new Regex(pattern);
                            Match match = regex.Match(strComRecv);

                            if (match.Success && match.Groups.Count == 2)
                            {
                                myJsonStruct.jsonStruct[i / 10].UserControlData[i % 10].customValue = match.Groups[1].Value.ToString();
                            }
                            else strError += "\r\n 第" + i + "路JSONCUSTOMVALUE 读取错误\r\n";
                        }
                    }
                    else strError += "\r\n读取 JSONCUSTOMVALUE 参数错误";

                    // This query gets a single reply line with no channel loop. Its values go
                    // straight into combo boxes through the Load helpers rather than into
                    // `myJsonStruct`.
                    SerialPortWrite("AT+JSONSPEED?", true);
                    if (AtCmdIsOK("OK", waitTime))
                    {
                        // Expects two single digits and a quoted key ending in CRLF, which is why
                        // four groups are checked.
                        string pattern = @"\+JSONSPEED: (\d),(\d),\""([^\""]*)\""" + "\r\n";
                        Regex regex = new Regex(pattern);
                        Match match = regex.Match(strComRecv);

                        if (match.Success && match.Groups.Count == 4)
                        {
                            LoadComboBoxSelectedIndex(jsonSpeedEn, Convert.ToInt32(match.Groups[1].Value.ToString()), 1);
                            LoadComboBoxSelectedIndex(jsonSpeedFormat, Convert.ToInt32(match.Groups[2].Value.ToString()), 1);
                            LoadComboBoxText(jsonSpeedKey, match.Groups[3].Value.ToString());
                        }
                        else strError += "\r\n JSONCUSTOMVALUE 读取错误\r\n";
                    }
                    else strError += "\r\n读取 JSONCUSTOMVALUE 参数错误";

                    // Same layout as the speed reply: two single digits and a quoted key, written
                    // to the time controls.
                    SerialPortWrite("AT+JSONTIME?", true);
                    if (AtCmdIsOK("OK", waitTime))
                    {
                        string pattern = @"\+JSONTIME: (\d),(\d),\""([^\""]*)\""" + "\r\n";
                        Regex regex = new Regex(pattern);
                        Match match = regex.Match(strComRecv);

                        if (match.Success && match.Groups.Count == 4)
                        {
                            LoadComboBoxSelectedIndex(jsonTimeEn, Convert.ToInt32(match.Groups[1].Value.ToString()), 1);
                            LoadComboBoxSelectedIndex(jsonTimeFormat, Convert.ToInt32(match.Groups[2].Value.ToString()), 1);
                            LoadComboBoxText(jsonTimeKey, match.Groups[3].Value.ToString());
                        }
                        else strError += "\r\n JSONTIME 读取错误\r\n";
                    }
                    else strError += "\r\n读取 JSONTIME 参数错误";

                    SerialPortWrite("AT+JSONLOCATION?", true);
                    if (AtCmdIsOK("OK", waitTime))
                    {
                        // The location reply carries two quoted keys, so five groups are expected
                        // and each key fills its own combo box.
                        string pattern = @"\+JSONLOCATION: (\d),(\d),\""([^\""]*)\"",\""([^\""]*)\""" + "\r\n";
                        Regex regex = new Regex(pattern);
                        Match match = regex.Match(strComRecv);

                        if (match.Success && match.Groups.Count == 5)
                        {
                            LoadComboBoxSelectedIndex(jsonLocationEn, Convert.ToInt32(match.Groups[1].Value.ToString()), 1);
                            LoadComboBoxSelectedIndex(jsonLocationFormat, Convert.ToInt32(match.Groups[2].Value.ToString()), 2);
                            LoadComboBoxText(jsonLocationKey1, match.Groups[3].Value.ToString());
                            LoadComboBoxText(jsonLocationKey2, match.Groups[4].Value.ToString());
                        }
                        else strError += "\r\n JSONLOCATION 读取错误\r\n";
                    }
                    else strError += "\r\n读取 JSONLOCATION 参数错误";

                    SerialPortWrite("AT+JSONPUBTIME?", true);
                    if (AtCmdIsOK("OK", waitTime))
                    {
                        // `\d+` accepts an interval of several digits, which is written as text
                        // into `jsonInterval` rather than as an index.
                        string pattern = @"\+JSONPUBTIME: (\d+)" + "\r\n";
                        Regex regex = new Regex(pattern);
                        Match match = regex.Match(strComRecv);

                        if (match.Success && match.Groups.Count == 2)
                        {
                            LoadComboBoxText(jsonInterval, match.Groups[1].Value.ToString());
                        }
                        else strError += "\r\n JSONPUBTIME 读取错误\r\n";
                    }
                    else strError += "\r\n读取 JSONPUBTIME 参数错误";

                    SerialPortWrite("AT+JSONFORMAT?", true);
                    if (AtCmdIsOK("OK", waitTime))
                    {
                        // The parsed number is used directly as the selected index of
                        // `jsonPacketFormat`.
                        string pattern = @"\+JSONFORMAT: (\d+)" + "\r\n";
                        Regex regex = new Regex(pattern);
                        Match match = regex.Match(strComRecv);

                        if (match.Success && match.Groups.Count == 2)
                        {
                            LoadComboBoxSelectedIndex(jsonPacketFormat, Convert.ToInt32(match.Groups[1].Value.ToString()));
                        }
                        else strError += "\r\n JSONFORMAT 读取错误\r\n";
                    }
                    else strError += "\r\n读取 JSONFORMAT 参数错误";
                }

                // `BeginInvoke` queues `RefreshJsonPanel` on the thread that owns `userControl11`,
                // so the method returns before the editors show the parsed values.
                userControl11.BeginInvoke(new SpecialDelegate(RefreshJsonPanel));

                return true;
            }
            catch (Exception me)
            {
                // Any exception from the serial or parsing steps is printed, and the false result
                // tells the caller that the read stopped partway.
                Printf("\r\n" + me.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns at once. The linked control changes run later on `GPS0`'s UI thread through
        /// `BeginInvoke`.
        /// </summary>
        private void GPS1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                GPS0.BeginInvoke(new SpecialDelegate(GPSLLinkageFunction));
            }
            catch (Exception me)
            {
                Printf("\r\n GPS1_CheckedChanged" + me.Message.ToString());
            }
        }

        /// <summary>
        /// Switches every GPS-related control together with the state of `GPS0`. It then re-runs
        /// the socket linkage for all four socket tables and redraws the JSON page, so that
        /// settings that depend on serial port 2 reflect the new mode.
        /// </summary>
        private void GPSLLinkageFunction()
        {
            try
            {
                if (GPS0.Checked)
                {
                    // Only `gpsChooseCheckBox` entries 1 to 6 are changed. Entry 0 is left alone.
                    for (int num = 1; num < 7; num++)
                    {
                        LoadCheckBoxEnabled(gpsChooseCheckBox[num], true);
                    }

                    LoadComboBoxEnabled(GPS6, true);
                    LoadComboBoxEnabled(GPS7, true);
                    LoadComboBoxEnabled(GPS8, true);



                    // With GPS on, serial port 2 is forced to fixed combo indexes: work mode 2,
                    // baud 5, data length 1, stop bit 0 and parity 0.
                    LoadComboBoxSelectedIndex(SerialPort2WorkMode, 2);
                    LoadComboBoxSelectedIndex(SerialPort2BaudRate, 5);
                    LoadComboBoxSelectedIndex(SerialProt2DataLen, 1);
                    LoadComboBoxSelectedIndex(SerialPort2Stopbit, 0);
                    LoadComboBoxSelectedIndex(SerialPort2Parity, 0);

                }
                else
                {
                    // Turning GPS off disables each option and also clears its check, so no option
                    // stays selected while hidden from use.
                    for (int num = 1; num < 7; num++)
                    {
                        LoadCheckBoxEnabled(gpsChooseCheckBox[num], false);
                        LoadCheckBoxChecked(gpsChooseCheckBox[num], false);
                    }

                    LoadComboBoxEnabled(GPS6, false);
                    LoadComboBoxEnabled(GPS7, false);
                    LoadComboBoxEnabled(GPS8, false);
                    // Only the work mode of serial port 2 is reset. Baud, data length, stop bit
                    // and parity keep their current indexes.
                    LoadComboBoxSelectedIndex(SerialPort2WorkMode, 0);
                }

                // The socket linkage runs after port 2 has changed, because it is fed the tables
                // that follow from the new settings.
                AsynChronous_Socket_LinkageFunction(Socket_1_Table);
                AsynChronous_Socket_LinkageFunction(Socket_2_Table);
                AsynChronous_Socket_LinkageFunction(Socket_3_Table);
                AsynChronous_Socket_LinkageFunction(Socket_4_Table);

                // Called directly here, since this method already runs on the UI thread through
                // `BeginInvoke`.
                RefreshJsonPanel();
            }
            catch (Exception me)
            {
                Printf("\r\n GPSLLinkageFunction" + me.Message.ToString());
            }

        }

        /// <summary>
        /// Shows the page chosen by `JsonPanelState` from the values already in `myJsonStruct`. It
        /// does not save the editors first, so unsaved edits in `MyControl` are overwritten when a
        /// data page is shown.
        /// </summary>
        private void RefreshJsonPanel()
        {
            try
            {
                // State 0 is the basic page. It shows `jsonPanelBasic`, hides all ten point
                // editors, and stops here.
                if (JsonPanelState == 0)
                {
                    LoadPanelVisiable(jsonPanelBasic, true);
                    ChangeAllUserControlVisible(false);
                    return;
                }

                LoadPanelVisiable(jsonPanelBasic, false);
                ChangeAllUserControlVisible(true);



                // Sets the heading text and its x position inside `panel43` for the current state.
                // State 1 uses x 95.
                switch (JsonPanelState)
                {
                    case 0:
                        LoadLabelText(label248, "基本信息");
                        label248.Parent = panel43;
                        LoadLabelLocation(label248, new Point(131, 5));
                        break;
                    case 1:
                        LoadLabelText(label248, "1-10 Json采集点");
                        label248.Parent = panel43;
                        LoadLabelLocation(label248, new Point(95, 5));
                        break;
                }

                // Maps the state to a page in `jsonStruct`: state 1 gives page 0.
                int JsonPanelNumber = JsonPanelState - 1;      //从0开始

                if (JsonPanelNumber < 0) return;          //不刷新Json数据

                // Each editor's title number is page×10 + i + 1, so page 0 numbers its editors 1
                // to 10. Every stored field is copied into `MyControl[i]` before `Refresh` redraws
                // it.
                for (int i = 0; i < 10; i++)
                {
                    MyControl[i].TitleText = "数据点" + ((JsonPanelNumber * 10) + i + 1);
                    MyControl[i].TitleChecked = myJsonStruct.jsonStruct[JsonPanelNumber].UserControlData[i].titleChecked;
                    MyControl[i].KeyStr = myJsonStruct.jsonStruct[JsonPanelNumber].UserControlData[i].keyStr;
                    MyControl[i].DataFrom = myJsonStruct.jsonStruct[JsonPanelNumber].UserControlData[i].datafrom;
                    MyControl[i].SlaveAddr = myJsonStruct.jsonStruct[JsonPanelNumber].UserControlData[i].slaveAddr;
                    MyControl[i].FunctionNumber = myJsonStruct.jsonStruct[JsonPanelNumber].UserControlData[i].functionNumber;
                    MyControl[i].RegisAddr = myJsonStruct.jsonStruct[JsonPanelNumber].UserControlData[i].regis;
                    MyControl[i].DataLen = myJsonStruct.jsonStruct[JsonPanelNumber].UserControlData[i].dataLen;
                    MyControl[i].DataFormat = myJsonStruct.jsonStruct[JsonPanelNumber].UserControlData[i].dataFormat;
                    MyControl[i].DataSequence = myJsonStruct.jsonStruct[JsonPanelNumber].UserControlData[i].dataSequence;
                    MyControl[i].DataType = myJsonStruct.jsonStruct[JsonPanelNumber].UserControlData[i].dataType;
                    MyControl[i].DataUnit = myJsonStruct.jsonStruct[JsonPanelNumber].UserControlData[i].dataUnit;
                    MyControl[i].DataMult = myJsonStruct.jsonStruct[JsonPanelNumber].UserControlData[i].dataMult;
                    MyControl[i].DelayTime = myJsonStruct.jsonStruct[JsonPanelNumber].UserControlData[i].delayTime;
                    MyControl[i].CustoumValue = myJsonStruct.jsonStruct[JsonPanelNumber].UserControlData[i].customValue;
                    MyControl[i].Refresh();
                }

                // Fixes the order inside `flowLayoutPanel6`: the heading panel first, then
                // `userControl11` through `userControl110` at positions 1 to 10.
                flowLayoutPanel6.Controls.SetChildIndex(panel43, 0);
                flowLayoutPanel6.Controls.SetChildIndex(userControl11, 1);
                flowLayoutPanel6.Controls.SetChildIndex(userControl12, 2);
                flowLayoutPanel6.Controls.SetChildIndex(userControl13, 3);
                flowLayoutPanel6.Controls.SetChildIndex(userControl14, 4);
                flowLayoutPanel6.Controls.SetChildIndex(userControl15, 5);
                flowLayoutPanel6.Controls.SetChildIndex(userControl16, 6);
                flowLayoutPanel6.Controls.SetChildIndex(userControl17, 7);
                flowLayoutPanel6.Controls.SetChildIndex(userControl18, 8);
                flowLayoutPanel6.Controls.SetChildIndex(userControl19, 9);
                flowLayoutPanel6.Controls.SetChildIndex(userControl110, 10);
            }
            catch (Exception me)
            {
                Printf("\r\n RefreshJsonPanel" + me.Message.ToString());
            }
        }

        /// <summary>
        /// Toggles `externalSubPanleVisiable` and resizes `SubscribePanel1` to match. The width
        /// stays at 347 while the height switches between 273 when expanded and 130 when collapsed.
        /// The label's leading sign follows the same flag.
        /// </summary>
        private void label197_Click(object sender, EventArgs e)
        {
            if (!externalSubPanleVisiable)
            {
                externalSubPanleVisiable = true;
                LoadLabelText(label197, "- 附加订阅参数");
                SetPanelSize(SubscribePanel1, 347, 273);
            }
            else
            {
                externalSubPanleVisiable = false;
                LoadLabelText(label197, "+ 附加订阅参数");
                SetPanelSize(SubscribePanel1, 347, 130);
            }
        }

        private void checkBox_newline_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // `addNewLine` mirrors the check box on every change.
                addNewLine = GetCheckBoxChecked(checkBox_newline);
            }
            catch (Exception me)
            {
                Printf("\r\n AddNewLine" + me.Message.ToString());
            }
        }

        /// <summary>
        /// Enables or disables the four `Subtxt1` boxes from the value `MyConvert.IntToBool` gives
        /// for `ExternalSubMode`'s selected index.
        /// </summary>
        private void ExternalSubMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // When the event arrives on a thread other than the owner's, the same update is
                // queued through `BeginInvoke`. Both branches apply the identical state to all
                // four boxes.
                if(ExternalSubMode.InvokeRequired)
                {
                    ExternalSubMode.BeginInvoke(new System.Action(() =>
                    {
                    bool state = MyConvert.IntToBool(ExternalSubMode.SelectedIndex);

                        Subtxt1_1.Enabled = state;
                        Subtxt1_2.Enabled = state;
                        Subtxt1_3.Enabled = state;
                        Subtxt1_4.Enabled = state;
                    }
                    ));
                }
                else
                {
                    bool state = MyConvert.IntToBool(ExternalSubMode.SelectedIndex);
                    Subtxt1_1.Enabled = state;
                    Subtxt1_2.Enabled = state;
                    Subtxt1_3.Enabled = state;
                    Subtxt1_4.Enabled = state;
                }
            }
            catch (Exception me)
            {
                Printf("\r\n ExternalSubMode_SelectedIndexChanged" + me.Message.ToString());
            }
        }

        /// <summary>
        /// Each handler pairs one switch with one text box.
        /// `LoadTextBoxEnabledAsComboBoxSelectedIndex` sets the text box's enabled state from the
        /// switch, and errors are only printed.
        /// </summary>
        private void secondPubSwitch1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsComboBoxSelectedIndex(secondePubTopic1, secondPubSwitch1);
            }
            catch (Exception me)
            {
                Printf("\r\n secondPubSwitch1_SelectedIndexChanged" + me.Message.ToString());
            }
        }



        private void secondPubSwitch2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsComboBoxSelectedIndex(secondePubTopic2, secondPubSwitch2);
            }
            catch (Exception me)
            {
                Printf("\r\n secondPubSwitch2_SelectedIndexChanged" + me.Message.ToString());
            }
        }

        private void secondPubSwitch3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsComboBoxSelectedIndex(secondePubTopic3, secondPubSwitch3);
            }
            catch (Exception me)
            {
                Printf("\r\n secondPubSwitch3_SelectedIndexChanged" + me.Message.ToString());
            }
        }

        private void secondPubSwitch4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsComboBoxSelectedIndex(secondePubTopic4, secondPubSwitch4);
            }
            catch (Exception me)
            {
                Printf("\r\n secondPubSwitch4_SelectedIndexChanged" + me.Message.ToString());
            }
        }
        /// <summary>
        /// The same pairing is used for the first topic's four split boxes, each driven by its own
        /// `sendTopicEn` switch.
        /// </summary>
        private void sendTopicEn1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsComboBoxSelectedIndex(sendTopic1Split1, sendTopicEn1);
            }
            catch (Exception me)
            {
                Printf("\r\n sendTopicEn1_SelectedIndexChanged" + me.Message.ToString());
            }
        }

        private void sendTopicEn2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsComboBoxSelectedIndex(sendTopic1Split2, sendTopicEn2);
            }
            catch (Exception me)
            {
                Printf("\r\n sendTopicEn2_SelectedIndexChanged" + me.Message.ToString());
            }
        }

        private void sendTopicEn3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsComboBoxSelectedIndex(sendTopic1Split3, sendTopicEn3);
            }
            catch (Exception me)
            {
                Printf("\r\n sendTopicEn3_SelectedIndexChanged" + me.Message.ToString());
            }
        }

        private void sendTopicEn4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsComboBoxSelectedIndex(sendTopic1Split4, sendTopicEn4);
            }
            catch (Exception me)
            {
                Printf("\r\n sendTopicEn4_SelectedIndexChanged" + me.Message.ToString());
            }
        }

        /// <summary>
        /// The same pairing is used for the second topic's four split boxes.
        /// </summary>
        private void sendTopic2En1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsComboBoxSelectedIndex(sendTopic2Split1, sendTopic2En1);
            }
            catch (Exception me)
            {
                Printf("\r\n sendTopic2En1_SelectedIndexChanged" + me.Message.ToString());
            }
        }

        private void sendTopic2En2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsComboBoxSelectedIndex(sendTopic2Split2, sendTopic2En2);
            }
            catch (Exception me)
            {
                Printf("\r\n sendTopic2En2_SelectedIndexChanged" + me.Message.ToString());
            }
        }

        private void sendTopic2En3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsComboBoxSelectedIndex(sendTopic2Split3, sendTopic2En3);
            }
            catch (Exception me)
            {
                Printf("\r\n sendTopic2En3_SelectedIndexChanged" + me.Message.ToString());
            }
        }

        private void sendTopic2En4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsComboBoxSelectedIndex(sendTopic2Split4, sendTopic2En4);
            }
            catch (Exception me)
            {
                Printf("\r\n sendTopic2En4_SelectedIndexChanged" + me.Message.ToString());
            }
        }


        /// <summary>
        /// Steps back one JSON page on a worker thread. A click while a page change is still
        /// running only prints a message and returns.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            try
            {
                // `isThreadAlive` is set here and cleared in `ShiftFunction`'s `finally` block, so
                // at most one page change is started at a time.
                if (isThreadAlive == true) { Printf("\r\n 请稍后操作"); return; }

                isThreadAlive = true;
                myThread = new Thread(new ParameterizedThreadStart(ShiftFunction));//new creat a  ShiftFunction 
                int[] arg = new int[2];
                // `arg[1]` keeps the old state and `arg[0]` the new one. The decrement wraps 0 to
                // 1 and 1 to 0, so with two states this click toggles between them.
                arg[1] = JsonPanelState;
                JsonPanelState--;
                if (JsonPanelState < 0) 
                    JsonPanelState = 1;
                arg[0] = JsonPanelState;

                myThread.Start(arg);//Add para
            }
            catch (Exception me)
            {
                // If creating or starting the thread throws, the flag is reset so later clicks are
                // not blocked.
                isThreadAlive = false;
                Printf("\r\n pictureBox1_Click" + me.Message.ToString());
            }

        }



        /// <summary>
        /// Steps forward one JSON page, using the same guard and argument layout as
        /// `pictureBox1_Click`.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive == true) { Printf("\r\n 请稍后操作"); return; }


                isThreadAlive = true;

                myThread = new Thread(new ParameterizedThreadStart(ShiftFunction));//new creat a  ShiftFunction 
                int[] arg = new int[2];
                arg[1] = JsonPanelState;
                // The increment wraps 1 to 0 and 0 to 1. With two states, both arrows produce the
                // same toggle.
                JsonPanelState++;
                if (JsonPanelState > 1) 
                    JsonPanelState = 0;

                arg[0] = JsonPanelState;

                myThread.Start(arg);//Add para
            }
            catch (Exception me)
            {
                isThreadAlive = false;
                Printf("\r\n pictureBox2_Click" + me.Message.ToString());
            }
        }

        /// <summary>
        /// Shows or hides all ten point editors together. The basic page and the data page always
        /// switch them as a group.
        /// </summary>
        private void ChangeAllUserControlVisible(bool state)
        {
            try
            {
                LoadUserControlVisible(userControl11, state);
                LoadUserControlVisible(userControl12, state);
                LoadUserControlVisible(userControl13, state);
                LoadUserControlVisible(userControl14, state);
                LoadUserControlVisible(userControl15, state);
                LoadUserControlVisible(userControl16, state);
                LoadUserControlVisible(userControl17, state);
                LoadUserControlVisible(userControl18, state);
                LoadUserControlVisible(userControl19, state);
                LoadUserControlVisible(userControl110, state);
            }
            catch (Exception me)
            {
                Printf("\r\n ChangeAllUserControlVisible" + me.Message.ToString());
            }
        }

        /// <summary>
        /// Runs on the worker thread. It switches panel visibility and the heading for the new
        /// state `arg[0]`, then hands the data copy to the UI thread.
        /// </summary>
        private void ShiftFunction(Object state)
        {
            try
            {
                int[] arg = (int[])state;
                if (arg[0] == 0)
                {
                    LoadPanelVisiable(jsonPanelBasic, true);
                    ChangeAllUserControlVisible(false);
                }
                else
                {
                    LoadPanelVisiable(jsonPanelBasic, false);
                    ChangeAllUserControlVisible(true);
                }

                switch (arg[0])
                {
                    case 0:
                        LoadLabelText(label248, "基本信息");
                        label248.Parent = panel43;
                        LoadLabelLocation(label248, new Point(131, 5));
                        break;
                    case 1:
                        LoadLabelText(label248, "1-10 Json采集点");
                        label248.Parent = panel43;
                        LoadLabelLocation(label248, new Point(95, 5));
                        break;
                    // Any state other than 0 or 1 only changes the heading text. The heading is
                    // not moved.
                    default:
                        LoadLabelText(label248, "错误");
                        break;
                }


                // Queues `SaveAndLoadJsonParmeter` with (new state, old state) on
                // `userControl11`'s thread, because `MyControl` is read and written there.
                userControl11.BeginInvoke(new DelegateIntInt(SaveAndLoadJsonParmeter), new object[] { arg[0], arg[1] });

            }
            catch (Exception me)
            {
                Printf("\r\n LeftShiftFunction" + me.Message.ToString());
            }
            finally
            {
                // The flag clears as soon as the call has been queued, not when
                // `SaveAndLoadJsonParmeter` has finished.
                isThreadAlive = false;
            }

        }

        /// <summary>
        /// `after` is the state being shown and `now` is the state being left. The ten `MyControl`
        /// editors are shared by every page, so the page being left must be saved into
        /// `myJsonStruct` before the next page's values overwrite the editors.
        /// </summary>
        private void SaveAndLoadJsonParmeter(int after,int now)
        {
            try
            {
                // The basic page (0) has nothing to save. For example, going from state 1 to 0
                // gives `after`=0 and `now`=1: editor contents are written to page 0 and nothing
                // is loaded.
                if (now != 0)
                {
                    int nowPanleIndex = now - 1;
                    for (int i = 0; i < 10; i++)
                    {
                        myJsonStruct.jsonStruct[nowPanleIndex].UserControlData[i].titleChecked = MyControl[i].TitleChecked;
                        myJsonStruct.jsonStruct[nowPanleIndex].UserControlData[i].keyStr = MyControl[i].KeyStr;
                        myJsonStruct.jsonStruct[nowPanleIndex].UserControlData[i].datafrom = MyControl[i].DataFrom;
                        myJsonStruct.jsonStruct[nowPanleIndex].UserControlData[i].slaveAddr = MyControl[i].SlaveAddr;
                        myJsonStruct.jsonStruct[nowPanleIndex].UserControlData[i].functionNumber = MyControl[i].FunctionNumber;
                        myJsonStruct.jsonStruct[nowPanleIndex].UserControlData[i].regis = MyControl[i].RegisAddr;
                        myJsonStruct.jsonStruct[nowPanleIndex].UserControlData[i].dataLen = MyControl[i].DataLen;
                        myJsonStruct.jsonStruct[nowPanleIndex].UserControlData[i].dataFormat = MyControl[i].DataFormat;
                        myJsonStruct.jsonStruct[nowPanleIndex].UserControlData[i].dataSequence = MyControl[i].DataSequence;
                        myJsonStruct.jsonStruct[nowPanleIndex].UserControlData[i].dataType = MyControl[i].DataType;
                        myJsonStruct.jsonStruct[nowPanleIndex].UserControlData[i].dataUnit = MyControl[i].DataUnit;
                        myJsonStruct.jsonStruct[nowPanleIndex].UserControlData[i].dataMult = MyControl[i].DataMult;
                        myJsonStruct.jsonStruct[nowPanleIndex].UserControlData[i].delayTime = MyControl[i].DelayTime;
                        myJsonStruct.jsonStruct[nowPanleIndex].UserControlData[i].customValue = MyControl[i].CustoumValue;
                    }
                }


                // With `after` = 0, the index becomes -1 and the method returns. The editors keep
                // their values but are hidden.
                int index = after - 1; //从0开始

                if (index < 0) return;          //不刷新Json数据

                // Loads the target page into the editors. For example, going from 0 to 1 gives
                // index 0, so titles run 1 to 10 and page 0's stored fields fill the editors.
                for (int i = 0; i < 10; i++)
                {
                    MyControl[i].TitleText = "数据点" + ((index * 10) + i + 1);
                    MyControl[i].TitleChecked = myJsonStruct.jsonStruct[index].UserControlData[i].titleChecked;
                    MyControl[i].KeyStr = myJsonStruct.jsonStruct[index].UserControlData[i].keyStr;
                    MyControl[i].DataFrom = myJsonStruct.jsonStruct[index].UserControlData[i].datafrom;
                    MyControl[i].SlaveAddr = myJsonStruct.jsonStruct[index].UserControlData[i].slaveAddr;
                    MyControl[i].FunctionNumber = myJsonStruct.jsonStruct[index].UserControlData[i].functionNumber;
                    MyControl[i].RegisAddr = myJsonStruct.jsonStruct[index].UserControlData[i].regis;
                    MyControl[i].DataLen = myJsonStruct.jsonStruct[index].UserControlData[i].dataLen;
                    MyControl[i].DataFormat = myJsonStruct.jsonStruct[index].UserControlData[i].dataFormat;
                    MyControl[i].DataSequence = myJsonStruct.jsonStruct[index].UserControlData[i].dataSequence;
                    MyControl[i].DataType = myJsonStruct.jsonStruct[index].UserControlData[i].dataType;
                    MyControl[i].DataUnit = myJsonStruct.jsonStruct[index].UserControlData[i].dataUnit;
                    MyControl[i].DataMult = myJsonStruct.jsonStruct[index].UserControlData[i].dataMult;
                    MyControl[i].DelayTime = myJsonStruct.jsonStruct[index].UserControlData[i].delayTime;
                    MyControl[i].CustoumValue = myJsonStruct.jsonStruct[index].UserControlData[i].customValue;
                    MyControl[i].Refresh();
                }

             

                // Restores the heading panel and the ten editors to fixed order at positions 0 to
                // 10 after the page change.
                flowLayoutPanel6.Controls.SetChildIndex(panel43, 0);
                flowLayoutPanel6.Controls.SetChildIndex(userControl11, 1);
                flowLayoutPanel6.Controls.SetChildIndex(userControl12, 2);
                flowLayoutPanel6.Controls.SetChildIndex(userControl13, 3);
                flowLayoutPanel6.Controls.SetChildIndex(userControl14, 4);
                flowLayoutPanel6.Controls.SetChildIndex(userControl15, 5);
                flowLayoutPanel6.Controls.SetChildIndex(userControl16, 6);
                flowLayoutPanel6.Controls.SetChildIndex(userControl17, 7);
                flowLayoutPanel6.Controls.SetChildIndex(userControl18, 8);
                flowLayoutPanel6.Controls.SetChildIndex(userControl19, 9);
                flowLayoutPanel6.Controls.SetChildIndex(userControl110, 10);
            }
            catch (Exception me)
            {
                Printf("\r\n LoadJsonParmeter" + me.Message.ToString());
            }
        }
    }
}
