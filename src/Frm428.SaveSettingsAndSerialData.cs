/*
 * Holds the form's settings persistence, its periodic device refresh and its serial send and
 * receive path. AsynchSaveParmeter copies control values into two settings stores and saves each
 * one. A one-shot 500 ms timer re-arms itself on every tick. When refresh is on, no poll is marked
 * alive and the port is open, it hands rtu_refresh to AddMyList. SendDataToSerialPort writes a
 * request, then resets the shared response buffer and ReceiveLen. serialPort1_DataReceived appends
 * incoming bytes to response at ReceiveLen. Both directions echo bytes through
 * DisplayReceiveOrSendData under a mutex. The closing and listening flags let the receive handler
 * cooperate with closing the port.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Timers;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace TALVEBEX
{
	public partial class Frm428 : NormalFromClass
	{
		#region 用户程序
		/// <summary>
		/// Copies the current state of the form's controls into Properties.Settings.Default and
		/// then into Frm_UpData1.Default, saving each store when its block is done. Combo boxes are
		/// mostly stored by SelectedIndex, so a box with nothing selected saves -1. Text boxes and
		/// a few combos are stored by Text, and the two check boxes by Checked. An exception
		/// anywhere stops the copy and is printed. Values already assigned stay changed in memory
		/// but reach disk only on a later Save.
		/// </summary>
		private void AsynchSaveParmeter()
		{
			try
			{
				//工业以太网
				Properties.Settings.Default.HttpURL_443_Save = HttpURL.Text;
				Properties.Settings.Default.ComboHttpRelinkMode_443_Save = ComboHttpRelinkMode.SelectedIndex;

				Properties.Settings.Default.ComboHttpHeadBack_443_Save = ComboHttpHeadBack.SelectedIndex;
				Properties.Settings.Default.ComboHttpRelinkSet_443_Save = ComboHttpRelinkSet.SelectedIndex;

				Properties.Settings.Default.ComboJsonMode_443_Save = ComboJsonMode.SelectedIndex;
				Properties.Settings.Default.TextboxJsonTime_443_Save = TextboxJsonTime.Text;
				//4G路由
				Properties.Settings.Default.comboLTEPlatform_443_Save = comboLTEPlatform.SelectedIndex;
				Properties.Settings.Default.comboUpdatePlatform_443_Save = comboUpdatePlatform.SelectedIndex;
				//调试口
				Properties.Settings.Default.comboBox_comstop_443_Save = comboBox_comstop.SelectedIndex;
				Properties.Settings.Default.comboBox_comparity_443_Save = comboBox_comparity.SelectedIndex;
				Properties.Settings.Default.comboBox_comdata_443_Save = comboBox_comdata.SelectedIndex;
				Properties.Settings.Default.comboBox_combaud_443_Save = comboBox_combaud.SelectedIndex;
				// comboBox_dev is stored by Text rather than by index, so the saved value is
				// whatever string the box shows, not its position in the list.
				Properties.Settings.Default.comboBox_dev_443_Save = comboBox_dev.Text;
				Properties.Settings.Default.comboBox50_443_Save = comboBox50.SelectedIndex;
				//rs485 通讯口
				Properties.Settings.Default.rs485_parity_443_Save = rs485_parity.SelectedIndex;
				Properties.Settings.Default.rs485_data_443_Save = rs485_data.SelectedIndex;
				Properties.Settings.Default.rs485_stop_443_Save = rs485_stop.SelectedIndex;
				Properties.Settings.Default.modbus_addr_443_Save = modbus_addr.Text;
				// Setting keys must match the generated Settings properties exactly. Here and at
				// rs485_mode the key ends in _428_Save while its neighbours end in _443_Save.
				Properties.Settings.Default.output_status_428_Save = output_status.Text;
				Properties.Settings.Default.work_mode_443_Save = work_mode.Text;
				Properties.Settings.Default.rs485_mode_428_Save = rs485_mode.Text;
				Properties.Settings.Default.rs485_baud_443_Save = rs485_baud.SelectedIndex;
				//rs485 扩展口
				Properties.Settings.Default.textBox_devname2_443_Save = textBox_devname2.Text;
				Properties.Settings.Default.textBox2_443_Save = textBox2.Text;
				Properties.Settings.Default.textBox10_443_Save = textBox10.Text;
				Properties.Settings.Default.textBox9_443_Save = textBox9.Text;
				Properties.Settings.Default.textBox8_443_Save = textBox8.Text;
				Properties.Settings.Default.textBox7_443_Save = textBox7.Text;
				Properties.Settings.Default.textBox6_443_Save = textBox6.Text;
				Properties.Settings.Default.textBox5_443_Save = textBox5.Text;
				Properties.Settings.Default.textBox3_443_Save = textBox3.Text;
				//条件规则
				Properties.Settings.Default.textBox_Conditional_7_threshold_443_Save = textBox_Conditional_7_threshold.Text;
				Properties.Settings.Default.textBox_Conditional_8_threshold_443_Save = textBox_Conditional_8_threshold.Text;
				Properties.Settings.Default.comboBox_Conditional_8_input_443_Save = comboBox_Conditional_8_input.SelectedIndex;
				Properties.Settings.Default.comboBox_Conditional_7_input_443_Save = comboBox_Conditional_7_input.SelectedIndex;
				Properties.Settings.Default.comboBox_Conditional_8_output_443_Save = comboBox_Conditional_8_output.SelectedIndex;
				Properties.Settings.Default.comboBox_Conditional_7_output_443_Save = comboBox_Conditional_7_output.SelectedIndex;
				Properties.Settings.Default.comboBox_Conditional_8_act_443_Save = comboBox_Conditional_8_act.SelectedIndex;
				Properties.Settings.Default.comboBox_Conditional_7_act_443_Save = comboBox_Conditional_7_act.SelectedIndex;
				Properties.Settings.Default.comboBox_Conditional_8_443_Save = comboBox_Conditional_8.SelectedIndex;
				Properties.Settings.Default.comboBox_Conditional_7_443_Save = comboBox_Conditional_7.SelectedIndex;

				Properties.Settings.Default.textBox_Conditional_6_threshold_443_Save = textBox_Conditional_6_threshold.Text;
				Properties.Settings.Default.textBox_Conditional_5_threshold_443_Save = textBox_Conditional_5_threshold.Text;
				Properties.Settings.Default.comboBox_Conditional_6_input_443_Save = comboBox_Conditional_6_input.SelectedIndex;
				Properties.Settings.Default.comboBox_Conditional_6_output_443_Save = comboBox_Conditional_6_output.SelectedIndex;
				Properties.Settings.Default.comboBox_Conditional_6_act_443_Save = comboBox_Conditional_6_act.SelectedIndex;
				Properties.Settings.Default.textBox_Conditional_4_threshold_443_Save = textBox_Conditional_4_threshold.Text;
				Properties.Settings.Default.comboBox_Conditional_6_443_Save = comboBox_Conditional_6.SelectedIndex;

				Properties.Settings.Default.comboBox_Conditional_5_input_443_Save = comboBox_Conditional_5_input.SelectedIndex;
				Properties.Settings.Default.comboBox_Conditional_5_output_443_Save = comboBox_Conditional_5_output.SelectedIndex;
				Properties.Settings.Default.comboBox_Conditional_5_act_443_Save = comboBox_Conditional_5_act.SelectedIndex;
				Properties.Settings.Default.textBox_Conditional_3_threshold_443_Save = textBox_Conditional_3_threshold.Text;
				Properties.Settings.Default.comboBox_Conditional_5_443_Save = comboBox_Conditional_5.SelectedIndex;

				Properties.Settings.Default.comboBox_Conditional_4_input_443_Save = comboBox_Conditional_4_input.SelectedIndex;
				Properties.Settings.Default.comboBox_Conditional_4_output_443_Save = comboBox_Conditional_4_output.SelectedIndex;
				Properties.Settings.Default.comboBox_Conditional_4_act_443_Save = comboBox_Conditional_4_act.SelectedIndex;
				Properties.Settings.Default.textBox_Conditional_2_threshold_443_Save = textBox_Conditional_2_threshold.Text;
				Properties.Settings.Default.comboBox_Conditional_4_443_Save = comboBox_Conditional_4.SelectedIndex;

				Properties.Settings.Default.comboBox_Conditional_3_input_443_Save = comboBox_Conditional_3_input.SelectedIndex;
				Properties.Settings.Default.comboBox_Conditional_3_output_443_Save = comboBox_Conditional_3_output.SelectedIndex;
				Properties.Settings.Default.comboBox_Conditional_3_act_443_Save = comboBox_Conditional_3_act.SelectedIndex;
				Properties.Settings.Default.comboBox_Conditional_2_input_443_Save = comboBox_Conditional_2_input.SelectedIndex;
				Properties.Settings.Default.comboBox_Conditional_3_443_Save = comboBox_Conditional_3.SelectedIndex;

				Properties.Settings.Default.comboBox_Conditional_2_output_443_Save = comboBox_Conditional_2_output.SelectedIndex;
				Properties.Settings.Default.textBox_Conditional_1_threshold_443_Save = textBox_Conditional_1_threshold.Text;
				Properties.Settings.Default.comboBox_Conditional_2_act_443_Save = comboBox_Conditional_2_act.SelectedIndex;
				Properties.Settings.Default.comboBox_Conditional_2_443_Save = comboBox_Conditional_2.SelectedIndex;

				Properties.Settings.Default.comboBox_Conditional_1_input_443_Save = comboBox_Conditional_1_input.SelectedIndex;
				Properties.Settings.Default.comboBox_Conditional_1_output_443_Save = comboBox_Conditional_1_output.SelectedIndex;
				Properties.Settings.Default.comboBox_Conditional_1_act_443_Save = comboBox_Conditional_1_act.SelectedIndex;
				Properties.Settings.Default.comboBox_Conditional_1_443_Save = comboBox_Conditional_1.SelectedIndex;
				//蓝牙配置
				Properties.Settings.Default.comboBox49_443_Save = comboBox49.SelectedIndex;
				Properties.Settings.Default.textBox1_443_Save = textBox1.Text;
				Properties.Settings.Default.comboBox47_443_Save = comboBox47.SelectedIndex;
				Properties.Settings.Default.comboBox28_443_Save = comboBox28.SelectedIndex;
				Properties.Settings.Default.comboBox48_443_Save = comboBox48.SelectedIndex;
				Properties.Settings.Default.comboBox38_443_Save = comboBox38.SelectedIndex;
				Properties.Settings.Default.comboBox46_443_Save = comboBox46.SelectedIndex;
				//云平台配置
				Properties.Settings.Default.MicoComplation_443_Save = MicoComplation.Text;
				Properties.Settings.Default.textBox57_443_Save = textBox57.Text;
				Properties.Settings.Default.textBox33_443_Save = textBox33.Text;
				Properties.Settings.Default.textBox52_443_Save = textBox52.Text;
				Properties.Settings.Default.textBox59_443_Save = textBox59.Text;

				Properties.Settings.Default.comboBox20_443_Save = comboBox20.SelectedIndex;
				Properties.Settings.Default.comboBox37_443_Save = comboBox37.SelectedIndex;
				Properties.Settings.Default.comboBox35_443_Save = comboBox35.SelectedIndex;
				Properties.Settings.Default.comboBox34_443_Save = comboBox34.SelectedIndex;
				Properties.Settings.Default.comboBox32_443_Save = comboBox32.SelectedIndex;
				Properties.Settings.Default.comboBox33_443_Save = comboBox33.SelectedIndex;
				Properties.Settings.Default.comboBox8_443_Save = comboBox8.SelectedIndex;
				Properties.Settings.Default.comboBox16_443_Save = comboBox16.SelectedIndex;
				Properties.Settings.Default.comboBox7_443_Save = comboBox7.SelectedIndex;
				Properties.Settings.Default.comboBox25_443_Save = comboBox25.SelectedIndex;

				Properties.Settings.Default.UserLableText_443_Save = UserLableText.Text;
				Properties.Settings.Default.s1_443_Save = s1.SelectedIndex;
				Properties.Settings.Default.CloudPassword_443_Save = CloudPassword.Text;
				Properties.Settings.Default.CloudID_443_Save = CloudID.Text;
				Properties.Settings.Default.comboBox_cloud_443_Save = comboBox_cloud.SelectedIndex;
				Properties.Settings.Default.textBox124_443_Save = textBox124.Text;
				Properties.Settings.Default.n10_443_Save = n10.SelectedIndex;
				Properties.Settings.Default.n9_443_Save = n9.SelectedIndex;
				Properties.Settings.Default.n8_443_Save = n8.SelectedIndex;
				Properties.Settings.Default.n1_443_Save = n1.SelectedIndex;
				Properties.Settings.Default.n7_443_Save = n7.SelectedIndex;
				Properties.Settings.Default.n2_443_Save = n2.SelectedIndex;
				Properties.Settings.Default.n6_443_Save = n6.SelectedIndex;
				Properties.Settings.Default.n3_443_Save = n3.SelectedIndex;
				Properties.Settings.Default.n5_443_Save = n5.SelectedIndex;
				Properties.Settings.Default.n4_443_Save = n4.SelectedIndex;
				Properties.Settings.Default.l10_443_Save = l10.SelectedIndex;
				Properties.Settings.Default.s10_443_Save = s10.SelectedIndex;
				Properties.Settings.Default.l9_443_Save = l9.SelectedIndex;
				Properties.Settings.Default.s9_443_Save = s9.SelectedIndex;
				Properties.Settings.Default.l8_443_Save = l8.SelectedIndex;
				Properties.Settings.Default.s8_443_Save = s8.SelectedIndex;
				Properties.Settings.Default.l7_443_Save = l7.SelectedIndex;
				Properties.Settings.Default.l1_443_Save = l1.SelectedIndex;
				Properties.Settings.Default.s7_443_Save = s7.SelectedIndex;
				Properties.Settings.Default.s2_443_Save = s2.SelectedIndex;
				Properties.Settings.Default.l6_443_Save = l6.SelectedIndex;
				Properties.Settings.Default.l2_443_Save = l2.SelectedIndex;
				Properties.Settings.Default.s6_443_Save = s6.SelectedIndex;
				Properties.Settings.Default.s3_443_Save = s3.SelectedIndex;
				Properties.Settings.Default.l5_443_Save = l5.SelectedIndex;
				Properties.Settings.Default.l3_443_Save = l3.SelectedIndex;
				Properties.Settings.Default.s5_443_Save = s5.SelectedIndex;
				Properties.Settings.Default.s4_443_Save = s4.SelectedIndex;
				Properties.Settings.Default.l4_443_Save = l4.SelectedIndex;
				Properties.Settings.Default.textBox82_443_Save = textBox82.Text;
				Properties.Settings.Default.textBox68_443_Save = textBox68.Text;
				Properties.Settings.Default.textBox66_443_Save = textBox66.Text;
				Properties.Settings.Default.comboBox40_443_Save = comboBox40.SelectedIndex;
				Properties.Settings.Default.comboBox39_443_Save = comboBox39.SelectedIndex;
				Properties.Settings.Default.BaseStationInformation_443_Save = BaseStationInformation.Text;
				Properties.Settings.Default.CSQ_443_Save = CSQ.Text;
				Properties.Settings.Default.ICCID_443_Save = ICCID.Text;
				Properties.Settings.Default.IMEI_443_Save = IMEI.Text;
				Properties.Settings.Default.comboBox51_443_Save = comboBox51.SelectedIndex;
				Properties.Settings.Default.comboBox52_443_Save = comboBox52.SelectedIndex;
				Properties.Settings.Default.textBox123_443_Save = textBox123.Text;
				Properties.Settings.Default.textboxSynchTime_443_Save = textboxSynchTime.Text;
				Properties.Settings.Default.comboBox2_443_Save = comboBox2.SelectedIndex;
				Properties.Settings.Default.textBox11_443_Save = textBox11.Text;
				Properties.Settings.Default.textBox22_443_Save = textBox22.Text;
				Properties.Settings.Default.textBox12_443_Save = textBox12.Text;
				Properties.Settings.Default.textBox15_443_Save = textBox15.Text;
				Properties.Settings.Default.textBox24_443_Save = textBox24.Text;
				Properties.Settings.Default.comboBox1_443_Save = comboBox1.SelectedIndex;
				Properties.Settings.Default.textBox16_443_Save = textBox16.Text;
				Properties.Settings.Default.comboBox3_443_Save = comboBox3.SelectedIndex;
				Properties.Settings.Default.comboBox4_443_Save = comboBox4.SelectedIndex;
				Properties.Settings.Default.textBox18_443_Save = textBox18.Text;
				Properties.Settings.Default.comboBox5_443_Save = comboBox5.SelectedIndex;
				Properties.Settings.Default.comboBox6_443_Save = comboBox6.SelectedIndex;
				Properties.Settings.Default.textBox19_443_Save = textBox19.Text;

				Properties.Settings.Default.comboBox_Conditional_16_443_Save = comboBox_Conditional_16.SelectedIndex;
				Properties.Settings.Default.textBox20_443_Save = textBox20.Text;
				Properties.Settings.Default.comboBox_Conditional_15_443_Save = comboBox_Conditional_15.SelectedIndex;
				Properties.Settings.Default.textBox21_443_Save = textBox21.Text;
				Properties.Settings.Default.textBox25_443_Save = textBox25.Text;
				Properties.Settings.Default.textBox26_443_Save = textBox26.Text;
				Properties.Settings.Default.comboBox9_443_Save = comboBox9.SelectedIndex;
				Properties.Settings.Default.comboBox10_443_Save = comboBox10.SelectedIndex;
				Properties.Settings.Default.comboBox11_443_Save = comboBox11.SelectedIndex;
				Properties.Settings.Default.textBox27_443_Save = textBox27.Text;

				Properties.Settings.Default.comboBox_Conditional_14_443_Save = comboBox_Conditional_14.SelectedIndex;
				Properties.Settings.Default.comboBox13_443_Save = comboBox13.SelectedIndex;
				Properties.Settings.Default.comboBox14_443_Save = comboBox14.SelectedIndex;
				Properties.Settings.Default.comboBox15_443_Save = comboBox15.SelectedIndex;
				Properties.Settings.Default.textBox28_443_Save = textBox28.Text;
				Properties.Settings.Default.comboBox_Conditional_13_443_Save = comboBox_Conditional_13.SelectedIndex;
				Properties.Settings.Default.comboBox17_443_Save = comboBox17.SelectedIndex;
				Properties.Settings.Default.comboBox18_443_Save = comboBox18.SelectedIndex;
				Properties.Settings.Default.comboBox19_443_Save = comboBox19.SelectedIndex;
				Properties.Settings.Default.textBox29_443_Save = textBox29.Text;
				Properties.Settings.Default.comboBox_Conditional_12_443_Save = comboBox_Conditional_12.SelectedIndex;
				Properties.Settings.Default.comboBox21_443_Save = comboBox21.SelectedIndex;
				Properties.Settings.Default.comboBox22_443_Save = comboBox22.SelectedIndex;
				Properties.Settings.Default.comboBox23_443_Save = comboBox23.SelectedIndex;
				Properties.Settings.Default.comboBox24_443_Save = comboBox24.SelectedIndex;
				Properties.Settings.Default.comboBox_Conditional_11_443_Save = comboBox_Conditional_11.SelectedIndex;
				Properties.Settings.Default.comboBox26_443_Save = comboBox26.SelectedIndex;
				Properties.Settings.Default.textBox30_443_Save = textBox30.Text;
				Properties.Settings.Default.comboBox27_443_Save = comboBox27.SelectedIndex;
				Properties.Settings.Default.comboBox_Conditional_10_443_Save = comboBox_Conditional_10.SelectedIndex;
				Properties.Settings.Default.comboBox29_443_Save = comboBox29.SelectedIndex;
				Properties.Settings.Default.comboBox30_443_Save = comboBox30.SelectedIndex;
				Properties.Settings.Default.comboBox31_443_Save = comboBox31.SelectedIndex;
				Properties.Settings.Default.comboBox_Conditional_9_443_Save = comboBox_Conditional_9.SelectedIndex;

				Properties.Settings.Default.comboBox42_443_Save = comboBox42.SelectedIndex;
				Properties.Settings.Default.comboBox44_443_Save = comboBox44.SelectedIndex;
				Properties.Settings.Default.comboBox45_443_Save = comboBox45.SelectedIndex;
				Properties.Settings.Default.textBox86_443_Save = textBox86.Text;
				Properties.Settings.Default.textBox88_443_Save = textBox88.Text;
				Properties.Settings.Default.comboBox43_443_Save = comboBox43.SelectedIndex;
				Properties.Settings.Default.textBox91_443_Save = textBox91.Text;
				Properties.Settings.Default.dtu_port_443_Save = dtu_port.Text;
				// Keys do not always follow the control name. textBox36 and textBox37 feed the
				// dtu_localport keys, and dtu_port2 and dtu_ip2 use keys ending in _443_Save2.
				// When adding or moving a field, match by key rather than by control name.
				Properties.Settings.Default.dtu_localport_443_Save = textBox36.Text;
				Properties.Settings.Default.dtu_localport2_443_Save = textBox37.Text;
				Properties.Settings.Default.dtu_port_443_Save2 = dtu_port2.Text;
				Properties.Settings.Default.textBox85_443_Save = textBox85.Text;
				Properties.Settings.Default.dtu_ip_443_Save = dtu_ip.Text;
				Properties.Settings.Default.dtu_ip_443_Save2 = dtu_ip2.Text;
				Properties.Settings.Default.comboBox41_443_Save = comboBox41.SelectedIndex;
				Properties.Settings.Default.MQTTID_443_Save = MQTTID.Text;
				Properties.Settings.Default.MqttAddress_443_Save = MqttAddress.Text;
				Properties.Settings.Default.textBox97_443_Save = textBox97.Text;
				Properties.Settings.Default.MQTTPassword_443_Save = MQTTPassword.Text;
				Properties.Settings.Default.textBox99_443_Save = textBox99.Text;
				// The control is ClientIDText, but the key is ClientID_443_Save.
				Properties.Settings.Default.ClientID_443_Save = ClientIDText.Text;
				Properties.Settings.Default.MQTTEnable_443_Save = MQTTEnable.SelectedIndex;
				Properties.Settings.Default.Subscribe_443_Save = Subscribe.Text;
				Properties.Settings.Default.MQTTPort_443_Save = MQTTPort.Text;
				Properties.Settings.Default.Push_443_Save = Push.Text;
				Properties.Settings.Default.textBox101_443_Save = textBox101.Text;
				// Check boxes are stored as bool from Checked, unlike the index and text values
				// around them.
				Properties.Settings.Default.checkBox2_443_Save = checkBox2.Checked;
				Properties.Settings.Default.HeartData_443_Save = HeartData.Text;
				Properties.Settings.Default.checkBox1_443_Save = checkBox1.Checked;
				Properties.Settings.Default.ReceiveOutTimes_443_Save = ReceiveOutTimes.Text;
				Properties.Settings.Default.RelinkOutTime_443_Save = RelinkOutTime.Text;
				Properties.Settings.Default.RelinkTime_443_Save = RelinkTime.Text;
				Properties.Settings.Default.HeartTime_443_Save = HeartTime.Text;
				Properties.Settings.Default.dtu_reg_443_Save = dtu_reg.Text;
				Properties.Settings.Default.comboBox_reg_443_Save = comboBox_reg.SelectedIndex;
				Properties.Settings.Default.ChosePanle_443_Save = ChosePanle.SelectedIndex;
				Properties.Settings.Default.textBox116_443_Save = textBox116.Text;
				Properties.Settings.Default.textBox115_443_Save = textBox115.Text;
				Properties.Settings.Default.textBox114_443_Save = textBox114.Text;
				Properties.Settings.Default.textBox113_443_Save = textBox113.Text;
				Properties.Settings.Default.textBox112_443_Save = textBox112.Text;
				Properties.Settings.Default.textBox111_443_Save = textBox111.Text;
				Properties.Settings.Default.textBox109_443_Save = textBox109.Text;
				Properties.Settings.Default.comboBox53_443_Save = comboBox53.SelectedIndex;
				Properties.Settings.Default.textBox13_443_Save = textBox13.Text;
				Properties.Settings.Default.textBox14_443_Save = textBox14.Text;
				Properties.Settings.Default.comboBox54_443_Save = comboBox54.SelectedIndex;
				Properties.Settings.Default.textBox17_443_Save = textBox17.Text;
				Properties.Settings.Default.textBox23_443_Save = textBox23.Text;
				Properties.Settings.Default.comboBox55_443_Save = comboBox55.SelectedIndex;
				Properties.Settings.Default.textBox31_443_Save = textBox31.Text;
				Properties.Settings.Default.textBox35_443_Save = textBox35.Text;
				Properties.Settings.Default.textBox34_443_Save = textBox34.Text;
				//APN配置
				Properties.Settings.Default.APNaddr_443_Save = APNaddr.Text;
				Properties.Settings.Default.APNaccount_443_Save = APNaccount.Text;
				Properties.Settings.Default.APNpassword_443_Save = APNpassword.Text;
				// Writes the whole Properties block to disk in one step. If anything below throws,
				// this block is already saved while the Frm_UpData1 values are not.
				Properties.Settings.Default.Save();

				// Frm_UpData1.Default keeps these indexes as strings. SelectedIndex.ToString()
				// turns index 3 into "3" and an empty selection into "-1".
				Frm_UpData1.Default.int_comboAPNtype = comboAPNtype.SelectedIndex.ToString() ?? "";
				Frm_UpData1.Default.int_comboNoWheel1 = comboNoWheel1.SelectedIndex.ToString() ?? "";
				Frm_UpData1.Default.int_comboNoWheel2 = comboNoWheel2.SelectedIndex.ToString() ?? "";
				Frm_UpData1.Default.int_comboNoWheel3 = comboNoWheel3.SelectedIndex.ToString() ?? "";
				Frm_UpData1.Default.int_comboNoWheel4 = comboNoWheel4.SelectedIndex.ToString() ?? "";
				Frm_UpData1.Default.int_comboNoWheel5 = comboNoWheel5.SelectedIndex.ToString() ?? "";
				Frm_UpData1.Default.int_comboNoWheel6 = comboNoWheel6.SelectedIndex.ToString() ?? "";
				Frm_UpData1.Default.int_comboNoWheel7 = comboNoWheel7.SelectedIndex.ToString() ?? "";
				Frm_UpData1.Default.int_comboNoWheel8 = comboNoWheel8.SelectedIndex.ToString() ?? "";
				Frm_UpData1.Default.int_comboNoWheel9 = comboNoWheel9.SelectedIndex.ToString() ?? "";
				Frm_UpData1.Default.int_comboNoWheel10 = comboNoWheel10.SelectedIndex.ToString() ?? "";
				Frm_UpData1.Default.int_comboNoWheel11 = comboNoWheel11.SelectedIndex.ToString() ?? "";
				Frm_UpData1.Default.int_comboNoWheel12 = comboNoWheel12.SelectedIndex.ToString() ?? "";
				Frm_UpData1.Default.int_comboNoWheel13 = comboNoWheel13.SelectedIndex.ToString() ?? "";
				Frm_UpData1.Default.int_comboNoWheel14 = comboNoWheel14.SelectedIndex.ToString() ?? "";
				Frm_UpData1.Default.int_comboNoWheel15 = comboNoWheel15.SelectedIndex.ToString() ?? "";
				Frm_UpData1.Default.int_comboNoWheel16 = comboNoWheel16.SelectedIndex.ToString() ?? "";
				Frm_UpData1.Default.int_comboNoWheel17 = comboNoWheel17.SelectedIndex.ToString() ?? "";
				Frm_UpData1.Default.int_comboNoWheel18 = comboNoWheel18.SelectedIndex.ToString() ?? "";
				Frm_UpData1.Default.int_comboNoWheel19 = comboNoWheel19.SelectedIndex.ToString() ?? "";
				// The second store is saved separately, so its values persist only when every
				// assignment above succeeded.
				Frm_UpData1.Default.Save();
			}
			catch (System.Exception err)
			{
				//保存参数发生异常
				Printf("\r\n AsynchSaveParmter" + err.Message.ToString());
			}
		}
		#endregion

		#region 自动刷新
		//自更新刷新速率
		private void RefreshTimer_init()
		{
			// Stops the timer before reconfiguring it. Interval is in milliseconds, so a tick
			// arrives 500 ms after each Start.
			RefreshTimer.Stop();
			RefreshTimer.Interval = 500;
			// Each call adds another subscription, so this setup must run once. Otherwise
			// RefreshTimer_timeout would run once per subscription on every tick.
			RefreshTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.RefreshTimer_timeout);
			// With AutoReset false the timer fires once per Start. RefreshTimer_timeout restarts
			// it, so the next 500 ms is counted from the end of the handler and ticks never
			// overlap.
			RefreshTimer.AutoReset = false;  //设置是执行一次 false,还是一直执行 true;
		}

		//开启刷新定时器
		private void RefreshTimer_start()
		{
			// On System.Timers.Timer, setting Enabled to true and calling Start have the same
			// effect, so either alone begins the countdown.
			RefreshTimer.Enabled = true;
			RefreshTimer.Start();
		}

		//关闭刷新定时器
		private void RefreshTimer_stop()
		{
			// Enabled false and Stop likewise both halt the countdown, so no tick fires until
			// RefreshTimer_start is called.
			RefreshTimer.Enabled = false;
			RefreshTimer.Stop();
		}

		//定时刷新参数，首先停止定时器
		public void RefreshTimer_timeout(object source, System.Timers.ElapsedEventArgs e)
		{
			// Stops first so that no further tick can arrive while this one decides whether to
			// poll.
			RefreshTimer_stop();
			//刷新参数显示的过程中是否允许刷新参数
			if (refresh_on && isThreadAlive == false && comport_opend == true)
			{
				// rtu_refresh is passed to AddMyList rather than called here. The tick is skipped
				// unless refresh_on is set, isThreadAlive is false and comport_opend is true.
				AddMyList(rtu_refresh);
			}
			// Re-arms on every tick, including skipped ones. The conditions are therefore
			// rechecked every 500 ms, and polling resumes as soon as they all hold.
			RefreshTimer_start();
		}

		/// <summary>
		/// Polls the device in a fixed order: time, DO states, DI states, then AI. The first read
		/// that returns false ends the round. For example, a failed time read means DO, DI and AI
		/// are not refreshed until the next round.
		/// </summary>
		private void rtu_refresh()
		{
			try
			{
				if (get_mcu_time() == false) return;//获取时间

				if (get_mcu_do() == false) return;//获取DO的各路状态	

				if (get_mcu_di() == false) return;//获取DI的各路状态

				if (get_mcu_ai() == false) return;//获取AI的各路状态	

			}
			catch (System.Exception)
			{


			}
			finally
			{
				// Clears isThreadAlive on every exit path: success, early return or a swallowed
				// exception. This lets the timer's check pass again on a later tick.
				isThreadAlive = false;
			}
		}
		#endregion

		#region 收发打印临界区
		/// <summary>
		/// Prints a direction header followed by the converted bytes of one transfer. Tx uses the
		/// &lt;-Tx: header and Rx uses -&gt;Rx:.
		/// </summary>
		private void DisplayReceiveOrSendData(byte[] buf, int n, bool IsSendData)
		{
			// WaitOne with no timeout blocks until the mutex is held. This keeps each header next
			// to its payload when the receive thread and a sender print at the same moment.
			if (mutex.WaitOne())
			{
				try
				{
					if (IsSendData == true)
					{
						Printf("\r\n\r\n<-Tx:");
					}
					else
					{
						Printf("\r\n\r\n->Rx:");
					}

					// The bytes are converted as a whole buffer by
					// MyConvert.ConvertByteArryToString and printed right after the header.
					Printf(MyConvert.ConvertByteArryToString(buf));//打印消息
				}
				catch (System.Exception err)
				{
					Printf("\r\n 打印异常" + err.Message.ToString() + "\r\n");
				}
				finally
				{
					// Released in finally so that a printing exception cannot leave the mutex
					// held, which would block every later Tx or Rx print.
					mutex.ReleaseMutex();
				}
			}
		}
		#endregion

		#region DELET

		/// <summary>
		/// Rebuilds the port list from the names SerialPort.GetPortNames reports at this moment.
		/// </summary>
		private void Button20_Click(object sender, EventArgs e)
		{
			comboBox_comport.Items.Clear();
			foreach (string strPortName in System.IO.Ports.SerialPort.GetPortNames())
			{
				comboBox_comport.Items.Add(strPortName);
				// Setting index 0 inside the loop reselects the first entry on each pass. With no
				// ports the loop body never runs, so the list stays empty and no selection is
				// attempted; setting index 0 on an empty list would throw.
				comboBox_comport.SelectedIndex = 0;
			}

		}
		#endregion

		#region 数据接收
		/// <summary>
		/// SerialPort raises DataReceived on a secondary thread, so this handler runs alongside the
		/// UI and the refresh polling.
		/// </summary>
		private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			try
			{
				// Returning here still runs the finally block, so listening is left false.
				if (closing) return;//如果正在关闭，忽略操作，直接返回，尽快的完成串口监听线程的一次循环
				// Marks the handler as busy until the finally block clears it, so the port should
				// not be closed while this is true.
				listening = true;//设置标记，说明我已经开始处理数据，一会儿要使用系统UI的。
				// Waits SerialPortWatiTime milliseconds so more of the reply collects in the
				// driver buffer and can be read in one pass. A longer wait gives fewer split reads
				// but adds latency.
				System.Threading.Thread.Sleep(SerialPortWatiTime);//延时，让数据缓存一会！
				// n can be 0 when an earlier event already drained the buffer. The array is then
				// empty, and the copy and the ReceiveLen update change nothing.
				int n = serialPort1.BytesToRead;//获取有多少个字节需要读取；
				byte[] buf = new byte[n];//声明数据缓存数组
				serialPort1.Read(buf, 0, n);//读取所有数据
				DisplayReceiveOrSendData(buf, n, false);
				// Appends after the bytes already collected. With ReceiveLen 8 and n 5, the bytes
				// land at indexes 8 to 12 and ReceiveLen becomes 13. If they would run past the
				// end of response, Array.Copy throws, the catch prints it and ReceiveLen is left
				// unchanged.
				Array.Copy(buf, 0, response, ReceiveLen, n);
				ReceiveLen = ReceiveLen + n;
			}
			catch (System.Exception err)
			{
				Printf("\r\n接收中断异常" + err.Message.ToString() + "\r\n");

			}
			finally
			{
				// Cleared on every path, including the closing return and exceptions, so a close
				// waiting on this flag is not held up forever.
				listening = false;//我用完了，ui可以关闭串口了。
			}
		}

		#endregion

		#region 数据发送
		/// <summary>
		/// Writes one request frame to serialPort1 and prepares the shared receive buffer for its
		/// reply.
		/// </summary>
		private void SendDataToSerialPort(byte[] res)
		{
			try
			{
				if (serialPort1.IsOpen == true)
				{
					serialPort1.Write(res, 0, res.Length);
					// After the write, response is zeroed and ReceiveLen reset, so the receive
					// handler stores the reply starting at index 0.
					Array.Clear(response, 0, response.Length);//清空下接收数组缓存区
					ReceiveLen = 0;
					DisplayReceiveOrSendData(res, res.Length, true);
				}
				else
				{
					// When the port is closed nothing is written, and response and ReceiveLen keep
					// their previous contents.
					Printf("\r\n串口未打开");
				}

			}
			catch (System.Exception err)
			{
				// Write failures are reported in a message box rather than through Printf, so they
				// interrupt the user instead of going to the log.
				MessageBox.Show("\r\nSendDataToSerialPort" + err.Message.ToString());
			}
		}
		#endregion
	}
}
