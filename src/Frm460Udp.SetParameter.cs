/*
 * Pushes the settings entered on the form to the device as a series of AT commands on background
 * threads, and renders a device restart log into the grid. The two click handlers each start one
 * worker thread through the shared threadSetParam field. They guard it with the isThreadAlive
 * flag, plus HavingSetParmeter for the full parameter run, and the workers clear those flags in
 * their finally blocks. For each setting a worker builds a command from CommandstrHead and control
 * values, sends it with SendHandle, waits for an OK reply with AtCmdIsOK and collects failure text
 * in the shared strError field. Both runs end with AT&W and AT+CFUN=1,1, and their finally blocks
 * report success only when strError is still empty.
 */
using System;
using MyConvertSpace;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using DataTable = System.Data.DataTable;
using TALVEBEX.Properties;

namespace TALVEBEX
{
    public partial class Frm460Udp : CCWin.CCSkinMain
    {
        #region 获取设备的日志列表，显示到datagridview中


        /// <summary>
        /// Rebuilds the three columns and writes one row for each of exactly ten log entries,
        /// turning each entry's bit flags into text. A null array becomes ten zero entries, so
        /// every row then shows a soft restart and DHCP and DNS as not passed. Each value is tested
        /// with bit masks; for example, 0x8000 | 0x2000 gives cell 0 the hard-restart label, then a
        /// line break and the upstream-timeout text.
        /// </summary>
        private void RefreshEquiomentLog(int[] logArry)
        {
            try
            {
                int i = 0;
                if (logArry == null)
                {
                    logArry = new int[10];
                }
                // Clearing the existing columns first keeps repeated calls from stacking a second
                // set of columns onto the grid.
                if (this.dataGridView1.ColumnCount != 0)
                    this.dataGridView1.Columns.Clear();
                this.dataGridView1.AllowUserToResizeColumns = false;
                // Wrapping plus all-cells row sizing lets rows grow to fit the multi-line reasons
                // built from \r\n-separated flags below.
                this.dataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                this.dataGridView1.RowHeadersVisible = false;

                DataGridViewColumn column = new DataGridViewColumn();
                column = new DataGridViewTextBoxColumn();
                column.ValueType = typeof(string);
                column.HeaderText = "重启原因";
                column.Width = 125;
                this.dataGridView1.Columns.Add(column);

                DataGridViewColumn column2 = new DataGridViewColumn();
                column2 = new DataGridViewTextBoxColumn();
                column2.ValueType = typeof(string);
                column2.HeaderText = "运行状态";
                column2.Width = 300;
                this.dataGridView1.Columns.Add(column2);

                DataGridViewColumn column3 = new DataGridViewColumn();
                column3 = new DataGridViewTextBoxColumn();
                column3.ValueType = typeof(string);
                column3.HeaderText = "网络环境";
                column3.Width = 103;
                this.dataGridView1.Columns.Add(column3);

                // Each row is added and then read back by index i, so the loop relies on row i
                // being the one just added.
                for (i = 0; i < 10; i++)
                {
                    string temp;
                    DataGridViewRow dgvr = new DataGridViewRow();
                    this.dataGridView1.Rows.Add(dgvr);

                    // Each set bit among 0x4000, 0x2000, 0x1000, 0x800, 0x40, 0x20 and 0x10
                    // appends its own line, always in that order; an entry with none of them set
                    // leaves temp empty.
                    temp = ((logArry[i] & 0x4000) > 0 ? "\r\n下行数据超时" : "") + ((logArry[i] & 0x2000) > 0 ? "\r\n上行数据超时" : "") + ((logArry[i] & 0x1000) > 0 ? "\r\n无网络连接" : "") + ((logArry[i] & 0x800) > 0 ? "\r\n定时重启" : "") + ((logArry[i] & 0x40) > 0 ? "\r\n恢复出厂设置" : "") + ((logArry[i] & 0x20) > 0 ? "\r\n用户控制重启" : "") + ((logArry[i] & 0x10) > 0 ? "\r\n网页控制重启" : "");
                    // Bit 0x8000 chooses between the hard and soft restart label, which always
                    // leads the cell so the appended flag lines follow it.
                    this.dataGridView1.Rows[i].Cells[0].Value = (((logArry[i] & 0x8000) > 0 ? "硬重启" : "软重启") + temp);

                    // Bit 0x400 picks the DHCP result and bit 0x200 picks the DNS result for the
                    // second column.
                    temp = ((logArry[i] & 0x400) > 0 ? "DHCP通过" : "DHCP未通过") + ((logArry[i] & 0x200) > 0 ? "\r\nDNS通过" : "\r\nDNS未通过").Trim();
                    //去掉首字符，否则第一格会有首字符，其他行不会出现首字符，这是因为  字符串从大到小还是从小到大没有固定。
                    this.dataGridView1.Rows[i].Cells[1].Value = temp.StartsWith("\r\n") ? temp.Remove(0, 2) : temp;

                    temp = ((logArry[i] & 0x80) > 0 ? "" : "") + ((logArry[i] & 0x100) > 0 ? "" : "");
                    this.dataGridView1.Rows[i].Cells[2].Value = temp.StartsWith("\r\n") ? temp.Remove(0, 2) : temp;

                }
            }
            catch (System.Exception)
            {
            }
        }


