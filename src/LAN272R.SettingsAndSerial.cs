/*
 * Keeps the device-configuration form's serial settings and control values persisted between runs,
 * and runs the serial AT-command exchange with the attached device. Control values go from the
 * application settings into the form's controls when loading, and back into settings on save, with
 * the save marshalled onto the UI thread. Outgoing text goes through SerialPortWrite, which clears
 * the shared strComRecv buffer. The DataReceived handler appends each reply to that buffer, and
 * WaitStr or AtCmdIsOK poll it every 100 ms. The waitReturn flag makes the handler hold back live
 * text display so the wait routines print the whole reply once, coloured by whether it holds OK or
 * ERROR.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using TALVEBEX;
using System.IO.Ports;
using System.Drawing;
using System.Text;
namespace TALVEBEX
{
    public partial class LAN272R : NormalFromClass
    {
        /// <summary>
        /// Copies every stored setting into its matching control, then lists the machine's serial
        /// ports. Setting SelectedIndex to a stored value outside a combo box's item range throws
        /// ArgumentOutOfRangeException. The catch then logs it and every later assignment is
        /// skipped, including the port enumeration at the end, so the order of these lines decides
        /// what still loads after one bad value.
        /// </summary>
        private void ParameterLoad()
        {
            try
            {
                // The first four serial-port combo boxes use settings names without the _460_Save
                // suffix except the baud rate; they must stay paired with the same names written
                // in AsynchronousSaveParameter or the value will not round-trip.
                comboBox_combaud.SelectedIndex = TALVEBEX.Properties.Settings.Default.ComBaudRate_460_Save;
                comboBox_comparity.SelectedIndex = TALVEBEX.Properties.Settings.Default.ComParity;
                comboBox_comdata.SelectedIndex = TALVEBEX.Properties.Settings.Default.ComData;
                comboBox_comstop.SelectedIndex = TALVEBEX.Properties.Settings.Default.ComStop;
                CboCIPHead.SelectedIndex = TALVEBEX.Properties.Settings.Default.CboCIPHead_460_Save;  //上传注册包和心跳包的类型的

                baudRate.SelectedIndex = TALVEBEX.Properties.Settings.Default.baudRate_460_Save;
                dataLen.SelectedIndex = TALVEBEX.Properties.Settings.Default.dataLen_460_Save;
                stopBit.SelectedIndex = TALVEBEX.Properties.Settings.Default.stopBit_460_Save;
                parity.SelectedIndex = TALVEBEX.Properties.Settings.Default.parity_460_Save;

                // The numbered groups (baudRate, baudRate2, baudRate3 and their data, stop and
                // parity partners) feed the three AT+UARTCFG commands that SetUartInformation
                // builds, one group per port index.
                baudRate2.SelectedIndex = TALVEBEX.Properties.Settings.Default.baudRate2_460_Save;
                dataLen2.SelectedIndex = TALVEBEX.Properties.Settings.Default.dataLen2_460_Save;
                stopBit2.SelectedIndex = TALVEBEX.Properties.Settings.Default.stopBit2_460_Save;
                parity2.SelectedIndex = TALVEBEX.Properties.Settings.Default.parity2_460_Save;

                baudRate3.SelectedIndex = TALVEBEX.Properties.Settings.Default.baudRate3_460_Save;
                dataLen3.SelectedIndex = TALVEBEX.Properties.Settings.Default.dataLen3_460_Save;
                stopBit3.SelectedIndex = TALVEBEX.Properties.Settings.Default.stopBit3_460_Save;
                parity3.SelectedIndex = TALVEBEX.Properties.Settings.Default.parity3_460_Save;

                rClientTargetIp.Text = TALVEBEX.Properties.Settings.Default.rClientTargetIp_460_Save;
                rClientPort.Text = TALVEBEX.Properties.Settings.Default.rClientPort_460_Save;
                lClientPort.Text = TALVEBEX.Properties.Settings.Default.lClientPort_460_Save;
                relinkTime.Text = TALVEBEX.Properties.Settings.Default.relinkTime_460_Save;
                textBox_comsend.Text = TALVEBEX.Properties.Settings.Default.textBox_comsend_460_Save;
                lIp.Text = TALVEBEX.Properties.Settings.Default.lIp_460_Save;
                dsctime.Text = TALVEBEX.Properties.Settings.Default.dsctime_460_Save;
                sub.Text = TALVEBEX.Properties.Settings.Default.sub_460_Save;
                gw.Text = TALVEBEX.Properties.Settings.Default.gw_460_Save;
                dns.Text = TALVEBEX.Properties.Settings.Default.dns_460_Save;
                mac.Text = TALVEBEX.Properties.Settings.Default.mac_460_Save;
                keepServerAlive.SelectedIndex = TALVEBEX.Properties.Settings.Default.keepServerAlive_460_Save;

                cloudId.Text = TALVEBEX.Properties.Settings.Default.cloudId_460_Save;
                cloudPassword.Text = TALVEBEX.Properties.Settings.Default.cloudPassword_460_Save;
                uartPacketTime.Text = TALVEBEX.Properties.Settings.Default.uartPacketTime_460_Save;
                // uartPacketTime2 and uartPacketTime3 are read from the same
                // uartPacketTime_460_Save setting as uartPacketTime.
                uartPacketTime2.Text = TALVEBEX.Properties.Settings.Default.uartPacketTime_460_Save;
                uartPacketTime3.Text = TALVEBEX.Properties.Settings.Default.uartPacketTime_460_Save;
                comboBoxUartPacket.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBoxUartPacket_460_Save;
                comboBoxUartPacket2.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBoxUartPacket2_460_Save;
                comboBoxUartPacket3.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBoxUartPacket3_460_Save;

                WorkMode.SelectedIndex = TALVEBEX.Properties.Settings.Default.WorkMode_460_Save;
                ComboBoxDHCP.SelectedIndex = TALVEBEX.Properties.Settings.Default.ComboBoxDHCP_460_Save;
                macMulCast.Text = TALVEBEX.Properties.Settings.Default.macMulCast_460_Save;
                rClientAnalyseIp.Text = TALVEBEX.Properties.Settings.Default.rClientAnalyseIp_460_Save;
                lServerPort.Text = TALVEBEX.Properties.Settings.Default.lServerPort_460_Save;
                rDoubleAnalyseIp2.Text = TALVEBEX.Properties.Settings.Default.rDoubleAnalyseIp2_460_Save;
                lDoublePort2.Text = TALVEBEX.Properties.Settings.Default.lDoublePort2_460_Save;
                lDoublePort1.Text = TALVEBEX.Properties.Settings.Default.lDoublePort1_460_Save;
                rDoubleTarget2.Text = TALVEBEX.Properties.Settings.Default.rDoubleTarget2_460_Save;
                rDoublePort2.Text = TALVEBEX.Properties.Settings.Default.rDoublePort2_460_Save;
                rDoubleTargetIP1.Text = TALVEBEX.Properties.Settings.Default.rDoubleTargetIP1_460_Save;
                rDoubleAnalyseIp1.Text = TALVEBEX.Properties.Settings.Default.rDoubleAnalyseIp1_460_Save;
                rDoublePort1.Text = TALVEBEX.Properties.Settings.Default.rDoublePort1_460_Save;

                lCloudPort.Text = TALVEBEX.Properties.Settings.Default.lCloudPort_460_Save;

                isReturnHead.SelectedIndex = TALVEBEX.Properties.Settings.Default.isReturnHead_460_Save;
                lHttpPort.Text = TALVEBEX.Properties.Settings.Default.lHttpPort_460_Save;
                httpHead.Text = TALVEBEX.Properties.Settings.Default.httpHead_460_Save;

                linkMode.SelectedIndex = TALVEBEX.Properties.Settings.Default.linkMode_460_Save;
                method.SelectedIndex = TALVEBEX.Properties.Settings.Default.method_460_Save;
                rHttpPath.Text = TALVEBEX.Properties.Settings.Default.rHttpPath_460_Save;
                rHttpTarget.Text = TALVEBEX.Properties.Settings.Default.rHttpTarget_460_Save;
                rHttpTargetAnalyseIp.Text = TALVEBEX.Properties.Settings.Default.rHttpTargetAnalyseIp_460_Save;
                rHttpPort.Text = TALVEBEX.Properties.Settings.Default.rHttpPort_460_Save;

                regisData.Text = TALVEBEX.Properties.Settings.Default.regisData_460_Save;
                rDataType.SelectedIndex = TALVEBEX.Properties.Settings.Default.rDataType_460_Save;
                regisEn.SelectedIndex = TALVEBEX.Properties.Settings.Default.regisEn_460_Save;
                sendMode.SelectedIndex = TALVEBEX.Properties.Settings.Default.sendMode_460_Save;

                heartTime.Text = TALVEBEX.Properties.Settings.Default.heartTime_460_Save;
                heartData.Text = TALVEBEX.Properties.Settings.Default.heartData_460_Save;
                hDataType.SelectedIndex = TALVEBEX.Properties.Settings.Default.hDataType_460_Save;
                heartEn.SelectedIndex = TALVEBEX.Properties.Settings.Default.heartEn_460_Save;

                resttime.Text = TALVEBEX.Properties.Settings.Default.resttime_460_Save;
                porttime.Text = TALVEBEX.Properties.Settings.Default.porttime_460_Save;
                acktime.Text = TALVEBEX.Properties.Settings.Default.acktime_460_Save;
                restartLogState.SelectedIndex = TALVEBEX.Properties.Settings.Default.restartLogState_460_Save;
                netState.SelectedIndex = TALVEBEX.Properties.Settings.Default.netState_460_Save;
                startState.SelectedIndex = TALVEBEX.Properties.Settings.Default.startState_460_Save;

                tcpModbusEn.SelectedIndex = TALVEBEX.Properties.Settings.Default.tcpModbusEn_460_Save;
                // The str1..str10 text boxes each have an En and a crc check box; all three per
                // slot are restored here and saved back in AsynchronousSaveParameter under
                // matching names.
                crc10.Checked = TALVEBEX.Properties.Settings.Default.crc10_460_Save;
                pollEn.SelectedIndex = TALVEBEX.Properties.Settings.Default.pollEn_460_Save;
                str10.Text = TALVEBEX.Properties.Settings.Default.str10_460_Save;
                str9En.Checked = TALVEBEX.Properties.Settings.Default.str9En_460_Save;
                pollTime.Text = TALVEBEX.Properties.Settings.Default.pollTime_460_Save;
                str10En.Checked = TALVEBEX.Properties.Settings.Default.str10En_460_Save;
                str9.Text = TALVEBEX.Properties.Settings.Default.str9_460_Save;
                crc9.Checked = TALVEBEX.Properties.Settings.Default.crc9_460_Save;
                str5.Text = TALVEBEX.Properties.Settings.Default.str5_460_Save;
                str5En.Checked = TALVEBEX.Properties.Settings.Default.str5En_460_Save;
                crc5.Checked = TALVEBEX.Properties.Settings.Default.crc5_460_Save;
                crc8.Checked = TALVEBEX.Properties.Settings.Default.crc8_460_Save;
                str6En.Checked = TALVEBEX.Properties.Settings.Default.str6En_460_Save;
                str6.Text = TALVEBEX.Properties.Settings.Default.str6_460_Save;
                str8.Text = TALVEBEX.Properties.Settings.Default.str8_460_Save;
                crc6.Checked = TALVEBEX.Properties.Settings.Default.crc6_460_Save;
                str7En.Checked = TALVEBEX.Properties.Settings.Default.str7En_460_Save;
                str8En.Checked = TALVEBEX.Properties.Settings.Default.str8En_460_Save;
                str7.Text = TALVEBEX.Properties.Settings.Default.str7_460_Save;
                crc7.Checked = TALVEBEX.Properties.Settings.Default.crc7_460_Save;
                str1.Text = TALVEBEX.Properties.Settings.Default.str1_460_Save;
                str1En.Checked = TALVEBEX.Properties.Settings.Default.str1En_460_Save;
                crc1.Checked = TALVEBEX.Properties.Settings.Default.crc1_460_Save;
                crc4.Checked = TALVEBEX.Properties.Settings.Default.crc4_460_Save;
                str2En.Checked = TALVEBEX.Properties.Settings.Default.str2En_460_Save;
                str2.Text = TALVEBEX.Properties.Settings.Default.str2_460_Save;
                str4.Text = TALVEBEX.Properties.Settings.Default.str4_460_Save;
                crc2.Checked = TALVEBEX.Properties.Settings.Default.crc2_460_Save;
                str3En.Checked = TALVEBEX.Properties.Settings.Default.str3En_460_Save;
                str4En.Checked = TALVEBEX.Properties.Settings.Default.str4En_460_Save;
                str3.Text = TALVEBEX.Properties.Settings.Default.str3_460_Save;
                crc3.Checked = TALVEBEX.Properties.Settings.Default.crc3_460_Save;

                //751
                MqttLocalPort.Text = TALVEBEX.Properties.Settings.Default.MqttLocalPort_751_Save;
                MqttPort.Text = TALVEBEX.Properties.Settings.Default.MqttPort_751_Save;
                MqttIP.Text = TALVEBEX.Properties.Settings.Default.MqttIP_751_Save;
                mqttuserid.Text = TALVEBEX.Properties.Settings.Default.mqttuserid_751_Save;
                mqttpassword.Text = TALVEBEX.Properties.Settings.Default.mqttpassword_751_Save;
                ClientID1.Text = TALVEBEX.Properties.Settings.Default.ClientID1_751_Save;
                Subtxt1.Text = TALVEBEX.Properties.Settings.Default.Subtxt1_751_Save;
                pubtxt1.Text = TALVEBEX.Properties.Settings.Default.pubtxt1_751_Save;
                Mqttheart.Text = TALVEBEX.Properties.Settings.Default.Mqttheart_751_Save;
                cleardialog1.SelectedIndex = TALVEBEX.Properties.Settings.Default.cleardialog1_751_Save;
                Keepdialog1.SelectedIndex = TALVEBEX.Properties.Settings.Default.Keepdialog1_751_Save;

                // PinReuse uses a settings name with no model suffix, unlike its neighbours.
                PinReuse.SelectedIndex= TALVEBEX.Properties.Settings.Default.PinReuse_Save;

                //754
                ClientID.Text = TALVEBEX.Properties.Settings.Default.ClientID_751_Save;
                Account.Text = TALVEBEX.Properties.Settings.Default.Account_751_Save;
                Password.Text = TALVEBEX.Properties.Settings.Default.Password_751_Save;
                SubTopic.Text = TALVEBEX.Properties.Settings.Default.SubTopic_751_Save;
                PubTopic.Text = TALVEBEX.Properties.Settings.Default.PubTopic_751_Save;
                SubEn.SelectedIndex = TALVEBEX.Properties.Settings.Default.SubEn_751_Save;
                SubQos.SelectedIndex = TALVEBEX.Properties.Settings.Default.SubQos_751_Save;
                PubEn.SelectedIndex = TALVEBEX.Properties.Settings.Default.PubEn_751_Save;
                PubQos.SelectedIndex = TALVEBEX.Properties.Settings.Default.PubQos_751_Save;

                // Port names are appended to whatever the list already holds. SelectedIndex is
                // reset to 0 on each pass, so the first port returned ends up selected. With no
                // ports present, the loop body never runs and nothing is selected.
                foreach (string portName in SerialPort.GetPortNames())
                {
                    comboBox_comport.Items.Add(portName);
                    comboBox_comport.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Printf(ex.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// Writes every control value back into the settings object and then calls Save, which
        /// persists them. It reads control properties directly, so it has to run on the UI thread;
        /// ParameterSave arranges that. If any line throws, the catch logs it and Save is never
        /// reached, so nothing from this call is written to disk.
        /// </summary>
        private void AsynchronousSaveParameter()
        {
            try
            {
                TALVEBEX.Properties.Settings.Default.ComBaudRate_460_Save = comboBox_combaud.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.ComParity = comboBox_comparity.SelectedIndex;  //添加串口验证选项内下拉菜单记忆
                TALVEBEX.Properties.Settings.Default.ComData = comboBox_comdata.SelectedIndex;  //添加串口数据位选项内下拉菜单记忆
                TALVEBEX.Properties.Settings.Default.ComStop = comboBox_comstop.SelectedIndex;  //添加串口停止位选项内下拉菜单记忆
                TALVEBEX.Properties.Settings.Default.CboCIPHead_460_Save = CboCIPHead.SelectedIndex; //上传注册包和心跳包的类型的


                TALVEBEX.Properties.Settings.Default.keepServerAlive_460_Save = keepServerAlive.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.dataLen_460_Save = dataLen.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.stopBit_460_Save = stopBit.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.parity_460_Save = parity.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.heartEn_460_Save = heartEn.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.relinkTime_460_Save = relinkTime.Text;

                TALVEBEX.Properties.Settings.Default.sendMode_460_Save = sendMode.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.regisEn_460_Save = regisEn.SelectedIndex;

                TALVEBEX.Properties.Settings.Default.regisData_460_Save = regisData.Text;
                TALVEBEX.Properties.Settings.Default.heartTime_460_Save = heartTime.Text;
                TALVEBEX.Properties.Settings.Default.heartData_460_Save = heartData.Text;

                TALVEBEX.Properties.Settings.Default.rClientTargetIp_460_Save = rClientTargetIp.Text;
                TALVEBEX.Properties.Settings.Default.rClientPort_460_Save = rClientPort.Text;
                TALVEBEX.Properties.Settings.Default.dsctime_460_Save = dsctime.Text;
                TALVEBEX.Properties.Settings.Default.sub_460_Save = sub.Text;
                TALVEBEX.Properties.Settings.Default.dns_460_Save = dns.Text;
                TALVEBEX.Properties.Settings.Default.gw_460_Save = gw.Text;
                TALVEBEX.Properties.Settings.Default.lIp_460_Save = lIp.Text;

                TALVEBEX.Properties.Settings.Default.cloudId_460_Save = cloudId.Text;
                TALVEBEX.Properties.Settings.Default.cloudPassword_460_Save = cloudPassword.Text;
                TALVEBEX.Properties.Settings.Default.lClientPort_460_Save = lClientPort.Text;
                TALVEBEX.Properties.Settings.Default.baudRate_460_Save = baudRate.SelectedIndex;

                TALVEBEX.Properties.Settings.Default.pollEn_460_Save = pollEn.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.pollTime_460_Save = pollTime.Text;
                TALVEBEX.Properties.Settings.Default.acktime_460_Save = acktime.Text;

                // ComEnter, SendDataFormatIsHexMode and CRC16EnableMode come from check boxes and
                // are saved here alongside the model settings.
                TALVEBEX.Properties.Settings.Default.ComEnter = checkBox_newline.Checked;
                TALVEBEX.Properties.Settings.Default.porttime_460_Save = porttime.Text;
                TALVEBEX.Properties.Settings.Default.SendDataFormatIsHexMode = this.SendDataFormatIsHex.Checked;
                TALVEBEX.Properties.Settings.Default.CRC16EnableMode = this.CRC16Enable.Checked;

                //751
                TALVEBEX.Properties.Settings.Default.MqttLocalPort_751_Save = MqttLocalPort.Text;
                TALVEBEX.Properties.Settings.Default.MqttPort_751_Save = MqttPort.Text;
                TALVEBEX.Properties.Settings.Default.MqttIP_751_Save = MqttIP.Text;
                TALVEBEX.Properties.Settings.Default.mqttuserid_751_Save = mqttuserid.Text;
                TALVEBEX.Properties.Settings.Default.mqttpassword_751_Save = mqttpassword.Text;
                TALVEBEX.Properties.Settings.Default.ClientID1_751_Save = ClientID1.Text;
                TALVEBEX.Properties.Settings.Default.Subtxt1_751_Save = Subtxt1.Text;
                TALVEBEX.Properties.Settings.Default.pubtxt1_751_Save = pubtxt1.Text;
                TALVEBEX.Properties.Settings.Default.Mqttheart_751_Save = Mqttheart.Text;
                TALVEBEX.Properties.Settings.Default.cleardialog1_751_Save = cleardialog1.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.Keepdialog1_751_Save = Keepdialog1.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.PinReuse_Save = PinReuse.SelectedIndex;

                //754
                TALVEBEX.Properties.Settings.Default.ClientID_751_Save = ClientID.Text;
                TALVEBEX.Properties.Settings.Default.Account_751_Save = Account.Text;
                TALVEBEX.Properties.Settings.Default.Password_751_Save = Password.Text;
                TALVEBEX.Properties.Settings.Default.SubTopic_751_Save = SubTopic.Text;
                TALVEBEX.Properties.Settings.Default.PubTopic_751_Save = PubTopic.Text;
                TALVEBEX.Properties.Settings.Default.SubEn_751_Save = SubEn.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.SubQos_751_Save = SubQos.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.PubEn_751_Save = PubEn.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.PubQos_751_Save = PubQos.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.baudRate2_460_Save = baudRate2.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.dataLen2_460_Save = dataLen2.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.stopBit2_460_Save = stopBit2.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.parity2_460_Save = parity2.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.baudRate3_460_Save = baudRate3.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.dataLen3_460_Save = dataLen3.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.stopBit3_460_Save = stopBit3.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.parity3_460_Save = parity3.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.textBox_comsend_460_Save = textBox_comsend.Text;
                TALVEBEX.Properties.Settings.Default.mac_460_Save = mac.Text;
                // Only the first packet-time box is saved, which matches the load side restoring
                // all three boxes from this one setting.
                TALVEBEX.Properties.Settings.Default.uartPacketTime_460_Save = uartPacketTime.Text;
                TALVEBEX.Properties.Settings.Default.comboBoxUartPacket_460_Save = comboBoxUartPacket.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBoxUartPacket2_460_Save = comboBoxUartPacket2.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBoxUartPacket3_460_Save = comboBoxUartPacket3.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.WorkMode_460_Save = WorkMode.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.ComboBoxDHCP_460_Save = ComboBoxDHCP.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.macMulCast_460_Save = macMulCast.Text;
                TALVEBEX.Properties.Settings.Default.rClientAnalyseIp_460_Save = rClientAnalyseIp.Text;
                TALVEBEX.Properties.Settings.Default.lServerPort_460_Save = lServerPort.Text;
                TALVEBEX.Properties.Settings.Default.rDoubleAnalyseIp2_460_Save = rDoubleAnalyseIp2.Text;
                TALVEBEX.Properties.Settings.Default.lDoublePort2_460_Save = lDoublePort2.Text;
                TALVEBEX.Properties.Settings.Default.lDoublePort1_460_Save = lDoublePort1.Text;
                TALVEBEX.Properties.Settings.Default.rDoubleTarget2_460_Save = rDoubleTarget2.Text;
                TALVEBEX.Properties.Settings.Default.rDoublePort2_460_Save = rDoublePort2.Text;
                TALVEBEX.Properties.Settings.Default.rDoubleTargetIP1_460_Save = rDoubleTargetIP1.Text;
                TALVEBEX.Properties.Settings.Default.rDoubleAnalyseIp1_460_Save = rDoubleAnalyseIp1.Text;
                TALVEBEX.Properties.Settings.Default.rDoublePort1_460_Save = rDoublePort1.Text;
                TALVEBEX.Properties.Settings.Default.lCloudPort_460_Save = lCloudPort.Text;
                TALVEBEX.Properties.Settings.Default.isReturnHead_460_Save = isReturnHead.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.lHttpPort_460_Save = lHttpPort.Text;
                TALVEBEX.Properties.Settings.Default.httpHead_460_Save = httpHead.Text;
                TALVEBEX.Properties.Settings.Default.linkMode_460_Save = linkMode.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.method_460_Save = method.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.rHttpPath_460_Save = rHttpPath.Text;
                TALVEBEX.Properties.Settings.Default.rHttpTarget_460_Save = rHttpTarget.Text;
                TALVEBEX.Properties.Settings.Default.rHttpTargetAnalyseIp_460_Save = rHttpTargetAnalyseIp.Text;
                TALVEBEX.Properties.Settings.Default.rHttpPort_460_Save = rHttpPort.Text;
                TALVEBEX.Properties.Settings.Default.rDataType_460_Save = rDataType.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.hDataType_460_Save = hDataType.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.resttime_460_Save = resttime.Text;
                TALVEBEX.Properties.Settings.Default.restartLogState_460_Save = restartLogState.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.netState_460_Save = netState.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.startState_460_Save = startState.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.tcpModbusEn_460_Save = tcpModbusEn.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.crc10_460_Save = crc10.Checked;
                TALVEBEX.Properties.Settings.Default.str10_460_Save = str10.Text;
                TALVEBEX.Properties.Settings.Default.str9En_460_Save = str9En.Checked;
                TALVEBEX.Properties.Settings.Default.str10En_460_Save = str10En.Checked;
                TALVEBEX.Properties.Settings.Default.str9_460_Save = str9.Text;
                TALVEBEX.Properties.Settings.Default.crc9_460_Save = crc9.Checked;
                TALVEBEX.Properties.Settings.Default.str5_460_Save = str5.Text;
                TALVEBEX.Properties.Settings.Default.str5En_460_Save = str5En.Checked;
                TALVEBEX.Properties.Settings.Default.crc5_460_Save = crc5.Checked;
                TALVEBEX.Properties.Settings.Default.crc8_460_Save = crc8.Checked;
                TALVEBEX.Properties.Settings.Default.str6En_460_Save = str6En.Checked;
                TALVEBEX.Properties.Settings.Default.str6_460_Save = str6.Text;
                TALVEBEX.Properties.Settings.Default.str8_460_Save = str8.Text;
                TALVEBEX.Properties.Settings.Default.crc6_460_Save = crc6.Checked;
                TALVEBEX.Properties.Settings.Default.str7En_460_Save = str7En.Checked;
                TALVEBEX.Properties.Settings.Default.str8En_460_Save = str8En.Checked;
                TALVEBEX.Properties.Settings.Default.str7_460_Save = str7.Text;
                TALVEBEX.Properties.Settings.Default.crc7_460_Save = crc7.Checked;
                TALVEBEX.Properties.Settings.Default.str1_460_Save = str1.Text;
                TALVEBEX.Properties.Settings.Default.str1En_460_Save = str1En.Checked;
                TALVEBEX.Properties.Settings.Default.crc1_460_Save = crc1.Checked;
                TALVEBEX.Properties.Settings.Default.crc4_460_Save = crc4.Checked;
                TALVEBEX.Properties.Settings.Default.str2En_460_Save = str2En.Checked;
                TALVEBEX.Properties.Settings.Default.str2_460_Save = str2.Text;
                TALVEBEX.Properties.Settings.Default.str4_460_Save = str4.Text;
                TALVEBEX.Properties.Settings.Default.crc2_460_Save = crc2.Checked;
                TALVEBEX.Properties.Settings.Default.str3En_460_Save = str3En.Checked;
                TALVEBEX.Properties.Settings.Default.str4En_460_Save = str4En.Checked;
                TALVEBEX.Properties.Settings.Default.str3_460_Save = str3.Text;
                TALVEBEX.Properties.Settings.Default.crc3_460_Save = crc3.Checked;
                // Save runs last so the stored file reflects a complete pass over every control.
                TALVEBEX.Properties.Settings.Default.Save();//保存设置
            }
            catch (Exception EW)
            {
                Printf("\r\n AsynchronousSaveParameter" + EW.Message.ToString());
            }
        }
        /// <summary>
        /// Runs AsynchronousSaveParameter on the thread that owns textBox_comrev. EndInvoke blocks
        /// the caller until the save has finished, so when this returns the settings are already
        /// written. Exceptions inside the save are caught there; this catch only sees failures of
        /// the invoke itself.
        /// </summary>
        private void ParameterSave()
        {
            try
            {
                IAsyncResult a = textBox_comrev.BeginInvoke(new SpecialDelegate(AsynchronousSaveParameter));
                textBox_comrev.EndInvoke(a);
            }
            catch (Exception EW)
            {
                Printf("\r\n ParameterSave" + EW.Message.ToString());
            }
        }
        /// <summary>
        /// SerialPort raises DataReceived on a worker thread, so this handler only touches the
        /// port, the shared strComRecv buffer and Printf. The listening flag is true while a chunk
        /// is being handled. Because the early return for closing sits inside the try, the finally
        /// still runs and listening is reset.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                if (closing)//如果正在关闭，忽略串口接收到的数据
                    return;
                listening = true;//设置标记，说明我已经开始处理数据，一会儿要使用系统UI的。

                // The 300 ms pause lets the rest of a reply arrive so it is usually read and shown
                // as one chunk rather than split across several events.
                Thread.Sleep(300);
                // BytesToRead is sampled once and exactly that many bytes are read. If it is 0,
                // the array is empty and only the headers below are printed.
                int num = serialPort1.BytesToRead;//获取串口缓冲区数据长度
                Byte[] receiveData = new Byte[num];
                serialPort1.Read(receiveData, 0, num);//读取缓冲区数据的
                if (isHexDisplay)
                {
                    // In hex mode the decoded text is still appended to strComRecv so the wait
                    // routines can match replies. For example, a reply "OK" shows as "4F 4B " but
                    // strComRecv still gains "OK".
                    strComRecv += System.Text.Encoding.Default.GetString(receiveData);
                    if (needDataSource)
                        Printf("\r\n->Rx:", SystemColors.WindowText);
                    for (int i = 0; i < num; i++)
                    {
                        Printf(receiveData[i].ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
                else
                {
                    String s = System.Text.Encoding.Default.GetString(receiveData);
                    // In text mode, while a command is waiting for its reply, nothing is printed
                    // here. WaitStr or AtCmdIsOK print the accumulated strComRecv in their finally
                    // block instead, so the reply appears once and coloured.
                    if (waitReturn == true)
                    {

                    }
                    else
                    {
                        if (needDataSource)
                            Printf("\r\n->Rx" + s, SystemColors.WindowText);
                        else
                            Printf(s, SystemColors.WindowText);
                    }
                    // Text is always appended, shown or not, so strComRecv collects every byte
                    // received since the last SerialPortWrite cleared it.
                    strComRecv += s;
                }
            }
            catch (Exception EW)
            {
                Printf(EW.Message.ToString() + "\r\n");
            }
            finally
            {
                listening = false;//我用完了，ui可以关闭串口了。
            }
        }
        /// <summary>
        /// Sends one AT command or raw text and echoes it to the log. isCmd appends CRLF before
        /// sending. Any text containing "=" turns on waitReturn, so the next wait routine prints
        /// the reply. strComRecv is emptied before writing so later matches see only the new reply.
        /// The clear happens even when the port is reported closed.
        /// </summary>
        private void SerialPortWrite(string text, bool isCmd)
        {
            try
            {
                if (needDataSource)
                {
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                }
                if (text.IndexOf("=") != -1)//含等号的时候表示设置参数，要等OK或ERROR的
                {
                    waitReturn = true;
                }
                strComRecv = "";
                // isSerialPortOpen is this form's own flag; the IsOpen check below compares it
                // with the real port state.
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                if (isCmd)
                {
                    text += "\r\n";
                }
                if (serialPort1.IsOpen)
                {
                    serialPort1.Write(text);
                    // This only normalises the echoed copy, after the write has already happened.
                    // For example, "+++" sent with isCmd false goes out as "+++" but is logged as
                    // "+++\r\n". A text that begins with CRLF is logged without it.
                    if (!text.EndsWith("\r\n"))
                    {
                        text += "\r\n";
                    }
                    if (text.StartsWith("\r\n"))
                    {
                        text = text.Substring(2);
                    }
                    Printf(text, SystemColors.WindowText);
                }
                else
                {
                    // When the flag claimed open but the port object is closed, the flag is
                    // brought back in line so later calls and the wait loops stop early.
                    isSerialPortOpen = false;
                    Thread.Sleep(300);
                }
            }
            catch (Exception EW)
            {
                Printf("\r\n SerialPortWrite error" + EW.Message.ToString());
            }
        }
        /// <summary>
        /// Sends the send box as raw bytes parsed from hex text. Spaces are removed first, so "01
        /// 03" and "0103" give the same two bytes. The text is converted from UTF-8 to GB2312
        /// bytes; hex digits are single-byte in both. Any multi-byte character fails the digit
        /// check below.
        /// </summary>
        private void ButtonSendHexData()
        {
            try
            {
                Encoding r = Encoding.GetEncoding("GB2312");
                string hexString = GetTextBoxText(textBox_comsend).Replace(" ", "");
                Byte[] buffer0 = Encoding.Convert(Encoding.UTF8, r, Encoding.UTF8.GetBytes(hexString));
                // Two hex characters make one byte, so an odd count is rejected before any byte is
                // parsed or sent.
                if (buffer0.Length % 2 != 0)
                {
                    Printf("请输入偶数位16进制字符！\r\n");
                    return;
                }
                for (int i = 0; i < buffer0.Length; i++)
                {
                    // Accepts only the byte ranges for '0'-'9', 'A'-'F' and 'a'-'f'. The first
                    // other byte aborts the whole send with the same message.
                    if ((buffer0[i] >= 0x30 && buffer0[i] <= 0x39) || (buffer0[i] >= 0x41 && buffer0[i] <= 0x46) || (buffer0[i] >= 0x61 && buffer0[i] <= 0x66))
                    {

                    }
                    else
                    {
                        Printf("请输入偶数位16进制字符！\r\n");
                        return;
                    }
                }
                Byte[] buffer = MyConvert.StringToHex(buffer0, buffer0.Length);
                if (needCrc16Check)
                {
                    // The CRC is appended low byte first. For example, if Crc16 returned 0x1234,
                    // the frame ends with 0x34 then 0x12, making it two bytes longer than the
                    // parsed data.
                    int j = MyConvert.Crc16(buffer, buffer.Length);
                    int a = buffer.Length + 2;
                    Byte[] buffer2 = new Byte[a];
                    buffer.CopyTo(buffer2, 0);
                    buffer2[a - 2] = (Byte)(j & 0xFF);
                    buffer2[a - 1] = (Byte)(j >> 8);
                    serialPort1.Write(buffer2, 0, buffer2.Length);
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < buffer2.Length; i++)
                    {
                        Printf(buffer2[i].ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
                else
                {
                    // Without the CRC option the parsed bytes are sent unchanged and echoed as hex
                    // pairs.
                    serialPort1.Write(buffer, 0, buffer.Length);
                    Printf("\r\n<-Tx:", SystemColors.WindowText);
                    for (int i = 0; i < buffer.Length; i++)
                    {
                        Printf(buffer[i].ToString("X2") + " ", SystemColors.WindowText);
                    }
                    Printf("\r\n", SystemColors.WindowText);
                }
            }
            catch (Exception EW)
            {
                Printf("\r\nButtonSendHexData" + EW.Message.ToString());
            }
        }
        /// <summary>
        /// Send-button handler. It needs the form's open flag set, then chooses between hex parsing
        /// and plain text by needHexSend. Unlike SerialPortWrite, neither path clears strComRecv or
        /// sets waitReturn, so a manual send does not start a reply wait.
        /// </summary>
        private void button_send_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }

                if (needHexSend)
                {
                    ButtonSendHexData();
                }
                else
                {
                    Byte[] byte_send;
                    Encoding gb2312 = Encoding.GetEncoding("GB2312");
                    // The line ending, when addNewLine is set, is appended before encoding, so
                    // CRLF is part of the same write as the text. The log shows the text without
                    // it.
                    if (addNewLine)
                        byte_send = Encoding.Convert(Encoding.UTF8, gb2312, Encoding.UTF8.GetBytes(GetTextBoxText(textBox_comsend) + "\r\n"));
                    else
                        byte_send = Encoding.Convert(Encoding.UTF8, gb2312, Encoding.UTF8.GetBytes(GetTextBoxText(textBox_comsend)));
                    serialPort1.Write(byte_send, 0, byte_send.Length);
                    if (needDataSource)
                    {
                        Printf("\r\nTx->" + GetTextBoxText(textBox_comsend), SystemColors.WindowText);
                    }
                    else
                    {
                        Printf(GetTextBoxText(textBox_comsend), SystemColors.WindowText);
                    }
                }
            }
            catch (Exception EW)
            {
                Printf("\r\n ButtonSendClick" + EW.Message.ToString());
            }
        }
        /// <summary>
        /// Empties only the receive display; strComRecv keeps its contents, so a wait already in
        /// progress can still match earlier data.
        /// </summary>
        private void ClearReceiveTextBoxButton_Click(object sender, EventArgs e)
        {
            try
            {
                BlockingLoadRichTextBoxText(textBox_comrev, "", SystemColors.WindowText);
            }
            catch (Exception EW)
            {
                Printf("\r\n ClearReceiveTextBoxButton_Click" + EW.Message.ToString());
            }
        }
        /// <summary>
        /// Polls strComRecv every 100 ms until cmpStr appears or the budget runs out. The first
        /// check happens only after the first sleep. For example, 3000 gives at most 30 checks over
        /// about 3 s; 250 gives three checks, since 250, 150 and 50 are all above zero. It stops
        /// early with false once the port is flagged closed.
        /// </summary>
        private bool WaitStr(string cmpStr, int millisecond)
        {
            try
            {
                while (millisecond > 0)
                {
                    Thread.Sleep(100);
                    millisecond -= 100;
                    if (strComRecv.IndexOf(cmpStr) >= 0)
                    {
                        return true;
                    }
                    if (isSerialPortOpen == false)
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (Exception EW)
            {
                Printf("\r\n WaitStr error" + EW.ToString());
                return false;
            }
            finally
            {
                // The finally also runs on a successful return, so the reply is printed as soon as
                // it matches. It is shown in the default Printf colour when it contains ERROR and
                // in lime when it contains OK. Clearing waitReturn lets the receive handler resume
                // live display.
                if (waitReturn == true)
                {
                    waitReturn = false;
                    if (strComRecv.IndexOf("ERROR") > -1)
                    {
                        Printf(strComRecv);
                    }
                    else if (strComRecv.IndexOf("OK") > -1)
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
        /// Like WaitStr, but aimed at command replies. It counts n upward, so 2500 gives checks at
        /// 100..2500 ms (25 checks). It fails at once on a port that is not open, on the exact
        /// framed "\r\nERROR\r\n", or on the closed flag. cmpStr is tested before ERROR, so a
        /// buffer holding both returns true.
        /// </summary>
        private bool AtCmdIsOK(string cmpStr, int millisecond)
        {
            if (!serialPort1.IsOpen)
            {
                return false;
            }
            try
            {
                int n = 0;
                while (millisecond > n)
                {
                    Thread.Sleep(100);
                    n += 100;
                    if (strComRecv.IndexOf(cmpStr) >= 0)
                    {
                        return true;
                    }
                    if (strComRecv.IndexOf("\r\nERROR\r\n") >= 0)
                    {
                        return false;
                    }
                    if (isSerialPortOpen == false)
                    {
                        return false;
                    }
                    // Quits early when nothing at all has arrived after mustHaveDataTime. For
                    // example, with mustHaveDataTime at 500 and a silent device, it returns false
                    // at 600 ms instead of waiting the full budget.
                    if (n > mustHaveDataTime && strComRecv.Length == 0)
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (Exception EW)
            {
                Printf("\r\n AtCmdIsOK error" + EW.ToString());
                return false;
            }
            finally
            {
                if (waitReturn == true)
                {
                    waitReturn = false;
                    if (strComRecv.IndexOf("ERROR") > -1)
                    {
                        Printf(strComRecv);
                    }
                    else if (strComRecv.IndexOf("OK") > -1)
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
        /// Tries three times to switch the device into command mode, and returns at the first
        /// success. The first and third attempts send "+++" with no line ending and wait 3 s for
        /// OK. The middle one sends "+++\r\n" and accepts an ERROR reply within 1 s as being in
        /// command mode too. When all three fail, strError records it.
        /// </summary>
        private void GetIntoAtMode()
        {
            try
            {
                SerialPortWrite("+++", false);
                // "+++" has no "=", so SerialPortWrite leaves waitReturn off. Setting it here
                // makes the receive handler hold back the reply and lets WaitStr print it.
                waitReturn = true;
                if (WaitStr("OK", 3000))
                {
                    Printf("\r\n已经进入AT模式\r\n", Color.Lime);
                    return;
                }
                SerialPortWrite("+++", true);
                waitReturn = true;
                if (WaitStr("ERROR", 1000))
                {
                    Printf("\r\n已经进入AT模式\r\n", Color.Lime);
                    return;
                }
                SerialPortWrite("+++", false);
                waitReturn = true;
                if (WaitStr("OK", 3000))
                {
                    Printf("\r\n已经进入AT模式\r\n", Color.Lime);
                    return;
                }
                // With no catch here, an exception would pass up through the finally to the
                // caller. The finally still clears waitReturn, releases isThreadAlive and prints
                // any collected error.
                strError += "\r\n 未能进入配置模式 \r\n";
            }
            finally
            {
                if (waitReturn == true)
                {
                    waitReturn = false;
                }
                // Clearing isThreadAlive here lets the parameter button start a new worker after
                // this routine ends, whatever the outcome.
                isThreadAlive = false;
                if(strError =="")
                {

                }
                else
                {
                    Printf(strError+"\r\n");
                    strError ="";
                }
            }
        }
        /// <summary>
        /// Same three-step sequence as GetIntoAtMode. Whichever attempt succeeds returns true, so
        /// callers go on. This method leaves isThreadAlive unchanged.
        /// </summary>
        private bool GoIntoAtMode()
        {
            try
            {
                // The first and third attempts use AtCmdIsOK, so a framed ERROR or silence past
                // mustHaveDataTime ends them before 3 s. The middle attempt uses WaitStr because
                // ERROR is the reply it counts as success.
                SerialPortWrite("+++", false);
                waitReturn = true;
                if (AtCmdIsOK("OK", 3000))
                {
                    Printf("\r\n已经进入AT模式\r\n", Color.Lime);
                    return true;
                }
                SerialPortWrite("+++", true);
                waitReturn = true;
                if (WaitStr("ERROR", 1000))
                {
                    Printf("\r\n已经进入AT模式\r\n", Color.Lime);
                    return true;
                }
                SerialPortWrite("+++", false);
                waitReturn = true;
                if (AtCmdIsOK("OK", 3000))
                {
                    Printf("\r\n已经进入AT模式\r\n", Color.Lime);
                    return true;
                }
                return false;
            }
            catch (Exception EW)
            {
                Printf("\r\n GIntoAtMode" + EW.Message.ToString());
                return false;
            }
            finally
            {
                // Prints and clears any error text that earlier steps left in strError, so it is
                // not reported twice.
                if(strError =="")
                {
                   
                }
                else
                {
                    Printf(strError+"\r\n");
                    strError ="";
                }
            }
        }
        /// <summary>
        /// Sends "ATO" with CRLF and waits up to 1.5 s for OK. strError is cleared first so only
        /// this step's failure decides which message is printed. The inner catch turns an exception
        /// into error text, and the outer finally always prints the result and releases
        /// isThreadAlive.
        /// </summary>
        private void GotoTrans()//退出AT指令模式
        {
            try
            {
                try
                {
                    strError = "";
                    SerialPortWrite("ATO", true);
                    if (!AtCmdIsOK("OK", 1500))
                    {
                        strError += "\r\nAT命令模式 退出失败\r\n";
                    }
                }
                catch (Exception e)
                {
                    strError += "操作异常：" + e.ToString();
                }

            }
            finally
            {
                if (strError == "")
                {


                    Printf("\r\n退出AT命令模式 成功\r\n", Color.Lime);
                }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Starts SetParameter on a new thread so the UI stays responsive while the AT exchange
        /// runs. The isThreadAlive check ignores clicks while an earlier run is still active.
        /// GetIntoAtMode and GotoTrans reset the flag when they finish.
        /// </summary>
        private void setParamterButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isSerialPortOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }

                if (isThreadAlive)
                    return;//如果线程没有运行完，说明当前操作还没有进行完，再操作可能会出问题
                myThread = new Thread(SetParameter);
                myThread.Start();
                isThreadAlive = true;
            }
            catch (Exception EW)
            {
                Printf(EW.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Builds and sends the UART configuration commands and needs the device to be in command
        /// mode already. Each command contains "=", so SerialPortWrite sets waitReturn and
        /// AtCmdIsOK prints the reply. It stops at the first command that gets no OK within 2.5 s,
        /// so later ports are then left unsent.
        /// </summary>
        private bool SetUartInformation()
        {
            try
            {
                string cmdLine = "";

                if (versionNumber == 754)
                {
                    // For model 754 each command starts with the port index 1, 2 or 3, then baud
                    // text, data-length index, parity index and stop-bit index. For example, baud
                    // "115200" with indices 3, 0 and 0 gives "AT+UARTCFG=1,115200,3,0,0".
                    cmdLine = "AT+UARTCFG=" + 1.ToString() + "," + GetComboBoxText(baudRate) + "," + GetComboBoxSelectedIndex(dataLen).ToString() + "," + GetComboBoxSelectedIndex(parity).ToString() + "," + GetComboBoxSelectedIndex(stopBit).ToString();
                    SerialPortWrite(cmdLine, true);
                    if (!AtCmdIsOK("OK", 2500))
                    {
                        return false;
                    }

                    cmdLine = "AT+UARTCFG=" + 2.ToString() + "," + GetComboBoxText(baudRate2) + "," + GetComboBoxSelectedIndex(dataLen2).ToString() + "," + GetComboBoxSelectedIndex(parity2).ToString() + "," + GetComboBoxSelectedIndex(stopBit2).ToString();
                    SerialPortWrite(cmdLine, true);
                    if (!AtCmdIsOK("OK", 2500))
                    {
                        return false;
                    }

                    cmdLine = "AT+UARTCFG=" + 3.ToString() + "," + GetComboBoxText(baudRate3) + "," + GetComboBoxSelectedIndex(dataLen3).ToString() + "," + GetComboBoxSelectedIndex(parity3).ToString() + "," + GetComboBoxSelectedIndex(stopBit3).ToString();
                    SerialPortWrite(cmdLine, true);
                    if (!AtCmdIsOK("OK", 2500))
                    {
                        return false;
                    }
                }
                else
                {
                    // Other models have one port and the command has no index field, so with the
                    // same selections it is "AT+UARTCFG=115200,3,0,0".
                    cmdLine = "AT+UARTCFG=" + GetComboBoxText(baudRate) + "," + GetComboBoxSelectedIndex(dataLen).ToString() + "," + GetComboBoxSelectedIndex(parity).ToString() + "," + GetComboBoxSelectedIndex(stopBit).ToString();
                    SerialPortWrite(cmdLine, true);
                    if (!AtCmdIsOK("OK", 2500))
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception EW)
            {
                // Any exception is logged and reported as a failed configuration, so callers
                // handle it the same way as a missing OK.
                Printf("\r\n SetUartInformation" + EW.Message.ToString());
                return false;
            }
        }
    }
}
