/*
 * Event handlers and helpers for the device configuration form. Some handlers show, hide or enable
 * the controls that depend on a selection. printInfo appends color-coded log text to
 * textBox_comrev. Settings travel both ways between the form's controls and the shared
 * publicFunction object: GetControl reads every control into it, and RefreshControl writes an
 * object's values back into the controls. Both work through the UI thread. A parameter file is
 * imported from a worker thread, guarded by the isThreadAlive flag, which then posts the file
 * dialog and the conversion back to the UI thread.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.IO;
using System.Text;
using TALVEBEX._272R;


namespace TALVEBEX
{
    public partial class LAN272R : NormalFromClass
    {
        private void str10En_CheckedChanged(object sender, EventArgs e)
        {
            // The try/catch keeps a failure in the enable helpers from escaping the event, since
            // the handler can fire while RefreshControlFunction is writing str10En.Checked. Any
            // error is written to the log through Printf.
            try
            {
                // The tenth string's checkbox drives both its text box and its CRC checkbox, and
                // the pair must be updated together so the two stay consistent.
                LoadTextBoxEnabledAsChecked(str10En, str10);
                LoadCheckBoxEnabledAsCheckBoxChecked(crc10, str10En);
            }
            catch (Exception Error)
            {
                Printf("\r\nstr10En-CheckChanged" + Error.Message.ToString());
            }
        }

        private void comboBoxUartPacket_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The selected index of the packing combo box goes through MyConvert.IntToBool to
                // one flag. That flag decides whether the packet-time label, combo box and unit
                // label appear.
                bool bExist = MyConvert.IntToBool(GetComboBoxSelectedIndex(comboBoxUartPacket));

                // All three controls get the same flag, so they always appear or disappear as a
                // group.
                LoadLabelVisible(label39, bExist);
                LoadComboBoxVisible(uartPacketTime, bExist);
                LoadLabelVisible(label40, bExist);
            }
            catch (Exception Error)
            {
                Printf("\r\n comboBOxUartPacket_SelectedIndexChanged" + Error.Message.ToString());
            }
        }

        private void mqttlabel_Click(object sender, EventArgs e)
        {
            // A header label and the MQTT panel are toggled as a pair, so the label text keeps
            // reflecting whether the panel is shown.
            ReverseLabelText(mqttlabel);
            ReversePanelVisiable(MQTTPanel1);
        }

        private void panel25_Paint(object sender, PaintEventArgs e)
        {

        }

        private void DeviceLable2_Click(object sender, EventArgs e)
        {
            // The same label/panel toggle as the MQTT header, applied to the second device
            // section.
            ReverseLabelText(DeviceLable2);
            ReversePanelVisiable(panel10);
        }

        private void DeviceLable3_Click(object sender, EventArgs e)
        {
            // The same label/panel toggle, applied to the third device section.
            ReverseLabelText(DeviceLable3);
            ReversePanelVisiable(panel13);
        }

        private void comboBoxUartPacket2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The second serial port's copy of the packing handler: its index drives the
                // visibility of its own packet-time controls.
                bool bExist = MyConvert.IntToBool(GetComboBoxSelectedIndex(comboBoxUartPacket2));

                LoadLabelVisible(label78, bExist);
                LoadComboBoxVisible(uartPacketTime2, bExist);
                LoadLabelVisible(label77, bExist);
            }
            catch (Exception Error)
            {
                Printf("\r\n comboBOxUartPacket2_SelectedIndexChanged" + Error.Message.ToString());
            }
        }

        private void comboBoxUartPacket3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The third serial port's copy of the packing handler, with its own label and
                // combo box trio.
                bool bExist = MyConvert.IntToBool(GetComboBoxSelectedIndex(comboBoxUartPacket3));

                LoadLabelVisible(label85, bExist);
                LoadComboBoxVisible(uartPacketTime3, bExist);
                LoadLabelVisible(label84, bExist);
            }
            catch (Exception Error)
            {
                Printf("\r\n comboBOxUartPacket3_SelectedIndexChanged" + Error.Message.ToString());
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 4)
            {
            }
        }

        private void PPnlRegister4G_Paint(object sender, PaintEventArgs e)
        {

        }

        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 disables comboBox8, textBox1 and textBox2 and hides the MQTT label and
            // panel. Index 1 enables the three controls but keeps MQTT hidden. Index 2 enables
            // them and shows MQTT. For example, going from 2 to 1 hides the MQTT panel while the
            // text boxes stay enabled. Any other index, such as -1 when nothing is selected,
            // matches no branch and leaves every control as it was.
            if (comboBox3.SelectedIndex == 0)
            {
                comboBox8.Enabled = false;
                textBox1.Enabled = false;
                textBox2.Enabled = false;

                LabelMqtt.Visible = false;
                MqttPanel.Visible = false;
            }
            // This test is a separate if rather than an else-if of the index-0 test. That has no
            // effect on the result, because only one branch can match a given index.
            if (comboBox3.SelectedIndex == 1)
            {
                comboBox8.Enabled = true;
                textBox1.Enabled = true;
                textBox2.Enabled = true;

                LabelMqtt.Visible = false;
                MqttPanel.Visible = false;
            }
            else if (comboBox3.SelectedIndex == 2)
            {
                comboBox8.Enabled = true;
                textBox1.Enabled = true;
                textBox2.Enabled = true;

                LabelMqtt.Visible = true;
                MqttPanel.Visible = true;
            }

        }

        private void comboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox12_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void PPnlNet4G_Paint(object sender, PaintEventArgs e)
        {
        }

        private void comboBox11_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void panel28_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel48_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label120_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Appends one message to the log box, colored by keywords found in the text. Other threads
        /// can call this, because it redirects itself to the UI thread.
        /// </summary>
        public void printInfo(string str) 
        {
            // Called from a worker thread, the method re-invokes itself through Invoke, so the
            // caller blocks until the UI thread has appended and formatted the text.
            if (textBox_comrev .InvokeRequired) 
            {
                PrintInfodelegate delegateHandle = new PrintInfodelegate(printInfo);
                this.Invoke(delegateHandle, new object[] { str } );
            }
            else
            {
                // The default style is an 11-point bold monospace font. Only messages that match
                // no keyword switch to the smaller 9-point font below.
                Font font = new Font(FontFamily.GenericMonospace, 11, System.Drawing.FontStyle.Bold);

                // The end position is taken before appending, so the select that follows covers
                // exactly the new text. For example, with 20 characters already present, appending
                // "abc" selects 20 to 22.
                int istart = textBox_comrev.Text.Length;
                textBox_comrev.AppendText(str);

                // SelectionColor and SelectionFont apply only to the selected range, so earlier
                // messages keep their own colors.
                textBox_comrev.Select(istart, str.Length);
                //设置字符颜色
                Color mColor = Color.DarkGray;
                //需要变颜色的
                if(str.Contains("成功"))
                {
                    // Success ("成功") is tested first and wins. A message containing both 成功 and 失败
                    // therefore turns green, not red.
                    mColor = Color.Green;
                }
                else if(str.Contains("失败")||str.Contains("异常")||str.Contains("错误"))
                {
                    // Failure, exception and error keywords ("失败", "异常", "错误") mark the text red.
                    mColor = Color.Red;
                }
                else if(str.Contains("警告")||str.Contains("提示"))
                {
                    // Warning and hint keywords ("警告", "提示") mark the text orange.
                    mColor = Color.Orange;
                }
                else
                {
                    // A message with no keyword stays dark gray and gets the smaller 9-point font,
                    // so plain output looks less prominent than flagged lines.
                    font = new Font(FontFamily.GenericMonospace, 9, System.Drawing.FontStyle.Bold);
                }

                textBox_comrev.SelectionColor = mColor;
                // The appended range is selected again before the font is applied, so color and
                // font cover the same characters.
                textBox_comrev.Select(istart, str.Length);
                textBox_comrev.SelectionFont = font;

                // Update repaints the box at once, so log lines appear even while a long UI-thread
                // operation such as the import is still running.
                textBox_comrev.Update();
            }
        }


        /// <summary>
        /// Copies the current state of every setting control into the shared publicFunction object
        /// and returns that same object, not a new one. A later call therefore overwrites what an
        /// earlier caller received. It must run on the UI thread; GetControl takes care of that.
        /// </summary>
        private _272RClass1 GetControlFunction()
        {
            // List-style combo boxes are stored by SelectedIndex. When nothing is selected, the
            // stored value is -1.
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
            publicFunction.ComboBoxDHCP = ComboBoxDHCP.SelectedIndex;
            publicFunction.keepServerAlive = keepServerAlive.SelectedIndex;
            publicFunction.cleardialog1 = cleardialog1.SelectedIndex;
            publicFunction.Keepdialog1 = Keepdialog1.SelectedIndex;
            publicFunction.regisEn = regisEn.SelectedIndex;
            publicFunction.sendMode = sendMode.SelectedIndex;
            publicFunction.rDataType = rDataType.SelectedIndex;
            publicFunction.heartEn = heartEn.SelectedIndex;
            publicFunction.hDataType = hDataType.SelectedIndex;
            publicFunction.netState = netState.SelectedIndex;
            publicFunction.startState = startState.SelectedIndex;
            publicFunction.restartLogState = restartLogState.SelectedIndex;
            publicFunction.CboCIPHead = CboCIPHead.SelectedIndex;
            publicFunction.tcpModbusEn = tcpModbusEn.SelectedIndex;
            publicFunction.pollEn = pollEn.SelectedIndex;
            publicFunction.LoraMode = LoraMode.SelectedIndex;
            publicFunction.ConveyingSpeed = ConveyingSpeed.SelectedIndex;

            publicFunction.comboBox3 = comboBox3.SelectedIndex;
            publicFunction.comboBox8 = comboBox8.SelectedIndex;
            publicFunction.comboBox9 = comboBox9.SelectedIndex;

            publicFunction.comboBox12 = comboBox12.SelectedIndex;
            publicFunction.comboBox11 = comboBox11.SelectedIndex;
            publicFunction.comboBox13 = comboBox13.SelectedIndex;


            publicFunction.DHCP = DHCP.SelectedIndex;
            publicFunction.comboBox17 = comboBox17.SelectedIndex;
            publicFunction.comboBox10 = comboBox10.SelectedIndex;
            publicFunction.comboBox16 = comboBox16.SelectedIndex;

            publicFunction.comboBox21 = comboBox21.SelectedIndex;
            publicFunction.comboBox20 = comboBox20.SelectedIndex;
            publicFunction.comboBox19 = comboBox19.SelectedIndex;

            publicFunction.SubEn = SubEn.SelectedIndex;
            publicFunction.SubQos = SubQos.SelectedIndex;
            publicFunction.PubEn = PubEn.SelectedIndex;
            publicFunction.PubQos = PubQos.SelectedIndex;
            publicFunction.comboBox23 = comboBox23.SelectedIndex;

            // These fields are stored as raw Text. Free-typed values are kept as entered, with no
            // parsing or validation, and this includes the combo boxes read by Text further down.
            publicFunction.uartPacketTime = uartPacketTime.Text;
            publicFunction.uartPacketTime2 = uartPacketTime2.Text;
            publicFunction.uartPacketTime3 = uartPacketTime3.Text;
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

            // Unlike the combo boxes above, comboBox1, 2, 4 to 7, 14 and 15 are captured by their
            // displayed Text rather than by position.
            publicFunction.comboBox1 = comboBox1.Text;
            publicFunction.MLADDR = MLADDR.Text;
            publicFunction.RadiatePower = RadiatePower.Text;
            publicFunction.RadiateFrequency = RadiateFrequency.Text;
            publicFunction.ReceiveFrequency = ReceiveFrequency.Text;

            publicFunction.comboBox2 = comboBox2.Text;
            publicFunction.comboBox4 = comboBox4.Text;
            publicFunction.comboBox6 = comboBox6.Text;
            publicFunction.comboBox5 = comboBox5.Text;
            publicFunction.comboBox7 = comboBox7.Text;

            publicFunction.textBox1 = textBox1.Text;
            publicFunction.textBox2 = textBox2.Text;
            publicFunction.textBox11 = textBox11.Text;
            publicFunction.textBox4 = textBox4.Text;
            publicFunction.textBox3 = textBox3.Text;

            publicFunction.comboBox14 = comboBox14.Text;
            publicFunction.WIFISSID = WIFISSID.Text;
            publicFunction.WIFIPassword = WIFIPassword.Text;
            publicFunction.LocalIp = LocalIp.Text;
            publicFunction.Gateway = Gateway.Text;

            publicFunction.SubMask = SubMask.Text;
            publicFunction.comboBox15 = comboBox15.Text;
            publicFunction.textBox7 = textBox7.Text;
            publicFunction.textBox6 = textBox6.Text;
            publicFunction.textBox5 = textBox5.Text;

            publicFunction.textBox8 = textBox8.Text;
            publicFunction.textBox10 = textBox10.Text;
            publicFunction.textBox9 = textBox9.Text;
            publicFunction.ClientID = ClientID.Text;
            publicFunction.Account = Account.Text;

            publicFunction.Password = Password.Text;
            publicFunction.SubTopic = SubTopic.Text;
            publicFunction.PubTopic = PubTopic.Text;


            // Checkbox states are stored as bools, one enable flag and one CRC flag for each of
            // the ten strings.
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
        /// Thread-safe entry point for reading the settings. Off the UI thread, BeginInvoke
        /// followed at once by EndInvoke makes the caller wait for the UI thread's result. The UI
        /// thread must therefore be free to process messages, or the call never returns.
        /// </summary>
        public _272RClass1 GetControl()
        {
            if (this.InvokeRequired)
            {
                IAsyncResult i = this.BeginInvoke(new DelegateGet_272RClass1(this.GetControlFunction));
                // EndInvoke returns the delegate's result as object, so the cast restores the
                // _272RClass1 produced by GetControlFunction.
                return (_272RClass1)this.EndInvoke(i);
            }
            else
            {
                return GetControlFunction();
            }

        }

        /// <summary>
        /// Thread-safe entry point for loading settings into the form. Off the UI thread it uses
        /// BeginInvoke without waiting, so the method returns before the controls change. A caller
        /// on a worker thread cannot assume the form already shows pfclass.
        /// </summary>
        public void RefreshControl(_272RClass1 pfclass)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Delegate_272RClass1(this.RefreshControlFunction), pfclass);
            }
            else
            {
                RefreshControlFunction(pfclass);
            }
        }
        /// <summary>
        /// Writes every field of pfclass back to its control, mirroring GetControlFunction field
        /// for field. There is no try/catch, so a SelectedIndex outside -1 to Count-1 throws and
        /// leaves the remaining controls unchanged.
        /// </summary>
        private void RefreshControlFunction(_272RClass1 pfclass)
        {

            baudRate.SelectedIndex = pfclass.baudRate;
            dataLen.SelectedIndex = pfclass.dataLen;
            stopBit.SelectedIndex = pfclass.stopBit;
            parity.SelectedIndex = pfclass.parity;
            // Changing SelectedIndex here raises SelectedIndexChanged when the value differs. The
            // packing handlers therefore run and show or hide the packet-time controls to match
            // the loaded value.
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
            WorkMode.SelectedIndex = pfclass.WorkMode;
            ComboBoxDHCP.SelectedIndex = pfclass.ComboBoxDHCP;
            keepServerAlive.SelectedIndex = pfclass.keepServerAlive;
            cleardialog1.SelectedIndex = pfclass.cleardialog1;
            Keepdialog1.SelectedIndex = pfclass.Keepdialog1;
            regisEn.SelectedIndex = pfclass.regisEn;
            sendMode.SelectedIndex = pfclass.sendMode;
            rDataType.SelectedIndex = pfclass.rDataType;
            heartEn.SelectedIndex = pfclass.heartEn;
            hDataType.SelectedIndex = pfclass.hDataType;
            netState.SelectedIndex = pfclass.netState;
            startState.SelectedIndex = pfclass.startState;
            restartLogState.SelectedIndex = pfclass.restartLogState;
            CboCIPHead.SelectedIndex = pfclass.CboCIPHead;
            tcpModbusEn.SelectedIndex = pfclass.tcpModbusEn;
            pollEn.SelectedIndex = pfclass.pollEn;
            LoraMode.SelectedIndex = pfclass.LoraMode;
            ConveyingSpeed.SelectedIndex = pfclass.ConveyingSpeed;

            // Setting comboBox3 triggers its handler, which enables or disables comboBox8,
            // textBox1 and textBox2 and shows or hides the MQTT panel for the loaded mode.
            comboBox3.SelectedIndex = pfclass.comboBox3;
            comboBox8.SelectedIndex = pfclass.comboBox8;
            comboBox9.SelectedIndex = pfclass.comboBox9;

            comboBox12.SelectedIndex = pfclass.comboBox12;
            comboBox11.SelectedIndex = pfclass.comboBox11;
            comboBox13.SelectedIndex = pfclass.comboBox13;


            DHCP.SelectedIndex = pfclass.DHCP;
            comboBox17.SelectedIndex = pfclass.comboBox17;
            comboBox10.SelectedIndex = pfclass.comboBox10;
            comboBox16.SelectedIndex = pfclass.comboBox16;

            comboBox21.SelectedIndex = pfclass.comboBox21;
            comboBox20.SelectedIndex = pfclass.comboBox20;
            comboBox19.SelectedIndex = pfclass.comboBox19;

            SubEn.SelectedIndex = pfclass.SubEn;
            SubQos.SelectedIndex = pfclass.SubQos;
            PubEn.SelectedIndex = pfclass.PubEn;
            PubQos.SelectedIndex = pfclass.PubQos;
            comboBox23.SelectedIndex = pfclass.comboBox23;

            // Text fields are assigned directly. A value that is not a valid choice for its
            // control is still shown as text.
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

            comboBox1.Text = pfclass.comboBox1;
            MLADDR.Text = pfclass.MLADDR;
            RadiatePower.Text = pfclass.RadiatePower;
            RadiateFrequency.Text = pfclass.RadiateFrequency;
            ReceiveFrequency.Text = pfclass.ReceiveFrequency;

            comboBox2.Text = pfclass.comboBox2;
            comboBox4.Text = pfclass.comboBox4;
            comboBox6.Text = pfclass.comboBox6;
            comboBox5.Text = pfclass.comboBox5;
            comboBox7.Text = pfclass.comboBox7;

            textBox1.Text = pfclass.textBox1;
            textBox2.Text = pfclass.textBox2;
            textBox11.Text = pfclass.textBox11;
            textBox4.Text = pfclass.textBox4;
            textBox3.Text = pfclass.textBox3;

            comboBox14.Text = pfclass.comboBox14;
            WIFISSID.Text = pfclass.WIFISSID;
            WIFIPassword.Text = pfclass.WIFIPassword;
            LocalIp.Text = pfclass.LocalIp;
            Gateway.Text = pfclass.Gateway;

            SubMask.Text = pfclass.SubMask;
            comboBox15.Text = pfclass.comboBox15;
            textBox7.Text = pfclass.textBox7;
            textBox6.Text = pfclass.textBox6;
            textBox5.Text = pfclass.textBox5;

            textBox8.Text = pfclass.textBox8;
            textBox10.Text = pfclass.textBox10;
            textBox9.Text = pfclass.textBox9;
            ClientID.Text = pfclass.ClientID;
            Account.Text = pfclass.Account;

            Password.Text = pfclass.Password;
            SubTopic.Text = pfclass.SubTopic;
            PubTopic.Text = pfclass.PubTopic;

            // Assigning Checked raises CheckedChanged only when the value changes. For str10En,
            // that runs the handler that enables or disables str10 and crc10.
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

        /// <summary>
        /// Starts one import at a time. While isThreadAlive is true a click does nothing; otherwise
        /// the flag is set before the thread starts, so a quick second click cannot launch another.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (isThreadAlive == true)
            {

            }
            else
            {
                isThreadAlive = true;
                thdTrigger = new Thread(new ThreadStart(ImportParmeterHandle));
                thdTrigger.Start();

            }
        }

        /// <summary>
        /// Runs on the worker thread started by button1_Click. It only posts the import work to the
        /// UI thread with BeginInvoke and returns without waiting. The finally block therefore
        /// clears isThreadAlive once the work is queued, while the dialog itself opens later on the
        /// UI thread.
        /// </summary>
        private void ImportParmeterHandle()
        {
            try
            {
                // The lambda runs on the UI thread, where the file dialog, the message boxes and
                // ConvertStringToControl can use the form's controls directly.
                this.BeginInvoke(new Action(() =>
                {
                    // The file is read into a fixed 50000-byte buffer. A longer file is cut at
                    // that length.
                    byte[] Readparameter= new byte[50000];
                    string filePath = "";

                    try
                    {
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        filePath = openFileDialog.FileName;
                        // FileMode.Open throws if the chosen file no longer exists. The catch
                        // below logs that error and reports the import as failed.
                        FileStream fsRead = new FileStream(filePath, FileMode.Open);
                        fsRead.Seek(0, SeekOrigin.Begin);
                        //获取数据
                        fsRead.Read(Readparameter, 0, 50000);
                        fsRead.Close();
                        // The whole buffer is decoded with Encoding.Default, including bytes that
                        // were never filled. For example, a 1000-byte file yields 1000 decoded
                        // characters followed by 49000 NUL characters, all handed to
                        // ConvertStringToControl.
                        ConvertStringToControl(Encoding.Default.GetString(Readparameter));
                        // Success ("导入成功") is announced only after ConvertStringToControl returns
                        // without throwing.
                        MessageBox.Show("导入成功！");
                    }
                    else
                       MessageBox.Show("导入失败！");
                    }
                    catch (Exception ex)
                    {
                        // The lambda already runs on the UI thread, so printInfo appends the full
                        // exception text directly, without redirecting.
                        printInfo("\r\n" + ex.ToString() + "\r\n");
                        MessageBox.Show("导入失败！");
                    }

                }));
            }
            catch (Exception Error)
            {
                // Only a failure to post the work, not an error inside the dialog code, reaches
                // this catch. The flag is cleared here, and the finally block clears it as well.
                isThreadAlive = false;
                printInfo("\r\n" + Error.ToString() + "\r\n");
                return;
            }
            finally
            {
                isThreadAlive = false;
            }
        }
    }
}
