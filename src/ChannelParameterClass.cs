/*
 * Holds one channel's settings as flat public fields, covering serial-port, socket, HTTP, MQTT,
 * WebSocket, registration, heartbeat, timeout, Modbus cache and polling options, plus boolean Pnl*
 * flags that record which settings panels should show. The constructor resets every field to its
 * default and ends by filling the ten-entry Modbus cache list through ModbusCacheListInit.
 * LogicLinkageFucntion is the step to run after edits. It first turns the cached pollMode,
 * jsonFromat, pollTime and jsonPubTime values into CboPollMode and TxtPollTime, then fills the
 * linked address fields, then dispatches on CboWorkMode to one Choose* method that rewrites the
 * Pnl* flags. Because the Choose* methods branch on CboPollMode, the poll mapping runs before them
 * in the same call.
 */
using System.Collections.Generic;

namespace TALVEBEX
{
    /// <summary>
    /// Most numeric-looking settings, such as ports and times, are held as strings. Parsing and
    /// range checks are left to whoever reads them.
    /// </summary>
    public class ChannelParameterClass
    {
        /// <summary>
        /// These three have no initializer and the constructor never assigns them, so they stay 0.
        /// TxtWebAccount and TxtWebSercret are ints despite their Txt prefix.
        /// </summary>
        public int CboEncrypt;
        public int TxtWebAccount;
        public int TxtWebSercret;

        //串口相关
        public List<ModbusCacheClass> modbusCacheList { get; set; }
        public int CboBaudRate = 5;                 //选择波特率
        public int CboDataLen = 1;                  //选择数据长度
        public int CboStopBit = 0;                  //选择停止位
        public int CboParity = 0;                   //选择校验位
        /// <summary>
        /// CboCache is not reassigned in the constructor, so a new instance holds 0.
        /// </summary>
        public int CboCache;                        //选择串口缓冲区
        public string TxtPacketTime = "0";          //组包时间
        public string TxtAutoAto = "120";           //自动断线

        //网络相关
        public int CboTcpHead = 0;                  //选择TCP头设置
        public int CboWorkMode = 0;                 //选择工作模式
        public int CboDataConvert = 0;
        public string TxtLocalPort = "502";         //本地端口
        public string TxtTargetPort = "10067";      //目标端口
        public string TxtTargetIp = "192.168.1.100";//目标IP

        //云端serverIP
        public string TxtAnalyseIp;
        public string TxtDtuId = "20060248";        //DTU-ID
        public string TxtDtuPwd = "123";            //DTU-密码


        //HTTP
        public int CboHttpMode = 1;                 //HTTP Post或者Get
        /// <summary>
        /// LogicLinkageFucntion overwrites this when CboWorkMode is 7 or 9, building it from the
        /// target address, port and TxtPath.
        /// </summary>
        public string TxtUrl = "\\";                //URL
        public string TxtPath = "";                 //Path
        public int CboHttpReturn = 0;               //选择HTTT返回格式
        public int CboRelinkMode = 0;               //选择重连模式

        //MQTT // 自定义协议页面的mqtt客户端
        public string TxtHttpHead = "Content-Type: text/html";
        /// <summary>
        /// LogicLinkageFucntion replaces TxtMqttIp and TxtMqttPort with TxtTargetIp and
        /// TxtTargetPort on every call, so values set directly here do not survive that call.
        /// </summary>
        public string TxtMqttIp = "203.0.113.168";
        public string TxtMqttPort = "10067";
        public bool ChkCleanssion = false;
        public string TxtUserName = "123456";
        public string TxtUserPwd = "123456";
        public string TxtClientId = "123455";
        public int CboBlockInfo = 0;                //选择订阅消息封装方式
        public string TxtMqttHeart = "180";
        public bool ChkRetain = false;
        public int CboRFCEN = 0;
        //订阅相关
        public int[] CboMSubSwitch = new int[5];
        /// <summary>
        /// Subscription arrays have five slots, while the publish and pass-through arrays below
        /// have two. The constructor loops use the same counts, so resizing an array means changing
        /// its loop too.
        /// </summary>
        public string[] TxtMSub = new string[5];

        //发布相关
        public int[] CboMPubSwitch = new int[2];
        public string[] TxtMPub = new string[2];

        //透传相关
        public int[] CboMDPubSwitch = new int[2];
        public string[] TxtMDPub = new string[2];

