using System.Windows.Forms;

namespace TALVEBEX.Equip
{
    /// <summary>
    /// 定义参数信息类
    /// </summary>
    public class ChannelParmClass
    {
        /// <summary>
        /// 工作模式选择标签
        /// </summary>
        public bool LblWorkMode = true;
        /// <summary>
        /// 工作模式选择面板
        /// </summary>
        public bool PnlWorkMode = true;
        /// <summary>
        /// 工作模式选择选项: 0.关闭通道;1.Tcp透传;2.Mqtt协议;3.DtuCloud协议;4.自定义协议;5.HTTP协议;6.关闭通道;7.CTWing协议
        /// </summary>
        public int CboWorkMode = 3;
        /// <summary>
        /// 目标服务器标签
        /// </summary>
        public bool LblTarget = false;
        /// <summary>
        /// 目标服务器面板
        /// </summary>
        public bool PnlTarget = false;
        /// <summary>
        /// 连接类型选项
        /// </summary>
        public int CboLinkMode = 1;
        /// <summary>
        /// 文本框1:服务器域名/IP地址
        /// </summary>
        public string TxtPort = "203.0.113.10";
        /// <summary>
        /// 文本框2:服务器端口
        /// </summary>
        public string TxtIp = "10067";
        /// <summary>
        /// 备用服务器选项
        /// </summary>
        public int CboDeputyServer = 0;
        /// <summary>
        /// 备用服务器域名/ip地址
        /// </summary>
        public string TxtDeputyPort = "203.0.113.10";
        /// <summary>
        /// 备用服务器端口
        /// </summary>
        public string TxtDeputyIp = "10067";
        /// <summary>
        /// 自定义协议标签
        /// </summary>
        public bool LblDtuCloud = false;
        /// <summary>
        /// 自定义协议面板
        /// </summary>
        public bool PnlDtuCloud = false;
        /// <summary>
        /// DtuCloudId
        /// </summary>
        public string TxtDtuCloudId = "<DTU_CLOUD_ID>";
        /// <summary>
        /// DtuCloudPwd
        /// </summary>
        public string TxtDtuCloudPwd = "<DTU_CLOUD_PASSWORD>";
        /// <summary>
        /// Mqtt协议标签
        /// </summary>
        public bool LblMqtt = false;
        /// <summary>
        /// Mqtt协议面板
        /// </summary>
        public bool PnlMqtt = false;
        /// <summary>
        /// 连接域名/IP
        /// </summary>
        public string TxtMqttIp = "mqtt.example";
        /// <summary>
        /// 连接端口
        /// </summary>
        public string TxtMqttPort = "1883";
        /// <summary>
        /// 连接账号
        /// </summary>
        public string TxtMqttUserName = "userName";
        /// <summary>
        /// 连接密码
        /// </summary>
        public string TxtMqttPwd = "usePwd";
        /// <summary>
        /// 连接ID
        /// </summary>
        public string TxtMqttClientId = "ClientId";
        /// <summary>
        /// mqtt的心跳包超时时间
        /// </summary>
        public string TxtMqttHeart = "120";
        /// <summary>
        /// 清除会话
        /// </summary>
        public int CboMqttCleanssion = 1;
        /// <summary>
        /// 下发是否保留消息
        /// </summary>
        public int CboMqttRetain = 0;
        /// <summary>
        /// 是否缓存消息发布
        /// </summary>
        public int CboMqttBlockInfo = 0;
        /// <summary>
        /// 订阅主题标签
        /// </summary>
        public bool LblMqttSub = false;
        /// <summary>
        /// 订阅主题面板
        /// </summary>
        public bool PnlMqttSub = false;
        /// <summary>
        /// 订阅主题1使能
        /// </summary>
        public int CboMqttSubEn1 = 3;
        /// <summary>
        /// 订阅主题1消息
        /// </summary>
        public string TxtMqttSubTopic1 = "";
        /// <summary>
        /// 订阅主题2使能
        /// </summary>
        public int CboMqttSubEn2 = 3;
        /// <summary>
        /// 订阅主题2消息
        /// </summary>
        public string TxtMqttSubTopic2 = "";
        /// <summary>
        /// 订阅主题3使能
        /// </summary>
        public int CboMqttSubEn3 = 3;
        /// <summary>
        /// 订阅主题3消息
        /// </summary>
        public string TxtMqttSubTopic3 = "";
        /// <summary>
        /// 订阅主题4使能
        /// </summary>
        public int CboMqttSubEn4 = 3;
        /// <summary>
        /// 订阅主题4消息
        /// </summary>
        public string TxtMqttSubTopic4 = "";
        /// <summary>
        /// 订阅主题5使能
        /// </summary>
        public int CboMqttSubEn5 = 3;
        /// <summary>
        /// 订阅主题5消息
        /// </summary>
        public string TxtMqttSubTopic5 = "";
        /// <summary>
        /// 发布主题标签
        /// </summary>
        public bool LblMqttPub = false;
        /// <summary>
        /// 发布主题面板
        /// </summary>
        public bool PnlMqttPub = false;
        /// <summary>
        /// 发布主题1使能
        /// </summary>
        public int CboMqttPubEn1 = 0;
        /// <summary>
        /// 发布主题1消息
        /// </summary>
        public string TxtMqttPubTopic1 = "";
        /// <summary>
        /// 发布主题2使能
        /// </summary>
        public int CboMqttPubEn2 = 0;
        /// <summary>
        /// 发布主题2消息
        /// </summary>
        public string TxtMqttPubTopic2 = "";
        /// <summary>
        /// 消息ID标识1使能
        /// </summary>
        public int CboMqttDistinguishEn1 = 0;
        /// <summary>
        /// 消息ID标识1消息
        /// </summary>
        public string TxtMqttDistinguishStr1 = "";
        /// <summary>
        /// 消息ID标识2使能
        /// </summary>
        public int CboMqttDistinguishEn2 = 0;
        /// <summary>
        /// 消息ID标识2消息
        /// </summary>
        public string TxtMqttDistinguishStr2 = "";
        /// <summary>
        /// 遗嘱主题
        /// </summary>
        public bool LblWill = false;
        /// <summary>
        /// 遗嘱主题内容
        /// </summary>
        public bool PnlWill = false;
        /// <summary>
        /// 遗嘱Topic
        /// </summary>
        public string TxtWillTopic = "willTopic";
        /// <summary>
        /// 遗嘱Msg
        /// </summary>
        public string TxtWillMessage = "willMessage";
        /// <summary>
        /// 遗嘱Qos
        /// </summary>
        public int CboWillQos = 0;
        /// <summary>
        /// 遗嘱RetainFlag
        /// </summary>
        public bool ChkWillRetain = false;
        /// <summary>
        /// HTTPclient标签
        /// </summary>
        public bool LblHttp = false;
        /// <summary>
        /// HTTPclient配置
        /// </summary>
        public bool PnlHttp = false;
        /// <summary>
        /// 请求方法
        /// </summary>
        public int CboHttpMode = 1;
        /// <summary>
        /// HTTP请求Url
        /// </summary>
        public string TxtHttpUrl = "\\";
        /// <summary>
        /// 响应报文
        /// </summary>
        public int CboHttpHeadReturn = 0;
        /// <summary>
        /// 每次重连
        /// </summary>
        public int CboHttpRelinkMode = 0;
        /// <summary>
        /// 添加请求头
        /// </summary>
        public string TxtHttpHead = "";
        /// <summary>
        /// 注册包标签
        /// </summary>
        public bool LblRegist = false;
        /// <summary>
        /// 注册包配置
        /// </summary>
        public bool PnlRegist = false;
        /// <summary>
        /// 注册包模式
        /// </summary>
        public int CboRegistSendMode = 0;
        /// <summary>
        /// 注册包通道
        /// </summary>
        public int CboRegistInfo = 0;
        /// <summary>
        /// 注册包格式
        /// </summary>
        public int CboRegistFormat = 0;
        /// <summary>
        /// 注册包数据
        /// </summary>
        public string TxtRegistData = "";
        /// <summary>
        /// 心跳包标签
        /// </summary>
        public bool LblHeart = false;
        /// <summary>
        /// 心跳包配置
        /// </summary>
        public bool PnlHeart = false;
        /// <summary>
        /// 心跳包时间
        /// </summary>
        public string TxtHeartTime = "120";
        /// <summary>
        /// 心跳包格式
        /// </summary>
        public int CboHeartFormat = 1;
        /// <summary>
        /// 心跳包数据
        /// </summary>
        public string TxtHeartData = "00";
        /// <summary>
        /// 高级标签
        /// </summary>
        public bool LblConvert = false;
        /// <summary>
        /// 高级配置
        /// </summary>
        public bool PnlConvert = false;
        /// <summary>
        /// 服务器数据格式
        /// </summary>
        public int CboServerHex = 0;
        /// <summary>
        /// 服务器modbus协议
        /// </summary>
        public int CboTcpModbus = 0;
        /// <summary>
        /// 工作模式关闭通道
        /// 全部关闭
        /// </summary>
        private void CloseChannel(ChannelParmClass parm)
        {
            // Closing a channel hides every section except the work mode selector, so the user can
            // still pick a mode to reopen the channel. The stored values behind the hidden panels
            // are left unchanged.
            parm.LblWorkMode = true;
            parm.PnlWorkMode = true;
            parm.LblTarget = false;
            parm.PnlTarget = false;
            parm.LblDtuCloud = false;
            parm.PnlDtuCloud = false;
            parm.LblMqtt = false;
            parm.PnlMqtt = false;
            parm.LblMqttSub = false;
            parm.PnlMqttSub = false;
            parm.LblMqttPub = false;
            parm.PnlMqttPub = false;
            parm.LblWill = false;
            parm.PnlWill = false;
            parm.LblHttp = false;
            parm.PnlHttp = false;
            parm.LblRegist = false;
            parm.PnlRegist = false;
            parm.LblHeart = false;
            parm.PnlHeart = false;
            parm.LblConvert = false;
            parm.PnlConvert = false;
        }


