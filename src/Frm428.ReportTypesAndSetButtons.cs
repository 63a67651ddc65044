/*
 * Builds the report-slot settings for the form and starts device writes from button clicks. For
 * each report slot, a type-change handler refills the length box ReportAddressLenArry[Index] based
 * on the start box ReportStartAddressArry[Index]. It lists 8 - start entries, longest run first.
 * GenerateALLCommand turns a type, a start index and a length index into a 4-byte entry (start
 * register, then count), with the count 8 - Len - Start. GetReportType and GetReportStartAddress
 * split a start register into a type number and a channel offset. Button handlers either start a
 * single worker on the shared MainThread, guarded by isThreadAlive, or hand a setter to AddMyList;
 * the APN setters pad text into fixed 60-byte fields, send them over the serial port and wait for
 * a 0x10 reply.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Web;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using TALVEBEX.UI.Combox;

namespace TALVEBEX
{
    /// <summary>
    /// 配置界面 428 
    /// </summary>
    #region 配置界面428 
    public partial class Frm428 : NormalFromClass
    {
        #region 电流参数选择框的类型改变
        /// <summary>
        /// 电流参数选择框的类型改变
        /// </summary>
        private void Current_TypeChange(int Index)
        {
            // Rebuilds the length box from the selected start channel: starting at channel n+1
            // leaves 8 - n choices, longest first. This ordering is what GenerateALLCommand's
            // count formula relies on.
            switch (ReportStartAddressArry[Index].SelectedIndex)
            {
                // Index selects one report slot. ReportStartAddressArry and ReportAddressLenArry
                // are read and written at that same position, so both arrays must hold a box for
                // every slot index passed in. The switch has no default case. A start selection of
                // -1 (nothing chosen), or anything above 7, leaves the length box with its old
                // entries.
                case 0://chanel 1
                    {
                        // Clearing first stops entries from an earlier type or start from piling
                        // up.
                        ReportAddressLenArry[Index].Items.Clear();
                        // Entry i in this list covers channels 1 to 8 - i. Picking the third
                        // entry, index 2, with start 0 gives a count of 8 - 2 - 0 = 6 in
                        // GenerateALLCommand, which is channels 1 to 6.
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {
                            "电流1,电流2,电流3,电流4,电流5,电流6,电流7,电流8上报",
                            "电流1,电流2,电流3,电流4,电流5,电流6,电流7上报",
                            "电流1,电流2,电流3,电流4,电流5,电流6上报",
                            "电流1,电流2,电流3,电流4,电流5上报",
                            "电流1,电流2,电流3,电流4上报",
                            "电流1,电流2,电流3上报",
                            "电流1，电流2上报",
                            "仅电流1上报",

                        });
                        // Resetting to index 0 (all remaining channels) keeps the index within the
                        // new, shorter list.
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Start at the second channel. There are seven entries, so valid length indexes
                // run from 0 to 6 and the count goes from 8 - 0 - 1 = 7 down to 8 - 6 - 1 = 1.
                case 1:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {
                            "电流2,电流3,电流4,电流5,电流6,电流7,电流8上报",
                            "电流2,电流3,电流4,电流5,电流6,电流7上报",
                            "电流2,电流3,电流4,电流5,电流6上报",
                            "电流2,电流3,电流4,电流5上报",
                            "电流2,电流3,电流4上报",
                            "电流2,电流3上报",
                            "仅电流2上报",

                        });
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Six entries. The highest index, 5, gives 8 - 5 - 2 = 1 (the third channel
                // alone), so no choice in this list gives a zero or negative count.
                case 2:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {
                            "电流3,电流4,电流5,电流6,电流7,电流8上报",
                            "电流3,电流4,电流5,电流6,电流7上报",
                            "电流3,电流4,电流5,电流6上报",
                            "电流3,电流4,电流5上报",
                            "电流3,电流4上报",
                            "仅电流3上报",
                        });
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Five entries. Example: index 2, the fourth to sixth channels, gives 8 - 2 - 3 =
                // 3.
                case 3:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {
                            "电流4,电流5,电流6,电流7,电流8上报",
                            "电流4,电流5,电流6,电流7上报",
                            "电流4,电流5,电流6上报",
                            "电流4,电流5上报",
                            "仅电流4上报",
                        });
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Four entries, from the fifth to eighth channels down to the fifth alone. The
                // last index, 3, gives 8 - 3 - 4 = 1.
                case 4:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {
                            "电流5,电流6,电流7,电流8上报",
                            "电流5,电流6,电流7上报",
                            "电流5,电流6上报",
                            "仅电流5上报",
                        });
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Three entries. Index 1, the sixth and seventh channels, gives 8 - 1 - 5 = 2.
                case 5:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {
                            "电流6,电流7,电流8上报",
                            "电流6,电流7上报",
                            "仅电流6上报",
                        });
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Two entries remain. Index 0 gives 8 - 0 - 6 = 2 and index 1 gives 1.
                case 6:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {
                            "电流7,电流8上报",
                            "仅电流7上报",
                        });
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // The last channel has one entry, so index 0 with start 7 gives 8 - 0 - 7 = 1.
                case 7:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {
                            "仅电流8上报"
                        });
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
            }
        }
        #endregion

        #region 温度参数选择框的类型改变
        /// <summary>
        /// 温度参数选择框的类型改变
        /// </summary>
        private void Temperature_TypeChange(int Index)
        {
            // Temperature has one channel, so the only choice is index 0.
            ReportAddressLenArry[Index].Items.Clear();
            // The list is rebuilt on every call even though its content never differs. This drops
            // the entries left from the slot's previous type. The start box is not read here.
            ReportAddressLenArry[Index].Items.AddRange(new object[] {"仅温度1上报"});
            ReportAddressLenArry[Index].SelectedIndex = 0;
        }
        #endregion

        #region 按键参数选择框的类型改变
        /// <summary>
        /// 按键参数选择框的类型改变
        /// </summary>
        private void Key_TypeChange(int Index)
        {
            // Same layout as the current lists: 8 - start entries, longest first, so the index
            // matches the count formula.
            switch(ReportStartAddressArry[Index].SelectedIndex)
            {
                // Same structure as Current_TypeChange, and likewise no default case. An
                // unselected start box (index -1) leaves the key list as it was.
                case 0:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        // Example: with start 0, the second entry (index 1) covers keys 1 to 7 and
                        // gives a count of 8 - 1 - 0 = 7.
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {
                                                                                      "按键1,按键2,按键3,按键4,按键5,按键6,按键7,按键8上报",
                                                                                      "按键1,按键2,按键3,按键4,按键5,按键6,按键7上报",
                                                                                      "按键1,按键2,按键3,按键4,按键5,按键6上报",
                                                                                      "按键1,按键2,按键3,按键4,按键5上报",
                                                                                      "按键1,按键2,按键3,按键4上报",
                                                                                      "按键1,按键2,按键3上报",
                                                                                      "按键1,按键2上报",
                                                                                      "仅按键1上报"
                                                                                 });
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Seven entries from the second key onward. Index 6 is the second key alone, 8 - 6
                // - 1 = 1.
                case 1:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {
                                                                                    "按键2,按键3,按键4,按键5,按键6,按键7,按键8上报",
                                                                                    "按键2,按键3,按键4,按键5,按键6,按键7上报",
                                                                                    "按键2,按键3,按键4,按键5,按键6上报",
                                                                                    "按键2,按键3,按键4,按键5上报",
                                                                                    "按键2,按键3,按键4上报",
                                                                                    "按键2,按键3上报",
                                                                                    "仅按键2上报",
                                                                                });
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Six entries. Index 0 covers the third to eighth keys, a count of 8 - 0 - 2 = 6.
                case 2:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {
                                                                                    "按键3,按键4,按键5,按键6,按键7,按键8上报",
                                                                                    "按键3,按键4,按键5,按键6,按键7上报",
                                                                                    "按键3,按键4,按键5,按键6上报",
                                                                                    "按键3,按键4,按键5上报",
                                                                                    "按键3,按键4上报",
                                                                                    "仅按键3上报",
                                                                                });
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                case 3:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        // Example: start 3 with index 1 (the fourth to seventh keys) gives 8 - 1 -
                        // 3 = 4.
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {
                                                                                    "按键4,按键5,按键6,按键7,按键8上报",
                                                                                    "按键4,按键5,按键6,按键7上报",
                                                                                    "按键4,按键5,按键6上报",
                                                                                    "按键4,按键5上报",
                                                                                    "仅按键4上报",
                                                                                });
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Four entries. Index 2 covers the fifth and sixth keys, 8 - 2 - 4 = 2.
                case 4:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {
                                                                                    "按键5,按键6,按键7,按键8上报",
                                                                                    "按键5,按键6,按键7上报",
                                                                                    "按键5,按键6上报",
                                                                                    "仅按键5上报",
                                                                                });
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Three entries. The full run here is the sixth to eighth keys, a count of 3.
                case 5:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {
                                                                                    "按键6,按键7,按键8上报",
                                                                                    "按键6,按键7上报",
                                                                                    "仅按键6上报",
                                                                                });
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                case 6:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {
                                                                                    "按键7,按键8上报",
                                                                                    "仅按键7上报",
                                                                                });
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Only the eighth key remains, so the list has a single entry and a single
                // possible count of 1.
                case 7:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {
                                                                                    "仅按键8上报",
                                                                                });
                        // Index 0 is also set when the start has not changed. Running this again
                        // for the same start therefore resets a shorter length choice back to the
                        // full run.
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
            }

        }
        #endregion

        #region 脉冲类型改变的时候的处理
        /// <summary>
        ///  脉冲类型改变的时候的处理
        /// </summary>
        private void Pulse_TypeChange(int Index)
        {
            // Same layout as the current and key lists. Keep all three in step with
            // GenerateALLCommand.
            switch (ReportStartAddressArry[Index].SelectedIndex)//脉冲按键序号
            {
                // Same eight-case layout as the key and current lists. A start outside 0 to 7
                // changes nothing.
                case 0:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        // Example: index 5, the first three pulse channels, gives 8 - 5 - 0 = 3.
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {
                                                                                    "脉冲1,脉冲2,脉冲3,脉冲4,脉冲5,脉冲6,脉冲7,脉冲8上报",
                                                                                    "脉冲1,脉冲2,脉冲3,脉冲4,脉冲5,脉冲6,脉冲7上报",
                                                                                    "脉冲1,脉冲2,脉冲3,脉冲4,脉冲5,脉冲6上报",
                                                                                    "脉冲1,脉冲2,脉冲3,脉冲4,脉冲5上报",
                                                                                    "脉冲1,脉冲2,脉冲3,脉冲4上报",
                                                                                    "脉冲1，脉冲2，脉冲3上报",
                                                                                    "脉冲1，脉冲2上报",
                                                                                    "仅脉冲1上报",
                                                                                });
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Seven entries. Index 3 covers the second to fifth pulse channels, 8 - 3 - 1 = 4.
                case 1:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {
                                                                                    "脉冲2,脉冲3,脉冲4,脉冲5,脉冲6,脉冲7,脉冲8上报",
                                                                                    "脉冲2,脉冲3,脉冲4,脉冲5,脉冲6,脉冲7上报",
                                                                                    "脉冲2,脉冲3,脉冲4,脉冲5,脉冲6上报",
                                                                                    "脉冲2,脉冲3,脉冲4,脉冲5上报",
                                                                                    "脉冲2,脉冲3,脉冲4上报",
                                                                                    "脉冲2,脉冲3上报",
                                                                                    "仅脉冲2上报",
                                                                                });
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Example: start 2 with index 3 (the third to fifth pulse channels) gives 8 - 3 -
                // 2 = 3.
                case 2:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {
                                                                                    "脉冲3,脉冲4,脉冲5,脉冲6,脉冲7,脉冲8上报",
                                                                                    "脉冲3,脉冲4,脉冲5,脉冲6,脉冲7上报",
                                                                                    "脉冲3,脉冲4,脉冲5,脉冲6上报",
                                                                                    "脉冲3,脉冲4,脉冲5上报",
                                                                                    "脉冲3,脉冲4上报",
                                                                                    "仅脉冲3上报",
                                                                                });
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                case 3:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {
                                                                                    "脉冲4,脉冲5,脉冲6,脉冲7,脉冲8上报",
                                                                                    "脉冲4,脉冲5,脉冲6,脉冲7上报",
                                                                                    "脉冲4,脉冲5,脉冲6上报",
                                                                                    "脉冲4,脉冲5上报",
                                                                                    "仅脉冲4上报",
                                                                                });
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Four entries. Index 0 gives 8 - 0 - 4 = 4, the fifth to eighth pulse channels.
                case 4:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {
                                                                                    "脉冲5,脉冲6,脉冲7,脉冲8上报",
                                                                                    "脉冲5,脉冲6,脉冲7上报",
                                                                                    "脉冲5,脉冲6上报",
                                                                                    "仅脉冲5上报",
                                                                                });
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                case 5:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {
                                                                                    "脉冲6,脉冲7,脉冲8上报",
                                                                                    "脉冲6,脉冲7上报",
                                                                                    "仅脉冲6上报",
                                                                                });
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Two entries: the seventh and eighth channels together (count 2) or the seventh
                // alone (count 1).
                case 6:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {
                                                                                    "脉冲7,脉冲8上报",
                                                                                    "仅脉冲7上报",
                                                                                });
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                case 7:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {
                                                                                    "仅脉冲8上报",
                                                                                });
                        // The single entry for the eighth channel pairs with start 7 for a count
                        // of 1.
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
            }
        }
        #endregion

        #region 关闭改变
        /// <summary>
        /// 关闭改变
        /// </summary>
        private void CloseChange(int Index)
        {
            // A single entry keeps SelectedIndex at 0 for a closed slot.
            ReportAddressLenArry[Index].Items.Clear();
            // GenerateALLCommand's type 7 writes four zero bytes whatever Start and Len are. The
            // index held here only matters when it is -1, which zeroes the entry as well.
            ReportAddressLenArry[Index].Items.AddRange(new object[] { "关闭", });
            ReportAddressLenArry[Index].SelectedIndex = 0;
        }
        #endregion

        /// <summary>
        /// 根据 起始 和 结束  进行 报文的 主动上报类型 设置
        /// </summary>
        /// <param name="type">哪种类型的报文</param>
        /// <param name="Start"> 报文的起始地址设置</param>
        /// <param name="Len"> 上报的长度设置</param>
        /// <returns></returns>
        private byte[] GenerateALLCommand(int type,int Start , int Len)
        {
            // C# arrays start zeroed. Even so, every branch below assigns all four bytes, so no
            // result depends on that starting state.
            byte[] reg = new byte[4];

            // Builds the 4-byte report entry: bytes 0-1 are the start register and bytes 2-3 the
            // count. Types 1 to 5 add the channel offset Start to that type's base address.
            switch (type)
            {
                // Type numbers line up with the indexes GetReportType returns: 0 uses the raw
                // offset, 1 to 5 add a per-type base constant, 6 is GPS and 7 is closed.
                case  0:
                    reg[0] = 0x00;
                    // Type 0 uses the raw offset as the start register, with no base added.
                    reg[1] = (byte)(Start);
                    reg[2] = 0x00;
                    // Count field: Len is the index picked in the length box, whose list for start
                    // Start holds 8 - Start entries with the longest run first, so the channel
                    // count is 8 - Len - Start. Example: Start 2, Len 1 gives 5 channels (the
                    // third to the seventh).
                    reg[3] = (byte)((0x08-Len)- Start);             
                    break;
                // Byte 0 is fixed at 0x00 in types 0 to 5, so the start register is carried in
                // byte 1 alone. These branches can only express start registers up to 0xFF.
                case 1:  //开关量输入

                    reg[0] = 0x00;
                    reg[1] = (byte)(DIGITAL_INPUT + Start);
                    reg[2] = 0x00;
                    // Example for this branch: Start 0 with Len 0 gives a count of 8; Start 5 with
                    // Len 2 gives 8 - 2 - 5 = 1.
                    reg[3] = (byte)((0x08 - Len) - Start); 

                    break;
                // Types 2 to 5 repeat the layout of type 1, each with its own base constant in
                // byte 1.
                case 2:  //电压                   
                    reg[0] = 0x00;
                    reg[1] = (byte)(VOLTAGE + Start);
                    reg[2] = 0x00;
                    reg[3] = (byte)((0x08 - Len) - Start); 
                    break;
                case 3: //电流                   
                    reg[0] = 0x00;
                    reg[1] = (byte)(CURRENT + Start);
                    reg[2] = 0x00;
                    reg[3] = (byte)((0x08 - Len) - Start); 
                    break;
                case 4: //按键                  
                    reg[0] = 0x00;
                    reg[1] = (byte)(KEY + Start);
                    reg[2] = 0x00;
                    reg[3] = (byte)((0x08 - Len) - Start); 
                    break;
                case 5: //脉冲                  
                    reg[0] = 0x00;
                    reg[1] = (byte)(PULSECOUNTER + Start);
                    reg[2] = 0x00;
                    reg[3] = (byte)((0x08 - Len) - Start); 
                    break;
                // GPS ignores the channel offset and the length index. Both the register and the
                // count are constants.
                case 6: //GPS                 
                    // GPS always points at register 0x21B0 with a fixed count of 4, whatever Start
                    // and Len are.
                    reg[0] = 0x21;
                    // Bytes 0 and 1 hold the high and low halves of 0x21B0. This is the only
                    // branch that writes a nonzero byte 0.
                    reg[1] = 0xB0;
                    reg[2] = 0x00;
                    reg[3] = (byte)(1*4);//一个位置 4个字节
                    break;
                case 7: //关闭                   
                    reg[0] = 0x00;
                    reg[1] = (byte)(0x00);
                    reg[2] = 0x00;
                    // An all-zero entry marks a closed slot. Unknown types also fall to this.
                    reg[3] = (byte)(0x00);//关闭发0
                    break;
                default:
                    reg[0] = 0x00;
                    reg[1] = (byte)(0x00);
                    reg[2] = 0x00;
                    reg[3] = (byte)(0x00);//关闭发0
                    break;
            }
            // This override runs after the switch, so a Start or Len of -1 zeroes the entry for
            // every type, GPS included. A -1 usually means nothing is selected in a box.
            if(Start == -1 || Len == -1) //主要针对GPS
            {
                reg[0] = 0x00;
                reg[1] = (byte)(0x00);
                reg[2] = 0x00;
                reg[3] = (byte)(0x00);//关闭发0
            }

            // Each call returns a newly allocated array, so callers may keep or combine results
            // without a later call overwriting them.
            return reg;
        }

        /// <summary>
        /// GPS 信息设置
        /// </summary>
        /// <param name="Index"></param>
        private void GPS_Info(int Index)
        {
            // GPS has a fixed length, so only one entry is offered.
            ReportAddressLenArry[Index].Items.Clear();
            // The GPS branch of GenerateALLCommand ignores this length index unless it is -1,
            // which zeroes the entry.
            ReportAddressLenArry[Index].Items.AddRange(new object[] { "GPS 信息定长", });
            ReportAddressLenArry[Index].SelectedIndex = 0;
        }
        /// <summary>
        /// 获取 上报类型
        /// </summary>
        /// <param name="Nunber"></param>
        /// <returns></returns>
        private int GetReportType(int Nunber)
        {
            // Maps a start address read back from the device to a type index by its high bits.
            // Each range covers base to base + 8. The order matches GenerateALLCommand for 0x20,
            // 0x80, 0xC0, 0x40 and 0x60, but the actual base values live in the constants.
            if ((Nunber >= 0x00) && (Nunber <= 0x08))
            {
                // Each range is inclusive at both ends, so base + 8 still maps to its type.
                // GetReportStartAddress, however, returns -1 for a low nibble of 8.
                return 0;
            }
            else if ((Nunber >= 0x20) && (Nunber <= 0x28))
            {
                return 1;
            }
            else if ((Nunber >= 0x80) && (Nunber <= 0x88))
            {
                // The ranges do not overlap, so the order of these tests does not change the
                // outcome.
                return 2;
            }
            else if ((Nunber >= 0xC0) && (Nunber <= 0xC8))
            {
                return 3;
            }
            else if ((Nunber >= 0x40) && (Nunber <= 0x48))
            {
                return 4;
            }
            else if ((Nunber >= 0x60) && (Nunber <= 0x68))
            {
                // The full GPS register 0x21B0, and the 0xA0 to 0xA3 values that
                // GetReportStartAddress lists, match none of these tests and come back as 7.
                return 5;
            }
            else if (Nunber == 0xb0)
            {
                // Only the low byte 0xB0 is tested here; GetReportStartAddress takes it as well as
                // the full 0x21B0.
                return 6;
            }
            else
            {
                // Anything unmatched, zero-length closed entries included, becomes type 7
                // (closed).
                return 7;
            }
        }

        #region 获取指定起始地址上报的指针地址。
        /// <summary>
        /// 获取指定起始地址上报的指针地址。
        /// </summary>
        /// <param name="Nunber"></param>
        /// <returns></returns>
        private int GetReportStartAddress(int Nunber)
        {
            // Gives the channel offset within a type, i.e. the low nibble. Only offsets 0 to 3 are
            // listed; offsets 4 to 7 are resolved after the switch from the entry four below.
            switch(Nunber)
            {
                case 0x00:      //输入00 0对应
                    // Each group maps base + 0 to base + 3 onto the offsets 0 to 3. The result
                    // therefore carries no type information; GetReportType supplies that
                    // separately.
                    return 0;
                case 0x01:      //输入01 1
                    return 1;
                case 0x02:      //输入02 2
                    return 2;
                case 0x03:      //输入03 3
                    return 3;

                case 0x20:      //放大器输出00    0
                    return 0;
                case 0x21:      //放大器输出01   1
                    return 1;
                case 0x22:      //放大器输出02   2
                    return 2;
                case 0x23:      //放大器输出03   3
                    return 3;

                case 0x80:      //模拟量采集00   0
                    return 0;
                case 0x81:      //模拟量采集01   1
                    return 1;
                case 0x82:      //模拟量采集02    2
                    return 2;
                case 0x83:      //模拟量采集03    3
                    return 3;

                case 0xC0:      //输出00  0
                    return 0;

                case 0xC1:      //输出01  1
                    return 1;
                case 0xC2:      //输出02  2
                    return 2;
                case 0xC3:      //输出03  3
                    return 3;


                case 0xA0:      //2路输入00 0
                    return 0;
                case 0xA1:      //2路输入01 1
                    return 1;
                case 0xA2:      //2路输入02 2
                    return 2;
                case 0xA3:      //2路输入03 3
                    return 3;

                case 0x40:      //高速脉冲计数器00 0
                    return 0;
                case 0x41:      //高速脉冲计数器01  1
                    return 1;
                case 0x42:      //高速脉冲计数器02   2
                    return 2;
                case 0x43:      //高速脉冲计数器03   3
                    return 3;

                case 0x60:      //开关量输出00     00
                    return 0;
                case 0x61:      //开关量输出01     1
                    return 1;
                case 0x62:      //开关量输出02     2
                    return 2;
                case 0x63:      //开关量输出03     3
                    return 3;

                // GPS has a single fixed position, so its offset is always 0. The read-back passes
                // only its low byte, 0xB0.
                case 0xB0:
                case 0x21B0://GPS
                    return 0;
            }
            
            // Example: 0x46 has low nibble 6, so the call recurses on 0x42, gets 2 and returns 6.
            // For 0x16 it recurses on 0x12, which is not listed and has a low nibble below 4, so
            // -1 comes back.
            if (Nunber >= 0 && Nunber <= 0xFF && (Nunber & 0x0F) >= 4 && (Nunber & 0x0F) <= 7)
            {
                // The recursion goes at most one level deep, because Nunber - 4 has a low nibble
                // of 0 to 3 and cannot pass the test again. Negative values, and values above 0xFF
                // other than the listed 0x21B0, skip this block entirely.
                int low = GetReportStartAddress(Nunber - 4);
                if (low != -1)
                    return low + 4;
            }

            // A -1 result makes GenerateALLCommand zero the entry if it is written back.
            return -1;          //报文 错误 

        }
        #endregion
        /// <summary>
        /// 检查响应报文
        /// </summary>
        /// <param name="response"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static bool CheckResponse(byte[] response, int len)
        {
            // Returns true only when Crc16 over the first len bytes, the trailing CRC included,
            // comes out as zero.
            if (MyConvert.Crc16(response, len) == 0)
                return true;
            else
                return false;
        }
        #region 重连时间设置
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button37_Click(object sender, EventArgs e)
        {
            // The try covers only creating and starting the thread. An exception thrown inside
            // SetRelinkTime happens on the worker thread and is not caught by this handler.
            try
            {
                // Only one device exchange may run at a time, because all setters share MainThread
                // and the serial port. A click made while one is running is dropped without
                // notice.
                if (isThreadAlive)
                {
                    return;
                }

                // The flag is set before the thread starts. The thread clears it when the setter
                // returns; the catch below, if creating or starting the thread fails here.
                isThreadAlive = true;

                // The flag is cleared by the statement after SetRelinkTime inside the lambda, so
                // it is cleared only once that call has returned.
                MainThread = new Thread(() => { SetRelinkTime(); isThreadAlive = false; });
                MainThread.Start();
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 重连时间 异常：" + ex.Message.ToString());
                // Clearing the flag here lets a later click try again when the thread never
                // started.
                isThreadAlive = false;
            }

        }
        #endregion

        #region 重连超时间设置
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button39_Click(object sender, EventArgs e)
        {
            // Same launch pattern as Button37_Click; only the setter and the log text differ.
            try
            {
                if (isThreadAlive)
                {
                    return;
                }

                isThreadAlive = true;

                // SetRelinkOutTime runs on the new thread, so the click handler returns at once
                // while the setter runs.
                MainThread = new Thread(() => { SetRelinkOutTime(); isThreadAlive = false; });
                MainThread.Start();
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 重连超时 异常：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }
        #endregion

        #region 设置接收超时
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button40_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }

                isThreadAlive = true;

                // Same guard. SetReceiveOutTimeFunction runs on the worker, and any click that
                // arrives before it finishes is dropped.
                MainThread = new Thread(() => { SetReceiveOutTimeFunction(); isThreadAlive = false; });
                MainThread.Start();
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 接收超时 异常：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }
        #endregion

        #region 设置注册包方式
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button60_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }

                isThreadAlive = true;

                // The registration mode and the registration content have separate buttons. This
                // one runs only rtu_reg_mode_set.
                MainThread = new Thread(() => { rtu_reg_mode_set(); isThreadAlive = false; });
                MainThread.Start();

            }
            catch (Exception ex)
            {
                this.Printf("\r\n 注册包发送方式：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }
        #endregion

        #region 设置注册包内容
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button59_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }

                isThreadAlive = true;

                // dtu_reg_Leave catches its own exceptions, so the lambda's reset runs once it
                // returns, even when one of its writes threw.
                MainThread = new Thread(() => { dtu_reg_Leave(); isThreadAlive = false; });
                MainThread.Start();

            }
            catch (Exception ex)
            {
                this.Printf("\r\n 注册包数据：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Checks and measures the registration packet text and stores it with its length in
        /// rtu_reg_data_pre and registerLen. It then updates the length label and runs two device
        /// writes in a fixed order. Button59_Click starts it on the worker thread.
        /// </summary>
        private void dtu_reg_Leave()
        {
            try
            {
                // checkBox1 selects HEX entry. The two branches differ only in the odd-length
                // check and in halving the length.
                if (checkBox1.Checked)
                {
                    string StrRtuData = dtu_reg.Text;
                    // In HEX mode every byte takes two characters, so an odd length is rejected
                    // before anything is sent.
                    if ((StrRtuData.Length % 2) != 0)
                    {
                        // Returning here skips both writes and leaves rtu_reg_data_pre and
                        // registerLen with their earlier values.
                        System.Windows.Forms.MessageBox.Show("注册包内容为HEX输入，不能为单数", "错误提示");
                        return;
                    }
                    // Only the length is tested; the characters themselves are not checked here to
                    // be hex digits.
                    rtu_reg_data_pre = StrRtuData;
                    // Example: "A1B2C3" gives 3 bytes. In text mode the length is the character
                    // count.
                    registerLen = (StrRtuData.Length / 2);
                    RegisterDataLenLabel.Text = "注册包长度为" + registerLen.ToString();
                }
                else
                {
                    // Text mode takes the box text untrimmed, so leading and trailing spaces count
                    // toward the length.
                    string StrRtuData = dtu_reg.Text;
                    rtu_reg_data_pre = StrRtuData;
                    // The length is the string's character count, taken before any encoding.
                    registerLen =  (StrRtuData.Length);
                    RegisterDataLenLabel.Text = "注册包长度为" + registerLen.ToString();
                }

                // The length register is written before the content.
                rtu_reg_dataLEN_set();
                rtu_reg_data_set();
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 设置注册包内容：" + ex.Message.ToString());
                // The launching lambda also clears the flag, so both paths leave it false.
                isThreadAlive = false;
            }
        }

        #endregion

        #region APN账号设置
        /// <summary>
        /// Writes the trimmed APN account text to the device as a fixed 60-byte field, then checks
        /// for the write reply. Errors are printed, not thrown.
        /// </summary>
        private void rtu_dtu_APNaccount_set()
        {
            try
            {
                // The trimmed text is stored back into the box, so the box shows the same text
                // that is encoded and sent.
                APNaccount.Text = APNaccount.Text.Trim();

                // temp and CmdLen are not used for the payload. CmdLen only carries the write
                // function code 0x10.
                byte[] temp = new byte[VOLTAGE];
                int FunctionCode = 0x10;      // 功能码 写
                byte CmdLen = (byte)FunctionCode;

                // Fixed 60-byte field, zero-padded, sent as 30 registers (30 × 2 bytes). Text
                // longer than 60 bytes in the ANSI code page makes CopyTo throw, which the catch
                // prints.
                byte[] APN_account = new byte[60] ;
                // Encoding.Default is the system ANSI code page, so non-ASCII characters may take
                // more than one byte each.
                byte[] APN_accountText = System.Text.Encoding.Default.GetBytes(APNaccount.Text);
                APN_accountText.CopyTo(APN_account, 0);

                // APN_ACCOUNT is the first register and 30 the register count, which matches the
                // 60-byte buffer at two bytes per register.
                byte[] reply = SendTrainCyclostyle(dev_addr, APN_account, APN_ACCOUNT, 30, CmdLen);
                SendDataToSerialPort(reply);

                // Success is judged only by a 0x10 reply from dev_addr within WatiTime ms.
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    // A failure is only printed. The method returns normally and nothing is
                    // retried.
                    this.Printf("\r\n 设置 设置APN账号 错误：");
                    return;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are printed and swallowed, so a caller sees a normal return either
                // way.
                this.Printf("\r\n 设置APN账号 异常：" + ex.Message.ToString());
            }
        }
        #endregion

        #region APN地址设置
        /// <summary>
        /// Writes the APN address to the APN_ADDRESS registers in the same way as the APN account.
        /// </summary>
        private void  rtu_dtu_APNaddr_set()
        {
            try
            {
                APNaddr.Text = APNaddr.Text.Trim();
                string aa = APNaddr.Text;

                byte[] temp = new byte[VOLTAGE];
                int FunctionCode = 0x10;      // 功能码 写
                byte CmdLen = (byte)FunctionCode;

                // Same 60-byte, 30-register layout as the APN account.
                byte[] APN_account = new byte[60];
                // The address is encoded with the system ANSI code page and copied to the start of
                // the zeroed buffer, so the unused tail stays zero.
                byte[] APN_accountText = System.Text.Encoding.Default.GetBytes(APNaddr.Text);
                APN_accountText.CopyTo(APN_account, 0);

                byte[] reply = SendTrainCyclostyle(dev_addr, APN_account, APN_ADDRESS, 30, CmdLen);
                SendDataToSerialPort(reply);

                // Same check as the account setter: a 0x10 reply from dev_addr within WatiTime ms.
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    this.Printf("\r\n 设置 APN地址 错误：");
                    return;
                }
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 设置APN地址 异常：" + ex.Message.ToString());
            }
        }
        #endregion

        #region APN 密码设置
        /// <summary>
        /// Writes the APN password to the APN_PASSWORD registers, using the same 60-byte,
        /// 30-register layout.
        /// </summary>
        private void rtu_dtu_APNpassword_set()
        {
            try
            {
                APNpassword.Text = APNpassword.Text.Trim();

                byte[] temp = new byte[VOLTAGE];
                int FunctionCode = 0x10;      // 功能码 写
                byte CmdLen = (byte)FunctionCode;

                // Same 60-byte, 30-register layout as the APN account.
                byte[] APN_account = new byte[60];
                // An empty password gives an empty byte array, so all 60 bytes sent are zero.
                byte[] APN_accountText = System.Text.Encoding.Default.GetBytes(APNpassword.Text);
                APN_accountText.CopyTo(APN_account, 0);

                byte[] reply = SendTrainCyclostyle(dev_addr, APN_account, APN_PASSWORD, 30, CmdLen);
                SendDataToSerialPort(reply);


                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    this.Printf("\r\n 设置 APN密码 错误：");
                    return;
                }
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 设置APN密码 异常：" + ex.Message.ToString());
            }
        }
        #endregion

        #region APN 类型
        /// <summary>
        /// Writes the selected APN type to the device as one 2-byte register at 0x5210.
        /// </summary>
        private void rtu_dtu_APNtype_set()
        {
            try
            {
                // Unlike the other APN setters, this one returns early when the port is not open.
                if (NotOpenPort()) return;
                byte[] temp = new byte[VOLTAGE];
                int FunctionCode = 0x10;      // 功能码 写
                byte CmdLen = (byte)FunctionCode;
                //        APN类型
                byte[] apntype = new byte[2];
                // Indexes 0 to 3 map to the values 0 to 3 in the low byte. Any other index,
                // including -1, sends 0.
                if (comboAPNtype.SelectedIndex == 0)
                {
                    // The four ifs are separate rather than chained, but any index can match at
                    // most one of them. Byte 0 stays 0x00 in every case.
                    apntype[0] = 0x00;
                    apntype[1] = 0x00;
                }
                if (comboAPNtype.SelectedIndex == 1)
                {
                    apntype[0] = 0x00;
                    apntype[1] = 0x01;
                }
                if (comboAPNtype.SelectedIndex == 2)
                {
                    apntype[0] = 0x00;
                    apntype[1] = 0x02;
                }
                if (comboAPNtype.SelectedIndex == 3)
                {
                    apntype[0] = 0x00;
                    apntype[1] = 0x03;
                }

                //发送字符串写寄存器命令
                byte[] reply = CommandArrangeFunction(dev_addr, FunctionCode, 0x5210, apntype, 0x01);
                // Writes one register at 0x5210 with the 2-byte value.
                SendDataToSerialPort(reply);

                // A missing or mismatched reply is printed, and the method returns without
                // retrying.
                if (!WaitRespondData(dev_addr, 0x10,WatiTime))
                {
                    Printf("\r\n 设置 APN类型 错误：");
                    return;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 设置APN类型 异常：" + ex.Message.ToString());
            }
        }
        #endregion

        #region MQTT地址

        /// <summary>
        /// Starts rtu_MqttAddress_set under the same single-worker guard as the other launchers.
        /// </summary>
        private void Button46_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }

                isThreadAlive = true;

                MainThread = new Thread(() => { rtu_MqttAddress_set(); isThreadAlive = false; });
                MainThread.Start();
            }
            catch (Exception ex)
            {
                this.Printf("\r\n MQTT地址：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }

        #endregion

        #region MQTT端口
        /// <summary>
        /// Like the other launchers up to Button57_Click, this one has no try/catch. An exception
        /// from creating or starting the thread leaves the handler with isThreadAlive already set.
        /// </summary>
        private void Button45_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            isThreadAlive = true;
            MainThread = new Thread(() => { rtu_MQTTPort_set(); isThreadAlive = false; });
            MainThread.Start();
        }
        #endregion
        #region 客户ID
        /// <summary>
        /// Runs rtu_MQTTID_set. Button49_Click below starts rtu_ClientID_set, which is a separate
        /// setter.
        /// </summary>
        private void Button44_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            isThreadAlive = true;
            MainThread = new Thread(() => { rtu_MQTTID_set(); isThreadAlive = false; });
            MainThread.Start();
        }
        #endregion
        #region MQTT账号密码
        /// <summary>
        /// rtu_MQTTPassword_set runs on the worker. A click made while any other setter is running
        /// is ignored.
        /// </summary>
        private void Button50_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            isThreadAlive = true;
            MainThread = new Thread(() => { rtu_MQTTPassword_set(); isThreadAlive = false; });
            MainThread.Start();
        }
        #endregion
        #region 客户ID设置
        private void Button49_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            isThreadAlive = true;
            MainThread = new Thread(() => { rtu_ClientID_set(); isThreadAlive = false; });
            MainThread.Start();
        }
        #endregion
        #region 订阅唯一ID设置
        /// <summary>
        /// Starts rtu_Subscribe_set. Button53_Click below handles the publish side with
        /// rtu_Push_set.
        /// </summary>
        private void Button48_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            isThreadAlive = true;
            MainThread = new Thread(() => { rtu_Subscribe_set(); isThreadAlive = false; });
            MainThread.Start();
        }
        #endregion
        #region MQTT发布唯一ID设置
        private void Button53_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            isThreadAlive = true;
            MainThread = new Thread(() => { rtu_Push_set(); isThreadAlive = false; });
            MainThread.Start();
        }
        #endregion

        #region ENABLEMQTT
        /// <summary>
        /// rtu_MQTTEnable_set runs on the worker. The flag is cleared only after it returns.
        /// </summary>
        private void Button52_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            isThreadAlive = true;
            MainThread = new Thread(() => { rtu_MQTTEnable_set(); isThreadAlive = false; });
            MainThread.Start();
        }
        #endregion
        #region SSL模式
        private void Button51_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            isThreadAlive = true;
            MainThread = new Thread(() => { SetSSLEMode(); isThreadAlive = false; });
            MainThread.Start();
        }
        #endregion
        #region   协议类型

        private void button2_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            isThreadAlive = true;
            // The thread runs rtu_dtu_tcpOrudp_set directly, without the lambda the other
            // launchers use, so this handler does not clear isThreadAlive when the thread ends.
            MainThread = new Thread(rtu_dtu_tcpOrudp_set);
            MainThread.Start();
        }
        #endregion

        #region 远程服务器IP设置
        /// <summary>
        /// Starts rtu_dtu_ip_set. The port has its own button and setter in Button57_Click.
        /// </summary>
        private void Button58_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            isThreadAlive = true;
            MainThread = new Thread(() => { rtu_dtu_ip_set(); isThreadAlive = false; });
            MainThread.Start();
        }
        #endregion

        #region 远程服务器端口设置
        private void Button57_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            isThreadAlive = true;
            MainThread = new Thread(() => { rtu_dtu_port_set(); isThreadAlive = false; });
            MainThread.Start();
        }
        #endregion
        #region 设置心跳时间
        private void Button56_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }

                isThreadAlive = true;

                // rtu_dtu_HeartTime_set runs on the worker. The heartbeat content is set
                // separately through Button54_Click.
                MainThread = new Thread(() => { rtu_dtu_HeartTime_set(); isThreadAlive = false; });
                MainThread.Start();
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 远程服务器端口：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }
        #endregion
        #region 设置心跳内容
        private  void Button54_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }

                isThreadAlive = true;

                // dtu_dtu_HeartInformation_Leave catches its own exceptions, so the reset in the
                // lambda runs after it returns.
                MainThread = new Thread(() => { dtu_dtu_HeartInformation_Leave(); isThreadAlive = false; });
                MainThread.Start();
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 心跳内容：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// Checks the heartbeat text and stores it in HeartData_Text with its length in
        /// HeartDataLen. It then updates the label and writes the length and then the content to
        /// the device.
        /// </summary>
        private void dtu_dtu_HeartInformation_Leave()
        {

            try
            {
                // checkBox2 selects HEX entry for the heartbeat. Only this branch trims the text.
                if (checkBox2.Checked)
                {
                    HeartData.Text = HeartData.Text.Trim();
                    // HEX mode needs an even number of characters. The text is trimmed first so
                    // that spaces at either end do not count.
                    if ((HeartData.Text.Length % 2) != 0)
                    {
                        // Returning here skips both writes and leaves HeartData_Text and
                        // HeartDataLen unchanged.
                        System.Windows.Forms.MessageBox.Show("心跳包输入为HEX，不能为奇数个", "错误提示");
                        return;
                    }
                    HeartData_Text = HeartData.Text;
                    // Example: "AABB" gives a heartbeat length of 2. In text mode the length is
                    // the character count.
                    HeartDataLen = (HeartData_Text.Length / 2);
                    HeartDataLenLabel.Text = "心跳包长度为" + HeartDataLen.ToString();
                }
                else
                {
                    // Text mode keeps the box text as typed, spaces included, and uses its
                    // character count as the length.
                    HeartData_Text = HeartData.Text;
                    HeartDataLen = (HeartData_Text.Length);
                    HeartDataLenLabel.Text = "心跳包长度为" + HeartDataLen.ToString();
                }

                // The length register is written before the heartbeat content.
                rtu_dtu_HeartDataLen_set();
                rtu_dtu_HeartData_set();
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 心跳设置心跳内容内容：" + ex.Message.ToString());
                // The launching lambda clears the flag as well.
                isThreadAlive = false;
            }
        }
        #endregion
        
        #region 云模式
        /// <summary>
        /// Cloud mode, account and password each have their own button and setter. Each goes
        /// through the same isThreadAlive guard.
        /// </summary>
        private void Button63_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }

                isThreadAlive = true;

                MainThread = new Thread(() => { rtu_cloudmode_set(); isThreadAlive = false; });
                MainThread.Start();
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 云模式：" + ex.Message.ToString());
                isThreadAlive = false;
            }

        }
        #endregion
        #region 云账号
        private void Button62_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }

                isThreadAlive = true;

                MainThread = new Thread(() => { rtu_cloudid_set(); isThreadAlive = false; });
                MainThread.Start();
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 云账号：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }
        #endregion
        #region 云密码
        private void Button61_Click(object sender, EventArgs e)
        {
            try
            {
                if(isThreadAlive)
                {
                    return;
                }

                // Unlike the other launchers, this catch does not clear isThreadAlive.
                isThreadAlive = true;

                // Once the thread starts, the lambda clears the flag after rtu_cloudpwd_set
                // returns, as in the other launchers.
                MainThread = new Thread(() => { rtu_cloudpwd_set(); isThreadAlive = false; });
                MainThread.Start();
            }
            catch(Exception ex)
            {
                this.Printf("\r\n 云密码：" + ex.Message.ToString());
            }
        }
        #endregion

        #region 设备标签
        private void SetEquipmentLable_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                // The label text is read here on the UI thread, before the worker starts.
                UserLableTextString = UserLableText.Text;
                isThreadAlive = true;

                // UserLableTextString is assigned before Start is called, so the value is already
                // in place when SetEquipmentLableFunction begins on the worker.
                MainThread = new Thread(() => { SetEquipmentLableFunction(); isThreadAlive = false; });
                MainThread.Start();
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 上报时间：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }
        #endregion

        #region 开关量输出上报方式
        private void Button14_Click(object sender, EventArgs e)
        {
            try
            {
                // These setters go through AddMyList instead of the shared MainThread and
                // isThreadAlive guard.
                AddMyList(SetSwitchOutputReportEnable);
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 上报时间：" + ex.Message.ToString());
            }
        }
        #endregion

        #region 开关量输入上报方式
        private void Button12_Click(object sender, EventArgs e)
        {
            try
            {
                // SetSwitchInputReportEnable is passed as a delegate and is not run by this line.
                // When and where it runs is decided by AddMyList.
                AddMyList(SetSwitchInputReportEnable);
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 开关量输入主动上报使能寄存器：" + ex.Message.ToString());
            }
        }
        #endregion

        #region 电压上报方式
        private void Button16_Click(object sender, EventArgs e)
        {
            try
            {
                // Button16 queues the voltage report enable setter. Button15_Click below queues
                // the separate voltage mode setter.
                AddMyList(SetVoltageReportEnable);
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 电压主动上报使能：" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 设置 电压用哪种量模式上报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button15_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetVoltageModeReportEnable);
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 电压主动上报使能：" + ex.Message.ToString());
            }
        }
        #endregion

        #region 电流主动上报方式
        /// <summary>
        /// Current follows the same split: the enable setter is queued here and the mode setter in
        /// Button21_Click.
        /// </summary>
        private void Button22_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetCurrentReportEnable);
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 电压主动上报使能：" + ex.Message.ToString());
            }
        }
        #endregion

        #region 设置电流用哪种量上报
        /// <summary>
        /// 设置电流用哪种量上报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button21_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetCurrentModeReportEnable);
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 电压主动上报使能：" + ex.Message.ToString());
            }
        }


        #endregion

        #region 设置十组定时上报信息
        private void Button35_Click(object sender, EventArgs e)
        {
            try
            {
                // The setter for the timed report slots is handed to AddMyList like the others,
                // not run on MainThread.
                AddMyList(SetReprotTypeAndLenInformation);
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 设置十组定时上报信息：" + ex.Message.ToString());
            }
        }
        #endregion


        private void SetReportTimebutton_Click(object sender, EventArgs e)
        {
            try
            {
                // The report time setter also goes through AddMyList, so it is not blocked by
                // isThreadAlive.
                AddMyList(SetReportTimeFunction);
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 上报时间：" + ex.Message.ToString());
            }
        }

        #region 设置 设备名称
        private void Button71_Click(object sender, EventArgs e)
        {
            try
            {
                // The device name setter is queued through AddMyList.
                AddMyList(rtu_dtu_Devname_set);
            }
            catch (Exception ex)
            {
                this.Printf("\r\n  设备名称 异常：" + ex.Message.ToString());
            }
        }
        #endregion

        #region 设置 串口参数
        private void Button66_Click(object sender, EventArgs e)
        {
            try
            {
                // The serial parameter setter is queued through AddMyList.
                AddMyList(rs485_uart_set);
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 串口参数：" + ex.Message.ToString());
            }
        }
        #endregion

        #region 设置 485模式
        private void Button67_Click(object sender, EventArgs e)
        {
            try
            {
                // The 485 mode setter is queued through AddMyList, separately from the serial
                // parameters above.
                AddMyList(rs485_mode_set);
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 485模式：" + ex.Message.ToString());
            }
        }
        #endregion

        #region  设置 发送间隔 50ms
        private void Button68_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 设置 输出保持状态
        private void Button70_Click(object sender, EventArgs e)
        {
            try
            {
                // The output hold state setter is queued through AddMyList.
                AddMyList(rtu_output_status_set);
            }
            catch (Exception ex)
            {
                this.Printf("\r\n 输出保持状态：" + ex.Message.ToString());
            }
        }
        #endregion

        #region 设置 Modbus地址
        /// <summary>
        /// 设置 Modbus地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button69_Click(object sender, EventArgs e)
        {
            try
            {
                // The Modbus address setter is queued through AddMyList like the other setters in
                // this group.
                AddMyList(rtu_dev_addr_set);
            }
            catch (Exception ex)
            {
                this.Printf("\r\n Modbus地址：" + ex.Message.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Reply timeout in ms passed to WaitRespondData by the setters shown here.
        /// </summary>
        /// <summary>
        /// Static, so the busy state is shared across all instances of this form.
        /// </summary>
    }
    #endregion

}