        public string TxtWillTopic = "willTopic";
        public string TxtWillMessage = "willMessage";
        public int CboWillQos = 0;
        public bool ChkWillEn = false;
        public bool ChkWillKeep = false;

        //webSocket相关
        public string TxtWebSocketUrl = "";
        public int CboWebSocketFormat = 1;

        //注册包相关
        public int CboRegisMode = 0;
        public int CboRegisInfo = 0;
        public bool ChekRegisHex = false;
        public string TxtRegisData = "regis";

        //心跳包相关
        public int CboHeartEn = 0;
        public string TxtHeartData = "heart";
        public string TxtHeartTime = "180";
        public bool ChkHeartHex = false;

        //超时设置
        public string TxtDscTime = "180";
        public string TxtAckTime = "1800";
        public string TxtPortTime = "1800";

        //modbus缓存
        public int CboModbusCacheEn = 0;                        //选择模块Modbus缓存功能
        public int CboModbusCmdFormat = 0;                      //选择Modbus以cmd输出报文的格式
        public int CboRegisRemap = 0;                           //选择寄存器重映射排序方式
        public string TxtModbusRefreshTime = "1000";            //轮询时间
        public string TxtModbusCmdTimeOut = "5000";             //所有轮询项超时

        //轮询设置
        public int CboPollMode = 0;                             //轮询设置
        /// <summary>
        /// ChkPollStrEn, TextPollStr, ChkPollCrcEn and userDataPoint are all filled by one
        /// constructor loop of ten, so each must keep at least ten entries or that loop throws
        /// IndexOutOfRangeException.
        /// </summary>
        public bool[] ChkPollStrEn = new bool[10];              //轮询 开关
        public string[] TextPollStr = new string[10];           //轮询 STR内容
        public bool[] ChkPollCrcEn = new bool[10];              //轮询 crc校验
        public string TxtPollTime = "60";
        //自动上传轮询数据相关                                               //上传设置缓存
        public int pollMode = 0;                                //临时缓存：轮询模式
        public int jsonFromat = 0;                              //临时缓存：关联json格式，联动3参数
        public string pollTime = "60";                          //临时缓存：轮询时间，此时间为2参数下的时间设置
        public string jsonPubTime = "60";                       //临时缓存：轮询时间，此时间为3参数下的时间设置

        //透传
        public DataPointClass[] userDataPoint = new DataPointClass[10];

        //其他设置
        public int CboNetState = 0;                             //网络状态指示灯
        public int CboStartUp = 0;                              //模块启动灯
        public int CboException = 0;                            //异常指示灯


        //增加页面显示状态
        public bool PnlTPort = false;
        public bool PnlPort = false;
        public bool PnlTWorkMode = false;
        public bool PnlWorkMode = false;
        public bool PnlTSocket = false;
        public bool PnlSocket = false;
        public bool PnlTCloud = false;
        public bool PnlCloud = false;
        public bool PnlTHttp = false;
        public bool PnlHttp = false;
        public bool PnlTMqttTarget = false;
        public bool PnlMqttTarget = false;
        public bool PnlTMSub = false;
        public bool PnlMSub = false;
        public bool PnlTMPub = false;
        public bool PnlMPub = false;
        public bool PnlTMWill = false;
        public bool PnlMWill = false;
        public bool PnlTWebSocket = false;
        public bool PnlWebSocket = false;
        public bool PnlTRegis = false;
        public bool PnlRegis = false;
        public bool PnlTHeart = false;
        public bool PnlHeart = false;
        public bool PnlTKeepAlive = false;
        public bool PnlKeepAlive = false;
        public bool PnlTLog = false;
        public bool PnlLog = false;
        public bool PnlTModbusCache = false;
        public bool PnlModbusCache = false;
        public bool PnlTPoll = false;
        public bool PnlPoll = false;
        public bool PnlTCString = false;
        public bool PnlCString = false;
        public bool PnlTDPoint = false;
        public bool PnlDPoint = false;