        /// <summary>
        /// 工作模式Tcp透传
        /// </summary>
        private void TcpAndUdpWorkMode(ChannelParmClass parm)
        {
            // Transparent TCP shows the target server section and the registration, heartbeat and
            // advanced labels. The matching registration, heartbeat and convert panels are never
            // set here, so they keep whatever state an earlier mode call left them in.
            parm.LblWorkMode = true;
            parm.PnlWorkMode = true;
            parm.LblTarget = true;
            parm.PnlTarget = true;
            parm.LblDtuCloud = false;
            parm.PnlDtuCloud = false;
            parm.LblMqtt = false;
            parm.PnlMqtt = false;
            parm.LblMqttSub = false;
            parm.PnlMqttSub = false;
            parm.LblMqttPub = false;
            parm.PnlMqttPub = false;
            parm.LblWill = false;
            parm.PnlWill = false;
            parm.LblHttp = false;
            parm.PnlHttp = false;
            // Only the labels are switched on here. The panels' visibility depends on the previous
            // call, for example true after DtuCloudWorkMode set PnlRegist, or false after
            // CloseChannel.
            parm.LblRegist = true;
            parm.LblHeart = true;
            parm.LblConvert = true;
        }

        /// <summary>
        /// mqtt模式
        /// </summary>
        private void MqttWorkMode(ChannelParmClass parm)
        {
            // MQTT mode shows the broker panel together with the labels for subscribe, publish and
            // will topics. PnlMqttSub, PnlMqttPub and PnlWill are not assigned, so they stay at
            // their previous or default values.
            parm.LblWorkMode = true;
            parm.PnlWorkMode = true;
            parm.LblTarget = false;
            parm.PnlTarget = false;
            parm.LblDtuCloud = false;
            parm.PnlDtuCloud = false;
            parm.LblMqtt = true;
            parm.PnlMqtt = true;
            // The sub, publish and will panels are not cleared here. After switching from
            // CloseChannel or another mode they remain false until something outside these methods
            // sets them.
            parm.LblMqttSub = true;
            parm.LblMqttPub = true;
            parm.LblWill = true;
            parm.LblHttp = false;
            parm.PnlHttp = false;
            parm.LblRegist = true;
            parm.LblHeart = true;
            parm.LblConvert = true;
        }

