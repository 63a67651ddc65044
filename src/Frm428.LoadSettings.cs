/*
 * Restores the Frm428 controls from stored settings and starts a save that runs without blocking
 * the click. parameterLoad copies each stored value into a text box, list or check box, then adds
 * the machine's serial port names to comboBox_comport. All of it sits in one try block, so the
 * first failing assignment stops the rest and is printed through Printf. SaveAllParmeter_Click
 * starts a worker thread running SaveParmeterHandle, and the shared isThreadAlive flag makes a
 * second click do nothing while a save is running. The worker sends AsynchSaveParmeter back to the
 * UI thread through the SaveAllParmeter control, waits for it, then clears the flag.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;


namespace TALVEBEX
{
    public partial class Frm428 : NormalFromClass
    {
        /// <summary>
        /// Runs straight through with no branching. Each statement reads one property from
        /// Properties.Settings.Default (or, near the end, from Frm_UpData1.Default) and writes it
        /// into one control. Text fields take a string through Text, lists take an int through
        /// SelectedIndex, and the two check boxes take a bool through Checked, so each setting's
        /// type must match the property it lands in. Assigning these properties raises the
        /// controls' change events, so any handlers attached to them run during the load, in the
        /// order of the statements below.
        /// </summary>
        private void parameterLoad()
        {
            // One try covers every assignment, so order matters. If a statement throws, for
            // example because a stored index is out of range, every later control keeps its
            // designer value and the serial port list below is never filled. A control added at
            // the end of this list is therefore skipped whenever any earlier key fails.
            try
            {
                // Text accepts any string, so a stored empty string simply empties the field;
                // these lines put the stored text in as it is, with no format check.
                HttpURL.Text = TALVEBEX.Properties.Settings.Default.HttpURL_443_Save;
                // For a ComboBox, SelectedIndex accepts -1 (no selection) up to Items.Count - 1,
                // and anything else throws ArgumentOutOfRangeException. With three items, a stored
                // 2 selects the last one, a stored -1 clears the box, and a stored 3 ends the
                // whole load at this line.
                this.ComboHttpRelinkMode.SelectedIndex = TALVEBEX.Properties.Settings.Default.ComboHttpRelinkMode_443_Save;
                this.ComboHttpHeadBack.SelectedIndex = TALVEBEX.Properties.Settings.Default.ComboHttpHeadBack_443_Save;
                this.ComboHttpRelinkSet.SelectedIndex = TALVEBEX.Properties.Settings.Default.ComboHttpRelinkSet_443_Save;
                this.ComboJsonMode.SelectedIndex = TALVEBEX.Properties.Settings.Default.ComboJsonMode_443_Save;
                this.TextboxJsonTime.Text = TALVEBEX.Properties.Settings.Default.TextboxJsonTime_443_Save;
                // Controls are paired with their values only by the exact key name, which is
                // usually the control name followed by _443_Save. Adding a control means adding a
                // setting of the matching type plus a line here.
                comboBox_comstop.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_comstop_443_Save;
                comboBox_comparity.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_comparity_443_Save;
                comboBox_comdata.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_comdata_443_Save;
                // The serial options are restored as list positions, not as values. The stored
                // number is the index of an entry in the list, so reordering or inserting entries
                // in the designer changes what a saved number selects: a stored 2 always picks
                // whatever entry is third.
                comboBox_combaud.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_combaud_443_Save;
                this.comboBox_dev.Text = TALVEBEX.Properties.Settings.Default.comboBox_dev_443_Save;
                this.comboLTEPlatform.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboLTEPlatform_443_Save;
                this.comboUpdatePlatform.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboUpdatePlatform_443_Save;
                this.comboBox50.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox50_443_Save;
                this.rs485_parity.SelectedIndex = TALVEBEX.Properties.Settings.Default.rs485_parity_443_Save;
                this.rs485_data.SelectedIndex = TALVEBEX.Properties.Settings.Default.rs485_data_443_Save;
                this.rs485_stop.SelectedIndex = TALVEBEX.Properties.Settings.Default.rs485_stop_443_Save;
                this.modbus_addr.Text = TALVEBEX.Properties.Settings.Default.modbus_addr_443_Save;
                // This key and rs485_mode below end in _428_Save rather than _443_Save, so
                // searching for the _443_ form of these two keys finds nothing.
                this.output_status.Text = TALVEBEX.Properties.Settings.Default.output_status_428_Save;
                this.work_mode.Text = TALVEBEX.Properties.Settings.Default.work_mode_443_Save;
                this.rs485_mode.Text = TALVEBEX.Properties.Settings.Default.rs485_mode_428_Save;
                this.rs485_baud.SelectedIndex = TALVEBEX.Properties.Settings.Default.rs485_baud_443_Save;
                this.textBox_devname2.Text = TALVEBEX.Properties.Settings.Default.textBox_devname2_443_Save;
                this.textBox2.Text = TALVEBEX.Properties.Settings.Default.textBox2_443_Save;
                this.textBox10.Text = TALVEBEX.Properties.Settings.Default.textBox10_443_Save;
                this.textBox9.Text = TALVEBEX.Properties.Settings.Default.textBox9_443_Save;
                this.textBox8.Text = TALVEBEX.Properties.Settings.Default.textBox8_443_Save;
                this.textBox7.Text = TALVEBEX.Properties.Settings.Default.textBox7_443_Save;
                this.textBox6.Text = TALVEBEX.Properties.Settings.Default.textBox6_443_Save;
                this.textBox5.Text = TALVEBEX.Properties.Settings.Default.textBox5_443_Save;
                this.textBox3.Text = TALVEBEX.Properties.Settings.Default.textBox3_443_Save;
                // Each conditional group 1 to 8 has a threshold text box and input, output, act
                // and main lists. The lines mix the groups together, so to add or remove a group,
                // search for all five of its keys rather than one block of lines.
                this.textBox_Conditional_7_threshold.Text = TALVEBEX.Properties.Settings.Default.textBox_Conditional_7_threshold_443_Save;
                this.textBox_Conditional_8_threshold.Text = TALVEBEX.Properties.Settings.Default.textBox_Conditional_8_threshold_443_Save;
                this.comboBox_Conditional_8_input.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_8_input_443_Save;
                this.comboBox_Conditional_7_input.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_7_input_443_Save;
                this.comboBox_Conditional_8_output.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_8_output_443_Save;
                this.comboBox_Conditional_7_output.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_7_output_443_Save;
                this.comboBox_Conditional_8_act.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_8_act_443_Save;
                this.comboBox_Conditional_7_act.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_7_act_443_Save;
                this.comboBox_Conditional_8.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_8_443_Save;
                this.comboBox_Conditional_7.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_7_443_Save;
                this.textBox_Conditional_6_threshold.Text = TALVEBEX.Properties.Settings.Default.textBox_Conditional_6_threshold_443_Save;
                this.textBox_Conditional_5_threshold.Text = TALVEBEX.Properties.Settings.Default.textBox_Conditional_5_threshold_443_Save;
                this.comboBox_Conditional_6_input.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_6_input_443_Save;
                this.comboBox_Conditional_6_output.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_6_output_443_Save;
                this.comboBox_Conditional_6_act.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_6_act_443_Save;
                this.textBox_Conditional_4_threshold.Text = TALVEBEX.Properties.Settings.Default.textBox_Conditional_4_threshold_443_Save;
                this.comboBox_Conditional_6.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_6_443_Save;
                this.comboBox_Conditional_5_input.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_5_input_443_Save;
                this.comboBox_Conditional_5_output.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_5_output_443_Save;
                this.comboBox_Conditional_5_act.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_5_act_443_Save;
                this.textBox_Conditional_3_threshold.Text = TALVEBEX.Properties.Settings.Default.textBox_Conditional_3_threshold_443_Save;
                this.comboBox_Conditional_5.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_5_443_Save;
                this.comboBox_Conditional_4_input.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_4_input_443_Save;
                this.comboBox_Conditional_4_output.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_4_output_443_Save;
                this.comboBox_Conditional_4_act.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_4_act_443_Save;
                this.textBox_Conditional_2_threshold.Text = TALVEBEX.Properties.Settings.Default.textBox_Conditional_2_threshold_443_Save;
                this.comboBox_Conditional_4.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_4_443_Save;
                this.comboBox_Conditional_3_input.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_3_input_443_Save;
                this.comboBox_Conditional_3_output.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_3_output_443_Save;
                this.comboBox_Conditional_3_act.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_3_act_443_Save;
                this.comboBox_Conditional_2_input.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_2_input_443_Save;
                this.comboBox_Conditional_3.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_3_443_Save;
                this.comboBox_Conditional_2_output.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_2_output_443_Save;
                this.textBox_Conditional_1_threshold.Text = TALVEBEX.Properties.Settings.Default.textBox_Conditional_1_threshold_443_Save;
                this.comboBox_Conditional_2_act.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_2_act_443_Save;
                this.comboBox_Conditional_2.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_2_443_Save;
                this.comboBox_Conditional_1_input.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_1_input_443_Save;
                this.comboBox_Conditional_1_output.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_1_output_443_Save;
                this.comboBox_Conditional_1_act.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_1_act_443_Save;
                this.comboBox_Conditional_1.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_1_443_Save;
                this.comboBox49.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox49_443_Save;
                this.textBox1.Text = TALVEBEX.Properties.Settings.Default.textBox1_443_Save;
                this.comboBox47.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox47_443_Save;
                this.comboBox28.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox28_443_Save;
                this.comboBox48.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox48_443_Save;
                this.comboBox38.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox38_443_Save;
                this.comboBox46.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox46_443_Save;
                this.MicoComplation.Text = TALVEBEX.Properties.Settings.Default.MicoComplation_443_Save;
                this.textBox57.Text = TALVEBEX.Properties.Settings.Default.textBox57_443_Save;
                this.textBox32.Text = TALVEBEX.Properties.Settings.Default.textBox32_443_Save;
                this.textBox33.Text = TALVEBEX.Properties.Settings.Default.textBox33_443_Save;
                this.textBox52.Text = TALVEBEX.Properties.Settings.Default.textBox52_443_Save;
                this.textBox59.Text = TALVEBEX.Properties.Settings.Default.textBox59_443_Save;
                this.comboBox20.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox20_443_Save;
                this.comboBox37.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox37_443_Save;
                this.comboBox35.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox35_443_Save;
                this.comboBox34.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox34_443_Save;
                this.comboBox32.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox32_443_Save;
                this.comboBox33.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox33_443_Save;
                this.comboBox8.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox8_443_Save;
                this.comboBox16.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox16_443_Save;
                this.comboBox7.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox7_443_Save;
                this.comboBox25.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox25_443_Save;
                this.UserLableText.Text = TALVEBEX.Properties.Settings.Default.UserLableText_443_Save;
                // s1 is restored here, apart from the other n, l and s lists further down; its key
                // follows the same name pattern.
                this.s1.SelectedIndex = TALVEBEX.Properties.Settings.Default.s1_443_Save;
                this.CloudPassword.Text = TALVEBEX.Properties.Settings.Default.CloudPassword_443_Save;
                this.CloudID.Text = TALVEBEX.Properties.Settings.Default.CloudID_443_Save;
                this.comboBox_cloud.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_cloud_443_Save;
                this.textBox124.Text = TALVEBEX.Properties.Settings.Default.textBox124_443_Save;
                // The n, l and s lists (1 to 10 each) are restored in a mixed order. The order
                // only affects the outcome if a change handler on one of them alters another, in
                // which case the later assignment wins.
                this.n10.SelectedIndex = TALVEBEX.Properties.Settings.Default.n10_443_Save;
                this.n9.SelectedIndex = TALVEBEX.Properties.Settings.Default.n9_443_Save;
                this.n8.SelectedIndex = TALVEBEX.Properties.Settings.Default.n8_443_Save;
                this.n1.SelectedIndex = TALVEBEX.Properties.Settings.Default.n1_443_Save;
                this.n7.SelectedIndex = TALVEBEX.Properties.Settings.Default.n7_443_Save;
                this.n2.SelectedIndex = TALVEBEX.Properties.Settings.Default.n2_443_Save;
                this.n6.SelectedIndex = TALVEBEX.Properties.Settings.Default.n6_443_Save;
                this.n3.SelectedIndex = TALVEBEX.Properties.Settings.Default.n3_443_Save;
                this.n5.SelectedIndex = TALVEBEX.Properties.Settings.Default.n5_443_Save;
                this.n4.SelectedIndex = TALVEBEX.Properties.Settings.Default.n4_443_Save;
                this.l10.SelectedIndex = TALVEBEX.Properties.Settings.Default.l10_443_Save;
                this.s10.SelectedIndex = TALVEBEX.Properties.Settings.Default.s10_443_Save;
                this.l9.SelectedIndex = TALVEBEX.Properties.Settings.Default.l9_443_Save;
                this.s9.SelectedIndex = TALVEBEX.Properties.Settings.Default.s9_443_Save;
                this.l8.SelectedIndex = TALVEBEX.Properties.Settings.Default.l8_443_Save;
                this.s8.SelectedIndex = TALVEBEX.Properties.Settings.Default.s8_443_Save;
                this.l7.SelectedIndex = TALVEBEX.Properties.Settings.Default.l7_443_Save;
                this.l1.SelectedIndex = TALVEBEX.Properties.Settings.Default.l1_443_Save;
                this.s7.SelectedIndex = TALVEBEX.Properties.Settings.Default.s7_443_Save;
                this.s2.SelectedIndex = TALVEBEX.Properties.Settings.Default.s2_443_Save;
                this.l6.SelectedIndex = TALVEBEX.Properties.Settings.Default.l6_443_Save;
                this.l2.SelectedIndex = TALVEBEX.Properties.Settings.Default.l2_443_Save;
                this.s6.SelectedIndex = TALVEBEX.Properties.Settings.Default.s6_443_Save;
                this.s3.SelectedIndex = TALVEBEX.Properties.Settings.Default.s3_443_Save;
                this.l5.SelectedIndex = TALVEBEX.Properties.Settings.Default.l5_443_Save;
                this.l3.SelectedIndex = TALVEBEX.Properties.Settings.Default.l3_443_Save;
                this.s5.SelectedIndex = TALVEBEX.Properties.Settings.Default.s5_443_Save;
                this.s4.SelectedIndex = TALVEBEX.Properties.Settings.Default.s4_443_Save;
                this.l4.SelectedIndex = TALVEBEX.Properties.Settings.Default.l4_443_Save;
                this.textBox82.Text = TALVEBEX.Properties.Settings.Default.textBox82_443_Save;
                this.textBox68.Text = TALVEBEX.Properties.Settings.Default.textBox68_443_Save;
                this.textBox66.Text = TALVEBEX.Properties.Settings.Default.textBox66_443_Save;
                this.comboBox40.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox40_443_Save;
                this.comboBox39.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox39_443_Save;
                // These fields are filled from whatever text was last stored in the settings;
                // nothing here reads them from a device.
                this.BaseStationInformation.Text = TALVEBEX.Properties.Settings.Default.BaseStationInformation_443_Save;
                this.CSQ.Text = TALVEBEX.Properties.Settings.Default.CSQ_443_Save;
                this.ICCID.Text = TALVEBEX.Properties.Settings.Default.ICCID_443_Save;
                this.IMEI.Text = TALVEBEX.Properties.Settings.Default.IMEI_443_Save;
                this.comboBox51.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox51_443_Save;
                this.comboBox52.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox52_443_Save;
                this.textBox123.Text = TALVEBEX.Properties.Settings.Default.textBox123_443_Save;
                this.textboxSynchTime.Text = TALVEBEX.Properties.Settings.Default.textboxSynchTime_443_Save;
                this.comboBox2.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox2_443_Save;
                this.textBox11.Text = TALVEBEX.Properties.Settings.Default.textBox11_443_Save;
                this.textBox22.Text = TALVEBEX.Properties.Settings.Default.textBox22_443_Save;
                this.textBox12.Text = TALVEBEX.Properties.Settings.Default.textBox12_443_Save;
                this.textBox15.Text = TALVEBEX.Properties.Settings.Default.textBox15_443_Save;
                this.textBox24.Text = TALVEBEX.Properties.Settings.Default.textBox24_443_Save;
                this.comboBox1.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox1_443_Save;
                this.textBox16.Text = TALVEBEX.Properties.Settings.Default.textBox16_443_Save;
                this.comboBox3.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox3_443_Save;
                this.comboBox4.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox4_443_Save;
                this.textBox18.Text = TALVEBEX.Properties.Settings.Default.textBox18_443_Save;
                this.comboBox5.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox5_443_Save;
                this.comboBox6.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox6_443_Save;
                this.textBox19.Text = TALVEBEX.Properties.Settings.Default.textBox19_443_Save;
                // Main lists for conditional groups 9 to 16 appear between the numbered comboBox
                // and textBox lines, one per group, in descending order.
                this.comboBox_Conditional_16.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_16_443_Save;
                this.textBox20.Text = TALVEBEX.Properties.Settings.Default.textBox20_443_Save;
                this.comboBox_Conditional_15.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_15_443_Save;
                this.textBox21.Text = TALVEBEX.Properties.Settings.Default.textBox21_443_Save;
                this.textBox25.Text = TALVEBEX.Properties.Settings.Default.textBox25_443_Save;
                this.textBox26.Text = TALVEBEX.Properties.Settings.Default.textBox26_443_Save;
                this.comboBox9.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox9_443_Save;
                this.comboBox10.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox10_443_Save;
                this.comboBox11.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox11_443_Save;
                this.textBox27.Text = TALVEBEX.Properties.Settings.Default.textBox27_443_Save;
                this.comboBox_Conditional_14.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_14_443_Save;
                this.comboBox13.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox13_443_Save;
                this.comboBox14.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox14_443_Save;
                this.comboBox15.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox15_443_Save;
                this.textBox28.Text = TALVEBEX.Properties.Settings.Default.textBox28_443_Save;
                this.comboBox_Conditional_13.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_13_443_Save;
                this.comboBox17.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox17_443_Save;
                this.comboBox18.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox18_443_Save;
                this.comboBox19.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox19_443_Save;
                this.textBox29.Text = TALVEBEX.Properties.Settings.Default.textBox29_443_Save;
                this.comboBox_Conditional_12.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_12_443_Save;
                this.comboBox21.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox21_443_Save;
                this.comboBox22.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox22_443_Save;
                this.comboBox23.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox23_443_Save;
                this.comboBox24.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox24_443_Save;
                this.comboBox_Conditional_11.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_11_443_Save;
                this.comboBox26.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox26_443_Save;
                this.textBox30.Text = TALVEBEX.Properties.Settings.Default.textBox30_443_Save;
                this.comboBox27.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox27_443_Save;
                this.comboBox_Conditional_10.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_10_443_Save;
                this.comboBox29.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox29_443_Save;
                this.comboBox30.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox30_443_Save;
                this.comboBox31.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox31_443_Save;
                this.comboBox_Conditional_9.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_Conditional_9_443_Save;
                this.comboBox42.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox42_443_Save;
                this.comboBox44.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox44_443_Save;
                this.comboBox45.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox45_443_Save;
                this.textBox86.Text = TALVEBEX.Properties.Settings.Default.textBox86_443_Save;
                this.textBox88.Text = TALVEBEX.Properties.Settings.Default.textBox88_443_Save;
                this.comboBox43.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox43_443_Save;
                this.textBox91.Text = TALVEBEX.Properties.Settings.Default.textBox91_443_Save;
                // Here and below, key names do not always follow the control name. textBox36 and
                // textBox37 read the dtu_localport keys, and dtu_port2 and dtu_ip2 read keys
                // ending in _Save2, so trace a value by its key, not by the control name.
                this.dtu_port.Text = TALVEBEX.Properties.Settings.Default.dtu_port_443_Save;
                textBox36.Text = TALVEBEX.Properties.Settings.Default.dtu_localport_443_Save;
                textBox37.Text = TALVEBEX.Properties.Settings.Default.dtu_localport2_443_Save;
                this.dtu_port2.Text = TALVEBEX.Properties.Settings.Default.dtu_port_443_Save2;
                this.textBox85.Text = TALVEBEX.Properties.Settings.Default.textBox85_443_Save;
                this.dtu_ip.Text = TALVEBEX.Properties.Settings.Default.dtu_ip_443_Save;
                this.dtu_ip2.Text = TALVEBEX.Properties.Settings.Default.dtu_ip_443_Save2;
                this.comboBox41.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox41_443_Save;
                // The MQTT fields are restored as plain text with no validation, so a port or
                // address is put into its box exactly as stored.
                this.MQTTID.Text = TALVEBEX.Properties.Settings.Default.MQTTID_443_Save;
                this.MqttAddress.Text = TALVEBEX.Properties.Settings.Default.MqttAddress_443_Save;
                this.textBox97.Text = TALVEBEX.Properties.Settings.Default.textBox97_443_Save;
                this.MQTTPassword.Text = TALVEBEX.Properties.Settings.Default.MQTTPassword_443_Save;
                this.textBox99.Text = TALVEBEX.Properties.Settings.Default.textBox99_443_Save;
                // ClientIDText reads the ClientID key, not a key built from its own name.
                this.ClientIDText.Text = TALVEBEX.Properties.Settings.Default.ClientID_443_Save;
                this.MQTTEnable.SelectedIndex = TALVEBEX.Properties.Settings.Default.MQTTEnable_443_Save;
                this.Subscribe.Text = TALVEBEX.Properties.Settings.Default.Subscribe_443_Save;
                this.MQTTPort.Text = TALVEBEX.Properties.Settings.Default.MQTTPort_443_Save;
                this.Push.Text = TALVEBEX.Properties.Settings.Default.Push_443_Save;
                this.textBox101.Text = TALVEBEX.Properties.Settings.Default.textBox101_443_Save;
                // Checked takes a bool setting directly with no conversion, so this setting and
                // checkBox1's must be declared as bool.
                this.checkBox2.Checked = TALVEBEX.Properties.Settings.Default.checkBox2_443_Save;
                this.HeartData.Text = TALVEBEX.Properties.Settings.Default.HeartData_443_Save;
                this.checkBox1.Checked = TALVEBEX.Properties.Settings.Default.checkBox1_443_Save;
                this.ReceiveOutTimes.Text = TALVEBEX.Properties.Settings.Default.ReceiveOutTimes_443_Save;
                this.RelinkOutTime.Text = TALVEBEX.Properties.Settings.Default.RelinkOutTime_443_Save;
                this.RelinkTime.Text = TALVEBEX.Properties.Settings.Default.RelinkTime_443_Save;
                this.HeartTime.Text = TALVEBEX.Properties.Settings.Default.HeartTime_443_Save;
                this.dtu_reg.Text = TALVEBEX.Properties.Settings.Default.dtu_reg_443_Save;
                this.comboBox_reg.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_reg_443_Save;
                // ChosePanle gets its index like the other lists; an index outside its item range
                // stops the load here like any other list.
                this.ChosePanle.SelectedIndex = TALVEBEX.Properties.Settings.Default.ChosePanle_443_Save;
                this.textBox116.Text = TALVEBEX.Properties.Settings.Default.textBox116_443_Save;
                this.textBox115.Text = TALVEBEX.Properties.Settings.Default.textBox115_443_Save;
                this.textBox114.Text = TALVEBEX.Properties.Settings.Default.textBox114_443_Save;
                this.textBox113.Text = TALVEBEX.Properties.Settings.Default.textBox113_443_Save;
                this.textBox112.Text = TALVEBEX.Properties.Settings.Default.textBox112_443_Save;
                this.textBox111.Text = TALVEBEX.Properties.Settings.Default.textBox111_443_Save;
                this.textBox109.Text = TALVEBEX.Properties.Settings.Default.textBox109_443_Save;
                this.textBox4.Text = TALVEBEX.Properties.Settings.Default.textBox4_443_Save;
                this.textBox13.Text = TALVEBEX.Properties.Settings.Default.textBox13_443_Save;
                this.textBox14.Text = TALVEBEX.Properties.Settings.Default.textBox14_443_Save;
                this.comboBox54.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox54_443_Save;
                this.textBox17.Text = TALVEBEX.Properties.Settings.Default.textBox17_443_Save;
                this.comboBox53.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox53_443_Save;
                this.textBox23.Text = TALVEBEX.Properties.Settings.Default.textBox23_443_Save;
                this.comboBox55.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox55_443_Save;
                this.textBox31.Text = TALVEBEX.Properties.Settings.Default.textBox31_443_Save;
                this.textBox35.Text = TALVEBEX.Properties.Settings.Default.textBox35_443_Save;
                this.textBox34.Text = TALVEBEX.Properties.Settings.Default.textBox34_443_Save;


                // The APN text fields still come from the application settings; only comboAPNtype
                // below switches to a different source.
                APNaddr.Text = TALVEBEX.Properties.Settings.Default.APNaddr_443_Save;
                APNaccount.Text = TALVEBEX.Properties.Settings.Default.APNaccount_443_Save;
                APNpassword.Text = TALVEBEX.Properties.Settings.Default.APNpassword_443_Save;
                // From here on, values come from Frm_UpData1.Default and pass through
                // Convert.ToInt32, which accepts any convertible stored type. A null value gives 0
                // (the first item). If the value is a string, non-numeric text throws
                // FormatException, which ends the load before the port list is filled.
                comboAPNtype.SelectedIndex = Convert.ToInt32(Frm_UpData1.Default.int_comboAPNtype);

                // The nineteen comboNoWheel lists use the same pattern, and the number in each
                // control name matches the number in its key. Adding one more means adding a key
                // and a line with the same number.
                comboNoWheel1.SelectedIndex = Convert.ToInt32(Frm_UpData1.Default.int_comboNoWheel1);
                comboNoWheel2.SelectedIndex = Convert.ToInt32(Frm_UpData1.Default.int_comboNoWheel2);
                comboNoWheel3.SelectedIndex = Convert.ToInt32(Frm_UpData1.Default.int_comboNoWheel3);
                comboNoWheel4.SelectedIndex = Convert.ToInt32(Frm_UpData1.Default.int_comboNoWheel4);
                comboNoWheel5.SelectedIndex = Convert.ToInt32(Frm_UpData1.Default.int_comboNoWheel5);
                comboNoWheel6.SelectedIndex = Convert.ToInt32(Frm_UpData1.Default.int_comboNoWheel6);
                comboNoWheel7.SelectedIndex = Convert.ToInt32(Frm_UpData1.Default.int_comboNoWheel7);
                comboNoWheel8.SelectedIndex = Convert.ToInt32(Frm_UpData1.Default.int_comboNoWheel8);
                comboNoWheel9.SelectedIndex = Convert.ToInt32(Frm_UpData1.Default.int_comboNoWheel9);
                comboNoWheel10.SelectedIndex = Convert.ToInt32(Frm_UpData1.Default.int_comboNoWheel10);
                comboNoWheel11.SelectedIndex = Convert.ToInt32(Frm_UpData1.Default.int_comboNoWheel11);
                comboNoWheel12.SelectedIndex = Convert.ToInt32(Frm_UpData1.Default.int_comboNoWheel12);
                comboNoWheel13.SelectedIndex = Convert.ToInt32(Frm_UpData1.Default.int_comboNoWheel13);
                comboNoWheel14.SelectedIndex = Convert.ToInt32(Frm_UpData1.Default.int_comboNoWheel14);
                comboNoWheel15.SelectedIndex = Convert.ToInt32(Frm_UpData1.Default.int_comboNoWheel15);
                comboNoWheel16.SelectedIndex = Convert.ToInt32(Frm_UpData1.Default.int_comboNoWheel16);
                comboNoWheel17.SelectedIndex = Convert.ToInt32(Frm_UpData1.Default.int_comboNoWheel17);
                comboNoWheel18.SelectedIndex = Convert.ToInt32(Frm_UpData1.Default.int_comboNoWheel18);
                comboNoWheel19.SelectedIndex = Convert.ToInt32(Frm_UpData1.Default.int_comboNoWheel19);
                // GetPortNames returns the serial port names currently registered on the machine.
                // If there are none, the loop body never runs and comboBox_comport keeps whatever
                // items and selection it already had.
                foreach (string sCom in System.IO.Ports.SerialPort.GetPortNames())
                {
                    // Names are added after whatever the list already holds. Nothing clears it
                    // first, so the contents after the loop depend on what it held before this
                    // call.
                    comboBox_comport.Items.Add(sCom);
                    // Setting index 0 happens on every pass but always lands on the same item.
                    // With ports COM1 and COM3 the list gains both names, and the first item of
                    // the list stays selected.
                    comboBox_comport.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, goes to Printf between line
                // breaks. The method then returns normally, so the caller cannot tell a partial
                // load from a complete one.
                Printf("\r\n" + ex.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// Click handler that moves the save off the UI thread. It returns at once; the work runs
        /// on MainThread, and isThreadAlive tells later clicks that a save is still in progress.
        /// </summary>
        private void SaveAllParmeter_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The check and the set both run on the UI thread inside this handler, so clicks
                // are handled one after another. A second click sees true and returns without
                // starting another thread. SaveParmeterHandle clears the flag when its work ends.
                if (isThreadAlive) return;
                // The flag is set before the thread starts. If it were set after Start, a worker
                // that finished quickly could clear it first, and the late set would leave it true
                // with no thread running, blocking every later save.
                isThreadAlive = true;
                // A new Thread is created for each save and stored in MainThread, replacing any
                // earlier reference. It is a foreground thread by default, so it keeps the process
                // alive until it ends.
                MainThread = new Thread(SaveParmeterHandle);
                // Start returns at once. From here the UI thread is free to process messages,
                // which the worker needs for its BeginInvoke call to run.
                MainThread.Start();
            }
            catch (Exception ex)
            {
                // Reached if creating or starting the thread fails. Only the message is printed,
                // unlike parameterLoad, which prints the whole exception.
                Printf("\r\n SaveAllParmeter_Click" + ex.Message.ToString());
                // No worker exists to clear the flag in this case, so it is cleared here. Without
                // this line, every later click would return at the check above.
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// Runs on the worker thread and does no saving itself. It sends AsynchSaveParmeter to the
        /// thread that owns the SaveAllParmeter control and blocks until that call ends, so the
        /// flag stays set for the whole save.
        /// </summary>
        private void SaveParmeterHandle()
        {
            // The outer try/finally exists to clear isThreadAlive. The inner catch keeps an
            // exception from escaping the worker, because an uncaught exception on a thread ends
            // the process.
            try
            {
                try
                {
                    // Control.BeginInvoke posts the delegate to the UI thread's message loop and
                    // returns at once. The delegate runs only when that loop processes it, which
                    // happens after the click handler has returned, and while it runs the UI
                    // thread does no other work.
                    IAsyncResult result = SaveAllParmeter.BeginInvoke(new SpecialDelegate(AsynchSaveParmeter));
                    // EndInvoke blocks this worker until AsynchSaveParmeter has finished on the UI
                    // thread. Any exception it raised is rethrown here, where the catch below
                    // reports it.
                    SaveAllParmeter.EndInvoke(result);
                }
                catch (Exception ex)
                {
                    // Only the message is printed, prefixed with the method name. This Printf call
                    // is made from the worker thread, not the UI thread.
                    Printf("\r\n SaveParmeterHandle" + ex.Message.ToString());
                }
            }
            finally
            {
                // Runs whether the save succeeded or failed, so a later click can start a new
                // save. The worker writes the flag here while the click handler reads it on the UI
                // thread.
                isThreadAlive = false;
            }
        }
    }
}
