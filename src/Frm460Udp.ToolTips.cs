/*
 * Event handlers of Frm460Udp for the receive box, the device-list toggle, hover images and
 * balloon tooltips. Each handler wraps its work in try/catch and sends any exception message to
 * Printf. Printf appends the message to textBox_comrev through AddTextBoxText and falls back to a
 * message box. EquipmentListHadDisplay holds the list state, so each toggle call swaps sizes,
 * visibility and positions between an expanded and a collapsed layout. Each hover handler creates
 * a new ToolTip with the same timing and attaches one fixed text to a control.
 */
using System;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class Frm460Udp : CCWin.CCSkinMain
    {

        /// <summary>
        /// Hands textBox_comrev an empty string through LoadTextBoxText. That is the same box
        /// Printf appends its lines to.
        /// </summary>
        private void Button8_Click(object sender, EventArgs e)
        {
            try
            {
                LoadTextBoxText(textBox_comrev, "");
            }
            catch (Exception ex)
            {
                Printf("\r\n Button8_Click" + ex.Message.ToString());

            }
        }//fun_end

        //点击查看更多
        private void Button9_Click_1(object sender, EventArgs e)
        {
            // Invoke runs the toggle on the thread that owns EuqipmentList and waits for it to
            // finish. When the click already arrives on that thread, the toggle runs straight
            // away.
            try
            {
                //如果搜索到的设备较多
                EuqipmentList.Invoke(new SpecialDelegate(EquipmentListViewDisplayFunction));
            }
            catch (Exception ex)
            {
                Printf("\r\n Button9_Click" + ex.Message.ToString());

            }

        }//fun_end

        /// <summary>
        /// Toggles between the expanded device list and the collapsed one. In the expanded view the
        /// serial info panels and the progress bar are hidden to make room.
        /// </summary>
        private void EquipmentListViewDisplayFunction()
        {
            // The flag keeps its value between calls, so successive clicks alternate between the
            // two branches.
            if (EquipmentListHadDisplay == false)
            {
                //展开
                EquipmentListHadDisplay = true;
                //隐藏字条串口信息
                flowLayoutPanel2.Visible = false;
                // The four panels and the progress bar hidden here are the ones the collapsed
                // branch shows again. A control added to one list belongs in the other as well.
                panel7.Visible = false;
                panel8.Visible = false;
                panel9.Visible = false;
                panel10.Visible = false;
                progressBar1.Visible = false;
                // panel2 grows from its collapsed 178 to 500 so that it can hold the taller list.
                panel2.Height = 500;

                // As an example, more than 23 devices at 19 px per row gives 24 * 19 = 456. At
                // most 23 devices use a fixed 462. The outer panel stays at 442 and scrolls.
                int heigh = (number > 23) ? number * 19 : (462);//底下的组件需要大于482,482+166=628
                // When number is 30 the list is 30 * 19 = 570 pixels high. That is 128 more than
                // the 442 of EuqipmentListPanel, and AutoScroll lets the user reach the extra
                // part.
                EuqipmentList.Height = heigh;
                EuqipmentListP.Height = heigh;
                EuqipmentListPanel.Height = 442;
                EuqipmentListPanel.AutoScroll = true;
                // panel6 moves down to y 478, and the collapsed branch returns it to y 154.
                panel2.Location = new Point(3, 2);
                panel6.Location = new Point(2, 478);
             
                // The image and the label change with the state, so the control shows what the
                // next click will do.
                pictureBox51.Image = TALVEBEX.Properties.Resources.查看更多设备向上;
                label26.Text = "Collapse device list";
            }
            else
            {
                pictureBox51.Image = TALVEBEX.Properties.Resources.查看更多设备;
                //折叠
                EquipmentListHadDisplay = false;
                flowLayoutPanel2.Visible = true;
                panel7.Visible = true;
                panel8.Visible = true;
                panel9.Visible = true;
                panel10.Visible = true;
                progressBar1.Visible = true;

                // The collapsed sizes must put back the layout that the expanded branch changed,
                // including panel6's position.
                EuqipmentList.Height = 113;
                // The list panel's 119 is six pixels more than the list's 113. With AutoScroll
                // off, the collapsed view does not scroll.
                EuqipmentListPanel.Height = 119;
                EuqipmentListPanel.AutoScroll = false;
                panel2.Height = 178;
                panel6.Location = new Point(2, 154);
                label26.Text = "Show All";
            }

        }//sun_end

        #region
            /// <summary>
            /// Enter and Leave for PicExport swap between two resource images. Both handlers must
            /// name the same PictureBox, or the hover image would stay after the pointer leaves.
            /// </summary>
            private void PictureBox52_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                LoadPictureBoxImage(PicExport, TALVEBEX.Properties.Resources.导出_导入3_01);
            }
            catch (Exception ex)
            {
                Printf("\r\n PictureBox52_MoveEnter" + ex.Message.ToString());
            }
        }//sun_end

        private void PictureBox52_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                LoadPictureBoxImage(PicExport, TALVEBEX.Properties.Resources.导出1_01);
            }
            catch (Exception ex)
            {
                Printf("\r\n PictureBox52_MouseLeave" + ex.Message.ToString());
            }
        }//sun_end
        /// <summary>
        /// pictureBox53 uses the same pair: Leave loads the plain image and Enter loads the hover
        /// one.
        /// </summary>
        private void PictureBox53_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                LoadPictureBoxImage(pictureBox53, TALVEBEX.Properties.Resources.导入);
            }
            catch (Exception ex)
            {
                Printf("\r\n PictureBox53_MouseLeave" + ex.Message.ToString());
            }
        }//sun_end

        private void PictureBox53_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                LoadPictureBoxImage(pictureBox53, TALVEBEX.Properties.Resources.导出_导入3_02);
            }
            catch (Exception ex)
            {
                Printf("\r\n PictureBox53_MouseLeave" + ex.Message.ToString());
            }
        }//sun_end

        #endregion

        #region 工具提示                
        /// <summary>
        /// All the hover handlers below share this shape. Only the text and the control passed to
        /// SetToolTip change.
        /// </summary>
        private void SearchEquipment_button_MouseHover(object sender, EventArgs e)
        {
            try
            {
                // A new ToolTip is created on every hover and is never disposed.
                ToolTip ttip = new ToolTip();
                string strinfo = "点击后，会搜索局域网内的串口服务器设备";
                // AutoPopDelay keeps the balloon up for 8000 ms. ReshowDelay lets a tip on another
                // control follow after 100 ms once one tip is already showing.
                ttip.AutoPopDelay = 8000;
                // Holds the tip back for 4 s after the hover and shows it for 8 s.
                ttip.InitialDelay = 4000;
                ttip.ReshowDelay = 100;
                // ShowAlways lets the tip appear even while the form is not the active window.
                ttip.ShowAlways = true;
                // IsBalloon draws the tip as a balloon with a pointer, not as a plain rectangle.
                ttip.IsBalloon = true;

                // SetToolTip binds strinfo to SearchEquipment_button, so the balloon appears when
                // the pointer rests on that button after the initial delay.
                ttip.SetToolTip(SearchEquipment_button, strinfo);
            }
            catch (Exception ex)
            {
                Printf("\r\n DisplayAllParmeter_MouseHover" + ex.Message.ToString());
            }
        }//fun_end

        private void SetInformation_MouseHover(object sender, EventArgs e)
        {
            try
            {
                ToolTip ttip = new ToolTip();
                string strinfo = "点击后，会把工具里的参数设置到设备中";
                ttip.AutoPopDelay = 8000;
                ttip.InitialDelay = 4000;
                ttip.ReshowDelay = 100;
                ttip.ShowAlways = true;
                ttip.IsBalloon = true;

                // Same timing as the search tip. Only the text and the SetInformation target
                // differ.
                ttip.SetToolTip(SetInformation, strinfo);
            }
            catch (Exception ex)
            {
                Printf("\r\n DisplayAllParmeter_MouseHover" + ex.Message.ToString());
            }
        }//fun_end

        private void ReadAllInformation_MouseHover(object sender, EventArgs e)
        {
            try
            {
                ToolTip ttip = new ToolTip();
                string strinfo = "点击后，会读取所选中的串口服务器设备参数";
                ttip.AutoPopDelay = 8000;
                ttip.InitialDelay = 4000;
                ttip.ReshowDelay = 100;
                ttip.ShowAlways = true;
                ttip.IsBalloon = true;

                ttip.SetToolTip(ReadAllInformation, strinfo);
            }
            catch (Exception ex)
            {
                Printf("\r\n DisplayAllParmeter_MouseHover" + ex.Message.ToString());
            }
        }//fun_end

        private void PictureBox52_MouseHover(object sender, EventArgs e)
        {
            try
            {
                ToolTip ttip = new ToolTip();
                string strinfo = "点击后，会把配置工具中的参数保存为txt文件，并导出";
                ttip.AutoPopDelay = 8000;
                ttip.InitialDelay = 4000;
                ttip.ReshowDelay = 100;
                ttip.ShowAlways = true;
                ttip.IsBalloon = true;

                // The export tip is bound to PicExport, the control whose images
                // PictureBox52_MouseEnter and PictureBox52_MouseLeave swap.
                ttip.SetToolTip(PicExport, strinfo);
            }
            catch (Exception ex)
            {
                Printf("\r\n DisplayAllParmeter_MouseHover" + ex.Message.ToString());
            }
        }//fun_end

        private void PictureBox53_MouseHover(object sender, EventArgs e)
        {
            try
            {
                ToolTip ttip = new ToolTip();
                string strinfo = "点击后，会读取所选中的txt文件并解析后显示在配置工具中";
                ttip.AutoPopDelay = 8000;
                ttip.InitialDelay = 4000;
                ttip.ReshowDelay = 100;
                ttip.ShowAlways = true;
                ttip.IsBalloon = true;

                // The import tip goes on pictureBox53, which matches its Enter and Leave handlers.
                ttip.SetToolTip(pictureBox53, strinfo);
            }
            catch (Exception ex)
            {
                Printf("\r\n DisplayAllParmeter_MouseHover" + ex.Message.ToString());
            }
        }//fun_end

        private void MoreHelpButton_MouseHover(object sender, EventArgs e)
        {
            try
            {
                ToolTip ttip = new ToolTip();
                string strinfo = "点击后，会弹出帮助界面";
                ttip.AutoPopDelay = 8000;
                ttip.InitialDelay = 4000;
                ttip.ReshowDelay = 100;
                ttip.ShowAlways = true;
                ttip.IsBalloon = true;

                // The help, shop and expand tips are attached to ReadAllInformation, not to the
                // control being hovered.
                ttip.SetToolTip(ReadAllInformation, strinfo);
            }
            catch (Exception ex)
            {
                Printf("\r\n DisplayAllParmeter_MouseHover" + ex.Message.ToString());
            }
        }

        private void Button5_MouseHover(object sender, EventArgs e)
        {
            try
            {
                ToolTip ttip = new ToolTip();
                string strinfo = "点击后，会打开串口服务器的淘宝店铺";
                ttip.AutoPopDelay = 8000;
                ttip.InitialDelay = 4000;
                ttip.ReshowDelay = 100;
                ttip.ShowAlways = true;
                ttip.IsBalloon = true;

                ttip.SetToolTip(ReadAllInformation, strinfo);
            }
            catch (Exception ex)
            {
                Printf("\r\n DisplayAllParmeter_MouseHover" + ex.Message.ToString());
            }

        }

        private void DisplayAllParmeter_MouseHover(object sender, EventArgs e)
        {
            try
            {
                ToolTip ttip = new ToolTip();
                string strinfo = "点击后，会展开或折叠配置工具";
                ttip.AutoPopDelay = 8000;
                ttip.InitialDelay = 4000;
                ttip.ReshowDelay = 100;
                ttip.ShowAlways = true;
                ttip.IsBalloon = true;

                ttip.SetToolTip(ReadAllInformation, strinfo);
            }
            catch (Exception ex)
            {
                Printf("\r\n DisplayAllParmeter_MouseHover" + ex.Message.ToString());
            }
        }
        #endregion

        //增加一行字符串到schedulebox
        private void Printf(string Str)
        {
            // Every handler in this file sends its errors here, so textBox_comrev also serves as
            // the error log.
            try
            {
                // All diagnostics end up here. If even this fails, a message box is the fallback.
                AddTextBoxText(textBox_comrev, Str);
            }
            catch (Exception ex)
            {
                // MessageBox.Show is modal and holds the UI thread until the user closes it.
                MessageBox.Show("\r\n Printf" + ex.Message.ToString());
            }
        }//fun_end
    }
}
