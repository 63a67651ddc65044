/*
 * Restores the form's saved control values and runs a UDP text-command exchange with a device.
 * parameterLoad copies persisted values into the controls in one straight pass. UdpListen loops on
 * the socket and appends each datagram to the shared udpRecvBuf at udpRecvIndex. UdpSendData
 * broadcasts a command and then resets udpRecvIndex to 0, so a reply that follows lands at the
 * start of that buffer. WatiOKReturn and WatiCmdReturn poll the buffer in 100 ms steps, using
 * thdUdpListen.Join as the timed wait, and SetCMD chains a send, a wait for "OK" and the
 * errorCount update. The listener stops through stopThdUdpListen or a socket error, and on the way
 * out it closes the socket and calls CloseFrom.
 */
using TALVEBEX;
using System;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
namespace TALVEBEX
{
    public partial class Frm428_UDP : NormalFromClass
    {
        /// <summary>
        /// Copies persisted values into the form's controls in one pass. Most come from the
        /// application settings as Text, SelectedIndex or Checked. The APN type and comboNoWheel
        /// indices come from Frm_UpData2.Default. At the end the method makes sure equipList
        /// exists. No value is checked first, so a stored value that a control rejects throws. The
        /// catch then logs it, and every later control keeps the value it already had.
        /// </summary>
        private void parameterLoad()
        {
            // One try wraps every assignment, so the order of the lines below decides which
            // controls are still filled when one fails. For example, a stored index of 5 for a
            // combo box with 3 items throws ArgumentOutOfRangeException at that line, and no line
            // after it runs.
            try
            {
                // Assigning Text or SelectedIndex raises the control's change events. Any handlers
                // attached to these controls therefore run during this load, one per line, in the
                // order written here.
                this.HttpURL.Text = TALVEBEX.Properties.Settings.Default.HttpURL_443_Save;
                this.ComboHttpRelinkMode.SelectedIndex = TALVEBEX.Properties.Settings.Default.ComboHttpRelinkMode_443_Save;
                this.ComboHttpHeadBack.SelectedIndex = TALVEBEX.Properties.Settings.Default.ComboHttpHeadBack_443_Save;
                this.ComboHttpRelinkSet.SelectedIndex = TALVEBEX.Properties.Settings.Default.ComboHttpRelinkSet_443_Save;
                this.ComboJsonMode.SelectedIndex = TALVEBEX.Properties.Settings.Default.ComboJsonMode_443_Save;
                this.TextboxJsonTime.Text = TALVEBEX.Properties.Settings.Default.TextboxJsonTime_443_Save;
                // comboBox_dev is set through Text rather than SelectedIndex, so its saved value
                // is a string, not an item position.
                this.comboBox_dev.Text = TALVEBEX.Properties.Settings.Default.comboBox_dev_443_Save;
                this.comboLTEPlatform.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboLTEPlatform_443_Save;
                this.comboUpdatePlatform.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboUpdatePlatform_443_Save;
                this.comboBox50.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox50_443_Save;
                // SelectedIndex values are stored as integers and applied as item positions. They
                // stay right only while each combo box keeps the same items in the same order;
                // inserting an item at the front shifts every saved choice by one.
                this.rs485_parity.SelectedIndex = TALVEBEX.Properties.Settings.Default.rs485_parity_443_Save;
                this.rs485_data.SelectedIndex = TALVEBEX.Properties.Settings.Default.rs485_data_443_Save;
                this.rs485_stop.SelectedIndex = TALVEBEX.Properties.Settings.Default.rs485_stop_443_Save;
                this.modbus_addr.Text = TALVEBEX.Properties.Settings.Default.modbus_addr_443_Save;
                // output_status and rs485_mode read keys ending in _428_Save, while the lines
                // around them read _443_Save keys. Renaming either set of keys has to keep these
                // two pairings.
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
                // The Conditional controls for rows 1 to 8 are loaded interleaved. Each row has a
                // threshold text box and input, output, act and main combo boxes, and each reads
                // the key formed from its own control name plus _443_Save.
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
                // The numbered comboBox and textBox controls from here on also read the key named
                // after the control plus _443_Save, apart from the DTU and MQTT exceptions noted
                // below.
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
                // s1 is loaded here, apart from s2 to s10 further down.
                this.s1.SelectedIndex = TALVEBEX.Properties.Settings.Default.s1_443_Save;
                this.CloudPassword.Text = TALVEBEX.Properties.Settings.Default.CloudPassword_443_Save;
                this.CloudID.Text = TALVEBEX.Properties.Settings.Default.CloudID_443_Save;
                this.comboBox_cloud.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_cloud_443_Save;
                this.textBox124.Text = TALVEBEX.Properties.Settings.Default.textBox124_443_Save;
                // The n, l and s combo boxes numbered 1 to 10 are loaded in mixed order. Each
                // reads the key formed from its own name plus _443_Save, so their relative order
                // matters only for which ones are still set if one of them throws.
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
                // BaseStationInformation, CSQ, ICCID and IMEI get their Text from saved strings.
                // Right after this load they show whatever was last stored, not anything this
                // method reads from a device.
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
                // comboBox_Conditional_16 down to comboBox_Conditional_9 are loaded here in
                // descending order, each by SelectedIndex only. They are mixed in with the
                // numbered text boxes and combo boxes around them.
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
                // The DTU lines do not all follow the control-name pattern. textBox36 and
                // textBox37 read dtu_localport_443_Save and dtu_localport2_443_Save, and dtu_port2
                // and dtu_ip2 read keys ending in _443_Save2, so a rename has to keep these pairs
                // together.
                this.dtu_port.Text = TALVEBEX.Properties.Settings.Default.dtu_port_443_Save;
                this.textBox36.Text = TALVEBEX.Properties.Settings.Default.dtu_localport_443_Save;
                this.textBox37.Text = TALVEBEX.Properties.Settings.Default.dtu_localport2_443_Save;
                this.dtu_port2.Text = TALVEBEX.Properties.Settings.Default.dtu_port_443_Save2;
                this.textBox85.Text = TALVEBEX.Properties.Settings.Default.textBox85_443_Save;
                this.dtu_ip.Text = TALVEBEX.Properties.Settings.Default.dtu_ip_443_Save;
                this.dtu_ip2.Text = TALVEBEX.Properties.Settings.Default.dtu_ip_443_Save2;
                this.comboBox41.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox41_443_Save;
                // The MQTT values, port included, are restored as text. ClientIDText is filled
                // from ClientID_443_Save, another key that does not repeat its control's name.
                this.MQTTID.Text = TALVEBEX.Properties.Settings.Default.MQTTID_443_Save;
                this.MqttAddress.Text = TALVEBEX.Properties.Settings.Default.MqttAddress_443_Save;
                this.textBox97.Text = TALVEBEX.Properties.Settings.Default.textBox97_443_Save;
                this.MQTTPassword.Text = TALVEBEX.Properties.Settings.Default.MQTTPassword_443_Save;
                this.textBox99.Text = TALVEBEX.Properties.Settings.Default.textBox99_443_Save;
                this.ClientIDText.Text = TALVEBEX.Properties.Settings.Default.ClientID_443_Save;
                this.MQTTEnable.SelectedIndex = TALVEBEX.Properties.Settings.Default.MQTTEnable_443_Save;
                this.Subscribe.Text = TALVEBEX.Properties.Settings.Default.Subscribe_443_Save;
                this.MQTTPort.Text = TALVEBEX.Properties.Settings.Default.MQTTPort_443_Save;
                this.Push.Text = TALVEBEX.Properties.Settings.Default.Push_443_Save;
                this.textBox101.Text = TALVEBEX.Properties.Settings.Default.textBox101_443_Save;
                // The two check boxes read boolean settings, so unlike the combo boxes these
                // assignments cannot throw for an out-of-range value.
                this.checkBox2.Checked = TALVEBEX.Properties.Settings.Default.checkBox2_443_Save;
                this.HeartData.Text = TALVEBEX.Properties.Settings.Default.HeartData_443_Save;
                this.checkBox1.Checked = TALVEBEX.Properties.Settings.Default.checkBox1_443_Save;
                // ReceiveOutTimes, RelinkOutTime, RelinkTime and HeartTime are restored as raw
                // text. Nothing here parses them, so a non-numeric saved value loads without
                // error.
                this.ReceiveOutTimes.Text = TALVEBEX.Properties.Settings.Default.ReceiveOutTimes_443_Save;
                this.RelinkOutTime.Text = TALVEBEX.Properties.Settings.Default.RelinkOutTime_443_Save;
                this.RelinkTime.Text = TALVEBEX.Properties.Settings.Default.RelinkTime_443_Save;
                this.HeartTime.Text = TALVEBEX.Properties.Settings.Default.HeartTime_443_Save;
                this.dtu_reg.Text = TALVEBEX.Properties.Settings.Default.dtu_reg_443_Save;
                this.comboBox_reg.SelectedIndex = TALVEBEX.Properties.Settings.Default.comboBox_reg_443_Save;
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
                // The APN address, account and password are copied as plain text like the other
                // text fields.
                this.APNaddr.Text = TALVEBEX.Properties.Settings.Default.APNaddr_443_Save;
                this.APNaccount.Text = TALVEBEX.Properties.Settings.Default.APNaccount_443_Save;
                this.APNpassword.Text = TALVEBEX.Properties.Settings.Default.APNpassword_443_Save;

                // The APN type and the nineteen comboNoWheel indices come from
                // Frm_UpData2.Default, not from the application settings. They pass through
                // Convert.ToInt32 first; a stored value that does not convert throws there and
                // leaves the remaining lines unrun.
                this.comboAPNtype.SelectedIndex = Convert.ToInt32(Frm_UpData2.Default.int_comboAPNtype);

                // comboNoWheel1 to comboNoWheel19 each take the int_comboNoWheel value with the
                // same number.
                this.comboNoWheel1.SelectedIndex = Convert.ToInt32(Frm_UpData2.Default.int_comboNoWheel1);
                this.comboNoWheel2.SelectedIndex = Convert.ToInt32(Frm_UpData2.Default.int_comboNoWheel2);
                this.comboNoWheel3.SelectedIndex = Convert.ToInt32(Frm_UpData2.Default.int_comboNoWheel3);
                this.comboNoWheel4.SelectedIndex = Convert.ToInt32(Frm_UpData2.Default.int_comboNoWheel4);
                this.comboNoWheel5.SelectedIndex = Convert.ToInt32(Frm_UpData2.Default.int_comboNoWheel5);
                this.comboNoWheel6.SelectedIndex = Convert.ToInt32(Frm_UpData2.Default.int_comboNoWheel6);
                this.comboNoWheel7.SelectedIndex = Convert.ToInt32(Frm_UpData2.Default.int_comboNoWheel7);
                this.comboNoWheel8.SelectedIndex = Convert.ToInt32(Frm_UpData2.Default.int_comboNoWheel8);
                this.comboNoWheel9.SelectedIndex = Convert.ToInt32(Frm_UpData2.Default.int_comboNoWheel9);
                this.comboNoWheel10.SelectedIndex = Convert.ToInt32(Frm_UpData2.Default.int_comboNoWheel10);
                this.comboNoWheel11.SelectedIndex = Convert.ToInt32(Frm_UpData2.Default.int_comboNoWheel11);
                this.comboNoWheel12.SelectedIndex = Convert.ToInt32(Frm_UpData2.Default.int_comboNoWheel12);
                this.comboNoWheel13.SelectedIndex = Convert.ToInt32(Frm_UpData2.Default.int_comboNoWheel13);
                this.comboNoWheel14.SelectedIndex = Convert.ToInt32(Frm_UpData2.Default.int_comboNoWheel14);
                this.comboNoWheel15.SelectedIndex = Convert.ToInt32(Frm_UpData2.Default.int_comboNoWheel15);
                this.comboNoWheel16.SelectedIndex = Convert.ToInt32(Frm_UpData2.Default.int_comboNoWheel16);
                this.comboNoWheel17.SelectedIndex = Convert.ToInt32(Frm_UpData2.Default.int_comboNoWheel17);
                this.comboNoWheel18.SelectedIndex = Convert.ToInt32(Frm_UpData2.Default.int_comboNoWheel18);
                this.comboNoWheel19.SelectedIndex = Convert.ToInt32(Frm_UpData2.Default.int_comboNoWheel19);


                // equipList is created only when absent. Calling parameterLoad again therefore
                // keeps the existing EquipList_428 instance and whatever it holds.
                if (equipList == null)
                {
                    equipList = new EquipList_428();
                }
                foreach (string s in SerialPort.GetPortNames())
                {
                }
            }
            catch (Exception ex)
            {
                // Logs the full exception text, stack trace included, framed by line breaks. The
                // method then returns normally, so its caller cannot tell that part of the form
                // stayed unloaded.
                Printf("\r\n" + ex.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Receive loop for the UDP socket. It blocks in ReceiveFrom, appends each datagram's bytes
        /// to udpRecvBuf at udpRecvIndex for the wait methods to poll, and hands a copy to
        /// Printlog. It leaves through stopThdUdpListen or an exception, and every exit from the
        /// try block passes through the finally block, which closes the socket and calls CloseFrom.
        /// </summary>
        private void UdpListen()
        {
            // The stop flag is cleared only when socket.Connected is true; otherwise it keeps its
            // earlier value. A flag still set from an earlier stop makes the loop return at its
            // first check, which closes the socket in the finally block.
            if (socket.Connected) stopThdUdpListen = false;
            try
            {
                // ReceiveFrom takes this endpoint by ref and replaces it with the sender's address
                // on each receive. The 8083 here is only a starting value of the right address
                // family and does not bind the socket to that port.
                IPEndPoint remotedhost = new IPEndPoint(IPAddress.Any, Convert.ToInt32("8083"));
                EndPoint point = (EndPoint)remotedhost;
                int len = 0;
                // tmpBuff is a 10000-byte scratch area for one datagram. Each datagram is copied
                // out of it and then the area is zeroed for the next.
                byte[] tmpBuff = new byte[10000];
                // The loop has no exit condition of its own. It ends only through the stop-flag
                // returns or an exception inside it.
                while (true)
                {
                    // The flag is checked on both sides of the blocking ReceiveFrom. The check
                    // before stops without waiting for more data; the check after means a datagram
                    // that arrives once a stop was asked for is neither stored nor logged.
                    if (stopThdUdpListen) return;
                    len = socket.ReceiveFrom(tmpBuff, ref point);
                    if (stopThdUdpListen) return;
                    if (len > 0)
                    {
                        // copyLen caps a datagram at the size of udpRecvBuf, so one packet cannot
                        // write past its end.
                        int copyLen = Math.Min(len, udpRecvBuf.Length);
                        int startIndex = udpRecvIndex;
                        // A datagram that does not fit after the current index starts over at
                        // position 0, overwriting older bytes; a negative index does the same. For
                        // example, if udpRecvBuf held 1024 bytes, udpRecvIndex were 1000 and a
                        // 40-byte packet arrived, 1000 + 40 > 1024, so the bytes go to 0..39 and
                        // udpRecvIndex becomes 40.
                        if (startIndex < 0 || startIndex + copyLen > udpRecvBuf.Length) startIndex = 0;
                        Array.Copy(tmpBuff, 0, udpRecvBuf, startIndex, copyLen);
                        // After the copy, udpRecvIndex points just past the newest bytes, and
                        // WatiOKReturn decodes up to this index.
                        udpRecvIndex = startIndex + copyLen;
                        // Printlog gets a clone, so the Array.Clear two lines down cannot wipe the
                        // bytes it received. It is also passed len because the clone is the full
                        // 10000 bytes.
                        byte[] tmpBuff2 = tmpBuff.Clone() as byte[];
                        Printlog(tmpBuff2, len);
                        // Zeroing the whole scratch area after each datagram means the next clone
                        // holds zeros past len, not bytes left from a longer earlier packet.
                        Array.Clear(tmpBuff, 0, 10000);
                        // Besides the wrap above, the index is sent back to 0 once it passes
                        // 50000. The next datagram is then written from the start of udpRecvBuf
                        // even if it would still fit.
                        if (udpRecvIndex > 50000) udpRecvIndex = 0;
                    }

                }
            }
            catch (Exception er)
            {
                // Any socket error, including the one raised when the socket is closed during a
                // blocking receive, ends only this listener here. The finally block below then
                // runs as on a normal return.
                Printf("\r\nUdpListen" + er.Message.ToString());
                return;
            }
            finally
            {

                // Closing is guarded on its own, so an error here is reported and does not stop
                // CloseFrom from running.
                try
                {
                    socket.Close();
                }
                catch (Exception er)
                {
                    // MessageBox.Show blocks until the box is dismissed, so in that case CloseFrom
                    // runs only afterwards.
                    MessageBox.Show("\r\n stopThdUdpListen" + er.Message.ToString());
                }

                // CloseFrom is invoked with 3 on every exit from the try block: the two stop-flag
                // returns and the error return all lead here.
                CloseFrom.Invoke(3);
            }
        }
        /// <summary>
        /// Sends one text command and waits for the device to answer. The command goes out with CR
        /// LF appended, then WatiOKReturn looks for "OK" in the receive buffer for up to 1500 ms.
        /// The result also updates errorCount.
        /// </summary>
        private bool SetCMD(string cmdStr)
        {

            // UdpSendData resets udpRecvIndex after sending, so the wait below only decodes bytes
            // written after this command, not an OK left in the buffer from an earlier one.
            UdpSendData(cmdStr + "\r\n");
            // With 1500 ms the wait checks the buffer 15 times, at roughly 0, 100, up to 1400 ms.
            // An "ERROR" reply ends the wait early with false.
            if (WatiOKReturn("OK", 1500))
            {
                // A success clears the count and each failure below adds one, so errorCount holds
                // the number of failed commands since the last success.
                errorCount = 0;
                return true;
            }
            else
            {
                errorCount++;
                return false;
            }

        }
        private bool SetCmd(byte[] buff)
        {
            errorCount++;
            return false;

        }
        /// <summary>
        /// Waits for a binary reply. It returns true once the first byte of udpRecvBuf equals
        /// modbusid and the second equals stat, and returns false early when the second byte is 131
        /// or 144. Only positions 0 and 1 are read, so the reply has to be written at the start of
        /// the buffer, which UdpSendData sets up by resetting udpRecvIndex to 0.
        /// </summary>
        private bool WatiCmdReturn(int stat, int msTime)
        {
            try
            {
                do
                {
                    // The match test runs before the early-false test. With stat 131, a reply
                    // starting with modbusid and then 131 returns true.
                    if (udpRecvBuf[0] == modbusid && udpRecvBuf[1] == stat)
                    {
                        return true;
                    }
                    else if (udpRecvBuf[1] == 131 || udpRecvBuf[1] == 144)
                    {
                        return false;
                    }
                    // Join with a timeout pauses up to 100 ms while the listener keeps filling the
                    // buffer. Once thdUdpListen has finished, Join returns at once, so the
                    // remaining passes run back to back without waiting.
                    thdUdpListen.Join(100);
                    // msTime counts down by 100 per pass, and the loop ends at 0 or below. 1000
                    // gives 10 checks and 250 gives 3 (at 250, 150 and 50); 0 or a negative value
                    // still gives one check, because the test comes after the body.
                    msTime -= 100;
                } while (msTime > 0);
                // A timeout returns false without a last check after the final pause.
                return false;

            }
            catch (Exception er)
            {
                // Any exception, such as thdUdpListen being null or a buffer too short to index,
                // is logged and reported as no reply.
                Printf("\r\n WaitStr" + er.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Waits for a text reply. Each pass decodes udpRecvBuf up to udpRecvIndex as UTF-8,
        /// returns true if str occurs in it and false if "ERROR" occurs, and uses the same 100 ms
        /// countdown as WatiCmdReturn.
        /// </summary>
        private bool WatiOKReturn(string str, int msTime)
        {
            try
            {
                do
                {
                    // The text is rebuilt on every pass because the listener may have appended
                    // bytes since the last one. With udpRecvIndex at 0 this decodes an empty
                    // string, and the pass just waits.
                    string s = Encoding.UTF8.GetString(udpRecvBuf, 0, udpRecvIndex);
                    // str is searched first, so a reply holding both str and "ERROR" counts as
                    // success. For example, "OK\r\nERROR\r\n" returns true when str is "OK".
                    if (s.IndexOf(str) != -1)
                    {
                        return true;
                    }
                    else if (s.IndexOf("ERROR") != -1)
                    {
                        return false;
                    }
                    // Same timed pause as in WatiCmdReturn; it likewise stops pausing once
                    // thdUdpListen has ended.
                    thdUdpListen.Join(100);
                    msTime -= 100;
                } while (msTime > 0);
                return false;

            }
            catch (Exception er)
            {
                // Errors while decoding or waiting are logged with a WaitStr prefix and treated as
                // no reply.
                Printf("\r\n WaitStr" + er.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Broadcasts a text command to the device. It logs the text, encodes it as UTF-8 and sends
        /// it to the DeviceBroadcastAddress setting on UDP port 8084. It then resets udpRecvIndex
        /// so the answer is collected from the start of udpRecvBuf.
        /// </summary>
        private void UdpSendData(string data)
        {
            try
            {
                // An empty string sends nothing and leaves udpRecvIndex as it was.
                if (data.Length > 0)
                {
                    // The log line is written before sending, so it appears even when the send
                    // then fails.
                    Printf("<-Tx:" + data + "\r\n");
                    byte[] bytes = Encoding.UTF8.GetBytes(data);
                    // Broadcast is enabled on every send, because a socket must have this option
                    // set before SendTo to a broadcast address is allowed.
                    socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                    // The address setting is parsed on each call. A value IPAddress.Parse cannot
                    // read throws FormatException, which the catch logs, so nothing is sent and
                    // udpRecvIndex is not reset.
                    socket.SendTo(bytes, bytes.Length, SocketFlags.None, new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.DeviceBroadcastAddress), 8084));
                    // The reset comes after a successful send, so the next datagram from UdpListen
                    // is written at position 0. That is where WatiCmdReturn reads bytes 0 and 1
                    // and where WatiOKReturn's decoded text begins.
                    udpRecvIndex = 0;
                }


            }
            catch (Exception er)
            {
                // A send failure is only logged. The caller, such as SetCMD, still goes on to its
                // wait.
                Printf("\r\nUdpSendData" + er.Message.ToString());
            }
        }

    }



}
