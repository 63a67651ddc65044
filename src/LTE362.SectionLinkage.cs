/*
 * Lays out the per-channel settings panels of the LTE362 form. Label click handlers each expand or
 * collapse one settings panel, and the work-mode logic decides which groups of a channel are
 * shown. A work-mode change on channel 1 is queued through BeginInvoke to
 * AsynChronous_Socket_LinkageFunction, which picks a Choose...WorkMode routine from the combo box
 * index. Each routine first folds every group with FoldAllTableModule, then reveals chosen groups
 * with DisplayTableModule, and Rearrangement finally fixes the order of the panels in that
 * channel's flow layout. The shared state is the LableLinkageAct_Class object passed in, whose
 * parallel arrays of labels, header panels, body panels, texts and visibility flags are all
 * indexed by ControlSequence values, and each step prints its errors through Printf without
 * rethrowing them.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Net.Sockets;
using System.IO.Ports;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.StartPanel;
using TALVEBEX;

namespace TALVEBEX
{
    public partial class LTE362 : NormalFromClass
    {
        /// <summary>
        /// Every click handler from here down has the same shape: the group's panel goes to
        /// ReversePanelVisiable and the clicked label goes to ReverseLabelText, so one click acts
        /// on both the panel and its header text. This one serves the data-convert group of channel
        /// 2; the handlers after it cover channels 3 and 4.
        /// </summary>
        private void DataConvertLable2_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(DataConvertPanle2);
            ReverseLabelText(DataConvertLable2);
        }
        /// <summary>
        /// Channel 3 handlers start here. Each passes the channel-3 panel that matches its label,
        /// so adding a group means adding a panel and a label together as a pair in this list.
        /// </summary>
        private void WorkModeLable3_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(WorkModePanel3);
            ReverseLabelText(WorkModeLable3);
        }
        /// <summary>
        /// Reserve section of channel 3. Like the other handlers it only toggles, and a label can
        /// only be clicked while a work-mode routine has left its header row visible.
        /// </summary>
        private void C3ReseveLabel_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(C3ReservePanel);
            ReverseLabelText(C3ReseveLabel);
        }
        private void TargetLabele3_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(TargetPanel3);
            ReverseLabelText(TargetLabele3);
        }
        private void C3ReseveTargeLabel_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(C3ReserveTargetPanel);
            ReverseLabelText(C3ReseveTargeLabel);
        }
        private void CloudLable3_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(CloudPanel3);
            ReverseLabelText(CloudLable3);
        }
        /// <summary>
        /// The link, subscribe/publish and publish-parameter MQTT handlers each act on their own
        /// panel independently, so more than one MQTT body can be open at the same time.
        /// </summary>
        private void MQTTLinkLable3_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(MQTTPanel3);
            ReverseLabelText(MQTTLinkLable3);
        }
        private void MQTTSUBPUBLable3_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(SubscribePanel3);
            ReverseLabelText(MQTTSUBPUBLable3);
        }
        private void MqttPubLabel3_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(PubParameterPanel3);
            ReverseLabelText(MqttPubLabel3);
        }
        private void C3ReserveMqttLabel_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(C3MqttReservePanel);
            ReverseLabelText(C3ReserveMqttLabel);
        }
        private void MQTTWillLable3_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(WillPanel3);
            ReverseLabelText(MQTTWillLable3);
        }
        private void ALYConnectLable3_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(ALYParmeterPanle3);
            ReverseLabelText(ALYConnectLable3);
        }
         private void HTTPLable3_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(HTTPParmeterPanle3);
            ReverseLabelText(HTTPLable3);
        }
        private void RegisterLeable3_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(RegisterPannel3);
            ReverseLabelText(RegisterLeable3);
        }
        private void HeartLable3_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(HeartPanel3);
            ReverseLabelText(HeartLable3);
        }
        private void DataConvertLable3_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(DataConvertPanle3);
            ReverseLabelText(DataConvertLable3);
        }
        /// <summary>
        /// Channel 4 handlers from here mirror the channel 3 set one for one, using the 4-suffixed
        /// panels and labels.
        /// </summary>
        private void WorkModeLable4_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(WorkModePanel4);
            ReverseLabelText(WorkModeLable4);
        }
        private void C4ReseveLabel_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(C4ReservePanel);
            ReverseLabelText(C4ReseveLabel);
        }
        private void TargetLabele4_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(TargetPanel4);
            ReverseLabelText(TargetLabele4);
        }
        private void C4ReseveTargeLabel_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(C4ReserveTargetPanel);
            ReverseLabelText(C4ReseveTargeLabel);
        }
        private void CloudLable4_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(CloudPanel4);
            ReverseLabelText(CloudLable4);
        }
        private void MQTTLinkLable4_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(MQTTPanel4);
            ReverseLabelText(MQTTLinkLable4);
        }
       private void MQTTSUBPUBLable4_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(SubscribePanel4);
            ReverseLabelText(MQTTSUBPUBLable4);
        }
        private void MqttPubLabel4_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(PubParameterPanel4);
            ReverseLabelText(MqttPubLabel4);
        }
        private void C4ReserveMqttLabel_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(C4MqttReservePanel);
            ReverseLabelText(C4ReserveMqttLabel);
        }
        private void MQTTWillLable4_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(WillPanel4);
            ReverseLabelText(MQTTWillLable4);
        }
        private void ALYConnectLable4_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(ALYParmeterPanle4);
            ReverseLabelText(ALYConnectLable4);
        }
         private void HTTPLable4_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(HTTPParmeterPanle4);
            ReverseLabelText(HTTPLable4);
        }
        private void RegisterLeable4_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(RegisterPannel4);
            ReverseLabelText(RegisterLeable4);
        }
        private void HeartLable4_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(HeartPanel4);
            ReverseLabelText(HeartLable4);
        }
        /// <summary>
        /// Last toggle handler, for the data-convert group of channel 4.
        /// </summary>
        private void DataConvertLable4_Click(object sender, EventArgs e)
        {
            ReversePanelVisiable(DataConvertPanle4);
            ReverseLabelText(DataConvertLable4);
        }
        /// <summary>
        /// Attaches (true) or detaches (false) the SelectedIndexChanged handlers of all four
        /// Dtucloud combo boxes at once. Callers must pair false with true: a .NET event keeps one
        /// entry per +=, so two true calls in a row make each handler run twice per change.
        /// Removing a handler that is not attached does nothing.
        /// </summary>
        private void ChangeCloudSelectedIndexChangeEventEnabled(bool EnabledState)
        {
            try
            {
                if (EnabledState == true)
                {
                    // A new EventHandler built from the same target and method compares equal to
                    // the one attached earlier. That is why the -= lines below can remove it
                    // without keeping the original delegate instance.
                    this.Dtucloud1.SelectedIndexChanged += new System.EventHandler(this.Dtucloud1_SelectedIndexChanged);
                    this.Dtucloud2.SelectedIndexChanged += new System.EventHandler(this.Dtucloud2_SelectedIndexChanged);
                    this.Dtucloud3.SelectedIndexChanged += new System.EventHandler(this.Dtucloud3_SelectedIndexChanged);
                    this.Dtucloud4.SelectedIndexChanged += new System.EventHandler(this.Dtucloud4_SelectedIndexChanged);
                }
                else
                {
                    this.Dtucloud1.SelectedIndexChanged -= new System.EventHandler(this.Dtucloud1_SelectedIndexChanged);
                    this.Dtucloud2.SelectedIndexChanged -= new System.EventHandler(this.Dtucloud2_SelectedIndexChanged);
                    this.Dtucloud3.SelectedIndexChanged -= new System.EventHandler(this.Dtucloud3_SelectedIndexChanged);
                    this.Dtucloud4.SelectedIndexChanged -= new System.EventHandler(this.Dtucloud4_SelectedIndexChanged);
                }
            }
            catch(Exception error)
            {
                Printf("\r\n ChangeCloudSelectedIndexChangeEventEnabled error" + error.Message.ToString());
            }
        }
        /// <summary>
        /// Puts one group of the channel, chosen by Sequence, into one of three states; Sequence is
        /// cast to an int and used as the index into the object's parallel arrays. HideAll hides
        /// both the header row (LabelPanelName) and the body (PanelName). HideMasterPanel shows the
        /// header with its folded text but keeps the body hidden. DiaplayAll shows both and
        /// switches to the unfolded text. In each of the three cases PanelVisible is set to match
        /// the body's new visibility.
        /// </summary>
        private void DisplayTableModule(LableLinkageAct_Class NewObject ,WorkModeDispllay Mode, ControlSequence Sequence)
        {
            try
            {
                int TableNumber = (int)Sequence;
                switch (Mode)
                {
                    // For example, HideAll on the reserve TCP/UDP group removes the whole row,
                    // header included, so the user has nothing to click to unfold it.
                    case WorkModeDispllay.HideAll:
                        NewObject.LabelName[TableNumber].Text = NewObject.LabelText_fold[TableNumber];
                        NewObject.LabelPanelName[TableNumber].Visible = false;
                        NewObject.PanelName[TableNumber].Visible = false;
                        NewObject.PanelVisible[TableNumber] = false;
                        break;
                    case WorkModeDispllay.HideMasterPanel:
                        NewObject.LabelName[TableNumber].Text = NewObject.LabelText_fold[TableNumber];
                        NewObject.LabelPanelName[TableNumber].Visible = true;
                        NewObject.PanelName[TableNumber].Visible = false;
                        NewObject.PanelVisible[TableNumber] = false;
                        break;
                    case WorkModeDispllay.DiaplayAll:
                        NewObject.LabelName[TableNumber].Text = NewObject.LabelText_Unfold[TableNumber];
                        NewObject.LabelPanelName[TableNumber].Visible = true;
                        NewObject.PanelName[TableNumber].Visible = true;
                        NewObject.PanelVisible[TableNumber] = true;
                        break;
                    // Any other mode value changes nothing and only prints a trace.
                    default:
                        Printf("\r\n DisplayTableModule go default");
                        break;
                }
            }
            catch (Exception error)
            {
                Printf("\r\n DisplayTableModule Error" + error.Message.ToString());
            }
        }
        /// <summary>
        /// Collapses each group of the channel from index 1 to AllModuleNumber - 1: labels get
        /// their folded text, bodies are hidden, flags are cleared, and then the header rows are
        /// hidden too. Index 0 is never touched by either loop. An AllModuleNumber of 1 or less
        /// makes both loops run zero times, and a value of 5 processes indices 1, 2, 3 and 4.
        /// </summary>
        private void FoldAllTableModule(LableLinkageAct_Class NewObject, int AllModuleNumber)
        {
            try
            {
                // The first pass resets text, body and flag together for each index, so the three
                // stay in step.
                for(int i =  1; i < AllModuleNumber; i ++)
                {
                    NewObject.LabelName[i].Text = NewObject.LabelText_fold[i];
                    NewObject.PanelName[i].Visible = false;
                    NewObject.PanelVisible[i] = false;
                }
                // The second pass hides the header rows. After it the channel shows no group at
                // all until DisplayTableModule reveals some, which is why every Choose...WorkMode
                // routine calls this first.
                for (int i = 1; i < AllModuleNumber; i++)
                {
                    NewObject.LabelPanelName[i].Visible = false;
                }
            }
            catch(Exception error)
            {
                // If an array is shorter than AllModuleNumber, the loop stops at that index:
                // earlier groups stay folded, later ones are left as they were, and the error is
                // only printed.
                Printf("\r\n FoldAllTableModule error" + error.Message.ToString());
            }
        }
        /// <summary>
        /// Sets the top-to-bottom order of a channel's panels by giving each child an index in that
        /// channel's FlowLayoutPanel; a FlowLayoutPanel lays out controls in collection order, so
        /// index 0 comes first. The panel set is chosen by comparing the NewObject reference with
        /// the four Socket_n_Table objects, and any other object leaves every layout unchanged.
        /// Most pairs put a label panel at an even index and its companion panel at the next odd
        /// one, from 0 through 23.
        /// </summary>
        private void Rearrangement(LableLinkageAct_Class NewObject)
        {
            try
            {
                // Channel 1 puts its reserve-target pair at 2 and 3, its target pair at 4 and 5,
                // and panel99 and panel101 at 6 and 7. The other channels put the reserve pair at
                // 2 and 3 and the reserve-target pair at 6 and 7, so a change to the order must be
                // made by hand in every branch.
                if (NewObject == Socket_1_Table)
                {
                    // The calls run in ascending index order. Positions 0 to n-1 already hold
                    // controls placed by earlier calls, so the control moved to n sits at or after
                    // n, and moving it shifts only the controls after n. Positions set earlier
                    // therefore stay where they are.
                    flowLayoutPanel2.Controls.SetChildIndex(panel16, 0);
                    flowLayoutPanel2.Controls.SetChildIndex(WorkModePanel1, 1);
                    flowLayoutPanel2.Controls.SetChildIndex(ReserveTargetLabelPanel1, 2);
                    flowLayoutPanel2.Controls.SetChildIndex(ReserveTargetpanel1, 3);
                    flowLayoutPanel2.Controls.SetChildIndex(TargetipLablepanel1, 4);
                    flowLayoutPanel2.Controls.SetChildIndex(TargetPanel1, 5);
                    flowLayoutPanel2.Controls.SetChildIndex(panel99, 6);
                    flowLayoutPanel2.Controls.SetChildIndex(panel101, 7);
                    flowLayoutPanel2.Controls.SetChildIndex(CloudLablePanel1, 8);
                    flowLayoutPanel2.Controls.SetChildIndex(CloudPanel1, 9);
                    flowLayoutPanel2.Controls.SetChildIndex(MQTTConnectLablePanel1, 10);
                    flowLayoutPanel2.Controls.SetChildIndex(MQTTPanel1, 11);
                    flowLayoutPanel2.Controls.SetChildIndex(MQTTSubscribeLablePanle1, 12);
                    flowLayoutPanel2.Controls.SetChildIndex(SubscribePanel1, 13);
                    flowLayoutPanel2.Controls.SetChildIndex(MQTTPubLabelPanel1, 14);
                    flowLayoutPanel2.Controls.SetChildIndex(PubParameterPanel1, 15);
                    flowLayoutPanel2.Controls.SetChildIndex(ReserveMqttLabelPanel1, 16);
                    flowLayoutPanel2.Controls.SetChildIndex(ReserveMqttPanel1, 17);
                    flowLayoutPanel2.Controls.SetChildIndex(MQTTWillLablePanel1, 18);
                    flowLayoutPanel2.Controls.SetChildIndex(WillPanel1, 19);
                    flowLayoutPanel2.Controls.SetChildIndex(ALYConnectLablePanle1, 20);
                    flowLayoutPanel2.Controls.SetChildIndex(ALYParmeterPanle1, 21);
                    flowLayoutPanel2.Controls.SetChildIndex(HTTPLablePanle1, 22);
                    flowLayoutPanel2.Controls.SetChildIndex(HTTPParmeterPanle1, 23);
                }
                else if (NewObject == Socket_2_Table)
                {
                    // Channels 2 to 4 use the same slot layout and differ only in the flow panel
                    // and the suffix of their controls.
                    flowLayoutPanel3.Controls.SetChildIndex(panel3, 0);
                    flowLayoutPanel3.Controls.SetChildIndex(WorkModePanel2, 1);
                    flowLayoutPanel3.Controls.SetChildIndex(C2ReseveLabelPanel, 2);
                    flowLayoutPanel3.Controls.SetChildIndex(C2ReservePanel, 3);
                    flowLayoutPanel3.Controls.SetChildIndex(TargetipLablepanel2, 4);
                    flowLayoutPanel3.Controls.SetChildIndex(TargetPanel2, 5);
                    flowLayoutPanel3.Controls.SetChildIndex(C2ReserveTargetLabelPanel, 6);
                    flowLayoutPanel3.Controls.SetChildIndex(C2ReserveTargetPanel, 7);
                    flowLayoutPanel3.Controls.SetChildIndex(CloudLablePanel2, 8);
                    flowLayoutPanel3.Controls.SetChildIndex(CloudPanel2, 9);
                    flowLayoutPanel3.Controls.SetChildIndex(MQTTConnectLablePanel2, 10);
                    flowLayoutPanel3.Controls.SetChildIndex(MQTTPanel2, 11);
                    flowLayoutPanel3.Controls.SetChildIndex(MQTTSubscribeLablePanle2, 12);
                    flowLayoutPanel3.Controls.SetChildIndex(SubscribePanel2, 13);
                    flowLayoutPanel3.Controls.SetChildIndex(MQTTPubLabelPanel2, 14);
                    flowLayoutPanel3.Controls.SetChildIndex(PubParameterPanel2, 15);
                    flowLayoutPanel3.Controls.SetChildIndex(C2MQttReserveLabelPanel, 16);
                    flowLayoutPanel3.Controls.SetChildIndex(C2MqttReservePanel, 17);
                    flowLayoutPanel3.Controls.SetChildIndex(MQTTWillLablePanel2, 18);
                    flowLayoutPanel3.Controls.SetChildIndex(WillPanel2, 19);
                    flowLayoutPanel3.Controls.SetChildIndex(ALYConnectLablePanle2, 20);
                    flowLayoutPanel3.Controls.SetChildIndex(ALYParmeterPanle2, 21);
                    flowLayoutPanel3.Controls.SetChildIndex(HTTPLablePanle2, 22);
                    flowLayoutPanel3.Controls.SetChildIndex(HTTPParmeterPanle2, 23);
                }
                else if (NewObject == Socket_3_Table)
                {
                    flowLayoutPanel4.Controls.SetChildIndex(panel1, 0);
                    flowLayoutPanel4.Controls.SetChildIndex(WorkModePanel3, 1);
                    flowLayoutPanel4.Controls.SetChildIndex(C3ReseveLabelPanel, 2);
                    flowLayoutPanel4.Controls.SetChildIndex(C3ReservePanel, 3);
                    flowLayoutPanel4.Controls.SetChildIndex(TargetipLablepanel3, 4);
                    flowLayoutPanel4.Controls.SetChildIndex(TargetPanel3, 5);
                    flowLayoutPanel4.Controls.SetChildIndex(C3ReserveTargetLabelPanel, 6);
                    flowLayoutPanel4.Controls.SetChildIndex(C3ReserveTargetPanel, 7);
                    flowLayoutPanel4.Controls.SetChildIndex(CloudLablePanel3, 8);
                    flowLayoutPanel4.Controls.SetChildIndex(CloudPanel3, 9);
                    flowLayoutPanel4.Controls.SetChildIndex(MQTTConnectLablePanel3, 10);
                    flowLayoutPanel4.Controls.SetChildIndex(MQTTPanel3, 11);
                    flowLayoutPanel4.Controls.SetChildIndex(MQTTSubscribeLablePanle3, 12);
                    flowLayoutPanel4.Controls.SetChildIndex(SubscribePanel3, 13);
                    flowLayoutPanel4.Controls.SetChildIndex(MQTTPubLabelPanel3, 14);
                    flowLayoutPanel4.Controls.SetChildIndex(PubParameterPanel3, 15);
                    flowLayoutPanel4.Controls.SetChildIndex(C3MQttReserveLabelPanel, 16);
                    flowLayoutPanel4.Controls.SetChildIndex(C3MqttReservePanel, 17);
                    flowLayoutPanel4.Controls.SetChildIndex(MQTTWillLablePanel3, 18);
                    flowLayoutPanel4.Controls.SetChildIndex(WillPanel3, 19);
                    flowLayoutPanel4.Controls.SetChildIndex(ALYConnectLablePanle3, 20);
                    flowLayoutPanel4.Controls.SetChildIndex(ALYParmeterPanle3, 21);
                    flowLayoutPanel4.Controls.SetChildIndex(HTTPLablePanle3, 22);
                    flowLayoutPanel4.Controls.SetChildIndex(HTTPParmeterPanle3, 23);
                }
                else if (NewObject == Socket_4_Table)
                {
                    flowLayoutPanel5.Controls.SetChildIndex(panel60, 0);
                    flowLayoutPanel5.Controls.SetChildIndex(WorkModePanel4, 1);
                    flowLayoutPanel5.Controls.SetChildIndex(C4ReseveLabelPanel, 2);
                    flowLayoutPanel5.Controls.SetChildIndex(C4ReservePanel, 3);
                    flowLayoutPanel5.Controls.SetChildIndex(TargetipLablepanel4, 4);
                    flowLayoutPanel5.Controls.SetChildIndex(TargetPanel4, 5);
                    flowLayoutPanel5.Controls.SetChildIndex(C4ReserveTargetLabelPanel, 6);
                    flowLayoutPanel5.Controls.SetChildIndex(C4ReserveTargetPanel, 7);
                    flowLayoutPanel5.Controls.SetChildIndex(CloudLablePanel4, 8);
                    flowLayoutPanel5.Controls.SetChildIndex(CloudPanel4, 9);
                    flowLayoutPanel5.Controls.SetChildIndex(MQTTConnectLablePanel4, 10);
                    flowLayoutPanel5.Controls.SetChildIndex(MQTTPanel4, 11);
                    flowLayoutPanel5.Controls.SetChildIndex(MQTTSubscribeLablePanle4, 12);
                    flowLayoutPanel5.Controls.SetChildIndex(SubscribePanel4, 13);
                    flowLayoutPanel5.Controls.SetChildIndex(MQTTPubLabelPanel4, 14);
                    flowLayoutPanel5.Controls.SetChildIndex(PubParameterPanel4, 15);
                    flowLayoutPanel5.Controls.SetChildIndex(C4MQttReserveLabelPanel, 16);
                    flowLayoutPanel5.Controls.SetChildIndex(C4MqttReservePanel, 17);
                    flowLayoutPanel5.Controls.SetChildIndex(MQTTWillLablePanel4, 18);
                    flowLayoutPanel5.Controls.SetChildIndex(WillPanel4, 19);
                    flowLayoutPanel5.Controls.SetChildIndex(ALYConnectLablePanle4, 20);
                    flowLayoutPanel5.Controls.SetChildIndex(ALYParmeterPanle4, 21);
                    flowLayoutPanel5.Controls.SetChildIndex(HTTPLablePanle4, 22);
                    flowLayoutPanel5.Controls.SetChildIndex(HTTPParmeterPanle4, 23);
                }
            }
            catch(Exception error)
            {
                // If a call fails partway, the controls moved before it keep their new indices and
                // the rest keep their old ones.
                Printf("\r\n Rearrangement" + error.Message.ToString());
            }
        }
        /// <summary>
        /// Applies a channel's layout for the work mode currently selected in ComboxBoxWorkMode.
        /// Indices 0 and 7 fold everything, 1 to 6 each call one Choose...WorkMode routine, and any
        /// other value, including -1 when nothing is selected, only prints a trace. On every path
        /// that does not throw, Rearrangement runs last, so the panels the mode made visible appear
        /// in a fixed order.
        /// </summary>
        private void AsynChronous_Socket_LinkageFunction(LableLinkageAct_Class NewObject)
        {
            try
            {
                switch (NewObject.ComboxBoxWorkMode.SelectedIndex)
                {
                    // Modes 0 and 7 share the fully folded layout, in which no group, not even its
                    // header row, stays visible.
                    case 0:
                    case 7:
                        FoldAllTableModule(NewObject, ChannelControlSequenceTotoal);
                        break;
                    case 1:
                        ChooseTCPUDPWorkMode(NewObject);
                        break;
                    // MQTT mode. For channel 1 only, the extra subscribe area is reset first:
                    // externalSubPanleVisiable is cleared, label197 is set to "+ 附加订阅参数"
                    // (additional subscription parameters), and SubscribePanel1 is sized 347 by
                    // 130.
                    case 2:
                        if (NewObject == Socket_1_Table)
                        {
                            externalSubPanleVisiable = false;
                            LoadLabelText(label197, "+ 附加订阅参数");
                            SetPanelSize(SubscribePanel1, 347, 130);     //根据id号设置子表格大小，只在id 1 的时候要特殊处理
                        }
                        ChooseMQTTWorkMode(NewObject);
                        // The panel at slot 7 of the channel's PanelName array is then sized 347
                        // by 294 for every channel.
                        SetPanelSize(NewObject.PanelName[7], 347, 294);     //根据id号设置子表格大小，只在id 1 的时候要特殊处理
                        break;
                    case 3:
                        ChooseDTUCloudWorkMode(NewObject);
                        break;
                    case 4:
                        ChooseIOTCloudWorkMode(NewObject);
                        break;
                    // DTU-cloud (3) and IoT-cloud (4) show the same groups and differ only in the
                    // CloudWorkMode index they write.
                    case 5:
                        ChooseHTTPWorkMode(NewObject);
                        break;
                    // Only modes 2 and 6 resize these panels, and mode 6 makes both 347 by 95. Any
                    // other mode keeps whatever size the last of these two set, for example 294
                    // high right after MQTT.
                    case 6:
                        ChooseALYWorkMode(NewObject);
                        if (NewObject == Socket_1_Table)
                        {
                            SetPanelSize(SubscribePanel1, 347, 95);     //根据id号设置子表格大小，只在id 1 的时候要特殊处理
                        }
                        SetPanelSize(NewObject.PanelName[7], 347, 95);     //根据id号设置子表格大小，只在id 1 的时候要特殊处理
                        break;
                    default:
                        Printf("\r\nAsynChronous_Socket_LinkageFunction Go Default");
                        break;
                }
                // This also runs after the default branch, so even an unknown mode re-applies the
                // panel order.
                Rearrangement(NewObject);
            }
            catch (Exception error)
            {
                Printf("\r\n AsynChronous_Socket_LinkageFunction Error" + error.Message.ToString());
            }
        }
        /// <summary>
        /// TCP/UDP layout. After folding, the reserve header is shown and the TCP/UDP group is
        /// fully opened. The reserve TCP/UDP header appears only when ReserveComboBox has index 1
        /// selected; any other index, including -1, hides that group entirely. Register, heart and
        /// convert headers are shown folded so the user can open them.
        /// </summary>
        private void ChooseTCPUDPWorkMode(LableLinkageAct_Class NewObject)
        {
            try
            {
                FoldAllTableModule(NewObject, ChannelControlSequenceTotoal);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, ControlSequence.Reserve_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.DiaplayAll, ControlSequence.TCPUDP_Group);
                if (NewObject.ReserveComboBox.SelectedIndex == 1)
                {
                    DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, ControlSequence.ReserveTCPUDP_Group);
                }
                else
                {
                    DisplayTableModule(NewObject, WorkModeDispllay.HideAll, ControlSequence.ReserveTCPUDP_Group);
                }
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, ControlSequence.Register_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, ControlSequence.Heart_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, ControlSequence.Convert_Group);
            }
            catch(Exception error)
            {
                Printf("\r\n ChooseTCPUDPWorkMode" + error.Message.ToString());
            }
        }

        /// <summary>
        /// MQTT layout. The connect group is fully opened, while the subscribe/publish,
        /// publish-parameter, will, register, heart and convert groups show only their headers. The
        /// reserve MQTT connect header follows the same ReserveComboBox rule as TCP/UDP: index 1
        /// shows it, anything else hides the whole group.
        /// </summary>
        private void ChooseMQTTWorkMode(LableLinkageAct_Class NewObject)
        {
            try
            {
                FoldAllTableModule(NewObject, ChannelControlSequenceTotoal);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, ControlSequence.Reserve_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.DiaplayAll, ControlSequence.MQTTConnect_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel,ControlSequence.SubOrPub_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, ControlSequence.PubParameter);
                if (NewObject.ReserveComboBox.SelectedIndex == 1)
                {
                    DisplayTableModule(NewObject,WorkModeDispllay.HideMasterPanel, ControlSequence.ReserveMQTTConnect_Group);
                }
                else
                {
                    DisplayTableModule(NewObject,WorkModeDispllay.HideAll, ControlSequence.ReserveMQTTConnect_Group);
                }
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, ControlSequence.Will_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, ControlSequence.Register_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, ControlSequence.Heart_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, ControlSequence.Convert_Group);
            }
            catch (Exception error)
            {
                Printf("\r\n ChooseMQTTWorkMode" + error.Message.ToString());
            }
        }
        /// <summary>
        /// DTU-cloud layout: the cloud group is fully opened, and register, heart and convert
        /// headers are shown folded. The write of 1 to CloudWorkMode.SelectedIndex is wrapped in
        /// detaching and reattaching the Dtucloud1 to Dtucloud4 handlers, so none of them runs for
        /// a change event raised by that write.
        /// </summary>
        private void ChooseDTUCloudWorkMode(LableLinkageAct_Class NewObject)
        {
            try
            {
                FoldAllTableModule(NewObject, ChannelControlSequenceTotoal);
                DisplayTableModule(NewObject, WorkModeDispllay.DiaplayAll, ControlSequence.Cloud_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, ControlSequence.Register_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, ControlSequence.Heart_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, ControlSequence.Convert_Group);
                // The detach must come before the write: a ComboBox raises SelectedIndexChanged
                // during the assignment itself when the index actually changes, so detaching
                // afterwards would be too late.
                ChangeCloudSelectedIndexChangeEventEnabled(false);
                NewObject.CloudWorkMode.SelectedIndex = 1;
                ChangeCloudSelectedIndexChangeEventEnabled(true);
            }
            catch (Exception error)
            {
                Printf("\r\n ChooseDTUCloudWorkMode" + error.Message.ToString());
            }
        }
        /// <summary>
        /// IoT-cloud layout. It is identical to DTU-cloud except that it writes index 2 to
        /// CloudWorkMode, which is the only thing separating the two modes in this code.
        /// </summary>
        private void ChooseIOTCloudWorkMode(LableLinkageAct_Class NewObject)
        {
            try
            {
                FoldAllTableModule(NewObject, ChannelControlSequenceTotoal);
                DisplayTableModule(NewObject, WorkModeDispllay.DiaplayAll, ControlSequence.Cloud_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, ControlSequence.Register_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, ControlSequence.Heart_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, ControlSequence.Convert_Group);
                ChangeCloudSelectedIndexChangeEventEnabled(false);
                NewObject.CloudWorkMode.SelectedIndex = 2;
                ChangeCloudSelectedIndexChangeEventEnabled(true);
            }
            catch (Exception error)
            {
                Printf("\r\n ChooseIOTCloudWorkMode" + error.Message.ToString());
            }
        }

        /// <summary>
        /// HTTP layout: the HTTP group is opened and register, heart and convert headers are shown
        /// folded. No reserve or subscribe groups are revealed, so FoldAllTableModule's hiding of
        /// them stands.
        /// </summary>
        private void ChooseHTTPWorkMode(LableLinkageAct_Class NewObject)
        {
            try
            {
                FoldAllTableModule(NewObject, ChannelControlSequenceTotoal);
                DisplayTableModule(NewObject, WorkModeDispllay.DiaplayAll, ControlSequence.HTTP_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, ControlSequence.Register_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, ControlSequence.Heart_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, ControlSequence.Convert_Group);
            }
             catch(Exception error)
            {
                Printf("\r\n ChooseHTTPWorkMode" + error.Message.ToString());
            }
        }
         /// <summary>
         /// ALY layout: the ALY group is opened, and subscribe/publish and publish-parameter
         /// headers are shown folded along with register, heart and convert. Unlike MQTT, no will
         /// or reserve group is shown.
         /// </summary>
         private void ChooseALYWorkMode(LableLinkageAct_Class NewObject)
        {
            try
            {
                FoldAllTableModule(NewObject, ChannelControlSequenceTotoal);
                DisplayTableModule(NewObject, WorkModeDispllay.DiaplayAll, ControlSequence.ALY_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, ControlSequence.SubOrPub_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, ControlSequence.PubParameter);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, ControlSequence.Register_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, ControlSequence.Heart_Group);
                DisplayTableModule(NewObject, WorkModeDispllay.HideMasterPanel, ControlSequence.Convert_Group);
            }
            catch (Exception error)
            {
                Printf("\r\n ChooseALYWorkMode" + error.Message.ToString());
            }
        }
        /// <summary>
        /// Channel 1 work-mode change handler, which does not apply the layout directly.
        /// BeginInvoke on WorkModeToolTip posts AsynChronous_Socket_LinkageFunction, with
        /// Socket_1_Table, to the message queue of the thread that owns that control. It therefore
        /// runs after this handler returns and reads the SelectedIndex current at that time.
        /// BeginInvoke needs the control's handle to exist; without it, it throws and the catch
        /// prints the error.
        /// </summary>
        private void Workmode1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                WorkModeToolTip.BeginInvoke(new delegate_WorkMode_Linkage(AsynChronous_Socket_LinkageFunction), Socket_1_Table);
            }
            catch(Exception error)
            {
                Printf("\r\n Workmode1_SelectedIndexChanged" + error.Message.ToString());
            }
        }

    }

}
