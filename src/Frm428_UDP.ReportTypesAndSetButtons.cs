/*
 * Configures a device over UDP: report rows, received-frame checks, and network and packet
 * settings sent from background threads. For each report row, a *_TypeChange method rebuilds the
 * length combo box from the chosen start. GenerateALLCommand then turns the row's type, start
 * index and length index into a 4-byte item of start register and channel count. GetReportType and
 * GetReportStartAddress work the other way, turning a start register read from the device back
 * into the type and start index that select those boxes. CheckResponse accepts a received frame
 * when Crc16 over it returns zero. Each button handler starts one thread through the shared
 * MainThread field, guarded by the isThreadAlive flag; the APN setters build a payload, send it
 * with UdpSendFunction and wait for the reply, while the register and heartbeat methods compute a
 * length from the text and then call a length setter and a data setter in turn.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using System.Net.Sockets;
using static TALVEBEX.ModBusSend;

namespace TALVEBEX
{
    public partial class Frm428_UDP : NormalFromClass
    {
        #region 变量定义
        #endregion

        #region 上报类型选择
        /// <summary>
        /// Refills the length list for row Index from its start choice. With start index s the list
        /// holds 8 - s entries, and entry k means 8 - s - k channels, counting down to one.
        /// GenerateALLCommand relies on this order to rebuild the count.
        /// </summary>
        private void DI_TypeChange(int Index)
        {
            //切换数字量的上报数据 DI1-DI8
            switch (ReportStartAddressArry[Index].SelectedIndex)
            {
                // Start DI1, so all eight lengths are offered. Entry 0 covers DI1 to DI8, the
                // widest range.
                case 0:
                    {
                        // Clearing first means the new entries replace the list built for the
                        // previous start instead of following it. Without the clear, the old
                        // entries would stay at the front, and a Len index would no longer match
                        // the 8 - s - k rule that GenerateALLCommand relies on.
                        ReportAddressLenArry[Index].Items.Clear();
                        // With start DI1 the count is simply 8 - Len. For example, Len 3 picks the
                        // "DI1..DI5" entry and gives 8 - 3 - 0 = 5 channels, while Len 7 picks
                        // "仅DI1" and gives 1.
                        ReportAddressLenArry[Index].Items.AddRange(new object[] { "DI1,DI2,DI3,DI4,DI5,DI6,DI7,DI8上报", "DI1,DI2,DI3,DI4,DI5,DI6,DI7上报",
                                                                                   "DI1,DI2,DI3,DI4,DI5,DI6上报", "DI1,DI2,DI3,DI4,DI5上报", "DI1,DI2,DI3,DI4上报", 
                                                                                    "DI1，DI2，DI3上报", "DI1，DI2上报", "仅DI1上报"});
                        // Every branch selects entry 0, the widest range, so changing the start
                        // never leaves a length that runs past channel 8.
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Start DI2 offers seven entries. Len 0 gives 8 - 0 - 1 = 7 channels, DI2 through
                // DI8, and the last entry, Len 6, gives the single channel DI2.
                case 1:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"DI2,DI3,DI4,DI5,DI6,DI7,DI8上报", "DI2,DI3,DI4,DI5,DI6,DI7上报",
                                                                                   "DI2,DI3,DI4,DI5,DI6上报", "DI2,DI3,DI4,DI5上报", "DI2,DI3,DI4上报", 
                                                                                    "DI2，DI3上报", "仅DI2上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Start DI3 offers six entries. Len 2 selects "DI3..DI6" and gives 8 - 2 - 2 = 4
                // channels.
                case 2:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] { "DI3,DI4,DI5,DI6,DI7,DI8上报", "DI3,DI4,DI5,DI6,DI7上报",
                                                                                   "DI3,DI4,DI5,DI6上报",  "DI3,DI4,DI5上报", "DI3,DI4上报", 
                                                                                    "仅DI3上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Start DI4 offers five entries. The last one, Len 4, is "仅DI4" and gives 8 - 4 -
                // 3 = 1.
                case 3:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"DI4,DI5,DI6,DI7,DI8上报", "DI4,DI5,DI6,DI7上报", "DI4,DI5,DI6上报", 
                                                                                   "DI4,DI5上报", "仅DI4上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Start DI5 offers four entries. Len 0 gives 8 - 0 - 4 = 4 channels, DI5 to DI8.
                case 4:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"DI5,DI6,DI7,DI8上报", "DI5,DI6,DI7上报", 
                                                                                   "DI5,DI6上报", "仅DI5上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Start DI6 offers three entries. Len 1 gives 8 - 1 - 5 = 2 channels, DI6 and DI7.
                case 5:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"DI6,DI7,DI8上报", "DI6,DI7上报", "仅DI6上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Start DI7 offers two entries: Len 0 covers DI7 and DI8, and Len 1 covers DI7
                // alone, 8 - 1 - 6 = 1.
                case 6:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"DI7,DI8上报", "仅DI7上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                case 7:
                    {
                        // Only start indices 0 to 7 have a case. A start index of -1, as when
                        // nothing is selected, matches nothing, and the length list keeps its
                        // previous entries and selection.
                        ReportAddressLenArry[Index].Items.Clear();
                        // The last start has exactly one entry, so Len can only be 0 and the count
                        // works out to 8 - 0 - 7 = 1.
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"仅DI8上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
            }
        }

        /// <summary>
        /// Same layout as DI_TypeChange: 8 - s entries, with entry k meaning 8 - s - k voltage
        /// channels.
        /// </summary>
        private void Voltage_TypeChange(int Index)
        {
            //切换电压类型的上报数据 电压1-电压8
            switch (ReportStartAddressArry[Index].SelectedIndex)
            {
                // Start 电压1 offers all eight lengths. Len 7 is "仅电压1" and gives 8 - 7 - 0 = 1. As
                // in the DI method, a start index outside 0 to 7 leaves the list untouched.
                case 0:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] { "电压1,电压2,电压3,电压4,电压5,电压6,电压7,电压8上报", "电压1,电压2,电压3,电压4,电压5,电压6,电压7上报",
                                                                                   "电压1,电压2,电压3,电压4,电压5,电压6上报", "电压1,电压2,电压3,电压4,电压5上报", "电压1,电压2,电压3,电压4上报", 
                                                                                    "电压1,电压2,电压3上报", "电压1，电压2上报", "仅电压1上报"});
                        // Selecting entry 0 after the refill picks the widest range, so the count
                        // becomes 8 - s until the user narrows it.
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Start 电压2 offers seven entries. Len 0 gives 7 channels, 电压2 to 电压8.
                case 1:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"电压2,电压3,电压4,电压5,电压6,电压7,电压8上报", "电压2,电压3,电压4,电压5,电压6,电压7上报",
                                                                                   "电压2,电压3,电压4,电压5,电压6上报", "电压2,电压3,电压4,电压5上报", "电压2,电压3,电压4上报", 
                                                                                    "电压2,电压3上报", "仅电电压2上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Start 电压3 offers six entries. Len 3 selects "电压3,电压4,电压5" and gives 8 - 3 - 2 =
                // 3.
                case 2:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] { "电压3,电压4,电压5,电压6,电压7,电压8上报", "电压3,电压4,电压5,电压6,电压7上报",
                                                                                   "电压3,电压4,电压5,电压6上报",  "电压3,电压4,电压5上报", "电压3,电压4上报", 
                                                                                    "仅电压3上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                case 3:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"电压4,电压5,电压6,电压7,电压8上报", "电压4,电压5,电压6,电压7上报", "电压4,电压5,电压6上报", 
                                                                                   "电压4,电压5上报", "仅电压4上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Start 电压5 offers four entries. Len 2 gives 8 - 2 - 4 = 2, 电压5 and 电压6.
                case 4:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"电压5,电压6,电压7,电压8上报", "电压5,电压6,电压7上报", 
                                                                                   "电压5,电压6上报", "仅电压5上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                case 5:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"电压6,电压7,电压8上报", "电压6,电压7上报", "仅电压6上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                case 6:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"电压7,电压8上报", "仅电压7上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // With start 电压8 there is one entry, so Len stays 0 and the count is 1.
                case 7:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"仅电压8上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
            }
        }

        /// <summary>
        /// Same layout as DI_TypeChange: 8 - s entries, with entry k meaning 8 - s - k current
        /// channels.
        /// </summary>
        private void Current_TypeChange(int Index)
        {
            //切换电流类型的上报数据 电流1-电流8
            switch (ReportStartAddressArry[Index].SelectedIndex)
            {
                // Start 电流1 uses the same eight-entry layout. The count runs from 8 at Len 0 down
                // to 1 at Len 7.
                case 0:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] { "电流1,电流2,电流3,电流4,电流5,电流6,电流7,电流8上报", "电流1,电流2,电流3,电流4,电流5,电流6,电流7上报",
                                                                                   "电流1,电流2,电流3,电流4,电流5,电流6上报", "电流1,电流2,电流3,电流4,电流5上报", "电流1,电流2,电流3,电流4上报", 
                                                                                    "电流1,电流2,电流3上报", "电流1，电流2上报", "仅电流1上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Start 电流2 offers seven entries. Len 5 selects "电流2,电流3" and gives 8 - 5 - 1 = 2.
                case 1:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"电流2,电流3,电流4,电流5,电流6,电流7,电流8上报", "电流2,电流3,电流4,电流5,电流6,电流7上报",
                                                                                   "电流2,电流3,电流4,电流5,电流6上报", "电流2,电流3,电流4,电流5上报", "电流2,电流3,电流4上报", 
                                                                                    "电流2,电流3上报", "仅电流2上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                case 2:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] { "电流3,电流4,电流5,电流6,电流7,电流8上报", "电流3,电流4,电流5,电流6,电流7上报",
                                                                                   "电流3,电流4,电流5,电流6上报",  "电流3,电流4,电流5上报", "电流3,电流4上报", 
                                                                                    "仅电流3上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Start 电流4 offers five entries. Len 2 selects "电流4..电流6" and gives 8 - 2 - 3 = 3.
                case 3:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"电流4,电流5,电流6,电流7,电流8上报", "电流4,电流5,电流6,电流7上报", "电流4,电流5,电流6上报", 
                                                                                   "电流4,电流5上报", "仅电流4上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                case 4:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"电流5,电流6,电流7,电流8上报", "电流5,电流6,电流7上报", 
                                                                                   "电流5,电流6上报", "仅电流5上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                case 5:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"电流6,电流7,电流8上报", "电流6,电流7上报", "仅电流6上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Start 电流7 offers two entries: Len 0 gives 2 channels, Len 1 gives 1.
                case 6:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"电流7,电流8上报", "仅电流7上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // There is a single entry, so Len is 0 and the count is 8 - 0 - 7 = 1.
                case 7:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"仅电流8上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
            }
        }

        /// <summary>
        /// Only one temperature channel is offered, whatever the start choice, so the length index
        /// is always 0.
        /// </summary>
        private void Temperature_TypeChange(int Index)
        {
            //仅1路温度显示使用
            ReportAddressLenArry[Index].Items.Clear();
            // The start box is not read here, so the list is the same whichever start is chosen.
            ReportAddressLenArry[Index].Items.AddRange(new object[] { "仅温度1上报" });
            ReportAddressLenArry[Index].SelectedIndex = 0;
        }

        /// <summary>
        /// Same layout as DI_TypeChange: 8 - s entries, with entry k meaning 8 - s - k key
        /// channels.
        /// </summary>
        private void Key_TypeChange(int Index)
        {
            //切换按键类型的上报数据  按键1-按键8
            switch (ReportStartAddressArry[Index].SelectedIndex)
            {
                // Start 按键1 offers eight entries. Len 6 selects "按键1,按键2" and gives 8 - 6 - 0 = 2.
                case 0:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] { "按键1,按键2,按键3,按键4,按键5,按键6,按键7,按键8上报", "按键1,按键2,按键3,按键4,按键5,按键6,按键7上报",
                                                                                   "按键1,按键2,按键3,按键4,按键5,按键6上报", "按键1,按键2,按键3,按键4,按键5上报", "按键1,按键2,按键3,按键4上报", 
                                                                                    "按键1,按键2,按键3上报", "按键1,按键2上报", "仅按键1上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                case 1:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"按键2,按键3,按键4,按键5,按键6,按键7,按键8上报", "按键2,按键3,按键4,按键5,按键6,按键7上报",
                                                                                   "按键2,按键3,按键4,按键5,按键6上报", "按键2,按键3,按键4,按键5上报", "按键2,按键3,按键4上报", 
                                                                                    "按键2,按键3上报", "仅按键2上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Start 按键3 offers six entries. The last one, "仅按键3", is Len 5 and gives 8 - 5 - 2
                // = 1.
                case 2:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] { "按键3,按键4,按键5,按键6,按键7,按键8上报", "按键3,按键4,按键5,按键6,按键7上报",
                                                                                   "按键3,按键4,按键5,按键6上报",  "按键3,按键4,按键5上报", "按键3,按键4上报", 
                                                                                    "仅按键3上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                case 3:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"按键4,按键5,按键6,按键7,按键8上报", "按键4,按键5,按键6,按键7上报", "按键4,按键5,按键6上报", 
                                                                                   "按键4,按键5上报", "仅按键4上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Start 按键5 offers four entries. Len 1 selects "按键5,按键6,按键7" and gives 8 - 1 - 4 =
                // 3.
                case 4:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"按键5,按键6,按键7,按键8上报", "按键5,按键6,按键7上报", 
                                                                                   "按键5,按键6上报", "仅按键5上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                case 5:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"按键6,按键7,按键8上报", "按键6,按键7上报", "仅按键6上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                case 6:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"按键7,按键8上报", "仅按键7上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // The last key start has only the single-channel entry.
                case 7:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"仅按键8上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
            }
        }

        /// <summary>
        /// Same layout as DI_TypeChange: 8 - s entries, with entry k meaning 8 - s - k pulse
        /// counters.
        /// </summary>
        private void Pulse_TypeChange(int Index)
        {
            //切换脉冲类型的上报数据  脉冲1-脉冲8
            switch (ReportStartAddressArry[Index].SelectedIndex)
            {
                // Start 脉冲1 offers eight entries. Len 4 selects "脉冲1..脉冲4" and gives 8 - 4 - 0 =
                // 4.
                case 0:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] { "脉冲1,脉冲2,脉冲3,脉冲4,脉冲5,脉冲6,脉冲7,脉冲8上报", "脉冲1,脉冲2,脉冲3,脉冲4,脉冲5,脉冲6,脉冲7上报",
                                                                                   "脉冲1,脉冲2,脉冲3,脉冲4,脉冲5,脉冲6上报", "脉冲1,脉冲2,脉冲3,脉冲4,脉冲5上报", "脉冲1,脉冲2,脉冲3,脉冲4上报", 
                                                                                    "脉冲1，脉冲2，脉冲3上报", "脉冲1，脉冲2上报", "仅脉冲1上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                case 1:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"脉冲2,脉冲3,脉冲4,脉冲5,脉冲6,脉冲7,脉冲8上报", "脉冲2,脉冲3,脉冲4,脉冲5,脉冲6,脉冲7上报",
                                                                                   "脉冲2,脉冲3,脉冲4,脉冲5,脉冲6上报", "脉冲2,脉冲3,脉冲4,脉冲5上报", "脉冲2,脉冲3,脉冲4上报", 
                                                                                    "脉冲2,脉冲3上报", "仅脉冲2上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Start 脉冲3 offers six entries. Len 0 gives 8 - 0 - 2 = 6, 脉冲3 to 脉冲8.
                case 2:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] { "脉冲3,脉冲4,脉冲5,脉冲6,脉冲7,脉冲8上报", "脉冲3,脉冲4,脉冲5,脉冲6,脉冲7上报",
                                                                                   "脉冲3,脉冲4,脉冲5,脉冲6上报",  "脉冲3,脉冲4,脉冲5上报", "脉冲3,脉冲4上报", 
                                                                                    "仅脉冲3上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                case 3:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"脉冲4,脉冲5,脉冲6,脉冲7,脉冲8上报", "脉冲4,脉冲5,脉冲6,脉冲7上报", "脉冲4,脉冲5,脉冲6上报", 
                                                                                   "脉冲4,脉冲5上报", "仅脉冲4上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Start 脉冲5 offers four entries. Len 3 is "仅脉冲5" and gives 8 - 3 - 4 = 1.
                case 4:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"脉冲5,脉冲6,脉冲7,脉冲8上报", "脉冲5,脉冲6,脉冲7上报", 
                                                                                   "脉冲5,脉冲6上报", "仅脉冲5上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                case 5:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"脉冲6,脉冲7,脉冲8上报", "脉冲6,脉冲7上报", "仅脉冲6上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                case 6:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"脉冲7,脉冲8上报", "仅脉冲7上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
                // Start 脉冲8 leaves one entry, so Len is 0 and the count is 1.
                case 7:
                    {
                        ReportAddressLenArry[Index].Items.Clear();
                        ReportAddressLenArry[Index].Items.AddRange(new object[] {"仅脉冲8上报"});
                        ReportAddressLenArry[Index].SelectedIndex = 0;
                        break;
                    }
            }
        }

        /// <summary>
        /// A closed row gets one placeholder entry so the length box still has index 0 selected.
        /// </summary>
        private void CloseChange(int Index)
        {
            // The clear makes the placeholder the only entry, so a closed row reaches
            // GenerateALLCommand with Len 0.
            ReportAddressLenArry[Index].Items.Clear();
            ReportAddressLenArry[Index].Items.AddRange(new object[] { "关闭" });
            ReportAddressLenArry[Index].SelectedIndex = 0;
        }

        /// <summary>
        /// Builds the 4-byte report item. Bytes 0-1 are the big-endian start register and bytes 2-3
        /// the channel count. Start and Len are the selected indices of the two combo boxes for the
        /// row.
        /// </summary>
        private byte[] GenerateALLCommand(int type, int Start, int Len)
        {
            // A new byte array is zero-filled, so any byte a case skipped would already read 0.
            // Each case still writes all four bytes.
            byte[] Number = new byte[4];
            // Type follows the numbering returned by GetReportType. Type 0 is the low block
            // starting at register 0, types 1 to 5 are the DIGITAL_INPUT, VOLTAGE, CURRENT, KEY
            // and PULSECOUNTER blocks, type 6 is the fixed item and type 7 is the empty one.
            switch (type)
            {
                case 0:
                    {
                        // For type 0 the start register is the start index itself with a zero high
                        // byte. For example, Start 3 with Len 0 gives the bytes 00 03 00 05.
                        Number[0] = 0x00;
                        Number[1] = (byte)(Start);
                        // With valid indices the count is at most 8, so its high byte is always
                        // zero.
                        Number[2] = 0x00;
                        // The count is the number of channels chosen, following the list layout of
                        // the *_TypeChange methods. For example, Start 2 and Len 1 give 8 - 1 - 2
                        // = 5, which is the "DI3..DI7" entry. Len must not exceed 7 - Start, or
                        // the value goes negative and wraps when cast to byte.
                        Number[3] = (byte)(8 - Len - Start);
                        break;

                    }
                case 1:
                    {
                        Number[0] = 0x00;
                        // The block base plus the start offset gives the first register of this
                        // type. The byte cast keeps only the low 8 bits, so the sum must stay
                        // below 256 to fit byte 1.
                        Number[1] = (byte)(DIGITAL_INPUT + Start);
                        Number[2] = 0x00;
                        Number[3] = (byte)(8 - Len - Start);
                        break;
                    }
                case 2:
                    {
                        Number[0] = 0x00;
                        // Example: Start 2 with Len 0 gives 00, (byte)(VOLTAGE + 2), 00, 06, which
                        // is six voltage channels beginning with the third.
                        Number[1] = (byte)(VOLTAGE + Start);
                        Number[2] = 0x00;
                        Number[3] = (byte)(8 - Len - Start);
                        break;
                    }
                case 3:
                    {
                        Number[0] = 0x00;
                        // The current block follows the same rule as the voltage block, only with
                        // CURRENT as its base.
                        Number[1] = (byte)(CURRENT + Start);
                        Number[2] = 0x00;
                        Number[3] = (byte)(8 - Len - Start);
                        break;
                    }
                case 4:
                    {
                        Number[0] = 0x00;
                        Number[1] = (byte)(KEY + Start);
                        Number[2] = 0x00;
                        Number[3] = (byte)(8 - Len - Start);
                        break;
                    }
                case 5:
                    {
                        Number[0] = 0x00;
                        // Start 7 with Len 0 gives a count of 8 - 0 - 7 = 1, the last pulse
                        // counter alone.
                        Number[1] = (byte)(PULSECOUNTER + Start);
                        Number[2] = 0x00;
                        Number[3] = (byte)(8 - Len - Start);
                        break;
                    }
                // Fixed item used for the GPS row: start 0x21B0, count 4, independent of Start and
                // Len.
                case 6:
                    {
                        // The register is written high byte first, 0x21 in byte 0 and 0xB0 in byte
                        // 1, the same big-endian order the other cases use for their start
                        // register.
                        Number[0] = 0x21;
                        Number[1] = 0xB0;
                        Number[2] = 0x00;
                        Number[3] = 0x04;
                        break;
                    }
                // Type 7 and unknown types both produce an all-zero item.
                case 7:
                    {
                        // An all-zero item reads as start register 0 with a count of 0.
                        Number[0] = 0x00;
                        Number[1] = 0x00;
                        Number[2] = 0x00;
                        Number[3] = 0x00;
                        break;
                    }
                // Any type above 7 or below 0, for example -1, takes this branch.
                default:
                    Number[0] = 0x00;
                    Number[1] = 0x00;
                    Number[2] = 0x00;
                    Number[3] = 0x00;
                    break;

            }
            // This check runs after the switch so that it overrides every case, including the
            // fixed type 6 item. A -1 from an empty combo selection or from GetReportStartAddress
            // always yields a zero item.
            if (Start == -1 || Len == -1)
            {
                Number[0] = 0x00;
                Number[1] = 0x00;
                Number[2] = 0x00;
                Number[3] = 0x00;
            }

            // Each call returns a new array, so callers can keep or change it without touching the
            // result of later calls.
            return Number;
        }

        /// <summary>
        /// The GPS row has a fixed length, so there is only one choice.
        /// </summary>
        private void GPS_Info(int Index)
        {
            // Only one entry is offered, so Len is 0. Type 6 in GenerateALLCommand ignores Start
            // and Len except for the -1 check.
            ReportAddressLenArry[Index].Items.Clear();
            ReportAddressLenArry[Index].Items.AddRange(new object[] { "GPS 信息定长" });
            ReportAddressLenArry[Index].SelectedIndex = 0;


        }

        /// <summary>
        /// Maps a start register read back from the device to the report type index used by
        /// GenerateALLCommand. Each range is inclusive and spans base to base + 8, nine values. The
        /// checks run in order, so the first matching range wins. Anything unmatched except 176
        /// falls to 7.
        /// </summary>
        private int GetReportType(int Nunber)
        {
            // Registers 0 to 8 map to type 0, whose start register in GenerateALLCommand is the
            // start index itself.
            if (Nunber >= 0 && Nunber <= 8)
            {
                return 0;
            }

            // For example, DIGITAL_INPUT + 3 returns 1 here, and GetReportStartAddress turns the
            // same value into start index 3, so the pair selects the same row again. The range
            // here also accepts base + 8, but GetReportStartAddress lists offsets only up to 7.
            // DIGITAL_INPUT + 8 therefore yields type 1 with start -1, and so an all-zero item.
            if (Nunber >= DIGITAL_INPUT && Nunber <= (DIGITAL_INPUT + 8))
            {
                return 1;
            }

            // VOLTAGE through VOLTAGE + 8 give type 2, the same nine-value window as the other
            // blocks.
            if (Nunber >= VOLTAGE && Nunber <= (VOLTAGE + 8))
            {
                return 2;
            }

            if (Nunber >= CURRENT && Nunber <= (CURRENT + 8))
            {
                return 3;
            }

            if (Nunber >= KEY && Nunber <= (KEY + 8))
            {
                return 4;
            }

            // PULSECOUNTER through PULSECOUNTER + 8 give type 5.
            if (Nunber >= PULSECOUNTER && Nunber <= (PULSECOUNTER + 8))
            {
                return 5;
            }

            // Only the exact value 176 maps to type 6. Values in a range above are claimed before
            // this check.
            if (Nunber == 176)
            {
                return 6;
            }
            // Every other value, negatives included, lands here and is treated as the empty type
            // 7.
            return 7;
        }

        /// <summary>
        /// Recovers the start combo index from a device start register. Offsets 0 to 7 of each named
        /// block and 0 to 3 of the 160 block are listed, along with 0x21B0 and its low byte 176. Any other value returns -1, which
        /// GenerateALLCommand turns into an all-zero item.
        /// </summary>
        private int GetReportStartAddress(int Nunber)
        {
            // Case labels in a C# switch must be distinct constants, so the block constants and
            // the literal values below can never be equal; if two were equal, the file would not
            // compile.
            switch (Nunber)
            {
                // In the low block each value is its own start index.
                case 0:
                    return 0;
                case 1:
                    return 1;
                case 2:
                    return 2;
                case 3:
                    return 3;
                case 4:
                    return 4;
                case 5:
                    return 5;
                case 6:
                    return 6;
                case 7:
                    return 7;

                // For example, DIGITAL_INPUT + 5 returns 5, which selects DI6 in the start box.
                case DIGITAL_INPUT + 0:
                    return 0;
                case DIGITAL_INPUT + 1:
                    return 1;
                case DIGITAL_INPUT + 2:
                    return 2;
                case DIGITAL_INPUT + 3:
                    return 3;
                case DIGITAL_INPUT + 4:
                    return 4;
                case DIGITAL_INPUT + 5:
                    return 5;
                case DIGITAL_INPUT + 6:
                    return 6;
                case DIGITAL_INPUT + 7:
                    return 7;

                // Only offsets 0 to 7 are listed, so VOLTAGE + 8 falls through to -1.
                case VOLTAGE + 0:
                    return 0;
                case VOLTAGE + 1:
                    return 1;
                case VOLTAGE + 2:
                    return 2;
                case VOLTAGE + 3:
                    return 3;
                case VOLTAGE + 4:
                    return 4;
                case VOLTAGE + 5:
                    return 5;
                case VOLTAGE + 6:
                    return 6;
                case VOLTAGE + 7:
                    return 7;

                // Current offsets 0 to 7 map to start indices 0 to 7 in the same way.
                case CURRENT + 0:
                    return 0;
                case CURRENT + 1:
                    return 1;
                case CURRENT + 2:
                    return 2;
                case CURRENT + 3:
                    return 3;
                case CURRENT + 4:
                    return 4;
                case CURRENT + 5:
                    return 5;
                case CURRENT + 6:
                    return 6;
                case CURRENT + 7:
                    return 7;

                // The 160 block maps offsets to start indices like the named blocks do, but
                // GetReportType has no type of its own for it.
                case 160 + 0:
                    return 0;
                case 160 + 1:
                    return 1;
                case 160 + 2:
                    return 2;
                case 160 + 3:
                    return 3;

                // case KEY is the same value as KEY + 0, so it maps to start index 0.
                case KEY:
                    return 0;
                case KEY + 1:
                    return 1;
                case KEY + 2:
                    return 2;
                case KEY + 3:
                    return 3;
                case KEY + 4:
                    return 4;
                case KEY + 5:
                    return 5;
                case KEY + 6:
                    return 6;
                case KEY + 7:
                    return 7;

                // Pulse counter offsets 0 to 7 map to start indices 0 to 7.
                case PULSECOUNTER + 0:
                    return 0;
                case PULSECOUNTER + 1:
                    return 1;
                case PULSECOUNTER + 2:
                    return 2;
                case PULSECOUNTER + 3:
                    return 3;
                case PULSECOUNTER + 4:
                    return 4;
                case PULSECOUNTER + 5:
                    return 5;
                case PULSECOUNTER + 6:
                    return 6;
                case PULSECOUNTER + 7:
                    return 7;

                // The fixed GPS start register maps to start index 0, matching type 6 in
                // GenerateALLCommand. The read-back passes only its low byte, 176.
                case 176:
                case 0x21B0:
                    return 0;
            }
            // Every unlisted value returns -1.
            return -1;
        }
        #endregion


        #region 接收数据校验
        /// <summary>
        /// len must count every received byte, including the trailing check bytes. The frame passes
        /// only when Crc16 over those len bytes returns 0.
        /// </summary>
        public static bool CheckResponse(byte[] udpRecvBuf, int len)
        {

            if (MyConvert.Crc16(udpRecvBuf, len) == 0)
                return true;
            // Any nonzero result from Crc16 rejects the frame. This method only reports the result
            // and does not log anything or change the buffer.
            return false;
        }
        #endregion

        #region 重连时间设置 +void Button37_Click(object sender, EventArgs e)
        /// <summary>
        /// Every button below follows the same pattern. The static isThreadAlive flag allows only
        /// one device operation at a time, and clicks made while one is running are dropped. The
        /// flag is set before the thread starts so that a second click cannot slip in.
        /// </summary>
        private void Button37_Click(object sender, EventArgs e)
        {
            //重连时间
            try
            {
                // Click handlers run on the UI thread, and the worker clears the flag only after
                // its operation returns. A click during that time reaches this return and does
                // nothing.
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Each accepted click creates a new Thread, and MainThread keeps only the most
                // recent one.
                MainThread = new Thread(() => { SetRelinkTime(); isThreadAlive = false; });
                MainThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n 重连时间 异常：" + ex.Message.ToString());
                // If creating or starting the thread throws, the flag is cleared so later clicks
                // are not locked out.
                isThreadAlive = false;
            }

        }
        #endregion

        #region void Button39_Click(object sender, EventArgs e)
        private void Button39_Click(object sender, EventArgs e)
        {
            //重连超时
            try
            {
                // The reconnect-timeout button uses the same guard.
                if (isThreadAlive)
                {
                    return;
                        }
                isThreadAlive = true;
                // SetRelinkOutTime runs on the new thread, and the flag is cleared when it
                // returns.
                MainThread = new Thread(() => { SetRelinkOutTime(); isThreadAlive = false; });
                MainThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n 重连超时 异常：" + ex.Message.ToString());
                isThreadAlive = false;
            }

        }
        #endregion

        #region 接收超时 void Button40_Click(object sender, EventArgs e)
        private void Button40_Click(object sender, EventArgs e)
        {
            //接收超时
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // The receive-timeout setting runs on its own thread under the same flag.
                MainThread = new Thread(() => { SetReceiveOutTimeFunction(); isThreadAlive = false; });
                MainThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n 接收超时 异常：" + ex.Message.ToString());
                isThreadAlive = false;
            }
        }
        #endregion

        #region 注册包 发送方式 void Button60_Click(object sender, EventArgs e)
        private void Button60_Click(object sender, EventArgs e)
        {
            //注册包发送方式
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // Setting the register-packet send mode follows the same one-at-a-time pattern.
                MainThread = new Thread(() => { rtu_reg_mode_set(); isThreadAlive = false; });
                MainThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n 注册包发送方式：" + ex.Message.ToString());
                isThreadAlive = false;
            }

        }
        #endregion

        #region 注册包数据 void Button59_Click(object sender, EventArgs e)
        private void Button59_Click(object sender, EventArgs e)
        {
            //注册包数据
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // dtu_reg_Leave runs on the new thread. Besides the clear here, it also clears the
                // flag itself when an exception ends it.
                MainThread = new Thread(() => { dtu_reg_Leave(); isThreadAlive = false; });
                MainThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n 注册包数据：" + ex.Message.ToString());
                isThreadAlive = false;
            }

        }
        #endregion

        #region private void dtu_reg_Leave()
        /// <summary>
        /// In hex mode the text holds two characters per byte, for example "AABBCC" gives 3. In
        /// text mode every character counts as one.
        /// </summary>
        private void dtu_reg_Leave()
        {
            //注册包输入
            try
            {
                // checkBox1 selects hex mode. When it is unchecked, the text is counted character
                // by character.
                if (checkBox1.Checked == true)
                {
                    // Unlike the heartbeat text, this text is not trimmed, so spaces are counted
                    // and take part in the parity check.
                    string reg_data_pre11 = dtu_reg.Text;
                    // An odd number of hex digits cannot form whole bytes, so nothing is sent.
                    if ((reg_data_pre11.Length % 2) != 0)
                    {
                        System.Windows.Forms.MessageBox.Show("注册包内容为HEX输入，不能为单数", "错误提示");
                        // Returning here leaves rtu_reg_data_pre and registerLen as they were, and
                        // neither of the two setter calls below runs.
                        return;
                    }

                    rtu_reg_data_pre = reg_data_pre11;
                    // For example, "0102A0FF" has 8 characters and gives a registerLen of 4.
                    registerLen = reg_data_pre11.Length / 2;
                    RegisterDataLenLabel.Text = "注册包长度为" + registerLen.ToString();

                }
                else
                {
                    string reg_data_pre11 = dtu_reg.Text;
                    rtu_reg_data_pre = reg_data_pre11;
                    // In text mode, "abc" gives a registerLen of 3.
                    registerLen = reg_data_pre11.Length;
                    RegisterDataLenLabel.Text = "注册包长度为" + registerLen.ToString();
                }


                // The length is written before the data, in that order, and both use the
                // registerLen value computed above.
                rtu_reg_dataLEN_set();
                rtu_reg_data_set();

            }
            catch (Exception ex)
            {
                Printf("\r\n 设置注册包内容：" + ex.Message.ToString());
                // Clears the busy flag when an exception ends the operation so that later clicks
                // are accepted.
                isThreadAlive = false;
            }
        }
        #endregion


        #region 远程服务器端口设置  void Button56_Click(object sender, EventArgs e)
        private void Button56_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // The same guard applies here. The thread runs rtu_dtu_HeartTime_set.
                MainThread = new Thread(() => { rtu_dtu_HeartTime_set(); isThreadAlive = false; });
                MainThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n 远程服务器端口：" + ex.Message.ToString());
                isThreadAlive = false;
            }

        }
        #endregion

        #region 发送心跳包 设置 void Button54_Click(object sender, EventArgs e)
        private void Button54_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // dtu_dtu_HeartInformation_Leave runs on the new thread, and the flag is cleared
                // when it returns.
                MainThread = new Thread(() => { dtu_dtu_HeartInformation_Leave(); isThreadAlive = false; });
                MainThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n 心跳内容：" + ex.Message.ToString());
                isThreadAlive = false;
            }

        }
        /// <summary>
        /// Mirrors dtu_reg_Leave for the heartbeat packet: the length is computed from hex or plain
        /// text, then the length and data are written in that order.
        /// </summary>
        private void dtu_dtu_HeartInformation_Leave()//心跳数据
        {
            try
            {

                // checkBox2 selects hex mode for the heartbeat text.
                if (checkBox2.Checked == true)
                {
                    // Trimming before the parity check keeps surrounding spaces from making a
                    // valid hex string look odd. The trimmed text is also written back to the box.
                    HeartData.Text = HeartData.Text.Trim();
                    if ((HeartData.Text.Length % 2) != 0)
                    {
                        System.Windows.Forms.MessageBox.Show("心跳包输入为HEX，不能为奇数个", "错误提示");
                        // An odd count returns before HeartData_Text or HeartDataLen changes and
                        // before either setter runs. The trimmed text still stays in the box.
                        return;
                    }

                    HeartData_Text = HeartData.Text;
                    // For example, "A1B2" is 2 bytes in hex mode.
                    HeartDataLen = HeartData_Text.Length / 2;
                    HeartDataLenLabel.Text = "心跳包长度为" + HeartDataLen.ToString();

                }
                else
                {
                    HeartData_Text = HeartData.Text;
                    // In text mode the untrimmed character count becomes the length, so "ab "
                    // counts as 3.
                    HeartDataLen = HeartData_Text.Length;
                    HeartDataLenLabel.Text = "心跳包长度为" + HeartDataLen.ToString();
                }


                rtu_dtu_HeartDataLen_set();
                rtu_dtu_HeartData_set();

            }
            catch (Exception ex)
            {
                Printf("\r\n 心跳设置心跳内容内容：" + ex.Message.ToString());
                // Clearing the flag here lets later clicks through after an exception. On a normal
                // return, the lambda in Button54_Click clears it instead.
                isThreadAlive = false;
            }
        }
        #endregion


        #region 设置APN账号  +private void rtu_dtu_APNaccount_set()
        /// <summary>
        /// Sends the APN account as a fixed 60-byte field, zero-padded after the text. The text is
        /// encoded with the system ANSI code page.
        /// </summary>
        private void rtu_dtu_APNaccount_set()
        {
            try
            {
                // The trimmed text is written back into the box before it is encoded, so the box
                // shows exactly what is sent.
                APNaccount.Text = APNaccount.Text.Trim();
                byte[] TempString1 = new byte[128];
                int ACK_pre = 16;
                var ACK1 = (byte)ACK_pre;
                // The field starts zero-filled. A 5-byte text is followed by 55 zero bytes.
                var dataaa = new byte[60];
                byte[] TempString = System.Text.Encoding.Default.GetBytes(APNaccount.Text);
                // If the encoded text is longer than 60 bytes, CopyTo throws. The catch below logs
                // the error and nothing is sent.
                TempString.CopyTo(dataaa, 0);

                // The 30 here is half the 60-byte field. The reply is awaited with the same code
                // 16 that is passed as the ACK byte.
                byte[] CommandBuf = SendTrainCyclostyle(dev_addr, dataaa, APN_ACCOUNT, 30, ACK1);
                // The framed command is sent first, and the reply is awaited only after that.
                UdpSendFunction(CommandBuf);


                // A false result means no matching reply arrived within WatiTime, and an error
                // line is logged. A true result ends the method without output.
                if (!WaitRespondData(dev_addr, 16, WatiTime))
                {
                    Printf("\r\n 设置 设置APN账号 错误：");
                    return;
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including the CopyTo overflow, are logged here. This method does not
                // touch isThreadAlive.
                Printf("\r\n 设置APN账号 异常：" + ex.Message.ToString());
            }

        }
        #endregion

        #region 设置APN地址  +private void rtu_dtu_APNaddr_set()
        /// <summary>
        /// Same 60-byte zero-padded layout as the APN account, sent under APN_ADDRESS.
        /// </summary>
        private void rtu_dtu_APNaddr_set()
        {
            try
            {
                // Trimming writes back into the box, as for the APN account.
                APNaddr.Text = APNaddr.Text.Trim();
                string TempString123 = APNaddr.Text;
                byte[] TempString1 = new byte[128];
                int ACK_pre = 16;
                var ACK1 = (byte)ACK_pre;
                var dataaa = new byte[60];
                byte[] TempString = System.Text.Encoding.Default.GetBytes(APNaddr.Text);
                // Text that encodes to more than 60 bytes makes CopyTo throw, so nothing is sent
                // and the catch logs the error.
                TempString.CopyTo(dataaa, 0);

                // The same half-length 30 and ACK byte 16 are passed as for the account.
                byte[] CommandBuf = SendTrainCyclostyle(dev_addr, dataaa, APN_ADDRESS, 30, ACK1);
                UdpSendFunction(CommandBuf);

                // The reply is awaited with code 16, the same as the ACK byte.
                if (!WaitRespondData(dev_addr, 16, WatiTime))
                {
                    Printf("\r\n 设置 APN地址 错误：");
                    return;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 设置APN地址 异常：" + ex.Message.ToString());
            }

        }
        #endregion

        #region 设置APN密码  +private void rtu_dtu_APNpassword_set()
        /// <summary>
        /// Same 60-byte zero-padded layout as the APN account, sent under APN_PASSWORD.
        /// </summary>
        private void rtu_dtu_APNpassword_set()
        {
            try
            {
                // The trimmed password replaces the box text before encoding.
                APNpassword.Text = APNpassword.Text.Trim();
                byte[] TempString1 = new byte[128];
                int ACK_pre = 16;
                byte ACK1 = (byte)ACK_pre;
                var dataaa = new byte[60];
                byte[] TempString = System.Text.Encoding.Default.GetBytes(APNpassword.Text);
                // A password longer than 60 encoded bytes throws here, before anything is sent.
                TempString.CopyTo(dataaa, 0);


                // It is sent under APN_PASSWORD with the same 30 and ACK byte 16 as the other APN
                // fields.
                byte[] CommandBuf = SendTrainCyclostyle(dev_addr, dataaa, APN_PASSWORD, 30, ACK1);
                UdpSendFunction(CommandBuf);
                if (!WaitRespondData(dev_addr, 16, WatiTime))
                {
                    Printf("\r\n 设置 APN密码 错误：");
                    return;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 设置APN密码 异常：" + ex.Message.ToString());
            }

        }
        #endregion

        #region 设置APN类型 +private void rtu_dtu_APNtype_set()
        /// <summary>
        /// Writes the APN type as one 2-byte value, big-endian, from 0 to 3, to register 21008.
        /// </summary>
        private void rtu_dtu_APNtype_set()
        {
            try
            {
                byte[] TempString1 = new byte[128];
                int ACK_pre = 16;
                var ACK1 = (byte)ACK_pre;
                // The two bytes form one register, high byte first.
                var dataaa = new byte[2];



                // Any index outside 0 to 3, including -1 when nothing is selected, leaves both
                // bytes at zero and sends the same value as index 0.
                if (comboAPNtype.SelectedIndex == 0)
                {
                    dataaa[0] = 0;
                    dataaa[1] = 0;
                }
                // Index 1 sends the bytes 00 01.
                if (comboAPNtype.SelectedIndex == 1)
                {
                    dataaa[0] = 0;
                    dataaa[1] = 1;
                }
                if (comboAPNtype.SelectedIndex == 2)
                {
                    dataaa[0] = 0;
                    dataaa[1] = 2;
                }
                // Index 3 sends the bytes 00 03, the highest value written.
                if (comboAPNtype.SelectedIndex == 3)
                {
                    dataaa[0] = 0;
                    dataaa[1] = 3;
                }
                // The trailing 1 is the register count, matching the 2-byte buffer.
                byte[] CommandBuf = CommandArrangeFunction(dev_addr, ACK_pre, 21008, dataaa, 1);
                UdpSendFunction(CommandBuf);
                // The reply is awaited with code 16, the same value passed as ACK_pre.
                if (!WaitRespondData(dev_addr, 16, WatiTime))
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

        #region MQTT地址 设置 void Button46_Click(object sender, EventArgs e)
        private void Button46_Click(object sender, EventArgs e)
        {
            //MQTT地址
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                isThreadAlive = true;
                // rtu_MqttAddress_set runs on the new thread, and the flag is cleared when it
                // returns.
                MainThread = new Thread(() => { rtu_MqttAddress_set(); isThreadAlive = false; });
                MainThread.Start();
            }
            catch (Exception ex)
            {
                Printf("\r\n MQTT地址：" + ex.Message.ToString());
                isThreadAlive = false;
            }

        }
        #endregion

        #region MQTT端口 设置 void Button45_Click(object sender, EventArgs e)
        /// <summary>
        /// Same single-operation guard as the other buttons, but without a try block. An exception
        /// from starting the thread is not caught here.
        /// </summary>
        private void Button45_Click(object sender, EventArgs e)
        {
            //MQTT端口
            if (isThreadAlive)
            {
                return;
                    }
            isThreadAlive = true;
            // rtu_MQTTPort_set runs on the new thread, and the flag is cleared when it returns.
            MainThread = new Thread(() => { rtu_MQTTPort_set(); isThreadAlive = false; });
            MainThread.Start();
        }
        #endregion

        #region void Button44_Click(object sender, EventArgs e)
        /// <summary>
        /// Same single-operation guard, with no try block. The thread runs rtu_MQTTID_set.
        /// </summary>
        private void Button44_Click(object sender, EventArgs e)
        {
            //MQTTID设置
            if (isThreadAlive)
            {
                return;
            }
            isThreadAlive = true;
            MainThread = new Thread(() => { rtu_MQTTID_set(); isThreadAlive = false; });
            MainThread.Start();
        }
        #endregion

        #region void Button50_Click(object sender, EventArgs e)
        /// <summary>
        /// Same guard with no try block. The thread runs rtu_MQTTPassword_set.
        /// </summary>
        private void Button50_Click(object sender, EventArgs e)
        {
            //MQTT密码设置  rtu_MQTTPassword_set
            if (isThreadAlive)
            {
                return;
            }
            isThreadAlive = true;
            MainThread = new Thread(() => { rtu_MQTTPassword_set(); isThreadAlive = false; });
            MainThread.Start();
        }
        #endregion

        #region void Button49_Click(object sender, EventArgs e)
        /// <summary>
        /// Same guard with no try block. The thread runs rtu_ClientID_set.
        /// </summary>
        private void Button49_Click(object sender, EventArgs e)
        {
            //客户端ID设置  
            if (isThreadAlive)
            {
                return;
            }
            isThreadAlive = true;
            MainThread = new Thread(() => { rtu_ClientID_set(); isThreadAlive = false; });
            MainThread.Start();
        }
        #endregion

        #region void Button48_Click(object sender, EventArgs e)
        /// <summary>
        /// Same guard with no try block. The thread runs rtu_Subscribe_set.
        /// </summary>
        private void Button48_Click(object sender, EventArgs e)
        {
            //数据下发标题设置  
            if (isThreadAlive)
            {
                return;
            }
            isThreadAlive = true;
            MainThread = new Thread(() => { rtu_Subscribe_set(); isThreadAlive = false; });
            MainThread.Start();
        }
        #endregion

        #region void Button53_Click(object sender, EventArgs e)
        /// <summary>
        /// Same guard with no try block. The thread runs rtu_Push_set.
        /// </summary>
        private void Button53_Click(object sender, EventArgs e)
        {
            //数据上报标题设置
            if (isThreadAlive)
            {
                return;
            }
            isThreadAlive = true;
            // As with every button here, MainThread is replaced by this new thread, and the flag
            // stays set until rtu_Push_set returns.
            MainThread = new Thread(() => { rtu_Push_set(); isThreadAlive = false; });
            MainThread.Start();
        }
        #endregion


    }//结束
}
