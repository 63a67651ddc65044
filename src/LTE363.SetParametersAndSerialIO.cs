/*
 * Configures a serial-attached module by sending AT commands and checking each reply for OK, and
 * also opens and closes the serial link. Each setter builds a command string from chanParmArry or
 * dataCollect and writes it with SerialPortWrite. It then calls AtCmdIsOK or WaitStr, which poll
 * the shared strComRecv buffer that SerialPortWrite empties before every send. A failure is added
 * to the shared strError text instead of stopping the sequence, except where a repeated-failure
 * cap or a failed GointoAT ends the run early. AskVersion sets equip and versionNumber from the
 * module's version string, and several setters branch on those two fields, so it must run before
 * them.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Threading;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Net.NetworkInformation;

using System.Drawing.Imaging;
using System.Web.UI;
using System.Net.Sockets;
using System.Web.Script.Serialization;


namespace TALVEBEX
{
    public partial class LTE363 : Form
    {
        #region MyRegion



        /// <summary>
        /// Pushes one channel's HTTP settings as four AT commands in a fixed order. chanCtrlIndex
        /// is zero-based and the module's channel number is chanCtrlIndex + 1, so index 0
        /// configures channel 1. A failed command only adds a line to strError, and the next
        /// command is still sent.
        /// </summary>
        private void SetSocket1_Http_Parmeter(int chanCtrlIndex)
        {
            string strcmd = "";

            // Mode, header mode and reconnect mode go out as integers after the channel number.
            // For example, channel index 1 with values 1, 0, 1 gives AT+HTTPEN=2,1,0,1.
            strcmd = ("AT+HTTPEN=" + (chanCtrlIndex + 1).ToString() + "," +
                System.Convert.ToInt32(chanParmArry[chanCtrlIndex].HTTPMode1).ToString() ) + "," + System.Convert.ToInt32(chanParmArry[chanCtrlIndex].HTTPHeadMode1).ToString () + "," + System.Convert.ToInt32(chanParmArry[chanCtrlIndex].HTTPReconnectMode1).ToString ();

            // SerialPortWrite with isCmd true appends CRLF and empties strComRecv first, so the OK
            // check that follows looks only at text that arrives after this send.
            SerialPortWrite(strcmd, true);
            if (AtCmdIsOK("OK", 1500) == false)
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " HTTP模式  设置失败 \r\n";
            }

            // The URL is appended as stored, without surrounding quotes, unlike the quoted strings
            // sent by the MQTT and JSON commands further down.
            strcmd = ("AT+HTTPURL=" + (chanCtrlIndex + 1).ToString() + "," + chanParmArry[chanCtrlIndex].HTTPURL1);

            SerialPortWrite(strcmd, true);
            if (AtCmdIsOK("OK", 1500) == false)
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " HTTP URL  设置失败 \r\n";
            }

            // The header content is also sent unquoted, exactly as held in HTTPHeadInformation1.
            strcmd = ("AT+HTTPHEAD=" + (chanCtrlIndex + 1).ToString() + "," + chanParmArry[chanCtrlIndex].HTTPHeadInformation1);
            SerialPortWrite(strcmd, true);
            if (AtCmdIsOK("OK", 1500) == false)
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " HTTP头内容  设置失败 \r\n";
            }
            // Here the SSL value comes first and the channel number last, which is the reverse of
            // the three HTTP commands above.
            strcmd = ("AT+MQTTSSL=" + chanParmArry[chanCtrlIndex].SSLConnect1.ToString() + "," + (chanCtrlIndex + 1).ToString());

            SerialPortWrite(strcmd, true);
            if (AtCmdIsOK("OK", 1500) == false)
            {
                strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " SSL 设置失败 \r\n";
            }


        }//SetSocket1_Http_Parmeter------

        #region collection


        /*------------------------------------------------------------------*/
        /// <summary>
        /// 设置轮询参数
        /// </summary>
		private void SetPollPanelHandle()
        {
            // Any exception ends the whole sequence and is shown in a message box. This includes a
            // FormatException from Convert.ToInt32 on a non-numeric time field.
            try
            {
                // Emptying strError means this step starts a fresh error report, and messages left
                // in it by earlier setters are discarded.
                strError = "";
                string strcmd;//

                // Mode 0 sends only AT+POLL and does not check PollingTime. Modes 1 and 2 need a
                // positive interval. Any other mode, or a zero or negative interval, sends nothing
                // at all.
                if (dataCollect.PollMode == 0 )
                {
                    // Example: mode 0 with PollingTime "1000" gives AT+POLL=0,1000,1, where the
                    // trailing 1 is a constant.
                    strcmd = "AT+POLL=" + System.Convert.ToInt32(dataCollect.PollMode).ToString() +
                          "," + dataCollect.PollingTime + ",1";
                    SerialPortWrite(strcmd, true);
                    if (AtCmdIsOK("OK", 1500) == false)
                    {
                        strError += "\r\n 自定义轮询 设置失败\r\n";
                    }
                }
                else if ( Convert.ToInt32(dataCollect.PollingTime) > 0 && dataCollect.PollMode == 1 )
                {
                    
                    strcmd = "AT+POLL=" + System.Convert.ToInt32(dataCollect.PollMode).ToString() +
                          "," + dataCollect.PollingTime + ",1";
                    SerialPortWrite(strcmd, true);
                    if (AtCmdIsOK("OK", 1500) == false)
                    {
                        strError += "\r\n 自定义轮询 设置失败\r\n";
                    }
					
                    // Sends all 20 poll strings, numbered 1 to 20 on the module. Each carries its
                    // enable and CRC flags as 0 or 1 and the string with spaces removed, so "01 03
                    // 00 00 00 02" is sent as "010300000002".
                    for (int i = 0; i < 20; i++)
                    {
                        int p1 = 0;
                        if (dataCollect.pollEn[i] == false) p1 = 0;
                        else  p1 = 1;
                        int p2 = 0;
                        if (dataCollect.pollCrc[i] == false) p2 = 0;
                        else  p2 = 1;
						
                        strcmd = "AT+POLLSTR=" + (i + 1).ToString() + "," + p1.ToString() + "," + p2.ToString() + ",\"" + dataCollect.pollStr[i].Replace(" ", "") +
                          "\"";
                        SerialPortWrite(strcmd, true);
                        if (AtCmdIsOK("OK", 1500) == false)
                        {
                            strError += "\r\n 字串" + (i + 1).ToString() + " 设置失败\r\n";
                            // Counts the 字串 markers now in strError. When a second poll string has
                            // failed, the whole error text is emptied and the remaining strings
                            // are not sent, so strError ends this step empty.
                            string[] strArray = strError.Split(new string[] { "字串" }, StringSplitOptions.None);
                            int length = strArray.Length - 1;
                            if (length == 2)
							{
								strError = "";
								break;
							}
                        }
                    }
                }
                else if ( Convert.ToInt32(dataCollect.TxtJsonPubTime) > 0 && dataCollect.PollMode == 2  )
                {
                    // In mode 2 the poll interval is TxtJsonPubTime, the same value that is then
                    // sent again as the JSON publish interval.
                    strcmd = "AT+POLL=" + System.Convert.ToInt32(dataCollect.PollMode).ToString() +
                            "," + dataCollect.TxtJsonPubTime + ",1";
                    SerialPortWrite(strcmd, true);
                    if (AtCmdIsOK("OK", 1500) == false)
                    {
                        strError += "\r\n 采集 设置失败\r\n";
                    }

                    strcmd = "AT+JSONPUBTIME=" + dataCollect.TxtJsonPubTime;

                    SerialPortWrite(strcmd, true);
                    if (AtCmdIsOK("OK", 1500) == false)
                    {
                        strError += "\r\n JSON 上报间隔 设置失败\r\n";
                    }

                    strcmd = "AT+JSONFORMAT=" + dataCollect.jsonPacketFormat.ToString();

                    SerialPortWrite(strcmd, true);
                    if (AtCmdIsOK("OK", 1500) == false)
                    {
                        strError += "\r\n JSON 打包格式 设置失败\r\n";
                    }


                    // JSONSET is sent only to TAS_LTE_4G modules at version 442 or later, that is
                    // firmware 4.4.2 as AskVersion computes it. It carries dataCollect.comboBox1
                    // and uart1.
                    if (equip == eName.TAS_LTE_4G && (versionNumber >= 442))
                    {
                        strcmd = "AT+JSONSET=" + dataCollect.comboBox1.ToString() + "," + uart1.ToString();

                        SerialPortWrite(strcmd, true);
                        if (AtCmdIsOK("OK", 1500) == false)
                        {
                            strError += "\r\n JSONSET 设置失败\r\n";
                        }
                    }

                    // TAS_LTE_363 below version 402 gets the separate speed, time and location key
                    // commands, each with a longer 2500 ms wait. Every other module and version
                    // gets AT+JSONASKINTERVAL instead.
                    if (( equip == eName.TAS_LTE_363 ) && versionNumber < 402)
                    {


                        // Each legacy key command sends enable, format and then the key in quotes,
                        // so an enabled key with format 0 starts AT+JSONSPEED=1,0, followed by the
                        // quoted key.
                        strcmd = "AT+JSONSPEED=" + dataCollect.jsonSpeedEn.ToString() + "," +
                        dataCollect.jsonSpeedFormat.ToString() + ",\"" + dataCollect.jsonSpeedKey + "\"";

                        SerialPortWrite(strcmd, true);//发送
                        if (AtCmdIsOK("OK", 2500) == false)
                        {
                            strError += "\r\n JsonSpeed 设置失败";
                        }

                        strcmd = "AT+JSONTIME=" + dataCollect.jsonTimeEn.ToString() + "," +
                        dataCollect.jsonTimeFormat.ToString() + ",\"" + dataCollect.jsonTimeKey + "\"";

                        SerialPortWrite(strcmd, true);//发送
                        if (AtCmdIsOK("OK", 2500) == false)
                        {
                            strError += "\r\n JSONTIME 设置失败";
                        }

                        // The location command carries two quoted keys, jsonLocationKey1 and
                        // jsonLocationKey2, after its enable and format values.
                        strcmd = "AT+JSONLOCATION=" + dataCollect.jsonLocationEn.ToString() + "," +
                        dataCollect.jsonLocationFormat.ToString() + ",\"" +
                        dataCollect.jsonLocationKey1 + "\",\"" + dataCollect.jsonLocationKey2 + "\"";
                        SerialPortWrite(strcmd, true);//发送
                        if (AtCmdIsOK("OK", 2500) == false)
                        {
                            strError += "\r\n JSONLOCATION 设置失败";
                        }

                    }
                    else
                    {
                        strcmd = "AT+JSONASKINTERVAL=" + dataCollect.jsonInterval;
                        SerialPortWrite(strcmd, true);
                        if (AtCmdIsOK("OK", 1500) == false)
                        {
                            strError += "\r\n JSON 每组查询间隔 设置失败\r\n";
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n SetPollPanelHandle" + ex.Message.ToString());
            }

        }// SetPollPanelHandle -----

        /*---------------------------------------------------------------------*/
        /// <summary>
        /// 设置json参数
        /// </summary>
        /// 
        private void SetJsonPanelHandle()
        {
            // Uploads the data-point table only when PollMode is 2. It may first clear the
            // module's points, then packs enabled points to the front. For each enabled point it
            // sends JSONCFG and REGCFG, plus JSONCUSTOMVALUE when CboDFrom is 1 or 2. A failed
            // re-entry into config mode ends the upload early, as does a second failure of the
            // same command kind.
            try
            {
				//初始化数据点
                string strcmd;
				int index = 0;
                if (dataCollect.PollMode == 2)
                {
                    // This is the same legacy condition as in SetPollPanelHandle: TAS_LTE_363
                    // below 402 gets no AT+JSONCFG="CLEAR", so its points are not cleared first.
                    if ((equip == eName.TAS_LTE_363) && versionNumber < 402)
                    {
                    }
                    else
                    {
                        strcmd = "AT+JSONCFG=\"CLEAR\"";

                        SerialPortWrite(strcmd, true);//发送
                        if (AtCmdIsOK("OK", 2500) == false)
                        {
                            strError += "\r\n初始化数据点  错误";

                        }
                    }
                    // Must run before the loop. It moves enabled points to the lowest indexes, so
                    // the module receives them as consecutive numbers starting at 1.
                    ArrangedPArry();
					// Indexes 0 to 127 map to module point numbers 1 to 128. Disabled points send
					// nothing.
					for ( index = 0; index < 128; index++)     //128 数据点个数
                    {
                        // At indexes 0, 15, 30 and so on, +++ is sent again before continuing, but
                        // only when that point is enabled. If config mode cannot be entered, the
                        // method returns without sending the remaining points.
                        if ((index % 15 == 0) && dataCollect.dP[index].CboEn == 1)          //15 多少组 发AT+++  
                        {
                            if (GointoAT() == false)
                            {
                                Printf("\r\n未能进入配置模式  \r\n请检查串口信息是否设置正确\r\n");
                                return;
                            }

                        }
                        if (dataCollect.dP[index].CboEn == 1)
                        {
                            // Example: index 4 enabled with key temp and CboDFrom 0 gives
                            // AT+JSONCFG=5,1,"temp",0,0.
                            strcmd = "AT+JSONCFG=" + (index + 1).ToString() + "," + dataCollect.dP[index].CboEn +
                           ",\"" + dataCollect.dP[index].TxtKeyStr +
                           "\"," + dataCollect.dP[index].CboDFrom + ",0";                                                                 //发 JsonCfg 
                            SerialPortWrite(strcmd, true);//发送
                            if (AtCmdIsOK("OK", 2500) == false)
                            {
                                strError += "\r\n第" + (index + 1).ToString() + "路Json设置   错误";

                                // Counts the Json markers in strError. When a second JSONCFG
                                // failure has been recorded, the error text is emptied and the
                                // method returns, skipping all later points.
                                string[] strArray = strError.Split(new string[] { "Json" }, StringSplitOptions.None);
                                int length = strArray.Length - 1;
                                if (length == 2)
								{
									strError = "";
									return;
								}
                            }

                            //发 REGCFG
                            strcmd = "AT+REGCFG=" + (index + 1).ToString() + "," + dataCollect.dP[index].TxtSAddr +
                                "," + (dataCollect.dP[index].CboFNum + 1).ToString() + "," + dataCollect.dP[index].TxtRAddr + "," + (dataCollect.dP[index].CboDFormat < 3 ? "2" : "4") +
                                "," + dataCollect.dP[index].CboDFormat + "," + 1 + "," + (dataCollect.dP[index].CboDOrder).ToString() + "," + (dataCollect.dP[index].CboMult - 9).ToString() +
                                ",\"" + dataCollect.dP[index].TxtUinit + "\"" + "," + dataCollect.dP[index].CboIsQuoto.ToString() + "," + dataCollect.dP[index].TxtNextDelay;//发送
                            // The REGCFG string built above sends CboFNum + 1, then a count of "2"
                            // when CboDFormat is below 3 and "4" otherwise, then a constant 1,
                            // then CboMult - 9. For example, CboFNum 2, CboDFormat 4 and CboMult
                            // 10 put 3, 4, 4 and 1 in those positions.
                            SerialPortWrite(strcmd, true);//发送
                            if (AtCmdIsOK("OK", 2500) == false)
                            {
                                strError += "\r\n第" + (index + 1).ToString() + "路REGCFG设置   错误";
                                // This is the same two-failure cap, counted on the REGCFG marker.
                                string[] strArray = strError.Split(new string[] { "REGCFG" }, StringSplitOptions.None);
                                int length = strArray.Length - 1;
                                if (length == 2)
								{
									strError = "";
									return;
								}
                            }
							 //发 JsonCustomValue
                            if (dataCollect.dP[index].CboDFrom == 1 || dataCollect.dP[index].CboDFrom == 2)
                            {
                                // Only CboDFrom 1 and 2 send a custom value. Value 1 sends
                                // uIputStr unchanged; value 2 sends it with all spaces removed, so
                                // "01 03" becomes "0103".
                                strcmd = "AT+JSONCUSTOMVALUE=" + (index + 1).ToString() + ",\"" +
                                (dataCollect.dP[index].CboDFrom == 1 ? dataCollect.dP[index].uIputStr : dataCollect.dP[index].uIputStr.Replace(" ", "")) +
                                "\"";                              //发Json Value

                                SerialPortWrite(strcmd, true);//发送
                                if (AtCmdIsOK("OK", 2500) == false)
                                {
                                    strError += "\r\n第" + (index + 1).ToString() + "路JSONCUSTOMVALUE设置   错误";

                                    // This is the same two-failure cap, counted on the
                                    // JSONCUSTOMVALUE marker.
                                    string[] strArray = strError.Split(new string[] { "JSONCUSTOMVALUE" }, StringSplitOptions.None);
                                    int length = strArray.Length - 1;
                                    if (length == 2)
									{
										strError = "";
										return;
									}
                                }
                            }
						}
                    }//for-------

                    // Resets the shown point to the first one and refreshes the data-point view
                    // through BeginInvoke. BeginInvoke queues the update on the form's thread and
                    // does not wait for it. p is dPIndex + 1, so the label reads 第1数据点.
                    dPIndex = 0;
                    this.BeginInvoke(new Action<int>(delegate (int p)
                    {
                        dataPoint1.RefreshControl(dataCollect);    //刷新界面单元

                        dataCollect.TxtDPIndex= p.ToString();
                        dataCollect.LblJson = "第" + p.ToString() + "数据点";
                       
                    }), (dPIndex + 1));
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n SetJsonPanelHandle" + ex.Message.ToString());
            }

        }// SetJsonPanelHandle------


        /*---------------------------------------------------------------------*/
        /// <summary>
        /// 数据点按照后面有没有值 进行排序
        /// </summary>
        /// 
        private void ArrangedPArry()
        {
            // Packs enabled points (CboEn 1) to the front of the 128 slots by swapping each
            // disabled slot with the first enabled slot after it. Example: CboEn 0,1,0,1 becomes
            // 1,0,0,1 at i = 0, then 1,1,0,0 at i = 1. Enabled points keep their relative order;
            // disabled ones may be reordered.
            for (int i = 0; i < 128; i++)
            {
                if(dataCollect.dP[i].CboEn == 0)
                {
                    for (int j = i+1; j < 128; j++)
                    {
                        if (dataCollect.dP[j].CboEn == 1)
                        {
                            DataPointClass1 temp = new DataPointClass1();
                            temp = dataCollect.dP[i];
                            dataCollect.dP[i] = dataCollect.dP[j];
                            dataCollect.dP[j] = temp;           //交换  排序
                            break;
                        }
                    }
                }
            }
        }//ArrangedPArry------
        #endregion

        /*----------------------------------------------------------*/

        private void Socket1_SetReserveMqtt_Parmeter(int chanCtrlIndex)
        {
            try
            {
                // Does nothing unless ReserveMode1 is exactly 1. Otherwise it sends the backup
                // server address, client id and account for channel chanCtrlIndex + 1, and checks
                // each command separately.
                if (chanParmArry[chanCtrlIndex].ReserveMode1 != 1) return;

                // Host and port come first and the channel number last, so index 0 with port 1883
                // ends the command in ,1883,1.
                string strcmd = "AT+IP2PORT=\"" + chanParmArry[chanCtrlIndex].RMqttip1 + "\"," +
                    chanParmArry[chanCtrlIndex].RMqttPort1 + "," + (chanCtrlIndex + 1).ToString();

                SerialPortWrite(strcmd, true);
                // This reply gets 1000 ms; the client id and account replies get 1500 ms each.
                if (AtCmdIsOK("OK", 1000) == false)
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt备用服务器  设置失败 \r\n";
                }

                strcmd = "AT+CLIENT2ID=\"" + chanParmArry[chanCtrlIndex].RMqttClientId1 + "\"," + (chanCtrlIndex + 1).ToString();


                SerialPortWrite(strcmd, true);
                if (AtCmdIsOK("OK", 1500) == false)
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt备用服务器 ClientId  设置失败 \r\n";
                }


                // Account and password are each wrapped in quotes, followed by the channel number.
                strcmd = "AT+USER2PWD=\"" + chanParmArry[chanCtrlIndex].RMqttAccount1 +
                    "\",\"" + chanParmArry[chanCtrlIndex].RMqttPassword1 + "\"," + (chanCtrlIndex + 1).ToString();
                SerialPortWrite(strcmd, true);
                if (AtCmdIsOK("OK", 1500) == false)
                {
                    strError = strError + " 通道" + (chanCtrlIndex + 1).ToString() + " Mqtt 备用服务器 用户名密码  设置失败 \r\n";
                }
            }
            catch (System.Exception ex)
            {
              Printf("\r\n Socket1_SetReserveMqtt_Parmeter" + ex.Message.ToString());
            }
        }
        #endregion

        #region 串口操作

        /// <summary>
        /// Queries the firmware string with AT+CGMR and stores it in pFunction.Version. From that
        /// string it sets equip, versionNumber and the version-dependent parts of the UI. It
        /// returns true when OK arrives in time, and false on a timeout or an exception.
        /// </summary>
        private bool AskVersion()
        {
            try
            {
                // The command contains no '=', so SerialPortWrite leaves waitReturn as it is, and
                // WaitStr echoes the reply only if the flag was already set.
                SerialPortWrite("AT+CGMR\r\n", true);
                if (WaitStr("OK", waitTime) == true)
                {
                    // Strips line breaks, spaces, OK, ok and the Revision: prefix, leaving just
                    // the version string for the Contains checks and regexes below.
                    strComRecv = strComRecv.Replace("\r", "");
                    strComRecv = strComRecv.Replace("\n", "");
                    strComRecv = strComRecv.Replace(" ", "");
                    strComRecv = strComRecv.Replace("OK", "");
                    strComRecv = strComRecv.Replace("ok", "");
                    strComRecv = strComRecv.Replace("Revision:", "");
                    pFunction.Version = strComRecv;
                    // Branch order matters: this list is tested before the generic 363, 364, 393,
                    // 892 and 4G tests further down, which would also match these strings.
                    if (strComRecv.Contains("363E") || strComRecv.Contains("393E") || strComRecv.Contains("892E") || strComRecv.Contains("E36") ||
                        strComRecv.Contains("892D") || strComRecv.Contains("892CE") || strComRecv.Contains("892C3-S2") ||
                        strComRecv.Contains("892C-S2") || strComRecv.Contains("364-S2"))


                    {

                        equip = eName.TAS_LTE_363E;

                        // The version comes from three single digits between _V and _D, weighted
                        // 100, 10 and 1, so _V1.2.8_D gives 128.
                        regex = new Regex(@"_V(\d)\.(\d)\.(\d)_D");//提取V3.2.6
                        match = regex.Match(strComRecv);
                        if (match.Groups.Count == 4)
                        {
                            versionNumber = Convert.ToInt32(match.Groups[1].ToString()) * 100 + Convert.ToInt32(match.Groups[2].ToString()) * 10 + Convert.ToInt32(match.Groups[3].ToString());
                        }

                      pFunction.Certificatelabel = false;
                      pFunction.CertificatePanel = false;
                      pFunction.MessageLabel = false;
                      pFunction.MessagePannel = false;

                       // Invoke runs each height change on the thread that owns the control. The
                       // smaller heights hide parts of the work-mode and serial panels.
                       chanControl.Invoke(new Action(() => chanControl.WorkModePanel1.Height = 35));  //隐藏个人认证  225
                        pUControl.Invoke(new Action(() => pUControl.SerialportPannel.Height = 125));  //隐藏  手动配置时间与网络状态功能

                        // For these variants, version 1.3.2 (132) and later shrink the serial
                        // panel further, from 125 to 68.
                        if (strComRecv.Contains("892D") || strComRecv.Contains("892C3-S2") ||
                            strComRecv.Contains("892C-S2") || strComRecv.Contains("364-S2"))
                        {
                            if (versionNumber >= 132)          //修改
                            {
                               pUControl.Invoke(new Action(() => pUControl.SerialportPannel.Height = 68));  //隐藏  手动配置时间与网络状态功能
                            }
                        }
                    }
                    else if (strComRecv.Contains("E39") || strComRecv.Contains("ML307"))
                    {
                        // E39 and ML307 strings use the same _Vx.y.z_D version format. Only the
                        // certificate items are hidden, and the work-mode panel is set to 65.
                        equip = eName.E39;
                        regex = new Regex(@"_V(\d)\.(\d)\.(\d)_D");//提取V3.2.6
                        match = regex.Match(strComRecv);
                        if (match.Groups.Count == 4)
                        {
                            versionNumber = Convert.ToInt32(match.Groups[1].ToString()) * 100 + Convert.ToInt32(match.Groups[2].ToString()) * 10 + Convert.ToInt32(match.Groups[3].ToString());
                        }

                    pFunction.Certificatelabel = false;
                    pFunction.CertificatePanel = false;

                        chanControl.Invoke(new Action(() => chanControl.WorkModePanel1.Height = 65));  //隐藏  手动配置时间与网络状态功能
                    }
                    else if (strComRecv.Contains("4G-363") || strComRecv.Contains("4G-363C") || strComRecv.Contains("4G-892C") || strComRecv.Contains("4G-892C3") || strComRecv.Contains("4G-894D"))
                    {
                        // This is checked before the generic TAS_LTE_363 list, because 4G-363 also
                        // contains 363 and 4G. The version follows _C<digits>L<digits>_, so
                        // _C12L3_4.4.2_D gives 442; the C and L numbers are captured but not used.
                        equip = eName.TAS_LTE_4G;
                        Regex regex1 = new Regex(@"_C(\d+)L(\d+)_(\d)\.(\d)\.(\d)_D");//提取V3.2.6
                        Match match1 = regex1.Match(strComRecv);
                        if (match1.Success)
                        {
                            versionNumber = Convert.ToInt32(match1.Groups[3].ToString()) * 100 + Convert.ToInt32(match1.Groups[4].ToString()) * 10 + Convert.ToInt32(match1.Groups[5].ToString());
                            // dataCollect.Equip and uart2 = 0 are set only when the pattern
                            // matched.
                            dataCollect.Equip = equip;

                            uart2 = 0;
                        }

                        //匹配 主版本 小版本号
                        for (int i = 0; i < 4; i++)
                        {
                            // This copy into the first four channel entries runs whether or not
                            // the pattern matched, so after a failed match it copies the previous
                            // versionNumber.
                            chanParmArry[i].versionNum = versionNumber;
                        }
                    }
                    else if (strComRecv.Contains("363") || strComRecv.Contains("_C") || strComRecv.Contains("-C") || strComRecv.Contains("E29") || strComRecv.Contains("E30") ||
                        strComRecv.Contains("E32") || strComRecv.Contains("364") || strComRecv.Contains("393") || strComRecv.Contains("892") || strComRecv.Contains("4G"))
                    {
                        // Broad substrings such as _C, -C and 4G catch most remaining module
                        // strings, so they must stay after the more specific tests above.
                        equip = eName.TAS_LTE_363;
                        Regex regex1 = new Regex(@"_C(\d+)L(\d+)_(\d)\.(\d)\.(\d)_D");//提取V3.2.6
                        Match match1 = regex1.Match(strComRecv);

                        if (match1.Groups.Count == 6)
                        {
                            versionNumber = Convert.ToInt32(match1.Groups[3].ToString()) * 100 + Convert.ToInt32(match1.Groups[4].ToString()) * 10 + Convert.ToInt32(match1.Groups[5].ToString());
                        }

                        for (int i = 0; i < 4; i++)
                        {
                            chanParmArry[i].versionNum = versionNumber;
                        }


                    }
                    else
                    {
                        // Fallback for unrecognized strings: the version digits sit directly
                        // between _ and _D, and equip keeps whatever value it had before.
                        regex = new Regex(@"_(\d)\.(\d)\.(\d)_D");//提取V3.2.6
                        match = regex.Match(strComRecv);
                        if (match.Groups.Count == 4)
                        {
                            versionNumber = Convert.ToInt32(match.Groups[1].ToString()) * 100 + Convert.ToInt32(match.Groups[2].ToString()) * 10 + Convert.ToInt32(match.Groups[3].ToString());
                        }
                        else
                        {
                            versionNumber = -999;
                        }
                        pFunction.Certificatelabel = false;
                        pFunction.CertificatePanel = false;

                        for (int i = 0; i < 4; i++)
                        {
                            chanControl.WorkModePanel1.Height = 65;     //65
                        }
                    }

                    // For TAS_LTE_4G, version 442 and later enlarge panel5 to 122 high and show
                    // label15 and comboBox1. Older firmware shrinks panel5 to 95 and hides both.
                    if (equip == eName.TAS_LTE_4G)          //ML307 或4G产品  文字高度调整
                    {
                        if (versionNumber >= 442)          //修改
                        {
                            this.Invoke(new Action(() =>
                            {
                                dataPoint1.panel5.Size = new Size(347,122) ;         //添加 第四行
                                dataPoint1.label15.Visible = true;
                                dataPoint1.comboBox1.Visible = true;
                            }
                            ));
                        }
                        else                                   //小于442 版本隐藏
                        {
                            this.Invoke(new Action(() =>
                            {
                                dataPoint1.panel5.Size = new Size(347,95) ;         //添加 第四行
                                dataPoint1.label15.Visible = false;
                                dataPoint1.comboBox1.Visible = false;
                            }
                            ));

                        }

                    }



                    // The dropdown item lists are rebuilt only when IsSReadParm is true. Each
                    // rebuild clears the items and resets the selection to index 0.
                    if (IsSReadParm == true)
                    {
                        if (equip == eName.TAS_LTE_363E)
                        {
                            // For 363E, the third data source (custom command collection) appears
                            // from version 120, and the two "registration packet after" formats
                            // appear from version 128.
                            if (versionNumber >= 120)          //修改
                            {
                                this.Invoke(new Action(() =>
                                {
                                dataPoint1.CboDFrom.Items.Clear();
                                dataPoint1.CboDFrom.Items.AddRange(new object[] { "MB RTU", "手动输入键值组", "自定义命令采集,结果JSON打包上传" });
                                dataPoint1.CboDFrom.SelectedIndex = 0; }));
                            }
                            else
                            {
                                this.Invoke(new Action(() =>
                                {
                                dataPoint1.CboDFrom.Items.Clear();
                                dataPoint1.CboDFrom.Items.AddRange(new object[] { "MB RTU", "手动输入键值组" });
                                dataPoint1.CboDFrom.SelectedIndex = 0; }));
                            }

                            if (versionNumber >= 128)          //修改
                            {
                                this.Invoke(new Action(() =>
                                {
                                chanControl.registformat1.Items.Clear();
                                chanControl.registformat1.Items.AddRange(new object[] { "ASCII格式，注册包在前", "HEX格式，注册包在前", "ASCII格式，注册包在后", "HEX格式，注册包在后" });
                                chanControl.registformat1.SelectedIndex = 0; }));
                            }
                            else
                            {
                                this.Invoke(new Action(() =>
                                {
                                chanControl.registformat1.Items.Clear();
                                chanControl.registformat1.Items.AddRange(new object[] { "ASCII格式，注册包在前", "HEX格式，注册包在前" });
                                chanControl.registformat1.SelectedIndex = 0; }));
                            }
                        }
                        else if (equip == eName.TAS_LTE_363)
                        {
                            // TAS_LTE_363 uses higher thresholds for the same options: 434 for the
                            // third data source and 439 for the extra formats.
                            if (versionNumber >= 434)          //修改
                            {
                                this.Invoke(new Action(() =>
                                {
                                dataPoint1.CboDFrom.Items.Clear();
                                dataPoint1.CboDFrom.Items.AddRange(new object[] { "MB RTU", "手动输入键值组", "自定义命令采集,结果JSON打包上传" });
                                dataPoint1.CboDFrom.SelectedIndex = 0; }));
                            }
                            else
                            {
                                this.Invoke(new Action(() =>
                                {
                                dataPoint1.CboDFrom.Items.Clear();
                                dataPoint1.CboDFrom.Items.AddRange(new object[] { "MB RTU", "手动输入键值组" });
                                dataPoint1.CboDFrom.SelectedIndex = 0; }));
                            }

                            if (versionNumber >= 439)          //修改
                            {
                                this.Invoke(new Action(() =>
                                {
                                chanControl.registformat1.Items.Clear();
                                chanControl.registformat1.Items.AddRange(new object[] { "ASCII格式，注册包在前", "HEX格式，注册包在前", "ASCII格式，注册包在后", "HEX格式，注册包在后" });
                                chanControl.registformat1.SelectedIndex = 0; }));
                            }
                            else
                            {
                                this.Invoke(new Action(() =>
                                {
                                chanControl.registformat1.Items.Clear();
                                chanControl.registformat1.Items.AddRange(new object[] { "ASCII格式，注册包在前", "HEX格式，注册包在前" });
                                chanControl.registformat1.SelectedIndex = 0; }));
                            }
                        }
						else if(equip == eName.TAS_LTE_4G )          //ML307 或4G产品  文字高度调整
						{
							// Repeats the 4G panel sizing applied above, this time inside the
							// IsSReadParm path.
							if (versionNumber >= 442)          //修改
                            {
                                this.Invoke(new Action(() =>
                                {
									dataPoint1.panel5.Size = new Size(347,122) ;         //添加 第四行
									dataPoint1.label15.Visible = true;
									dataPoint1.comboBox1.Visible = true;
								}
								));
                            }
                            else                                   //小于442 版本隐藏
                            {
                                this.Invoke(new Action(() =>
                                {
									dataPoint1.panel5.Size = new Size(347,95) ;         //添加 第四行
									dataPoint1.label15.Visible = false;
									dataPoint1.comboBox1.Visible = false;
								}
								));
								
                            }
						}
                    }

                    // Returns true whenever OK was seen, even if no branch recognized the version
                    // string.
                    return true;
                }
                else
                {
                    // The timeout case adds a message and reports false; equip and versionNumber
                    // keep their earlier values.
                    strError += "\r\n 读取 版本 错误\r\n";
                    return false;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n AskVersion " + ex.Message.ToString());
                return false;
            }
        }

        /***************************************************************************************/
        /// <summary>
        /// 接收等待数据
        /// </summary>
        /// <param name="cmpStr"></param>
        /// <param name="millisecond"></param>
        /// <returns></returns>
        bool WaitStr(string cmpStr, int millisecond)
        {
            // Polls the shared strComRecv every 200 ms for cmpStr, checking only after each sleep.
            // A 1500 ms wait therefore makes 8 checks over 1600 ms, and 2000 ms makes 10. It
            // returns false on timeout, as soon as isSerialPortOpen is false, or on any exception.
            try
            {
                while (millisecond > 0)
                {
                    Thread.Sleep(200);
                    millisecond -= 200;

                    // Because SerialPortWrite empties strComRecv before sending, a match here can
                    // only come from text added after that send.
                    if (strComRecv.IndexOf(cmpStr) >= 0)
                    {
                        return true;
                    }
                    if (!isSerialPortOpen) return false;
                }
                return false;
            }
            catch (System.Threading.ThreadAbortException threadex)
            {
                // A ThreadAbortException becomes false without logging; the runtime still rethrows
                // it at the end of this catch block.
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n WaitStr error" + ex.ToString());
                return false;
            }
            finally
            {
                // The finally block echoes the buffer once for each command that set waitReturn.
                // It prints in red when the buffer holds ERROR, lime when it holds OK, and the
                // default text color otherwise, then clears the flag.
                if (waitReturn == true)
                {
                    waitReturn = false;
                    if (strComRecv.IndexOf("ERROR") >= 0)
                    {
                        Printf(strComRecv);
                    }
                    else if (strComRecv.IndexOf("OK") >= 0)
                    {
                        Printf(strComRecv, Color.Lime);
                    }
                    else
                    {
                        Printf(strComRecv, SystemColors.WindowText);
                    }
                }
            }
        }
        /// <summary>
        /// 接收等待数据
        /// </summary>
        /// <param name="cmpStr1"></param>
        /// <param name="cmpStr2"></param>
        /// <param name="millisecond"></param>
        /// <returns></returns>
        bool WaitStr(string cmpStr1, string cmpStr2, int millisecond)
        {
            // Polls the same way as the single-string overload, but succeeds when either string
            // appears. Called with OK and ERROR, a true result therefore does not mean the command
            // succeeded.
            try
            {
                while (millisecond > 0)
                {
                    Thread.Sleep(200);
                    millisecond -= 200;

                    if ((strComRecv.IndexOf(cmpStr1) >= 0) || (strComRecv.IndexOf(cmpStr2) >= 0))
                    {
                        return true;
                    }
                    if (!isSerialPortOpen) return false;
                }
                return false;
            }
            catch (System.Threading.ThreadAbortException threadex)
            {
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n WaitStr error" + ex.ToString());
                return false;
            }
            finally
            {
                if (waitReturn == true)
                {
                    waitReturn = false;
                    if (strComRecv.IndexOf("ERROR") >= 0)
                    {
                        Printf(strComRecv);
                    }
                    else if (strComRecv.IndexOf("OK") >= 0)
                    {
                        Printf(strComRecv, Color.Lime);
                    }
                    else
                    {
                        Printf(strComRecv, SystemColors.WindowText);
                    }
                }
            }
        }
        /*********************************************************************************/
        public bool SerialPortWrite(string text)
        {
            // This public overload sends text exactly as given, with no CRLF. It checks
            // serialPort1.IsOpen directly, not the isSerialPortOpen flag that the private overload
            // relies on.
            try
            {
                if (needDataSource == true)
                {
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                }

                // Any text containing '=' is treated as a set command whose reply the next WaitStr
                // should echo.
                if (text.IndexOf("=") != -1)
                {//包含"="就认为是发送AT命令需要等待返回值
                    waitReturn = true;
                }
                // Emptying the shared receive buffer before the write lets the following wait
                // match only the reply to this command.
                strComRecv = "";
                if (serialPort1.IsOpen == false)
                {
                    Printf("未打开串口\r\n");
                    return false;
                }
                if (serialPort1.IsOpen)
                {
                    serialPort1.Write(text);
                    Printf(text + "\r\n", SystemColors.WindowText);
                }
                else
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Printf("\r\n SerialPortWrite error" + ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Used by the setters here: isCmd true appends CRLF. It trusts isSerialPortOpen first. If
        /// serialPort1 then turns out to be closed, it clears that flag so that later WaitStr loops
        /// stop early.
        /// </summary>
        private bool SerialPortWrite(string text, bool isCmd)
        {
            try
            {
                if (needDataSource == true)
                {
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                }

                if (text.IndexOf("=") != -1)
                {//包含"="就认为是发送AT命令需要等待返回值
                    waitReturn = true;
                }
                strComRecv = "";
                if (isSerialPortOpen == false)
                {
                    Printf("未打开串口\r\n");
                    return false;
                }
                if (isCmd == true)
                {
                    text += "\r\n";
                }
                if (serialPort1.IsOpen)
                {
                    serialPort1.Write(text);
                    Printf(text + "\r\n", SystemColors.WindowText);
                }
                else
                {
                    isSerialPortOpen = false;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Printf("\r\n SerialPortWrite error" + ex.Message.ToString());
                return false;
            }
        }
        /***********************************************************************/
        private bool GointoAT()
        {
            // Tries to enter configuration mode. It first sends a bare +++ and waits 2 s for OK.
            // If that fails, it sends +++ with CRLF and accepts OK or ERROR within 2 s, so the
            // worst case is about 4 s before returning false.
            try
            {
                // +++ has no '=', so SerialPortWrite would not set waitReturn. It is set here so
                // that WaitStr echoes the reply, and the finally block clears it if it is still
                // set.
                waitReturn = true;
                this.SerialPortWrite("+++", false);
                if (this.WaitStr("OK", 2000) == true)
                {
                    return true;
                }
                waitReturn = true;
                this.SerialPortWrite("+++", true);
                if (this.WaitStr("OK", "ERROR", 2000) == true)//进入配置模式
                {
                    return true;
                }
                return false;
            }
            catch (Exception oe)
            {
                return false;
            }
            finally
            {
                if (waitReturn == true) waitReturn = false;
            }
        }
        private void Printf(string Data)
        {
            try
            {
                // The single-argument form always logs in red, the color WaitStr uses for ERROR
                // replies. Exceptions from the text box are swallowed so that logging cannot
                // interrupt a command sequence.
                AddRichTextBoxText(textBox_comrev, Data, Color.Red);
            }
            catch (Exception ex)
            {
            }
        }
        /*********************************************************************/
        private void Printf(string Str, Color color)
        {
            try
            {
                // Same as the red form, but with the caller's color, such as Lime for OK replies.
                AddRichTextBoxText(textBox_comrev, Str, color);
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region 事件
        /*******************************************************************************/
        private void ChooseProductHandle()
        {
            // Closes the port and hides this form. closing is set, then messages are pumped with
            // DoEvents until listening becomes false, and only after that is Close called, so
            // Close does not run while listening is set.
            try
            {
                if (serialPort1.IsOpen)
                {
                    closing = true;
                    while (listening) Application.DoEvents();
                    serialPort1.Close();
                    closing = false;
                }
                // After the port is closed, the port settings are re-enabled and the open button's
                // image is reset before the form hides.
                isSerialPortOpen = false;
                SerialSelecteEnabledChange(true);
                LoadLabelImage(OPenPort, Properties.Resources.软件图标01_16);
                this.Hide();              //返回主界面  原界面隐藏
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n ChooseProductHanlde" + ex.Message.ToString());
            }
        }//chooseproducthandle------

        private void SerialSelecteEnabledChange(bool State)         //串口设置按键Enabled属性
        {
            // Applies one Enabled value to the five port-setting combo boxes and
            // RefreshPortButton. The close path and the failed-open path here both pass true.
            try
            {
                LoadComboBoxEnabled(comboBox_comport, State);
                LoadComboBoxEnabled(comboBox_combaud, State);
                LoadComboBoxEnabled(comboBox_comdata, State);
                LoadComboBoxEnabled(comboBox_comparity, State);
                LoadComboBoxEnabled(comboBox_comstop, State);
                LoadButtonEnabled(RefreshPortButton, State);
            }
            catch (Exception ex)
            {
                Printf(ex.Message.ToString());
            }
        }


        private void OPenPort_Click(object sender, EventArgs e)
        {
            try
            {
                // BeginInvoke queues OpenSerialPort on the button's thread and returns at once.
                // This catch therefore covers only a failure to queue the call, not errors raised
                // inside OpenSerialPort.
                OPenPort.BeginInvoke(new SpecialDelegate(OpenSerialPort));
            }
            catch (Exception ex)
            {
                // On that failure the flag, the button image and the port settings are put back
                // into the closed state.
                isSerialPortOpen = false;
                LoadLabelImage(OPenPort, Properties.Resources.软件图标01_16);
                SerialSelecteEnabledChange(true);
                Printf("\r\n OPenPort_Click" + ex.Message.ToString());
            }
        }
        #endregion
    }//LTE363-----
}//namespace TALVEBEX
