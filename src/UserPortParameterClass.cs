/*
 * Shows and edits one channel's parameter set, which is kept in the channelParameter field.
 * Rendering goes through RefreshControlParameterFucntion: it detaches the change handlers, applies
 * the parameter object's linkage rules, and loads values, visibility, labels, enabled state and
 * sizes into the controls. It then reattaches the handlers and grows the flow panel to fit the
 * visible sections. GetControl works the other way, reading the controls back into a parameter
 * object. Calls from other threads are sent to the UI thread with BeginInvoke, and GetControl
 * waits for its result with EndInvoke.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace TALVEBEX
{
    public partial class UserPortParameterClass : UserControl
    {
        /// <summary>
        /// Starts from a fresh parameter object and subscribes RefreshControl to DataPointTouch on
        /// each of the ten data-point controls, so a touch on any of them refreshes the whole
        /// control. This constructor does no first render.
        /// </summary>
        public UserPortParameterClass()     //初始化
        {
            InitializeComponent();       //组件的初始化   
            // Set before the subscriptions below, because any refresh they trigger reaches
            // GetControl, which hands this field to BackWardCotrolToParameter.
            channelParameter = new ChannelParameterClass();
            userDataPoint1.DataPointTouch += new DataPointTouch(RefreshControl);
            userDataPoint2.DataPointTouch += new DataPointTouch(RefreshControl);
            userDataPoint3.DataPointTouch += new DataPointTouch(RefreshControl);
            userDataPoint4.DataPointTouch += new DataPointTouch(RefreshControl);
            userDataPoint5.DataPointTouch += new DataPointTouch(RefreshControl);
            userDataPoint6.DataPointTouch += new DataPointTouch(RefreshControl);
            userDataPoint7.DataPointTouch += new DataPointTouch(RefreshControl);
            userDataPoint8.DataPointTouch += new DataPointTouch(RefreshControl);
            userDataPoint9.DataPointTouch += new DataPointTouch(RefreshControl);
            userDataPoint10.DataPointTouch += new DataPointTouch(RefreshControl);
        }
        /// <summary>
        /// Builds the control around the caller's parameter object, kept by reference, and renders
        /// it at once. This constructor adds no DataPointTouch handlers of its own.
        /// </summary>
        public UserPortParameterClass(ChannelParameterClass channelParameterClass)
        {
            InitializeComponent();
            channelParameter = channelParameterClass;
            // InvokeRequired is false while no window handle exists yet, so this render runs
            // synchronously inside the constructor.
            RefreshControl(channelParameter);
        }

        /// <summary>
        /// Detaches the user-change handlers of the mode combos, the ten CrcEn checkboxes, the MQTT
        /// publish and subscribe switches and the Modbus cache switch. Values written into those
        /// controls during a refresh then raise none of them. This list must match
        /// EnableControlEven entry for entry: a handler added there but never removed here would
        /// gain one more subscription on every refresh and then run several times per change.
        /// </summary>
        private void DisableControlEven()       //禁用控件的一些事件
        {
            CboWorkMode.SelectedIndexChanged -= CboWorkMode_SelectedIndexChanged;
            CboPollMode.SelectedIndexChanged -= CboPollMode_SelectedIndexChanged;
            CboHeartEn.SelectedIndexChanged -= CboHeartEn_SelectedIndexChanged;
            CboRegisMode.SelectedIndexChanged -= CboRegisMode_SelectedIndexChanged;

            CrcEn1.CheckedChanged -= CrcEn1_CheckedChanged;
            CrcEn2.CheckedChanged -= CrcEn2_CheckedChanged;
            CrcEn3.CheckedChanged -= CrcEn3_CheckedChanged;
            CrcEn4.CheckedChanged -= CrcEn4_CheckedChanged;
            CrcEn5.CheckedChanged -= CrcEn5_CheckedChanged;
            CrcEn6.CheckedChanged -= CrcEn6_CheckedChanged;
            CrcEn7.CheckedChanged -= CrcEn7_CheckedChanged;
            CrcEn8.CheckedChanged -= CrcEn8_CheckedChanged;
            CrcEn9.CheckedChanged -= CrcEn9_CheckedChanged;
            CrcEn10.CheckedChanged -= CrcEn10_CheckedChanged;

            CboMDPubSwitch1.SelectedIndexChanged -= CboMDPubSwitch1_SelectedIndexChanged;
            CboMDPubSwitch2.SelectedIndexChanged -= CboMDPubSwitch2_SelectedIndexChanged;
            CboMPubSwitch1.SelectedIndexChanged -= CboMPubSwitch1_SelectedIndexChanged;
            CboMPubSwitch2.SelectedIndexChanged -= CboMPubSwitch2_SelectedIndexChanged;
            CboMSubSwitch1.SelectedIndexChanged -= CboMSubSwitch1_SelectedIndexChanged;
            CboMSubSwitch2.SelectedIndexChanged -= CboMSubSwitch2_SelectedIndexChanged;
            CboMSubSwitch3.SelectedIndexChanged -= CboMSubSwitch3_SelectedIndexChanged;
            CboMSubSwitch4.SelectedIndexChanged -= CboMSubSwitch4_SelectedIndexChanged;
            CboMSubSwitch5.SelectedIndexChanged -= CboMSubSwitch5_SelectedIndexChanged;

            CboModbusCacheEn.SelectedIndexChanged -= CboModbusCacheEn_SelectedIndexChanged;


        }
        /// <summary>
        /// Reattaches the handlers that DisableControlEven removed, once the refresh steps have
        /// finished writing to the controls. Removing a handler that is not attached does nothing,
        /// so a Disable/Enable pair leaves each handler attached once even if it started
        /// unattached.
        /// </summary>
        private void EnableControlEven()        //启用控件的一些事件
        {
            CboWorkMode.SelectedIndexChanged += CboWorkMode_SelectedIndexChanged;
            CboPollMode.SelectedIndexChanged += CboPollMode_SelectedIndexChanged;
            CboHeartEn.SelectedIndexChanged += CboHeartEn_SelectedIndexChanged;
            CboRegisMode.SelectedIndexChanged += CboRegisMode_SelectedIndexChanged;

            CrcEn1.CheckedChanged += CrcEn1_CheckedChanged;
            CrcEn2.CheckedChanged += CrcEn2_CheckedChanged;
            CrcEn3.CheckedChanged += CrcEn3_CheckedChanged;
            CrcEn4.CheckedChanged += CrcEn4_CheckedChanged;
            CrcEn5.CheckedChanged += CrcEn5_CheckedChanged;
            CrcEn6.CheckedChanged += CrcEn6_CheckedChanged;
            CrcEn7.CheckedChanged += CrcEn7_CheckedChanged;
            CrcEn8.CheckedChanged += CrcEn8_CheckedChanged;
            CrcEn9.CheckedChanged += CrcEn9_CheckedChanged;
            CrcEn10.CheckedChanged += CrcEn10_CheckedChanged;

            CboMDPubSwitch1.SelectedIndexChanged += CboMDPubSwitch1_SelectedIndexChanged;
            CboMDPubSwitch2.SelectedIndexChanged += CboMDPubSwitch2_SelectedIndexChanged;
            CboMPubSwitch1.SelectedIndexChanged += CboMPubSwitch1_SelectedIndexChanged;
            CboMPubSwitch2.SelectedIndexChanged += CboMPubSwitch2_SelectedIndexChanged;
            CboMSubSwitch1.SelectedIndexChanged += CboMSubSwitch1_SelectedIndexChanged;
            CboMSubSwitch2.SelectedIndexChanged += CboMSubSwitch2_SelectedIndexChanged;
            CboMSubSwitch3.SelectedIndexChanged += CboMSubSwitch3_SelectedIndexChanged;
            CboMSubSwitch4.SelectedIndexChanged += CboMSubSwitch4_SelectedIndexChanged;
            CboMSubSwitch5.SelectedIndexChanged += CboMSubSwitch5_SelectedIndexChanged;

            CboModbusCacheEn.SelectedIndexChanged += CboModbusCacheEn_SelectedIndexChanged;


        }
        /// <summary>
        /// Sets the height of flpChannel to fit its visible, named children: the total starts at 3
        /// and adds each child's Height plus 13. For example, visible sections of height 30, 120
        /// and 60 give 3 + 43 + 133 + 73 = 252. A total under 100 leaves the size as it is, so this
        /// method never sets a height below 100.
        /// </summary>
        private void SetFlowLayeroutPanelHight()
        {
            // Any exception thrown while measuring or resizing on the calling thread is swallowed,
            // and the previous size stays.
            try
            {
                // Off the UI thread the measurement is queued with BeginInvoke and this call
                // returns at once. The surrounding try covers only the queuing, so an exception
                // inside the lambda is not caught here.
                if (flpChannel.InvokeRequired)
                {
                    //异步
                    flpChannel.BeginInvoke(new Action(() =>
                    {

                        int l = 3;
                        foreach (Control c in flpChannel.Controls)
                        {
                            // Visible reads false when an ancestor is hidden. If the whole control
                            // is hidden, every child is skipped, the total stays at 3 and the size
                            // is left alone. Children with an empty Name are also left out of the
                            // sum.
                            if (c.Visible && c.Name != "")
                            {
                                l += c.Height;
                                l += 13;
                            }
                        }
                        // This empty branch means a total under 100 changes nothing, matching the
                        // early return in the synchronous path.
                        if (l < 100)
                        {
                        }
                        else
                        {
                            // Size is a struct, so it is copied, changed and assigned back as a
                            // whole; only the height changes and the width is kept.
                            Size size = flpChannel.Size;
                            size.Height = l;
                            flpChannel.Size = size;
                        }
                    }));
                }
                else
                {
                    int l = 3;
                    foreach (Control c in flpChannel.Controls)
                    {
                        if (c.Visible && c.Name != "")
                        {
                            l += c.Height;
                            l += 13;
                        }
                    }
                    if (l < 100)
                    {
                        return;
                    }
                    else
                    {
                        Size size = flpChannel.Size;
                        size.Height = l;
                        flpChannel.Size = size;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Rebuilds channelParameter from what the controls currently hold and then renders it
        /// back, so the linkage step runs on the user's latest entries.
        /// </summary>
        public void RefreshControl()        //更新用户控件的一些数据
        {
            if (this.InvokeRequired)
            {
                // Off the UI thread, GetControl itself sends the read to the UI thread and blocks
                // until it finishes, so the render queued next starts from the fresh values. The
                // lambda reads the field only when it runs, so if channelParameter is assigned
                // again before then, that newer object is rendered instead.
                channelParameter = GetControl();
                this.BeginInvoke(new Action(() =>
                {
                    RefreshControlParameterFucntion(channelParameter);
                }));
            }
            else
            {
                channelParameter = GetControl();
                RefreshControlParameterFucntion(channelParameter);
            }

        }
        /// <summary>
        /// Replaces the stored parameter object with the caller's, by reference, and renders it.
        /// The field is set before the thread check so that GetControl sees the new object even
        /// while the render is still queued.
        /// </summary>
        public void RefreshControl(ChannelParameterClass cParameter)
        {
            channelParameter = cParameter;
            if (this.InvokeRequired)
            {
                // The lambda captures the argument, not the field, so this render shows cParameter
                // even if the field is replaced before the UI thread runs it.
                this.BeginInvoke(new Action(() =>
                {
                    RefreshControlParameterFucntion(cParameter);
       

                }));
            }
            else
            {
                RefreshControlParameterFucntion(cParameter);

            }

        }

        /// <summary>
        /// Runs the refresh steps in a fixed order on the UI thread. Panel visibility is set before
        /// labels, enabled state and sub-panel sizes are applied, and the same parameter object is
        /// passed to every step.
        /// </summary>
        private void RefreshControlParameterFucntion(ChannelParameterClass cParameter)
        {
            try
            {
                // Detached first so that the writes made by the steps below raise none of the
                // change handlers.
                DisableControlEven();

                //通道参数逻辑联动
                cParameter.LogicLinkageFucntion(cParameter);

                //通道参数导入显示相应控件
                LoadControlParameter(cParameter);

                //通道参数联动下控件是否需要出现
                LoadPanelVisableFromChannelParmeter(cParameter);

                //子项控件显示正确信息
                RefreshLabelDisplay(cParameter);

                //子控件出现是否能编辑
                LoadControlEnabled(cParameter);

                //调整子控件大小
                LoadSubPanelSize(cParameter);

                // Still runs while the change handlers are detached.
                RefreshControlSequence();

                // Reattached before the height pass. If any earlier step throws, control jumps to
                // the catch, and neither this call nor the height pass runs on that refresh.
                EnableControlEven();

                // Called last because the total depends on which sections the steps above made
                // visible and what heights they left them with.
                SetFlowLayeroutPanelHight();


            }
            catch (Exception e)
            {
                // Shows the exception message in a dialog instead of letting it escape, so the
                // caller receives no exception and the controls stay as far as the steps had got.
                MessageBox.Show("\r\nLoadControlParameterFucntion" + e.Message.ToString());
            }


        }


        /// <summary>
        /// 返回控件上填的参数数据
        /// </summary>
        /// <returns></returns>
        public ChannelParameterClass GetControl()
        {
            // From another thread the read is queued on the UI thread, and EndInvoke blocks this
            // thread until it finishes; the delegate's result is then cast back to
            // ChannelParameterClass. The UI thread must be free to process its message queue, or
            // this wait does not end.
            if (this.InvokeRequired)
            {
                IAsyncResult ar = this.BeginInvoke(new DelegateGetPortParmeterClassInfo(BackWardCotrolToParameter), new object[] { channelParameter });
                return (ChannelParameterClass)this.EndInvoke(ar);
            }
            else
            {
                // On the UI thread the read runs directly, with the stored object as its argument.
                return BackWardCotrolToParameter(channelParameter);
            }
        }

        private const int MaxWorkModeNum = 11;       //支持的最大通道模式个数
        /// <summary>
        /// Shared by both constructors, both RefreshControl overloads and GetControl.
        /// RefreshControl() overwrites it with GetControl's result before each render.
        /// </summary>
        private ChannelParameterClass channelParameter;      //通道参数对象，内含界面无法备份参数

        #region 窗体组件
        private System.Windows.Forms.Panel PnlWorkMode;
        private System.Windows.Forms.Label WorkModeToolTip;
        /// <summary>
        /// Its SelectedIndexChanged handler is one of those that DisableControlEven and
        /// EnableControlEven switch off and back on.
        /// </summary>
        private System.Windows.Forms.ComboBox CboWorkMode;
        /// <summary>
        /// The flow panel whose height SetFlowLayeroutPanelHight recomputes from its visible, named
        /// children.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flpChannel;
        private System.Windows.Forms.Panel PnlTWorkMode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label LblWorkMode;
        private System.Windows.Forms.Panel PnlTRegis;
        private System.Windows.Forms.Label LblRegist;
        private System.Windows.Forms.Panel PnlRegis;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.ComboBox CboRegisInfo;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.CheckBox ChekRegisHex;
        private System.Windows.Forms.ComboBox CboRegisMode;
        private System.Windows.Forms.TextBox TxtRegisData;
        private System.Windows.Forms.Panel PnlTHeart;
        private System.Windows.Forms.Label LblHeart;
        private System.Windows.Forms.Panel PnlHeart;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.TextBox TxtHeartData;
        private System.Windows.Forms.TextBox TxtHeartTime;
        private System.Windows.Forms.CheckBox ChkHeartHex;
        private System.Windows.Forms.Panel PnlTPort;
        private System.Windows.Forms.Label LblPort;
        private System.Windows.Forms.Panel PnlPort;
        private System.Windows.Forms.Label BaudRateToolTip;
        private System.Windows.Forms.Label SerialCheckParmeterToolTip;
        private System.Windows.Forms.ComboBox CboBaudRate;
        private System.Windows.Forms.ComboBox CboParity;
        private System.Windows.Forms.ComboBox CboDataLen;
        private System.Windows.Forms.ComboBox CboStopBit;
        private System.Windows.Forms.Panel PnlTSocket;
        private System.Windows.Forms.Label LblSocket;
        private System.Windows.Forms.Panel PnlSocket;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtTargetIp;
        private System.Windows.Forms.Label TargetAddressToolTip;
        private System.Windows.Forms.TextBox TxtTargetPort;
        private System.Windows.Forms.Label TargetPortToolTip;
        private System.Windows.Forms.TextBox TxtLocalPort;
        private System.Windows.Forms.Panel PnlTCloud;
        private System.Windows.Forms.Label LblCloud;
        private System.Windows.Forms.Panel PnlCloud;
        private System.Windows.Forms.Label CloudIdToolTip;
        private System.Windows.Forms.TextBox TxtDtuId;
        private System.Windows.Forms.Label CloudPasswordToolTip;
        private System.Windows.Forms.TextBox TxtDtuPwd;
        private System.Windows.Forms.Panel PnlTHttp;
        private System.Windows.Forms.Label LblHttp;
        private System.Windows.Forms.Panel PnlHttp;
        private System.Windows.Forms.ComboBox CboRelinkMode;
        private System.Windows.Forms.ComboBox CboHttpReturn;
        private System.Windows.Forms.TextBox TxtHttpHead;
        private System.Windows.Forms.Label HttpHeadTip;
        private System.Windows.Forms.ComboBox CboHttpMode;
        private System.Windows.Forms.Label HttpModeTip;
        private System.Windows.Forms.Label HttpHeadModeTip;
        private System.Windows.Forms.Label HttpRelinkModeTip;
        private System.Windows.Forms.Label HttpURLMode;
        private System.Windows.Forms.TextBox TxtUrl;
        private System.Windows.Forms.Panel PnlTMqttTarget;
        private System.Windows.Forms.Label LblMqttTarget;
        private System.Windows.Forms.Panel PnlMqttTarget;
        private System.Windows.Forms.ComboBox CboBlockInfo;
        private System.Windows.Forms.Label label203;
        private System.Windows.Forms.Label MqttAddressToolTip;
        private System.Windows.Forms.TextBox TxtUserName;
        private System.Windows.Forms.Label MqttClientIDToolTip;
        private System.Windows.Forms.Label MqttAccountToolTip;
        private System.Windows.Forms.CheckBox ChkCleanssion;
        private System.Windows.Forms.TextBox TxtClientId;
        private System.Windows.Forms.Label MqttPasswordToolTip;
        private System.Windows.Forms.TextBox TxtUserPwd;
        private System.Windows.Forms.CheckBox ChkRetain;
        private System.Windows.Forms.TextBox TxtMqttIp;
        private System.Windows.Forms.Label mqttPortToolTip;
        private System.Windows.Forms.TextBox TxtMqttPort;
        private System.Windows.Forms.TextBox TxtMqttHeart;
        private System.Windows.Forms.Label MqttHeartToolTip;
        private System.Windows.Forms.Panel PnlTMSub;
        private System.Windows.Forms.Label LblMSub;
        private System.Windows.Forms.Panel PnlMSub;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox CboMSubSwitch5;
        private System.Windows.Forms.TextBox TxtMSub5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox CboMSubSwitch4;
        private System.Windows.Forms.TextBox TxtMSub4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox CboMSubSwitch3;
        private System.Windows.Forms.TextBox TxtMSub3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox CboMSubSwitch2;
        private System.Windows.Forms.TextBox TxtMSub2;
        private System.Windows.Forms.Label label208;
        private System.Windows.Forms.Label label207;
        private System.Windows.Forms.ComboBox CboMSubSwitch1;
        private System.Windows.Forms.TextBox TxtMSub1;
        private System.Windows.Forms.Panel PnlTMPub;
        private System.Windows.Forms.Label LblMPub;
        private System.Windows.Forms.Panel PnlMPub;
        private System.Windows.Forms.ComboBox TxtMDPub2;
        private System.Windows.Forms.ComboBox TxtMDPub1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox CboMPubSwitch2;
        private System.Windows.Forms.TextBox TxtMPub2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox CboMPubSwitch1;
        private System.Windows.Forms.TextBox TxtMPub1;
        private System.Windows.Forms.Label label159;
        private System.Windows.Forms.ComboBox CboMDPubSwitch2;
        private System.Windows.Forms.Label label217;
        private System.Windows.Forms.Label label216;
        private System.Windows.Forms.Label label215;
        private System.Windows.Forms.ComboBox CboMDPubSwitch1;
        private System.Windows.Forms.Panel PnlTMWill;
        private System.Windows.Forms.Label LblMWill;
        private System.Windows.Forms.Panel PnlMWill;
        private System.Windows.Forms.ComboBox CboWillQos;
        private System.Windows.Forms.Label WillTopicToolTip;
        private System.Windows.Forms.CheckBox ChkWillEn;
        private System.Windows.Forms.TextBox TxtWillTopic;
        private System.Windows.Forms.Label WillInformationToolTip;
        private System.Windows.Forms.TextBox TxtWillMessage;
        private System.Windows.Forms.Label WillQosToolTip;
        private System.Windows.Forms.Panel PnlTPoll;
        private System.Windows.Forms.Label LblPoll;
        private System.Windows.Forms.Panel PnlPoll;
        private System.Windows.Forms.ComboBox CboPollMode;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox TxtPollTime;
        private System.Windows.Forms.Panel PnlTCString;
        private System.Windows.Forms.Label LblCString;
        private System.Windows.Forms.Panel PnlCString;
        /// <summary>
        /// CrcEn1 to CrcEn10 have their CheckedChanged handlers detached during each refresh; the
        /// crc1 to crc10 checkboxes and str1 to str10 text boxes declared among them are not in
        /// that list.
        /// </summary>
        private System.Windows.Forms.CheckBox CrcEn1;
        private System.Windows.Forms.CheckBox CrcEn10;
        private System.Windows.Forms.CheckBox CrcEn9;
        private System.Windows.Forms.CheckBox CrcEn8;
        private System.Windows.Forms.CheckBox crc1;
        private System.Windows.Forms.CheckBox CrcEn7;
        private System.Windows.Forms.CheckBox CrcEn6;
        private System.Windows.Forms.TextBox str2;
        private System.Windows.Forms.CheckBox CrcEn5;
        private System.Windows.Forms.CheckBox CrcEn4;
        private System.Windows.Forms.CheckBox crc10;
        private System.Windows.Forms.CheckBox crc2;
        private System.Windows.Forms.CheckBox CrcEn3;
        private System.Windows.Forms.CheckBox CrcEn2;
        private System.Windows.Forms.TextBox str10;
        private System.Windows.Forms.TextBox str3;
        private System.Windows.Forms.CheckBox crc3;
        private System.Windows.Forms.TextBox str4;
        private System.Windows.Forms.TextBox str1;
        private System.Windows.Forms.CheckBox crc4;
        private System.Windows.Forms.CheckBox crc9;
        private System.Windows.Forms.TextBox str5;
        private System.Windows.Forms.CheckBox crc5;
        private System.Windows.Forms.TextBox str6;
        private System.Windows.Forms.TextBox str9;
        private System.Windows.Forms.CheckBox crc6;
        private System.Windows.Forms.TextBox str7;
        private System.Windows.Forms.CheckBox crc7;
        private System.Windows.Forms.TextBox str8;
        private System.Windows.Forms.CheckBox crc8;
        private System.Windows.Forms.Panel PnlTDPoint;
        private System.Windows.Forms.Label LblDPoint;
        /// <summary>
        /// Each of the ten data-point controls raises DataPointTouch, which the parameterless
        /// constructor routes to RefreshControl.
        /// </summary>
        private UserDataPoint userDataPoint1;
        private UserDataPoint userDataPoint2;
        private UserDataPoint userDataPoint3;
        private UserDataPoint userDataPoint4;
        private UserDataPoint userDataPoint5;
        private UserDataPoint userDataPoint6;
        private UserDataPoint userDataPoint7;
        private UserDataPoint userDataPoint8;
        private UserDataPoint userDataPoint9;
        private UserDataPoint userDataPoint10;
        private System.Windows.Forms.Panel PnlTKeepAlive;
        private System.Windows.Forms.Label LblKeepAlive;
        private System.Windows.Forms.Panel PnlKeepAlive;
        private System.Windows.Forms.TextBox TxtAckTime;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox TxtDscTime;
        private System.Windows.Forms.TextBox TxtPortTime;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox CboDataConvert;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox CboCache;
        private System.Windows.Forms.Panel PnlTLog;
        private System.Windows.Forms.Label LblLog;
        private System.Windows.Forms.Panel PnlLog;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox CboException;
        private System.Windows.Forms.ComboBox CboNetState;
        private System.Windows.Forms.ComboBox CboStartUp;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox TxtPacketTime;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox CboHeartEn;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox TxtAnalyseIp;
        private System.Windows.Forms.Button BtnExplain;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox TxtAutoAto;
        private System.Windows.Forms.Panel PnlTWebSocket;
        private System.Windows.Forms.Label LblWebSocket;
        private System.Windows.Forms.Panel PnlWebSocket;
        private System.Windows.Forms.ComboBox CboWebSocketFormat;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox TxtWebSocketUrl;
        private System.Windows.Forms.Button BtnTcpHeadAsk;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox CboTcpHead;
        private System.Windows.Forms.Panel PnlModbusCache;
        private System.Windows.Forms.ComboBox CboModbusCmdFormat;
        private System.Windows.Forms.Label label34;
        /// <summary>
        /// Its SelectedIndexChanged handler is also detached while a refresh writes to the
        /// controls.
        /// </summary>
        private System.Windows.Forms.ComboBox CboModbusCacheEn;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox TxtModbusCmdTimeOut;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox TxtModbusRefreshTime;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel PnlTModbusCache;
        private System.Windows.Forms.Label LblModbusCache;
        private System.Windows.Forms.DataGridViewTextBoxColumn sequence;
        private System.Windows.Forms.DataGridViewCheckBoxColumn enabled;
        private System.Windows.Forms.DataGridViewTextBoxColumn addr;
        private System.Windows.Forms.DataGridViewComboBoxColumn funNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn start;
        private System.Windows.Forms.DataGridViewTextBoxColumn len;
        private System.Windows.Forms.CheckBox ChkWillKeep;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox CboRFCEN;
        private System.Windows.Forms.ComboBox CboRegisRemap;
        private System.Windows.Forms.Label label41;
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