        #endregion
        #region 配置串口

        /// <summary>
        /// 参数配置：配置界面的三个按钮
        /// </summary>
        private void SetInformation_Click(object sender, EventArgs e)
        {
            try
            {
                // Starting needs both flags clear and stopping needs both set; when only
                // isThreadAlive is set, as while the BtnSetSecret worker runs, a click does
                // nothing.
                if (!isThreadAlive && !HavingSetParmeter)  //设置线程 正在运行
                {
                    // Both flags are raised before the thread starts, so a second click during
                    // start-up takes the stop branch instead of launching another worker.
                    isThreadAlive = true;    //表示线程即将 正在运行
                    HavingSetParmeter = true;    //表示线程即将 正在运行

                    // Shows the stop image, since the same button now acts as the stop control for
                    // this run.
                    LoadPictureBoxImage(SetInformation, Resources.配置参数停止滑动);

                    //将信息 写入log文档，显示到textbox上
                    LoadLabelText(Log2, "设置参数中......");
                    ReviseProgressBarValue(1);
                    // The thread is kept in threadSetParam so the stop branch can abort it;
                    // BtnSetSecret writes the same field.
                    threadSetParam = new Thread(SetParmeterFunction); //开启 这个线程

                    threadSetParam.Start();
                }
                else if (isThreadAlive && HavingSetParmeter)
                {
                    // Aborting runs the worker's finally block, which also clears both flags but
                    // reports nothing, so the stopped message below stays.
                    threadSetParam.Abort();

                    // The flags are cleared here as well, so the button is usable at once without
                    // waiting for the aborted worker's finally block.
                    isThreadAlive = false;
                    HavingSetParmeter = false;

                    //将信息 写入log文档，显示到textbox上
                    LoadLabelText(Log2, "参数设置已停止");
                    ReviseProgressBarValue(0);

                    LoadPictureBoxImage(SetInformation, Resources.配置参数焦点);
                }


            }
            catch (Exception ex)
            {
                // If starting or aborting throws, both flags are reset so the next click can start
                // a fresh run.
                isThreadAlive = false;
                HavingSetParmeter = false;

                LoadPictureBoxImage(SetInformation, Resources.配置参数);

                //将信息 写入log文档，显示到textbox上
                Printf("" + "\r\n" + ex.ToString() + "\r\n");
            }

        }

