/*
 * Restores the LTE44X form's controls from stored application settings, and starts a save of all
 * parameters on a worker thread. parameterLoad copies each setting into its control in a fixed
 * sequence inside one try block, so the first failing assignment stops the rest and is only
 * printed. SaveAllParmeter_Click starts a thread running SaveParmeterHandle unless isThreadAlive
 * shows a save is already active. That worker hands AsynchSaveParmeter to the UI thread through
 * the SaveAllParmeter control and waits for it to finish. isThreadAlive is set on the UI thread
 * and cleared by the worker, so only one click-started save runs at a time.
 */
using System;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TALVEBEX
{
    public partial class LTE44X : NormalFromClass
    {

        /*All*/
        private void parameterLoad()
        {
            // Every assignment below shares this single try block, so one failure aborts the rest
            // of the load. For example, if comboBox_comstop_443_Save held 5 while comboBox_comstop
            // had only 3 items, the SelectedIndex setter would throw ArgumentOutOfRangeException
            // on the first assignment. Every later control would then keep whatever value it had
            // before this call. A stored index of -1 is accepted and leaves the box with no
            // selection.
            try
            {
                /*COM口设置界面*/
                comboBox_comstop.SelectedIndex = Properties.Settings.Default.comboBox_comstop_443_Save;
                // Combo boxes are restored by position, not by text. Each int setting must lie
                // between -1 and the box's item count minus one. Reordering or removing items in a
                // box changes what a stored number selects.
                comboBox_comparity.SelectedIndex = Properties.Settings.Default.comboBox_comparity_443_Save;
                comboBox_comdata.SelectedIndex = Properties.Settings.Default.comboBox_comdata_443_Save;
                // Assigning a different SelectedIndex raises SelectedIndexChanged. Any handler
                // wired to these boxes therefore runs in the middle of this load and sees only the
                // controls assigned above it, so moving lines can change what such a handler
                // observes.
                comboBox_combaud.SelectedIndex = Properties.Settings.Default.comboBox_combaud_443_Save;

                /*软件更新间隔时间*/
                CboUpdate.SelectedIndex = Properties.Settings.Default.CboUpdate_443_Save;

                /*COM口设置界面*/
                CboChoosePnl.SelectedIndex = Properties.Settings.Default.CboChoosePnl_443_Save;

                /*数据显示区 设备名称文本*/
                textBox64.Text = Properties.Settings.Default.textBox64_443_Save;

                /*RS485界面*/
                comboBox50.SelectedIndex = Properties.Settings.Default.comboBox50_443_Save;
                // The RS485 group follows the same pattern: each key is the control name plus the
                // _443_Save suffix. Because the generated Settings properties are resolved at
                // compile time, a key and its property name must match exactly.
                rs485_parity.SelectedIndex = Properties.Settings.Default.rs485_parity_443_Save;
                rs485_data.SelectedIndex = Properties.Settings.Default.rs485_data_443_Save;
                rs485_stop.SelectedIndex = Properties.Settings.Default.rs485_stop_443_Save;
                // Text boxes take the stored string as it is. No parsing or range check happens
                // here, so a malformed number saved earlier reappears unchanged.
                modbus_addr.Text = Properties.Settings.Default.modbus_addr_443_Save;
                output_status.SelectedIndex = Properties.Settings.Default.output_status_443_Save;
                rs485_mode.SelectedIndex = Properties.Settings.Default.rs485_mode_443_Save;
                rs485_baud.SelectedIndex = Properties.Settings.Default.rs485_baud_443_Save;

                /*基础设置界面*/
                textBox_devname2.Text = Properties.Settings.Default.textBox_devname2_443_Save;

                // Each of these text assignments raises TextChanged when the text differs, in the
                // same way SelectedIndex raises its event for the combo boxes.
                textBox2.Text = Properties.Settings.Default.textBox2_443_Save;
                textBox10.Text = Properties.Settings.Default.textBox10_443_Save;
                textBox9.Text = Properties.Settings.Default.textBox9_443_Save;
                textBox8.Text = Properties.Settings.Default.textBox8_443_Save;
                textBox7.Text = Properties.Settings.Default.textBox7_443_Save;
                textBox6.Text = Properties.Settings.Default.textBox6_443_Save;
                textBox5.Text = Properties.Settings.Default.textBox5_443_Save;
                textBox3.Text = Properties.Settings.Default.textBox3_443_Save;

                // The numbered conditional sets are not loaded one set at a time. Sets 8 and 7
                // come first, then the remaining sets with their parts interleaved. If a handler
                // on one set's box depends on that set's threshold or input, those controls may
                // not be filled yet when it fires.
                textBox_Conditional_7_threshold.Text = Properties.Settings.Default.textBox_Conditional_7_threshold_443_Save;
                textBox_Conditional_8_threshold.Text = Properties.Settings.Default.textBox_Conditional_8_threshold_443_Save;
                comboBox_Conditional_8_input.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_8_input_443_Save;
                comboBox_Conditional_7_input.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_7_input_443_Save;
                comboBox_Conditional_8_output.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_8_output_443_Save;
                comboBox_Conditional_7_output.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_7_output_443_Save;
                comboBox_Conditional_8_act.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_8_act_443_Save;
                comboBox_Conditional_7_act.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_7_act_443_Save;
                // Each numbered set has a main box, input, output and act boxes, and a threshold
                // text. For sets 8 and 7, the main box is assigned only after its input, output
                // and act boxes and its threshold.
                comboBox_Conditional_8.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_8_443_Save;
                comboBox_Conditional_7.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_7_443_Save;

                // For sets 6 down to 1 the order is not uniform. Threshold texts 4, 3, 2 and 1 are
                // assigned between boxes of other sets, and set 2's input box is restored before
                // set 3's main box.
                textBox_Conditional_6_threshold.Text = Properties.Settings.Default.textBox_Conditional_6_threshold_443_Save;
                textBox_Conditional_5_threshold.Text = Properties.Settings.Default.textBox_Conditional_5_threshold_443_Save;
                comboBox_Conditional_6_input.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_6_input_443_Save;
                comboBox_Conditional_6_output.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_6_output_443_Save;
                comboBox_Conditional_6_act.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_6_act_443_Save;
                textBox_Conditional_4_threshold.Text = Properties.Settings.Default.textBox_Conditional_4_threshold_443_Save;
                comboBox_Conditional_6.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_6_443_Save;
                comboBox_Conditional_5_input.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_5_input_443_Save;
                comboBox_Conditional_5_output.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_5_output_443_Save;
                comboBox_Conditional_5_act.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_5_act_443_Save;
                textBox_Conditional_3_threshold.Text = Properties.Settings.Default.textBox_Conditional_3_threshold_443_Save;
                comboBox_Conditional_5.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_5_443_Save;
                comboBox_Conditional_4_input.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_4_input_443_Save;
                comboBox_Conditional_4_output.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_4_output_443_Save;
                comboBox_Conditional_4_act.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_4_act_443_Save;
                textBox_Conditional_2_threshold.Text = Properties.Settings.Default.textBox_Conditional_2_threshold_443_Save;
                comboBox_Conditional_4.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_4_443_Save;
                comboBox_Conditional_3_input.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_3_input_443_Save;
                comboBox_Conditional_3_output.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_3_output_443_Save;
                comboBox_Conditional_3_act.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_3_act_443_Save;
                comboBox_Conditional_2_input.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_2_input_443_Save;
                comboBox_Conditional_3.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_3_443_Save;
                comboBox_Conditional_2_output.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_2_output_443_Save;
                textBox_Conditional_1_threshold.Text = Properties.Settings.Default.textBox_Conditional_1_threshold_443_Save;
                comboBox_Conditional_2_act.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_2_act_443_Save;
                comboBox_Conditional_2.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_2_443_Save;
                comboBox_Conditional_1_input.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_1_input_443_Save;
                comboBox_Conditional_1_output.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_1_output_443_Save;
                comboBox_Conditional_1_act.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_1_act_443_Save;
                // Set 1's main box is the last numbered conditional control restored here, after
                // its threshold and its input, output and act boxes.
                comboBox_Conditional_1.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_1_443_Save;

                // Controls named only by a number are linked to their settings by sharing that
                // number in the key. The key name, not the order on the form, decides which value
                // each box receives.
                comboBox49.SelectedIndex = Properties.Settings.Default.comboBox49_443_Save;
                comboBox54.SelectedIndex = Properties.Settings.Default.comboBox54_443_Save;
                comboBox55.SelectedIndex = Properties.Settings.Default.comboBox55_443_Save;
                comboBox47.SelectedIndex = Properties.Settings.Default.comboBox47_443_Save;
                comboBox28.SelectedIndex = Properties.Settings.Default.comboBox28_443_Save;
                comboBox48.SelectedIndex = Properties.Settings.Default.comboBox48_443_Save;
                comboBox38.SelectedIndex = Properties.Settings.Default.comboBox38_443_Save;
                comboBox46.SelectedIndex = Properties.Settings.Default.comboBox46_443_Save;

                MicoComplation.Text = Properties.Settings.Default.MicoComplation_443_Save;

                textBox57.Text = Properties.Settings.Default.textBox57_443_Save;
                textBox33.Text = Properties.Settings.Default.textBox33_443_Save;
                textBox52.Text = Properties.Settings.Default.textBox52_443_Save;
                textBox59.Text = Properties.Settings.Default.textBox59_443_Save;

                comboBox20.SelectedIndex = Properties.Settings.Default.comboBox20_443_Save;
                comboBox37.SelectedIndex = Properties.Settings.Default.comboBox37_443_Save;
                textBox55.Text = Properties.Settings.Default.textBox55_443_Save;
                textBox54.Text = Properties.Settings.Default.textBox54_443_Save;
                comboBox12.SelectedIndex = Properties.Settings.Default.comboBox12_443_Save;
                comboBox35.SelectedIndex = Properties.Settings.Default.comboBox35_443_Save;
                comboBox34.SelectedIndex = Properties.Settings.Default.comboBox34_443_Save;
                comboBox32.SelectedIndex = Properties.Settings.Default.comboBox32_443_Save;
                comboBox33.SelectedIndex = Properties.Settings.Default.comboBox33_443_Save;
                comboBox8.SelectedIndex = Properties.Settings.Default.comboBox8_443_Save;
                comboBox16.SelectedIndex = Properties.Settings.Default.comboBox16_443_Save;
                comboBox7.SelectedIndex = Properties.Settings.Default.comboBox7_443_Save;
                comboBox25.SelectedIndex = Properties.Settings.Default.comboBox25_443_Save;
                comboBox36.SelectedIndex = Properties.Settings.Default.comboBox36_443_Save;
                // The user label and report time are copied verbatim. No numeric or format check
                // is applied to them in this method.
                UserLableText.Text = Properties.Settings.Default.UserLableText_443_Save;
                ReportTimetextBox.Text = Properties.Settings.Default.ReportTimetextBox_443_Save;
                s1.SelectedIndex = Properties.Settings.Default.s1_443_Save;
                // The cloud password and ID are ordinary string settings, restored into their text
                // boxes like any other text.
                CloudPassword.Text = Properties.Settings.Default.CloudPassword_443_Save;
                CloudID.Text = Properties.Settings.Default.CloudID_443_Save;
                comboBox_cloud.SelectedIndex = Properties.Settings.Default.comboBox_cloud_443_Save;

                // Here the key and control names differ: TxtTransModeVerions takes its text from
                // textBox124_443_Save. Searching for a key named after the control will not find
                // it.
                TxtTransModeVerions.Text = Properties.Settings.Default.textBox124_443_Save;

                n10.SelectedIndex = Properties.Settings.Default.n10_443_Save;
                n9.SelectedIndex = Properties.Settings.Default.n9_443_Save;
                n8.SelectedIndex = Properties.Settings.Default.n8_443_Save;
                n1.SelectedIndex = Properties.Settings.Default.n1_443_Save;
                n7.SelectedIndex = Properties.Settings.Default.n7_443_Save;
                n2.SelectedIndex = Properties.Settings.Default.n2_443_Save;
                n6.SelectedIndex = Properties.Settings.Default.n6_443_Save;
                n3.SelectedIndex = Properties.Settings.Default.n3_443_Save;
                n5.SelectedIndex = Properties.Settings.Default.n5_443_Save;
                n4.SelectedIndex = Properties.Settings.Default.n4_443_Save;
                l10.SelectedIndex = Properties.Settings.Default.l10_443_Save;
                s10.SelectedIndex = Properties.Settings.Default.s10_443_Save;
                l9.SelectedIndex = Properties.Settings.Default.l9_443_Save;
                s9.SelectedIndex = Properties.Settings.Default.s9_443_Save;
                l8.SelectedIndex = Properties.Settings.Default.l8_443_Save;
                s8.SelectedIndex = Properties.Settings.Default.s8_443_Save;
                l7.SelectedIndex = Properties.Settings.Default.l7_443_Save;
                l1.SelectedIndex = Properties.Settings.Default.l1_443_Save;
                s7.SelectedIndex = Properties.Settings.Default.s7_443_Save;
                s2.SelectedIndex = Properties.Settings.Default.s2_443_Save;
                l6.SelectedIndex = Properties.Settings.Default.l6_443_Save;
                l2.SelectedIndex = Properties.Settings.Default.l2_443_Save;
                s6.SelectedIndex = Properties.Settings.Default.s6_443_Save;
                s3.SelectedIndex = Properties.Settings.Default.s3_443_Save;
                l5.SelectedIndex = Properties.Settings.Default.l5_443_Save;
                l3.SelectedIndex = Properties.Settings.Default.l3_443_Save;
                s5.SelectedIndex = Properties.Settings.Default.s5_443_Save;
                s4.SelectedIndex =Properties.Settings.Default.s4_443_Save;
                l4.SelectedIndex = Properties.Settings.Default.l4_443_Save;

                textBox82.Text = Properties.Settings.Default.textBox82_443_Save;
                textBox68.Text = Properties.Settings.Default.textBox68_443_Save;
                textBox66.Text = Properties.Settings.Default.textBox66_443_Save;

                comboBox40.SelectedIndex = Properties.Settings.Default.comboBox40_443_Save;
                comboBox39.SelectedIndex = Properties.Settings.Default.comboBox39_443_Save;
                // BaseStationInformation, CSQ, ICCID and IMEI are filled from saved strings. After
                // this call they show the last stored values, not anything read during the call.
                BaseStationInformation.Text = Properties.Settings.Default.BaseStationInformation_443_Save;
                CSQ.Text = Properties.Settings.Default.CSQ_443_Save;
                ICCID.Text= Properties.Settings.Default.ICCID_443_Save;
                IMEI.Text= Properties.Settings.Default.IMEI_443_Save;

                comboBox51.SelectedIndex = Properties.Settings.Default.comboBox51_443_Save;
                comboBox52.SelectedIndex = Properties.Settings.Default.comboBox52_443_Save;
                textBox123.Text = Properties.Settings.Default.textBox123_443_Save;
               
                // The higher conditional sets, 16 down to 9, appear in this stretch only as single
                // main boxes. The numbered boxes and text boxes around them are each restored from
                // their own keys.
                comboBox2.SelectedIndex = Properties.Settings.Default.comboBox2_443_Save;
                textBox11.Text = Properties.Settings.Default.textBox11_443_Save;
                textBox22.Text = Properties.Settings.Default.textBox22_443_Save;
                textBox12.Text = Properties.Settings.Default.textBox12_443_Save;
                textBox15.Text = Properties.Settings.Default.textBox15_443_Save;
                textBox24.Text = Properties.Settings.Default.textBox24_443_Save;

                comboBox1.SelectedIndex = Properties.Settings.Default.comboBox1_443_Save;
                textBox16.Text = Properties.Settings.Default.textBox16_443_Save;

                comboBox3.SelectedIndex = Properties.Settings.Default.comboBox3_443_Save;

                comboBox4.SelectedIndex = Properties.Settings.Default.comboBox4_443_Save;
                textBox18.Text = Properties.Settings.Default.textBox18_443_Save;

                comboBox5.SelectedIndex = Properties.Settings.Default.comboBox5_443_Save;

                comboBox6.SelectedIndex = Properties.Settings.Default.comboBox6_443_Save;
                textBox19.Text = Properties.Settings.Default.textBox19_443_Save;

                comboBox_Conditional_16.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_16_443_Save;
                textBox20.Text = Properties.Settings.Default.textBox20_443_Save;

                comboBox_Conditional_15.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_15_443_Save;
                textBox21.Text = Properties.Settings.Default.textBox21_443_Save;
                textBox25.Text = Properties.Settings.Default.textBox25_443_Save;
                textBox26.Text = Properties.Settings.Default.textBox26_443_Save;

                comboBox9.SelectedIndex = Properties.Settings.Default.comboBox9_443_Save;
                comboBox10.SelectedIndex = Properties.Settings.Default.comboBox10_443_Save;
                comboBox11.SelectedIndex = Properties.Settings.Default.comboBox11_443_Save;
                textBox27.Text = Properties.Settings.Default.textBox27_443_Save;

                // Like every combo box in this method, this index is applied without a guard. A
                // value out of range here would also skip the MQTT, APN, WIFI and HTTP controls
                // further down.
                comboBox_Conditional_14.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_14_443_Save;

                comboBox13.SelectedIndex = Properties.Settings.Default.comboBox13_443_Save;
                comboBox14.SelectedIndex = Properties.Settings.Default.comboBox14_443_Save;
                comboBox15.SelectedIndex = Properties.Settings.Default.comboBox15_443_Save;
                textBox28.Text = Properties.Settings.Default.textBox28_443_Save;

                comboBox_Conditional_13.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_13_443_Save;

                comboBox17.SelectedIndex = Properties.Settings.Default.comboBox17_443_Save;

                comboBox18.SelectedIndex = Properties.Settings.Default.comboBox18_443_Save;
                comboBox19.SelectedIndex = Properties.Settings.Default.comboBox19_443_Save;
                textBox29.Text = Properties.Settings.Default.textBox29_443_Save;

                comboBox_Conditional_12.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_12_443_Save;

                comboBox21.SelectedIndex = Properties.Settings.Default.comboBox21_443_Save;
                comboBox22.SelectedIndex = Properties.Settings.Default.comboBox22_443_Save;

                comboBox23.SelectedIndex = Properties.Settings.Default.comboBox23_443_Save;
                comboBox24.SelectedIndex = Properties.Settings.Default.comboBox24_443_Save;

                comboBox_Conditional_11.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_11_443_Save;

                comboBox26.SelectedIndex = Properties.Settings.Default.comboBox26_443_Save;
                textBox30.Text = Properties.Settings.Default.textBox30_443_Save;

                comboBox27.SelectedIndex = Properties.Settings.Default.comboBox27_443_Save;

                comboBox_Conditional_10.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_10_443_Save;
                comboBox29.SelectedIndex = Properties.Settings.Default.comboBox29_443_Save;
                comboBox30.SelectedIndex = Properties.Settings.Default.comboBox30_443_Save;
                comboBox31.SelectedIndex = Properties.Settings.Default.comboBox31_443_Save;

                comboBox_Conditional_9.SelectedIndex = Properties.Settings.Default.comboBox_Conditional_9_443_Save;
                comboBox42.SelectedIndex = Properties.Settings.Default.comboBox42_443_Save;
                comboBox44.SelectedIndex = Properties.Settings.Default.comboBox44_443_Save;
                comboBox45.SelectedIndex = Properties.Settings.Default.comboBox45_443_Save;
                textBox86.Text = Properties.Settings.Default.textBox86_443_Save;
                textBox88.Text = Properties.Settings.Default.textBox88_443_Save;

                comboBox43.SelectedIndex = Properties.Settings.Default.comboBox43_443_Save;
                comboBox59.SelectedIndex = Properties.Settings.Default.comboBox59_443_Save;
                comboBox60.SelectedIndex = Properties.Settings.Default.comboBox60_443_Save;
                textBox91.Text = Properties.Settings.Default.textBox91_443_Save;
                // The port and IP are restored as text rather than as numbers. No address or port
                // check is made here.
                dtu_port.Text = Properties.Settings.Default.dtu_port_443_Save;
                textBox85.Text = Properties.Settings.Default.textBox85_443_Save;
                dtu_ip.Text = Properties.Settings.Default.dtu_ip_443_Save;

                comboBox41.SelectedIndex = Properties.Settings.Default.comboBox41_443_Save;

                // The MQTT fields are free text restored from their own keys; none is parsed or
                // checked before being shown.
                MQTTID.Text = Properties.Settings.Default.MQTTID_443_Save;
                MqttAddress.Text = Properties.Settings.Default.MqttAddress_443_Save;
                textBox97.Text = Properties.Settings.Default.textBox97_443_Save;
                MQTTPassword.Text = Properties.Settings.Default.MQTTPassword_443_Save;
                textBox99.Text = Properties.Settings.Default.textBox99_443_Save;
                // Another name mismatch: ClientIDText reads from ClientID_443_Save, not from a key
                // named after the control.
                ClientIDText.Text = Properties.Settings.Default.ClientID_443_Save;

                // MQTTEnable is restored as a list position, while the address, port, subscribe
                // and push values around it are plain text.
                MQTTEnable.SelectedIndex = Properties.Settings.Default.MQTTEnable_443_Save;
                Subscribe.Text = Properties.Settings.Default.Subscribe_443_Save;
                MQTTPort.Text = Properties.Settings.Default.MQTTPort_443_Save;
                Push.Text = Properties.Settings.Default.Push_443_Save;
                textBox101.Text = Properties.Settings.Default.textBox101_443_Save;
                // Check boxes are restored from bool settings through Checked, which raises
                // CheckedChanged when the state flips, just as the combo boxes raise
                // SelectedIndexChanged.
                checkBox2.Checked = Properties.Settings.Default.checkBox2_443_Save;
                HeartData.Text = Properties.Settings.Default.HeartData_443_Save;
                checkBox1.Checked = Properties.Settings.Default.checkBox1_443_Save;
                ReceiveOutTimes.Text = Properties.Settings.Default.ReceiveOutTimes_443_Save;
                RelinkOutTime.Text = Properties.Settings.Default.RelinkOutTime_443_Save;
                RelinkTime.Text = Properties.Settings.Default.RelinkTime_443_Save;
                HeartTime.Text = Properties.Settings.Default.HeartTime_443_Save;

                // The APN name, user and password are stored as strings and restored without any
                // transformation.
                dtu_apn_pwd.Text = Properties.Settings.Default.dtu_apn_pwd_443_Save;
                dtu_apn_user.Text = Properties.Settings.Default.dtu_apn_user_443_Save;
                dtu_apn_name.Text = Properties.Settings.Default.dtu_apn_name_443_Save;
                dtu_reg.Text = Properties.Settings.Default.dtu_reg_443_Save;

                comboBox_reg.SelectedIndex = Properties.Settings.Default.comboBox_reg_443_Save;
                textBox53.Text = Properties.Settings.Default.textBox53_443_Save;
                textBox56.Text = Properties.Settings.Default.textBox56_443_Save;
                textBox58.Text = Properties.Settings.Default.textBox58_443_Save;
                textBox60.Text = Properties.Settings.Default.textBox60_443_Save;
                textBox61.Text = Properties.Settings.Default.textBox61_443_Save;
                textBox62.Text = Properties.Settings.Default.textBox62_443_Save;
                textBox1.Text = Properties.Settings.Default.textBox1_443_Save;
                textBox17.Text = Properties.Settings.Default.textBox17_443_Save;
                textBox23.Text = Properties.Settings.Default.textBox23_443_Save;
                textBox31.Text = Properties.Settings.Default.textBox31_443_Save;
                textBox32.Text = Properties.Settings.Default.textBox32_443_Save;
                textBox34.Text = Properties.Settings.Default.textBox34_443_Save;
                textBox35.Text = Properties.Settings.Default.textBox35_443_Save;
                textBox45.Text = Properties.Settings.Default.textBox45_443_Save;
                textBox46.Text = Properties.Settings.Default.textBox46_443_Save;
                textBox47.Text = Properties.Settings.Default.textBox47_443_Save;
                textBox48.Text = Properties.Settings.Default.textBox48_443_Save;
                textBox49.Text = Properties.Settings.Default.textBox49_443_Save;
                textBox50.Text = Properties.Settings.Default.textBox50_443_Save;
                textBox51.Text = Properties.Settings.Default.textBox51_443_Save;
                textBox4.Text = Properties.Settings.Default.textBox4_443_Save;
                textBox13.Text = Properties.Settings.Default.textBox13_443_Save;
                textBox14.Text = Properties.Settings.Default.textBox14_443_Save;
                ResetTime.Text = Properties.Settings.Default.ResetTime_443_Save;
                // This is the last of the _443_Save keys. The WIFI, DTU-mode and HTTP controls
                // below read keys that end only in _Save, so they do not follow the suffix pattern
                // of the rest of the form.
                comboBox56.SelectedIndex = Properties.Settings.Default.comboBox56_443_Save;

                /*WIFI*/
                CboWifiNetMode.SelectedIndex = Properties.Settings.Default.CboWifiNetMode_Save;
                // As with the text boxes above, the IP, gateway, DNS and mask values are restored
                // as text and are not checked for address format here.
                TxtWifiTargetIp.Text = Properties.Settings.Default.TxtWifiTargetIp_Save;
                TxtWifiTargetPort.Text = Properties.Settings.Default.TxtWifiTargetPort_Save;
                CboWifiDhcp.SelectedIndex = Properties.Settings.Default.CboWifiDhcp_Save;
                TxtLocalIp.Text = Properties.Settings.Default.TxtLocalIp_Save;
                TxtWifiGateway.Text = Properties.Settings.Default.TxtWifiGateway_Save;
                TxtWifiDns.Text = Properties.Settings.Default.TxtWifiDns_Save;
                TxtWifiSubnetMask.Text = Properties.Settings.Default.TxtWifiSubnetMask_Save;

                /*DTU模式*/
                CboDtuWorkMode.SelectedIndex = Properties.Settings.Default.CboDtuWorkMode_Save;

                /*HTTP模式*/
                CboHttpEn.SelectedIndex = Properties.Settings.Default.CboHttpEn_Save;
                // CboCTEn is loaded within the HTTP group. Its stored int must be a valid index,
                // or the remaining HTTP assignments after it are skipped.
                CboCTEn.SelectedIndex = Properties.Settings.Default.CboCTEn_Save;
                CboHttpMode.SelectedIndex = Properties.Settings.Default.CboHttpMode_Save;
                CboHttpHeadReturn.SelectedIndex = Properties.Settings.Default.CboHttpHeadReturn_Save;
                CboHttpRelinkMode.SelectedIndex = Properties.Settings.Default.CboHttpRelinkMode_Save;
                // The URL and header are the last values restored, so a failure anywhere earlier
                // in the block leaves them at their previous contents.
                TxtHttpUrl.Text = Properties.Settings.Default.TxtHttpUrl_Save;
                TxtHttpHead.Text = Properties.Settings.Default.TxtHttpHead_Save;
            }
            catch(Exception ex)
            {
                // ex.ToString() gives the exception type, message and stack trace, while the save
                // path below prints only Message. The failure is reported but not rethrown, so the
                // form continues with whatever was loaded before it.
                Printf("\r\n"+ex.ToString()+"\r\n");
            }
        }

        /*All*/
        private void SaveAllParmeter_Click(Object sender, EventArgs e)
        {
            // As a click handler this runs on the UI thread. The flag is tested and set on that
            // thread, while the worker clears it later from its own thread.
            try
            {
                // A click during a running save is ignored. The flag stays true from the start of
                // one save until SaveParmeterHandle's finally block clears it.
                if (isThreadAlive == true)
                {
                    return;
                }

                // The flag is raised before the thread is created, so any later click processed
                // before the save ends is already turned away.
                isThreadAlive = true;
                // MainThread keeps the new thread in a field, replacing any earlier reference. A
                // thread created this way is a foreground thread by default, so it keeps the
                // process alive until it finishes.
                MainThread = new System.Threading.Thread(SaveParmeterHandle);
                // Start returns at once and the handler ends. The worker's queued call can only
                // run on the UI thread after this handler has returned and the message loop is
                // free again.
                MainThread.Start();
            }
            catch (Exception msg)
            {
                // Only Message is printed, prefixed with this method's name so the output shows
                // where the failure arose.
                Printf("\r\n SaveAllParmeter_Click" + msg.Message.ToString());
                // Resetting the flag is needed here because the worker never started, so its
                // finally block will not run to clear it. Without this reset, every later click
                // would return at the check above.
                isThreadAlive = false;
            }
        }
        
        /*All*/
        private void SaveParmeterHandle()
        {
            // Runs on the worker thread started by SaveAllParmeter_Click; it does not touch form
            // controls directly.
            try
            {
                // Control.BeginInvoke queues AsynchSaveParmeter, with no arguments, to run on the
                // thread that owns SaveAllParmeter's window handle. The save therefore works with
                // controls on the UI thread, not on this worker.
                IAsyncResult result = SaveAllParmeter.BeginInvoke(new SpecialDelegate(AsynchSaveParmeter));
                // EndInvoke blocks this worker until the queued call completes. Any exception
                // AsynchSaveParmeter raised is rethrown here and handled by the catch below.
                SaveAllParmeter.EndInvoke(result);
            }
            catch (Exception msg)
            {
                // Failures from the marshalled save, or from BeginInvoke itself, are printed with
                // this method's name. BeginInvoke throws, for example, when the control has no
                // window handle.
                Printf("\r\n SaveParmeterHandle" + msg.Message.ToString());
            }
            finally
            {
                // The flag is cleared whether the save succeeded or threw, so the next click can
                // start a new save. After a successful start, this is the path that resets it.
                isThreadAlive = false;
            }
        }
    }
}
