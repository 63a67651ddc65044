/*
 * Lets worker threads read and change WinForms controls and handles this form's own UI events.
 * Each public Load/Get/Blocking helper checks InvokeRequired. On a non-UI thread it hands the work
 * to a private Asynchronous* twin through BeginInvoke; on the UI thread it touches the control
 * directly. Plain setters return without waiting, while Blocking* setters and getters wait on
 * EndInvoke so the change or value is ready on return. The rest of the file runs the factory-reset
 * worker thread, switches between five tab-like labels and their panels using the shared
 * tableIndex field, adapts the layout to the chosen network mode and ends the process on close.
 */
using System;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.Web.Script.Serialization;
using System.Security.Authentication;

namespace TALVEBEX
{
    public partial class Frm460Udp : CCWin.CCSkinMain
    {
        /// <summary>
        /// Resizes a panel from any thread. Off the UI thread the new Size is queued through
        /// BeginInvoke, so the call returns before the panel has actually changed.
        /// </summary>
        public void SetPanelSize(Panel Name, int x, int y)
        {
            try
            {
                // InvokeRequired is true when the calling thread does not own the panel's handle.
                // Setting Size from such a thread is not allowed in WinForms, which is why the
                // work is queued instead.
                if (Name.InvokeRequired)
                {
                    Size size = new Size(x, y);
                    // Arguments go in an object array, in the order of AsynchronousChangePanel's
                    // parameters (panel, then size). A different order or count fails when the
                    // delegate is invoked.
                    Name.BeginInvoke(new ChangePanelSize(AsynchronousChangePanel), new object[] { Name, size });
                }
                else
                {
                    var size = new Size(x, y);
                    Name.Size = size;
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n SetPanelSize" + Error.Message);
            }
        }
        /// <summary>
        /// Flips Visible, so two calls bring the panel back to its first state. When calls are
        /// queued, each flip is applied in the order it was posted.
        /// </summary>
        public void ReversePanelVisiable(Panel Name)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new DelegateReversePanelVisiable(AsynchronousReversePanelVisiable), new object[] { Name });
                }
                else
                {
                    Name.Visible = !Name.Visible;
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n SetPanelSize" + Error.Message);
            }
        }

        /// <summary>
        /// UI-thread target for SetPanelSize. Any exception it throws is reported here on the UI
        /// thread and does not reach the thread that queued it.
        /// </summary>
        private void AsynchronousChangePanel(Panel Name, Size Size)
        {
            try
            {
                Name.Size = Size;
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n AsynchronousChangePanel" + Error.Message);
            }
        }
        private void AsynchronousReversePanelVisiable(Panel Name)
        {
            try
            {
                Name.Visible = !Name.Visible;
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n AsynchronousChangePanel" + Error.Message);
            }
        }
        /// <summary>
        /// Reads the selected tab from any thread. Off the UI thread it blocks on EndInvoke until
        /// the UI thread has run the read. Any failure shows a message box and returns 0, the same
        /// value as a genuine first tab.
        /// </summary>
        public int GetTableControlSelectedIndex(TabControl Name)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult asyncHanlde = Name.BeginInvoke(new DelegateReadTaControlSelectedIndex(AsynchrounousReadTabControlSelectedIndex), new object[] { Name });
                    // EndInvoke returns object, so the boxed int from
                    // AsynchrounousReadTabControlSelectedIndex is unboxed here. It also blocks the
                    // worker until the UI thread has processed the queued call.
                    return (int)Name.EndInvoke(asyncHanlde);
                }
                else
                {
                    return Name.SelectedIndex;
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n GetTableControlSelectedIndex" + Error.Message);
                return 0;
            }
        }
        /// <summary>
        /// Runs on the UI thread. If it fails it reports the error itself and returns 0, so
        /// GetTableControlSelectedIndex then unboxes that 0 normally.
        /// </summary>
        private int AsynchrounousReadTabControlSelectedIndex(TabControl Name)
        {
            try
            {

                return Name.SelectedIndex;
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n AsynchrounousReadTabControlSelectedIndex" + Error.Message);
                return 0;
            }
        }
        /// <summary>
        /// Assigns the bitmap reference to the button. The caller keeps the bitmap, and the button
        /// draws whatever that object holds.
        /// </summary>
        public void LoadButtonImage(Button name, System.Drawing.Bitmap imageName)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new DelegateLoadButtonImage(AsynchrounousLoadButtonImage), new object[] { name, imageName });
                }
                else
                {
                    name.Image = imageName;
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n LoadButtonImage" + Error.Message);
            }
        }
        private void AsynchrounousLoadButtonImage(Button name, System.Drawing.Bitmap imageName)
        {
            try
            {
                name.Image = imageName;
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n AsynchrounousLoadButtonImage" + Error.Message);
            }
        }
        /// <summary>
        /// Non-blocking visibility setter for a button. It reuses the DelegateChangeButtonEnabled
        /// delegate type because its (Button, bool) shape matches AsynchrounousChangeButtonVisible.
        /// </summary>
        public void LoadButtonVisible(Button name, bool state)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new DelegateChangeButtonEnabled(AsynchrounousChangeButtonVisible), new object[] { name, state });
                }
                else
                {
                    name.Visible = state;
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n LoadButtonVisiable" + Error.Message);
            }
        }
        private void AsynchrounousChangeButtonVisible(Button name, bool state)
        {
            try
            {
                name.Visible = state;
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n AsynchrounousChangeBUttonVisible" + Error.Message);
            }
        }

        /// <summary>
        /// Like LoadButtonEnabled, except that off the UI thread it waits on EndInvoke. Code that
        /// runs after this call can rely on the button's new Enabled state.
        /// </summary>
        public void BlockingLoadButtonEnabled(Button Name, bool Enabled)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult asyncHanlde = Name.BeginInvoke(new DelegateChangeButtonEnabled(AsynchrounousChangeButtonEnabled), new object[] { Name, Enabled });
                    // The result is thrown away. The call is here only to block until the UI
                    // thread has applied the change.
                    Name.EndInvoke(asyncHanlde);
                }
                else
                {
                    Name.Enabled = Enabled;
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n BlockingLoadButtonEnabled" + Error.Message);
            }
        }
        /// <summary>
        /// Fire-and-forget version: off the UI thread the Enabled change is queued and may not be
        /// applied yet when this returns.
        /// </summary>
        public void LoadButtonEnabled(Button Name, bool Enabled)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new DelegateChangeButtonEnabled(AsynchrounousChangeButtonEnabled), new object[] { Name, Enabled });
                }
                else
                {
                    Name.Enabled = Enabled;
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n LoadButtonEnabled" + Error.Message);
            }
        }
        private void AsynchrounousChangeButtonEnabled(Button Name, bool Enabled)
        {
            try
            {
                Name.Enabled = Enabled;
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n AsynchrounousChangeButtonEnabled" + Error.Message);
            }
        }

        /// <summary>
        /// Reads a button caption from any thread. Unlike the other getters, its bare catch returns
        /// an empty string without a message box, so failures here are silent.
        /// </summary>
        public string GetButtonText(Button Name)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult asyncHanlde = Name.BeginInvoke(new DelegateButton(AsynchrounousGetButtonText), new object[] { Name });
                    // EndInvoke returns object. ToString gives the caption string, and if the
                    // result is null the exception goes to the catch, which returns "".
                    return Name.EndInvoke(asyncHanlde).ToString();
                }
                else
                {
                    return Name.Text;
                }
            }
            catch
            {
                return "";
            }
        }
        private string AsynchrounousGetButtonText(Button Name)
        {
            try
            {
                return Name.Text;
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n AsynchrounousGetButtonText" + Error.Message);
                return "";
            }
        }

        /// <summary>
        /// Sets the caption and, off the UI thread, waits until it has been applied. Errors are
        /// shown in a message box and are not rethrown.
        /// </summary>
        public void BlockingLoadButtonText(Button Name, string Str)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult asyncHanlde = Name.BeginInvoke(new DelegateButtonText(AsynchrounouseChangeButtonText), new object[] { Name, Str });
                    Name.EndInvoke(asyncHanlde);
                }
                else
                {
                    Name.Text = Str;
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n LoadButtonText " + Error.Message);
            }
        }
        private void AsynchrounouseChangeButtonText(Button Name, string Str)
        {
            try
            {
                Name.Text = Str;
            }
            catch (Exception Error)
            {

                MessageBox.Show("\r\n AsynchrounouseChangeButtonText" + Error.Message);
            }
        }
        /// <summary>
        /// Points the PictureBox at an image location rather than a Bitmap. Off the UI thread it
        /// blocks until the property has been set.
        /// </summary>
        public void BlockingLoadPictureBoxImage(PictureBox name, String path)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    IAsyncResult asyncHanlde = name.BeginInvoke(new DelegatePictureBoxString(AsynchrounousChangePictureBoxPath), new object[] { name, path });
                    name.EndInvoke(asyncHanlde);
                }
                else
                {
                    // ImageLocation makes the PictureBox load the image from that path or URL
                    // itself, so no Bitmap is created or owned here.
                    name.ImageLocation = path;
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n LoadPictureBoxImage" + Error.Message);
            }
        }
        private void AsynchrounousChangePictureBoxPath(PictureBox name, String path)
        {
            try
            {
                name.ImageLocation = path;
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n AsynchrounousChangePictureBoxPath" + Error.Message);
            }
        }
        /// <summary>
        /// Non-blocking visibility setter for a PictureBox. Used below to show MoreHelpButton when
        /// the network mode changes.
        /// </summary>
        public void LoadPictureBoxVisible(PictureBox name, bool state)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new DelegatePictureBoxVisible(AsynchrounousChangePictureBoxVisible), new object[] { name, state });
                }
                else
                {
                    name.Visible = state;
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n LoadPictureBoxVisible" + Error.Message);                
            }
        }
        private void AsynchrounousChangePictureBoxVisible(PictureBox name, bool state)
        {
            try
            {

                name.Visible = state;
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n AsynchrounousChangePictureBoxVisible" + Error.Message);
            }
        }
        /// <summary>
        /// Non-blocking image swap for a PictureBox. The hover handlers below call it to switch
        /// pictureBox56 between two resource images.
        /// </summary>
        public void LoadPictureBoxImage(PictureBox name, System.Drawing.Bitmap imageName)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new AsynchrounousChangePictureBoxImage(AsynchrounousChangePictureBoxImageFucntion), new object[] { name, imageName });
                }
                else
                {
                    name.Image = imageName;
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n LoadPictureBoxImage" + Error.Message);
            }
        }
        private void AsynchrounousChangePictureBoxImageFucntion(PictureBox name, System.Drawing.Bitmap imageName){
            try
            {
                name.Image=imageName;
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n AsynchrounousChangePictureBoxImage" + Error.Message);
            }
        }

        /// <summary>
        /// Non-blocking: off the UI thread the Visible change is only queued.
        /// </summary>
        public void LoadProgressBarVisible(ProgressBar name, bool state)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new DelegateProgressBarBool(AsynchrounousChangeProgerssBarVisibel), new object[] { name, state });
                }
                else
                {
                    name.Visible = state;
                }

            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n LoadProgressBarValue" + Error.Message);
            }
        }
        private void AsynchrounousChangeProgerssBarVisibel(ProgressBar name, bool state)
        {
            try
            {
                name.Visible = state;
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n AsynchrounousChangeProgressBarVisible" + Error.Message);
            }
        }
        /// <summary>
        /// Queues or applies a progress value. ProgressBar.Value throws when the value lies outside
        /// Minimum..Maximum (0..100 by default). That error is caught and shown as a message box,
        /// on the UI thread when the call was queued.
        /// </summary>
        public void LoadProgressBarValue(ProgressBar name, int value)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new DelegateProgressBarValue(AsynchrounousChangeProgressBarValue), new object[] { name, value });
                }
                else
                {
                    name.Value = value;
                }

            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n LoadProgressBarValue" + Error.Message);
            }
        }
        private void AsynchrounousChangeProgressBarValue(ProgressBar name, int value)
        {
            try
            {
                name.Value = value;
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n AsychrounousChangeProgressBarValue" + Error.Message);
            }
        }
        /// <summary>
        /// SelectedItems is a position within the current selection, not a row number. Example: if
        /// rows 2 and 5 are selected, argument 1 returns 5. A position past the selection throws,
        /// shows a message, and returns 0, which is also a valid row.
        /// </summary>
        public int GetListViewSelectedItemsIndex(ListView name, int SelectedItems)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    IAsyncResult asyncHanlde = name.BeginInvoke(new DelegateGetListViewSelectedItemsIndex(AsynchrounousGetListViewItemsIndex), new object[] { name, SelectedItems });
                    return (int)name.EndInvoke(asyncHanlde);
                }
                else
                {
                    return name.SelectedItems[SelectedItems].Index;
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n GetLIstViewSelectedItemsIndex" + Error.Message);
                return 0;
            }
        }
        private int AsynchrounousGetListViewItemsIndex(ListView name, int SelectedItems)
        {
            try
            {
                return name.SelectedItems[SelectedItems].Index;
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n AsynchrounousGetListViewItemsIndex" + Error.Message);
                return 0;
            }
        }
        /// <summary>
        /// Returns how many rows are selected, or 0 on failure. Callers can check this before
        /// calling GetListViewSelectedItemsIndex with positions 0..count-1.
        /// </summary>
        public int GetListViewSelectedItemsCount(ListView name)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    IAsyncResult asyncHanlde = name.BeginInvoke(new DelegateGetListViewSelectedItemsCount(AsynchrounousGetListViewSelectedItemsCount), new object[] { name });
                    return (int)name.EndInvoke(asyncHanlde);
                }
                else
                {
                    return name.SelectedItems.Count;
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n GetListViewSelectedItemsCount" + Error.Message);
                return 0;
            }
        }
        private int AsynchrounousGetListViewSelectedItemsCount(ListView name)
        {
            try
            {
                return name.SelectedItems.Count;
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n AsynchorunousGetListViewSelectedIndexItemsCount" + Error.Message);
                return 0;
            }
        }
        /// <summary>
        /// Reads the text of one cell, where Items is the row and SubItems the column. Column 0 is
        /// the item's own text. A bad index shows a message and returns "".
        /// </summary>
        public string GetListViewSubItemsText(ListView name, int Items, int SubItems)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    IAsyncResult asyncHanlde = name.BeginInvoke(new DelegateGetListViewText(AsynchrounousGetListViewText), new object[] { name, Items, SubItems });
                    return (string)name.EndInvoke(asyncHanlde);
                }
                else
                {
                    return name.Items[Items].SubItems[SubItems].Text;
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n GetListViewSubItemsText" + Error.Message);
                return "";
            }
        }
        private string AsynchrounousGetListViewText(ListView name, int Items, int SubItems)
        {
            try
            {
                return name.Items[Items].SubItems[SubItems].Text;
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n AsynchrounousGetListViewText" + Error.Message);
                return "";
            }
        }
        /// <summary>
        /// Sets the image shown for one row to an index in the ListView's image list. Errors here,
        /// such as an out-of-range row, are swallowed with no message box or return value.
        /// </summary>
        public void LoadListViewItemsImageIndex(ListView name, int Items, int imageIndex)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new DeleageListViewIntInt(AsynchoruonousLoadListViewImageIndex), new object[] { name, Items, imageIndex });
                }
                else
                {
                    name.Items[Items].ImageIndex = imageIndex;
                }
            }
            catch (Exception)
            {
            }
        }
        private void AsynchoruonousLoadListViewImageIndex(ListView name, int Items, int imageIndex)
        {
            try
            {
                name.Items[Items].ImageIndex = imageIndex;
            }
            catch (Exception)
            {
            }
        }

        #region 使用说明
        /// <summary>
        /// Hover effect: shows the highlighted factory-reset image while the pointer is over the
        /// picture; MouseLeave puts the normal image back.
        /// </summary>
        private void pictureBox56_MouseEnter(object sender, EventArgs e)
        {
            LoadPictureBoxImage(this.pictureBox56, TALVEBEX.Properties.Resources.恢复原厂设置3);
        }

        private void pictureBox56_MouseLeave(object sender, EventArgs e)
        {
            LoadPictureBoxImage(this.pictureBox56, TALVEBEX.Properties.Resources.恢复原厂设置);
        }
        /// <summary>
        /// Starts the factory reset on a background thread, so the UI stays responsive while it
        /// waits for the device's reply.
        /// </summary>
        private void pictureBox56_Click(object sender, EventArgs e)
        {
            try
            {
                // isThreadAlive blocks a second start while a worker is still running.
                // GoFactoryFunction clears it in its finally block, which makes the button usable
                // again.
                if (isThreadAlive == true) { return; }
                isThreadAlive = true;
                // The flag is set before the thread starts, so a click handled before the worker
                // begins still sees the flag as taken.
                MyThread = new Thread(GoFactoryFunction);
                MyThread.Start();               

                // These run on the UI thread, the same thread as the click, so Log2 can be set
                // directly without the cross-thread helpers.
                ReviseProgressBarValue(20);
                this.Log2.Text = "恢复出厂设置中......";
            }
            catch (Exception Error)
            {
                this.Printf("\r\n pictureBox56_Click" + Error.Message.ToString());
            }
        }
        /// <summary>
        /// Worker body for the factory reset. It enters configuration mode, sends the reset
        /// command, waits for "OK" and records the outcome in strError. In every case the finally
        /// block releases isThreadAlive and prints any collected text through Printf.
        /// </summary>
        private void GoFactoryFunction()
        {
            #region
            try
            {
                String _Command = "";
                // strError is a shared field that collects this run's result text. It is cleared
                // first so the finally block prints only what this run added.
                strError = "";
                // If GoATModeFunction(1) returns false, the label is updated and the progress bar
                // reset through ReviseProgressBarValue(false), and the method returns. The return
                // still goes through finally, so the flag is released.
                if (!GoATModeFunction(1))
                {
                    LoadLabelText(Log2, "未进入配置状态");
                    ReviseProgressBarValue(false);
                    return;
                }

                ReviseProgressBarValue(70);


                // AT&F is the standard Hayes command for restoring factory defaults.
                // CommandstrHead is put in front of it before SendHandle sends it.
                _Command = CommandstrHead + "AT&F";
                SendHandle(_Command, true);
                // Success needs AtCmdIsOK to match "OK", with 3500 as its second argument. Only
                // then is the bar set to 100 and the success status shown.
                if (AtCmdIsOK("OK", 3500))
                {
                    ReviseProgressBarValue(100);
                    LoadLabelText(Log2, "恢复出厂设置成功");
                    strError += "\r\n【恢复出厂设置 成功】\r\n";
                }
                else
                {
                    // The failure branch only records the result in strError. It does not change
                    // the progress bar or the Log2 label, so the finally block's Printf is how the
                    // failure gets reported.
                    strError += "\r\n【恢复出厂设置 失败】\r\n";
                }


            }
            catch (Exception Error)
            {
                Printf("\r\nGoFactoryFunction" + Error.Message.ToString());
            }
            finally
            {
                // Runs on every path, including the early return and any exception, so one failed
                // reset cannot lock the button for good.
                isThreadAlive = false;
                if (strError != "")
                {
                    Printf("\r\n" + strError + "\r\n");
                }
            }
            
            #endregion
        }
        /// <summary>
        /// Each hover creates a new ToolTip and attaches the prompt to pictureBox56. The delays are
        /// in milliseconds: the prompt appears after 4 s, stays for 8 s, and takes 100 ms to
        /// reappear.
        /// </summary>
        private void pictureBox56_MouseHover(object sender, EventArgs e)
        {
            try
            {
                ToolTip toolTip = new ToolTip();
                String _prompt = "点击后，会将设备里面的参数恢复到出厂状态";

                toolTip.AutoPopDelay = 8000;
                toolTip.InitialDelay = 4000;
                toolTip.ReshowDelay = 100;
                toolTip.ShowAlways = true;
                toolTip.IsBalloon = true;
                toolTip.SetToolTip(this.pictureBox56, _prompt);
            }
            catch (Exception Error)
            {
                Printf("\r\n DisplayAllParmeter_MouseHover" + Error.Message.ToString());
            }
        }
        /// <summary>
        /// The five labels LblBasicInfo, LblRegist, LblModbus, LblToolLog and LblEquipment act as
        /// tabs, and tableIndex holds the active one (0 to 4). Clicking a label that is not active
        /// highlights it in LightSteelBlue, makes the other four white, and shows only its own
        /// panel.
        /// </summary>
        private void LblBasicInfo_Click(object sender, EventArgs e)
        {
            // Clicking the label that is already active does nothing, so the panels are not shown
            // and hidden again for no reason.
            if (tableIndex != 0)
            {
                tableIndex = 0;
                LoadLabelBackColor(LblBasicInfo, Color.LightSteelBlue);
                LoadLabelBackColor(LblRegist, Color.White);
                LoadLabelBackColor(LblModbus, Color.White);
                LoadLabelBackColor(LblToolLog, Color.White);
                LoadLabelBackColor(LblEquipment, Color.White);


                // Index 0 maps to BasicPanel. The other handlers map 1 to RegisterPanel, 2 to
                // Modbuspanel, 3 to LogPanel and 4 to PnlDiagnose. All five panels are set on
                // every switch, so exactly one stays visible.
                LoadPanelVisiable(BasicPanel, true);
                LoadPanelVisiable(RegisterPanel, false);
                LoadPanelVisiable(Modbuspanel, false);
                LoadPanelVisiable(LogPanel, false);
                LoadPanelVisiable(PnlDiagnose, false);
            }
        }

        /// <summary>
        /// Tab 1 of the five: it shows RegisterPanel and makes the other labels white.
        /// </summary>
        private void LblRegist_Click(object sender, EventArgs e)
        {
            if (tableIndex != 1)
            {
                tableIndex = 1;
                LoadLabelBackColor(LblBasicInfo, Color.White);
                LoadLabelBackColor(LblRegist, Color.LightSteelBlue);
                LoadLabelBackColor(LblModbus, Color.White);
                LoadLabelBackColor(LblToolLog, Color.White);
                LoadLabelBackColor(LblEquipment, Color.White);



                LoadPanelVisiable(BasicPanel, false);
                LoadPanelVisiable(RegisterPanel, true);
                LoadPanelVisiable(Modbuspanel, false);
                LoadPanelVisiable(LogPanel, false);
                LoadPanelVisiable(PnlDiagnose, false);
            }
        }

        /// <summary>
        /// Tab 2 of the five: it shows Modbuspanel.
        /// </summary>
        private void LblModbus_Click(object sender, EventArgs e)
        {
            if (tableIndex != 2)
            {
                tableIndex = 2;
                LoadLabelBackColor(LblBasicInfo, Color.White);
                LoadLabelBackColor(LblRegist, Color.White);
                LoadLabelBackColor(LblModbus, Color.LightSteelBlue);
                LoadLabelBackColor(LblToolLog, Color.White);
                LoadLabelBackColor(LblEquipment, Color.White);

                LoadPanelVisiable(BasicPanel, false);
                LoadPanelVisiable(RegisterPanel, false);
                LoadPanelVisiable(Modbuspanel, true);
                LoadPanelVisiable(LogPanel, false);
                LoadPanelVisiable(PnlDiagnose, false);
            }
        }

        /// <summary>
        /// Tab 3 of the five: it shows LogPanel.
        /// </summary>
        private void LblToolLog_Click(object sender, EventArgs e)
        {
            if (tableIndex != 3)
            {
                tableIndex = 3;
                LoadLabelBackColor(LblBasicInfo, Color.White);
                LoadLabelBackColor(LblRegist, Color.White);
                LoadLabelBackColor(LblModbus, Color.White);
                LoadLabelBackColor(LblToolLog, Color.LightSteelBlue);
                LoadLabelBackColor(LblEquipment, Color.White);

                LoadPanelVisiable(BasicPanel, false);
                LoadPanelVisiable(RegisterPanel, false);
                LoadPanelVisiable(Modbuspanel, false);
                LoadPanelVisiable(LogPanel, true);
                LoadPanelVisiable(PnlDiagnose, false);
            }
        }

        /// <summary>
        /// Tab 4 of the five: it shows PnlDiagnose.
        /// </summary>
        private void LblEquipment_Click(object sender, EventArgs e)
        {
            if (tableIndex != 4)
            {
                tableIndex = 4;
                LoadLabelBackColor(LblBasicInfo, Color.White);
                LoadLabelBackColor(LblRegist, Color.White);
                LoadLabelBackColor(LblModbus, Color.White);
                LoadLabelBackColor(LblToolLog, Color.White);
                LoadLabelBackColor(LblEquipment, Color.LightSteelBlue);



                LoadPanelVisiable(BasicPanel, false);
                LoadPanelVisiable(RegisterPanel, false);
                LoadPanelVisiable(Modbuspanel, false);
                LoadPanelVisiable(LogPanel, false);
                LoadPanelVisiable(PnlDiagnose, true);
            }
        }

        /// <summary>
        /// Hover highlighting works only on labels that are not active. The active label is
        /// skipped, so its LightSteelBlue stays after the pointer leaves.
        /// </summary>
        private void LblBasicInfo_MouseEnter(object sender, EventArgs e)
        {
            if (tableIndex != 0)
            {
                LoadLabelBackColor(LblBasicInfo, Color.LightSteelBlue);
            }
        }

        /// <summary>
        /// Turns an inactive label back to white when the pointer leaves. The same tableIndex test
        /// keeps the active label's highlight.
        /// </summary>
        private void LblBasicInfo_MouseLeave(object sender, EventArgs e)
        {
            if (tableIndex != 0)
            {
                LoadLabelBackColor(LblBasicInfo, Color.White);
            }
        }

        private void LblRegist_MouseEnter(object sender, EventArgs e)
        {
            if (tableIndex != 1)
            {
                LoadLabelBackColor(LblRegist, Color.LightSteelBlue);
            }
        }

        private void LblRegist_MouseLeave(object sender, EventArgs e)
        {
            if (tableIndex != 1)
            {
                LoadLabelBackColor(LblRegist, Color.White);
            }
        }

        private void LblModbus_MouseEnter(object sender, EventArgs e)
        {
            if (tableIndex != 2)
            {
                LoadLabelBackColor(LblModbus, Color.LightSteelBlue);
            }
        }

        private void LblModbus_MouseLeave(object sender, EventArgs e)
        {
            if (tableIndex != 2)
            {
                LoadLabelBackColor(LblModbus, Color.White);
            }
        }

        private void LblToolLog_MouseEnter(object sender, EventArgs e)
        {
            if (tableIndex != 3)
            {
                LoadLabelBackColor(LblToolLog, Color.LightSteelBlue);
            }
        }

        private void LblToolLog_MouseLeave(object sender, EventArgs e)
        {
            if (tableIndex != 3)
            {
                LoadLabelBackColor(LblToolLog, Color.White);
            }
        }

        private void LblEquipment_MouseEnter(object sender, EventArgs e)
        {
            if (tableIndex != 4)
            {
                LoadLabelBackColor(LblEquipment, Color.LightSteelBlue);
            }
        }
        private void LblEquipment_MouseLeave(object sender, EventArgs e)
        {
            if (tableIndex != 4)
            {
                LoadLabelBackColor(LblEquipment, Color.White);
            }
        }


        #endregion

        /// <summary>
        /// Empty event handler, still referenced by its event wiring.
        /// </summary>
        private void AnalyseIP_TextChanged(object sender, EventArgs e)
        {

        }

        private void label64_Click_1(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leaves this form so another tool can be chosen. isChooseTool is set first, so the
        /// FormClosing handler does not end the whole process.
        /// </summary>
        private void pictureBox64_Click(object sender, EventArgs e)
        {
            try
            {
                isChooseTool = true;
                // Asks the UDP listening thread to stop through the shared stopThdUdpListen field,
                // then sends "over" through SpecialSendHandle and hides the form.
                stopThdUdpListen = true;
                SpecialSendHandle("over", false, null);
                this.Hide();
            }
            catch (Exception Error)
            {
                MessageBox.Show("\r\n ChooseProduct" + Error.Message);
            }
            finally
            {
                // CloseFrom(2) is in finally, so it runs even if sending "over" or hiding the form
                // throws.
                CloseFrom(2);
            }
        }
        
        /// <summary>
        /// Closing the window in any way other than choosing another tool ends the process with
        /// exit code 0. Environment.Exit ends all threads, including background workers.
        /// </summary>
        private void Frm460Udp_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!isChooseTool)
            {
                Environment.Exit(0);
            }

        }
         /// <summary>
         /// Adjusts the connection panel to the network mode selected in comboBox_NetType. Example
         /// for index 5: the server fields are shown, the second server set is disabled, the panel
         /// grows if it has not already, panel12 is shown, and the cloud boxes are disabled.
         /// </summary>
         private void comboBox_NetType_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                // GetComboBoxSelectedIndex is one of the cross-thread helpers, so this handler
                // also works if it is called from a non-UI thread.
                int SelectIndex = GetComboBoxSelectedIndex(this.comboBox_NetType);
                #region 底部信息更换
                // Modes 1 and 3 hide the server address, the port and their three labels. Every
                // other mode shows them again.
                if ((SelectIndex == 1)|| (SelectIndex == 3))//TCP-C 客户端   TCP-S 服务端 仅局域网
                {

                    LoadTextBoxVisible(textBox_Sever_ip, false);
                    LoadTextBoxVisible(textBox_Sever_ip_port, false);
                    LoadLabelVisible(label12, false);
                    LoadLabelVisible(label13, false);
                    LoadLabelVisible(label38, false);

                }
                else//TCP-C 客户端   TCP-S 服务端   PPP
                {

                    //恢复信息框
                    LoadTextBoxVisible(textBox_Sever_ip, true);
                    LoadTextBoxVisible(textBox_Sever_ip_port, true);
                    LoadLabelVisible(label12, true);
                    LoadLabelVisible(label13, true);
                    LoadLabelVisible(label38, true);

                }
                // Only mode 4 enables the second server address, the second server port and the
                // second local port. All other modes disable them.
                if (SelectIndex == 4)
                {
                    LoadTextBoxEnabled(this.textBox_Sever_ip2, true);
                    LoadTextBoxEnabled(this.textBox_Sever_ip_port2, true);
                    LoadTextBoxEnabled(this.textBox_local_IP_port2, true);
                }
                else
                {
                    LoadTextBoxEnabled(this.textBox_Sever_ip2, false);
                    LoadTextBoxEnabled(this.textBox_Sever_ip_port2, false);
                    LoadTextBoxEnabled(this.textBox_local_IP_port2, false);
                }
                // Modes 4 to 8 need the larger layout. MoreInformationPanle_visible makes the
                // expansion happen once, and this handler only ever sets it to true. So switching
                // back to a lower mode does not shrink the form here.
                if ((SelectIndex == 4 || SelectIndex == 5 || SelectIndex == 6 || SelectIndex == 7 || SelectIndex == 8) && !MoreInformationPanle_visible)
                {
                        MoreInformationPanle_visible=true;
                            // Off the UI thread the resizing is handed to
                            // AsynchrounousWorkModeLinkage through BeginInvoke. On the UI thread
                            // the sizes are set directly below.
                            if (panel1.InvokeRequired)
                            {
                                panel1.BeginInvoke(new SpecialDelegate(AsynchrounousWorkModeLinkage));
                            }
                            else
                            {
                                // Setting MinimumSize and MaximumSize to the same values fixes the
                                // form at 772x585 and panel1 at 762x500, so the user cannot resize
                                // either.
                                this.MaximumSize = new System.Drawing.Size(772, 585);
                                this.MinimumSize = new System.Drawing.Size(772, 585);
                                this.panel1.MaximumSize = new System.Drawing.Size(762, 500);
                                this.panel1.MinimumSize = new System.Drawing.Size(762, 500);
                            }
                        LoadLabelBackColor(LblBasicInfo, Color.LightSteelBlue);
                        LoadLabelBackColor(LblRegist, Color.White);
                        LoadLabelBackColor(LblModbus, Color.White);
                        LoadLabelBackColor(LblToolLog, Color.White);
                        LoadLabelBackColor(LblEquipment, Color.White);
                        // After the expansion the Basic tab becomes active: tableIndex is set to 0
                        // and its label is highlighted, as LblBasicInfo_Click would do.
                        tableIndex = 0;

                        LoadPanelVisiable(RegisterPanel, false);
                        LoadPanelVisiable(Modbuspanel, false);
                        LoadPanelVisiable(LogPanel, false);

                        LoadPanelVisiable(BasicPanel, true);
                        // MoreHelpButton is shown unless MyConvert.isUnmark is set.
                        // DisplayAllParmeter then gets the collapse image.
                        if (!MyConvert.isUnmark) LoadPictureBoxVisible(MoreHelpButton, true);
                        LoadPictureBoxImage(DisplayAllParmeter, TALVEBEX.Properties.Resources.收缩3);
                }

                    //选择HTTP和HTTPS   才显示HTTP参数 ,不然显示 底下的参数框 选HTTP 和 HTTPS 时 不显示 panel12 和 BasicPanel，开开关关 显示不同步，导致视觉bug
                    if (SelectIndex == 8)
                    {
                        // Mode 8 swaps panel12 for the HTTP parameter panel. Both are set on every
                        // change, so only one of the two is visible.
                        LoadPanelVisiable(panelHttpParameter, true);
                        LoadPanelVisiable(panel12, false);
                    }
                    else
                    {
                        LoadPanelVisiable(panelHttpParameter, false);
                        LoadPanelVisiable(panel12, true);
                    }

                    // The cloud ID and password boxes can be edited only in the cloud modes 6 and 7.
                    // Every other mode disables them.
                    if(SelectIndex==6 || SelectIndex == 7)
                    {
                        LoadTextBoxEnabled(DTUCloudID, true);
                        LoadTextBoxEnabled(DTUPassword, true);
                    }
                    else
                    {
                        LoadTextBoxEnabled(DTUCloudID, false);
                        LoadTextBoxEnabled(DTUPassword, false);
                    }
                #endregion

            }
            catch (Exception Error)
            {
                Printf("\r\n ComboBox_NetType_SelectedIndexChanged" + Error.Message.ToString());
            }
        }

        /// <summary>
        /// Ends the process once the form has closed. Unlike FormClosing, this call does not check
        /// isChooseTool.
        /// </summary>
        private void Frm460Udp_FormClosed(object sender, FormClosedEventArgs e)
        {
            Environment.Exit(0);
        }

        /// <summary>
        /// Disposes the designer's components container only when called with disposing set to
        /// true, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