        public ChannelParameterClass()
        {
            // 初始化
            {
                // Only the port and work-mode pairs plus PnlTModbusCache start true. PnlTWebSocket
                // and PnlWebSocket are not assigned in this block and keep their false
                // initializer.
                PnlTPort = true;
                PnlPort = true;
                PnlTWorkMode = true;
                PnlWorkMode = true;

                PnlTSocket = false;
                PnlSocket = false;
                PnlTCloud = false;
                PnlCloud = false;
                PnlTHttp = false;
                PnlHttp = false;
                PnlTMqttTarget = false;
                PnlMqttTarget = false;
                PnlTMSub = false;
                PnlMSub = false;
                PnlTMPub = false;
                PnlMPub = false;
                PnlTMWill = false;
                PnlMWill = false;
                PnlTRegis = false;
                PnlRegis = false;
                PnlTHeart = false;
                PnlHeart = false;
                PnlTKeepAlive = false;
                PnlKeepAlive = false;
                PnlTLog = false;
                PnlLog = false;
                PnlTModbusCache = true;
                PnlModbusCache = false;
                PnlTPoll = false;
                PnlPoll = false;
                PnlTCString = false;
                PnlCString = false;
                PnlTDPoint = false;
                PnlDPoint = false;
            }

            CboRFCEN = 0;//透传开关

            // 串口设置
            {
                CboBaudRate = 5;                             //选择波特率
                CboDataLen = 1;                              //选择数据长度
                CboStopBit = 0;                              //选择停止位
                TxtPacketTime = "0";                         //组包时间
                TxtAutoAto = "120";                          //自动断线
                CboParity = 0;                               //选择校验位
                CboTcpHead = 0;                              //选择TCP头设置
                CboWorkMode = 0;                             //选择工作模式
                // Field initializers run before the constructor body, so this "10123" replaces the
                // "502" given where the field is declared.
                TxtLocalPort = "10123";                      //本地端口
                TxtTargetPort = "10067";                     //目标端口
                // This likewise replaces the target address from the field initializer, and it is
                // the value LogicLinkageFucntion later copies into the MQTT and URL fields.
                TxtTargetIp = "cloud.vendor.example";        //主服务器IP  v1306+之前的服务器IP
                TxtDtuId = "20060248";                       //DTU-ID
                TxtDtuPwd = "123";                           //DTU-密码
            }

            // HTTP参数
            {
                CboHttpMode = 1;                             //HTTP Post或者Get
                TxtUrl = "\\";                               //URL
                TxtPath = "";                                //Path
                CboHttpReturn = 0;                           //选择HTTT返回格式
                CboRelinkMode = 0;                           //选择重连模式
                TxtHttpHead = "Content-Type: text/html";
            }

            // MQTT参数（mqtt < mqtt yt  < mqtt diy）
            {
                TxtMqttIp = "203.0.113.168";
                TxtMqttPort = "10067";
                ChkCleanssion = false;
                TxtUserName = "123456";
                TxtUserPwd = "123456";
                TxtClientId = "123455";
                CboBlockInfo = 0;                            //选择订阅消息封装方式
                TxtMqttHeart = "180";
                ChkRetain = false;
                // i runs from 0 to 4, so the topics become sub0 through sub4 and each subscription
                // switch starts at 3.
                for (int i = 0; i < 5; i++)
                {
                    CboMSubSwitch[i] = 3;
                    TxtMSub[i] = "sub" + i.ToString();
                }

                // Publish slots become pub0 and pub1 with switch 3. The pass-through publish slots
                // start at switch 0 with an empty topic.
                for (int i = 0; i < 2; i++)
                {
                    CboMPubSwitch[i] = 3;
                    CboMDPubSwitch[i] = 0;//发布-2023-9-28-将透传标志替换为统一标志
                    TxtMPub[i] = "pub" + i.ToString();
                    TxtMDPub[i] = "";//发布不支持默认转发功能
                }
                TxtWillTopic = "willTopic";
                TxtWillMessage = "willMessage";
                CboWillQos = 0;
                ChkWillEn = false;
                ChkWillKeep = false;
            }

            // WEBSOCKET参数
            {
                TxtWebSocketUrl = "";//WebSocket链路URL
                // WebSocket链路自定义格式或者JSON格式  0 自定义格式 ，1 Json格式
                CboWebSocketFormat = 1; ;
            }

            // 注册账户参数
            {
                // 连接服务器后 注册包数据格式  0: hex   1:string
                CboRegisMode = 0;//默认16进制

                // 连接服务器后 选择注册包的类型  0: ICCID+文本ID 1:IMEI+文本ID 2...
                CboRegisInfo = 0;
                //连接服务器后 注册包为hex
                ChekRegisHex = false;
                // 连接服务器后 注册包为string
                TxtRegisData = "regis";
            }

            // 心跳设置
            {

                // string switch 0  hex 1
                CboHeartEn = 0;
                // string心跳
                TxtHeartData = "heart";
                // string心跳
                TxtHeartTime = "180";
                //hex 心跳
                ChkHeartHex = false;
            }

            // 超时设置
            {
                // 空闲超时设置
                TxtDscTime = "180";
                // 无应答超时
                TxtAckTime = "1800";
                // 端口倔强时间
                TxtPortTime = "1800";
            }

            // modbus缓存功能参数
            {
                // These scalar settings are separate from modbusCacheList, which is filled at the
                // end of the constructor.
                CboModbusCacheEn = 0;   //选择模块Modbus缓存功能
                CboModbusCmdFormat = 0; //选择Modbus以cmd输出报文的格式
                CboRegisRemap = 0;      //选择寄存器重映射排序方式
                TxtModbusRefreshTime = "1000";//轮询时间
                TxtModbusCmdTimeOut = "5000";	//所有轮询项超时
            }

            //轮询设置
            {
                // TxtPollTime and pollTime start equal, so a LogicLinkageFucntion call with
                // pollMode 0 keeps the poll time at "60".
                CboPollMode = 0;  //轮询设置
                TxtPollTime = "60";
                pollTime = "60";//模块轮询时间 下面的透传轮询时间是 ，跟随【关联JSON格式】变化的轮询时间展示
                jsonPubTime = "60";
                jsonFromat = 0;//页面关联变量 主要因为轮询时间在页面显示设置问题
                // Each DataPointClass entry is numbered from 1 rather than by its zero-based
                // index. For example, userDataPoint[0].num is 1 and userDataPoint[9].num is 10.
                for (int i = 0; i < 10; i++)
                {
                    ChkPollStrEn[i] = false;     //轮询 开关
                    TextPollStr[i] = "";   //轮询 STR内容
                    ChkPollCrcEn[i] = false;     //轮询 crc校验
                    userDataPoint[i] = new DataPointClass();//透传
                    userDataPoint[i].num = i + 1;//透传
                }
            }

            //其他设置
            {
                CboNetState = 0;   //网络状态指示灯
                CboStartUp = 0;    //模块启动灯
                CboException = 0;   //异常指示灯
            }

            // modbus缓存填充
            {
                // Runs last, while modbusCacheList is still null, so a new instance always gets
                // ten freshly built entries.
                ModbusCacheListInit();
            }
        }

