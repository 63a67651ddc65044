/*
 * Moves a channel's settings between this UserControl's WinForms controls and a
 * ChannelParameterClass object, and arranges and enables the panels that show them. One direction
 * reads every panel's visibility, combo index, text box and check box into the object, then
 * derives poll and JSON fields and, for WebSocket and MQTT server modes, overwrites the target
 * host and port. The other methods work from a parameter object: they fix the child order of
 * flpChannel, enable or disable inputs, resize the Modbus cache panel and apply the stored panel
 * visibility flags. Combo selections are stored as raw indices, so the item order of each combo
 * box is part of the stored format.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class UserPortParameterClass : UserControl
    {
       
        /// <summary>
        /// Fills the given object in place and returns that same instance, so callers may use
        /// either the argument or the result. Values are copied as they stand: text boxes as raw
        /// strings with no number or range check, combo boxes as SelectedIndex, which is -1 when
        /// nothing is selected. After the plain copies, a few fields are derived from values copied
        /// earlier, so the poll-mode and address steps at the end must stay after the copies they
        /// read.
        /// </summary>
        private  ChannelParameterClass BackWardCotrolToParameter(ChannelParameterClass cParameter)
        {
            //panle显示信息
            cParameter.PnlTPort = PnlTPort.Visible;
            cParameter.PnlPort = PnlPort.Visible;
            cParameter.PnlTWorkMode = PnlTWorkMode.Visible;
            cParameter.PnlWorkMode = PnlWorkMode.Visible;
            cParameter.PnlTSocket = PnlTSocket.Visible;
            cParameter.PnlSocket = PnlSocket.Visible;
            cParameter.PnlTCloud = PnlTCloud.Visible;
            cParameter.PnlCloud = PnlCloud.Visible;
            cParameter.PnlTHttp = PnlTHttp.Visible;
            cParameter.PnlHttp = PnlHttp.Visible;
            cParameter.PnlTMqttTarget = PnlTMqttTarget.Visible;
            cParameter.PnlMqttTarget = PnlMqttTarget.Visible;
            cParameter.PnlTMSub = PnlTMSub.Visible;
            cParameter.PnlMSub = PnlMSub.Visible;
            cParameter.PnlTMPub = PnlTMPub.Visible;
            cParameter.PnlMPub = PnlMPub.Visible;
            cParameter.PnlTMWill = PnlTMWill.Visible;
            cParameter.PnlMWill = PnlMWill.Visible;
            cParameter.PnlTRegis = PnlTRegis.Visible;
            cParameter.PnlRegis = PnlRegis.Visible;
            cParameter.PnlTHeart = PnlTHeart.Visible;
            cParameter.PnlHeart = PnlHeart.Visible;
            cParameter.PnlTKeepAlive = PnlTKeepAlive.Visible;
            cParameter.PnlKeepAlive = PnlKeepAlive.Visible;
            cParameter.PnlTLog = PnlTLog.Visible;
            cParameter.PnlLog = PnlLog.Visible;
            cParameter.PnlTModbusCache = PnlTModbusCache.Visible;
            cParameter.PnlModbusCache = PnlModbusCache.Visible;
            cParameter.PnlTPoll = PnlTPoll.Visible;
            cParameter.PnlPoll = PnlPoll.Visible;
            cParameter.PnlTCString = PnlTCString.Visible;
            cParameter.PnlCString = PnlCString.Visible;
            cParameter.PnlTDPoint = PnlTDPoint.Visible;
            // The data-point section has no single content panel, so its one flag is taken from
            // the first data-point control only. LoadPanelVisableFromChannelParmeter later applies
            // that same flag to all ten data-point controls, which keeps the flag consistent on a
            // round trip.
            cParameter.PnlDPoint = userDataPoint1.Visible;
            
            //串口参数
            cParameter.CboBaudRate= CboBaudRate.SelectedIndex;
            cParameter.CboDataLen = CboDataLen.SelectedIndex;
            cParameter.CboStopBit = CboStopBit.SelectedIndex;
            cParameter.CboParity = CboParity.SelectedIndex;
            cParameter.CboDataConvert = CboDataConvert.SelectedIndex;
            cParameter.CboCache = CboCache.SelectedIndex;
            // Timing and packet values stay strings here. A non-numeric entry is stored unchanged.
            cParameter.TxtPacketTime = TxtPacketTime.Text;
            cParameter.TxtAutoAto = TxtAutoAto.Text;
            //Socket参数
            cParameter.CboTcpHead = CboTcpHead.SelectedIndex;
            // Work-mode indices below MaxWorkModeNum are cast straight to ConnectMode, so the
            // combo's item order must match the enum's order. The entry at index MaxWorkModeNum is
            // mapped to Cloud explicitly instead of being cast. A SelectedIndex of -1 is also
            // cast, which gives an enum value with no named member.
            cParameter.CboWorkMode = CboWorkMode.SelectedIndex == MaxWorkModeNum ? SocketClient.ConnectMode.Cloud : (SocketClient.ConnectMode)CboWorkMode.SelectedIndex;
            cParameter.TxtLocalPort = TxtLocalPort.Text;
            cParameter.TxtTargetPort = TxtTargetPort.Text;
            cParameter.TxtTargetIp = TxtTargetIp.Text;
            cParameter.TxtAnalyseIp = TxtAnalyseIp.Text;
            cParameter.TxtDtuId = TxtDtuId.Text;
            cParameter.TxtDtuPwd = TxtDtuPwd.Text;
            //Http参数
            cParameter.CboHttpMode = CboHttpMode.SelectedIndex;
            cParameter.TxtUrl = TxtUrl.Text;
            cParameter.CboHttpReturn = CboHttpReturn.SelectedIndex;
            cParameter.CboRelinkMode = CboRelinkMode.SelectedIndex;
            cParameter.TxtHttpHead = TxtHttpHead.Text;

            //Mqtt参数
            cParameter.TxtMqttIp = TxtMqttIp.Text;
            cParameter.TxtMqttPort = TxtMqttPort.Text;
            cParameter.ChkCleanssion = ChkCleanssion.Checked;
            cParameter.TxtUserName = TxtUserName.Text;
            cParameter.TxtUserPwd = TxtUserPwd.Text;
            cParameter.TxtClientId = TxtClientId.Text;
            cParameter.CboBlockInfo = CboBlockInfo.SelectedIndex;
            cParameter.TxtMqttHeart = TxtMqttHeart.Text;

            //MQTT-Sub;
            cParameter.ChkRetain = ChkRetain.Checked;
            // The parameter's arrays are indexed directly, so each must already have enough slots
            // for the indices written below: five subscribe entries, two plus two publish entries,
            // and ten poll, CRC and data-point entries. A shorter array makes the assignment throw
            // IndexOutOfRangeException.
            cParameter.CboMSubSwitch[0] = CboMSubSwitch1.SelectedIndex;
            cParameter.TxtMSub[0] = TxtMSub1.Text;
            cParameter.CboMSubSwitch[1] = CboMSubSwitch2.SelectedIndex;
            cParameter.TxtMSub[1] = TxtMSub2.Text;
            cParameter.CboMSubSwitch[2] = CboMSubSwitch3.SelectedIndex;
            cParameter.TxtMSub[2] = TxtMSub3.Text;
            cParameter.CboMSubSwitch[3] = CboMSubSwitch4.SelectedIndex;
            cParameter.TxtMSub[3] = TxtMSub4.Text;
            cParameter.CboMSubSwitch[4] = CboMSubSwitch5.SelectedIndex;
            cParameter.TxtMSub[4] = TxtMSub5.Text;


            //MQTT-Pub;
            cParameter.CboMPubSwitch[0] = CboMPubSwitch1.SelectedIndex;
            cParameter.TxtMPub[0] = TxtMPub1.Text;
            cParameter.CboMPubSwitch[1] = CboMPubSwitch2.SelectedIndex;
            cParameter.TxtMPub[1] = TxtMPub2.Text;

            // The CboMDPub pair is stored apart from the CboMPub pair. LoadControlEnabled treats
            // them differently: a switch value of 0 disables these topic boxes, while the CboMPub
            // boxes are disabled at 3.
            cParameter.CboMDPubSwitch[0] = CboMDPubSwitch1.SelectedIndex;
            cParameter.TxtMDPub[0] = TxtMDPub1.Text;
            cParameter.CboMDPubSwitch[1] = CboMDPubSwitch2.SelectedIndex;
            cParameter.TxtMDPub[1] = TxtMDPub2.Text;

            //MQTT-遗嘱
            cParameter.TxtWillTopic = TxtWillTopic.Text;
            cParameter.TxtWillMessage = TxtWillMessage.Text;
            cParameter.CboWillQos = CboWillQos.SelectedIndex;
            cParameter.ChkWillEn = ChkWillEn.Checked;
            cParameter.ChkWillKeep = ChkWillKeep.Checked;

            cParameter.CboRFCEN = CboRFCEN.SelectedIndex;
            cParameter.CboWebSocketFormat = CboWebSocketFormat.SelectedIndex;
            cParameter.TxtWebSocketUrl = TxtWebSocketUrl.Text;
            //Regis 
            cParameter.CboRegisMode = CboRegisMode.SelectedIndex;
            cParameter.CboRegisInfo = CboRegisInfo.SelectedIndex;
            cParameter.ChekRegisHex = ChekRegisHex.Checked;
            cParameter.TxtRegisData = TxtRegisData.Text;
            //heart
            cParameter.TxtHeartData = TxtHeartData.Text;
            cParameter.TxtHeartTime = TxtHeartTime.Text;
            cParameter.ChkHeartHex = ChkHeartHex.Checked;
            cParameter.CboHeartEn = CboHeartEn.SelectedIndex;

            //Keepalive
            cParameter.TxtDscTime = TxtDscTime.Text;
            cParameter.TxtAckTime = TxtAckTime.Text;
            cParameter.TxtPortTime = TxtPortTime.Text;
            cParameter.CboNetState = CboNetState.SelectedIndex;

            //LOG
            cParameter.CboStartUp = CboStartUp.SelectedIndex;
            cParameter.CboException = CboException.SelectedIndex;

            //ModbusCache
            cParameter.CboModbusCacheEn = CboModbusCacheEn.SelectedIndex;
            cParameter.CboModbusCmdFormat = CboModbusCmdFormat.SelectedIndex;
            cParameter.CboRegisRemap = CboRegisRemap.SelectedIndex;
            cParameter.TxtModbusRefreshTime = TxtModbusRefreshTime.Text;
            cParameter.TxtModbusCmdTimeOut = TxtModbusCmdTimeOut.Text;

            //Poll
            cParameter.CboPollMode = CboPollMode.SelectedIndex;
            cParameter.TxtPollTime = TxtPollTime.Text;
            // Each row's enable flag comes from its CrcEn box. LoadControlEnabled reads
            // ChkPollStrEn[i] to enable both str(i+1) and crc(i+1), so slot i must stay paired
            // with row i+1.
            cParameter.ChkPollStrEn[0] = CrcEn1.Checked; ;
            cParameter.ChkPollStrEn[1] = CrcEn2.Checked; ;
            cParameter.ChkPollStrEn[2] = CrcEn3.Checked; ;
            cParameter.ChkPollStrEn[3] = CrcEn4.Checked; ;
            cParameter.ChkPollStrEn[4] = CrcEn5.Checked; ;
            cParameter.ChkPollStrEn[5] = CrcEn6.Checked; ;
            cParameter.ChkPollStrEn[6] = CrcEn7.Checked; ;
            cParameter.ChkPollStrEn[7] = CrcEn8.Checked; ;
            cParameter.ChkPollStrEn[8] = CrcEn9.Checked; ;
            cParameter.ChkPollStrEn[9] = CrcEn10.Checked; ;
           



            // Slot i holds the text of str(i+1). The poll strings are stored as typed, with no
            // format check here.
            cParameter.TextPollStr[0] = str1.Text; 
            cParameter.TextPollStr[1] = str2.Text;
            cParameter.TextPollStr[2] = str3.Text;
            cParameter.TextPollStr[3] = str4.Text;
            cParameter.TextPollStr[4] = str5.Text;
            cParameter.TextPollStr[5] = str6.Text;
            cParameter.TextPollStr[6] = str7.Text;
            cParameter.TextPollStr[7] = str8.Text;
            cParameter.TextPollStr[8] = str9.Text;
            cParameter.TextPollStr[9] = str10.Text;

            // Per-row CRC flags go into ChkPollCrcEn, a separate array from the row enable flags
            // above.
            cParameter.ChkPollCrcEn[0] = crc1.Checked;
            cParameter.ChkPollCrcEn[1] = crc2.Checked;
            cParameter.ChkPollCrcEn[2] = crc3.Checked;
            cParameter.ChkPollCrcEn[3] = crc4.Checked;
            cParameter.ChkPollCrcEn[4] = crc5.Checked;
            cParameter.ChkPollCrcEn[5] = crc6.Checked;
            cParameter.ChkPollCrcEn[6] = crc7.Checked;
            cParameter.ChkPollCrcEn[7] = crc8.Checked;
            cParameter.ChkPollCrcEn[8] = crc9.Checked;
            cParameter.ChkPollCrcEn[9] = crc10.Checked;



            // Each data-point control builds its own info object through GetControlInfo. Slot i
            // holds the result from userDataPoint(i+1).
            cParameter.userDataPoint[0] = userDataPoint1.GetControlInfo();
            cParameter.userDataPoint[1] = userDataPoint2.GetControlInfo();
            cParameter.userDataPoint[2] = userDataPoint3.GetControlInfo();
            cParameter.userDataPoint[3] = userDataPoint4.GetControlInfo();
            cParameter.userDataPoint[4] = userDataPoint5.GetControlInfo();
            cParameter.userDataPoint[5] = userDataPoint6.GetControlInfo();
            cParameter.userDataPoint[6] = userDataPoint7.GetControlInfo();
            cParameter.userDataPoint[7] = userDataPoint8.GetControlInfo();
            cParameter.userDataPoint[8] = userDataPoint9.GetControlInfo();
            cParameter.userDataPoint[9] = userDataPoint10.GetControlInfo();


            // Five combo entries map onto three poll modes. Index 0 gives pollMode 0 and index 1
            // gives pollMode 1. Indices 2, 3 and 4 all give pollMode 2 and differ only in
            // jsonFromat, which becomes 0, 1 or 2. For example, index 3 yields pollMode 2 and
            // jsonFromat 1. Any other index, such as -1, leaves pollMode, pollTime and jsonFromat
            // as the object already held them.
            if (cParameter.CboPollMode == 0)
            {
                cParameter.pollMode = 0;
                cParameter.pollTime = cParameter.TxtPollTime;
                cParameter.jsonFromat = 0;
            }
            else if (cParameter.CboPollMode == 1)
            {
                cParameter.pollMode =1;
                cParameter.pollTime = cParameter.TxtPollTime;
                cParameter.jsonFromat = 0;
            }
            else if (cParameter.CboPollMode == 2)
            {
                cParameter.pollMode = 2;
                cParameter.pollTime = cParameter.TxtPollTime;
                // Only indices 2 to 4 copy the poll time into jsonPubTime. For indices 0 and 1,
                // jsonPubTime keeps its previous value.
                cParameter.jsonPubTime= cParameter.TxtPollTime;
                cParameter.jsonFromat = 0;
            }
            else if (cParameter.CboPollMode == 3)
            {
                cParameter.pollMode = 2;
                cParameter.pollTime = cParameter.TxtPollTime;
                cParameter.jsonPubTime = cParameter.TxtPollTime;
                cParameter.jsonFromat = 1;
            }
            else if (cParameter.CboPollMode == 4)
            {
                cParameter.pollMode = 2;
                cParameter.pollTime = cParameter.TxtPollTime;
                cParameter.jsonPubTime = cParameter.TxtPollTime;
                cParameter.jsonFromat = 2;
            }

            //网络地址
            if (cParameter.CboWorkMode == SocketClient.ConnectMode.WebSocketClient || cParameter.CboWorkMode == SocketClient.ConnectMode.WebSocketServer)
            {
                // A WebSocket mode takes its target host, port and path from the URL box, so
                // whatever is typed in the socket IP and port boxes is overwritten here. The
                // client mode reads TxtUrl and the server mode reads TxtWebSocketUrl. The host
                // group allows only letters, digits, dots and hyphens, so a host with an
                // underscore is cut short at that character.
                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"([0-9a-zA-Z\.\-]*):(\d+)(.*)");
                // The client mode reads the HTTP URL box and the server mode reads the WebSocket
                // URL box. Both then go through the same prefix stripping and parsing.
                string str = cParameter.CboWorkMode == SocketClient.ConnectMode.WebSocketClient ? cParameter.TxtUrl : cParameter.TxtWebSocketUrl;
                str = str.Replace("https://", "");
                str = str.Replace("https:", "");
                str = str.Replace("http://", "");
                str = str.Replace("http:", "");
                str = str.Replace("//", "");
                Match m = r.Match(str);
                if (m.Success && m.Groups.Count == 4)
                {
                    cParameter.TxtTargetIp = m.Groups[1].Value;
                    cParameter.TxtTargetPort = m.Groups[2].Value;
                    cParameter.TxtPath = m.Groups[3].Value;
                }
                else
                {
                    r = new System.Text.RegularExpressions.Regex(@"([0-9a-zA-Z\.\-]*):(\d+)");
                    m = r.Match(str);
                    if (m.Success && m.Groups.Count == 3)
                    {
                        cParameter.TxtTargetIp = m.Groups[1].Value;
                        cParameter.TxtTargetPort = m.Groups[2].Value;
                        cParameter.TxtPath = "";
                    }
                    else
                    {
                        // With no port in the URL, the text before the first slash becomes the
                        // host and the port is set to "80". For example, "example.com/chat" gives
                        // host "example.com", port "80" and path "/chat". If this pattern also
                        // fails to match, the target IP, port and TxtPath keep their earlier
                        // values.
                        r = new System.Text.RegularExpressions.Regex(@"([0-9a-zA-Z\.\-]*)/(.*)");
                        m = r.Match(str);
                        if (m.Success && m.Groups.Count == 3)
                        {
                            cParameter.TxtTargetIp = m.Groups[1].Value;
                            cParameter.TxtTargetPort = "80";
                            cParameter.TxtPath = "/" + m.Groups[2].Value;
                        }
                    }
                }

            }
            // In MQTT server mode the MQTT broker boxes replace the socket IP and port copied
            // earlier. This step runs after the WebSocket block, so for this mode the MQTT values
            // are the ones that end up stored.
            if (cParameter.CboWorkMode == SocketClient.ConnectMode.MqttServer)
            {
                cParameter.TxtTargetIp = cParameter.TxtMqttIp;
                cParameter.TxtTargetPort = cParameter.TxtMqttPort;
            }



            return cParameter;

        }

        //刷新控件位置
        private void RefreshControlSequence()
        {
            try
            {
                // Each call moves one control to a fixed index in flpChannel.Controls, giving the
                // order 0 to 44 listed here: each title panel directly before its content panel,
                // and the ten data-point controls last. The calls go in ascending index order.
                // Moving a control to index k only shifts the controls at k and beyond, so
                // controls already placed at lower indices keep their positions.
                flpChannel.Controls.SetChildIndex(PnlTPort, 0);
                flpChannel.Controls.SetChildIndex(PnlPort, 1);
                flpChannel.Controls.SetChildIndex(PnlTWorkMode, 2);
                flpChannel.Controls.SetChildIndex(PnlWorkMode, 3);
                flpChannel.Controls.SetChildIndex(PnlTSocket, 4);
                flpChannel.Controls.SetChildIndex(PnlSocket, 5);
                flpChannel.Controls.SetChildIndex(PnlTCloud, 6);
                flpChannel.Controls.SetChildIndex(PnlCloud, 7);
                flpChannel.Controls.SetChildIndex(PnlTHttp, 8);
                flpChannel.Controls.SetChildIndex(PnlHttp, 9);
                flpChannel.Controls.SetChildIndex(PnlTMqttTarget, 10);
                flpChannel.Controls.SetChildIndex(PnlMqttTarget, 11);
                flpChannel.Controls.SetChildIndex(PnlTMSub, 12);
                flpChannel.Controls.SetChildIndex(PnlMSub, 13);
                flpChannel.Controls.SetChildIndex(PnlTMPub, 14);
                flpChannel.Controls.SetChildIndex(PnlMPub, 15);
                flpChannel.Controls.SetChildIndex(PnlTMWill, 16);
                flpChannel.Controls.SetChildIndex(PnlMWill, 17);
                flpChannel.Controls.SetChildIndex(PnlTWebSocket, 18);
                flpChannel.Controls.SetChildIndex(PnlWebSocket, 19);
                flpChannel.Controls.SetChildIndex(PnlTRegis, 20);
                flpChannel.Controls.SetChildIndex(PnlRegis, 21);
                flpChannel.Controls.SetChildIndex(PnlTHeart, 22);
                flpChannel.Controls.SetChildIndex(PnlHeart, 23);
                flpChannel.Controls.SetChildIndex(PnlTKeepAlive, 24);
                flpChannel.Controls.SetChildIndex(PnlKeepAlive, 25);
                flpChannel.Controls.SetChildIndex(PnlTLog, 26);
                flpChannel.Controls.SetChildIndex(PnlLog, 27);
                flpChannel.Controls.SetChildIndex(PnlTModbusCache, 28);
                flpChannel.Controls.SetChildIndex(PnlModbusCache, 29);
                flpChannel.Controls.SetChildIndex(PnlTPoll, 30);
                flpChannel.Controls.SetChildIndex(PnlPoll, 31);
                flpChannel.Controls.SetChildIndex(PnlTCString, 32);
                flpChannel.Controls.SetChildIndex(PnlCString, 33);
                flpChannel.Controls.SetChildIndex(PnlTDPoint, 34);
                flpChannel.Controls.SetChildIndex(userDataPoint1, 35);
                flpChannel.Controls.SetChildIndex(userDataPoint2, 36);
                flpChannel.Controls.SetChildIndex(userDataPoint3, 37);
                flpChannel.Controls.SetChildIndex(userDataPoint4, 38);
                flpChannel.Controls.SetChildIndex(userDataPoint5, 39);
                flpChannel.Controls.SetChildIndex(userDataPoint6, 40);
                flpChannel.Controls.SetChildIndex(userDataPoint7, 41);
                flpChannel.Controls.SetChildIndex(userDataPoint8, 42);
                flpChannel.Controls.SetChildIndex(userDataPoint9, 43);
                flpChannel.Controls.SetChildIndex(userDataPoint10, 44);
            }
            catch (Exception exception)
            {
                // A failure stops the remaining moves, for example when a listed control is not a
                // child of flpChannel, which makes SetChildIndex throw. Moves already made keep
                // their new positions, and the message names this method.
                MessageBox.Show("\r\nRefreshControlSequence" + exception.Message.ToString());
            }
        }



        /// <summary>
        /// ControlPreset-LoadControlEnabled
        /// 根据当前配置刷新Panel控件使能。
        /// </summary>
        private void LoadControlEnabled(ChannelParameterClass cParameter)
        {
            try
            {
                // Any heart-enable index other than 0 enables the three heartbeat inputs,
                // including -1 when nothing is selected.
                if (cParameter.CboHeartEn == 0)
                {
                    TxtHeartData.Enabled = false;
                    TxtHeartTime.Enabled = false;
                    ChkHeartHex.Enabled = false;
                }
                else
                {
                    TxtHeartData.Enabled = true;
                    TxtHeartTime.Enabled = true;
                    ChkHeartHex.Enabled = true;
                }
                // Registration mode 0 disables all three inputs, and mode 1 enables only the info
                // combo. Mode 2 enables all three. Any other value, such as -1, leaves the three
                // controls in whatever state they already had.
                if (cParameter.CboRegisMode == 0)
                {
                    CboRegisInfo.Enabled = false;
                    ChekRegisHex.Enabled = false;
                    TxtRegisData.Enabled = false;
                }
                else if (cParameter.CboRegisMode == 1)
                {
                    CboRegisInfo.Enabled = true;
                    ChekRegisHex.Enabled = false;
                    TxtRegisData.Enabled = false;
                }
                else if (cParameter.CboRegisMode == 2)
                {
                    CboRegisInfo.Enabled = true;
                    ChekRegisHex.Enabled = true;
                    TxtRegisData.Enabled = true;
                }
                // Only poll mode 1 changes the per-row enable state. In every other mode,
                // including 0 and the JSON modes 2 to 4, the str and crc controls keep their
                // current Enabled values.
                if (cParameter.CboPollMode == 0)
                {
                    
                }
                else if (cParameter.CboPollMode == 1)
                {
                    // Row i's string box follows the row flag ChkPollStrEn[i-1].
                    str1.Enabled = cParameter.ChkPollStrEn [0];
                    str2.Enabled = cParameter. ChkPollStrEn[1];
                    str3.Enabled = cParameter.ChkPollStrEn[2];
                    str4.Enabled = cParameter.ChkPollStrEn[3];
                    str5.Enabled = cParameter.ChkPollStrEn[4];
                    str6.Enabled = cParameter.ChkPollStrEn[5];
                    str7.Enabled = cParameter.ChkPollStrEn[6];
                    str8.Enabled = cParameter.ChkPollStrEn[7];
                    str9.Enabled = cParameter.ChkPollStrEn[8];
                    str10.Enabled = cParameter.ChkPollStrEn[9];



                    // The CRC box of each row follows the same row flag as its string box, not the
                    // stored CRC flag. A disabled row therefore locks both of its inputs.
                    crc1.Enabled = cParameter.ChkPollStrEn[0];
                    crc2.Enabled = cParameter.ChkPollStrEn[1];
                    crc3.Enabled = cParameter.ChkPollStrEn[2];
                    crc4.Enabled = cParameter.ChkPollStrEn[3];
                    crc5.Enabled = cParameter.ChkPollStrEn[4];
                    crc6.Enabled = cParameter.ChkPollStrEn[5];
                    crc7.Enabled = cParameter.ChkPollStrEn[6];
                    crc8.Enabled = cParameter.ChkPollStrEn[7];
                    crc9.Enabled = cParameter.ChkPollStrEn[8];
                    crc10.Enabled = cParameter.ChkPollStrEn[9];

                }
                // A subscribe switch value of exactly 3 disables that topic box. Every other value
                // enables it, including -1.
                TxtMSub1.Enabled = cParameter.CboMSubSwitch[0] == 3 ? false : true;
                TxtMSub2.Enabled = cParameter.CboMSubSwitch[1] == 3 ? false : true;
                TxtMSub3.Enabled = cParameter.CboMSubSwitch[2] == 3 ? false : true;
                TxtMSub4.Enabled = cParameter.CboMSubSwitch[3] == 3 ? false : true;
                TxtMSub5.Enabled = cParameter.CboMSubSwitch[4] == 3 ? false : true;

                TxtMPub1.Enabled = cParameter.CboMPubSwitch[0] == 3 ? false : true;
                TxtMPub2.Enabled = cParameter.CboMPubSwitch[1] == 3 ? false : true;
                TxtMPub1.Enabled = cParameter.CboMPubSwitch[0] == 3 ? false : true;
                TxtMPub2.Enabled = cParameter.CboMPubSwitch[1] == 3 ? false : true;

                // These two boxes are disabled at switch value 0, unlike the other topic boxes,
                // which are disabled at 3.
                TxtMDPub1.Enabled = cParameter.CboMDPubSwitch[0] == 0 ? false : true;
                TxtMDPub2.Enabled = cParameter.CboMDPubSwitch[1] == 0 ? false : true;

                // A cache-enable value of 0 disables the three cache settings, and any other value
                // enables them. LoadSubPanelSize, by contrast, grows the panel only for value 1,
                // so a value such as 2 leaves the inputs enabled in the short panel.
                CboModbusCmdFormat.Enabled = cParameter.CboModbusCacheEn == 0 ? false : true;
                TxtModbusRefreshTime.Enabled = cParameter.CboModbusCacheEn == 0 ? false : true;
                TxtModbusCmdTimeOut.Enabled = cParameter.CboModbusCacheEn == 0 ? false : true;

            }



            catch (Exception exception)
            {
                // A failure skips the remaining steps of this method. Enabled states set before
                // the failure stay as they were set.
                MessageBox.Show("\r\n LoadControlEnabled" + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Resizes the Modbus cache panel from the stored enable index. Only value 1 gives the tall
        /// 347×405 size. Every other value, including 0 and -1, gives 347×122, which shows only the
        /// panel's upper part. The width stays 347 in both cases.
        /// </summary>
        private void LoadSubPanelSize(ChannelParameterClass cParameter)
        {
            if (cParameter.CboModbusCacheEn == 1)
            {
                PnlModbusCache.Size = new Size(347, 405);
            }
            else
            {
                PnlModbusCache.Size = new Size(347, 122);
            }
        }
  
        /// <summary>
        /// Passes each section's label together with the stored visibility of that section's
        /// content panel to RefreshLabelText. The flags come from the parameter object, not from
        /// the panels themselves, so a call made before LoadPanelVisableFromChannelParmeter still
        /// shows the stored state.
        /// </summary>
        private void RefreshLabelDisplay(ChannelParameterClass cParameter)
        {
            RefreshLabelText(LblPort, cParameter.PnlPort);
            RefreshLabelText(LblWorkMode, cParameter.PnlWorkMode);
            RefreshLabelText(LblSocket, cParameter.PnlSocket);
            RefreshLabelText(LblCloud, cParameter.PnlCloud);
            RefreshLabelText(LblHttp, cParameter.PnlHttp);
            RefreshLabelText(LblMqttTarget, cParameter.PnlMqttTarget);
            RefreshLabelText(LblMSub, cParameter.PnlMSub);
            RefreshLabelText(LblMPub, cParameter.PnlMPub);
            RefreshLabelText(LblMWill, cParameter.PnlMWill);
            RefreshLabelText(LblRegist, cParameter.PnlRegis);
            RefreshLabelText(LblHeart, cParameter.PnlHeart);
            RefreshLabelText(LblLog, cParameter.PnlLog);
            RefreshLabelText(LblKeepAlive, cParameter.PnlKeepAlive);
            RefreshLabelText(LblLog, cParameter.PnlLog);
            RefreshLabelText(LblPoll, cParameter.PnlPoll);
            RefreshLabelText(LblCString, cParameter.PnlCString);
            RefreshLabelText(LblDPoint, cParameter.PnlDPoint);

        }
        /// <summary>
        /// Applies the stored visibility flags to the panels through LoadPanleVisable, one pair of
        /// title and content panel per section. It reads the same flags that
        /// BackWardCotrolToParameter writes. Running this method and then reading the controls back
        /// should therefore give the same flags, for every panel handled in both places.
        /// </summary>
        private void LoadPanelVisableFromChannelParmeter(ChannelParameterClass cParameter)
        {
            LoadPanleVisable(PnlPort, cParameter.PnlPort);
            LoadPanleVisable(PnlWorkMode, cParameter.PnlWorkMode);
            LoadPanleVisable(PnlTSocket, cParameter.PnlTSocket);
            LoadPanleVisable(PnlSocket, cParameter.PnlSocket);
            LoadPanleVisable(PnlTCloud, cParameter.PnlTCloud);
            LoadPanleVisable(PnlCloud, cParameter.PnlCloud);
            LoadPanleVisable(PnlTHttp, cParameter.PnlTHttp);
            LoadPanleVisable(PnlHttp, cParameter.PnlHttp);
            LoadPanleVisable(PnlTMqttTarget, cParameter.PnlTMqttTarget);
            LoadPanleVisable(PnlMqttTarget, cParameter.PnlMqttTarget);
            LoadPanleVisable(PnlTMSub, cParameter.PnlTMSub);
            LoadPanleVisable(PnlMSub, cParameter.PnlMSub);
            LoadPanleVisable(PnlTMPub, cParameter.PnlTMPub);
            LoadPanleVisable(PnlMPub, cParameter.PnlMPub);
            LoadPanleVisable(PnlTMWill, cParameter.PnlTMWill);
            LoadPanleVisable(PnlMWill, cParameter.PnlMWill);
            LoadPanleVisable(PnlTWebSocket, cParameter.PnlTWebSocket);
            LoadPanleVisable(PnlWebSocket, cParameter.PnlWebSocket);
            LoadPanleVisable(PnlTRegis, cParameter.PnlTRegis);
            LoadPanleVisable(PnlRegis, cParameter.PnlRegis);
            LoadPanleVisable(PnlTHeart, cParameter.PnlTHeart);
            LoadPanleVisable(PnlHeart, cParameter.PnlHeart);
            LoadPanleVisable(PnlTKeepAlive, cParameter.PnlTKeepAlive);
            LoadPanleVisable(PnlKeepAlive, cParameter.PnlKeepAlive);
            LoadPanleVisable(PnlTLog, cParameter.PnlTLog);
            LoadPanleVisable(PnlLog, cParameter.PnlLog);
            LoadPanleVisable(PnlTModbusCache, cParameter.PnlTModbusCache);
            LoadPanleVisable(PnlModbusCache, cParameter.PnlModbusCache);
            LoadPanleVisable(PnlTPoll, cParameter.PnlTPoll);
            LoadPanleVisable(PnlPoll, cParameter.PnlPoll);
            LoadPanleVisable(PnlTCString, cParameter.PnlTCString);
            LoadPanleVisable(PnlCString, cParameter.PnlCString);

            // All ten data-point controls share the one PnlDPoint flag. They are shown or hidden
            // together, in line with how the flag is read back from userDataPoint1 alone.
            LoadPanleVisable(PnlTDPoint, cParameter.PnlTDPoint);
            LoadPanleVisable(userDataPoint1, cParameter.PnlDPoint);
            LoadPanleVisable(userDataPoint2, cParameter.PnlDPoint);
            LoadPanleVisable(userDataPoint3, cParameter.PnlDPoint);
            LoadPanleVisable(userDataPoint4, cParameter.PnlDPoint);
            LoadPanleVisable(userDataPoint5, cParameter.PnlDPoint);
            LoadPanleVisable(userDataPoint6, cParameter.PnlDPoint);
            LoadPanleVisable(userDataPoint7, cParameter.PnlDPoint);
            LoadPanleVisable(userDataPoint8, cParameter.PnlDPoint);
            LoadPanleVisable(userDataPoint9, cParameter.PnlDPoint);
            LoadPanleVisable(userDataPoint10, cParameter.PnlDPoint);
        }

    }


}
