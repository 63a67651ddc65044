/*
 * Parses a configuration dump returned by the device, a text of "+KEY:values" lines each ending in
 * CR LF, and loads each recognised field into the form's controls. One method runs a fixed
 * sequence of regular expressions over the same string. Each block targets one key, splits the
 * captured groups and hands them to the LoadTextBoxText, LoadComboBoxSelectedIndex and
 * LoadCheckBoxChecked helpers. The network type and the Modbus poll mode are only collected during
 * the pass and are applied to their combo boxes after every block has run. An exception ends the
 * pass early, and the shared isThreadAlive busy flag is cleared at the end in every case.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class Frm460Udp : CCWin.CCSkinMain
    {
        /// <summary>
        /// Every pattern is searched against the whole of Str rather than line by line, so the
        /// position of a key in the text does not affect its match. The order of the blocks below
        /// decides the order in which controls are written.
        /// </summary>
        private void ConvertStringToControl(string Str)
        {
            // The outer try exists for its finally: the busy flag is released even when the inner
            // catch has swallowed an exception.
            try
            {
                // type and pollMode start at -1 and are filled from the TCPCFG and POLL lines.
                // They are written to their combo boxes only at the end, so if neither line is
                // parsed, -1 is the value passed on.
                int type = -1;
                int pollMode = -1;// UDPModbus类型 
                // strError is a form field, reset here at the start of each parse.
                strError = "";
                string displayStr = Str;
                //STATIC/DHCP 有自动获取IP功能、动态获取IP、静态获取IP
                try
                {
                    // The five lines must appear consecutively in exactly this order, separated by
                    // CR LF, for one match to cover them. Group 1 is the DHCP digit, then come
                    // four octet groups each for IP, gateway, mask and DNS, giving 17 groups in
                    // all.
                    Regex r = new Regex("\\+STATIC/DHCP:(\\d)\\r\\n" +
                                        "IP:(\\d+).(\\d+).(\\d+).(\\d+)\\r\\n" +
                                        "GW:(\\d+).(\\d+).(\\d+).(\\d+)\\r\\n" +
                                        "SUB:(\\d+).(\\d+).(\\d+).(\\d+)\\r\\n" +
                                        "DNS:(\\d+).(\\d+).(\\d+).(\\d+)");
                    Match mc = r.Match(displayStr);


                    if (mc.Groups.Count == 17+1)
                    {
                        // The single DHCP digit is used directly as the combo box index, with the
                        // extra argument 1 passed through to the helper.
                        LoadComboBoxSelectedIndex(checkBox1_DHCP, Convert.ToInt32(mc.Groups[1].Value.ToString()),1);                    //DHCP
                        LoadTextBoxText(textBox_local_IP, mc.Groups[2].Value.ToString() + '.' + mc.Groups[3].Value.ToString() + '.' + mc.Groups[4].Value.ToString() + '.' + mc.Groups[5].Value.ToString());                    //local ip
                        LoadTextBoxText(textBox_gate, mc.Groups[6].Value.ToString() + '.' + mc.Groups[7].Value.ToString() + '.' + mc.Groups[8].Value.ToString() + '.' + mc.Groups[9].Value.ToString());                //gateway
                        LoadTextBoxText(textBox_mask, mc.Groups[10].Value.ToString() + '.' + mc.Groups[11].Value.ToString() + '.' + mc.Groups[12].Value.ToString() + '.' + mc.Groups[13].Value.ToString());               //mask
                        LoadTextBoxText(textBox_DNS, mc.Groups[14].Value.ToString() + '.' + mc.Groups[15].Value.ToString() + '.' + mc.Groups[16].Value.ToString() + '.' + mc.Groups[17].Value.ToString());               //DNS
                    }

                    //MAC
                    r = new Regex("\\+MACADDR:(([0-9A-Fa-f]{2})((-[0-9A-Fa-f]{2}){5}))\\r\\n");
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 4 + 1)
                    {
                        // Group 1 spans the whole XX-XX-XX-XX-XX-XX address. Groups 2 to 4 only
                        // exist because of the nested parentheses and are not read.
                        LoadTextBoxText(textBox_MAC, mc.Groups[1].Value.ToString());                    //mac地址
                    }


                    //USART 
                    r = new Regex("\\+UARTCFG:(\\d+),(\\d),(\\d),(\\d)\\r\\n");
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 4 + 1)
                    {
                        // Baud is a free number, so it is written as combo box text. Data length,
                        // parity and stop bits are single digits used as item indexes.
                        LoadComboBoxText(comboBox_baud, mc.Groups[1].Value.ToString());                    //baud 

                        LoadComboBoxSelectedIndex(comboBox_data_len, Convert.ToInt32(mc.Groups[2].Value.ToString()));            //data_len
                        LoadComboBoxSelectedIndex(comboBox_parity, Convert.ToInt32(mc.Groups[3].Value.ToString()));               //parity
                        LoadComboBoxSelectedIndex(comboBox_stop_bit, Convert.ToInt32(mc.Groups[4].Value.ToString()));             //stop_bit
                    }
                    //注册包
                    r = new Regex("\\+REGIS:(\\d),(\\d),(\\d),(.*)\\r\\n");
                    // (.*) cannot cross a newline and backtracks to leave room for the final CR
                    // LF. The registration content is therefore everything after the third comma
                    // up to the line end, commas included.
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 4 + 1)
                    {
                        LoadComboBoxSelectedIndex(comboBox_DTUID_mode, Convert.ToInt32(mc.Groups[1].Value.ToString()), 2);                    //注册包机制

                        LoadComboBoxSelectedIndex(RegisterMode, Convert.ToInt32(mc.Groups[2].Value.ToString()), 2);         //注册包模式选择
                        LoadComboBoxSelectedIndex(rDataType, Convert.ToInt32(mc.Groups[3].Value.ToString()), 1);           //注册包类型
                        LoadTextBoxText(textBox_DTUID_data, mc.Groups[4].Value.ToString());                                //注册包内容
                    }
                    //心跳包
                    r = new Regex("\\+KEEPALIVE:(\\d),(\\d),([^,]*),(\\d+)\\r\\n");
                    // The heartbeat data in group 3 stops at the next comma and may be empty. The
                    // interval is group 4, the last field on the line.
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 4 + 1)
                    {
                        LoadComboBoxSelectedIndex(HeartMode, Convert.ToInt32(mc.Groups[1].Value.ToString()), 1);           //心跳机制
                        LoadComboBoxSelectedIndex(hDataType, Convert.ToInt32(mc.Groups[2].Value.ToString()), 2);           //心跳包类型
                        LoadTextBoxText(textBox_heart_time, mc.Groups[4].Value.ToString());             //时间间隔
                        LoadTextBoxText(textBox_heart_data, mc.Groups[3].Value.ToString());            //参数
                    }
                    //TCP配置，注意解析的时候顺序可能不一样！！必须是站点在前面，服务器地址在后面。
                    //先解析含域名和本地端口的情况
                    r = new Regex("\\+TCPCFG:(\\d+),(\\d+),(\\d),(\\d+).(\\d+).(\\d+).(\\d+),\\\"([^\\\"]*)\\\"\\r\\n");
                    // Groups are local port, server port, a one-digit TCP/UDP type, four octets
                    // and then a quoted text ending at the next double quote. In this form the
                    // dotted address goes to AnalyseIP and the quoted text goes to
                    // textBox_Sever_ip.
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 8 + 1)
                    {
                        LoadTextBoxText(textBox_local_IP_port, mc.Groups[1].Value.ToString());//本地端口  
                        LoadTextBoxText(textBox_Sever_ip_port, mc.Groups[2].Value.ToString()); //server端口
                        // type is only kept here. It is applied to comboBox_NetType after all
                        // blocks have run.
                        type = Convert.ToInt32(mc.Groups[3].Value.ToString());         //TCP/UDP
                        LoadTextBoxText(AnalyseIP, mc.Groups[4].Value.ToString() + '.' + mc.Groups[5].Value.ToString() + '.' + mc.Groups[6].Value.ToString() + '.' + mc.Groups[7].Value.ToString());      //Sever IP  
                        LoadTextBoxText(textBox_Sever_ip, mc.Groups[8].Value.ToString());      //Sever IP  

                    }
                    else
                    {
                        //不含域名的情况
                        r = new Regex("\\+TCPCFG:(\\d+),(\\d+),(\\d),(\\d+).(\\d+).(\\d+).(\\d+)\\r\\n");
                        // This layout has no quoted host, so the dotted address itself becomes the
                        // server entry. AnalyseIP is emptied so it does not keep a value from an
                        // earlier parse.
                        mc = r.Match(displayStr);
                        if (mc.Groups.Count == 7 + 1)
                        {
                            LoadTextBoxText(textBox_local_IP_port, mc.Groups[1].Value.ToString());//本地端口  
                            LoadTextBoxText(textBox_Sever_ip_port, mc.Groups[2].Value.ToString()); //server端口
                            type = Convert.ToInt32(mc.Groups[3].Value.ToString());         //TCP/UDP
                            LoadTextBoxText(textBox_Sever_ip, mc.Groups[4].Value.ToString() + '.' + mc.Groups[5].Value.ToString() + '.' + mc.Groups[6].Value.ToString() + '.' + mc.Groups[7].Value.ToString());      //Sever IP  
                            LoadTextBoxText(AnalyseIP, "");
                        }
                    }

                    //DTU Cloud
                    r = new Regex("\\+DTUCLOUD:\\\"([^\\\"]*)\\\",\\\"([^\\\"]*)\\\"\\r\\n");
                    // Both values are quoted and end at the next double quote, so an ID or
                    // password containing a quote character does not fit this pattern.
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 2 + 1)
                    {
                        LoadTextBoxText(DTUCloudID, mc.Groups[1].Value.ToString());                   //DTU cloud ID  
                        LoadTextBoxText(DTUPassword, mc.Groups[2].Value.ToString());                   //DTU cloud password  

                    }
                    //Modbus 透传网关新增的
                    //TCP->Modbus TCP to RTU功能
                    r = new Regex("\\+TCPMODBUS:(\\d)\\r\\n");
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 1 + 1)
                    {
                        // The single digit after TCPMODBUS is used as the item index.
                        LoadComboBoxSelectedIndex(TCPModbusEn, Convert.ToInt32(mc.Groups[1].Value.ToString()), 1);           //TCP->Modbus TCP to RTU功能
                    }

                    //二级服务器 
                    r = new Regex("\\+SECONDSERVERADDRESS:(\\d+),(\\d+),(\\d+).(\\d+).(\\d+).(\\d+),\\\"([^\\\"]*)\\\"\r\n");
                    // Same two layouts as TCPCFG but without the type digit. The "\r\n" here is a
                    // literal CR LF in the C# string rather than a regex escape, and it matches
                    // the same characters.
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 7 + 1)
                    {
                        LoadTextBoxText(textBox_local_IP_port2, mc.Groups[1].Value.ToString());		//本地端口  
                        LoadTextBoxText(textBox_Sever_ip_port2, mc.Groups[2].Value.ToString());		//server端口

                        LoadTextBoxText(AnalyseIP2, mc.Groups[3].Value.ToString() + '.' + mc.Groups[4].Value.ToString() + '.' + mc.Groups[5].Value.ToString() + '.' + mc.Groups[6].Value.ToString()); //解析后的IP  
                        LoadTextBoxText(textBox_Sever_ip2, mc.Groups[7].Value.ToString());     //Sever IP  

                    }
                    else
                    {
                        // Without a quoted host, the dotted address fills textBox_Sever_ip2 and
                        // AnalyseIP2 is cleared, mirroring the TCPCFG block.
                        r = new Regex("\\+SECONDSERVERADDRESS:(\\d+),(\\d+),(\\d+).(\\d+).(\\d+).(\\d+)\r\n");
                        mc = r.Match(displayStr);
                        if (mc.Groups.Count == 6 + 1)
                        {
                            LoadTextBoxText(textBox_local_IP_port2, mc.Groups[1].Value.ToString());		//本地端口  
                            LoadTextBoxText(textBox_Sever_ip_port2, mc.Groups[2].Value.ToString());		//server端口
                            LoadTextBoxText(textBox_Sever_ip2, mc.Groups[3].Value.ToString() + '.' + mc.Groups[4].Value.ToString() + '.' + mc.Groups[5].Value.ToString() + '.' + mc.Groups[6].Value.ToString());     //Sever IP  
                            LoadTextBoxText(AnalyseIP2, "");
                        }

                    }

                    //DSC
                    r = new Regex("\\+DSCTIME:(\\d+)\\r\\n");
                    // Each of the four timer keys carries one decimal number, copied as text into
                    // its box with no range check here.
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 1 + 1)
                    {
                        LoadTextBoxText(textBox_Dsctime, mc.Groups[1].Value.ToString());        //重连时间 
                    }
                    //ACK
                    r = new Regex("\\+ACKTIME:(\\d+)\\r\\n");
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 1 + 1)
                    {
                        LoadTextBoxText(Acktime, mc.Groups[1].Value.ToString());        //ACK超时时间
                    }
                    //port
                    r = new Regex("\\+PORTTIME:(\\d+)\\r\\n");
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 1 + 1)
                    {
                        LoadTextBoxText(Porttime, mc.Groups[1].Value.ToString());        //指令断开时间

                    }

                    //rest
                    r = new Regex("\\+RESTTIME:(\\d+)");
                    // Unlike the other timer patterns, this one does not require a trailing CR LF,
                    // so it also matches when RESTTIME ends Str without a line ending.
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 1 + 1)
                    {
                        LoadTextBoxText(resttime, mc.Groups[1].Value.ToString());        //强制断开时间
                    }
                    //MUL MAC Address
                    r = new Regex("\\+MULMAC:(([0-9A-Fa-f]{2})((-[0-9A-Fa-f]{2}){5}))\\r\\n");
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 4 + 1)
                    {
                        // Same shape as MACADDR. The value placed here is the one SetUdpMulCastMac
                        // later reads, validates and sends back to the device.
                        LoadTextBoxText(macMulCast, mc.Groups[1].Value.ToString());                    //MULCast mac地址
                    }

                    //Version
                    r = new Regex("\\+CGMR:(.*)\\r\\n");
                    // The version text is everything after the colon up to the end of its line.
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 1 + 1)
                    {
                        LoadTextBoxText(Version, mc.Groups[1].Value.ToString());        //Version
                    }

                    //#UDP modbus
                    //Mode_Change
                    r = new Regex("\\+POLL:(\\d),(\\d+)\\r\\n");
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 2 + 1)
                    {
                        // The mode digit is held in pollMode for the final combo box load, while
                        // the period in group 2 goes straight to PollingTime.
                        pollMode = Convert.ToInt32(mc.Groups[1].Value.ToString());        //Mode
                        LoadTextBoxText(PollingTime, mc.Groups[2].Value.ToString());        //工作周期

                    }
                    // Ten blocks read polling slots 1 to 10, with the slot number fixed in each
                    // pattern. The comma right after the number stops the slot 1 pattern from
                    // matching a "+POLLSTR:10," line. Groups 1 and 2 are single digits turned into
                    // check states by MyConvert.StringToBool, and group 3 is the quoted command up
                    // to the next quote.
                    r = new Regex("\\+POLLSTR:1,(\\d),(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 2 + 1 + 1)
                    {
                        LoadCheckBoxChecked(Str1En, MyConvert.StringToBool(mc.Groups[1].Value.ToString()));        //使能
                        LoadCheckBoxChecked(crcStr1, MyConvert.StringToBool(mc.Groups[2].Value.ToString()));        //CRC置零
                        LoadTextBoxText(String1, mc.Groups[3].Value.ToString());        //指令

                    }

                    // Same layout as slot 1, writing the slot 2 controls.
                    r = new Regex("\\+POLLSTR:2,(\\d),(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 2 + 1 + 1)
                    {
                        LoadCheckBoxChecked(Str2En, MyConvert.StringToBool(mc.Groups[1].Value.ToString()));        //使能
                        LoadCheckBoxChecked(crcStr2, MyConvert.StringToBool(mc.Groups[2].Value.ToString()));        //CRC置零
                        LoadTextBoxText(String2, mc.Groups[3].Value.ToString());        //指令

                    }

                    r = new Regex("\\+POLLSTR:3,(\\d),(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 2 + 1 + 1)
                    {
                        LoadCheckBoxChecked(Str3En, MyConvert.StringToBool(mc.Groups[1].Value.ToString()));        //使能
                        LoadCheckBoxChecked(crcStr3, MyConvert.StringToBool(mc.Groups[2].Value.ToString()));        //CRC置零
                        LoadTextBoxText(String3, mc.Groups[3].Value.ToString());        //指令

                    }

                    r = new Regex("\\+POLLSTR:4,(\\d),(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 2 + 1 + 1)
                    {
                        LoadCheckBoxChecked(Str4En, MyConvert.StringToBool(mc.Groups[1].Value.ToString()));        //使能
                        LoadCheckBoxChecked(crcStr4, MyConvert.StringToBool(mc.Groups[2].Value.ToString()));        //CRC置零
                        LoadTextBoxText(String4, mc.Groups[3].Value.ToString());        //指令
                    }

                    r = new Regex("\\+POLLSTR:5,(\\d),(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 2 + 1 + 1)
                    {
                        LoadCheckBoxChecked(Str5En, MyConvert.StringToBool(mc.Groups[1].Value.ToString()));        //使能
                        LoadCheckBoxChecked(crcStr5, MyConvert.StringToBool(mc.Groups[2].Value.ToString()));        //CRC置零
                        LoadTextBoxText(String5, mc.Groups[3].Value.ToString());        //指令
                    }

                    r = new Regex("\\+POLLSTR:6,(\\d),(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 2 + 1 + 1)
                    {
                        LoadCheckBoxChecked(Str6En, MyConvert.StringToBool(mc.Groups[1].Value.ToString()));        //使能
                        LoadCheckBoxChecked(crcStr6, MyConvert.StringToBool(mc.Groups[2].Value.ToString()));        //CRC置零
                        LoadTextBoxText(String6, mc.Groups[3].Value.ToString());        //指令
                    }

                    r = new Regex("\\+POLLSTR:7,(\\d),(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 2 + 1 + 1)
                    {
                        LoadCheckBoxChecked(Str7En, MyConvert.StringToBool(mc.Groups[1].Value.ToString()));        //使能
                        LoadCheckBoxChecked(crcStr7, MyConvert.StringToBool(mc.Groups[2].Value.ToString()));        //CRC置零
                        LoadTextBoxText(String7, mc.Groups[3].Value.ToString());        //指令
                    }

                    r = new Regex("\\+POLLSTR:8,(\\d),(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 2 + 1 + 1)
                    {
                        LoadCheckBoxChecked(Str8En, MyConvert.StringToBool(mc.Groups[1].Value.ToString()));        //使能
                        LoadCheckBoxChecked(crcStr8, MyConvert.StringToBool(mc.Groups[2].Value.ToString()));        //CRC置零
                        LoadTextBoxText(String8, mc.Groups[3].Value.ToString());        //指令
                    }

                    r = new Regex("\\+POLLSTR:9,(\\d),(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 2 + 1 + 1)
                    {
                        LoadCheckBoxChecked(Str9En, MyConvert.StringToBool(mc.Groups[1].Value.ToString()));        //使能
                        LoadCheckBoxChecked(crcStr9, MyConvert.StringToBool(mc.Groups[2].Value.ToString()));        //CRC置零
                        LoadTextBoxText(String9, mc.Groups[3].Value.ToString());        //指令

                    }

                    // Slot 10's pattern begins with "10," so it is not confused with slot 1's
                    // line.
                    r = new Regex("\\+POLLSTR:10,(\\d),(\\d),\\\"([^\\\"]*)\\\"\r\n");
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 2 + 1 + 1)
                    {
                        LoadCheckBoxChecked(Str10En, MyConvert.StringToBool(mc.Groups[1].Value.ToString()));        //使能
                        LoadCheckBoxChecked(crcStr10, MyConvert.StringToBool(mc.Groups[2].Value.ToString()));        //CRC置零
                        LoadTextBoxText(String10, mc.Groups[3].Value.ToString());        //指令

                    }

                    //#HTTP相关指令
                    r = new Regex("\\+HTTPCFG:(\\d),(\\d),(\\d)\r\n");
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 3 + 1)
                    {
                        // Each of the three digits is used as an item index, with the extra
                        // argument 1 passed through.
                        LoadComboBoxSelectedIndex(linkMode, Convert.ToInt32(mc.Groups[1].Value.ToString()), 1);//HTTP链路模式
                        LoadComboBoxSelectedIndex(method, Convert.ToInt32(mc.Groups[2].Value.ToString()), 1);//发送方式
                        LoadComboBoxSelectedIndex(isReturnHead, Convert.ToInt32(mc.Groups[3].Value.ToString()), 1);//是否返回头
                    }

                    // [^\r]* runs to the end of the line and then backtracks to the last quote
                    // before CR LF. For +PATH:"/api/data" the captured path is /api/data, and a
                    // path containing quotes keeps its inner quotes.
                    r = new Regex("\\+PATH:\\\"([^\r]*)\\\"\r\n");
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 1 + 1)
                    {
                        LoadTextBoxText(rHttpPath, mc.Groups[1].Value.ToString());//访问路径
                    }

                    // Only the declared length is read in this first pass. The header body may
                    // contain CR LF and quotes, so it cannot be found by a delimiter and is
                    // instead taken by character count.
                    r = new Regex("\\+HTTPHEAD:(\\d+),");
                    mc = r.Match(displayStr);
                    if (mc.Groups.Count == 1 + 1)
                    {
                        int length = Convert.ToInt32(mc.Groups[1].Value.ToString());
                        // A length of 0 skips the second pass, leaving httpHead as it was.
                        if(length>0)
                        {
                            // For +HTTPHEAD:5,"ab\r\nc" the length is 5 and the built pattern is
                            // \+HTTPHEAD:(\d+),"([\s\S]{5})". That pattern captures a, b, CR, LF
                            // and c as group 2; [\s\S] is used because it also matches newlines.
                            string textline = @"\+HTTPHEAD:(\d+)," + "\\\"" + "([\\s\\S]{" + length.ToString() + "})\\\"";
                            r = new Regex(textline);
                            mc = r.Match(displayStr);
                            if (mc.Groups.Count == 1 + 1+1)
                            {
                                LoadTextBoxText(httpHead, mc.Groups[2].Value.ToString());//自定义请求头
                            }
                        }
                    }

                    //显示具体
                    LoadComboBoxSelectedIndex(ModbusPollMode, pollMode, 1);                    //modbus基本配置信息
                    // These two loads and the progress update run only if no block before them
                    // threw.
                    LoadComboBoxSelectedIndex(comboBox_NetType, type, 8);                    //udp tcp 模式 

                    //凡出，说明没出问题，而且能够搜索到了设备！！！
                    ReviseProgressBarValue(100);

                } //try
                catch (Exception ex)
                {
                    // The exception is only logged through Printf and not rethrown. Controls
                    // written by earlier blocks keep their new values, and the later blocks are
                    // skipped.
                    Printf("\r\n ConvertStringToControl" + ex.Message.ToString());
                }

            } //try(2)
            finally
            {
                // Cleared in finally so the click handlers, which test isThreadAlive before
                // starting a worker thread, are not left blocked after a failed parse.
                isThreadAlive = false;
            }
        }//fun_end
    }
}