        /// <summary>
        /// Ensures modbusCacheList holds exactly ten entries. A null list is created first. A list
        /// whose Count is already 10 is kept as it is, contents included, while any other count (0,
        /// 9, 11) is cleared and refilled, discarding what it held. It can be called again after
        /// the property is assigned to bring the list back to ten entries.
        /// </summary>
        public void ModbusCacheListInit()
        {
            if (modbusCacheList == null)
            {
                // Capacity 10 fits the ten entries added below without the list having to grow.
                modbusCacheList = new List<ModbusCacheClass>(10);
                modbusCacheList.Capacity = 10;
            }

            if (modbusCacheList.Count != 10)
            {
                modbusCacheList.Clear();
                // Entry i gets sequence i+1, addr "1", funNum 3, start (i+1)*10 and len "10", all
                // disabled. For i = 2 that gives sequence "3" and start "30", and the last entry
                // starts at "100".
                for (int i = 0; i < 10; i++)
                {
                    var mdata = new ModbusCacheClass();
                    mdata.sequence = (i + 1).ToString();
                    mdata.enabled = false;
                    mdata.addr = 1.ToString();
                    mdata.funNum = 3;
                    mdata.start = ((i + 1) * 10).ToString();
                    mdata.len = 10.ToString();
                    modbusCacheList.Add(mdata);
                }
            }
        }