        /// <summary>
        /// DtuCloud工作模式
        /// </summary>
        private void DtuCloudWorkMode(ChannelParmClass parm)
        {
            // Both DtuCloud and the custom protocol use this layout. It is the only mode that also
            // forces the registration panel open, because PnlRegist is set to true.
            parm.LblWorkMode = true;
            parm.PnlWorkMode = true;
            parm.LblTarget = false;
            parm.PnlTarget = false;
            parm.LblDtuCloud = true;
            parm.PnlDtuCloud = true;
            parm.LblMqtt = false;
            parm.PnlMqtt = false;
            parm.LblMqttSub = false;
            parm.PnlMqttSub = false;
            parm.LblMqttPub = false;
            parm.PnlMqttPub = false;
            parm.LblWill = false;
            parm.PnlWill = false;
            parm.LblHttp = false;
            parm.PnlHttp = false;
            parm.LblRegist = true;
            // This flag stays true if the user later switches to TCP, MQTT, HTTP or CTWing, since
            // those methods only set LblRegist. Only CloseChannel resets it.
            parm.PnlRegist = true;
            parm.LblHeart = true;
            parm.LblConvert = true;
        }

        /// <summary>
        /// Http工作模式
        /// </summary>
        private void HttpWorkMode(ChannelParmClass parm)
        {
            // HTTP mode shows the HTTP client panel and hides the target server, cloud and MQTT
            // sections. The registration, heartbeat and convert panels keep their earlier state.
            parm.LblWorkMode = true;
            parm.PnlWorkMode = true;
            parm.LblTarget = false;
            parm.PnlTarget = false;
            parm.LblDtuCloud = false;
            parm.PnlDtuCloud = false;
            parm.LblMqtt = false;
            parm.PnlMqtt = false;
            parm.LblMqttSub = false;
            parm.PnlMqttSub = false;
            parm.LblMqttPub = false;
            parm.PnlMqttPub = false;
            parm.LblWill = false;
            parm.PnlWill = false;
            parm.LblHttp = true;
            parm.PnlHttp = true;
            parm.LblRegist = true;
            parm.LblHeart = true;
            parm.LblConvert = true;
        }

