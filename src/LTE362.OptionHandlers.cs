/*
 * Keeps two poll-mode selectors (PollMode and jsonPollEn) showing the same index, and enables or
 * disables the poll, subscribe and publish input controls to match the current choices. It also
 * attaches hover tooltips to the packet settings, sends the serial input box on Ctrl+Enter, and
 * appends coloured lines to the receive box. Both selector handlers detach the other selector's
 * handler before copying the index, so the two never bounce changes back and forth. Handlers that
 * can be reached off the UI thread post their work through BeginInvoke. Most handlers catch their
 * own exceptions and report them through Printf.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.IO.Ports;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data;

namespace TALVEBEX
{
    public partial class LTE362 : NormalFromClass
    {
        #region 自定义变量
        #endregion

        #region 轮训模式切换响应
        /// <summary>
        /// Value-changed handler for jsonPollEn. Off the UI thread it posts the full refresh,
        /// AsynchrounousjsonPollEnChangeFuction. On the UI thread it only mirrors the index into
        /// PollMode. The enable-state refresh on that thread happens when
        /// jsonPollEn_SelectedIndexChanged calls the same function.
        /// </summary>
        private void jsonPollEn_SelectedValueChanged(object sender, EventArgs e)
        {
            if (jsonPollEn.InvokeRequired)
            {
                // BeginInvoke queues the call on the control's thread and returns at once, so the
                // enabling runs later than this handler.
                jsonPollEn.BeginInvoke(new SpecialDelegate(AsynchrounousjsonPollEnChangeFuction));
            }
            else
            {
                // The PollMode handler is detached while the index is copied. Otherwise setting
                // PollMode.SelectedIndex would run PollMode_SelectedIndexChanged, which writes the
                // index back into jsonPollEn and repeats the whole refresh.
                PollMode.SelectedIndexChanged -= new System.EventHandler(this.PollMode_SelectedIndexChanged);
                PollMode.SelectedIndex = jsonPollEn.SelectedIndex;
                PollMode.SelectedIndexChanged += new System.EventHandler(this.PollMode_SelectedIndexChanged);
            }
        }
        /// <summary>
        /// Copies jsonPollEn's index into PollMode with PollMode's handler detached, then sets the
        /// enabled state of every poll control from that index. Unlike the PollMode path, it does
        /// not call PollStrLinkage.
        /// </summary>
        private void AsynchrounousjsonPollEnChangeFuction()
        {
            try
            {
                PollMode.SelectedIndexChanged -= new System.EventHandler(this.PollMode_SelectedIndexChanged);
                PollMode.SelectedIndex = jsonPollEn.SelectedIndex;
                PollMode.SelectedIndexChanged += new System.EventHandler(this.PollMode_SelectedIndexChanged);
                // Index 2 turns the JSON controls on. Any other index passes false. For example,
                // index 1 gives false here and true for the string rows below, and index 0 gives
                // false to both groups.
                var status = (PollMode.SelectedIndex == 2) ? true : false;
                LoadComboBoxEnabled(jsonPacketFormat, status);
                LoadComboBoxEnabled(jsonInterval, status);
                LoadComboBoxEnabled(jsonLocationEn, status);
                LoadComboBoxEnabled(jsonLocationFormat, status);
                LoadComboBoxEnabled(jsonPacketFormat, status);
                LoadComboBoxEnabled(jsonLocationKey1, status);
                LoadComboBoxEnabled(jsonLocationKey2, status);
                LoadComboBoxEnabled(jsonTimeEn, status);
                LoadComboBoxEnabled(jsonTimeFormat, status);
                LoadComboBoxEnabled(jsonTimeKey, status);
                LoadComboBoxEnabled(jsonSpeedEn, status);
                LoadComboBoxEnabled(jsonSpeedFormat, status);
                LoadComboBoxEnabled(jsonSpeedKey, status);

                // Index 1 turns on the ten string rows: CrcEnN, strN and crcN for N from 1 to 10.
                // Indices 0 and 2 pass false to all of them.
                status = (PollMode.SelectedIndex == 1) ? true : false;
                LoadCheckBoxEnabled(CrcEn1, status);
                LoadCheckBoxEnabled(CrcEn2, status);
                LoadCheckBoxEnabled(CrcEn3, status);
                LoadCheckBoxEnabled(CrcEn4, status);
                LoadCheckBoxEnabled(CrcEn5, status);
                LoadCheckBoxEnabled(CrcEn6, status);
                LoadCheckBoxEnabled(CrcEn7, status);
                LoadCheckBoxEnabled(CrcEn8, status);
                LoadCheckBoxEnabled(CrcEn9, status);
                LoadCheckBoxEnabled(CrcEn10, status);

                LoadTextBoxEnabled(str1, status);
                LoadTextBoxEnabled(str2, status);
                LoadTextBoxEnabled(str3, status);
                LoadTextBoxEnabled(str4, status);
                LoadTextBoxEnabled(str5, status);
                LoadTextBoxEnabled(str6, status);
                LoadTextBoxEnabled(str7, status);
                LoadTextBoxEnabled(str8, status);
                LoadTextBoxEnabled(str9, status);
                LoadTextBoxEnabled(str10, status);

                LoadCheckBoxEnabled(crc1, status);
                LoadCheckBoxEnabled(crc2, status);
                LoadCheckBoxEnabled(crc3, status);
                LoadCheckBoxEnabled(crc4, status);
                LoadCheckBoxEnabled(crc5, status);
                LoadCheckBoxEnabled(crc6, status);
                LoadCheckBoxEnabled(crc7, status);
                LoadCheckBoxEnabled(crc8, status);
                LoadCheckBoxEnabled(crc9, status);
                LoadCheckBoxEnabled(crc10, status);


                // Runs after the blanket flags above, so its per-field result wins for the format
                // and key boxes. That result is driven by jsonPollEn and the matching Location,
                // Speed or Time enable box.
                LoadComboBoxEnabledAsComboBoxSelectedIndex(jsonPollEn, jsonLocationFormat, jsonLocationEn);
                LoadComboBoxEnabledAsComboBoxSelectedIndex(jsonPollEn, jsonLocationKey1, jsonLocationEn);
                LoadComboBoxEnabledAsComboBoxSelectedIndex(jsonPollEn, jsonLocationKey2, jsonLocationEn);
                LoadComboBoxEnabledAsComboBoxSelectedIndex(jsonPollEn, jsonSpeedFormat, jsonSpeedEn);
                LoadComboBoxEnabledAsComboBoxSelectedIndex(jsonPollEn, jsonSpeedKey, jsonSpeedEn);
                LoadComboBoxEnabledAsComboBoxSelectedIndex(jsonPollEn, jsonTimeFormat, jsonTimeEn);
                LoadComboBoxEnabledAsComboBoxSelectedIndex(jsonPollEn, jsonTimeKey, jsonTimeEn);
            }
            catch (Exception eA)
            {
                // Exceptions are only printed to the log, so a failure part way through leaves the
                // controls after the failing call unchanged.
                Printf("\r\n AsynchrounousjsonPollEnChangeFuction" + eA.Message.ToString());
            }
        }
        /// <summary>
        /// Index-changed handler for PollMode. The work is posted to the UI thread when needed,
        /// otherwise it runs inline. Either way it ends in AsynchrounousPollModeChangeFuction.
        /// </summary>
        private void PollMode_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                if (PollMode.InvokeRequired)
                {
                    PollMode.BeginInvoke(new SpecialDelegate(AsynchrounousPollModeChangeFuction));
                }
                else
                {
                    AsynchrounousPollModeChangeFuction();
                }
            }
            catch (Exception eA)
            {
                Printf("\r\n PollMode_SelectedIndexChanged" + eA.Message.ToString());
            }
        }
        /// <summary>
        /// Refresh used when PollMode changes. It mirrors the index into jsonPollEn, applies the
        /// same enable flags as the jsonPollEn path, and then re-runs the per-row linkage for all
        /// ten string rows.
        /// </summary>
        private void AsynchrounousPollModeChangeFuction()
        {
            try
            {
                // jsonPollEn's index handler is detached so that copying the index does not start
                // AsynchrounousjsonPollEnChangeFuction and repeat the same work.
                jsonPollEn.SelectedIndexChanged -= new System.EventHandler(this.jsonPollEn_SelectedIndexChanged);
                jsonPollEn.SelectedIndex = PollMode.SelectedIndex;
                jsonPollEn.SelectedIndexChanged += new System.EventHandler(this.jsonPollEn_SelectedIndexChanged);


                // Example: PollMode at index 2 passes true to every JSON control and false to
                // every string row. Index 1 does the reverse.
                var status = (PollMode.SelectedIndex == 2) ? true : false;
                LoadComboBoxEnabled(jsonPacketFormat, status);
                LoadComboBoxEnabled(jsonInterval, status);
                LoadComboBoxEnabled(jsonLocationEn, status);
                LoadComboBoxEnabled(jsonPacketFormat, status);
                LoadComboBoxEnabled(jsonLocationFormat, status);
                LoadComboBoxEnabled(jsonLocationKey1, status);
                LoadComboBoxEnabled(jsonLocationKey2, status);
                LoadComboBoxEnabled(jsonTimeEn, status);
                LoadComboBoxEnabled(jsonTimeFormat, status);
                LoadComboBoxEnabled(jsonTimeKey, status);
                LoadComboBoxEnabled(jsonSpeedEn, status);
                LoadComboBoxEnabled(jsonSpeedFormat, status);
                LoadComboBoxEnabled(jsonSpeedKey, status);

                status = (PollMode.SelectedIndex == 1) ? true : false;
                LoadCheckBoxEnabled(CrcEn1, status);
                LoadCheckBoxEnabled(CrcEn2, status);
                LoadCheckBoxEnabled(CrcEn3, status);
                LoadCheckBoxEnabled(CrcEn4, status);
                LoadCheckBoxEnabled(CrcEn5, status);
                LoadCheckBoxEnabled(CrcEn6, status);
                LoadCheckBoxEnabled(CrcEn7, status);
                LoadCheckBoxEnabled(CrcEn8, status);
                LoadCheckBoxEnabled(CrcEn9, status);
                LoadCheckBoxEnabled(CrcEn10, status);

                LoadTextBoxEnabled(str1, status);
                LoadTextBoxEnabled(str2, status);
                LoadTextBoxEnabled(str3, status);
                LoadTextBoxEnabled(str4, status);
                LoadTextBoxEnabled(str5, status);
                LoadTextBoxEnabled(str6, status);
                LoadTextBoxEnabled(str7, status);
                LoadTextBoxEnabled(str8, status);
                LoadTextBoxEnabled(str9, status);
                LoadTextBoxEnabled(str10, status);

                LoadCheckBoxEnabled(crc1, status);
                LoadCheckBoxEnabled(crc2, status);
                LoadCheckBoxEnabled(crc3, status);
                LoadCheckBoxEnabled(crc4, status);
                LoadCheckBoxEnabled(crc5, status);
                LoadCheckBoxEnabled(crc6, status);
                LoadCheckBoxEnabled(crc7, status);
                LoadCheckBoxEnabled(crc8, status);
                LoadCheckBoxEnabled(crc9, status);
                LoadCheckBoxEnabled(crc10, status);

                // Called after the rows have been enabled, so each row's CrcEn box, string box and
                // crc box can be adjusted against the new PollMode index. Row N always pairs
                // CrcEnN with strN and crcN.
                PollStrLinkage(PollMode, CrcEn1, str1, crc1);
                PollStrLinkage(PollMode, CrcEn2, str2, crc2);
                PollStrLinkage(PollMode, CrcEn3, str3, crc3);
                PollStrLinkage(PollMode, CrcEn4, str4, crc4);
                PollStrLinkage(PollMode, CrcEn5, str5, crc5);
                PollStrLinkage(PollMode, CrcEn6, str6, crc6);
                PollStrLinkage(PollMode, CrcEn7, str7, crc7);
                PollStrLinkage(PollMode, CrcEn8, str8, crc8);
                PollStrLinkage(PollMode, CrcEn9, str9, crc9);
                PollStrLinkage(PollMode, CrcEn10, str10, crc10);


                // The dependent JSON boxes are refreshed last for the same reason as in the
                // jsonPollEn path: their result depends on jsonPollEn, whose index was set at the
                // start of this method.
                LoadComboBoxEnabledAsComboBoxSelectedIndex(jsonPollEn, jsonLocationFormat, jsonLocationEn);
                LoadComboBoxEnabledAsComboBoxSelectedIndex(jsonPollEn, jsonLocationKey1, jsonLocationEn);
                LoadComboBoxEnabledAsComboBoxSelectedIndex(jsonPollEn, jsonLocationKey2, jsonLocationEn);
                LoadComboBoxEnabledAsComboBoxSelectedIndex(jsonPollEn, jsonSpeedFormat, jsonSpeedEn);
                LoadComboBoxEnabledAsComboBoxSelectedIndex(jsonPollEn, jsonSpeedKey, jsonSpeedEn);
                LoadComboBoxEnabledAsComboBoxSelectedIndex(jsonPollEn, jsonTimeFormat, jsonTimeEn);
                LoadComboBoxEnabledAsComboBoxSelectedIndex(jsonPollEn, jsonTimeKey, jsonTimeEn);
            }
            catch (Exception eA)
            {
                Printf("\r\n AsynchrounousPollModeChangeFuction" + eA.Message.ToString());
            }
        }
        /// <summary>
        /// Index-changed handler for jsonPollEn. It runs the full refresh, inline on the UI thread
        /// or posted through BeginInvoke from any other thread.
        /// </summary>
        private void jsonPollEn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (jsonPollEn.InvokeRequired)
            {
                jsonPollEn.BeginInvoke(new SpecialDelegate(AsynchrounousjsonPollEnChangeFuction));
            }
            else
            {
                AsynchrounousjsonPollEnChangeFuction();
            }
        }
        #endregion


        #region 轮训模式famat输入框关联响应
        /// <summary>
        /// Each CrcEnN handler, for N from 1 to 10, re-runs PollStrLinkage for its own row against
        /// the current PollMode. Only row N is touched when one checkbox changes.
        /// </summary>
        private void CrcEn1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                PollStrLinkage(PollMode, CrcEn1, str1, crc1);
            }
            catch (Exception eA)
            {
                Printf("\r\n CrcEn1_CheckedChanged" + eA.Message.ToString());
            }
        }
        private void CrcEn2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                PollStrLinkage(PollMode, CrcEn2, str2, crc2);
            }
            catch (Exception eA)
            {
                Printf("\r\n CrcEn2_CheckedChanged" + eA.Message.ToString());
            }
        }
        private void CrcEn3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                PollStrLinkage(PollMode, CrcEn3, str3, crc3);
            }
            catch (Exception eA)
            {
                Printf("\r\n CrcEn3_CheckedChanged" + eA.Message.ToString());
            }
        }
        private void CrcEn4_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                PollStrLinkage(PollMode, CrcEn4, str4, crc4);
            }
            catch (Exception eA)
            {
                Printf("\r\n CrcEn4_CheckedChanged" + eA.Message.ToString());
            }
        }
        private void CrcEn5_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                PollStrLinkage(PollMode, CrcEn5, str5, crc5);
            }
            catch (Exception eA)
            {
                Printf("\r\n CrcEn5_CheckedChanged" + eA.Message.ToString());
            }
        }
        private void CrcEn6_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                PollStrLinkage(PollMode, CrcEn6, str6, crc6);
            }
            catch (Exception eA)
            {
                Printf("\r\n CrcEn6_CheckedChanged" + eA.Message.ToString());
            }
        }
        private void CrcEn7_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                PollStrLinkage(PollMode, CrcEn7, str7, crc7);
            }
            catch (Exception eA)
            {
                Printf("\r\n CrcEn7_CheckedChanged" + eA.Message.ToString());
            }
        }
        private void CrcEn8_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                PollStrLinkage(PollMode, CrcEn8, str8, crc8);
            }
            catch (Exception eA)
            {
                Printf("\r\n CrcEn8_CheckedChanged" + eA.Message.ToString());
            }
        }
        private void CrcEn9_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                PollStrLinkage(PollMode, CrcEn9, str9, crc9);
            }
            catch (Exception eA)
            {
                Printf("\r\n CrcEn9_CheckedChanged" + eA.Message.ToString());
            }
        }
        private void CrcEn10_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                PollStrLinkage(PollMode, CrcEn10, str10, crc10);
            }
            catch (Exception eA)
            {
                Printf("\r\n CrcEn10_CheckedChanged" + eA.Message.ToString());
            }
        }
        #endregion

        #region 订阅模式utxt输入框关联响应
        /// <summary>
        /// Each subSwitchN handler, for N from 1 to 4, hands SubtxtN and its combo box to
        /// LoadTextBoxEnabledAsComboBoxSelectedIndex. The text box's state therefore follows that
        /// combo's selection.
        /// </summary>
        private void subSwitch1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsComboBoxSelectedIndex(Subtxt1, subSwitch1);
            }
            catch (Exception eA)
            {

                Printf("\r\n subSwitch1_SelectedIndexChanged" + eA.Message.ToString());
            }

        }

        private void subSwitch2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsComboBoxSelectedIndex(Subtxt2, subSwitch2);
            }
            catch (Exception eA)
            {
                Printf("\r\n subSwitch2_SelectedIndexChanged" + eA.Message.ToString());
            }
        }

        private void subSwitch3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsComboBoxSelectedIndex(Subtxt3, subSwitch3);
            }
            catch (Exception eA)
            {

                Printf("\r\n subSwitch3_SelectedIndexChanged" + eA.Message.ToString());
            }
        }

        private void subSwitch4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsComboBoxSelectedIndex(Subtxt4, subSwitch4);
            }
            catch (Exception eA)
            {

                Printf("\r\n subSwitch4_SelectedIndexChanged" + eA.Message.ToString());
            }
        }
        #endregion

        #region 发布模式utxt输入框关联响应

        /// <summary>
        /// Publish rows mirror the subscribe rows: pubtxtN follows pubSwitchN, for N from 1 to 4,
        /// through the same helper.
        /// </summary>
        private void pubSwitch1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsComboBoxSelectedIndex(pubtxt1, pubSwitch1);
            }
            catch (Exception eA)
            {
                Printf("\r\n pubSwitch1_SelectedIndexChanged" + eA.Message.ToString());
            }
        }

        private void pubSwitch2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsComboBoxSelectedIndex(pubtxt2, pubSwitch2);
            }
            catch (Exception eA)
            {
                Printf("\r\n pubSwitch2_SelectedIndexChanged" + eA.Message.ToString());
            }


        }

        private void pubSwitch3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsComboBoxSelectedIndex(pubtxt3, pubSwitch3);
            }
            catch (Exception eA)
            {
                Printf("\r\n pubSwitch3_SelectedIndexChanged" + eA.Message.ToString());
            }

        }

        private void pubSwitch4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsComboBoxSelectedIndex(pubtxt4, pubSwitch4);
            }
            catch (Exception eA)
            {
                Printf("\r\n pubSwitch4_SelectedIndexChanged" + eA.Message.ToString());
            }
        }
        #endregion

        #region 轮训模式comboBox响应

        /// <summary>
        /// Refreshes the location format box and both location key boxes whenever the location
        /// enable box changes. jsonPollEn is passed as well, so the poll mode still counts.
        /// </summary>
        private void jsonLocationEn_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadComboBoxEnabledAsComboBoxSelectedIndex(jsonPollEn, jsonLocationFormat, jsonLocationEn);
                LoadComboBoxEnabledAsComboBoxSelectedIndex(jsonPollEn, jsonLocationKey1, jsonLocationEn);
                LoadComboBoxEnabledAsComboBoxSelectedIndex(jsonPollEn, jsonLocationKey2, jsonLocationEn);

            }
            catch (Exception eA)
            {
                Printf("\r\n pubSwitch4_SelectedIndexChanged" + eA.Message.ToString());
            }
        }
        /// <summary>
        /// Refreshes the time format and time key boxes from jsonPollEn and jsonTimeEn.
        /// </summary>
        private void jsonTimeEn_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadComboBoxEnabledAsComboBoxSelectedIndex(jsonPollEn, jsonTimeFormat, jsonTimeEn);
                LoadComboBoxEnabledAsComboBoxSelectedIndex(jsonPollEn, jsonTimeKey, jsonTimeEn);

            }
            catch (Exception eA)
            {
                Printf("\r\n pubSwitch4_SelectedIndexChanged" + eA.Message.ToString());
            }
        }
        /// <summary>
        /// Refreshes the speed format and speed key boxes from jsonPollEn and jsonSpeedEn.
        /// </summary>
        private void jsonSpeedEn_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadComboBoxEnabledAsComboBoxSelectedIndex(jsonPollEn, jsonSpeedFormat, jsonSpeedEn);
            LoadComboBoxEnabledAsComboBoxSelectedIndex(jsonPollEn, jsonSpeedKey, jsonSpeedEn);
        }
        #endregion

        #region 参数提示
        /// <summary>
        /// Each hover builds a ToolTip on the UI thread and attaches it to label264. SetToolTip
        /// registers the text for the control, and the tooltip then opens on its own timers rather
        /// than at once.
        /// </summary>
        private void label264_MouseHover(object sender, EventArgs e)
        {
            try
            {
                // BeginInvoke only queues the lambda, so the try block catches errors from posting
                // it, not errors from the lambda itself.
                label264.BeginInvoke(new Action(() => 
                {
                    ToolTip toolTip = new ToolTip();
                    var str = "建议填0，根据波特率自动调整";
                    toolTip.AutoPopDelay = 4000;  //提示信息的可见时间
                    // With these values the tip appears after 1.5 s of hovering, stays 4 s, and
                    // reappears 100 ms after moving to another control served by the same ToolTip.
                    toolTip.InitialDelay = 1500;  //提示信息显示的时间
                    toolTip.ReshowDelay = 100;  //重新显示时间
                    // ShowAlways lets the tip appear even while the form is not the active window.
                    toolTip.ShowAlways = true;  //是否显示提示
                    toolTip.IsBalloon = true;

                    toolTip.SetToolTip(label264, str);
                }));
                
            }
            catch (Exception eA)
            {
                Printf("\r\n label264_MouseHover" + eA.Message.ToString());
            }
        }
        /// <summary>
        /// Same tooltip and same hint as label264, attached to the packetTime input instead.
        /// </summary>
        private void packetTime_MouseHover(object sender, EventArgs e)
        {
            try
            {
                packetTime.BeginInvoke(new Action(() =>
                {
                    ToolTip toolTip = new ToolTip();
                    var str = "建议填0，根据波特率自动调整";
                    toolTip.AutoPopDelay = 4000;  //提示信息的可见时间
                    toolTip.InitialDelay = 1500;  //提示信息显示的时间
                    toolTip.ReshowDelay = 100;  //重新显示时间
                    toolTip.ShowAlways = true;  //是否显示提示
                    toolTip.IsBalloon = true;

                    toolTip.SetToolTip(packetTime, str);
                }));
               
            }
            catch (Exception eA)
            {
                Printf("\r\n packetTime_MouseHover" + eA.Message.ToString());
            }
        }

        /// <summary>
        /// Tooltip for label267 carrying the packet-length hint, which gives 1024 as the default
        /// length.
        /// </summary>
        private void label267_MouseHover(object sender, EventArgs e)
        {
            try
            {
                label267.BeginInvoke(new Action(() =>
                {
                    ToolTip toolTip = new ToolTip();
                    var str = "设备向服务器发送数据的最大，不分包包长度，默认为1024，可以保证1024绝对不分包\r\n如果填的很大的话，会出现基站传输时候空中分包";
                    toolTip.AutoPopDelay = 4000;  //提示信息的可见时间
                    toolTip.InitialDelay = 1500;  //提示信息显示的时间
                    toolTip.ReshowDelay = 100;  //重新显示时间
                    toolTip.ShowAlways = true;  //是否显示提示
                    toolTip.IsBalloon = true;

                    toolTip.SetToolTip(label267, str);
                }));
                
            }
            catch (Exception eA)
            {
                Printf("\r\n label267_MouseHover" + eA.Message.ToString());
            }
        }
        /// <summary>
        /// Same packet-length hint as label267, attached to the packetLen input.
        /// </summary>
        private void packetLen_MouseHover(object sender, EventArgs e)
        {
            try
            {
                packetLen.BeginInvoke(new Action(() =>
                {
                    ToolTip toolTip = new ToolTip();
                    var str = "设备向服务器发送数据的最大，不分包包长度，默认为1024，可以保证1024绝对不分包\r\n如果填的很大的话，会出现基站传输时候空中分包";
                    toolTip.AutoPopDelay = 4000;  //提示信息的可见时间
                    toolTip.InitialDelay = 1500;  //提示信息显示的时间
                    toolTip.ReshowDelay = 100;  //重新显示时间
                    toolTip.ShowAlways = true;  //是否显示提示
                    toolTip.IsBalloon = true;

                    toolTip.SetToolTip(packetLen, str);
                }));
                
            }
            catch (Exception eA)
            {
                Printf("\r\n packetLen_MouseHover" + eA.Message.ToString());
            }
        }
        #endregion

        #region 串口发送按钮响应
        /// <summary>
        /// Left empty; sending is triggered on key-up instead.
        /// </summary>
        private void textBox_comsend_KeyDown(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// Sends the contents of textBox_comsend when Ctrl+Enter is released. The text goes out
        /// either as hex, through ButtonSendHexDataKey, or as GB2312 bytes. Afterwards the box is
        /// tidied and focused.
        /// </summary>
        private void textBox_comsend_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyData must equal exactly Control plus Enter, so Ctrl+Shift+Enter or a bare
                // Enter does nothing.
                if (e.KeyData == (Keys.Control | Keys.Enter))
                {
                    string text = GetTextBoxText(textBox_comsend);
                    // Drops the CRLF typed by Enter just before the caret, so the text sent does
                    // not carry it. For example, "AT\r\n" becomes "AT".
                    int at = textBox_comsend.SelectionStart;
                    // The at >= 2 guard keeps Substring inside the string when the caret is at
                    // position 0 or 1. Only the two characters right before the caret are checked,
                    // so a CRLF anywhere else stays in the text.
                    bool atBreak = at >= 2 && text.Substring(at - 2, 2) == "\r\n";
                    if (atBreak) text = text.Remove(at - 2, 2);

                    // waitReturn is cleared before the port check, so it ends up false even when
                    // nothing is sent.
                    waitReturn = false;
                    // Returning here also skips the deferred cleanup below, so the box keeps any
                    // CRLF typed by Enter.
                    if (isSerialPortOpen == false)
                    {
                        Printf("未打开串口" + "\r\n");
                        return;
                    }
                    // The hex path gets the already-stripped text and does its own writing. No
                    // echo to the receive box happens in this method for that path.
                    if (needHexSend)
                    {
                        ButtonSendHexDataKey(text);
                    }
                    else
                    {

                        // The text is turned into UTF-8 bytes and then converted to GB2312. The
                        // net result is the GB2312 encoding of the string, and characters GB2312
                        // lacks are handled by that encoding's fallback.
                        System.Text.Encoding gb2312Encoding = System.Text.Encoding.GetEncoding("GB2312");//指定GB2312
                        byte[] gb2312Bytes;
                        if (addNewLine == true)
                        {
                            // Example: the box holds "AT\r\n" with the caret at 4, so text is
                            // "AT". With addNewLine set, "AT\r\n" is encoded and 4 bytes are
                            // written: 'A', 'T', 0x0D, 0x0A.
                            gb2312Bytes = System.Text.Encoding.Convert(System.Text.Encoding.UTF8, gb2312Encoding, System.Text.Encoding.UTF8.GetBytes(text + "\r\n"));
                        }
                        else
                        {
                            gb2312Bytes = System.Text.Encoding.Convert(System.Text.Encoding.UTF8, gb2312Encoding, System.Text.Encoding.UTF8.GetBytes(text));
                        }
                        // Write sends the whole buffer from offset 0 and can throw if the port
                        // fails; that is reported through the catch below.
                        serialPort1.Write(gb2312Bytes, 0, gb2312Bytes.Length);

                        // The echo re-reads the box rather than using text. It runs before the
                        // deferred cleanup, so it shows the box as it is at this moment. With
                        // needDataSource set, each echo starts on a new line prefixed "Tx->".
                        if (needDataSource)
                        {
                            Printf("\r\nTx->" + GetTextBoxText(textBox_comsend), SystemColors.WindowText);
                        }
                        else
                        {
                            Printf(GetTextBoxText(textBox_comsend), SystemColors.WindowText);
                        }
                    }
                    // The box is cleaned up through BeginInvoke, so it runs after this key handler
                    // returns. It drops the CRLF left by Enter just before the caret.
                    textBox_comsend.BeginInvoke(new Action(() =>
                    {
                        // at and atBreak are captured from before the send, so the same two
                        // characters found earlier are removed. This assumes the box still holds
                        // that text when the lambda runs.
                        if (atBreak)
                            textBox_comsend.Text = textBox_comsend.Text.Remove(at - 2, 2);
                        textBox_comsend.Focus();
                        // Moving the caret to the end means the next typed command is appended
                        // after the existing text.
                        textBox_comsend.Select(textBox_comsend.TextLength, 0);
                        textBox_comsend.ScrollToCaret(); //滚动到光标处
                    }));
                }
            }
            catch (Exception eA)
            {

                // The log label reads ButtonSendClick although the error comes from this key
                // handler.
                Printf("\r\n ButtonSendClick" + eA.Message.ToString());
            }
        }
        #endregion

        #region 串口显示输入框打印函数
        /// <summary>
        /// Appends str to textBox_comrev, then colours and sizes just the appended range by
        /// keyword. Calls from other threads are re-entered on the UI thread through Invoke.
        /// </summary>
        public void printInfo(string str)
        {
            if (textBox_comrev.InvokeRequired)
            {
                PrintInfodelegate delegate_printInfo = new PrintInfodelegate(printInfo);
                // Invoke is synchronous, so a background caller blocks until the text has been
                // appended. The recursive call then takes the else branch on the UI thread.
                this.Invoke(delegate_printInfo, new object[] { str });
            }
            else
            {
                // The 11-point bold font is kept only for keyword matches; plain messages are
                // switched to 9 point below.
                Font font = new Font(FontFamily.GenericMonospace, 11, FontStyle.Bold);

                // The length before appending marks where the new text starts. For example, with
                // 100 characters already present and a 5-character str, characters 100 to 104 are
                // selected.
                int start = textBox_comrev.Text.Length;

                textBox_comrev.AppendText(str);
                textBox_comrev.Select(start, str.Length);

                Color color1 = Color.DarkGray;
                // Checks run in order, so the first match wins. A line containing both 成功 and 失败
                // turns green, not red. A line with none of the keywords stays dark gray with the
                // smaller font.
                if (str.Contains("成功"))
                    color1 = Color.Green;
                else if (str.Contains("失败") || str.Contains("异常") || str.Contains("错误"))
                    color1 = Color.Red;
                else if (str.Contains("警告") || str.Contains("提示"))
                    color1 = Color.Orange;
                else
                    font = new Font(FontFamily.GenericMonospace, 9, FontStyle.Bold);

                // The colour applies only to the current selection, which is the appended range,
                // so earlier lines keep their colours.
                textBox_comrev.SelectionColor = color1;

                textBox_comrev.Select(start, str.Length);
                // The font is applied to the same appended range as the colour, after that range
                // has been selected again.
                textBox_comrev.SelectionFont = font;

                // Update forces the box to repaint immediately instead of waiting for the next
                // paint message.
                textBox_comrev.Update();
            }
        }
        #endregion
    }
}