        // 联动功能
        public void LogicLinkageFucntion(ChannelParameterClass channelPC)
        {
            // 联动轮询设置逻辑：2参数模式 - =>  串口自定义 - => json数据格式

            if (channelPC.pollMode == 0)//轮询模式为关（0）
            {//2参
                // pollMode 0 and 1 pass straight through to CboPollMode and take TxtPollTime from
                // pollTime. pollMode 2 maps through jsonFromat instead. Any other pollMode leaves
                // both CboPollMode and TxtPollTime unchanged.
                channelPC.CboPollMode = 0;
                channelPC.TxtPollTime = channelPC.pollTime;
            }
            else if (channelPC.pollMode == 1)//轮询模式为自定义（1）
            {//2参
                channelPC.CboPollMode = 1;
                channelPC.TxtPollTime = channelPC.pollTime;
            }
            else if (channelPC.pollMode == 2)//轮询模式为透传（2）
            {//3参 + 1参

                // jsonFromat 0, 1 and 2 become CboPollMode 2, 3 and 4, so pollMode 2 with
                // jsonFromat 1 gives CboPollMode 3. Any other jsonFromat leaves CboPollMode
                // unchanged, but TxtPollTime is still replaced below.
                if (channelPC.jsonFromat == 0)//透传模式格式为定时上报（0）
                {//3参
                    channelPC.CboPollMode = 2;
                }
                else if (channelPC.jsonFromat == 1)//透传模式格式为请求上报（1）
                {//3参
                    channelPC.CboPollMode = 3;
                }
                else if (channelPC.jsonFromat == 2)//透传模式格式为指令点表（2）
                {//3参
                    channelPC.CboPollMode = 4;
                }
                // Uses jsonPubTime, not pollTime. With pollTime "60" and jsonPubTime "30", the
                // result is "30".
                channelPC.TxtPollTime = channelPC.jsonPubTime;
            }

            // 关联服务器IP与 解析IP，解析IP为空时，服务器IP去查解析IP
            if (channelPC.TxtTargetIp.Length == 0)
            {
                // An empty target address is filled from TxtAnalyseIp. TxtAnalyseIp has no
                // default, so if it was never set the target stays empty.
                channelPC.TxtTargetIp = channelPC.TxtAnalyseIp ?? "";
            }

            // 云平台 & 其他平台，关联载荷URL输入框
            if (channelPC.CboWorkMode == 7 || channelPC.CboWorkMode == 9)
            {
                // 2024-3-7 - 云平台 & 其他平台 关联URL
                channelPC.TxtUrl = channelPC.TxtTargetIp + ":" + channelPC.TxtTargetPort + channelPC.TxtPath;
                // The URL was just built as target, a colon, the port, then TxtPath with no
                // separator added. For example, host h, port 10067 and path /up give h:10067/up.
                // The WebSocket URL is set to that same string.
                channelPC.TxtWebSocketUrl = channelPC.TxtUrl;
            }

            // 关联MQTT服务器IP,端口
            channelPC.TxtMqttIp = channelPC.TxtTargetIp;
            // This runs for every work mode and after the empty-target fill above, so the MQTT
            // address and port always end up mirroring TxtTargetIp and TxtTargetPort.
            channelPC.TxtMqttPort = channelPC.TxtTargetPort;

            // 选择工作模式
            switch (channelPC.CboWorkMode)
            {
                // Only CboWorkMode drives the panel flags here. A value with no case, such as 11,
                // leaves every Pnl flag as it was. The Choose* methods read this.CboPollMode and
                // set this instance's flags, so the poll mapping above reaches them only when
                // channelPC is this same object.
                case 0:			// TCP Client
                case 1:			// TCP Server
                case 2:			// UDP Client
                case 3:			// UDP Server
                case 4:			// UDP多播
                case 10:		// Soket双通道
                    ChooseSocketMode();
                    break;
                case 5:			// DTU 云
                case 6:			// DTU 透传云
                    ChooseDtuCloudMode();
                    break;
                case 7:			// HTTP transfer
                    ChooseHttpMode();
                    break;
                case 8:			// Mqtt
                    ChooseMqttMode();
                    break;
                case 9:			// Websocket
                    ChooseWebSocket();
                    break;

                case 255:		// 关闭通道
                    ChooseCloseChannle();
                    break;
            }
        }

