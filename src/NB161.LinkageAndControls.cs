/*
 * Drives the NB161 configuration form's interactive behaviour: closing the serial link and hiding
 * the form, folding and unfolding the labelled setting sections, keeping the work-mode and
 * cloud-platform combo boxes in step, enabling input fields from their check boxes, sending typed
 * text or hex over the serial port, and copying control values to and from an NB161Class1. A
 * work-mode change is posted with BeginInvoke to AsynChronous_Socket_LinkageFunction. That
 * function folds sections 1 to 9 of the LableLinkageAct_Class table, unfolds the selected mode's
 * group, shows the shared groups as folded headers and reorders flowLayoutPanel2. The work-mode
 * and cloud combos write to each other, so each side detaches the other's SelectedIndexChanged
 * handler while it writes. Send options live in boolean fields that check-box handlers refresh and
 * the send code reads each time, while GetControl and RefreshControl marshal to the UI thread when
 * called from elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;


using System.IO.Ports;


namespace TALVEBEX
{
    public partial class NB161 : NormalFromClass
    {
        /// <summary>
        /// Close button: if the port is open, it sets closing and pumps the message loop with
        /// Application.DoEvents until listening is cleared, so Close is not reached while listening
        /// is set. Either way comport_opend is cleared, the port label icon is reset, the
        /// port-setting selectors are enabled again and the form is hidden rather than disposed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (serialPort1.IsOpen)
                {
                    closing = true;
                    while (listening) Application.DoEvents();
                    serialPort1.Close();
                    closing = false;
                    comport_opend = false;
                    LoadLabelImage(OPenPort, Properties.Resources.软件图标01_16);
                }
                else
                {
                    // A port that is already closed still gets the flag and icon reset, so both
                    // branches leave the form in the not-open state.
                    comport_opend = false;
                    LoadLabelImage(OPenPort, Properties.Resources.软件图标01_16);
                }
                SerialSelecteEnabledChange(true);
                this.Hide();

            }
            catch (Exception ex)
            {
                // Any failure, including one from Close, is shown in a message box instead of the
                // log, and the form stays visible because Hide is skipped.
                MessageBox.Show("\r\n Choose product" + ex.Message.ToString());
            }
        }
       
        /*
         * 串口选择状态改变
         */
        private void SerialSelecteEnabledChange(bool State)
        {
            try
            {
                // State true enables the port, baud, data-bit, parity and stop-bit combos and the
                // refresh button; false disables all six together.
                LoadComboBoxEnabled(comboBox_comport, State);
                LoadComboBoxEnabled(comboBox_combaud, State);
                LoadComboBoxEnabled(comboBox_comdata, State);
                LoadComboBoxEnabled(comboBox_comparity, State);
                LoadComboBoxEnabled(comboBox_comstop, State);
                LoadButtonEnabled(RefreshPortButton, State);
            }
            catch (Exception ex)
            {
                Printf("\r\n SerialSelecteEnabledChange" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// 串口设置函数
        /// </summary>
        private void SerialportLable_Click(object sender, EventArgs e)
        {
            // Each section header click toggles its panel's visibility and swaps the header
            // between its folded and unfolded text; the handlers below repeat this pair of calls
            // for their own panels.
            ReversePanelVisiable(SerialportPannel);
            ReverseLabelText(SerialportLable);
        }
        /*
         * 其他信息函数
         */
        private void OtherInformationLabel_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(OtherInformationPannel);
            ReverseLabelText(OtherInformationLabel);
        }
        /// <summary>
        /// 设置自定义远程下发
        /// </summary>
        private void CustomizePollStrLable_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(this.Pollstrpannel);
            ReverseLabelText(CustomizePollStrLable);
        }
        private void OtherParmeterLable_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(this.OtherParmeterPanel);
            ReverseLabelText(OtherParmeterLable);
        }
        private void WorkModeLable1_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(this.WorkModePanel1);
            ReverseLabelText(WorkModeLable1);
        }
        private void TargetLabele1_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(this.TargetPanel1);
            ReverseLabelText(TargetLabele1);
        }
        private void CloudLable1_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(this.CloudPanel1);
            ReverseLabelText(CloudLable1);
        }
        private void MQTTLinkLable1_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(this.MQTTPanel1);
            ReverseLabelText(MQTTLinkLable1);
        }
        private void MQTTSUBPUBLable1_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(this.SubscribePanel1);
            ReverseLabelText(MQTTSUBPUBLable1);
        }
        private void MQTTWillLable1_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(this.WillPanel1);
            ReverseLabelText(MQTTWillLable1);
        }
        private void HTTPLable1_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(this.HTTPParmeterPanle1);
            ReverseLabelText(HTTPLable1);
        }
        private void RegisterLeable1_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(this.RegisterPannel1);
            ReverseLabelText(RegisterLeable1);
        }
        private void HeartLable1_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(this.HeartPanel1);
            ReverseLabelText(HeartLable1);
        }
        private void DataConvertLable1_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(this.DataConvertPanle1);
            ReverseLabelText(DataConvertLable1);
        }
        /// <summary>
        /// 工作模式联动
        /// </summary>
        private void workmode1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // BeginInvoke queues the linkage on the UI thread instead of running it inside the
            // event, so it runs after the combo has finished its own selection change; socket 1's
            // table is always the one passed.
            WorkModeToolTip.BeginInvoke(new delegate_WorkMode_Linkage(AsynChronous_Socket_LinkageFunction), Socket_1_Table);
        }
        private void AsynChronous_Socket_LinkageFunction(LableLinkageAct_Class NewObject)
        {
            try
            {
                // Work-mode index 0 folds every section, and 1 to 5 select TCP/UDP, MQTT, DTU
                // cloud, IoT cloud and HTTP. Any other value, such as -1 when nothing is selected,
                // only logs a message.
                switch (NewObject.ComboxBoxWorkMode.SelectedIndex)
                {
                    case 0:
                        FoldAllTableModule(NewObject, 10);
                        break;
                    case 1:
                        ChooseTCPUDPWorkMode(NewObject);
                        break;
                    case 2:
                        ChooseMQTTWorkMode(NewObject);
                        break;
                    case 3:
                        ChooseDTUCloudWorkMode(NewObject);
                        break;
                    case 4:
                        ChooseIOTCloudWorkMode(NewObject);
                        break;
                    case 5:
                        ChooseHTTPWorkMode(NewObject);
                        break;
                    default:
                        Printf("\r\nAsynChronous_Socket_LinkageFunction Go Default");
                        break;
                }
                // Runs after every branch, the default included, so the flow order is restored
                // after any visibility change.
                Rearrangement(NewObject);   //重新排列table的visible
            }
            catch (Exception ex)
            {
                Printf("\r\n AsynChronous_Socket_LinkageFunction Error"+ ex.Message.ToString());
            }
        }
        /*
         * 全部折叠
         */
        private void FoldAllTableModule(LableLinkageAct_Class NewObject,int AllModuleNumber)
        {
            try
            {
                // Index 0 is never touched, so only entries 1 to AllModuleNumber-1 are folded;
                // with the 10 every caller passes, that is entries 1 to 9, so each array in the
                // table needs at least 10 items or the loop throws and the error is logged. The
                // first pass sets the folded header text, hides the content panel and records
                // false in PanelVisible; the second pass hides the header panels themselves.
                int i=1;
                for (; i < AllModuleNumber; i++)
                {
                    NewObject.LabelName[i].Text = NewObject.LabelText_fold[i];
                    NewObject.PanelName[i].Visible = false;
                    NewObject.PanelVisible[i] = false;
                }
                i = 1;
                for (; i < AllModuleNumber; i++)
                {
                    NewObject.LabelPanelName[i].Visible = false;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n FoldAllTableModule error"+ex.Message.ToString());
            }
        }
        /// <summary>
        /// Each Choose method starts from a fully folded state, then unfolds its mode's main group
        /// with DiaplayAll and shows the register, heartbeat and convert groups as folded headers
        /// with HideMasterPanel. For TCP/UDP the unfolded group is TCPUDP_Group.
        /// </summary>
        private void ChooseTCPUDPWorkMode(LableLinkageAct_Class NewObject)
        {
            try
            {
                FoldAllTableModule(NewObject, 10);
                DisplayTableModule(NewObject, WorkModeDispllay.DiaplayAll, NB161ControlSequence.TCPUDP_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, NB161ControlSequence.Register_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, NB161ControlSequence.Heart_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, NB161ControlSequence.Convert_Group);
            }
            catch (Exception ex)
            {
                Printf("\r\n ChooseTCPUDPWorkMode"+ex.Message.ToString());
            }
        }
        /// <summary>
        /// MQTT unfolds the connection group and adds the subscribe/publish and will groups as
        /// folded headers ahead of the three shared groups.
        /// </summary>
        private void ChooseMQTTWorkMode(LableLinkageAct_Class NewObject)
        {
            try
            {
                FoldAllTableModule(NewObject, 10);
                DisplayTableModule(NewObject, WorkModeDispllay.DiaplayAll, NB161ControlSequence.MQTTConnect_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, NB161ControlSequence.SubOrPub_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, NB161ControlSequence.Will_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, NB161ControlSequence.Register_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, NB161ControlSequence.Heart_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, NB161ControlSequence.Convert_Group);
            }
            catch (Exception ex)
            {
                Printf("\r\n ChooseMQTTWorkMode"+ex.Message.ToString());
            }
        }
        /// <summary>
        /// DTU cloud and IoT cloud share one layout and differ only in the cloud combo index they
        /// write: 1 here, 2 in ChooseIOTCloudWorkMode.
        /// </summary>
        private void ChooseDTUCloudWorkMode(LableLinkageAct_Class NewObject)
        {
            try
            {
                FoldAllTableModule(NewObject, 10);
                DisplayTableModule(NewObject, WorkModeDispllay.DiaplayAll, NB161ControlSequence.Cloud_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, NB161ControlSequence.Register_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, NB161ControlSequence.Heart_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, NB161ControlSequence.Convert_Group);
                // Dtucloud1's handler is detached around the write, so this programmatic change
                // does not queue AsynChronous_Dtucloud_LinkageFunction, which would write the
                // work-mode combo back; the handler is reattached right after.
                ChangeCloudSelectedIndexChangeEventEnabled(false);
                NewObject.CloudWorkMode.SelectedIndex = 1;
                ChangeCloudSelectedIndexChangeEventEnabled(true);
            }
            catch (Exception ex)
            {
                Printf("\r\n ChooseDTUCloudWorkMode"+ex.Message.ToString());
            }
        }
        private void ChooseIOTCloudWorkMode(LableLinkageAct_Class NewObject)
        {
            try
            {
                FoldAllTableModule(NewObject, 10);
                DisplayTableModule(NewObject, WorkModeDispllay.DiaplayAll, NB161ControlSequence.Cloud_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, NB161ControlSequence.Register_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, NB161ControlSequence.Heart_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, NB161ControlSequence.Convert_Group);
                ChangeCloudSelectedIndexChangeEventEnabled(false);
                // Cloud index 2 is the value that AsynChronous_Dtucloud_LinkageFunction maps back
                // to work mode 4, the reverse of this step.
                NewObject.CloudWorkMode.SelectedIndex = 2;
                ChangeCloudSelectedIndexChangeEventEnabled(true);
            }
            catch (Exception ex)
            {
                Printf("\r\n ChooseIOTCloudWorkMode"+ex.Message.ToString());
            }
        }
        /// <summary>
        /// HTTP shows HTTP_Group unfolded, with the three shared groups as folded headers.
        /// </summary>
        private void ChooseHTTPWorkMode(LableLinkageAct_Class NewObject)
        {
            try
            {
                FoldAllTableModule(NewObject, 10);
                DisplayTableModule(NewObject, WorkModeDispllay.DiaplayAll, NB161ControlSequence.HTTP_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, NB161ControlSequence.Register_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, NB161ControlSequence.Heart_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, NB161ControlSequence.Convert_Group);
            }
            catch (Exception ex)
            {
                Printf("\r\n ChooseHTTPWorkMode"+ex.Message.ToString());
            }
        }
        /*
         * 根据具体的情况显示表格
         */
        private void DisplayTableModule(LableLinkageAct_Class NewObject,WorkModeDispllay Mode, NB161ControlSequence Sequence)
        {
            try
            {
                // The enum value is used directly as the array position, so NB161ControlSequence
                // members must match the table's ordering; Register_Group, for instance, reads the
                // label, header panel, panel and flag stored at that same number.
                int index = (int)Sequence;
                // HideAll hides both header and content. HideMasterPanel keeps the header visible
                // but folded. DiaplayAll shows both with the unfolded text. In every mode
                // PanelVisible is kept equal to the content panel's Visible.
                switch (Mode)
                {
                    case WorkModeDispllay.HideAll:
                        NewObject.LabelName[index].Text = NewObject.LabelText_fold[index];
                        NewObject.LabelPanelName[index].Visible = false;
                        NewObject.PanelName[index].Visible = false;
                        NewObject.PanelVisible[index] = false;
                        break;
                    case WorkModeDispllay.HideMasterPanel:
                        NewObject.LabelName[index].Text = NewObject.LabelText_fold[index];
                        NewObject.LabelPanelName[index].Visible = true;   //=true 决定主界面显示名称
                        NewObject.PanelName[index].Visible = false;
                        NewObject.PanelVisible[index] = false;
                        break;
                    case WorkModeDispllay.DiaplayAll:
                        NewObject.LabelName[index].Text = NewObject.LabelText_Unfold[index];
                        NewObject.LabelPanelName[index].Visible = true;
                        NewObject.PanelName[index].Visible = true;
                        NewObject.PanelVisible[index] = true;
                        break;
                    default:
                        Printf("\r\n DisplayTableModule go default");
                        break;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n DisplayTableModule Error"+ex.Message.ToString());
            }
        }
        /*
         * 重新排列控件
         */
        private void Rearrangement(LableLinkageAct_Class NewObject)
        {
            try
            {
                // Only socket 1's table has a fixed order, decided by reference equality; any
                // other table is left as it is.
                if (NewObject == Socket_1_Table)
                {
                    // A FlowLayoutPanel lays out its children by collection index, so each header
                    // panel is placed just before its content panel. panel16 and WorkModePanel1
                    // come first, then the target, cloud, MQTT connect, subscribe, will and HTTP
                    // pairs at indexes 2 to 13.
                    flowLayoutPanel2.Controls.SetChildIndex(panel16, 0);
                    flowLayoutPanel2.Controls.SetChildIndex(WorkModePanel1, 1);
                    flowLayoutPanel2.Controls.SetChildIndex(TargetipLablepanel1, 2);
                    flowLayoutPanel2.Controls.SetChildIndex(TargetPanel1, 3);
                    flowLayoutPanel2.Controls.SetChildIndex(CloudLablePanel1, 4);
                    flowLayoutPanel2.Controls.SetChildIndex(CloudPanel1, 5);
                    flowLayoutPanel2.Controls.SetChildIndex(MQTTConnectLablePanel1, 6);
                    flowLayoutPanel2.Controls.SetChildIndex(MQTTPanel1, 7);
                    flowLayoutPanel2.Controls.SetChildIndex(MQTTSubscribeLablePanle1, 8);
                    flowLayoutPanel2.Controls.SetChildIndex(SubscribePanel1, 9);
                    flowLayoutPanel2.Controls.SetChildIndex(MQTTWillLablePanel1, 10);
                    flowLayoutPanel2.Controls.SetChildIndex(WillPanel1, 11);
                    flowLayoutPanel2.Controls.SetChildIndex(HTTPLablePanle1, 12);
                    flowLayoutPanel2.Controls.SetChildIndex(HTTPParmeterPanle1, 13);
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n Rearrangement"+ex.Message.ToString());
            }
        }
        /*
         * 更改云平台连接联动
         */
        private void ChangeCloudSelectedIndexChangeEventEnabled(bool EnabledState)
        {
            try
            {
                // True subscribes and false unsubscribes, and -= works because delegates to the
                // same method and target compare equal. Calls must alternate: subscribing twice
                // makes the handler run twice per change, while removing a handler that is not
                // attached does nothing.
                if (EnabledState)
                {
                    Dtucloud1.SelectedIndexChanged += new EventHandler(Dtucloud1_SelectedIndexChanged);
                }
                else
                {
                    Dtucloud1.SelectedIndexChanged -= new EventHandler(Dtucloud1_SelectedIndexChanged);
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n ChangeCloudSelectedIndexChangeEventEnabled error" + ex.Message.ToString());
            }
        }
        private void ChangeWorkModeIndexChangeEnvetEnabled(bool EnabledState)
        {
            try
            {
                // Same pattern for workmode1, used by AsynChronous_Dtucloud_LinkageFunction so its
                // own writes to the work mode do not queue the work-mode linkage.
                if (EnabledState)
                {
                    workmode1.SelectedIndexChanged += workmode1_SelectedIndexChanged;
                }
                else
                {
                    workmode1.SelectedIndexChanged -= workmode1_SelectedIndexChanged; 
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n ChangeWorkModeIndexChangeEnvetEnabled error" + ex.Message.ToString());
            }
        }

        private void AsynChronous_Dtucloud_LinkageFunction(LableLinkageAct_Class NewObject)
        {
            // Reverse linkage from the cloud combo, run with the work-mode handler detached. Cloud
            // index 0 resets the work mode to 0 and runs the socket linkage directly to fold
            // everything, because the detached handler will not. Index 1 sets work mode 3 and
            // index 2 sets 4 without touching the layout; any other index changes nothing.
            ChangeWorkModeIndexChangeEnvetEnabled(false);
            if (NewObject.CloudWorkMode.SelectedIndex == 0)
            {
                NewObject.ComboxBoxWorkMode.SelectedIndex = 0;
                AsynChronous_Socket_LinkageFunction(NewObject);
            }
            else if (NewObject.CloudWorkMode.SelectedIndex == 1)
            {
                NewObject.ComboxBoxWorkMode.SelectedIndex = 3;
            }
            else if (NewObject.CloudWorkMode.SelectedIndex == 2)
            {
                NewObject.ComboxBoxWorkMode.SelectedIndex = 4;
            }
            ChangeWorkModeIndexChangeEnvetEnabled(true);

        }
        private void Dtucloud1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Deferred with BeginInvoke like the work-mode handler, so the linkage runs after
                // the cloud combo finishes its change.
                Dtucloud1.BeginInvoke(new delegate_WorkMode_Linkage(AsynChronous_Dtucloud_LinkageFunction), Socket_1_Table);
            }
            catch (Exception ex)
            {
                Printf("\r\n Dtucloud1_SelectedIndexChanged" + ex.Message.ToString());
            }
        }
        private bool setParmeter(string CmdData)
        {
            try
            {
                // The send call gets true as its second argument, and success means AtCmdIsOK sees
                // the reply "OK" with 1500 as its wait argument. Anything else, including an
                // exception from either call, returns false, and exceptions are also logged.
                SerialPortWrite(CmdData,true);    //发送数据
                if (AtCmdIsOK("OK", 1500))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n setParmeter"+ex.Message.ToString());
                return false;
            }
        }

        private void Printf(string Data)
        {
            // All log text in this file goes to the receive box in black through
            // AddRichTextBoxText.
            AddRichTextBoxText(textBox_comrev, Data, Color.Black);
        }
        private void pollEnabledLinkage()
        {
            try
            {
                // Polling combo index 0 disables the polling time and all ten check box/text box
                // pairs. Any other index enables the time and the check boxes, but enables a text
                // box only when its box is checked; unchecked ones keep their current state. Both
                // loops assume pollEnChecked and pollStrText hold at least 10 entries.
                if (comboBox1.SelectedIndex == 0)
                {
                    LoadTextBoxEnabled(PollingTime, false);   
                    for (int i=0;i<10;i++)
                    {
                        LoadCheckBoxEnabled(pollEnChecked[i], false);
                        LoadTextBoxEnabled(pollStrText[i], false);
                    }
                }
                else
                {
                    LoadTextBoxEnabled(PollingTime, true);   //可以选轮训时间
                    for (int i = 0; i < 10; i++)
                    {
                        LoadCheckBoxEnabled(pollEnChecked[i], true);
                        if (pollEnChecked[i].Checked)
                        {
                            LoadTextBoxEnabled(pollStrText[i], true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n pollEnabledLinkage "+ex.Message.ToString());
            }
        }
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Deferred so the enable states change after the combo's selection change completes.
            comboBox1.BeginInvoke(new SpecialDelegate(pollEnabledLinkage));
        }
        /// <summary>
        /// 自定义远程下发下发使能多少个字节显示栏
        /// </summary>
        private void CrcEn1_CheckedChanged(object sender, EventArgs e)
        {
            // CrcEn1 to CrcEn10 map to slots 0 to 9 of pollEnChecked and pollStrText.
            PollstrEnLinkage( 0);
        }
        private void CrcEn2_CheckedChanged(object sender, EventArgs e)
        {
            PollstrEnLinkage(1);
        }
        private void CrcEn3_CheckedChanged(object sender, EventArgs e)
        {
            PollstrEnLinkage(2);
        }
        private void CrcEn4_CheckedChanged(object sender, EventArgs e)
        {
            PollstrEnLinkage(3);
        }
        private void CrcEn5_CheckedChanged(object sender, EventArgs e)
        {
            PollstrEnLinkage(4);
        }
        private void CrcEn6_CheckedChanged(object sender, EventArgs e)
        {
            PollstrEnLinkage(5);
        }
        private void CrcEn7_CheckedChanged(object sender, EventArgs e)
        {
            PollstrEnLinkage(6);
        }
        private void CrcEn8_CheckedChanged(object sender, EventArgs e)
        {
            PollstrEnLinkage(7);
        }
        private void CrcEn9_CheckedChanged(object sender, EventArgs e)
        {
            PollstrEnLinkage(8);
        }
        private void CrcEn10_CheckedChanged(object sender, EventArgs e)
        {
            PollstrEnLinkage(9);
        }
        /*
         * 自定义远程下发字符串使能控制 
         */
        private void PollstrEnLinkage(int num)
        {
            try
            {
                // The text box's Enabled follows the check box at the same slot; an out-of-range
                // num is caught and logged.
                LoadTextBoxEnabledAsChecked(pollEnChecked[num], pollStrText[num]);
            }
            catch (Exception ex)
            {
                Printf("\r\n "+ex.Message.ToString());
            }
        }
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Subscription rows 1 to 4: the topic and QoS fields follow their check box.
            LoadTextBoxEnabledAsChecked(checkBox1, Subtxt1,SubQos1);
        }
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            LoadTextBoxEnabledAsChecked(checkBox2, Subtxt2,SubQos2);
        }
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            LoadTextBoxEnabledAsChecked(checkBox3, Subtxt3,SubQos3);
        }
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            LoadTextBoxEnabledAsChecked(checkBox4, Subtxt4,SubQos4);
        }

       private void SendDataFormatIsHex_CheckedChanged(object sender, EventArgs e)
       {
            // These handlers copy check-box state into fields. hexSend, isAddCR and
            // isDiaplaySource are read in textBox_comsend_KeyUp and isAddCrc16 in
            // ButtonSendHexDataKey on each send, so a change applies from the next send.
            hexSend = GetCheckBoxChecked(SendDataFormatIsHex);
       }
        /// <summary>
        /// 接收的串口数据如果勾选了hex格式显示，则需要将字符串转换成hex格式字符串
        /// </summary>
        private void HEXDisplay_CheckedChanged(object sender, EventArgs e)
        {
            isHexDispaly = GetCheckBoxChecked(HEXDisplay);
        }
        private void DataSource_CheckedChanged(object sender, EventArgs e)
        {
            isDiaplaySource = GetCheckBoxChecked(DataSource);
        }
        private void CRC16Enable_CheckedChanged(object sender, EventArgs e)
        {
            isAddCrc16 = GetCheckBoxChecked(CRC16Enable);
        }
        private void checkBox_newline_CheckedChanged(object sender, EventArgs e)
        {
            isAddCR = GetCheckBoxChecked(checkBox_newline);
        }
        /// <summary>
        /// 文本界面输入回车直接发送
        /// </summary>
        private void textBox_comsend_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Ctrl+Enter sends, and KeyData must equal that exact combination, so plain
                // Enter or Shift+Ctrl+Enter is ignored. The code treats the box as ending with a
                // line break typed by that Enter and strips it from the text it sends.
                if (e.KeyData == (Keys.Enter | Keys.Control))
                {
                    string str = GetTextBoxText(textBox_comsend);
                    // str is read from the box at this moment, so stripping its break leaves the
                    // box itself unchanged.
                    if (str.EndsWith("\r\n")) str = str.Substring(0, str.Length - 2);
                    // With the port closed, a notice is logged and the method returns before the
                    // trailing break is removed from the box.
                    if (!serialPort1.IsOpen)
                    {
                        Printf("未打开串口\r\n");
                        return;
                    }
                    if (hexSend)
                    {
                        ButtonSendHexDataKey(str);
                    }
                    else
                    {
                        //ANSI编码
                        byte[] sendBytes;
                        Encoding fromEncode;
                        // Converting the UTF-8 bytes to GB2312 gives the text encoded as GB2312:
                        // each ASCII character is one byte and each Chinese character two. With
                        // isAddCR set, CR LF is appended, so "AT" goes out as 41 54 0D 0A.
                        fromEncode = Encoding.GetEncoding("GB2312");

                        if (isAddCR)
                        {
                            sendBytes = Encoding.Convert(Encoding.UTF8, fromEncode, Encoding.UTF8.GetBytes(str + "\r\n"));
                        }
                        else
                        {
                            sendBytes = Encoding.Convert(Encoding.UTF8, fromEncode, Encoding.UTF8.GetBytes(str));
                        }
                        serialPort1.Write(sendBytes, 0, sendBytes.Length);
                        // The echo reads the box again, so it still holds the trailing break,
                        // which is removed only afterwards.
                        if (isDiaplaySource)
                        {
                            Printf("\r\nTx->" + GetTextBoxText(textBox_comsend));
                        }
                        else
                        {
                            Printf(GetTextBoxText(textBox_comsend));
                        }
                    }
                    //textbox中删掉末尾回车
                    textBox_comsend.BeginInvoke(new Action(() =>
                    {
                        // Queued on the UI thread to run after this handler returns. It removes
                        // the last two characters, the break the code assumes Enter added, then
                        // moves the caret to the end and scrolls to it. This happens for text and
                        // hex sends alike, even when the hex path rejected the input.
                        textBox_comsend.Text = textBox_comsend.Text.Remove(textBox_comsend.Text.Length - 2);
                        textBox_comsend.Focus();
                        textBox_comsend.Select(textBox_comsend.TextLength, 0);    //设置光标位置到文本尾 
                        textBox_comsend.ScrollToCaret();    //滚动到控件光标处
                    }));
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n ButtonSendClick" + ex.Message.ToString());
            }
        }
        private void ButtonSendHexDataKey(string str)
        {
            try
            {
                //ANSI编码
                Encoding fromEncode;
                fromEncode = Encoding.GetEncoding("GB2312");
                // Spaces are removed first, so "01 03 00 00" and "01030000" are treated the same;
                // a trailing CR LF is dropped too.
                string hexdistr = str.Replace(" ", "");
                if (hexdistr.EndsWith("\r\n")) hexdistr= hexdistr.Substring(0, hexdistr.Length - 2);
                // Encoding as GB2312 gives one byte per ASCII character and two per Chinese
                // character, so any non-ASCII input fails the digit check below.
                byte[] bytesrc = Encoding.Convert(Encoding.UTF8, fromEncode, Encoding.UTF8.GetBytes(hexdistr));
                // Two hex characters make one byte, so the count must be even: "0103" passes with
                // 4 characters while "013" is refused. Both checks log the same prompt and send
                // nothing.
                if (bytesrc.Length % 2 != 0)
                {
                    Printf("请输入偶数位16进制字符！\r\n");
                    return;
                }
                for (int i = 0; i < bytesrc.Length; i++)
                {
                    // Accepted bytes are the ASCII codes of 0-9, A-F and a-f; the empty block for
                    // true lets the loop go on.
                    if (((bytesrc[i] >= 0x30 && bytesrc[i] <= 0x39) || (bytesrc[i] >= 0x41 && bytesrc[i] <= 0x46) || (bytesrc[i] >= 0x61 && bytesrc[i] <= 0x66)) == true) { }
                    else
                    {
                        Printf("请输入偶数位16进制字符！\r\n");
                        return;
                    }
                }
                // MyConvert.StringToHex receives the checked character bytes and their count, and
                // its result is the buffer that is sent.
                byte[] SendBuffer = MyConvert.StringToHex(bytesrc, bytesrc.Length);
                if (isAddCrc16)
                {
                    // The CRC is appended low byte first: a value of 0x1234 adds 0x34 and then
                    // 0x12, making the buffer two bytes longer.
                    int crc16 = MyConvert.Crc16(SendBuffer, SendBuffer.Length);    //CRC校验2字节
                    
                    int Buffsize = SendBuffer.Length + 2;
                    byte[] newBuffer = new byte[Buffsize];
                    SendBuffer.CopyTo(newBuffer, 0);
                    newBuffer[Buffsize - 2] = (byte)(crc16 & 0x00ff);
                    newBuffer[Buffsize - 1] = (byte)(crc16 >> 8);

                    serialPort1.Write(newBuffer, 0, newBuffer.Length);
                    // The echo lists each sent byte as two uppercase hex digits and a space, each
                    // in its own log call, for example "<-Tx:01 03 34 12 ".
                    Printf("\r\n<-Tx:");
                    for (int i = 0; i < newBuffer.Length; i++)
                    {
                        Printf(newBuffer[i].ToString("X2") + " ");
                    }
                    Printf("\r\n");
                }
                else
                {
                    serialPort1.Write(SendBuffer, 0, SendBuffer.Length);
                    Printf("\r\n<-Tx:");
                    for (int i = 0; i < SendBuffer.Length; i++)
                    {
                        Printf(SendBuffer[i].ToString("X2") + " ");
                    }
                    Printf("\r\n");
                }
            }
            catch (Exception ex)
            {
                Printf("\r\nButtonSendHexData" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// 打印函数
        /// </summary>
        /// <param name="str"></param>
        public void printInfo(string str)
        {
            // Off the UI thread the call is reissued through Invoke, which waits until the UI
            // thread has appended the text; on the UI thread the text is appended directly.
            if (this.textBox_comrev.InvokeRequired)
            {
                //  TextBox.InvokeRequired==true 说明当前操作控件的线程不是创建TextBox所在的线程，有多个线程在尝试更新控件
                PrintInfodelegate printInfodelegate = new PrintInfodelegate(printInfo);
                this.Invoke(printInfodelegate, str);

            }
            else
            {
                #region  给打印的变色
                // The old length is recorded before AppendText so the new text can be selected and
                // colored on its own.
                Font font = new Font(FontFamily.GenericMonospace, 11, FontStyle.Bold);
                int strlenth = textBox_comrev.Text.Length;
                textBox_comrev.AppendText(str);//把字符串追加到之前的字符串后面
                                               //选中打印的部分
                textBox_comrev.Select(strlenth, str.Length);
                Color c = Color.DarkGray;

                // The colour depends on keywords, checked in this order: 成功 gives green; 失败, 异常 or
                // 错误 give red; 警告 or 提示 give orange. Anything else stays dark gray and gets the
                // 9-point font instead of 11.
                if (str.Contains("成功"))
                    c = Color.Green;
                else if (str.Contains("失败") || str.Contains("异常") || str.Contains("错误"))
                    c = Color.Red;
                else if (str.Contains("警告") || str.Contains("提示")) 
                    c = Color.Orange;
                else
                    font = new Font(FontFamily.GenericMonospace, 9, FontStyle.Bold);

                textBox_comrev.SelectionColor = c;
                textBox_comrev.Select(strlenth, str.Length);
                textBox_comrev.SelectionFont = font;

                // Update forces the box to repaint at once.
                textBox_comrev.Update();
                #endregion
            }
        }
        /// <summary>
        /// Copies every setting control into the shared publicFunction instance and returns that
        /// same object, not a copy, so each call overwrites what an earlier caller received. Combo
        /// boxes give SelectedIndex, which is -1 when nothing is selected; text boxes give Text and
        /// check boxes give Checked.
        /// </summary>
        private NB161Class1 GetControlFunction()
        {
            //获取所有控件的值
            publicFunction.comboBox_baud = comboBox_baud.SelectedIndex;
            publicFunction.comboBox_data_len = comboBox_data_len.SelectedIndex;
            publicFunction.comboBox_stop_bit = comboBox_stop_bit.SelectedIndex;
            publicFunction.comboBox_parity = comboBox_parity.SelectedIndex;
            publicFunction.comboBox1 = comboBox1.SelectedIndex;
            publicFunction.ATReadyReport = ATReadyReport.SelectedIndex;
            publicFunction.ConnectReport = ConnectReport.SelectedIndex;
            publicFunction.workmode1 = workmode1.SelectedIndex;
            publicFunction.dtulinkmode1 = dtulinkmode1.SelectedIndex;
            publicFunction.Dtucloud1 = Dtucloud1.SelectedIndex;
            publicFunction.BlockInfoChoose = BlockInfoChoose.SelectedIndex;
            publicFunction.HTTPMode1 = HTTPMode1.SelectedIndex;
            publicFunction.registmode1 = registmode1.SelectedIndex;
            publicFunction.registcontent1 = registcontent1.SelectedIndex;
            publicFunction.RelinkTime = RelinkTime.Text;
            publicFunction.textBox_Dsctime = textBox_Dsctime.Text;
            publicFunction.PortTime = PortTime.Text;
            publicFunction.AckTime = AckTime.Text;
            publicFunction.AgreementHeart = AgreementHeart.Text;
            publicFunction.PollingTime = PollingTime.Text;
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
            publicFunction.RestarTime = RestarTime.Text;
            publicFunction.AUTOATO = AUTOATO.Text;
            publicFunction.Version = Version.Text;
            publicFunction.targetport1 = targetport1.Text;
            publicFunction.targetip1 = targetip1.Text;
            publicFunction.DtuCloudaccount1 = DtuCloudaccount1.Text;
            publicFunction.DtuCloudPassword1 = DtuCloudPassword1.Text;
            publicFunction.MqttIP1 = MqttIP1.Text;
            publicFunction.MqttPort1 = MqttPort1.Text;
            publicFunction.mqttuserid1 = mqttuserid1.Text;
            publicFunction.mqttpassword1 = mqttpassword1.Text;
            publicFunction.ClientID1 = ClientID1.Text;
            publicFunction.Subtxt1 = Subtxt1.Text;
            publicFunction.Subtxt2 = Subtxt2.Text;
            publicFunction.Subtxt3 = Subtxt3.Text;
            publicFunction.Subtxt4 = Subtxt4.Text;
            publicFunction.SubQos1 = SubQos1.Text;
            publicFunction.SubQos2 = SubQos2.Text;
            publicFunction.SubQos3 = SubQos3.Text;
            publicFunction.SubQos4 = SubQos4.Text;
            publicFunction.pub1 = pub1.Text;
            publicFunction.pubqos1 = pubqos1.Text;
            publicFunction.Mqttheart1 = Mqttheart1.Text;
            publicFunction.willtopic1 = willtopic1.Text;
            publicFunction.willmessage1 = willmessage1.Text;
            publicFunction.willqos1 = willqos1.Text;
            publicFunction.HTTPURL1 = HTTPURL1.Text;
            publicFunction.registdata1 = registdata1.Text;
            publicFunction.heart1 = heart1.Text;
            publicFunction.hearttime1 = hearttime1.Text;
            publicFunction.CrcEn1 = CrcEn1.Checked;
            publicFunction.CrcEn2 = CrcEn2.Checked;
            publicFunction.CrcEn3 = CrcEn3.Checked;
            publicFunction.CrcEn4 = CrcEn4.Checked;
            publicFunction.CrcEn5 = CrcEn5.Checked;
            publicFunction.CrcEn6 =CrcEn6.Checked;
            publicFunction.CrcEn7 = CrcEn7.Checked;
            publicFunction.CrcEn8 = CrcEn8.Checked;
            publicFunction.CrcEn9 = CrcEn9.Checked;
            publicFunction.CrcEn10 = CrcEn10.Checked;
            publicFunction.cleardialog1 = cleardialog1.Checked;
            publicFunction.checkBox1 = checkBox1.Checked;
            publicFunction.checkBox2 = checkBox2.Checked;
            publicFunction.checkBox3 = checkBox3.Checked;
            publicFunction.checkBox4 = checkBox4.Checked;
            publicFunction.Keepdialog1 = Keepdialog1.Checked;
            publicFunction.KeepwillEn1 = KeepwillEn1.Checked;
            publicFunction.registformat1 = registformat1.Checked;
            publicFunction.heartformat1 = heartformat1.Checked;
            publicFunction.TCPModbus1 = TCPModbus1.Checked;
            return publicFunction;
        }
        public NB161Class1 GetControl()
        {
            if (this.InvokeRequired)
            {
                // BeginInvoke followed at once by EndInvoke blocks the calling thread until the UI
                // thread has run GetControlFunction and then returns its result. This works like
                // Invoke, so the UI thread must be free to process messages.
                IAsyncResult _Result = this.BeginInvoke(new DelegateGetNB161Class1(GetControlFunction));
                return (NB161Class1)this.EndInvoke(_Result);
            }
            else
            {
                return GetControlFunction();
            }
        }

        /*
         * 刷新界面数据
         */
        public void RefreshControl(NB161Class1 pfclass)
        {
            if (this.InvokeRequired)
            {
                // Unlike GetControl, the off-thread path does not wait, so RefreshControl can
                // return before the controls show pfclass.
                this.BeginInvoke(new DelegateNB161Class1(RefreshControlFunction), pfclass);
            }
            else
            {
                RefreshControlFunction(pfclass);
            }
        }
    }

}