        /// <summary>
        /// Sends every configuration command in a fixed order and keeps going after a failed reply,
        /// so one rejected setting does not stop the later ones; each failure only appends a
        /// bracketed message to strError. Some commands and argument forms depend on the firmware
        /// number in version, the network type index and versionNumber. The run ends by saving with
        /// AT&amp;W, restarting with AT+CFUN=1,1 and calling ParameterSave.
        /// </summary>
        private void SetParmeterFunction()
        {
            // Set only when the thread is aborted from the button, so the finally block can skip
            // all reporting in that case.
            bool aborted = false;
            try
            {
                string str2;
                int temp = -1;
                // strError is shared with SetSecretManagement, so it is reset here before this run
                // adds its own failures.
                strError = "";

                // When the device does not enter configuration mode nothing is sent; the early
                // return still runs the finally block, which finds strError non-empty and reports
                // the failure.
                if (GoATModeFunction(1) == false)
                {
                    LoadLabelText(Log2, "未能进入配置状态");
                    ReviseProgressBarValue(0);
                    ReviseProgressBarValue(false);
                    strError = strError + "\r\n【未能进入配置状态】\r\n";
                    return;
                }

                #region 配置串口

                ReviseProgressBarValue(20);
                // Baud rate is sent as the combo box text, while data length, parity and stop bits
                // are sent as selected indexes, so the item order in those combo boxes must match
                // the device's numbering.
                str2 = CommandstrHead + "AT+UARTCFG=" + GetComboBoxText(comboBox_baud) + "," + GetComboBoxSelectedIndex(comboBox_data_len) + "," + GetComboBoxSelectedIndex(comboBox_parity) + "," + GetComboBoxSelectedIndex(comboBox_stop_bit);

                SendHandle(str2,true);

                // Each AtCmdIsOK call waits for an OK reply with its own wait value;
                // LeastWaitTime, MidelWaitTime or a literal such as 1500 or 2500 is chosen per
                // command.
                if (AtCmdIsOK("OK", LeastWaitTime) == false)
                {
                    strError = strError + "\r\n【串口信息 设置失败】\r\n";
                }

                ReviseProgressBarValue(25);

                // Index 0 of comboBoxUartPacket sends a packet time of 0; any other index sends
                // the number typed in uartPacketTime.
                if (GetComboBoxSelectedIndex(comboBoxUartPacket) == 0)
                {
                    str2 = CommandstrHead + "AT+UARTTIME=0";
                }
                else
                {
                    str2 = CommandstrHead + "AT+UARTTIME="  + GetTextBoxText(uartPacketTime);
                }

                SendHandle(str2,true);

                if (AtCmdIsOK("OK", 1500) == false)
                {
                    strError = strError + "\r\n 串口分包时间 设置失败\r\n";
                }

                #endregion

                #region 配置心跳参数
                //构造字符串
                str2 = CommandstrHead + "AT+KEEPALIVE=" + GetComboBoxSelectedIndex(HeartMode) + "," + GetComboBoxSelectedIndex(hDataType) + "," + GetTextBoxText(textBox_heart_data) + "," +
               GetTextBoxText(textBox_heart_time);
                SendHandle(str2,true);

                if (AtCmdIsOK("OK", 1500) == false)
                {
                    strError = strError + "\r\n【心跳参数 设置失败】\r\n";
                }

                #endregion

                // temp holds the selected network type index, which decides below which server,
                // cloud and HTTP commands are sent.
                temp = GetComboBoxSelectedIndex(comboBox_NetType);

                #region    目标服务1   相关的参数 配置

                // Because && binds tighter than ||, firmware above 20210300 always gets AT+TCPCFG,
                // while older firmware gets it only for type indexes 0 to 4.
                if ((version > 20210300) || (temp >= 0) && (temp <= 4))
                {

                    // An IP address goes in bare as the last argument, while text recognised as a
                    // domain name is wrapped in double quotes.
                    if (MyJudge.IsDomainName(GetTextBoxText(textBox_Sever_ip)) == false)
                    {
                        ReviseProgressBarValue(40);
                        //构造字符串
                        str2 = CommandstrHead + "AT+TCPCFG="
                            + GetTextBoxText(textBox_local_IP_port) + "," + GetTextBoxText(textBox_Sever_ip_port) + "," + temp.ToString() + "," + GetTextBoxText(textBox_Sever_ip);
                        SendHandle(str2,true);

                        if (AtCmdIsOK("OK", LeastWaitTime) == false)
                        {
                            strError = strError + "\r\n【目标服务器 设置失败】\r\n";
                        }
                        LoadTextBoxText(AnalyseIP, "");
                    }
                    else
                    {
                        ReviseProgressBarValue(45);
                        str2 = CommandstrHead + "AT+TCPCFG="
                            + GetTextBoxText(textBox_local_IP_port) + "," + GetTextBoxText(textBox_Sever_ip_port) + "," + temp.ToString() + ",\"" + GetTextBoxText(textBox_Sever_ip) + "\"";
                        SendHandle(str2,true);

                        if (AtCmdIsOK("OK", LeastWaitTime) == false)
                        {
                            strError = strError + "\r\n【目标服务器 设置失败】\r\n";
                        }
                        LoadTextBoxText(AnalyseIP, "");
                    }

                    ReviseProgressBarValue(50);
                }

                #endregion

                #region     目标服务器1  不一致 ， 重复多播， 目标服务器2 相关的参数 配置  和 DTU聚云，阿里云的ID 参数配置

                // Index 4 adds a second server address, quoted by the same domain-name rule as the
                // first; indexes 6 and 7 send the cloud ID and password, and index 8 sends the
                // HTTP settings.
                if (temp == 4)
                {
                    if (MyJudge.IsDomainName(GetTextBoxText(textBox_Sever_ip2)) == false)
                    {
                        str2 = CommandstrHead + "AT+SECONDSERVERADDRESS=" + GetTextBoxText(textBox_local_IP_port2) + "," + GetTextBoxText(textBox_Sever_ip_port2) + "," + GetTextBoxText(textBox_Sever_ip2);
                        SendHandle(str2,true);

                        if (AtCmdIsOK("OK", LeastWaitTime) == false)
                        {
                            strError = strError + "\r\n【目标服务器2 设置失败】\r\n";
                        }
                        LoadTextBoxText(AnalyseIP2, "");
                    }
                    else
                    {
                        str2 = CommandstrHead + "AT+SECONDSERVERADDRESS=" + GetTextBoxText(textBox_local_IP_port2) + "," + GetTextBoxText(textBox_Sever_ip_port2) + ",\"" + GetTextBoxText(textBox_Sever_ip2) + "\"";
                        SendHandle(str2,true);

                        if (AtCmdIsOK("OK", LeastWaitTime) == false)
                        {
                            strError = strError + "\r\n【目标服务器2 设置失败】\r\n";
                        }
                        LoadTextBoxText(AnalyseIP2, "");
                    }

                    // With index 4, firmware at or below 20210300 also gets AT+DTUCLOUD with a
                    // leading 0 before the quoted ID and password.
                    if (version <= 20210300)
                    {
                        str2 = CommandstrHead + "AT+DTUCLOUD=0" + ",\"" + GetTextBoxText(DTUCloudID) + "\",\"" + GetTextBoxText(DTUPassword) + "\"";
                        SendHandle(str2,true);

                        if (AtCmdIsOK("OK", 1500) == false)
                        {
                            strError = strError + "\r\n【 DTUCLOUD  设置失败】\r\n";
                        }
                    }
                }
                else if ((temp == 6) || (temp == 7))
                {
                    // Indexes 6 and 7 send a leading 1 on firmware at or below 20210300, and no
                    // leading number on newer firmware.
                    if (version <= 20210300)
                    {
                        str2 = CommandstrHead + "AT+DTUCLOUD=1" + ",\"" + GetTextBoxText(DTUCloudID) + "\",\"" + GetTextBoxText(DTUPassword) + "\"";
                        SendHandle(str2,true);

                        if (AtCmdIsOK("OK", 1500) == false)
                        {
                            strError = strError + "\r\n【 DTUCLOUD 设置失败】\r\n";
                        }
                    }
                    else
                    {
                        str2 = CommandstrHead + "AT+DTUCLOUD=" + "\"" + GetTextBoxText(DTUCloudID) + "\",\"" + GetTextBoxText(DTUPassword) + "\"";
                        SendHandle(str2,true);

                        if (AtCmdIsOK("OK", 1500) == false)
                        {
                            strError = strError + "\r\n【 DTUCLOUD 设置失败】\r\n";
                        }
                    }
                }
                else if (temp == 8)
                {
                    if (version <= 20210300)
                    {
                        // Firmware at or below 20210300 gets no HTTP commands; this message alone
                        // makes the run report failure even when every other step succeeds.
                        strError = strError + "\r\n 当前设备版本没有HTTP工作模式，可以联系商务购买支持该功能的设备\r\n";
                    }
                    else
                    {
                        str2 = CommandstrHead + "AT+PATH=\"" + GetTextBoxText(rHttpPath) + "\"";
                        SendHandle(str2,true);

                        if (AtCmdIsOK("OK", 1500) == false)
                        {
                            strError = strError + "\r\n【 HTTP 路径 设置失败】\r\n";
                        }

                        str2 = CommandstrHead + "AT+HTTPCFG=" + GetComboBoxSelectedIndex(linkMode) + "," +
                                   GetComboBoxSelectedIndex(method) + "," +
                                      GetComboBoxSelectedIndex(isReturnHead);
                        SendHandle(str2,true);

                        if (AtCmdIsOK("OK", 1500) == false)
                        {
                            strError = strError + "\r\n 【HTTP 工作参数 设置失败】\r\n";
                        }

                        // The length is the character count of the header text before quotes are
                        // added; for a header of abc the command ends in AT+HTTPHEAD=3,"abc".
                        int headLen = GetTextBoxText(httpHead).Length;
                        str2 = CommandstrHead + "AT+HTTPHEAD=" + headLen + ",\"" + GetTextBoxText(httpHead) + "\"";
                        SendHandle(str2,true);

                        if (AtCmdIsOK("OK", 1500) == false)
                        {
                            strError = strError + "\r\n 【HTTP头 设置失败】\r\n";
                        }
                    }

                }

                #endregion

                ReviseProgressBarValue(55);

                #region 本地网络配置

                //构造字符串
                str2 = CommandstrHead + "AT+IPCONFIG=" + GetComboBoxSelectedIndex(checkBox1_DHCP) + "," + GetTextBoxText(textBox_local_IP) + "," + GetTextBoxText(textBox_gate) + "," + GetTextBoxText(textBox_mask) + "," + GetTextBoxText(textBox_DNS);
                SendHandle(str2,true);

                if (AtCmdIsOK("OK", LeastWaitTime) == false)
                {
                    strError = strError + "\r\n【本地IP 设置失败】\r\n";
                }

                #endregion

                #region 注册包相关参数配置

                ReviseProgressBarValue(60);

                //构造字符串 +注册包
                str2 = CommandstrHead + "AT+REGIS=" + GetComboBoxSelectedIndex(comboBox_DTUID_mode) + "," + GetComboBoxSelectedIndex(RegisterMode) + "," + GetComboBoxSelectedIndex(rDataType) + "," + GetTextBoxText(textBox_DTUID_data);
                SendHandle(str2,true);

                if (AtCmdIsOK("OK", LeastWaitTime) == false)
                {
                    strError = strError + "\r\n【串口1注册包 设置失败】\r\n";
                }

                #endregion

                ReviseProgressBarValue(65);
                //构造字符串
                str2 =CommandstrHead + "AT+TCPMODBUS=" + GetComboBoxSelectedIndex(TCPModbusEn);
                SendHandle(str2,true);

                if (AtCmdIsOK("OK", LeastWaitTime) == false)
                {
                    strError = strError + "【TCPMODBUS 设置失败】\r\n";
                }

                #region 轮询参数配置 ，轮询字符串

                ReviseProgressBarValue(75);

                int tempPollType, tempPollPeriod;
                tempPollType = GetComboBoxSelectedIndex(ModbusPollMode);
                // The polling period is parsed after removing spaces; text that is not a whole
                // number makes Convert.ToInt32 throw, which jumps to the catch, so the save and
                // restart commands are not sent in that run.
                tempPollPeriod = Convert.ToInt32(GetTextBoxText(PollingTime).Replace(" ", ""));

                // Firmware at or below 20210300 uses AT+MODBUS and four poll strings; newer
                // firmware uses AT+POLL and ten.
                if (version <= 20210300)
                {
                    //构造字符串
                    if ((tempPollType > 0) && (tempPollPeriod > 0))
                    {
                        str2 = CommandstrHead + "AT+MODBUS=2,0," + tempPollPeriod;
                        SendHandle(str2,true);

                        if (AtCmdIsOK("OK", LeastWaitTime) == false)
                        {
                            strError = strError + "【自定义轮询 设置失败】\r\n";
                        }

                        // Each poll string command carries its slot number, the enable and CRC
                        // check boxes as 1 or 0, and the quoted text with spaces removed, so 01 03
                        // 00 00 is sent as "01030000".
                        str2 = CommandstrHead + "AT+POLLSTR=1," + Convert.ToInt32(GetCheckBoxChecked(Str1En)) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr1)) + ",\"" + GetTextBoxText(String1).Replace(" ", "") + "\"";
                        SendHandle(str2,true);

                        if (AtCmdIsOK("OK", LeastWaitTime) == false)
                        {
                            strError = strError + "【自定义字符串1 设置失败】\r\n";
                        }

                        ReviseProgressBarValue(85);
                        str2 = CommandstrHead + "AT+POLLSTR=2," + Convert.ToInt32(GetCheckBoxChecked(Str2En)) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr2)) + ",\"" + GetTextBoxText(String2).Replace(" ", "") + "\"";
                        SendHandle(str2,true);