        /// <summary>
        /// Clears every flag except PnlTPort and the work-mode pair. PnlPort is cleared, so only
        /// the first flag of the port pair stays true. Unlike the other Choose* methods, it does
        /// not look at CboPollMode.
        /// </summary>
        private void ChooseCloseChannle()
        {
            PnlTPort = true;
            PnlPort = false;
            PnlTWorkMode = true;
            PnlWorkMode = true;
            PnlTSocket = false;
            PnlSocket = false;
            PnlTCloud = false;
            PnlCloud = false;
            PnlTHttp = false;
            PnlHttp = false;
            PnlTMqttTarget = false;
            PnlMqttTarget = false;
            PnlTMSub = false;
            PnlMSub = false;
            PnlTMPub = false;
            PnlMPub = false;
            PnlTMWill = false;
            PnlMWill = false;
            PnlTWebSocket = false;
            PnlWebSocket = false;
            PnlTRegis = false;
            PnlRegis = false;
            PnlTHeart = false;
            PnlHeart = false;
            PnlTKeepAlive = false;
            PnlKeepAlive = false;
            PnlTLog = false;
            PnlLog = false;
            PnlTModbusCache = false;
            PnlModbusCache = false;
            PnlTPoll = false;
            PnlPoll = false;
            PnlTCString = false;
            PnlCString = false;
            PnlTDPoint = false;
            PnlDPoint = false;
        }

        /// <summary>
        /// Raises the first flag of the socket, registration, heartbeat, keep-alive, log, Modbus
        /// cache and poll pairs but does not assign their second flags. PnlSocket, PnlWorkMode,
        /// PnlTPort and PnlPort also keep whatever they held before.
        /// </summary>
        private void ChooseSocketMode()
        {
            PnlTWorkMode = true;
            PnlTSocket = true;
            PnlTCloud = false;
            PnlCloud = false;
            PnlTHttp = false;
            PnlHttp = false;
            PnlTMqttTarget = false;
            PnlMqttTarget = false;
            PnlTMSub = false;
            PnlMSub = false;
            PnlTMPub = false;
            PnlMPub = false;
            PnlTMWill = false;
            PnlMWill = false;
            PnlTWebSocket = false;
            PnlWebSocket = false;
            PnlTRegis = true;
            PnlTHeart = true;
            PnlTKeepAlive = true;
            PnlTLog = true;
            PnlTModbusCache = true;
            PnlTPoll = true;
            // CboPollMode 0 clears both the custom-string and data-point pairs. 1 raises only
            // PnlTCString and clears the data-point pair. Any other value (2, 3 or 4 from the poll
            // mapping) raises only PnlTDPoint. In the raising cases PnlCString or PnlDPoint is
            // left as it was.
            if (this.CboPollMode == 0)
            {//轮询关
                PnlTCString = false;
                PnlCString = false;
                PnlTDPoint = false;
                PnlDPoint = false;
            }
            else if (this.CboPollMode == 1)
            {//轮询自定义
                PnlTCString = true;
                PnlTDPoint = false;
                PnlDPoint = false;
            }
            else
            {//透传
                PnlTCString = false;
                PnlCString = false;
                PnlTDPoint = true;
            }
        }

        /// <summary>
        /// Shows both cloud flags and, unlike the socket and WebSocket handlers, sets both flags of
        /// whichever poll pair it raises. It assigns PnlWorkMode rather than PnlTWorkMode and
        /// clears PnlRegis. PnlHeart, PnlKeepAlive, PnlLog, PnlModbusCache and PnlPoll are left
        /// unchanged.
        /// </summary>
        private void ChooseDtuCloudMode()
        {
            PnlWorkMode = true;
            PnlTSocket = false;
            PnlSocket = false;
            PnlTCloud = true;
            PnlCloud = true;
            PnlTHttp = false;
            PnlHttp = false;
            PnlTMqttTarget = false;
            PnlMqttTarget = false;
            PnlTMSub = false;
            PnlMSub = false;
            PnlTMPub = false;
            PnlMPub = false;
            PnlTMWill = false;
            PnlMWill = false;
            PnlTWebSocket = false;
            PnlWebSocket = false;
            PnlTRegis = true;
            PnlRegis = false;
            PnlTHeart = true;
            PnlTKeepAlive = true;
            PnlTLog = true;
            PnlTModbusCache = true;
            PnlTPoll = true;

            if (this.CboPollMode == 0)
            {//轮询关
                PnlTCString = false;
                PnlCString = false;
                PnlTDPoint = false;
                PnlDPoint = false;
            }
            else if (this.CboPollMode == 1)
            {//轮询自定义
                PnlTCString = true;
                PnlCString = true;
                PnlTDPoint = false;
                PnlDPoint = false;
            }
            else
            {//透传
                PnlTCString = false;
                PnlCString = false;
                PnlTDPoint = true;
                PnlDPoint = true;
            }
        }