        /// <summary>
        /// CT-Wing工作模式
        /// </summary>
        private void CTWingWorkMode(ChannelParmClass parm)
        {
            // CTWing hides every protocol-specific panel, including the target server, and only
            // turns on the registration, heartbeat and advanced labels.
            parm.LblWorkMode = true;
            parm.PnlWorkMode = true;
            parm.LblTarget = false;
            parm.PnlTarget = false;
            parm.LblDtuCloud = false;
            parm.PnlDtuCloud = false;
            parm.LblMqtt = false;
            parm.PnlMqtt = false;
            parm.LblMqttSub = false;
            parm.PnlMqttSub = false;
            parm.LblMqttPub = false;
            parm.PnlMqttPub = false;
            parm.LblWill = false;
            parm.PnlWill = false;
            parm.LblHttp = false;
            parm.PnlHttp = false;
            parm.LblRegist = true;
            parm.LblHeart = true;
            parm.LblConvert = true;
        }

        /// <summary>
        /// 控件联动逻辑
        /// </summary>
        public void LinkageLogic(ChannelParmClass parm)
        {
            // The values follow the CboWorkMode list. Both 0 and 6 close the channel, and 3 and 4
            // share the DtuCloud layout. Any other value changes nothing, so all flags keep their
            // current state.
            switch (parm.CboWorkMode)
            {
                case 0: //"工作模式关闭通道"
                    // Every mode method sets the label and panel for work mode, target, cloud,
                    // MQTT and HTTP. Calling this again after a mode change therefore always
                    // overwrites those flags and never merges them with the old ones.
                    CloseChannel(parm);
                    break;
                case 1: //"TCP透传模式"
                    TcpAndUdpWorkMode(parm);
                    break;
                case 2: //"MQTT协议"
                    MqttWorkMode(parm);
                    break;
                case 3: //"DtuCloud协议"
                // The custom protocol case falls through to the same panel layout as DtuCloud.
                case 4: //"自定义协议"
                    DtuCloudWorkMode(parm);
                    break;
                case 5: //"HTTP协议"
                    HttpWorkMode(parm);
                    break;
                // Index 6 also means a closed channel, so it is handled the same way as 0.
                case 6: //"关闭通道"
                    CloseChannel(parm);
                    break;
                case 7: //"CTWing协议"
                    CTWingWorkMode(parm);
                    break;
                default:
                    break;
            }
        }
    }
}