                        if (AtCmdIsOK("OK", MidelWaitTime) == false)
                        {
                            strError = strError + "【自定义字符串2 设置失败】\r\n";
                        }

                        ReviseProgressBarValue(90);
                        str2 = CommandstrHead + "AT+POLLSTR=3," + Convert.ToInt32(GetCheckBoxChecked(Str3En)) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr3)) + ",\"" + GetTextBoxText(String3).Replace(" ", "") + "\"";
                        SendHandle(str2,true);

                        if (AtCmdIsOK("OK", MidelWaitTime) == false)
                        {
                            strError = strError + "【自定义字符串3 设置失败】\r\n";
                        }

                        ReviseProgressBarValue(95);
                        str2 = CommandstrHead + "AT+POLLSTR=4," + Convert.ToInt32(GetCheckBoxChecked(Str4En)) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr4)) + ",\"" + GetTextBoxText(String4).Replace(" ", "") + "\"";
                        SendHandle(str2,true);

                        if (AtCmdIsOK("OK", MidelWaitTime) == false)
                        {
                            strError = strError + "【自定义字符串4 设置失败】\r\n";
                        }
                    }
                    else
                    {
                        str2 = CommandstrHead + "AT+MODBUS=0,0,0";
                        SendHandle(str2,true);

                        if (AtCmdIsOK("OK", LeastWaitTime) == false)
                        {
                            strError = strError + "【自定义轮询 设置失败】\r\n";
                        }
                    }
                }
                else
                {
                    //构造字符串
                    str2 = CommandstrHead + "AT+POLL=" + tempPollType + "," + tempPollPeriod;
                    // On newer firmware AT+POLL is sent with the raw mode and period even when
                    // polling is off, so zero values reach the device; only the string commands
                    // depend on both being above zero.
                    SendHandle(str2,true);

                    if (AtCmdIsOK("OK", LeastWaitTime) == false)
                    {
                        strError = strError + "【自定义轮询 设置失败】\r\n";
                    }

                    ReviseProgressBarValue(80);
                    if ((tempPollType > 0) && (tempPollPeriod > 0))
                    {
                        //构造字符串
                        str2 = CommandstrHead + "AT+POLLSTR=1," + Convert.ToInt32(GetCheckBoxChecked(Str1En)) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr1)) + ",\"" + GetTextBoxText(String1).Replace(" ", "") + "\"";
                        SendHandle(str2,true);

                        if (AtCmdIsOK("OK", LeastWaitTime) == false)
                        {
                            strError = strError + "【自定义字符串1 设置失败】\r\n";
                        }

                        ReviseProgressBarValue(85);
                        str2 = CommandstrHead + "AT+POLLSTR=2," + Convert.ToInt32(GetCheckBoxChecked(Str2En)) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr2)) + ",\"" + GetTextBoxText(String2).Replace(" ", "") + "\"";
                        SendHandle(str2,true);

                        if (AtCmdIsOK("OK", MidelWaitTime) == false)
                        {
                            strError = strError + "【自定义字符串2 设置失败】\r\n";
                        }

                        ReviseProgressBarValue(90);
                        str2 = CommandstrHead + "AT+POLLSTR=3," + Convert.ToInt32(GetCheckBoxChecked(Str3En)) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr3)) + ",\"" + GetTextBoxText(String3).Replace(" ", "") + "\"";
                        SendHandle(str2,true);

                        if (AtCmdIsOK("OK", MidelWaitTime) == false)
                        {
                            strError = strError + "【自定义字符串3 设置失败】\r\n";
                        }

                        ReviseProgressBarValue(95);
                        str2 = CommandstrHead + "AT+POLLSTR=4," + Convert.ToInt32(GetCheckBoxChecked(Str4En)) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr4)) + ",\"" + GetTextBoxText(String4).Replace(" ", "") + "\"";
                        SendHandle(str2,true);

                        if (AtCmdIsOK("OK", MidelWaitTime) == false)
                        {
                            strError = strError + "【自定义字符串4 设置失败】\r\n";
                        }

                        str2 = CommandstrHead + "AT+POLLSTR=5," + Convert.ToInt32(GetCheckBoxChecked(Str5En)) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr5)) + ",\"" + GetTextBoxText(String5).Replace(" ", "") + "\"";
                        SendHandle(str2,true);

                        if (AtCmdIsOK("OK", MidelWaitTime) == false)
                        {
                            strError = strError + "【自定义字符串5 设置失败】\r\n";
                        }
                        str2 = CommandstrHead + "AT+POLLSTR=6," + Convert.ToInt32(GetCheckBoxChecked(Str6En)) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr6)) + ",\"" + GetTextBoxText(String6).Replace(" ", "") + "\"";
                        SendHandle(str2,true);

                        if (AtCmdIsOK("OK", MidelWaitTime) == false)
                        {
                            strError = strError + "【自定义字符串6 设置失败】\r\n";
                        }
                        str2 = CommandstrHead + "AT+POLLSTR=7," + Convert.ToInt32(GetCheckBoxChecked(Str7En)) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr7)) + ",\"" + GetTextBoxText(String7).Replace(" ", "") + "\"";
                        SendHandle(str2,true);

                        if (AtCmdIsOK("OK", MidelWaitTime) == false)
                        {
                            strError = strError + "【自定义字符串7 设置失败】\r\n";
                        }
                        str2 = CommandstrHead + "AT+POLLSTR=8," + Convert.ToInt32(GetCheckBoxChecked(Str8En)) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr8)) + ",\"" + GetTextBoxText(String8).Replace(" ", "") + "\"";
                        SendHandle(str2,true);

                        if (AtCmdIsOK("OK", MidelWaitTime) == false)
                        {
                            strError = strError + "【自定义字符串8 设置失败】\r\n";
                        }
                        str2 = CommandstrHead + "AT+POLLSTR=9," + Convert.ToInt32(GetCheckBoxChecked(Str9En)) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr9)) + ",\"" + GetTextBoxText(String9).Replace(" ", "") + "\"";
                        SendHandle(str2,true);

                        if (AtCmdIsOK("OK", MidelWaitTime) == false)
                        {
                            strError = strError + "【自定义字符串9 设置失败】\r\n";
                        }
                        str2 = CommandstrHead + "AT+POLLSTR=10," + Convert.ToInt32(GetCheckBoxChecked(Str10En)) + "," + Convert.ToInt32(GetCheckBoxChecked(crcStr10)) + ",\"" + GetTextBoxText(String10).Replace(" ", "") + "\"";
                        SendHandle(str2,true);

                        if (AtCmdIsOK("OK", MidelWaitTime) == false)
                        {
                            strError = strError + "【自定义字符串10 设置失败】\r\n";
                        }
                    }
                }

                #endregion

                ReviseProgressBarValue(96);
                //构造字符串，DSC冗余传输的响应时间
                str2 = CommandstrHead + "AT+DSCTIME=" + GetTextBoxText(textBox_Dsctime).Trim();
                SendHandle(str2,true);

                if (AtCmdIsOK("OK", MidelWaitTime) == false)
                {
                    strError = strError + "【DSCTime 设置失败】\r\n";
                }

                #region 调试日志参数 CboNetState  CboAtReady  CboRestart

                str2 = CommandstrHead + "AT+LOG=" + (GetComboBoxSelectedIndex(CboNetState)) + "," + (GetComboBoxSelectedIndex(CboAtReady)) + "," + (GetComboBoxSelectedIndex(CboRestart));
                SendHandle(str2,true);

                if (AtCmdIsOK("OK", MidelWaitTime) == false)
                {
                    strError = strError + "【LOG 设置失败】\r\n";
                }

                if (versionNumber == 0x2f3) //对应的执行引脚复用
                {
                    // AT+PINMUX is sent only when versionNumber equals 0x2f3; for any other value
                    // the PinReuse selection is not written.
                    str2 = CommandstrHead + "AT+PINMUX=" + GetComboBoxSelectedIndex(PinReuse);
                    SendHandle(str2,true);

                    if (AtCmdIsOK("OK", 1500) == false)
                    {
                        strError = strError + "\r\n 引脚复用模式 设置失败\r\n";
                    }
                }

                #endregion

                ReviseProgressBarValue(97);
                //构造字符串
                str2 = CommandstrHead + "AT+ACKTIME=" + GetTextBoxText(Acktime).Trim();
                SendHandle(str2,true);

                if (AtCmdIsOK("OK", MidelWaitTime) == false)
                {
                    strError = strError + "【ACKTime 设置失败】\r\n";
                }

                ReviseProgressBarValue(98);
                //构造字符串
                str2 = CommandstrHead + "AT+PORTTIME=" + GetTextBoxText(Porttime).Trim();
                SendHandle(str2,true);

                if (AtCmdIsOK("OK", MidelWaitTime) == false)
                {
                    strError = strError + "【PORTTIME 设置失败】\r\n";
                }

                ReviseProgressBarValue(98);
                //构造字符串
                if (version >= 20210300)
                {
                    // Sent when version is 20210300 or higher, so the value 20210300 itself gets
                    // this command while the polling branch above treats that value as older
                    // firmware.
                    str2 = CommandstrHead + "AT+RESTTIME=" + GetTextBoxText(resttime).Trim();
                    SendHandle(str2,true);

                    if (AtCmdIsOK("OK", MidelWaitTime) == false)
                    {
                        strError = strError + "【RESTTIME 设置失败】\r\n";
                    }
                }

                //构造字符串
                str2 = CommandstrHead + "AT+LINKDELAY=" + GetTextBoxText(relinkTime).Trim();
                SendHandle(str2,true);

                if (AtCmdIsOK("OK", 1500) == false)
                {
                    strError = strError + "【重连延时 设置失败】\r\n";
                }

                #region  参数保存

                // AT&W comes after every setting command so the save covers all of them before the
                // restart below.
                str2 = CommandstrHead + "AT&W";
                SendHandle(str2,true);

                if (AtCmdIsOK("OK", MidelWaitTime) == false)
                {
                    strError = strError + "【保存参数 失败】\r\n";
                }

                #endregion

                ReviseProgressBarValue(100);

                //构造字符串，重启设备 返回
                str2 = CommandstrHead + "AT+CFUN=1,1";
                SendHandle(str2,true);
                // The restart reply is awaited twice with a wait value of 2500 each, without
                // sending the command again; only two missed waits record a failure.
                if (AtCmdIsOK("OK", 2500) == false)
                {
                    //重启命令 重试1次
                    if (AtCmdIsOK("OK", 2500) == false) strError = strError + "【重启 失败】\r\n";
                }
                // ParameterSave runs once the restart step is handled, whether or not it got an
                // OK, but not when an exception ended the run earlier.
                ParameterSave();
            }
            catch (Exception ex)
            {
                // The runtime rethrows a ThreadAbortException after this catch, but the finally
                // block below still runs with aborted set.
                if (ex is ThreadAbortException)
                    aborted = true;
                else
                    strError = strError + "\r\n【" + ex.Message + "】\r\n";
            }
            finally
            {
                // An empty strError means every step succeeded. On failure it is cleared after
                // printing, so the next run starts with no old messages. A stop from the button
                // reports nothing here.
                if (aborted)
                {
                    strError = "";
                }
                else if (strError == "")
                {
                    LoadLabelText(Log2, "\r\n设置参数成功");
                    Printf("\r\n【设置并保存所有参数成功】\r\n");
                }
                else
                {
                    LoadLabelText(Log2, "设置参数有误");

                    ReviseProgressBarValue(false);
                    Printf(strError + "\r\n");
                    Printf("\r\n【设置并保存所有参数失败】\r\n");
                    strError = "";  //  清空字符串
                }

                // Clearing both flags here covers normal completion, early return and exceptions
                // alike, which re-enables the start branch of SetInformation_Click.
                isThreadAlive = false;
                HavingSetParmeter = false;

                LoadPictureBoxImage(SetInformation, Resources.配置参数);
            }
        }
        #endregion

        #region 串口密码操作
        /// <summary>
        /// 设备配置管控
        /// </summary>
        private void BtnSetSecret(object sender, EventArgs e)
        {
            try
            {
                // Only isThreadAlive is checked and set, so HavingSetParmeter stays false during
                // this run and SetInformation_Click matches neither of its branches until the
                // worker clears the flag.
                if (!isThreadAlive)  //设置线程 正在运行
                {
                    isThreadAlive = true;  //表示线程即将 正在运行

                    //将信息 写入log文档，显示到textbox上
                    LoadLabelText(Log2, "设备配置管控");
                    ReviseProgressBarValue(0);
                    // Reuses threadSetParam, replacing whatever thread object it held before.
                    threadSetParam = new Thread(SetSecretManagement); //开启 这个线程

                    threadSetParam.Start();
                }
            }
            catch (Exception ex)
            {
                // Resetting the flag after a failed start lets the buttons be used again.
                isThreadAlive = false;
                Printf("\r\n" + "设备配置管控 设置失败" + ex.ToString() + "\r\n");
            }

        }

        /// <summary>
        /// 串口密码管控
        /// </summary>
        private void SetSecretManagement()
        {
            // Unlike SetParmeterFunction, this worker stops at the first command that gets no OK
            // reply, so a failed encryption setting keeps the web login, save and restart from
            // being sent.
            try
            {
                ReviseProgressBarValue(true);

                strError = "";

                // Configuration mode must be entered before any command; on failure the finally
                // block prints the stored message.
                if (GoATModeFunction(1) == false)
                {
                    LoadLabelText(Log2, "未能进入配置状态");
                    ReviseProgressBarValue(0);
                    ReviseProgressBarValue(false);
                    strError = strError + "\r\n【未能进入配置状态】\r\n";
                    return;
                }

                ReviseProgressBarValue(25);
                SendHandle(CommandstrHead + "AT+ENCRYPTION=" + GetComboBoxSelectedIndex(CboEncrypt), true);
                if (AtCmdIsOK("OK", LeastWaitTime) == false)
                {
                    strError = strError + "\r\n【配置管控，失败】\r\n";
                    return;
                }

                ReviseProgressBarValue(50);
                // Account and password are each wrapped in double quotes and separated by a comma.
                SendHandle(CommandstrHead + "AT+WEBLOGIN=" + "\"" + GetTextBoxText(TxtWebAccount) + "\"" + "," + "\"" + GetTextBoxText(TxtWebSercret) + "\"", true);
                if (AtCmdIsOK("OK", LeastWaitTime) == false)
                {
                    strError = strError + "\r\n【配置网页登录密码，失败】\r\n";
                    return;
                }

                ReviseProgressBarValue(75);
                SendHandle(CommandstrHead + "AT&W", true);
                if (AtCmdIsOK("OK", LeastWaitTime) == false)
                {
                    strError = strError + "\r\n【保存，失败】\r\n";
                    return;
                }

                ReviseProgressBarValue(80);
                // The restart reply is awaited once with LeastWaitTime, unlike the two waits of
                // 2500 in SetParmeterFunction.
                SendHandle(CommandstrHead + "AT+CFUN=1,1", true);
                if (AtCmdIsOK("OK", LeastWaitTime) == false)
                {
                    strError = strError + "\r\n【重启，失败】\r\n";
                    return;
                }
                ReviseProgressBarValue(100);
            }
            catch (System.Exception ex)
            {
                // The exception text is printed here directly rather than being added to strError.
                isThreadAlive = false;
                Printf("\r\n" + " SetSecretManagement 设置失败" + ex.ToString() + "\r\n");
            }
            finally
            {
                // An empty strError is read as success, and a non-empty one is printed and then
                // cleared for the next run.
                if (strError == "")
                {
                    LoadLabelText(Log2, "配置管控相关参数 成功");
                    Printf("\r\n【设置并保存所有参数成功】\r\n");
                }
                else
                {
                    LoadLabelText(Log2, "设置 失败");

                    ReviseProgressBarValue(false);
                    Printf(strError + "\r\n");
                    strError = "";  //  清空字符串
                }
                // The flag is cleared on every exit path so either button can start a new run.
                isThreadAlive = false;
            }
        }
        #endregion
    }
}
