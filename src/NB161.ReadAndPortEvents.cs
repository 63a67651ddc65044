/*
 * Reads the device's whole configuration over the serial port into the form, and handles the
 * serial port's settings panel and its open/close, restart and refresh buttons. Read_All_Click
 * starts startGetParam on a worker thread, guarded by isThreadAlive. That method sends AT+DTUALL?,
 * AT+MQTTALL? and AT+POLLALL? in turn, waits for OK, strips spaces from the reply in strComRecv
 * and fills controls from regex captures through the Load* helpers. Errors collect in strError and
 * are printed once in finally, which also reattaches the change handlers detached during loading,
 * clears isThreadAlive and re-enables button1. Opening and closing the port run on the UI thread
 * through BeginInvoke.
 */
namespace TALVEBEX
{
  using System;
  using System.Diagnostics;
  using System.IO.Ports;
  using System.Resources;
  using System.Text.RegularExpressions;
  using System.Threading;
  using System.Web.Script.Serialization;
  using System.Windows.Forms;

  public partial class NB161 : NormalFromClass   // 模块类型名称
  {

    #region 读取参数
    /// <summary>
    /// Runs on threadGetParam, not on the UI thread, so every control is written through the Load*
    /// helpers or through BeginInvoke/EndInvoke. The three queries run in a fixed order; a failed
    /// handshake on any of them returns early, and finally still reports the error and restores the
    /// UI.
    /// </summary>
    private void startGetParam()
    {
      try
      {
        ChangeCloudSelectedIndexChangeEventEnabled(false);
        ChangeWorkModeIndexChangeEnvetEnabled(false);
        // Stays -1 until the DTUMODE line is parsed, and is applied to workmode1 only at the end,
        // after every other field is loaded.
        int workMode_ = -1;
        // Cleared here so that the success message in finally depends only on errors from this
        // run.
        strError = "";
        Printf("\r\n【获取当前参数】\r\n");
        this.SerialPortWrite("AT+DTUALL?", true);
        // If there is no OK within 3000 ms, the device may not be in configuration mode.
        // Get_intot_AT tries to enter it, and the query is sent once more. A second failure adds
        // text to strError and returns to finally, so the log reports the error.
        if (AtCmdIsOK("OK", 3000) == false)
        {
          if (this.Get_intot_AT() == false)
          {
            strError += "\r\n【未进入配置状态】\r\n"; return;
          }
          else
          {
            this.SerialPortWrite("AT+DTUALL?", true);
            if (AtCmdIsOK("OK", 3000) == false)
            { strError += "\r\n【AT+DTUALL 读取错误】\r\n"; return; }
          }
        }
        // Removes every space from the reply, so a line sent as "+UARTCFG: 115200, 8, 0, 1" is
        // matched as "+UARTCFG:115200,8,0,1". The patterns below contain no spaces and rely on
        // this.
        this.strComRecv = this.strComRecv.Replace(" ", "");
        // Change events on the cloud and work mode selectors were switched off at the start of the
        // try, so the programmatic changes do not fire their linkage handlers. They are switched
        // back on in finally.
        string recv_ = strComRecv.Replace(" ", "");
        // Captures baud, data bits, parity and stop bits. For "+UARTCFG:115200,8,0,1", "115200"
        // goes into the baud box as text, and the three single digits go to the index loaders as
        // integers.
        var match_ = Regex.Match(recv_, @"\+UARTCFG:(\d+),(\d),(\d),(\d)");
        if (match_.Groups.Count == 5)
        {
          LoadComboBoxText(this.comboBox_baud, match_.Groups[1].Value);//波特率
          LoadComboBoxSelectedIndex(this.comboBox_data_len, Convert.ToInt32(match_.Groups[2].Value), 1);//数据位
          LoadComboBoxSelectedIndex(this.comboBox_parity, Convert.ToInt32(match_.Groups[3].Value), 2);//校验位
          LoadComboBoxSelectedIndex(this.comboBox_stop_bit, Convert.ToInt32(match_.Groups[4].Value), 1);//停止位
        }
        else
        { strError += "\r\n【 串口信息 读取错误】"; }
        match_ = Regex.Match(recv_, @"\+DTUMODE:(\d)");
        if (match_.Groups.Count == 2)
        { workMode_ = Convert.ToInt32(match_.Groups[1].Value); }     //工作模式
        else
        { strError += "\r\n【 工作模式 读取错误】"; }
        // Because '.' does not match a line break, each greedy (.*) stays on the DTUCLOUD line and
        // runs to the last matching quote on it. For +DTUCLOUD:1,"user","pw", the result is index
        // 1, account "user" and password "pw".
        match_ = Regex.Match(recv_, @"\+DTUCLOUD:(\d),\""(.*)\"",\""(.*)\""");
        if (match_.Groups.Count == 4)
        {
          LoadComboBoxSelectedIndex(this.Dtucloud1, Convert.ToInt32(match_.Groups[1].Value), 2);     //DTU云服务
          LoadTextBoxText(this.DtuCloudaccount1, match_.Groups[2].Value);     //用户名
          LoadTextBoxText(this.DtuCloudPassword1, match_.Groups[3].Value);    //密码
        }
        else
        { strError += "\r\n【 云参数 读取错误】"; }
        // Group 1 is read but not used. For +DSCADDR:1,"UDP","host",5000, link mode gets index 1,
        // because any protocol text other than "UDP" gives 0. The IP box gets "host" and the port
        // box gets "5000".
        match_ = Regex.Match(recv_, @"\+DSCADDR:(\d),\""(.*)\"",\""(.*)\"",(\d+)");
        if (match_.Groups.Count == 5)
        {
          LoadComboBoxSelectedIndex(this.dtulinkmode1, match_.Groups[2].Value == "UDP" ? 1 : 0, 1);
          LoadTextBoxText(this.targetip1, match_.Groups[3].Value);
          LoadTextBoxText(this.targetport1, match_.Groups[4].Value);
        }
        else
        { strError += "\r\n【 目标服务器参数 读取错误】"; }
        // Takes registration mode, content index, a format flag and the registration data. The
        // flag digit goes through MyConvert.StringToBool to set the checkbox.
        match_ = Regex.Match(recv_, @"\+DTUID:(\d),(\d),(\d),\""(.*)\""");
        if (match_.Groups.Count == 5)
        {
          LoadComboBoxSelectedIndex(this.registmode1, Convert.ToInt32(match_.Groups[1].Value), 3);//注册方式
          LoadComboBoxSelectedIndex(this.registcontent1, Convert.ToInt32(match_.Groups[2].Value));//注册包内容
          LoadCheckBoxChecked(this.registformat1, MyConvert.StringToBool(match_.Groups[3].Value));//格式
          LoadTextBoxText(this.registdata1, match_.Groups[4].Value);
        }
        else
        { strError += "\r\n【 注册包 读取错误】"; }
        // For +KEEPALIVE:60,1,"abc", the interval box gets "60", the format box is checked from
        // "1" and the heartbeat text becomes "abc".
        match_ = Regex.Match(recv_, @"\+KEEPALIVE:(\d+),(\d),\""(.*)\""");
        if (match_.Groups.Count == 4)
        {
          LoadTextBoxText(this.hearttime1, match_.Groups[1].Value);
          LoadCheckBoxChecked(this.heartformat1, MyConvert.StringToBool(match_.Groups[2].Value));//格式
          LoadTextBoxText(this.heart1, match_.Groups[3].Value);//Heart
        }
        else
        { strError += "\r\n【 心跳包 读取错误】"; }
        match_ = Regex.Match(recv_, @"\+DSCTIME:(\d+)");
        if (match_.Groups.Count == 2)
        {
          LoadTextBoxText(this.textBox_Dsctime, match_.Groups[1].Value);
        }
        else
        { strError += "\r\n【 超时重启 读取错误】"; }
        match_ = Regex.Match(recv_, @"\+ACKTIME:(\d+)");
        if (match_.Groups.Count == 2)
        {
          LoadTextBoxText(this.AckTime, match_.Groups[1].Value);
        }
        else
        { strError += "\r\n【 下行无数据超时 读取错误】"; }
        match_ = Regex.Match(recv_, @"\+PORTTIME:(\d+)");
        if (match_.Groups.Count == 2)
        {
          LoadTextBoxText(this.PortTime, match_.Groups[1].Value);
        }
        else
        { strError += "\r\n【 上行无数据超时 读取错误】"; }
        // This value goes into a combo box as text, not into a text box like the neighbouring
        // timeouts.
        match_ = Regex.Match(recv_, @"\+RESTTIME:(\d+)");
        if (match_.Groups.Count == 2)
        {
          LoadComboBoxText(this.RestarTime, match_.Groups[1].Value);
        }
        else
        { strError += "\r\n【 上行无数据超时 读取错误】"; }
        match_ = Regex.Match(recv_, @"\+RELINKTIME:(\d+)");
        if (match_.Groups.Count == 2)
        {
          LoadTextBoxText(this.RelinkTime, match_.Groups[1].Value);
        }
        else
        { strError += "\r\n【 重连间隔 读取错误】"; }
        match_ = Regex.Match(recv_, @"\+AGREEMENTTIME:(\d+)");
        if (match_.Groups.Count == 2)
        {
          LoadTextBoxText(this.AgreementHeart, match_.Groups[1].Value);
        }
        else
        { strError += "\r\n【 重连间隔 读取错误】"; }
        match_ = Regex.Match(recv_, @"\+AUTOATO:(\d+)");
        if (match_.Groups.Count == 2)
        {
          LoadComboBoxText(this.AUTOATO, match_.Groups[1].Value);
        }
        else
        { strError += "\r\n【 自动退出配置状态 读取错误】"; }
        match_ = Regex.Match(recv_, @"\+TCPMODBUS:(\d+)");
        if (match_.Groups.Count == 2)
        {
          LoadCheckBoxChecked(this.TCPModbus1, MyConvert.StringToBool(match_.Groups[1].Value));
        }
        else
        { strError += "\r\n【 自动退出配置状态 读取错误】"; }
        // Two single-digit flags fill two combo box indexes, in the order the reply lists them.
        match_ = Regex.Match(recv_, @"\+AUTOSTATUS:(\d),(\d)");                                //+AUTOSTATUS:<Enable>,<Enable>
        if (match_.Groups.Count == 3)
        {
          LoadComboBoxSelectedIndex(this.ConnectReport, Convert.ToInt32(match_.Groups[1].Value), 1);
          LoadComboBoxSelectedIndex(this.ATReadyReport, Convert.ToInt32(match_.Groups[2].Value), 1);
        }
        else
        { strError += "\r\n【 网络状态与开机状态 读取错误】"; }
        // Only the quoted URL is shown; the leading digit in group 1 is not loaded anywhere.
        match_ = Regex.Match(recv_, @"\+HTTPURL:(\d),\""(.*)\""");
        if (match_.Groups.Count == 3)
        {
          LoadTextBoxText(this.HTTPURL1, match_.Groups[2].Value);
        }
        else
        { strError += "\r\n【 URL参数 读取错误】"; }
        // Only the second digit sets HTTPMode1; the first is not used.
        match_ = Regex.Match(recv_, @"\+HTTPEN:(\d),(\d)");
        if (match_.Groups.Count == 3)
        {
          LoadComboBoxSelectedIndex(this.HTTPMode1, Convert.ToInt32(match_.Groups[2].Value), 1);
        }
        else
        { strError += "\r\n【 网络状态与开机状态 读取错误】"; }
        match_ = Regex.Match(recv_, @"\+Revision:(.*)\r\n");
        if (match_.Groups.Count == 2)
        {
          LoadComboBoxText(this.Version, match_.Groups[1].Value);
        }
        else
        { strError += "\r\n【 设备版本 读取错误】"; }
        //ATCMD MQTTALL
        {
          // Second query, with the same retry: on a missing OK it enters configuration mode
          // through Get_intot_AT and sends the query once more, returning on a second failure.
          this.SerialPortWrite("AT+MQTTALL?", true);
          if (AtCmdIsOK("OK", 3000) == false)
          {
            if (this.Get_intot_AT() == false)
            {
              strError += "\r\n【AT+MQTTALL 未进入配置状态】\r\n"; return;
            }
            else
            {
              this.SerialPortWrite("AT+MQTTALL?", true);
              if (AtCmdIsOK("OK", 3000) == false)
              { strError += "\r\n【AT+MQTTALL 读取错误】\r\n"; return; }
            }
          }
          // Rebuilt from strComRecv, which now holds the MQTTALL reply, so the patterns below
          // match the new response and not the DTUALL one.
          recv_ = strComRecv.Replace(" ", "");
          match_ = Regex.Match(recv_, @"\+IPPORT:\""(.*)\"",(\d+)");
          if (match_.Groups.Count == 3)
          {
            LoadTextBoxText(this.MqttIP1, match_.Groups[1].Value);
            LoadTextBoxText(this.MqttPort1, match_.Groups[2].Value);
          }
          else
          { strError += "\r\n【 MQTT服务器参数 读取错误】"; }
          // Detached so that loading the subscription checkboxes does not run their CheckedChanged
          // handlers. They are added back in finally.
          checkBox1.CheckedChanged -= new EventHandler(this.checkBox1_CheckedChanged);
          checkBox2.CheckedChanged -= new EventHandler(this.checkBox2_CheckedChanged);
          checkBox3.CheckedChanged -= new EventHandler(this.checkBox3_CheckedChanged);
          checkBox4.CheckedChanged -= new EventHandler(this.checkBox4_CheckedChanged);
          // The pattern ends with the literal index ",1", so each of the four AUTOSUB patterns
          // picks only its own line. An example is +AUTOSUB:1,"topic/a",0,1. The enable digit sets
          // both the checkbox and whether that row's topic and QoS boxes are enabled.
          match_ = Regex.Match(recv_, @"\+AUTOSUB:(\d),\""(.*)\"",(\d),1");//+AUTOSUB:(1|0),(Subtxt),(Qos),(Index)
          if (match_.Groups.Count == 4)
          {
            LoadCheckBoxChecked(this.checkBox1, MyConvert.StringToBool(match_.Groups[1].Value));
            LoadTextBoxText(this.Subtxt1, match_.Groups[2].Value);
            LoadTextBoxText(this.SubQos1, match_.Groups[3].Value);
            this.LoadTextBoxEnabled(this.Subtxt1, MyConvert.StringToBool(match_.Groups[1].Value));
            this.LoadTextBoxEnabled(this.SubQos1, MyConvert.StringToBool(match_.Groups[1].Value));
          }
          else
          { strError += "\r\n【 订阅主题1 读取错误】"; }
          match_ = Regex.Match(recv_, @"\+AUTOSUB:(\d),\""(.*)\"",(\d),2");//+AUTOSUB:(1|0),(Subtxt),(Qos),(Index)
          if (match_.Groups.Count == 4)
          {
            LoadCheckBoxChecked(this.checkBox2, MyConvert.StringToBool(match_.Groups[1].Value));
            LoadTextBoxText(this.Subtxt2, match_.Groups[2].Value);
            LoadTextBoxText(this.SubQos2, match_.Groups[3].Value);
            this.LoadTextBoxEnabled(this.Subtxt2, MyConvert.StringToBool(match_.Groups[1].Value));
            this.LoadTextBoxEnabled(this.SubQos2, MyConvert.StringToBool(match_.Groups[1].Value));
          }
          else
          { strError += "\r\n【 订阅主题2 读取错误】"; }
          match_ = Regex.Match(recv_, @"\+AUTOSUB:(\d),\""(.*)\"",(\d),3");//+AUTOSUB:(1|0),(Subtxt),(Qos),(Index)
          if (match_.Groups.Count == 4)
          {
            LoadCheckBoxChecked(this.checkBox3, MyConvert.StringToBool(match_.Groups[1].Value));
            LoadTextBoxText(this.Subtxt3, match_.Groups[2].Value);
            LoadTextBoxText(this.SubQos3, match_.Groups[3].Value);
            this.LoadTextBoxEnabled(this.Subtxt3, MyConvert.StringToBool(match_.Groups[1].Value));
            this.LoadTextBoxEnabled(this.SubQos3, MyConvert.StringToBool(match_.Groups[1].Value));
          }
          else
          { strError += "\r\n【 订阅主题3 读取错误】"; }
          match_ = Regex.Match(recv_, @"\+AUTOSUB:(\d),\""(.*)\"",(\d),4");//+AUTOSUB:(1|0),(Subtxt),(Qos),(Index)
          if (match_.Groups.Count == 4)
          {
            LoadCheckBoxChecked(this.checkBox4, MyConvert.StringToBool(match_.Groups[1].Value));
            LoadTextBoxText(this.Subtxt4, match_.Groups[2].Value);
            LoadTextBoxText(this.SubQos4, match_.Groups[3].Value);
            this.LoadTextBoxEnabled(this.Subtxt4, MyConvert.StringToBool(match_.Groups[1].Value));
            this.LoadTextBoxEnabled(this.SubQos4, MyConvert.StringToBool(match_.Groups[1].Value));
          }
          else
          { strError += "\r\n【 订阅主题4 读取错误】"; }

          // Has no index field, so only the first AUTOPUB line in the reply is used.
          match_ = Regex.Match(recv_, @"\+AUTOPUB:(\d),\""(.*)\"",(\d)");
          if (match_.Groups.Count == 4)
          {
            LoadCheckBoxChecked(this.Keepdialog1, MyConvert.StringToBool(match_.Groups[1].Value));
            LoadTextBoxText(this.pub1, match_.Groups[2].Value);
            LoadTextBoxText(this.pubqos1, match_.Groups[3].Value);
          }
          else
          { strError += "\r\n【 推送主题1 读取错误】"; }
          match_ = Regex.Match(recv_, @"\+CLIENTID:\""(.*)\""");
          if (match_.Groups.Count == 2)
          {
            LoadTextBoxText(this.ClientID1, match_.Groups[1].Value);
          }
          else
          { strError += "\r\n【 Client ID 读取错误】"; }
          match_ = Regex.Match(recv_, @"\+USERPWD:\""(.*)\"",\""(.*)\""");
          if (match_.Groups.Count == 3)
          {
            LoadTextBoxText(this.mqttuserid1, match_.Groups[1].Value);//账号
            LoadTextBoxText(this.mqttpassword1, match_.Groups[2].Value);//密码
          }
          else
          { strError += "\r\n【 用户名和密码 读取错误】"; }
          // For +WILL:"t","m",1,0, the topic is "t", the message is "m", QoS is "1" and the retain
          // checkbox is unchecked.
          match_ = Regex.Match(recv_, @"\+WILL:\""(.*)\"",\""(.*)\"",(\d),(\d)");
          if (match_.Groups.Count == 5)
          {
            LoadTextBoxText(this.willtopic1, match_.Groups[1].Value);
            LoadTextBoxText(this.willmessage1, match_.Groups[2].Value);
            LoadTextBoxText(this.willqos1, match_.Groups[3].Value);
            LoadCheckBoxChecked(this.KeepwillEn1, MyConvert.StringToBool(match_.Groups[4].Value));
          }
          else
          { strError += "\r\n【 遗嘱 读取错误】"; }
          match_ = Regex.Match(recv_, @"\+MQTTKEEP:(\d+)");
          if (match_.Groups.Count == 2)
          {
            LoadTextBoxText(this.Mqttheart1, match_.Groups[1].Value);//MQTT<Heart>
          }
          else
          { strError += "\r\n【 MQTT协议心跳 读取错误】"; }
          match_ = Regex.Match(recv_, @"\+BLOCKINFO:(\d+)");
          if (match_.Groups.Count == 2)
          {
            // The captured number is used directly as the combo box index.
            LoadComboBoxSelectedIndex(this.BlockInfoChoose, Convert.ToInt32(match_.Groups[1].Value));
          }
          else
          { strError += "\r\n【 屏蔽非订阅主题 读取错误】"; }

          match_ = Regex.Match(recv_, @"\+CLEANSSION:(\d+)");
          if (match_.Groups.Count == 2)
          {
            LoadCheckBoxChecked(this.cleardialog1, MyConvert.StringToBool(match_.Groups[1].Value));
          }
          else
          { strError += "\r\n【 清除回话标志 读取错误】"; }
        }
        //ATCMD POLLALL
        {
          // Third query, with the same enter-and-retry handshake as the first two.
          this.SerialPortWrite("AT+POLLALL?", true);
          if (AtCmdIsOK("OK", 3000) == false)
          {
            if (this.Get_intot_AT() == false)
            {
              strError += "\r\n【AT+POLLALL 未进入配置状态】\r\n"; return;
            }
            else
            {
              this.SerialPortWrite("AT+POLLALL?", true);
              if (AtCmdIsOK("OK", 3000) == false)
              { strError += "\r\n【AT+POLLALL 读取错误】\r\n"; return; }
            }
          }
          recv_ = strComRecv.Replace(" ", "");
          // The poll combo box and the ten CRC checkboxes are detached before loading, so the
          // values set below do not fire their handlers. Finally adds them back.
          this.comboBox1.SelectedIndexChanged -= new EventHandler(this.comboBox1_SelectedIndexChanged);
          CrcEn1.CheckedChanged -= new EventHandler(this.CrcEn1_CheckedChanged);
          CrcEn2.CheckedChanged -= new EventHandler(this.CrcEn2_CheckedChanged);
          CrcEn3.CheckedChanged -= new EventHandler(this.CrcEn3_CheckedChanged);
          CrcEn4.CheckedChanged -= new EventHandler(this.CrcEn4_CheckedChanged);
          CrcEn5.CheckedChanged -= new EventHandler(this.CrcEn5_CheckedChanged);
          CrcEn6.CheckedChanged -= new EventHandler(this.CrcEn6_CheckedChanged);
          CrcEn7.CheckedChanged -= new EventHandler(this.CrcEn7_CheckedChanged);
          CrcEn8.CheckedChanged -= new EventHandler(this.CrcEn8_CheckedChanged);
          CrcEn9.CheckedChanged -= new EventHandler(this.CrcEn9_CheckedChanged);
          CrcEn10.CheckedChanged -= new EventHandler(this.CrcEn10_CheckedChanged);
          // For +POLL:1,500, the poll enable index is 1 and the polling time is "500".
          match_ = Regex.Match(recv_, @"\+POLL:(\d),(\d+)");
          if (match_.Groups.Count == 3)
          {
            LoadComboBoxSelectedIndex(this.comboBox1, Convert.ToInt32(match_.Groups[1].Value), 1);
            LoadTextBoxText(this.PollingTime, match_.Groups[2].Value);
          }
          else
          { strError += "\r\n【轮询使能与轮询时间 读取错误】"; }
          // The comma after the literal index keeps the pattern for string 1 from matching the
          // line for string 10, "+POLLSTR:10,". Group 1 is the CRC flag and group 2 is the quoted
          // poll string.
          match_ = Regex.Match(recv_, @"\+POLLSTR:1,(\d),\""(.*)\""");
          if (match_.Groups.Count == 3)
          {
            LoadCheckBoxChecked(CrcEn1, MyConvert.StringToBool(match_.Groups[1].Value));
            LoadTextBoxText(this.str1, match_.Groups[2].Value);
          }
          else
          { strError += "\r\n【 轮询字串1 读取错误】"; }
          match_ = Regex.Match(recv_, @"\+POLLSTR:2,(\d),\""(.*)\""");
          if (match_.Groups.Count == 3)
          {
            LoadCheckBoxChecked(CrcEn2, MyConvert.StringToBool(match_.Groups[1].Value));
            LoadTextBoxText(this.str2, match_.Groups[2].Value);
          }
          else
          { strError += "\r\n【 轮询字串2 读取错误】"; }
          match_ = Regex.Match(recv_, @"\+POLLSTR:3,(\d),\""(.*)\""");
          if (match_.Groups.Count == 3)
          {
            LoadCheckBoxChecked(CrcEn3, MyConvert.StringToBool(match_.Groups[1].Value));
            LoadTextBoxText(this.str3, match_.Groups[2].Value);
          }
          else
          { strError += "\r\n【 轮询字串3 读取错误】"; }
          match_ = Regex.Match(recv_, @"\+POLLSTR:4,(\d),\""(.*)\""");
          if (match_.Groups.Count == 3)
          {
            LoadCheckBoxChecked(CrcEn4, MyConvert.StringToBool(match_.Groups[1].Value));
            LoadTextBoxText(this.str4, match_.Groups[2].Value);
          }
          else
          { strError += "\r\n【 轮询字串4 读取错误】"; }
          match_ = Regex.Match(recv_, @"\+POLLSTR:5,(\d),\""(.*)\""");
          if (match_.Groups.Count == 3)
          {
            LoadCheckBoxChecked(CrcEn5, MyConvert.StringToBool(match_.Groups[1].Value));
            LoadTextBoxText(this.str5, match_.Groups[2].Value);
          }
          else
          { strError += "\r\n【 轮询字串5 读取错误】"; }
          match_ = Regex.Match(recv_, @"\+POLLSTR:6,(\d),\""(.*)\""");
          if (match_.Groups.Count == 3)
          {
            LoadCheckBoxChecked(CrcEn6, MyConvert.StringToBool(match_.Groups[1].Value));
            LoadTextBoxText(this.str6, match_.Groups[2].Value);
          }
          else
          { strError += "\r\n【 轮询字串6 读取错误】"; }
          match_ = Regex.Match(recv_, @"\+POLLSTR:7,(\d),\""(.*)\""");
          if (match_.Groups.Count == 3)
          {
            LoadCheckBoxChecked(CrcEn7, MyConvert.StringToBool(match_.Groups[1].Value));
            LoadTextBoxText(this.str7, match_.Groups[2].Value);
          }
          else
          { strError += "\r\n【 轮询字串7 读取错误】"; }
          match_ = Regex.Match(recv_, @"\+POLLSTR:8,(\d),\""(.*)\""");
          if (match_.Groups.Count == 3)
          {
            LoadCheckBoxChecked(CrcEn8, MyConvert.StringToBool(match_.Groups[1].Value));
            LoadTextBoxText(this.str8, match_.Groups[2].Value);
          }
          else
          { strError += "\r\n【 轮询字串8 读取错误】"; }
          match_ = Regex.Match(recv_, @"\+POLLSTR:9,(\d),\""(.*)\""");
          if (match_.Groups.Count == 3)
          {
            LoadCheckBoxChecked(CrcEn9, MyConvert.StringToBool(match_.Groups[1].Value));
            LoadTextBoxText(this.str9, match_.Groups[2].Value);
          }
          else
          { strError += "\r\n【 轮询字串9 读取错误】"; }
          match_ = Regex.Match(recv_, @"\+POLLSTR:10,(\d),\""(.*)\""");
          if (match_.Groups.Count == 3)
          {
            LoadCheckBoxChecked(CrcEn10, MyConvert.StringToBool(match_.Groups[1].Value));
            LoadTextBoxText(this.str10, match_.Groups[2].Value);
          }
          else
          { strError += "\r\n【 轮询字串10 读取错误】"; }
        }
        // Runs pollEnabledLinkage on comboBox1's UI thread, and EndInvoke blocks this worker until
        // it finishes. The linkage therefore sees the loaded poll values while the poll handlers
        // are still detached.
        IAsyncResult pollResult_ = comboBox1.BeginInvoke(new SpecialDelegate(pollEnabledLinkage));
        comboBox1.EndInvoke(pollResult_);
        this.BlockingLoadComboBoxSelectedIndex(this.workmode1, workMode_);
        // Runs the socket linkage on the UI thread with Socket_1_Table as its one argument, and
        // waits for it through EndInvoke.
        IAsyncResult workModeResult_ = WorkModeToolTip.BeginInvoke(new delegate_WorkMode_Linkage(AsynChronous_Socket_LinkageFunction),new object[] { Socket_1_Table});
        WorkModeToolTip.EndInvoke(workModeResult_);
      }
      catch (Exception ex)
      {
        // Adds the exception text to strError instead of printing it here, so finally reports it
        // together with any parse errors.
        strError = strError + "操作异常：" + ex.ToString();
      }
      finally
      {
        // Clearing the flag here lets Read_All_Click, Restart_Click and the COM panel button act
        // again, whatever path the method took out of the try.
        isThreadAlive = false;
        if (strError == "")
        { Printf("\r\n【获取当前参数成功】\r\n"); }
        else
        { Printf(strError + "\r\n"); strError = ""; }
        // Runs on every exit, including the early returns, so the selectors' linkage handlers
        // always come back on.
        ChangeCloudSelectedIndexChangeEventEnabled(true);
        ChangeWorkModeIndexChangeEnvetEnabled(true);
        comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
        CrcEn1.CheckedChanged += new EventHandler(CrcEn1_CheckedChanged);
        CrcEn2.CheckedChanged += new EventHandler(CrcEn2_CheckedChanged);
        CrcEn3.CheckedChanged += new EventHandler(CrcEn3_CheckedChanged);
        CrcEn4.CheckedChanged += new EventHandler(CrcEn4_CheckedChanged);
        CrcEn5.CheckedChanged += new EventHandler(CrcEn5_CheckedChanged);
        CrcEn6.CheckedChanged += new EventHandler(CrcEn6_CheckedChanged);
        CrcEn7.CheckedChanged += new EventHandler(CrcEn7_CheckedChanged);
        CrcEn8.CheckedChanged += new EventHandler(CrcEn8_CheckedChanged);
        CrcEn9.CheckedChanged += new EventHandler(CrcEn9_CheckedChanged);
        CrcEn10.CheckedChanged += new EventHandler(CrcEn10_CheckedChanged);
        checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
        checkBox2.CheckedChanged += new EventHandler(this.checkBox2_CheckedChanged);
        checkBox3.CheckedChanged += new EventHandler(this.checkBox3_CheckedChanged);
        checkBox4.CheckedChanged += new EventHandler(this.checkBox4_CheckedChanged);
        // Re-enables the read button that Read_All_Click disabled before starting the thread.
        LoadLabelEnabled(this.button1, true);
      }
    }

    /// <summary>
    /// Starts the parameter read on a background thread, so that the waits of up to 3000 ms per
    /// query do not block the UI.
    /// </summary>
    private void Read_All_Click(object sender, EventArgs e)//读取设备参数
    {
      try
      {
        // isThreadAlive is shared with the other buttons in this file, so a read cannot start
        // while another flagged action is running.
        if (isThreadAlive) { return; }
        if (serialPort1.IsOpen == false) { Printf("未打开串口\r\n"); return; }
        // Set before the thread starts and cleared by startGetParam's finally. The catch below
        // clears it only if creating or starting the thread throws.
        isThreadAlive = true;
        LoadLabelEnabled(this.button1, false);
        threadGetParam = new Thread(new ThreadStart(startGetParam));
        threadGetParam.Start();
      }
      catch (Exception error)
      {
        Printf("\r\n Read_All_Click" + error.ToString() + "\r\n");
        isThreadAlive = false;
        LoadLabelEnabled(this.button1, true);
      }
    }

    /// <summary>
    /// Opens a fixed web address with Process.Start. Any failure, such as no handler for the
    /// address, is only printed to the log.
    /// </summary>
    private void Taobao_Click(object sender, EventArgs e)//进入淘宝店铺
    {
      try
      {
        System.Diagnostics.Process.Start("https://shop.example");
      }
      catch (Exception error)
      {
        Printf("\r\n TaoBao Click" + error.Message.ToString());
      }
    }

    /// <summary>
    /// Shows a fixed support information box. The catch only logs to the form.
    /// </summary>
    private void FAE_Click(object sender, EventArgs e)//微信号
    {
      try
      {
        MessageBox.Show("请添加微信号：fae_example \r\n关注微信公众号：物联网 \r\n提供一对一技术支持！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
      catch (Exception error)
      {
        Printf("\r\n FAE Click" + error.Message.ToString());
      }
    }

    #endregion

    #region 串口设置和相关函数


    /// <summary>
    /// The panel_comport_visible field decides the toggle, not panel_comport.Visible itself, so the
    /// field and the panel are kept in step on both branches.
    /// </summary>
    private void ChangePannel_comportVisible()
    {
      try
      {
        if (panel_comport_visible == false)
        {
          panel_comport.Visible = true;
          panel_comport_visible = true;
        }
        else if (panel_comport_visible == true)
        {
          panel_comport.Visible = false;
          panel_comport_visible = false;
        }
      }
      catch (Exception error)
      {
        Printf("\r\n ChangePannel_comportVisible" + error.Message.ToString());
      }
    }//转换COM选择窗磁active
    /// <summary>
    /// The flag is set and cleared around the toggle. The catch clears it too, so an exception does
    /// not leave the other buttons blocked.
    /// </summary>
    private void button_comselect_Click(object sender, EventArgs e)//COM选择框
    {
      try
      {
        if (isThreadAlive) return;
        isThreadAlive = true;
        // The click runs on the panel's thread: the toggle runs here. The flag blocks a second click
        // while it runs.
        ChangePannel_comportVisible();
        isThreadAlive = false;
      }
      catch (Exception error)
      {
        Printf("\r\n button_comselect_Click" + error.Message.ToString());
        isThreadAlive = false;
      }
    }

    /// <summary>
    /// comport_opend chooses between the two branches: when false it opens the port, and when true
    /// it closes it. The catch resets the selectors, the flag and the icon to the closed state
    /// whatever step failed.
    /// </summary>
    private void OpenPortHandle()
    {
      try
      {
        if (comport_opend == false)
        {
          #region 1、串口处于打开状态，先关闭
          if (this.serialPort1.IsOpen)
          {
            // closing is set before the wait, then the loop spins until listening is false.
            // Application.DoEvents keeps the UI thread handling messages during the wait, because
            // this method runs on it through BeginInvoke.
            closing = true;
            while (listening) Application.DoEvents();
            this.serialPort1.Close();
            closing = false;
          }
          #endregion
          #region 2、获取comboBox数据对serialPort1进行设置
          // If no port is selected, SelectedItem is null and ToString throws. The catch then
          // leaves the form in the closed state and shows the error.
          serialPort1.PortName = this.comboBox_comport.SelectedItem.ToString();
          this.serialPort1.BaudRate = Convert.ToInt32(this.comboBox_combaud.SelectedItem);
          // Index 0 gives None, 1 gives Odd and 2 gives Even. Any other index leaves the port's
          // previous parity unchanged.
          if (this.comboBox_comparity.SelectedIndex == 0)
          {
            this.serialPort1.Parity = System.IO.Ports.Parity.None;
          }
          else if (this.comboBox_comparity.SelectedIndex == 1)
          {
            this.serialPort1.Parity = System.IO.Ports.Parity.Odd;
          }
          else if (this.comboBox_comparity.SelectedIndex == 2)
          {
            this.serialPort1.Parity = System.IO.Ports.Parity.Even;
          }
          this.serialPort1.DataBits = Convert.ToInt32(this.comboBox_comdata.SelectedItem);
          // Index 0 gives one stop bit and 1 gives two. Other indexes keep the previous setting.
          if (this.comboBox_comstop.SelectedIndex == 0)
          {
            this.serialPort1.StopBits = System.IO.Ports.StopBits.One;
          }
          else if (this.comboBox_comstop.SelectedIndex == 1)
          {
            this.serialPort1.StopBits = System.IO.Ports.StopBits.Two;
          }
          #endregion
          #region 3、设定UI状态
          // The port is opened before any UI state changes. If Open throws, for example when the
          // port is in use, the selectors stay enabled and the catch resets the rest.
          this.serialPort1.Open();
          SerialSelecteEnabledChange(false);
          this.comport_opend = true;
          panel_comport.Visible = false;//关闭串口配置框的可视性
          panel_comport_visible = false;//设定窗口状态为false
          LoadLabelImage(this.OPenPort, global::TALVEBEX.Properties.Resources.图标_39);
          #endregion
        }
        else
        {
          // Closes with the same closing/listening wait as above, then re-enables the port
          // selectors and shows the closed icon.
          if (this.serialPort1.IsOpen)
          {
            closing = true;
            while (listening) Application.DoEvents();
            this.serialPort1.Close();
            closing = false;
            this.comport_opend = false;
            this.SerialSelecteEnabledChange(true);
            LoadLabelImage(this.OPenPort, global::TALVEBEX.Properties.Resources.软件图标01_16);
          }
          else
          {
            // Reached when the form believed the port was open but it is already closed. Only the
            // flag and the icon are reset here.
            this.comport_opend = false;
            LoadLabelImage(this.OPenPort, global::TALVEBEX.Properties.Resources.软件图标01_16);
          }
        }
      }
      catch (Exception error)
      {
        SerialSelecteEnabledChange(true);
        this.comport_opend = false;
        LoadLabelImage(this.OPenPort, global::TALVEBEX.Properties.Resources.软件图标01_16);
        MessageBox.Show(error.Message, "error: 打开串口失败", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }//打开/关闭 串口按键
    private void OPenPort_Click(object sender, EventArgs e)
    {
      try
      {
        // Queues OpenPortHandle on the button's UI thread and returns without waiting. Errors
        // inside it are handled by its own catch, so this catch covers only a failure of
        // BeginInvoke itself.
        this.OPenPort.BeginInvoke(new SpecialDelegate(OpenPortHandle));
      }
      catch (Exception error)
      {
        this.comport_opend = false;
        LoadLabelImage(this.OPenPort, global::TALVEBEX.Properties.Resources.软件图标01_16);
        Printf("\r\n OPenPort_Click" + error.Message.ToString());
        this.SerialSelecteEnabledChange(true);
      }
    }

    /// <summary>
    /// Sends "AT+CFUN=1,1" on the UI thread without waiting for a reply. The flag stops it from
    /// running while a parameter read is in progress.
    /// </summary>
    private void Restart_Click(object sender, EventArgs e)//重启
    {
      try
      {
        if (isThreadAlive) { return; }
        if (serialPort1.IsOpen == false) { Printf("未打开串口\r\n"); return; }
        isThreadAlive = true;
        SerialPortWrite("AT+CFUN=1,1", true);
        isThreadAlive = false;
      }
      catch (Exception error)
      {
        Printf("\r\n Restart Click " + error.Message.ToString());
        isThreadAlive = false;
      }
    }

    /// <summary>
    /// Rebuilds the port list from SerialPort.GetPortNames. Setting SelectedIndex to 0 on each pass
    /// leaves the first port selected. With no ports the loop does not run and the box stays empty
    /// with nothing selected.
    /// </summary>
    private void RefreshPortButton_Click(object sender, EventArgs e)
    {
      comboBox_comport.Items.Clear();
      foreach (string i in SerialPort.GetPortNames())
      {
        comboBox_comport.Items.Add(i);
        comboBox_comport.SelectedIndex = 0;
      }
    }
    #endregion
  }
}
