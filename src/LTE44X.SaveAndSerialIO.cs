/*
 * Saves the device form's settings and runs the serial polling that reads live values from the
 * device. AsynchSaveParmeter copies the form's controls into the application settings and writes
 * them out in one call. A one-second single-shot timer queues rtu_refresh when polling is allowed,
 * and rtu_refresh calls a chain of readers that stops at the first failure. Sending, receiving and
 * waiting meet at the shared response buffer: SendDataToSerialPort logs and clears it before
 * writing, serialPort1_DataReceived appends incoming bytes to it, and WaitRespondData polls it
 * until the reply matches or a limit is hit. The buffer, ReceiveLen and the comport_opend and
 * isThreadAlive flags are shared between the timer tick, the serial worker thread and the waiting
 * caller.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using System.Timers;
using System.Security.Policy;
using System.Web;

namespace TALVEBEX
{
    public partial class LTE44X : NormalFromClass
    {
        #region LTE443相关

        /// <summary>
        /// This copies every form field into the user settings and saves them in one go. Combo
        /// boxes store SelectedIndex, so reordering a combo's items changes what a saved value
        /// restores to. Text boxes store Text as it is, without checking it.
        /// </summary>
        private void AsynchSaveParmeter()
        {
            // Each line reads one control and writes the matching user setting in memory, and
            // nothing is stored until Save at the end. A combo with no selection gives
            // SelectedIndex -1, and that -1 is stored as it is, so restoring gives -1 back for
            // that combo.
            try
            {
                TALVEBEX.Properties.Settings.Default.comboBox_comstop_443_Save = comboBox_comstop.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_comparity_443_Save = comboBox_comparity.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_comdata_443_Save = comboBox_comdata.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_combaud_443_Save = comboBox_combaud.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.CboUpdate_443_Save = CboUpdate.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.CboChoosePnl_443_Save = CboChoosePnl.SelectedIndex;
                // textBox64 sits among combo settings but is written through Text. Each key's
                // setting type has to match the property assigned to it: string for Text, int for
                // SelectedIndex and bool for Checked.
                TALVEBEX.Properties.Settings.Default.textBox64_443_Save = textBox64.Text;
                TALVEBEX.Properties.Settings.Default.comboBox50_443_Save = comboBox50.SelectedIndex;
                // The rs485_* combos are saved by index like the others. rs485_mode and rs485_baud
                // come a few lines later, next to modbus_addr and output_status, so this group is
                // not contiguous when a field is added or removed.
                TALVEBEX.Properties.Settings.Default.rs485_parity_443_Save = rs485_parity.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.rs485_data_443_Save = rs485_data.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.rs485_stop_443_Save = rs485_stop.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.modbus_addr_443_Save = modbus_addr.Text;
                TALVEBEX.Properties.Settings.Default.output_status_443_Save = output_status.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.rs485_mode_443_Save = rs485_mode.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.rs485_baud_443_Save = rs485_baud.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.textBox_devname2_443_Save = textBox_devname2.Text;
                TALVEBEX.Properties.Settings.Default.textBox2_443_Save = textBox2.Text;
                TALVEBEX.Properties.Settings.Default.textBox10_443_Save = textBox10.Text;
                TALVEBEX.Properties.Settings.Default.textBox9_443_Save = textBox9.Text;
                TALVEBEX.Properties.Settings.Default.textBox8_443_Save = textBox8.Text;
                TALVEBEX.Properties.Settings.Default.textBox7_443_Save = textBox7.Text;
                TALVEBEX.Properties.Settings.Default.textBox6_443_Save = textBox6.Text;
                TALVEBEX.Properties.Settings.Default.textBox5_443_Save = textBox5.Text;
                TALVEBEX.Properties.Settings.Default.textBox3_443_Save = textBox3.Text;
                // Conditional rules 1 to 8 each have a threshold text box plus input, output, act
                // and base combos, which makes five keys per rule. They are assigned in no numeric
                // order, so when a rule field is added, check that every rule number still has all
                // five.
                TALVEBEX.Properties.Settings.Default.textBox_Conditional_7_threshold_443_Save = textBox_Conditional_7_threshold.Text;
                TALVEBEX.Properties.Settings.Default.textBox_Conditional_8_threshold_443_Save = textBox_Conditional_8_threshold.Text;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_8_input_443_Save = comboBox_Conditional_8_input.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_7_input_443_Save = comboBox_Conditional_7_input.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_8_output_443_Save = comboBox_Conditional_8_output.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_7_output_443_Save = comboBox_Conditional_7_output.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_8_act_443_Save = comboBox_Conditional_8_act.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_7_act_443_Save = comboBox_Conditional_7_act.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_8_443_Save = comboBox_Conditional_8.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_7_443_Save = comboBox_Conditional_7.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.textBox_Conditional_6_threshold_443_Save = textBox_Conditional_6_threshold.Text;
                TALVEBEX.Properties.Settings.Default.textBox_Conditional_5_threshold_443_Save = textBox_Conditional_5_threshold.Text;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_6_input_443_Save = comboBox_Conditional_6_input.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_6_output_443_Save = comboBox_Conditional_6_output.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_6_act_443_Save = comboBox_Conditional_6_act.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.textBox_Conditional_4_threshold_443_Save = textBox_Conditional_4_threshold.Text;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_6_443_Save = comboBox_Conditional_6.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_5_input_443_Save = comboBox_Conditional_5_input.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_5_output_443_Save = comboBox_Conditional_5_output.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_5_act_443_Save = comboBox_Conditional_5_act.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.textBox_Conditional_3_threshold_443_Save = textBox_Conditional_3_threshold.Text;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_5_443_Save = comboBox_Conditional_5.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_4_input_443_Save = comboBox_Conditional_4_input.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_4_output_443_Save = comboBox_Conditional_4_output.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_4_act_443_Save = comboBox_Conditional_4_act.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.textBox_Conditional_2_threshold_443_Save = textBox_Conditional_2_threshold.Text;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_4_443_Save = comboBox_Conditional_4.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_3_input_443_Save = comboBox_Conditional_3_input.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_3_output_443_Save = comboBox_Conditional_3_output.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_3_act_443_Save = comboBox_Conditional_3_act.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_2_input_443_Save = comboBox_Conditional_2_input.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_3_443_Save = comboBox_Conditional_3.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_2_output_443_Save = comboBox_Conditional_2_output.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.textBox_Conditional_1_threshold_443_Save = textBox_Conditional_1_threshold.Text;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_2_act_443_Save = comboBox_Conditional_2_act.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_2_443_Save = comboBox_Conditional_2.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_1_input_443_Save = comboBox_Conditional_1_input.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_1_output_443_Save = comboBox_Conditional_1_output.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_1_act_443_Save = comboBox_Conditional_1_act.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_1_443_Save = comboBox_Conditional_1.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox49_443_Save = comboBox49.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox54_443_Save = comboBox54.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox55_443_Save = comboBox55.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox47_443_Save = comboBox47.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox28_443_Save = comboBox28.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox48_443_Save = comboBox48.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox38_443_Save = comboBox38.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox46_443_Save = comboBox46.SelectedIndex;
                // MicoComplation and the text boxes after it are saved through Text, so whatever
                // the user typed is stored, including leading or trailing spaces.
                TALVEBEX.Properties.Settings.Default.MicoComplation_443_Save = MicoComplation.Text;
                TALVEBEX.Properties.Settings.Default.textBox57_443_Save = textBox57.Text;
                TALVEBEX.Properties.Settings.Default.textBox33_443_Save = textBox33.Text;
                TALVEBEX.Properties.Settings.Default.textBox52_443_Save = textBox52.Text;
                TALVEBEX.Properties.Settings.Default.textBox59_443_Save = textBox59.Text;
                TALVEBEX.Properties.Settings.Default.comboBox20_443_Save = comboBox20.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox37_443_Save = comboBox37.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.textBox55_443_Save = textBox55.Text;
                TALVEBEX.Properties.Settings.Default.textBox54_443_Save = textBox54.Text;
                TALVEBEX.Properties.Settings.Default.comboBox12_443_Save = comboBox12.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox35_443_Save = comboBox35.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox34_443_Save = comboBox34.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox32_443_Save = comboBox32.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox33_443_Save = comboBox33.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox8_443_Save = comboBox8.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox16_443_Save = comboBox16.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox7_443_Save = comboBox7.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox25_443_Save = comboBox25.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox36_443_Save = comboBox36.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.UserLableText_443_Save = UserLableText.Text;
                TALVEBEX.Properties.Settings.Default.ReportTimetextBox_443_Save = ReportTimetextBox.Text;
                TALVEBEX.Properties.Settings.Default.s1_443_Save = s1.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.CloudPassword_443_Save = CloudPassword.Text;
                TALVEBEX.Properties.Settings.Default.CloudID_443_Save = CloudID.Text;
                TALVEBEX.Properties.Settings.Default.comboBox_cloud_443_Save = comboBox_cloud.SelectedIndex;
                // The setting key name differs from the control it holds. The key stays
                // textBox124, so values saved earlier still load into TxtTransModeVerions.
                TALVEBEX.Properties.Settings.Default.textBox124_443_Save = TxtTransModeVerions.Text;
                // The n1 to n10, l1 to l10 and s1 to s10 combos are saved here in interleaved
                // order. s1 is saved earlier, beside ReportTimetextBox, so all thirty keys are
                // still written even though one sits apart.
                TALVEBEX.Properties.Settings.Default.n10_443_Save = n10.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.n9_443_Save = n9.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.n8_443_Save = n8.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.n1_443_Save = n1.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.n7_443_Save = n7.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.n2_443_Save = n2.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.n6_443_Save = n6.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.n3_443_Save = n3.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.n5_443_Save = n5.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.n4_443_Save = n4.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.l10_443_Save = l10.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.s10_443_Save = s10.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.l9_443_Save = l9.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.s9_443_Save = s9.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.l8_443_Save = l8.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.s8_443_Save = s8.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.l7_443_Save = l7.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.l1_443_Save = l1.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.s7_443_Save = s7.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.s2_443_Save = s2.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.l6_443_Save = l6.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.l2_443_Save = l2.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.s6_443_Save = s6.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.s3_443_Save = s3.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.l5_443_Save = l5.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.l3_443_Save = l3.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.s5_443_Save = s5.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.s4_443_Save = s4.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.l4_443_Save = l4.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.textBox82_443_Save = textBox82.Text;
                TALVEBEX.Properties.Settings.Default.textBox68_443_Save = textBox68.Text;
                TALVEBEX.Properties.Settings.Default.textBox66_443_Save = textBox66.Text;
                TALVEBEX.Properties.Settings.Default.comboBox40_443_Save = comboBox40.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox39_443_Save = comboBox39.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBoxlte_443_Save = comboBoxlte.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBoxio_443_Save = comboBoxio.SelectedIndex;
                // BaseStationInformation, CSQ, ICCID and IMEI are saved from their current text,
                // so whatever those boxes showed at save time is what comes back on restore.
                TALVEBEX.Properties.Settings.Default.BaseStationInformation_443_Save = BaseStationInformation.Text;
                TALVEBEX.Properties.Settings.Default.CSQ_443_Save = CSQ.Text;
                TALVEBEX.Properties.Settings.Default.ICCID_443_Save = ICCID.Text;
                TALVEBEX.Properties.Settings.Default.IMEI_443_Save = IMEI.Text;
                TALVEBEX.Properties.Settings.Default.comboBox51_443_Save = comboBox51.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox52_443_Save = comboBox52.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.textBox123_443_Save = textBox123.Text;
                TALVEBEX.Properties.Settings.Default.comboBox2_443_Save = comboBox2.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.textBox11_443_Save = textBox11.Text;
                TALVEBEX.Properties.Settings.Default.textBox22_443_Save = textBox22.Text;
                TALVEBEX.Properties.Settings.Default.textBox12_443_Save = textBox12.Text;
                TALVEBEX.Properties.Settings.Default.textBox15_443_Save = textBox15.Text;
                TALVEBEX.Properties.Settings.Default.textBox24_443_Save = textBox24.Text;
                TALVEBEX.Properties.Settings.Default.comboBox1_443_Save = comboBox1.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.textBox16_443_Save = textBox16.Text;
                TALVEBEX.Properties.Settings.Default.comboBox3_443_Save = comboBox3.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox4_443_Save = comboBox4.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.textBox18_443_Save = textBox18.Text;
                TALVEBEX.Properties.Settings.Default.comboBox5_443_Save = comboBox5.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox6_443_Save = comboBox6.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.textBox19_443_Save = textBox19.Text;
                // comboBox_Conditional_9 to 16 have one combo each here, with no threshold, input,
                // output or act keys, unlike rules 1 to 8.
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_16_443_Save = comboBox_Conditional_16.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.textBox20_443_Save = textBox20.Text;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_15_443_Save = comboBox_Conditional_15.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.textBox21_443_Save = textBox21.Text;
                TALVEBEX.Properties.Settings.Default.textBox25_443_Save = textBox25.Text;
                TALVEBEX.Properties.Settings.Default.textBox26_443_Save = textBox26.Text;
                TALVEBEX.Properties.Settings.Default.comboBox9_443_Save = comboBox9.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox10_443_Save = comboBox10.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox11_443_Save = comboBox11.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.textBox27_443_Save = textBox27.Text;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_14_443_Save = comboBox_Conditional_14.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox13_443_Save = comboBox13.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox14_443_Save = comboBox14.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox15_443_Save = comboBox15.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.textBox28_443_Save = textBox28.Text;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_13_443_Save = comboBox_Conditional_13.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox17_443_Save = comboBox17.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox18_443_Save = comboBox18.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox19_443_Save = comboBox19.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.textBox29_443_Save = textBox29.Text;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_12_443_Save = comboBox_Conditional_12.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox21_443_Save = comboBox21.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox22_443_Save = comboBox22.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox23_443_Save = comboBox23.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox24_443_Save = comboBox24.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_11_443_Save = comboBox_Conditional_11.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox26_443_Save = comboBox26.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.textBox30_443_Save = textBox30.Text;
                TALVEBEX.Properties.Settings.Default.comboBox27_443_Save = comboBox27.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_10_443_Save = comboBox_Conditional_10.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox29_443_Save = comboBox29.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox30_443_Save = comboBox30.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox31_443_Save = comboBox31.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox_Conditional_9_443_Save = comboBox_Conditional_9.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox42_443_Save = comboBox42.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox44_443_Save = comboBox44.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox45_443_Save = comboBox45.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.textBox86_443_Save = textBox86.Text;
                TALVEBEX.Properties.Settings.Default.textBox88_443_Save = textBox88.Text;
                TALVEBEX.Properties.Settings.Default.comboBox43_443_Save = comboBox43.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox43_443_Save = comboBox43.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox59_443_Save = comboBox59.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.comboBox60_443_Save = comboBox60.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.textBox91_443_Save = textBox91.Text;
                // dtu_ip and dtu_port are stored as text, so an address or port that would not
                // parse is still kept and restored as typed.
                TALVEBEX.Properties.Settings.Default.dtu_port_443_Save = dtu_port.Text;
                TALVEBEX.Properties.Settings.Default.textBox85_443_Save = textBox85.Text;
                TALVEBEX.Properties.Settings.Default.dtu_ip_443_Save = dtu_ip.Text;
                TALVEBEX.Properties.Settings.Default.comboBox41_443_Save = comboBox41.SelectedIndex;
                // The MQTT fields are saved together. ClientID_443_Save takes its value from
                // ClientIDText, so this key's name also differs from its control's name.
                TALVEBEX.Properties.Settings.Default.MQTTID_443_Save = MQTTID.Text;
                TALVEBEX.Properties.Settings.Default.MqttAddress_443_Save = MqttAddress.Text;
                TALVEBEX.Properties.Settings.Default.textBox97_443_Save = textBox97.Text;
                TALVEBEX.Properties.Settings.Default.MQTTPassword_443_Save = MQTTPassword.Text;
                TALVEBEX.Properties.Settings.Default.textBox99_443_Save = textBox99.Text;
                TALVEBEX.Properties.Settings.Default.ClientID_443_Save = ClientIDText.Text;
                TALVEBEX.Properties.Settings.Default.MQTTEnable_443_Save = MQTTEnable.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.Subscribe_443_Save = Subscribe.Text;
                TALVEBEX.Properties.Settings.Default.MQTTPort_443_Save = MQTTPort.Text;
                TALVEBEX.Properties.Settings.Default.Push_443_Save = Push.Text;
                TALVEBEX.Properties.Settings.Default.textBox101_443_Save = textBox101.Text;
                // The two check boxes store Checked as a bool. They are the only values in this
                // list that are neither an index nor text.
                TALVEBEX.Properties.Settings.Default.checkBox2_443_Save = checkBox2.Checked;
                TALVEBEX.Properties.Settings.Default.HeartData_443_Save = HeartData.Text;
                TALVEBEX.Properties.Settings.Default.checkBox1_443_Save = checkBox1.Checked;
                TALVEBEX.Properties.Settings.Default.ReceiveOutTimes_443_Save = ReceiveOutTimes.Text;
                TALVEBEX.Properties.Settings.Default.RelinkOutTime_443_Save = RelinkOutTime.Text;
                TALVEBEX.Properties.Settings.Default.RelinkTime_443_Save = RelinkTime.Text;
                TALVEBEX.Properties.Settings.Default.HeartTime_443_Save = HeartTime.Text;
                TALVEBEX.Properties.Settings.Default.dtu_apn_pwd_443_Save = dtu_apn_pwd.Text;
                TALVEBEX.Properties.Settings.Default.dtu_apn_user_443_Save = dtu_apn_user.Text;
                TALVEBEX.Properties.Settings.Default.dtu_apn_name_443_Save = dtu_apn_name.Text;
                TALVEBEX.Properties.Settings.Default.dtu_reg_443_Save = dtu_reg.Text;
                TALVEBEX.Properties.Settings.Default.comboBox_reg_443_Save = comboBox_reg.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.textBox53_443_Save = textBox53.Text;
                TALVEBEX.Properties.Settings.Default.textBox56_443_Save = textBox56.Text;
                TALVEBEX.Properties.Settings.Default.textBox58_443_Save = textBox58.Text;
                TALVEBEX.Properties.Settings.Default.textBox60_443_Save = textBox60.Text;
                TALVEBEX.Properties.Settings.Default.textBox61_443_Save = textBox61.Text;
                TALVEBEX.Properties.Settings.Default.textBox62_443_Save = textBox62.Text;
                TALVEBEX.Properties.Settings.Default.textBox63_443_Save = textBox63.Text;
                TALVEBEX.Properties.Settings.Default.CboTcpUdp_443_Save = CboTcpUdp.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.ResetTime_443_Save = ResetTime.Text;
                TALVEBEX.Properties.Settings.Default.comboBox56_443_Save = comboBox56.SelectedIndex;
                // These settings have no _443 suffix, unlike the keys above, so their values do
                // not share that naming group.
                TALVEBEX.Properties.Settings.Default.CboWifiNetMode_Save = CboWifiNetMode.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.TxtWifiTargetIp_Save = TxtWifiTargetIp.Text;
                TALVEBEX.Properties.Settings.Default.TxtWifiTargetPort_Save = TxtWifiTargetPort.Text;
                TALVEBEX.Properties.Settings.Default.CboWifiDhcp_Save = CboWifiDhcp.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.TxtLocalIp_Save = TxtLocalIp.Text;
                TALVEBEX.Properties.Settings.Default.TxtWifiGateway_Save = TxtWifiGateway.Text;
                TALVEBEX.Properties.Settings.Default.TxtWifiDns_Save = TxtWifiDns.Text;
                TALVEBEX.Properties.Settings.Default.TxtWifiSubnetMask_Save = TxtWifiSubnetMask.Text;
                TALVEBEX.Properties.Settings.Default.CboDtuWorkMode_Save = CboDtuWorkMode.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.CboHttpEn_Save = CboHttpEn.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.CboCTEn_Save = CboCTEn.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.CboHttpMode_Save = CboHttpMode.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.CboHttpHeadReturn_Save = CboHttpHeadReturn.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.CboHttpRelinkMode_Save = CboHttpRelinkMode.SelectedIndex;
                TALVEBEX.Properties.Settings.Default.TxtHttpUrl_Save = TxtHttpUrl.Text;
                TALVEBEX.Properties.Settings.Default.TxtHttpHead_Save = TxtHttpHead.Text;
                // Save is only reached if every assignment succeeded. An exception part way
                // through leaves the earlier assignments in memory but unsaved, and it is only
                // logged.
                TALVEBEX.Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                // The failure is only printed. The caller is not told that the save failed, and no
                // retry follows.
                Printf("\r\n AsynchSaveParmter" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// The 1000 ms single-shot timer is rearmed by the handler, so polls happen about once per
        /// second plus the time queuing takes. The handler is added here, so calling this more than
        /// once would attach the handler again.
        /// </summary>
        private void RefreshTimer_init()
        {
            // Stopping before reconfiguring keeps a running timer from firing while Interval and
            // AutoReset are being changed.
            RefreshTimer.Stop();
            // Interval is in milliseconds for System.Timers.Timer, so 1000 sets the one-second
            // poll period.
            RefreshTimer.Interval = 1000;
            RefreshTimer.Elapsed += new System.Timers.ElapsedEventHandler(RefreshTimer_timeout);
            // With AutoReset false, the timer raises Elapsed once per start and then stays stopped
            // until RefreshTimer_start arms it again.
            RefreshTimer.AutoReset = false;
        }

        /// <summary>
        /// RefreshTimer_timeout calls this at the end of every tick, so after the first start the
        /// cycle keeps itself going.
        /// </summary>
        private void RefreshTimer_start()
        {
            RefreshTimer.Enabled = true;
            RefreshTimer.Start();
        }

        private void RefreshTimer_stop()
        {
            // Stopping does not wait for an Elapsed handler that is already running. A tick in
            // progress can still finish and rearm the timer through the RefreshTimer_start call at
            // the end of RefreshTimer_timeout.
            RefreshTimer.Enabled = false;
            RefreshTimer.Stop();
        }
        /// <summary>
        /// The timer has AutoReset set to false, so this handler restarts it itself. Stopping it
        /// first keeps a tick from overlapping the queuing step. A refresh is only queued when
        /// refresh is on, the port is open, and no earlier refresh is still running.
        /// </summary>
        public void RefreshTimer_timeout(object source, System.Timers.ElapsedEventArgs e)
        {
            RefreshTimer_stop();
            // If any of the three flags blocks the refresh, nothing is queued and the tick only
            // rearms the timer. Polling then resumes by itself once the flags allow it.
            if (refresh_on && !isThreadAlive && comport_opend)
            {
                // isThreadAlive is cleared in rtu_refresh's finally block. This keeps queued
                // refreshes from piling up while one is still talking to the device.
                AddMyList(rtu_refresh);
            }

            // The restart runs on every path, whether a refresh was queued or not, so a blocked
            // tick never ends the one-second cycle.
            RefreshTimer_start();
        }

        /// <summary>
        /// This reads time, DI, DO, AI, current and temperature in a fixed order, and stops at the
        /// first read that fails. The later values are then not refreshed on that pass. Exceptions
        /// are swallowed, and the finally block always frees the slot for the next timer tick.
        /// </summary>
        private void rtu_refresh()
        {
            try
            {
                // Each get_mcu_* call returns a bool, and a false ends this pass. The next queued
                // pass starts again from the time read, so values later in the chain go stale
                // while an earlier read keeps failing.
                if (!get_mcu_time())
                    return;
                if (!get_mcu_di())
                    return;
                if (!get_mcu_do())
                    return;
                if (!get_mcu_ai())
                    return;
                if (!get_mcu_current())
                    return;
                if (!get_mcu_temp())
                    return;
            }
            catch (Exception)
            {

            }
            finally
            {
                // Because this is in finally, the early returns above and any swallowed exception
                // all clear the flag. Without it, a pass that ended early would leave
                // isThreadAlive as it was, and the timer would stop queuing refreshes while it
                // stays true.
                isThreadAlive = false;
            }

        }
        /// <summary>
        /// Before a frame is sent, any reply still held in response is logged as Rx and the buffer
        /// is cleared. This means each request starts with ReceiveLen at 0, which WaitRespondData
        /// relies on. The mutex keeps log output and the clearing from interleaving with other
        /// callers.
        /// </summary>
        private void DisplayReceiveOrSendData(byte[] buf, int n, bool IsSendData)
        {
            // WaitOne with no timeout blocks until this thread owns the mutex, so a sender can
            // stall here while another caller is logging.
            if (mutex.WaitOne())
            {
                try
                {
                    // The clear only happens when something was received. A buffer that is already
                    // empty is left as it is.
                    if (ReceiveLen != 0)
                    {
                        // A reply is logged only when the next frame is sent, so in the log each
                        // Rx block appears just before the following Tx line and not right after
                        // its own request.
                        Printf("\r\n\r\n->Rx:");
                        // ReceiveLen is passed with the buffer, so the conversion is given the
                        // received count rather than response.Length.
                        Printf(MyConvert.ConvertByteArryToString(response, ReceiveLen));
                        // The whole array is zeroed, not just ReceiveLen, because WaitRespondData
                        // compares response[1] against two fixed values without checking
                        // ReceiveLen. Leftover bytes could otherwise end a new wait early.
                        Array.Clear(response, 0, response.Length);
                        ReceiveLen = 0;
                    }
                    if (IsSendData)
                    {
                        Printf("\r\n\r\n<-Tx:");
                        // Only the send path logs the frame. With IsSendData false, a call only
                        // flushes and clears a pending reply.
                        Printf(MyConvert.ConvertByteArryToString(buf));
                    }

                }
                catch (Exception e_err)
                {
                    // A logging failure is printed rather than thrown, so SendDataToSerialPort
                    // still goes on to Write.
                    Printf("\r\n 打印异常" + e_err.Message.ToString() + "\r\n");
                }
                finally
                {
                    // Releasing in finally means an exception cannot leave the mutex owned, which
                    // would block other threads at WaitOne.
                    mutex.ReleaseMutex();
                }
            }
        }

        /// <summary>
        /// This lists the port names again. SelectedIndex is set to 0 inside the loop, so the first
        /// port is selected whenever at least one exists. If there are none, the list stays empty
        /// with no selection.
        /// </summary>
        private void Button20_Click(object sender, EventArgs e)
        {
            // Clearing first keeps repeated clicks from listing the same port names twice.
            comboBox_comport.Items.Clear();
            // Names are added in the order GetPortNames returns them, so index 0 is simply the
            // first name returned.
            foreach (string s in System.IO.Ports.SerialPort.GetPortNames())
            {
                comboBox_comport.Items.Add(s);
                comboBox_comport.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// This runs on the serial port's worker thread. The sleep lets more of the frame arrive so
        /// that one read collects it. Each chunk is added to response at ReceiveLen, so the buffer
        /// builds one reply until DisplayReceiveOrSendData clears it.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Once closing is set, incoming bytes stay unread in the port's own buffer, and
            // neither response nor the flags are touched.
            if (closing)
                return;
            // Any received bytes reset repeatCount. Listening is set around the read, and
            // WaitRespondData tracks the growth of ReceiveLen.
            repeatCount = 0;
            listening = true;
            // SerialPortWatiTime also sets the poll step in WaitRespondData, so changing it
            // changes both the read gather time and the timeout granularity.
            Thread.Sleep(SerialPortWatiTime);
            // BytesToRead can be 0 when an earlier event already took the data. Then buf is empty,
            // copyLen is 0, and only the flags change.
            int n = serialPort1.BytesToRead;
            byte[] buf = new byte[n];//声明一个临时数组存储当前来的串口数据
            serialPort1.Read(buf, 0, n);//读取缓冲数据

            // This appends to the buffer only as far as response.Length allows, so bytes that
            // do not fit the buffer's size are dropped.
            int copyLen = Math.Min(n, response.Length - ReceiveLen);
            // Worked case: with six free slots left in response and ten bytes read, copyLen is 6.
            // The first six bytes land at ReceiveLen and the last four are lost.
            Array.Copy(buf, 0, response, ReceiveLen, copyLen);

            // ReceiveLen advances only by what was copied, so it never passes response.Length.
            ReceiveLen += copyLen;

            listening = false;//我用来判断是否接受完数据的标志位
        }

        /// <summary>
        /// The whole array is logged and written, so res must hold exactly the frame to send and
        /// nothing after it.
        /// </summary>
        private void SendDataToSerialPort(byte[] res)
        {
            // The display and clear step must come before Write. Clearing after sending could
            // erase the first bytes of the new reply.
            DisplayReceiveOrSendData(res, res.Length, true);
            // Write throws if the port is not open, and nothing here catches it. The exception
            // then reaches the caller after the previous reply has already been logged and
            // cleared.
            serialPort1.Write(res, 0, res.Length);
        }
        /// <summary>
        /// This polls the shared receive buffer filled by serialPort1_DataReceived until a complete
        /// reply matches the request or a failure condition is met. It returns false on timeout, on
        /// a mismatch, on a closed port, or on any exception. It does not clear the buffer itself.
        /// </summary>
        private bool WaitRespondData(int headAddress, int FucntionNumber, int DataLen, int TimeNumber)
        {
            try
            {
                // Time, lastReceiveLen and printCounter are locals, so each call starts its budget
                // and its stall count from zero.
                int Time = 0;
                int lastReceiveLen = 0;
                int printCounter = 0;
                // If TimeNumber is 0 or less, the loop never runs and the call returns false
                // without looking at response.
                while (Time < TimeNumber)
                {
                    // Success needs the address, function code and byte count to match and the
                    // whole frame to be in: 3 header bytes, DataLen data bytes and 2 trailing
                    // bytes. With a byte count of 4, ReceiveLen must be exactly 9. A longer buffer
                    // never matches, so it runs on to the timeout or stall checks.
                    if (response[0] == headAddress && response[1] == FucntionNumber && response[2] == DataLen && ReceiveLen == DataLen + 5)
                    {
                        // On success the reply stays in response with ReceiveLen unchanged, so its
                        // data bytes remain from index 3 onward until the next send clears them.
                        return true;
                    }
                    else if (response[0] != headAddress && ReceiveLen > 0)
                    {
                        // A first byte that differs from headAddress fails as soon as one byte has
                        // arrived. The ReceiveLen guard keeps the zeroed buffer from being judged
                        // before anything is received.
                        return false;
                    }
                    else if (response[1] != FucntionNumber && ReceiveLen > 1)
                    {
                        // Example: for a request to address 1 with function 3, a reply starting 01
                        // 04 fails here once two bytes are in, without waiting for the rest.
                        return false;
                    }
                    else if (response[2] != DataLen && ReceiveLen > 2)
                    {
                        // The third byte must equal DataLen exactly, so a reply that announces
                        // another byte count fails once that byte arrives, before its data is
                        // read.
                        return false;
                    }
                    else if (response[1] == 0x83 || response[1] == 0x90)
                    {
                        // A second byte equal to either fixed value ends the wait with false. This
                        // test comes after the three match checks, so a mismatching byte is caught
                        // by those first.
                        return false;
                    }
                    else if (!comport_opend)
                    {
                        // comport_opend is read on every poll, so a port that closes ends the wait
                        // within one sleep interval instead of running out the budget.
                        return false;
                    }
                    else if (Time > 1000)
                    {
                        // These checks only begin once Time passes 1000. If TimeNumber is 1000 or
                        // less, they never run and the wait ends by the loop condition.
                        if (ReceiveLen == 0)
                        {
                            // With nothing received by then, the call fails even if TimeNumber is
                            // larger. With a budget of 3000 and a wait time of 10, an empty buffer
                            // fails at the first check where Time is 1010.
                            return false;
                        }
                        else if (ReceiveLen == lastReceiveLen)
                        {
                            // A stalled partial frame fails once the post-increment count passes
                            // 5, that is, after seven polls in a row with no growth. At a wait
                            // time of 10, that is about 70 ms beyond the 1000 ms mark.
                            if (printCounter++ > 5)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            // Any growth resets the stall count, so a slow but steady reply can
                            // keep going until TimeNumber runs out.
                            printCounter = 0;
                        }

                    }
                    // Time counts the sleep intervals and not the real elapsed time. TimeNumber is
                    // therefore a budget in the same units as SerialPortWatiTime, and the actual
                    // wait can run longer.
                    Thread.Sleep(SerialPortWatiTime);
                    // Example: with SerialPortWatiTime at 10 and TimeNumber at 500, the loop polls
                    // at Time 0, 10 and so on up to 490, which is 50 polls, before falling out.
                    Time += SerialPortWatiTime;
                    lastReceiveLen = ReceiveLen;
                }
                // Here the budget ran out before the reply matched. The buffer is left as it is,
                // for the next send to log and clear.
                return false;
            }
            catch (Exception)
            {
                // Any exception thrown during the wait becomes a plain false, so a caller sees it
                // the same way as a timeout.
                return false;
            }

        }

        #endregion
    }
}
