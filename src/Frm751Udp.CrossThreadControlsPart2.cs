/*
 * Moves reads and writes of WinForms controls onto the UI thread, runs a factory reset on a worker
 * thread, switches between five content panels, and handles leaving or closing the form. Each
 * public control helper checks InvokeRequired. On the UI thread it touches the control directly;
 * from any other thread it posts a private Asynchrounous twin through BeginInvoke. Getters and the
 * Blocking variants then call EndInvoke, so the caller waits for the UI thread and receives its
 * result. Errors are caught inside the methods, most of them reported by MessageBox or Printf, and
 * getters fall back to 0 or an empty string. The factory-reset click starts GoFactoryFunction
 * under the shared isThreadAlive flag, while tab clicks keep tableIndex, label colours and panel
 * visibility in step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms.DataVisualization.Charting;
using System.Timers;

namespace TALVEBEX
{
    public partial class Frm751Udp : CCWin.CCSkinMain
    {

        #region "异步操作Control"

        /// <summary>
        /// 异步设置Panel的可视性
        /// </summary>
        /// <param name="PN"></param>
        /// <param name="State"></param>
        private void AsynchrounousSetPanelVisiable(Panel PN, bool State)
        {
            // Sets Visible with no InvokeRequired check, so it has to run on the UI thread,
            // whether it is called there directly or reached through a marshalled delegate. An
            // exception is shown in a message box instead of being passed to the caller.
            try
            {
                PN.Visible = State;
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n AsynchrounousSetPanelVisiable" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 异步设置Panel的宽高
        /// </summary>
        public void SetPanelSize(Panel Name, int x, int y)
        {
            try
            {
                // From a worker thread the new size is posted to the UI thread and this method
                // returns at once, before the panel has been resized. The Size is built first so
                // that the marshalled method receives one value instead of two ints.
                if (Name.InvokeRequired)
                {
                    Size Sz = new Size(x, y);
                    // The object array is unpacked in order into AsynchronousChangePanel's (Panel,
                    // Size) parameters. Nothing waits on the result, so an exception raised there
                    // is caught by that method's own handler, not by this one.
                    Name.BeginInvoke(new ChangePanelSize(AsynchronousChangePanel), new object[] { Name, Sz });
                }
                else
                {
                    Size Sz = new Size(x, y);
                    Name.Size = Sz;
                }
            }
            catch (Exception ex) {
                MessageBox.Show("\r\n SetPanelSize" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 异步切换Panel的Visiable
        /// </summary>
        /// <param name="Name"></param>
        public void ReversePanelVisiable(Panel Name)
        {
            try
            {
                // This toggles rather than sets. Posted toggles run in the order they were posted,
                // so two quick calls from a worker leave the panel as it started once both have
                // run.
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new DelegateReversePanelVisiable(AsynchronousReversePanelVisiable), new object[] { Name});
                }
                else
                {
                    Name.Visible = !Name.Visible;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n SetPanelSize" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 异步改变Panel的宽高
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Size"></param>
        private void AsynchronousChangePanel(Panel Name,Size Size)
        {
            // This method runs on the UI thread when reached through BeginInvoke. Its own catch is
            // the only place its errors are reported, because the poster never calls EndInvoke.
            try
            {
                Name.Size = Size;
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n AsynchronousChangePanel" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 异步改变Panel的Visiable
        /// </summary>
        /// <param name="Name"></param>
        private void AsynchronousReversePanelVisiable(Panel Name)
        {
            try
            {
                Name.Visible = !Name.Visible;
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n AsynchronousChangePanel" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 异步读TabControl的SelectedIndex
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        public int GetTableControlSelectedIndex(TabControl Name)
        {
            try
            {
                // A read needs a value back. The call is posted with BeginInvoke, and EndInvoke
                // then blocks the calling thread until the UI thread has run the twin. The caller
                // must therefore not be a thread that the UI thread is itself waiting on.
                if (Name.InvokeRequired)
                {
                    IAsyncResult MyResult = Name.BeginInvoke(new DelegateReadTaControlSelectedIndex(AsynchrounousReadTabControlSelectedIndex), new object[] { Name });
                    // EndInvoke returns the twin's result as an object, which is unboxed to int
                    // here. The twin catches its own errors and returns 0, so a failure on the UI
                    // thread also arrives here as 0.
                    return (int)(Name.EndInvoke(MyResult));
                }
                else
                {
                    return Name.SelectedIndex;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n GetTableControlSelectedIndex" + ex.Message.ToString());
                // The fallback 0 equals the first tab's index, so callers cannot tell an error
                // from a real selection of tab 0.
                return 0;
            }

        }

        /// <summary>
        /// 异步获取TabControlSelectedIndex
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        private int AsynchrounousReadTabControlSelectedIndex(TabControl Name)
        {
            try
            {
                // A TabControl with no selected page reports -1, and that value is passed through
                // unchanged.
                return Name.SelectedIndex;
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n AsynchrounousReadTabControlSelectedIndex" + ex.Message.ToString());
                return 0;
            }

        }

        /// <summary>
        /// 异步改变Button图片
        /// </summary>
        /// <param name="name"></param>
        /// <param name="imageName"></param>
        public void LoadButtonImage(Button name, Bitmap imageName)
        {
            try
            {
                // The same Bitmap reference is given to the button on either path. On the posted
                // path this method returns before the image has been applied.
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new DelegateLoadButtonImage(AsynchrounousLoadButtonImage), new object[] { name, imageName });
                }
                else
                {
                    name.Image = imageName;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n LoadButtonImage" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 异步加载Button图片
        /// </summary>
        /// <param name="name"></param>
        /// <param name="imageName"></param>
        private void AsynchrounousLoadButtonImage(Button name, Bitmap imageName)
        {
            try
            {
                name.Image = imageName;
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n AsynchrounousLoadButtonImage" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 异步改变Button的隐藏
        /// </summary>
        /// <param name="name"></param>
        /// <param name="state"></param>
        public void LoadButtonVisible(Button name, bool state)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    // The delegate type named for Enabled is reused here because its (Button,
                    // bool) signature also fits the Visible setter.
                    name.BeginInvoke(new DelegateChangeButtonEnabled(AsynchrounousChangeButtonVisible), new object[] { name, state });
                }
                else
                {
                    name.Visible = state;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n LoadButtonVisiable" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 异步隐藏Button
        /// </summary>
        /// <param name="name"></param>
        /// <param name="state"></param>
        private void AsynchrounousChangeButtonVisible(Button name, bool state)
        {
            try
            {
                name.Visible = state;
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n AsynchrounousChangeBUttonVisible" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 异步改变Button状态
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Enabled"></param>
        public void BlockingLoadButtonEnabled(Button Name, bool Enabled)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    // This is the blocking variant. EndInvoke makes the caller wait until Enabled
                    // has been applied on the UI thread. LoadButtonEnabled below posts the same
                    // twin and returns immediately instead.
                    IAsyncResult MyResult = Name.BeginInvoke(new DelegateChangeButtonEnabled(AsynchrounousChangeButtonEnabled), new object[] { Name, Enabled});
                    Name.EndInvoke(MyResult);
                }
                else
                {
                    Name.Enabled = Enabled;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("\r\n BlockingLoadButtonEnabled" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 异步改变Button状态
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Enabled"></param>
        public void LoadButtonEnabled(Button Name, bool Enabled)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    // On this fire-and-forget path the button may still show its old state when
                    // control returns to the worker thread.
                    Name.BeginInvoke(new DelegateChangeButtonEnabled(AsynchrounousChangeButtonEnabled), new object[] { Name, Enabled });
                }
                else
                {
                    Name.Enabled = Enabled;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n LoadButtonEnabled" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 异步设置Button的状态
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Enabled"></param>
        private void AsynchrounousChangeButtonEnabled(Button Name, bool Enabled)
        {
            try
            {
                Name.Enabled = Enabled;
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n AsynchrounousChangeButtonEnabled" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 异步获取Button的Text
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        public string GetButtonText(Button Name)
        {
            try
            {
                if(Name.InvokeRequired)
                {
                    IAsyncResult MyResult = Name.BeginInvoke(new DelegateButton(AsynchrounousGetButtonText), new object[] { Name });
                    // EndInvoke hands back the twin's string typed as object, and ToString
                    // recovers it. If the twin fails, it returns an empty string, which passes
                    // through unchanged.
                    return (Name.EndInvoke(MyResult)).ToString();
                }
                else
                {
                    return Name.Text;
                }
            }
            catch
            {
                // Any failure here, including one raised by EndInvoke, is swallowed without a
                // message. An empty result can therefore mean an empty caption or an error.
                return "";
            }
        }

        /// <summary>
        /// 异步获取Button的Text
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        private string AsynchrounousGetButtonText(Button Name)
        {
            try
            {
                return Name.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n AsynchrounousGetButtonText" + ex.Message.ToString());
                return "";
            }
        }

        /// <summary>
        /// 同步设置Button控件的Text
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Str"></param>
        public void BlockingLoadButtonText(Button Name, string Str)
        {
            try
            {
                if (Name.InvokeRequired)
                {
                    // EndInvoke waits until the text has been set, so worker code after this call
                    // can rely on the button already showing Str.
                    IAsyncResult MyResult = Name.BeginInvoke(new DelegateButtonText(AsynchrounouseChangeButtonText), new object[] { Name, Str });
                    Name.EndInvoke(MyResult);
                }
                else
                {
                    Name.Text = Str;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n LoadButtonText " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 异步设置Button的Text
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Str"></param>
        private void AsynchrounouseChangeButtonText(Button Name, string Str)
        {
            try
            {
                Name.Text = Str;
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n AsynchrounouseChangeButtonText" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 设置PictureBox中图片的路径  同步
        /// </summary>
        /// <param name="name"></param>
        /// <param name="path"></param>
        public void BlockingLoadPictureBoxImage(PictureBox name, string path)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    // ImageLocation takes a file path or URL from which the PictureBox loads its
                    // picture. The assignment is marshalled and then awaited, like the other
                    // Blocking helpers.
                    IAsyncResult MyResult = name.BeginInvoke(new DelegatePictureBoxString(AsynchrounousChangePictureBoxPath), new object[] { name, path });
                    name.EndInvoke(MyResult);
                }
                else
                {
                    name.ImageLocation = path;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n LoadPictureBoxImage" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 异步加载PictureBox中图片的路径
        /// </summary>
        /// <param name="name"></param>
        /// <param name="path"></param>
        private void AsynchrounousChangePictureBoxPath(PictureBox name, string path)
        {
            try
            {
                name.ImageLocation = path;
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n AsynchrounousChangePictureBoxPath" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 异步PictureBox是否隐藏
        /// </summary>
        /// <param name="name"></param>
        /// <param name="state"></param>
        public void LoadPictureBoxVisible(PictureBox name, bool state)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    // This is posted without waiting, so visibility changes from a worker take
                    // effect only when the UI thread processes its message queue.
                    name.BeginInvoke(new DelegatePictureBoxVisible(AsynchrounousChangePictureBoxVisible), new object[] { name, state });
                }
                else
                {
                    name.Visible = state;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n LoadPictureBoxVisible" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 异步改变PictureBox是否隐藏
        /// </summary>
        /// <param name="name"></param>
        /// <param name="state"></param>
        private void AsynchrounousChangePictureBoxVisible(PictureBox name, bool state)
        {
            try
            {
                name.Visible = state;
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n AsynchrounousChangePictureBoxVisible" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 异步加载PictureBox中的Image
        /// </summary>
        /// <param name="name"></param>
        /// <param name="imageName"></param>
        public void LoadPictureBoxImage(PictureBox name, Bitmap imageName)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    // The delegate type and its target must keep matching (PictureBox, Bitmap)
                    // signatures, because BeginInvoke binds the object array to those parameters
                    // by position.
                    name.BeginInvoke(new AsynchrounousChangePictureBoxImage(AsynchrounousChangePictureBoxImageFucntion), new object[] { name, imageName });
                }
                else
                {
                    name.Image = imageName;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n LoadPictureBoxImage" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 异步加载PictureBox中的Image
        /// </summary>
        /// <param name="name"></param>
        /// <param name="imageName"></param>
        private void AsynchrounousChangePictureBoxImageFucntion(PictureBox name, Bitmap imageName)
        {
            try
            {
                name.Image = imageName;
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n AsynchrounousChangePictureBoxImage" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 异步隐藏ProgressBar
        /// </summary>
        /// <param name="name"></param>
        /// <param name="state"></param>
        public void LoadProgressBarVisible(ProgressBar name, bool state)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    // On the posted path, errors are reported by
                    // AsynchrounousChangeProgerssBarVisibel on the UI thread, not by the catch
                    // below.
                    name.BeginInvoke(new DelegateProgressBarBool(AsynchrounousChangeProgerssBarVisibel), new object[] { name, state });
                }
                else
                {
                    name.Visible = state;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n LoadProgressBarValue" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 异步隐藏ProgressBar
        /// </summary>
        /// <param name="name"></param>
        /// <param name="state"></param>
        private void AsynchrounousChangeProgerssBarVisibel(ProgressBar name, bool state)
        {
            try
            {
                name.Visible = state;
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n AsynchrounousChangeProgressBarVisible" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 异步改变ProgressBar的值
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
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
                    // ProgressBar.Value throws ArgumentOutOfRangeException for values outside
                    // Minimum..Maximum, which is 0..100 by default. Such input lands in the catch,
                    // and the bar keeps its previous value.
                    name.Value = value;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n LoadProgressBarValue" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 异步改变ProgressBar的值
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        private void AsynchrounousChangeProgressBarValue(ProgressBar name, int value)
        {
            try
            {
                // This is the posted path's only guard. For example, a value of 150 on a default
                // bar is reported here, on the UI thread, after the worker has already moved on.
                name.Value = value;
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n AsychrounousChangeProgressBarValue" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 异步获取ListView选中组的下表
        /// </summary>
        /// <param name="name"></param>
        /// <param name="SelectedItems"></param>
        /// <returns></returns>
        public int GetListViewSelectedItemsIndex(ListView name, int SelectedItems)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    // The int argument is boxed into the object array and unboxed again when the
                    // twin runs on the UI thread.
                    IAsyncResult MyResult = name.BeginInvoke(new DelegateGetListViewSelectedItemsIndex(AsynchrounousGetListViewItemsIndex), new object[] { name, SelectedItems });
                    return (int)(name.EndInvoke(MyResult));
                }
                else
                {
                    // SelectedItems holds only the selected rows, so the argument is a position
                    // within the selection, and Index maps it back to the row's position in the
                    // full list. With rows 2 and 5 selected, an argument of 1 returns 5. An
                    // argument at or past the selection count throws and ends in the 0 fallback.
                    return name.SelectedItems[SelectedItems].Index;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n GetLIstViewSelectedItemsIndex" + ex.Message.ToString());
                return 0;
            }
        }

        /// <summary>
        /// 异步获取ListView选中组的下表
        /// </summary>
        /// <param name="name"></param>
        /// <param name="SelectedItems"></param>
        /// <returns></returns>
        private int AsynchrounousGetListViewItemsIndex(ListView name, int SelectedItems)
        {
            try
            {
                return name.SelectedItems[SelectedItems].Index;
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n AsynchrounousGetListViewItemsIndex" + ex.Message.ToString());
                return 0;
            }
        }

        /// <summary>
        /// 异步获取ListViewItems的数量
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public int GetListViewSelectedItemsCount(ListView name)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    IAsyncResult MyResult = name.BeginInvoke(new DelegateGetListViewSelectedItemsCount(AsynchrounousGetListViewSelectedItemsCount), new object[] { name });
                    return (int)(name.EndInvoke(MyResult));
                }
                else
                {
                    // This counts selected rows, not all rows. With nothing selected it returns 0,
                    // the same value the catch gives on failure.
                    return name.SelectedItems.Count;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n GetListViewSelectedItemsCount" + ex.Message.ToString());
                return 0;
            }
        }

        /// <summary>
        /// 异步获取ListViewItems的数量
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private int AsynchrounousGetListViewSelectedItemsCount(ListView name)
        {
            try
            {
                return name.SelectedItems.Count;
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n AsynchorunousGetListViewSelectedIndexItemsCount" + ex.Message.ToString());
                return 0;
            }
        }

        /// <summary>
        /// 异步获取List中第几组第几列的Text
        /// </summary>
        /// <param name="name"></param>
        /// <param name="Items"></param>
        /// <param name="subItems"></param>
        /// <returns></returns>
        public string GetListViewSubItemsText(ListView name, int Items, int SubItems)
        {
            try
            {
                if (name.InvokeRequired)
                {
                    IAsyncResult MyResult = name.BeginInvoke(new DelegateGetListViewText(AsynchrounousGetListViewText), new object[] { name, Items, SubItems });
                    return (string)(name.EndInvoke(MyResult));
                }
                else
                {
                    // Items picks the row and SubItems picks the column. SubItems[0] is the row's
                    // own text, so (3, 2) reads the third column of the fourth row. An index
                    // outside either collection throws and becomes an empty string.
                    return name.Items[Items].SubItems[SubItems].Text;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n GetListViewSubItemsText" + ex.Message.ToString());
                return "";
            }
        }

        /// <summary>
        /// 异步获取List中第几组第几列的Text
        /// </summary>
        /// <param name="name"></param>
        /// <param name="Items"></param>
        /// <param name="subItems"></param>
        /// <returns></returns>
        private string AsynchrounousGetListViewText(ListView name, int Items, int SubItems)
        {
            try
            {
                return name.Items[Items].SubItems[SubItems].Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n AsynchrounousGetListViewText" + ex.Message.ToString());
                return "";
            }
        }

        /// <summary>
        /// 异步加载List中第几组的imageIndex
        /// </summary>
        /// <param name="name"></param>
        /// <param name="Items"></param>
        /// <param name="imageIndex"></param>
        public void LoadListViewItemsImageIndex(ListView name, int Items, int imageIndex)
        {
            // Unlike the other setters, this method swallows every failure silently on both paths,
            // such as an Items index out of range or an error from BeginInvoke.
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

        /// <summary>
        /// 异步加载List中第几组的imageIndex
        /// </summary>
        /// <param name="name"></param>
        /// <param name="Items"></param>
        /// <param name="imageIndex"></param>
        private void AsynchoruonousLoadListViewImageIndex(ListView name, int Items, int imageIndex)
        {
            try
            {
                // ImageIndex refers into the ListView's image list, and the row is addressed by
                // its position in Items, not by its position in the selection.
                name.Items[Items].ImageIndex = imageIndex;
            }
            catch (Exception)
            {
            }
        }


        #endregion 的


        #region "恢复出厂设置"


        /// <summary>
        /// Hovering swaps in the highlighted picture, and MouseLeave below restores the normal one.
        /// Both go through LoadPictureBoxImage, so they would also work if raised off the UI
        /// thread.
        /// </summary>
        private void pictureBox56_MouseEnter(object sender, EventArgs e)
        {
            LoadPictureBoxImage(pictureBox56, Properties.Resources.恢复原厂设置3);
        }

        private void pictureBox56_MouseLeave(object sender, EventArgs e)
        {
            LoadPictureBoxImage(pictureBox56, Properties.Resources.恢复原厂设置);
        }

        private void pictureBox56_Click(object sender, EventArgs e)
        {
            try
            {

                // isThreadAlive stops a second click from starting another reset while one is
                // running. The worker clears it in its finally block, so the flag is reset after
                // success, failure or an exception.
                if (isThreadAlive == true) { return; }
                isThreadAlive = true;
                // The reset runs on its own thread because it waits for device replies. It updates
                // controls through LoadLabelText and ReviseProgressBarValue instead of setting
                // their properties directly.
                MyThread = new Thread(new ThreadStart(GoFactoryFunction));
                MyThread.Start();
                // The progress stages of a run are 20 here, 70 once AT mode has been entered, and
                // 100 after an OK reply.
                ReviseProgressBarValue(20);
           
                // Log2 is assigned directly because click handlers run on the UI thread.
                Log2.Text = "恢复出厂设置中......";
            }
            catch (Exception ex) { Printf("\r\n pictureBox56_Click" + ex.Message.ToString()); }
        }

        /// <summary>
        /// 恢复出厂设置
        /// </summary>
        private void GoFactoryFunction()
        {
            try
            {
                string cmdString = "";
                // strError is cleared at the start of each run so the finally block prints only
                // this run's outcome. When AT mode is not entered it holds the failure message
                // GoATModeFunction left; a cancelled password leaves one too.
                strError = "";

                //进入AT设置模式
                if (GoATModeFunction(1) == false)
                {
                    // The early return below still passes through finally, which clears
                    // isThreadAlive and prints whatever strError holds.
                    LoadLabelText(Log2, "未进入配置状态");
                    // On this failure path the bool overload is used instead of a percentage.
                    ReviseProgressBarValue(false);
                    return;
                }
                ReviseProgressBarValue(70);
                //恢复出厂设置
                cmdString = CommandstrHead+"AT&F";
                // AT&F is the standard AT command for restoring factory-default settings. It is
                // sent only after AT mode has been entered, with CommandstrHead prefixed as for
                // the other commands.
                SendHandle(cmdString, true);
                // AtCmdIsOK looks for an "OK" reply with 3500 as its wait limit. Any other outcome
                // falls through to the failure text below.
                if (AtCmdIsOK("OK", 3500) == true)
                {
                    ReviseProgressBarValue(100);
                    LoadLabelText(Log2, "恢复出厂设置成功");
                  strError += "\r\n【恢复出厂设置 成功】\r\n";
                    // Returning here skips the failure line, but finally still runs and prints the
                    // success text.
                    return;
                }
                
                strError += "\r\n【恢复出厂设置 失败】\r\n";
            }
            catch (Exception ex) { Printf("\r\nGoFactoryFunction" + ex.Message.ToString()); }
            finally
            {
                // The flag is cleared in finally, so the next click can start a reset even if the
                // worker threw.
                isThreadAlive = false;
                if (strError != "")
                {
                    Printf("\r\n" + strError + "\r\n");
                }
            }
        }
        private void pictureBox56_MouseHover(object sender, EventArgs e)
        {
            try
            {
                // A new ToolTip is created and attached on each hover. With InitialDelay 4000 and
                // AutoPopDelay 8000, the balloon appears 4 s after the pointer rests and stays up
                // to 8 s. ShowAlways lets it appear even when the form is not the active window.
                ToolTip myTip = new ToolTip();
                string HintString = "点击后，会将设备里面的参数恢复到出厂状态";
                myTip.AutoPopDelay = 8000;
                myTip.InitialDelay = 4000;
                myTip.ReshowDelay = 100;
                myTip.ShowAlways = true;
                myTip.IsBalloon = true;
                myTip.SetToolTip(this.pictureBox56, HintString);

            }
            catch (Exception ex)
            {
                Printf("\r\n DisplayAllParmeter_MouseHover" + ex.Message.ToString());
            }
        }
        #endregion "恢复出厂设置"


        #region"更换panel的显示与隐藏"

        #region "切换界面"

        // 基本信息
        private void LblBasicInfo_Click(object sender, EventArgs e)
        {
            // tableIndex values 0 to 4 map, in order, to LblBasicInfo/BasicPanel,
            // LblRegist/RegisterPanel, LblModbus/Modbuspanel, LblToolLog/LogPanel and
            // LblEquipment/PnlDiagnose. The guard skips all work when this tab is already
            // selected.
            if(tableIndex!=0)
            {
                tableIndex = 0;
                LoadLabelBackColor(LblBasicInfo, Color.LightSteelBlue);
                LoadLabelBackColor(LblRegist, Color.White);
                LoadLabelBackColor(LblModbus, Color.White);
                LoadLabelBackColor(LblToolLog, Color.White);
                LoadLabelBackColor(LblEquipment, Color.White);
                // Exactly one panel is left visible. Adding a page means giving it its own index
                // and adding a colour reset and a hide call for it to every one of these handlers.
                LoadPanelVisiable(BasicPanel, true);
                LoadPanelVisiable(RegisterPanel, false);
                LoadPanelVisiable(Modbuspanel, false);
                LoadPanelVisiable(LogPanel, false);
                LoadPanelVisiable(PnlDiagnose, false);
            }
        }

        // 寄存器读写
        private void LblRegist_Click(object sender, EventArgs e)
        {
            if(tableIndex!=1)
            {
                // This handler follows the same pattern with index 1: this label is highlighted,
                // RegisterPanel is shown, and the other labels and panels are reset.
                tableIndex= 1;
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

        // 挂载点管理
        private void LblModbus_Click(object sender, EventArgs e)
        {
            if(tableIndex!=2)
            {
                // This handler uses index 2, for Modbuspanel. tableIndex is set before the
                // colours, so the hover handlers below already treat this label as selected.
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

        // 工具箱日志
        private void LblToolLog_Click(object sender, EventArgs e)
        {
            if(tableIndex!=3)
            {
                // This handler uses index 3, for LogPanel, and otherwise mirrors the other tab
                // handlers.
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

        // 模块诊断
        private void LblEquipment_Click(object sender, EventArgs e)
        {
            if(tableIndex!=4)
            {
                // This handler uses index 4, for PnlDiagnose. It is the last index that the hover
                // handlers check.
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

        #endregion

        #region "切换界面鼠标样式"

        private void LblBasicInfo_MouseEnter(object sender, EventArgs e)
        {
            // Hover highlighting applies only to unselected labels. This way the selected label's
            // LightSteelBlue is never touched by pointer movement.
            if (tableIndex != 0)
            {
                LoadLabelBackColor(LblBasicInfo, Color.LightSteelBlue);
            }
        }

        private void LblBasicInfo_MouseLeave(object sender, EventArgs e)
        {
            // Leaving restores white only for unselected labels. For example, with tableIndex 0
            // the selected BasicInfo label keeps its highlight when the pointer leaves.
            if (tableIndex != 0)
            {
                LoadLabelBackColor(LblBasicInfo, Color.White);
            }
        }

        private void LblRegist_MouseEnter(object sender, EventArgs e)
        {
            if (tableIndex != 1)
            {
                // This is the same hover rule for index 1. The enter and leave handlers must test
                // the same index, or the label would keep the wrong colour.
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
        #endregion
        private void AnalyseIP_TextChanged(object sender, EventArgs e)
        {

        }
        private void label64_Click_1(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void pictureBox64_Click(object sender, EventArgs e)
        {
            try
            {
                // isChooseTool is set first so that Frm460Udp_FormClosing skips Environment.Exit.
                // The UDP stop flag and the "over" message then come before the form is hidden.
                isChooseTool = true;
                stopThdUdpListen = true;
                SpecialSendHandle("over", false, null);
                this.Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n ChooseProduct" + ex.Message.ToString());

            }
            finally
            {
                // CloseFrom(4) sits in finally, so it runs even if sending or hiding throws.
                CloseFrom(4);
            }
        }
        //窗口关闭的时候退出
        private void Frm460Udp_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isChooseTool == false)
            {
                // Environment.Exit(0) ends the whole process with exit code 0. That includes
                // foreground threads, such as the reset thread created with new Thread and not
                // marked as background here, which would otherwise keep the process alive.
                Environment.Exit(0);
            }
          
        }
        private void panelMqttParameter_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel6_Paint(object sender, PaintEventArgs e)
        {

        }

        private void RegisterPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void Frm751Udp_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This exits the process with code 0 once the form has closed, whatever isChooseTool
            // holds.
            Environment.Exit(0);
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true. The base form then
            // releases its own resources on both paths.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
