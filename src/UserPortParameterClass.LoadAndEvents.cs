/*
 * Fills the port parameter panel from a ChannelParameterClass and reacts to edits made in it.
 * LoadControlParameter copies every field into the control of the same name, grouped by serial,
 * socket, HTTP, MQTT, registration, heartbeat, keepalive, log, Modbus cache and polling. List
 * choices are taken as SelectedIndex values and text fields as strings. Two small helpers set a
 * control's visibility and the open or closed marker of a section label. The event handlers all
 * lead to RefreshControl when the work mode, poll mode, heartbeat, registration, an MQTT switch,
 * the Modbus cache switch or a CrcEn box changes.
 */
using System;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class UserPortParameterClass : UserControl
    {
        /// <summary>
        /// Shows the channel parameters in the controls: the inverse of BackWardCotrolToParameter
        /// (the work mode 255 is the list's last entry, index MaxWorkModeNum).
        /// </summary>
        private void LoadControlParameter(ChannelParameterClass cParameter)
        {
            //串口参数
            CboBaudRate.SelectedIndex = cParameter.CboBaudRate;
            // Like the baud rate above, each combo value is a list position, not a setting value.
            // An index of -1 clears the selection, while one at or past the item count throws
            // ArgumentOutOfRangeException, so every stored value must fit the list's current
            // items.
            CboDataLen.SelectedIndex = cParameter.CboDataLen;
            CboStopBit.SelectedIndex = cParameter.CboStopBit;
            CboParity.SelectedIndex = cParameter.CboParity;
            CboDataConvert.SelectedIndex = cParameter.CboDataConvert;
            CboCache.SelectedIndex = cParameter.CboCache;
            // Text fields are copied as the strings they hold; no parsing or range check happens
            // on load.
            TxtPacketTime.Text = cParameter.TxtPacketTime;
            TxtAutoAto.Text = cParameter.TxtAutoAto;
            //Socket参数
            CboTcpHead.SelectedIndex = cParameter.CboTcpHead;
            // Only the Cloud mode is remapped, because its stored value is not a list position; it
            // is shown at index MaxWorkModeNum. Every other mode's value is used as the index
            // directly, so a stored 2 selects the third entry. Setting SelectedIndex to a new
            // value raises SelectedIndexChanged, so where the handlers below are attached, loading
            // can reach RefreshControl while later fields still hold their old values.
            CboWorkMode.SelectedIndex = cParameter.CboWorkMode == SocketClient.ConnectMode.Cloud ? MaxWorkModeNum : cParameter.CboWorkMode;
            TxtLocalPort.Text = cParameter.TxtLocalPort;
            TxtTargetPort.Text = cParameter.TxtTargetPort;
            TxtTargetIp.Text = cParameter.TxtTargetIp;
            TxtAnalyseIp.Text = cParameter.TxtAnalyseIp;
            TxtDtuId.Text = cParameter.TxtDtuId;
            TxtDtuPwd.Text = cParameter.TxtDtuPwd;
            //Http参数
            CboHttpMode.SelectedIndex = cParameter.CboHttpMode;
            TxtUrl.Text = cParameter.TxtUrl;
            CboHttpReturn.SelectedIndex = cParameter.CboHttpReturn;
            CboRelinkMode.SelectedIndex = cParameter.CboRelinkMode;
            TxtHttpHead.Text = cParameter.TxtHttpHead;
            //Mqtt参数
            TxtMqttIp.Text = cParameter.TxtMqttIp;
            TxtMqttPort.Text = cParameter.TxtMqttPort;
            ChkCleanssion.Checked = cParameter.ChkCleanssion;
            TxtUserName.Text = cParameter.TxtUserName;
            TxtUserPwd.Text = cParameter.TxtUserPwd;
            TxtClientId.Text = cParameter.TxtClientId;
            CboBlockInfo.SelectedIndex = cParameter.CboBlockInfo;
            TxtMqttHeart.Text = cParameter.TxtMqttHeart;
            //MQTT-Sub;
            ChkRetain.Checked = cParameter.ChkRetain;
            // The subscription topics use five fixed slots, 0 to 4, each pairing a switch with a
            // topic text. Both arrays need at least five elements, or the copy stops with
            // IndexOutOfRangeException at the first missing one, leaving the controls above
            // already updated.
            CboMSubSwitch1.SelectedIndex = cParameter.CboMSubSwitch[0];
            TxtMSub1.Text = cParameter.TxtMSub[0];
            CboMSubSwitch2.SelectedIndex = cParameter.CboMSubSwitch[1];
            TxtMSub2.Text = cParameter.TxtMSub[1];
            CboMSubSwitch3.SelectedIndex = cParameter.CboMSubSwitch[2];
            TxtMSub3.Text = cParameter.TxtMSub[2];
            CboMSubSwitch4.SelectedIndex = cParameter.CboMSubSwitch[3];
            TxtMSub4.Text = cParameter.TxtMSub[3];
            CboMSubSwitch5.SelectedIndex = cParameter.CboMSubSwitch[4];
            TxtMSub5.Text = cParameter.TxtMSub[4];
            //MQTT-Pub;
            CboMPubSwitch1.SelectedIndex = cParameter.CboMPubSwitch[0];
            // Publish entries take two slots from each of two array pairs: CboMPubSwitch with
            // TxtMPub, then CboMDPubSwitch with TxtMDPub.
            TxtMPub1.Text = cParameter.TxtMPub[0];
            CboMPubSwitch2.SelectedIndex = cParameter.CboMPubSwitch[1];
            TxtMPub2.Text = cParameter.TxtMPub[1];
            CboMDPubSwitch1.SelectedIndex = cParameter.CboMDPubSwitch[0];
            TxtMDPub1.Text = cParameter.TxtMDPub[0];
            CboMDPubSwitch2.SelectedIndex = cParameter.CboMDPubSwitch[1];
            TxtMDPub2.Text = cParameter.TxtMDPub[1];
            //MQTT-遗嘱
            TxtWillTopic.Text = cParameter.TxtWillTopic;
            TxtWillMessage.Text = cParameter.TxtWillMessage;
            // The will QoS is restored as a list index like the other combos, so the list order
            // must match the stored numbering.
            CboWillQos.SelectedIndex = cParameter.CboWillQos;
            ChkWillEn.Checked = cParameter.ChkWillEn;
            ChkWillKeep.Checked = cParameter.ChkWillKeep;
            CboRFCEN.SelectedIndex = cParameter.CboRFCEN;
            CboWebSocketFormat.SelectedIndex = cParameter.CboWebSocketFormat;
            TxtWebSocketUrl.Text = cParameter.TxtWebSocketUrl;
            //Regis
            CboRegisMode.SelectedIndex = cParameter.CboRegisMode;
            CboRegisInfo.SelectedIndex = cParameter.CboRegisInfo;
            ChekRegisHex.Checked = cParameter.ChekRegisHex;
            TxtRegisData.Text = cParameter.TxtRegisData;
            //heart
            TxtHeartData.Text = cParameter.TxtHeartData;
            TxtHeartTime.Text = cParameter.TxtHeartTime;
            ChkHeartHex.Checked = cParameter.ChkHeartHex;
            CboHeartEn.SelectedIndex = cParameter.CboHeartEn;
            //Keepalive
            TxtDscTime.Text = cParameter.TxtDscTime;
            TxtAckTime.Text = cParameter.TxtAckTime;
            TxtPortTime.Text = cParameter.TxtPortTime;
            CboNetState.SelectedIndex = cParameter.CboNetState;
            //LOG
            CboStartUp.SelectedIndex = cParameter.CboStartUp;
            CboException.SelectedIndex = cParameter.CboException;
            //ModbusCache
            CboModbusCacheEn.SelectedIndex = cParameter.CboModbusCacheEn;
            CboModbusCmdFormat.SelectedIndex = cParameter.CboModbusCmdFormat;
            CboRegisRemap.SelectedIndex = cParameter.CboRegisRemap;
            TxtModbusRefreshTime.Text = cParameter.TxtModbusRefreshTime;
            TxtModbusCmdTimeOut.Text = cParameter.TxtModbusCmdTimeOut;
            //Poll
            CboPollMode.SelectedIndex = cParameter.CboPollMode;
            TxtPollTime.Text = cParameter.TxtPollTime;
            // The CrcEn check boxes take the per-string enable flags from ChkPollStrEn, while the
            // crc boxes further down take ChkPollCrcEn. Polling uses ten slots, 0 to 9, in every
            // array, so each of these arrays needs at least ten elements.
            CrcEn1.Checked = cParameter.ChkPollStrEn[0];
            CrcEn2.Checked = cParameter.ChkPollStrEn[1];
            CrcEn3.Checked = cParameter.ChkPollStrEn[2];
            CrcEn4.Checked = cParameter.ChkPollStrEn[3];
            CrcEn5.Checked = cParameter.ChkPollStrEn[4];
            CrcEn6.Checked = cParameter.ChkPollStrEn[5];
            CrcEn7.Checked = cParameter.ChkPollStrEn[6];
            CrcEn8.Checked = cParameter.ChkPollStrEn[7];
            CrcEn9.Checked = cParameter.ChkPollStrEn[8];
            CrcEn10.Checked = cParameter.ChkPollStrEn[9];
            // str1 to str10 receive the poll strings in the same slot order as their enable boxes;
            // for example, slot 0 goes to CrcEn1 and str1.
            str1.Text = cParameter.TextPollStr[0];
            str2.Text = cParameter.TextPollStr[1];
            str3.Text = cParameter.TextPollStr[2];
            str4.Text = cParameter.TextPollStr[3];
            str5.Text = cParameter.TextPollStr[4];
            str6.Text = cParameter.TextPollStr[5];
            str7.Text = cParameter.TextPollStr[6];
            str8.Text = cParameter.TextPollStr[7];
            str9.Text = cParameter.TextPollStr[8];
            str10.Text = cParameter.TextPollStr[9];
            // The CRC flags follow the same slot order, with slot 9 going to crc10.
            crc1.Checked = cParameter.ChkPollCrcEn[0];
            crc2.Checked = cParameter.ChkPollCrcEn[1];
            crc3.Checked = cParameter.ChkPollCrcEn[2];
            crc4.Checked = cParameter.ChkPollCrcEn[3];
            crc5.Checked = cParameter.ChkPollCrcEn[4];
            crc6.Checked = cParameter.ChkPollCrcEn[5];
            crc7.Checked = cParameter.ChkPollCrcEn[6];
            crc8.Checked = cParameter.ChkPollCrcEn[7];
            crc9.Checked = cParameter.ChkPollCrcEn[8];
            crc10.Checked = cParameter.ChkPollCrcEn[9];
            // Each data point control receives its own element through SetControlInfo, so slot i
            // goes to userDataPoint(i+1), and slot 9 to userDataPoint10.
            userDataPoint1.SetControlInfo(cParameter.userDataPoint[0]);
            userDataPoint2.SetControlInfo(cParameter.userDataPoint[1]);
            userDataPoint3.SetControlInfo(cParameter.userDataPoint[2]);
            userDataPoint4.SetControlInfo(cParameter.userDataPoint[3]);
            userDataPoint5.SetControlInfo(cParameter.userDataPoint[4]);
            userDataPoint6.SetControlInfo(cParameter.userDataPoint[5]);
            userDataPoint7.SetControlInfo(cParameter.userDataPoint[6]);
            userDataPoint8.SetControlInfo(cParameter.userDataPoint[7]);
            userDataPoint9.SetControlInfo(cParameter.userDataPoint[8]);
            userDataPoint10.SetControlInfo(cParameter.userDataPoint[9]);
        }

        /// <summary>
        /// Sets Visible on the control itself. WinForms still reports Visible as false while any
        /// parent is hidden, even after this sets it to true.
        /// </summary>
        private void LoadPanleVisable(Control control, bool visible)
        {
            control.Visible = visible;
        }

        /// <summary>Marks a section title as open (▼) or closed (►).</summary>
        private void RefreshLabelText(Label label, bool visible)
        {
            // Strips any leading ▼, ► and spaces before adding the marker, so repeated calls never
            // stack markers. For example, "► Serial" with visible true becomes "▼ Serial", and a
            // plain "Serial" becomes "► Serial" when visible is false. A title whose own text
            // begins with a space or a marker character loses those characters too.
            label.Text = (visible ? "▼ " : "► ") + label.Text.TrimStart('▼', '►', ' ');
        }

        // A change in any of these controls reads the panel back and shows it again, so the
        // linkage rules (sections, enabled fields, sizes) follow the edit.
        private void CboWorkMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the work mode re-runs RefreshControl at once, including when
            // LoadControlParameter sets a new index.
            RefreshControl();
        }

        /// <summary>
        /// The poll mode, heartbeat and registration switches take the same path as the work mode.
        /// </summary>
        private void CboPollMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshControl();
        }

        private void CboHeartEn_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshControl();
        }

        private void CboRegisMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshControl();
        }

        /// <summary>
        /// There is one handler per CrcEn box, 1 to 10, each doing the same thing. A new poll slot
        /// needs its own handler that calls RefreshControl.
        /// </summary>
        private void CrcEn1_CheckedChanged(object sender, EventArgs e)
        {
            RefreshControl();
        }

        private void CrcEn2_CheckedChanged(object sender, EventArgs e)
        {
            RefreshControl();
        }

        private void CrcEn3_CheckedChanged(object sender, EventArgs e)
        {
            RefreshControl();
        }

        private void CrcEn4_CheckedChanged(object sender, EventArgs e)
        {
            RefreshControl();
        }

        private void CrcEn5_CheckedChanged(object sender, EventArgs e)
        {
            RefreshControl();
        }

        private void CrcEn6_CheckedChanged(object sender, EventArgs e)
        {
            RefreshControl();
        }

        private void CrcEn7_CheckedChanged(object sender, EventArgs e)
        {
            RefreshControl();
        }

        private void CrcEn8_CheckedChanged(object sender, EventArgs e)
        {
            RefreshControl();
        }

        private void CrcEn9_CheckedChanged(object sender, EventArgs e)
        {
            RefreshControl();
        }

        private void CrcEn10_CheckedChanged(object sender, EventArgs e)
        {
            RefreshControl();
        }

        /// <summary>
        /// The MQTT switch lists follow the same rule, with two MDPub, two MPub and five MSub
        /// handlers matching the slot counts loaded above.
        /// </summary>
        private void CboMDPubSwitch1_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshControl();
        }

        private void CboMDPubSwitch2_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshControl();
        }

        private void CboMPubSwitch1_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshControl();
        }

        private void CboMPubSwitch2_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshControl();
        }

        private void CboMSubSwitch1_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshControl();
        }

        private void CboMSubSwitch2_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshControl();
        }

        private void CboMSubSwitch3_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshControl();
        }

        private void CboMSubSwitch4_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshControl();
        }

        private void CboMSubSwitch5_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshControl();
        }

        /// <summary>
        /// The Modbus cache switch is the last control linked this way. The command format, remap
        /// and timing fields have no handler here, so editing only those does not call
        /// RefreshControl.
        /// </summary>
        private void CboModbusCacheEn_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshControl();
        }
    }
}