        /// <summary>
        /// Same shape as ChooseDtuCloudMode with the HTTP pair shown instead of the cloud pair.
        /// PnlRegis is not assigned here, so it keeps its previous value.
        /// </summary>
        private void ChooseHttpMode()
        {
            PnlWorkMode = true;
            PnlTSocket = false;
            PnlSocket = false;
            PnlTCloud = false;
            PnlCloud = false;
            PnlTHttp = true;
            PnlHttp = true;
            PnlTMqttTarget = false;
            PnlMqttTarget = false;
            PnlTMSub = false;
            PnlMSub = false;
            PnlTMPub = false;
            PnlMPub = false;
            PnlTMWill = false;
            PnlMWill = false;
            PnlTWebSocket = false;
            PnlWebSocket = false;
            PnlTRegis = true;
            PnlTHeart = true;
            PnlTKeepAlive = true;
            PnlTLog = true;
            PnlTModbusCache = true;
            PnlTPoll = true;

            if (this.CboPollMode == 0)
            {//轮询关
                PnlTCString = false;
                PnlCString = false;
                PnlTDPoint = false;
                PnlDPoint = false;
            }
            else if (this.CboPollMode == 1)
            {//轮询自定义
                PnlTCString = true;
                PnlCString = true;
                PnlTDPoint = false;
                PnlDPoint = false;
            }
            else
            {//透传
                PnlTCString = false;
                PnlCString = false;
                PnlTDPoint = true;
                PnlDPoint = true;
            }
        }

        /// <summary>
        /// Raises PnlTMqttTarget, PnlTMSub, PnlTMPub and PnlTMWill but never assigns their second
        /// flags. Those keep whatever an earlier mode or the constructor left, which on a new
        /// instance is false.
        /// </summary>
        private void ChooseMqttMode()
        {
            PnlWorkMode = true;
            PnlTSocket = false;
            PnlSocket = false;
            PnlTCloud = false;
            PnlCloud = false;
            PnlTHttp = false;
            PnlHttp = false;
            PnlTMqttTarget = true;
            PnlTMSub = true;
            PnlTMPub = true;
            PnlTMWill = true;
            PnlTWebSocket = false;
            PnlWebSocket = false;
            PnlTRegis = true;
            PnlTHeart = true;
            PnlTKeepAlive = true;
            PnlTLog = true;
            PnlTModbusCache = true;
            PnlTPoll = true;

            if (this.CboPollMode == 0)
            {//轮询关
                PnlTCString = false;
                PnlCString = false;
                PnlTDPoint = false;
                PnlDPoint = false;
            }
            else if (this.CboPollMode == 1)
            {//轮询自定义
                PnlTCString = true;
                PnlCString = true;
                PnlTDPoint = false;
                PnlDPoint = false;
            }
            else
            {//透传
                PnlTCString = false;
                PnlCString = false;
                PnlTDPoint = true;
                PnlDPoint = true;
            }
        }

        /// <summary>
        /// Shows both WebSocket flags and assigns PnlTWorkMode rather than PnlWorkMode. Its poll
        /// branch matches ChooseSocketMode, raising only the first flag of the chosen pair.
        /// </summary>
        private void ChooseWebSocket()
        {
            PnlTWorkMode = true;
            PnlTSocket = false;
            PnlSocket = false;
            PnlTCloud = false;
            PnlCloud = false;
            PnlTHttp = false;
            PnlHttp = false;
            PnlTMqttTarget = false;
            PnlMqttTarget = false;
            PnlTMSub = false;
            PnlMSub = false;
            PnlTMPub = false;
            PnlMPub = false;
            PnlTMWill = false;
            PnlMWill = false;
            PnlTWebSocket = true;
            PnlWebSocket = true;
            PnlTRegis = true;
            PnlTHeart = true;
            PnlTKeepAlive = true;
            PnlTLog = true;
            PnlTModbusCache = true;
            PnlTPoll = true;

            if (this.CboPollMode == 0)
            {//轮询关
                PnlTCString = false;
                PnlCString = false;
                PnlTDPoint = false;
                PnlDPoint = false;
            }
            else if (this.CboPollMode == 1)
            {//轮询自定义
                PnlTCString = true;
                PnlTDPoint = false;
                PnlDPoint = false;
            }
            else
            {//透传
                PnlTCString = false;
                PnlCString = false;
                PnlTDPoint = true;
            }
        }
    }
}
