/*
 * Keeps this settings form in step with a LAN751Class1 settings object in both directions, and
 * also handles the form's dependent-control events, its colored log output and the import of a
 * settings file. GetControl reads the current state of every control into the shared
 * publicFunction member, and RefreshControl writes a LAN751Class1 back into the same controls.
 * Both hop onto the UI thread through Invoke/BeginInvoke when a worker thread calls them. Control
 * events enable, disable, show or hide companion controls so the form stays consistent after edits
 * or refreshes. The import starts a worker thread guarded by the isThreadAlive flag, and that
 * thread posts the file dialog and file read back to the UI thread.
 */
using TALVEBEX;
using TALVEBEX._751;
using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class LAN751 : NormalFromClass//系统设置界面
    {
        #region == EVENT ==
        #region confirm checkBoxStateChanged:stateChanged
        /// <summary>
        /// Passes the enable box str6En to helpers together with its text box str6 and CRC box
        /// crc6, so both follow the enable box whenever it changes. An exception here is written to
        /// the log through Printf rather than escaping the WinForms event.
        /// </summary>
        private void str6En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str6En, str6);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc6, str6En);
            }
            catch (Exception err)
            { Printf("\r\nstr6En-CheckChanged" + err.Message.ToString()); }
        }
        /// <summary>
        /// Same pattern as the str6 handler, applied to the str7 text box and the crc7 box.
        /// </summary>
        private void str7En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str7En, str7);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc7, str7En);
            }
            catch (Exception err)
            { Printf("\r\nstr7En-CheckChanged" + err.Message.ToString()); }
        }
        /// <summary>
        /// Same pattern for the eighth string slot and its CRC box.
        /// </summary>
        private void str8En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str8En, str8);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc8, str8En);
            }
            catch (Exception err)
            { Printf("\r\nstr8En-CheckChanged" + err.Message.ToString()); }
        }
        /// <summary>
        /// Same pattern for the ninth string slot and its CRC box.
        /// </summary>
        private void str9En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str9En, str9);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc9, str9En);
            }
            catch (Exception err)
            { Printf("\r\nstr9En-CheckChanged" + err.Message.ToString()); }
        }
        /// <summary>
        /// Same pattern for the tenth slot. Slots 1 to 5 have no handler here, so their text and
        /// CRC boxes are not toggled by this file.
        /// </summary>
        private void str10En_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxEnabledAsChecked(str10En, str10);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc10, str10En);
            }
            catch (Exception err)
            { Printf("\r\nstr10En-CheckChanged" + err.Message.ToString()); }
        }
        /// <summary>
        /// The selected packing mode of the first UART is turned into one flag by
        /// MyConvert.IntToBool. That single flag sets the visibility of the packet-time combo and
        /// both of its labels, so the three always appear or disappear together.
        /// </summary>
        private void comboBoxUartPacket_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Boolean state;
                state = MyConvert.IntToBool(GetComboBoxSelectedIndex(comboBoxUartPacket));
                LoadLabelVisible(label39, state);
                LoadComboBoxVisible(uartPacketTime, state);
                LoadLabelVisible(label40, state);
            }
            catch (Exception err)
            { Printf("\r\n comboBOxUartPacket_SelectedIndexChanged" + err.Message.ToString()); }
        }

        #endregion
        /// <summary>
        /// Flips the label text and the MQTT panel's visibility in the same click, so the label and
        /// the panel change as a pair on every click.
        /// </summary>
        private void mqttlabel_Click(object sender, EventArgs e)
        {
            ReverseLabelText(mqttlabel);
            ReversePanelVisiable(MQTTPanel1);
        }

        private void panel25_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Same collapse/expand pattern, with panel10 as the target.
        /// </summary>
        private void DeviceLable2_Click(object sender, EventArgs e)
        {
            ReverseLabelText(DeviceLable2);
            ReversePanelVisiable(panel10);
        }

        /// <summary>
        /// Same collapse/expand pattern, with panel13 as the target.
        /// </summary>
        private void DeviceLable3_Click(object sender, EventArgs e)
        {
            ReverseLabelText(DeviceLable3);
            ReversePanelVisiable(panel13);
        }

        /// <summary>
        /// Second-UART copy of the packing handler, wired to uartPacketTime2 and labels 77/78.
        /// </summary>
        private void comboBoxUartPacket2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Boolean state;
                state = MyConvert.IntToBool(GetComboBoxSelectedIndex(comboBoxUartPacket2));
                LoadLabelVisible(label78, state);
                LoadComboBoxVisible(uartPacketTime2, state);
                LoadLabelVisible(label77, state);
            }
            catch (Exception err)
            { Printf("\r\n comboBOxUartPacket2_SelectedIndexChanged" + err.Message.ToString()); }

        }

        /// <summary>
        /// Third-UART copy of the packing handler, wired to uartPacketTime3 and labels 84/85.
        /// </summary>
        private void comboBoxUartPacket3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Boolean state;
                state = MyConvert.IntToBool(GetComboBoxSelectedIndex(comboBoxUartPacket3));
                LoadLabelVisible(label85, state);
                LoadComboBoxVisible(uartPacketTime3, state);
                LoadLabelVisible(label84, state);
            }
            catch (Exception err)
            { Printf("\r\n comboBOxUartPacket3_SelectedIndexChanged" + err.Message.ToString()); }
        }

        private void textBox_comrev_TextChanged(object sender, EventArgs e)
        {

        }//textbax:commrev
        #endregion
        #region === EVENT END    ===
        #region public funciton
        /// <summary>
        /// Appends a message to the log box and styles only the newly added text. When the caller
        /// is not on the UI thread, the method re-enters itself through Invoke, which blocks that
        /// caller until the text has been appended.
        /// </summary>
        public void printInfo(string str)
        {
            // The check is made on the log box, and the Invoke goes through the form. Both belong
            // to the UI thread, so either one selects the right thread.
            if (textBox_comrev.InvokeRequired)
            {
                PrintInfodelegate pid = new PrintInfodelegate(printInfo);
                this.Invoke(pid, new object[] { str });
            }
            else
            {
                // The default style is 11-point bold monospace. Only messages that match none of
                // the keywords below drop to 9 points.
                System.Drawing.Font Nomal = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 11, System.Drawing.FontStyle.Bold);
                //保存美化前text的长度
                int index = textBox_comrev.Text.Length;
                //向控件中增加文本
                textBox_comrev.AppendText(str);
                //选择增加的文本
                textBox_comrev.Select(index, str.Length);
                //设置默认颜色
                System.Drawing.Color color = System.Drawing.Color.DarkGray;
                //判断需要的颜色
                if (str.Contains("成功")) color = System.Drawing.Color.Green;
                else if (str.Contains("失败") || str.Contains("异常") || str.Contains("错误")) color = System.Drawing.Color.Red;
                else if (str.Contains("警告") || str.Contains("提示")) color = System.Drawing.Color.Orange;
                else
                    Nomal = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9, System.Drawing.FontStyle.Bold);
                // The keyword checks run in order and the first match wins. For example, "导入成功！"
                // contains 成功 and is shown green at size 11. A text containing both 成功 and 失败 is
                // also green. A plain data line with no keyword is dark gray at size 9.
                textBox_comrev.SelectionColor = color;//设置颜色
                textBox_comrev.Select(index, str.Length);//选择增加的文本
                textBox_comrev.SelectionFont = Nomal;//设置字体
                // Update repaints the box right away, so the text shows even while the UI thread
                // is still busy with other work.
                textBox_comrev.Update();
            }
        }
        #region get control
        /// <summary>
        /// Copies the whole form into the publicFunction member and returns it. Combo boxes give
        /// SelectedIndex, which is -1 when nothing is selected. Text boxes give their raw Text,
        /// with no parsing or checking. Check boxes give Checked. This must run on the UI thread,
        /// which is why GetControl wraps it.
        /// </summary>
        private LAN751Class1 GetControlFunction()
        {//获取LAN751的控件
            // The three UART groups have the same layout: baud rate, data length, stop bits,
            // parity and packing mode, stored as list positions rather than the actual rates or
            // bit counts.
            publicFunction.baudRate = baudRate.SelectedIndex;
            publicFunction.dataLen = dataLen.SelectedIndex;
            publicFunction.stopBit = stopBit.SelectedIndex;
            publicFunction.parity = parity.SelectedIndex;
            publicFunction.comboBoxUartPacket = comboBoxUartPacket.SelectedIndex;

            publicFunction.baudRate2 = baudRate2.SelectedIndex;
            publicFunction.dataLen2 = dataLen2.SelectedIndex;
            publicFunction.stopBit2 = stopBit2.SelectedIndex;
            publicFunction.parity2 = parity2.SelectedIndex;
            publicFunction.comboBoxUartPacket2 = comboBoxUartPacket2.SelectedIndex;

            publicFunction.baudRate3 = baudRate3.SelectedIndex;
            publicFunction.dataLen3 = dataLen3.SelectedIndex;
            publicFunction.stopBit3 = stopBit3.SelectedIndex;
            publicFunction.parity3 = parity3.SelectedIndex;
            publicFunction.comboBoxUartPacket3 = comboBoxUartPacket3.SelectedIndex;

            publicFunction.WorkMode = WorkMode.SelectedIndex;
            publicFunction.PinReuse = PinReuse.SelectedIndex;
            publicFunction.ComboBoxDHCP = ComboBoxDHCP.SelectedIndex;

            publicFunction.keepServerAlive = keepServerAlive.SelectedIndex;
            publicFunction.cleardialog1 = cleardialog1.SelectedIndex; 
            publicFunction.Keepdialog1 = Keepdialog1.SelectedIndex;

            publicFunction.regisEn = regisEn.SelectedIndex;
            publicFunction.sendMode = sendMode.SelectedIndex;
            publicFunction.rDataType = rDataType.SelectedIndex;
            publicFunction.regisLocation = regisLocation.SelectedIndex;

            publicFunction.heartEn = heartEn.SelectedIndex;
            publicFunction.hDataType = hDataType.SelectedIndex;
            publicFunction.netState = netState.SelectedIndex; 
            publicFunction.startState = startState.SelectedIndex; 
            publicFunction.restartLogState = restartLogState.SelectedIndex;

            publicFunction.CboCIPHead=CboCIPHead.SelectedIndex;
            publicFunction.tcpModbusEn = tcpModbusEn.SelectedIndex;
            publicFunction.pollEn = pollEn.SelectedIndex;

            // The packet times are read as Text even though they are combo boxes, so a value typed
            // in by the user is kept as it is.
            publicFunction.uartPacketTime = uartPacketTime.Text;
            publicFunction.uartPacketTime2 = uartPacketTime2.Text;
            publicFunction.uartPacketTime3 = uartPacketTime3.Text;

            // Network addresses are stored as typed strings, so an address that is not valid
            // passes through this method unchanged.
            publicFunction.lIp = lIp.Text;
            publicFunction.gw = gw.Text;
            publicFunction.dns = dns.Text;
            publicFunction.sub = sub.Text;
            publicFunction.mac = mac.Text;

            publicFunction.rClientTargetIp = rClientTargetIp.Text;
            publicFunction.rClientAnalyseIp = rClientAnalyseIp.Text;
            publicFunction.rClientPort = rClientPort.Text;
            publicFunction.lClientPort = lClientPort.Text;
            publicFunction.macMulCast = macMulCast.Text;
            publicFunction.lServerPort = lServerPort.Text;

            publicFunction.rDoubleTargetIP1 = rDoubleTargetIP1.Text;
            publicFunction.rDoubleAnalyseIp1 = rDoubleAnalyseIp1.Text;
            publicFunction.rDoublePort1 = rDoublePort1.Text;
            publicFunction.lDoublePort1 = lDoublePort1.Text;
            publicFunction.rDoubleTarget2 = rDoubleTarget2.Text;
            publicFunction.rDoubleAnalyseIp2 = rDoubleAnalyseIp2.Text;
            publicFunction.rDoublePort2 = rDoublePort2.Text;
            publicFunction.lDoublePort2 = lDoublePort2.Text;

            publicFunction.cloudId = cloudId.Text;
            publicFunction.cloudPassword = cloudPassword.Text;
            publicFunction.lCloudPort = lCloudPort.Text;

            publicFunction.MqttLocalPort = MqttLocalPort.Text;
            publicFunction.MqttPort = MqttPort.Text;
            publicFunction.MqttIP = MqttIP.Text;
            publicFunction.AnalyseIp = AnalyseIp.Text;
            publicFunction.mqttuserid = mqttuserid.Text;
            publicFunction.mqttpassword = mqttpassword.Text;
            publicFunction.ClientID1 = ClientID1.Text;
            publicFunction.Subtxt1 = Subtxt1.Text;
            publicFunction.pubtxt1 = pubtxt1.Text;
            publicFunction.Mqttheart = Mqttheart.Text;

            publicFunction.regisData = regisData.Text;
            publicFunction.heartData = heartData.Text;
            publicFunction.heartTime = heartTime.Text;

            publicFunction.dsctime = dsctime.Text;
            publicFunction.acktime = acktime.Text;
            publicFunction.porttime = porttime.Text;
            publicFunction.resttime = resttime.Text;
            publicFunction.relinkTime = relinkTime.Text;
            publicFunction.version = version.Text;
            publicFunction.pollTime = pollTime.Text;

            publicFunction.str1 = str1.Text;
            publicFunction.str2 = str2.Text;
            publicFunction.str3 = str3.Text;
            publicFunction.str4 = str4.Text;

            publicFunction.str5 = str5.Text;
            publicFunction.str6 = str6.Text;
            publicFunction.str7 = str7.Text;
            publicFunction.str8 = str8.Text;

            publicFunction.str9 = str9.Text;
            publicFunction.str10 = str10.Text;

            // The ten enable/CRC pairs are stored in the same order that RefreshControlFunction
            // restores them.
            publicFunction.str1En = str1En.Checked;
            publicFunction.crc1 = crc1.Checked;
            publicFunction.str2En = str2En.Checked;
            publicFunction.crc2 = crc2.Checked;
            publicFunction.str3En = str3En.Checked;
            publicFunction.crc3 = crc3.Checked;
            publicFunction.str4En = str4En.Checked;
            publicFunction.crc4 = crc4.Checked;

            publicFunction.str5En = str5En.Checked;
            publicFunction.crc5 = crc5.Checked;
            publicFunction.str6En = str6En.Checked;
            publicFunction.crc6 = crc6.Checked;
            publicFunction.str7En = str7En.Checked;
            publicFunction.crc7 = crc7.Checked;
            publicFunction.str8En = str8En.Checked;
            publicFunction.crc8 = crc8.Checked;

            publicFunction.str9En = str9En.Checked;
            publicFunction.crc9 = crc9.Checked;
            publicFunction.str10En = str10En.Checked;
            publicFunction.crc10 = crc10.Checked;

            return publicFunction;
        }
        /// <summary>
        /// BeginInvoke followed at once by EndInvoke makes an off-thread call wait until the UI
        /// thread has run GetControlFunction, and then returns its result. The calling thread must
        /// not be one the UI thread is itself waiting on, or both would stop.
        /// </summary>
        public LAN751Class1 GetControl()
        {
            if (this.InvokeRequired)
            {
                IAsyncResult IAR = this.BeginInvoke(new DelegateGetLAN751Class1(GetControlFunction)); ;
                return (LAN751Class1)this.EndInvoke(IAR);
            }
            else
                return GetControlFunction();
        }
        #endregion
        #region refresh control
        /// <summary>
        /// Unlike GetControl, an off-thread call only queues the update and returns before any
        /// control has changed.
        /// </summary>
        public void RefreshControl(LAN751Class1 pfclass)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new DelegateLAN751Class1(RefreshControlFunction), pfclass);
            }
            else
            {
                RefreshControlFunction(pfclass);
            }
        }
        /// <summary>
        /// Writes every control in the same field order that GetControlFunction reads them. A
        /// SelectedIndex outside the combo's item range throws ArgumentOutOfRangeException, which
        /// stops the remaining assignments. A value of -1 just clears the selection.
        /// </summary>
        void RefreshControlFunction(LAN751Class1 pfclass)
        {
            baudRate.SelectedIndex = pfclass.baudRate;
            dataLen.SelectedIndex = pfclass.dataLen;
            stopBit.SelectedIndex = pfclass.stopBit;
            parity.SelectedIndex = pfclass.parity;
            // Setting SelectedIndex raises SelectedIndexChanged when the index actually changes,
            // so the packing handler shows or hides the packet-time controls here, before their
            // text is set further down.
            comboBoxUartPacket.SelectedIndex = pfclass.comboBoxUartPacket;

            baudRate2.SelectedIndex = pfclass.baudRate2;
            dataLen2.SelectedIndex = pfclass.dataLen2;
            stopBit2.SelectedIndex = pfclass.stopBit2;
            parity2.SelectedIndex = pfclass.parity2;
            comboBoxUartPacket2.SelectedIndex = pfclass.comboBoxUartPacket2;

            baudRate3.SelectedIndex = pfclass.baudRate3;
            dataLen3.SelectedIndex = pfclass.dataLen3;
            stopBit3.SelectedIndex = pfclass.stopBit3;
            parity3.SelectedIndex = pfclass.parity3;
            comboBoxUartPacket3.SelectedIndex = pfclass.comboBoxUartPacket3;
            
            // These index fields must match the item lists of the combos. A stored index larger
            // than a list allows makes this assignment throw.
            WorkMode.SelectedIndex = pfclass.WorkMode;
            PinReuse.SelectedIndex = pfclass.PinReuse;
            ComboBoxDHCP.SelectedIndex = pfclass.ComboBoxDHCP;

            keepServerAlive.SelectedIndex = pfclass.keepServerAlive;

            cleardialog1.SelectedIndex = pfclass.cleardialog1;
            Keepdialog1.SelectedIndex = pfclass.Keepdialog1;

            regisEn.SelectedIndex = pfclass.regisEn;
            sendMode.SelectedIndex = pfclass.sendMode;
            rDataType.SelectedIndex = pfclass.rDataType;
            regisLocation.SelectedIndex = pfclass.regisLocation;

            heartEn.SelectedIndex = pfclass.heartEn;
            hDataType.SelectedIndex = pfclass.hDataType;
            netState.SelectedIndex = pfclass.netState;
            startState.SelectedIndex = pfclass.startState;
            restartLogState.SelectedIndex = pfclass.restartLogState;
            CboCIPHead.SelectedIndex = pfclass.CboCIPHead;
            tcpModbusEn.SelectedIndex = pfclass.tcpModbusEn;
            pollEn.SelectedIndex = pfclass.pollEn;

            // Text from the object replaces whatever is in the boxes, including typed packet times
            // that are not in the combo's list.
            uartPacketTime.Text = pfclass.uartPacketTime;
            uartPacketTime2.Text = pfclass.uartPacketTime2;
            uartPacketTime3.Text = pfclass.uartPacketTime3;
            lIp.Text = pfclass.lIp;

            gw.Text = pfclass.gw;
            dns.Text = pfclass.dns;
            sub.Text = pfclass.sub;
            mac.Text = pfclass.mac;

            rClientTargetIp.Text = pfclass.rClientTargetIp;
            rClientAnalyseIp.Text = pfclass.rClientAnalyseIp;
            rClientPort.Text = pfclass.rClientPort;
            lClientPort.Text = pfclass.lClientPort;
            macMulCast.Text = pfclass.macMulCast;
            lServerPort.Text = pfclass.lServerPort;

            rDoubleTargetIP1.Text = pfclass.rDoubleTargetIP1;
            rDoubleAnalyseIp1.Text = pfclass.rDoubleAnalyseIp1;
            rDoublePort1.Text = pfclass.rDoublePort1;
            lDoublePort1.Text = pfclass.lDoublePort1;
            rDoubleTarget2.Text = pfclass.rDoubleTarget2;
            rDoubleAnalyseIp2.Text = pfclass.rDoubleAnalyseIp2;
            rDoublePort2.Text = pfclass.rDoublePort2;
            lDoublePort2.Text = pfclass.lDoublePort2;

            cloudId.Text = pfclass.cloudId;
            cloudPassword.Text = pfclass.cloudPassword;
            lCloudPort.Text = pfclass.lCloudPort;

            MqttLocalPort.Text = pfclass.MqttLocalPort;
            MqttPort.Text = pfclass.MqttPort;
            MqttIP.Text = pfclass.MqttIP;
            AnalyseIp.Text = pfclass.AnalyseIp;
            mqttuserid.Text = pfclass.mqttuserid;
            mqttpassword.Text = pfclass.mqttpassword;
            ClientID1.Text = pfclass.ClientID1;
            Subtxt1.Text = pfclass.Subtxt1;
            pubtxt1.Text = pfclass.pubtxt1;
            Mqttheart.Text = pfclass.Mqttheart;

            regisData.Text = pfclass.regisData;
            heartData.Text = pfclass.heartData;
            heartTime.Text = pfclass.heartTime;
            dsctime.Text = pfclass.dsctime;
            acktime.Text = pfclass.acktime;
            porttime.Text = pfclass.porttime;
            resttime.Text = pfclass.resttime;
            relinkTime.Text = pfclass.relinkTime;
            version.Text = pfclass.version;
            pollTime.Text = pfclass.pollTime;

            // The string slots are filled before their enable boxes are set, so by the time the
            // enable handlers run, each text box already holds its final value.
            str1.Text = pfclass.str1;
            str2.Text = pfclass.str2;
            str3.Text = pfclass.str3;
            str4.Text = pfclass.str4;
            str5.Text = pfclass.str5;
            str6.Text = pfclass.str6;
            str7.Text = pfclass.str7;
            str8.Text = pfclass.str8;
            str9.Text = pfclass.str9;
            str10.Text = pfclass.str10;

            // Setting Checked raises CheckedChanged only when the value changes. The slot 6 to 10
            // handlers therefore re-apply enablement only for boxes that flip, and keep the
            // earlier state otherwise.
            str1En.Checked = pfclass.str1En;
            crc1.Checked = pfclass.crc1;
            str2En.Checked = pfclass.str2En;
            crc2.Checked = pfclass.crc2;
            str3En.Checked = pfclass.str3En;
            crc3.Checked = pfclass.crc3;
            str4En.Checked = pfclass.str4En;
            crc4.Checked = pfclass.crc4;

            str5En.Checked = pfclass.str5En;
            crc5.Checked = pfclass.crc5;
            str6En.Checked = pfclass.str6En;
            crc6.Checked = pfclass.crc6;
            str7En.Checked = pfclass.str7En;
            crc7.Checked = pfclass.crc7;
            str8En.Checked = pfclass.str8En;
            crc8.Checked = pfclass.crc8;

            str9En.Checked = pfclass.str9En;
            crc9.Checked = pfclass.crc9;
            str10En.Checked = pfclass.str10En;
            crc10.Checked = pfclass.crc10;
        }
        #endregion
        #region import /export配置文件
        /// <summary>
        /// The isThreadAlive flag drops repeat clicks while an import thread is being started. The
        /// flag is set before Start, so a quick second click sees it already true.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            isThreadAlive = true;
            thdTrigger = new Thread(ImportParmeterHandle);
            thdTrigger.Start();
        }

        /// <summary>
        /// Runs on the worker thread, but only posts the dialog work to the UI thread with
        /// BeginInvoke and then returns. The finally block clears isThreadAlive as soon as the
        /// posting is done, while the dialog may still be open on the UI thread.
        /// </summary>
        void ImportParmeterHandle()
        {
            try
            {
                // The dialog and the control updates happen inside this lambda on the UI thread.
                // That keeps OpenFileDialog and ConvertStringToControl on the thread that owns the
                // controls.
                this.BeginInvoke(new Action(() =>
               {
                   try
                   {
                   // A single fixed 50000-byte read is made. A file larger than that is cut off at
                   // 50000 bytes. A smaller file leaves the rest of the buffer zero, and those
                   // zero bytes reach ConvertStringToControl as '\0' characters at the end of the
                   // string.
                   byte[] buffer = new byte[50000];
                   string DialogPath = "";
                   OpenFileDialog Location = new OpenFileDialog();
                   if (Location.ShowDialog() == DialogResult.OK)
                   {
                       DialogPath = Location.FileName;
                       // FileMode.Open throws if the chosen file has been removed. The inner catch
                       // then logs the exception instead of showing the success message.
                       FileStream fs = new FileStream(DialogPath, FileMode.Open);
                       fs.Seek(0, SeekOrigin.Begin);
                       fs.Read(buffer, 0, 50000);
                       fs.Close();
                       // Encoding.Default uses the system's default code page, so the file must be
                       // written in the same encoding as on the machine that exported it.
                       ConvertStringToControl(System.Text.Encoding.Default.GetString(buffer));
                       MessageBox.Show("导入成功！");
                   }
                   else MessageBox.Show("导入失败！");
                   }
                   catch (Exception ex)
                   {
                       // Exceptions thrown inside the lambda occur later on the UI thread, so this
                       // inner catch handles them and the outer catch never sees them.
                       printInfo("\r\n" + ex.ToString() + "\r\n");
                   }
               }));
            }
            catch (Exception err)
            {
                // Only failures of BeginInvoke itself reach this handler, for example when the
                // form's window handle does not exist. The finally block clears the flag again in
                // either case.
                isThreadAlive = false;
                printInfo("\r\n" + err.ToString() + "\r\n");
            }
            finally
            {
                isThreadAlive = false;
            }
        }
    }
    #endregion
    #endregion
    #endregion
}
