/*
 * Finds devices and manages the UI around that search. A click starts a low-priority worker that
 * sends "at+tas", steps the progress bar and waits for an OK. The worker then has the list's UI
 * thread parse the reply text in strComRecv into userEquipArry and the rows of EuqipmentList. The
 * flags isThreadAlive and HavingSerchEquipment act as a shared busy guard for the search, stop,
 * double-click, import and export paths, and the paths that set them clear them when they end.
 * Other handlers swap hover images, show PromptWindows dialogs selected through
 * StaticGobalVariable.PromptIndex, and save or load text files.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;
using System.IO;
using System.Text.RegularExpressions;

namespace TALVEBEX
{
    public partial class Frm460Udp : CCWin.CCSkinMain
    {
        private void Label86_Click(object sender, EventArgs e)
        {
            // Each info label sets the shared PromptIndex before the PromptWindows dialog is built
            // and shown modally, so the index must be assigned first.
            StaticGobalVariable.PromptIndex = 33;
            PromptWindows PromptWindows3 = new PromptWindows();
            PromptWindows3.ShowDialog();
        }

        private void Label87_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 34;
            PromptWindows PromptWindows6 = new PromptWindows();
            PromptWindows6.ShowDialog();
        }

        private void Label88_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 35;
            PromptWindows PromptWindows8 = new PromptWindows();
            PromptWindows8.ShowDialog();
        }

        /// <summary>
        /// Label89 and pictureBoxes 39, 38, 37, 30, 54 and 40 all use index 36, so they open the
        /// same prompt.
        /// </summary>
        private void Label89_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 36;
            PromptWindows PromptWindows10 = new PromptWindows();
            PromptWindows10.ShowDialog();
        }

        private void pictureBox39_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 36;
            PromptWindows PromptWindows = new PromptWindows();
            PromptWindows.ShowDialog();
        }

        private void pictureBox38_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 36;
            PromptWindows PromptWindows = new PromptWindows();
            PromptWindows.ShowDialog();
        }

        private void pictureBox37_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 36;
            PromptWindows PromptWindows = new PromptWindows();
            PromptWindows.ShowDialog();
        }

        private void pictureBox30_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 36;
            PromptWindows PromptWindows = new PromptWindows();
            PromptWindows.ShowDialog();
        }

        private void pictureBox54_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 36;
            PromptWindows PromptWindows = new PromptWindows();
            PromptWindows.ShowDialog();
        }

        private void pictureBox40_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 36;
            PromptWindows PromptWindows = new PromptWindows();
            PromptWindows.ShowDialog();
        }

        /// <summary>
        /// The only picture-box handler here that uses index 37.
        /// </summary>
        private void pictureBox41_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 37;
            PromptWindows PromptWindows = new PromptWindows();
            PromptWindows.ShowDialog();
           
        }

        private void pictureBox42_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets both busy flags before the worker exists, so a second click during start-up goes to
        /// the stop branch and does not start another search.
        /// </summary>
        private void SearchEquipment()
        {
            try
            {
                isThreadAlive = true;
                HavingSerchEquipment = true;
                // While a search runs, the button shows the stop image, and the hover handlers
                // below keep that image.
                LoadPictureBoxImage(SearchEquipment_button, Properties.Resources.停止_01);
                threadFindEquipment = new Thread(FindEquipment);
                // Lowest priority keeps the polling worker from competing with the UI thread.
                this.threadFindEquipment.Priority = ThreadPriority.Lowest;
                // Invoke is synchronous, so the list is empty before the worker starts and can add
                // new rows, and no stale rows are shown during the search.
                EuqipmentList.Invoke(new SpecialDelegate(EuqipmentListClearfunction));
                threadFindEquipment.Start();
                // The status label is set after Start, so it appears while the worker is already
                // running.
                LoadLabelText(Log2, "设备搜索中......");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This acts as a start/stop toggle. Both flags false starts a search, and both flags true
        /// stops it. A mixed state, for example isThreadAlive set by the double-click worker, does
        /// nothing.
        /// </summary>
        private void SearchEquipment_button_Click(object sender, EventArgs e)
        {
            try
            {
                if ((!HavingSerchEquipment )&&( !isThreadAlive))
                {
                    SearchEquipment();
                }
                else
                {
                    if (isThreadAlive && HavingSerchEquipment)
                    {
                        // Stopping aborts the worker, and the UI reset is done here because the
                        // reset in the worker's finally block may not run in that case.
                        this.threadFindEquipment.Abort();
                        ReviseProgressBarValue(0);
                        // The device count is set to 0 on stop, even though rows already in the
                        // list stay.
                        LoadLabelText(label21, "在线设备总数:0");
                        isThreadAlive = false;
                        HavingSerchEquipment = false;
                        LoadLabelText(Log2, "设备搜索停止");
                        LoadPictureBoxImage(SearchEquipment_button, Properties.Resources.搜索2_01);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                isThreadAlive = false;
                HavingSerchEquipment = false;
                LoadLabelText(Log2, "");
                LoadPictureBoxImage(SearchEquipment_button, Properties.Resources.搜索3_01);
                Printf("\r\n SearchEquipment_button_Click" + ex.Message.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Runs the same toggle logic as the click handler, but it can be called without event
        /// arguments.
        /// </summary>
        private void SearchEquipment_button_Click()
        {
            try
            {
                if ((!HavingSerchEquipment) && (!isThreadAlive))
                {
                    SearchEquipment();
                }
                else
                {
                    if (isThreadAlive && HavingSerchEquipment)
                    {
                        this.threadFindEquipment.Abort();
                        ReviseProgressBarValue(0);
                        LoadLabelText(label21, "在线设备总数:0");
                        isThreadAlive = false;
                        HavingSerchEquipment = false;
                        LoadLabelText(Log2, "设备搜索停止");
                        LoadPictureBoxImage(SearchEquipment_button, Properties.Resources.搜索2_01);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                isThreadAlive = false;
                HavingSerchEquipment = false;
                LoadLabelText(Log2, "");
                LoadPictureBoxImage(SearchEquipment_button, Properties.Resources.搜索3_01);
                Printf("\r\n SearchEquipment_button_Click" + ex.Message.ToString() + "\r\n");
            }
        }


        /// <summary>
        /// Runs on the UI thread through BeginInvoke from FindEquipment. It turns the accumulated
        /// reply text into one ListView row and one UserEquip per device block.
        /// </summary>
        private void UpdateEqumentList()
        {
            try
            {
                int num = 0;
                EuqipmentList.BeginUpdate();
                //表示list里有多少个设备
                number = System.Text.RegularExpressions.Regex.Matches(strComRecv, "EquipmentIP:").Count;
                // Every slot is filled with a new UserEquip so that later writes through
                // userEquipArry[num] never meet a null.
                userEquipArry = new UserEquip[number];
                for (num = 0; num < number; num++)
                {
                    userEquipArry[num] = new UserEquip();
                }
                System.Text.RegularExpressions.Match m = null;
                System.Text.RegularExpressions.Regex r = null;

                //这里是把整个list切开变成一个string数组，每项元素储存搜索到的一个设备
                string[] strArrayEquipmentInformation = strComRecv.Split(new string[] { "+EquipmentIP:" }, StringSplitOptions.RemoveEmptyEntries);
                // Column widths are set again on every refresh. Column 0 is the IP, 1 the name, 2
                // the MAC and 3 the version.
                EuqipmentList.Columns[0].Width = 120;
                EuqipmentList.Columns[1].Width = 99;
                EuqipmentList.Columns[2].Width = 95;
                EuqipmentList.Columns[3].Width = 69;
                num = 0;
                // num counts the rows added so far. Row num in the ListView and userEquipArry[num]
                // always describe the same device.
                foreach (string temp in strArrayEquipmentInformation)
                {
                    // Reads six two-digit hex MAC bytes separated by dashes and ended by CRLF.
                    // Each byte is its own capture group, 1 to 6.
                    r = new System.Text.RegularExpressions.Regex("\\+EquipmentMAC:([0-9a-fA-F]{2})-([0-9a-fA-F]{2})-([0-9a-fA-F]{2})-([0-9a-fA-F]{2})-([0-9a-fA-F]{2})-([0-9a-fA-F]{2})\\\r\\\n");
                    m = r.Match(temp);
                    if (m.Groups.Count == 7)
                    {
                        // The row is built with three empty subitems, so subitems 0 to 3 exist
                        // before they are filled by index below.
                        ListViewItem Subitem = new ListViewItem();
                        Subitem.ImageIndex = 1;
                        Subitem.SubItems.Add("");
                        Subitem.SubItems.Add("");
                        Subitem.SubItems.Add("");
                        EuqipmentList.Items.Add(Subitem);
                        // The bytes are joined without dashes. For example,
                        // "+EquipmentMAC:AC-12-3F-00-0B-9E\r\n" gives mac "AC123F000B9E" and
                        // cmdStr "+MAC:AC123F000B9E".
                        userEquipArry[num].mac = m.Groups[1].Value.ToString() + m.Groups[2].Value.ToString() + m.Groups[3].Value.ToString() + m.Groups[4].Value.ToString() + m.Groups[5].Value.ToString() + m.Groups[6].Value.ToString();
                        userEquipArry[num].cmdStr = "+MAC:" + userEquipArry[num].mac;
                        EuqipmentList.Items[num].SubItems[2].Text = m.Groups[1].Value.ToString() + m.Groups[2].Value.ToString() + m.Groups[3].Value.ToString() + m.Groups[4].Value.ToString() + m.Groups[5].Value.ToString() + m.Groups[6].Value.ToString();
                        // The ENCRYPT digit sets both the flag and the icon. "+ENCRYPT:1" gives
                        // isNeedSecret true and image 4. Any other digit gives false and image 1.
                        r = new System.Text.RegularExpressions.Regex("\\+ENCRYPT:(\\d)");
                        m = r.Match(temp);
                        if (m.Success)
                        {
                            userEquipArry[num].isNeedSecret = Convert.ToInt32(m.Groups[1].Value.ToString()) == 1 ? true : false;
                            EuqipmentList.Items[num].ImageIndex = Convert.ToInt32(m.Groups[1].Value.ToString()) == 1 ? 4 : 1;
                            // picState stores the chosen image index so the row's icon can be
                            // restored from userEquipArry later.
                            userEquipArry[num].picState = EuqipmentList.Items[num].ImageIndex;
                        }
                        else
                        {
                            // With no ENCRYPT field, the device is treated as not encrypted with
                            // image 1, the same as a 0.
                            userEquipArry[num].isNeedSecret = false;
                            userEquipArry[num].picState = 1;
                            EuqipmentList.Items[num].ImageIndex = 1;
                        }
                        // Anchored with ^ because the chunk starts right after the removed marker.
                        // It accepts dotted quads in the range 0–255, with a first octet of 1–255,
                        // ended by CRLF.
                        r = new System.Text.RegularExpressions.Regex("^(1\\d{2}|2[0-4]\\d|25[0-5]|[1-9]\\d|[1-9])\\.(1\\d{2}|2[0-4]\\d|25[0-5]|[1-9]\\d|\\d)\\.(1\\d{2}|2[0-4]\\d|25[0-5]|[1-9]\\d|\\d)\\.(1\\d{2}|2[0-4]\\d|25[0-5]|[1-9]\\d|\\d)\\\r\\\n");
                        m = r.Match(temp);
                        if (m.Groups.Count == 5)
                        {
                            userEquipArry[num].ip = m.Groups[1].Value.ToString() + "." + m.Groups[2].Value.ToString() + "." + m.Groups[3].Value.ToString() + "." + m.Groups[4].Value.ToString();
                            EuqipmentList.Items[num].SubItems[0].Text = m.Groups[1].Value.ToString() + "." + m.Groups[2].Value.ToString() + "." + m.Groups[3].Value.ToString() + "." + m.Groups[4].Value.ToString();
                        }

                        // Splits the CGMR line into a name before "_V", a middle part, and the
                        // text after "_D". Only the name and the part after "_D" are kept.
                        r = new System.Text.RegularExpressions.Regex("\\+EquipmentVersion:\\\r\\\n\\+CGMR:(.*)_V(.*)_D(.*)\\\r\\\n");
                        m = r.Match(temp);
                        if (m.Groups.Count == 4)
                        {
                            // The full name is kept in userEquipArry, but column 1 shows at most
                            // 13 characters. A 16-character name shows only its first 13.
                            userEquipArry[num].name = m.Groups[1].Value.ToString();
                            EuqipmentList.Items[num].SubItems[1].Text = m.Groups[1].Value.ToString().Length > 13 ? m.Groups[1].Value.ToString().Substring(0, 13) : m.Groups[1].Value.ToString();
                            userEquipArry[num].version = m.Groups[3].Value.ToString();
                            EuqipmentList.Items[num].SubItems[3].Text = m.Groups[3].Value.ToString();
                        }  
                        else
                        {
                            // Reads the layout NAME_DVERSION, with no "_V" part. Group 2 is stored
                            // and shown as the version.
                            r = new System.Text.RegularExpressions.Regex("\\+EquipmentVersion:\\\r\\\n\\+CGMR:(.*)_D(.*)\\\r\\\n");
                            m = r.Match(temp);
                            if (m.Groups.Count == 3)
                            {
                                userEquipArry[num].name = m.Groups[1].Value.ToString();
                                userEquipArry[num].version = m.Groups[2].Value.ToString();
                                EuqipmentList.Items[num].SubItems[1].Text = m.Groups[1].Value.ToString().Length>13?m.Groups[1].Value.ToString().Substring(0,13): m.Groups[1].Value.ToString();
                                EuqipmentList.Items[num].SubItems[3].Text = m.Groups[2].Value.ToString();
                            }

                        }
                        num++;
                    }
                }

                // Switches to Details view so the subitem columns show.
                EuqipmentList.View = View.Details;
            }
            catch (Exception ex)
            {
                Printf("\r\n UpdateEqumentList" + ex.Message.ToString());
            }
            finally
            {
                // EndUpdate pairs with BeginUpdate above so the list repaints once, after all rows
                // are added, and again after a failed parse.
                EuqipmentList.EndUpdate();
            }
        }
        /// <summary>
        /// Worker-thread body started by SearchEquipment. It sends the search command, reports
        /// progress 10, 30, 50 and 70, and then waits for an OK reply before parsing.
        /// </summary>
        private void FindEquipment()
        {
            string strSubline = "";
            try
            {
                ReviseProgressBarValue(10);
                // The command text is stored in the shared strcmd field before it is sent.
                strcmd = "at+tas";
                SendHandle(strcmd,false);
                th.Join(500);
                ReviseProgressBarValue(30);
                Printf("\r\n【设备搜索中...】\r\n");
                th.Join(500);
                ReviseProgressBarValue(50);
                Printf("\r\n【设备搜索中...】\r\n");
                th.Join(500);
                ReviseProgressBarValue(70);
                // The OK check is the point where the reply is judged complete. Parsing only
                // happens after the OK arrives.
                if (AtCmdIsOK("OK",550))
                {
                    // BeginInvoke followed right away by EndInvoke marshals the parse to the UI
                    // thread and blocks this worker until it finishes, so number is up to date on
                    // the next line.
                    IAsyncResult asyncResult = EuqipmentList.BeginInvoke(new SpecialDelegate(UpdateEqumentList));
                    EuqipmentList.EndInvoke(asyncResult);
                    // With exactly one device, CommandstrHead is preset from row 0, column 2, the
                    // MAC. Removing dashes leaves a value such as "+MAC:AC123F000B9E".
                    if (number == 1)
                    {
                        CommandstrHead = "";
                        CommandstrHead = "+MAC:";
                        CommandstrHead += GetListViewSubItemsText(EuqipmentList, 0, 2).Trim().Replace("-", "");
                    }
                    ReviseProgressBarValue(100);
                    LoadLabelText(label21, "在线设备总数:" + number.ToString());
                    strSubline = "\r\n【已发现" + number.ToString() + "台设备】";
       
                    Printf(strSubline);
                }
                else
                {
                    // With no OK, the count label is reset and the reason is shown. strError is
                    // printed in finally.
                    LoadLabelText(label21, "在线设备总数:0");
                    DisplayWhyCannotSearchEquipment();
                    strError = "\r\n未能发现设备\r\n";
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n" + ex.ToString() + "\r\n");
            }
            finally
            {
                // The finally block resets the busy flags and the button image on success, failure
                // or exception. The stop branch of the click handler does the same reset after an
                // abort.
                isThreadAlive = false;
                HavingSerchEquipment = false;
                LoadLabelText(Log2, "设备搜索完成");
                LoadPictureBoxImage(SearchEquipment_button, Properties.Resources.搜索3_01);
                // Any pending error text is printed once and then cleared, so it is not repeated
                // on the next search.
                if (strError == "")
                {
                 
                }
                else
                {
                    Printf(strError + "\r\n");
                    strError = "";
                }
            }
        }

        /// <summary>
        /// Double-click enters configuration mode on a worker thread. The shared isThreadAlive flag
        /// rejects the double-click while another operation is running.
        /// </summary>
        private void EuqipmentList_MouseDoubleClick_1(object sender, MouseEventArgs e)
        {
            try
            {
                try
                {
                    if (isThreadAlive)
                    {
                        return;
                    }
                    // The flag is set before the thread starts, so a fast second double-click
                    // returns early.
                    isThreadAlive = true;
                    MyThread = new Thread(DoubleClickGoIntoAtMode);
                    MyThread.Start();
                }
                catch (Exception ex)
                {
                    Printf("\r\n EuqipmentList_MMoveDoubleClick" + ex.Message.ToString());
                    // Clears the flag if creating or starting the thread fails, because
                    // DoubleClickGoIntoAtMode's finally would never run.
                    isThreadAlive = false;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n EuqipmentList_MouseDoubleClick_1" + ex.Message.ToString());
            }
        }
        private void DoubleClickGoIntoAtMode()
        {
            try
            {
                // Does nothing unless a row is selected. The selection count is read through a
                // helper because this runs off the UI thread.
                if (GetListViewSelectedItemsCount(EuqipmentList) > 0)
                {
                    ReviseProgressBarValue(30);
                    ReviseProgressBarValue(true);
                    LoadLabelText(Log2, "进入配置状态");
                    // Argument 0 is passed unchanged to GoATModeFunction. A false result leads to
                    // the failure prompt.
                    if (GoATModeFunction(0) == false)
                    {
                        ReviseProgressBarValue(false);
                        LoadLabelText(Log2, "进入配置状态 失败");
                        strError = "\r\n【进入配置状态  失败】\r\n";
                        // StateIndex is 3 only while the failure prompt is open and goes back to 0
                        // after it closes.
                        StaticGobalVariable.StateIndex = 3;
               
                        PromptWindows PromptWindows = new PromptWindows("进入配置状态失败请重新搜索设备!",
                                                                                      "123");
                        PromptWindows.TopMost = true;
       
                        // The prompt is placed at the form's top-left corner and kept on top, so
                        // it stays visible over this window.
                        PromptWindows.StartPosition = FormStartPosition.Manual;
                        PromptWindows.Location = this.Location;
                        PromptWindows.ShowDialog();
                        StaticGobalVariable.StateIndex = 0;
                    }
                    else
                    {
                        ReviseProgressBarValue(true);
                        ReviseProgressBarValue(100);
                        Printf("\r\n【进入配置状态 成功】\r\n");
                        LoadLabelText(Log2, "进入配置状态 成功");
                        // The device list is redrawn on the UI thread, and only if it was already
                        // shown. EndInvoke waits until the redraw is done.
                        if (EquipmentListHadDisplay)
                        {
                            IAsyncResult asyncResult = EuqipmentList.BeginInvoke(new SpecialDelegate(EquipmentListViewDisplayFunction));
                            EuqipmentList.EndInvoke(asyncResult);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n DoubleClickGoIntoAtMode" + ex.Message.ToString());
            }
            finally
            {
                // Always clears the busy flag so that the next double-click, export or import can
                // run.
                isThreadAlive = false;
            }
        }
        /// <summary>
        /// The hover image depends on the search state: a focused stop image while searching,
        /// otherwise a focused search image.
        /// </summary>
        private void SearchEquipment_button_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                if (HavingSerchEquipment)
                {
                    LoadPictureBoxImage(SearchEquipment_button, Properties.Resources.停止1_01);
                }
                else
                {
                    LoadPictureBoxImage(SearchEquipment_button, Properties.Resources.搜索2_01);
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n SearchEquipment_button_MouseEnter" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// On leave, the normal stop or search image returns, matching the state shown by
        /// SearchEquipment and FindEquipment.
        /// </summary>
        private void SearchEquipment_button_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                if (HavingSerchEquipment)
                {
                    LoadPictureBoxImage(SearchEquipment_button, Properties.Resources.停止_01);
                }
                else
                {
                    LoadPictureBoxImage(SearchEquipment_button, Properties.Resources.搜索3_01);
                }

            }
            catch (Exception ex)
            {
                Printf("\r\n SearchEquipment_button_MouseLeave" + ex.Message.ToString());
            }
        }

        private void ReadAllInformation_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                LoadPictureBoxImage(ReadAllInformation, Properties.Resources._1_05);
            }
            catch (Exception ex)
            {
                Printf("\r\n ReadAllInformateion_MoverEnter" + ex.Message.ToString());
            }
        }

        private void ReadAllInformation_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                LoadPictureBoxImage(ReadAllInformation, Properties.Resources.读取1123);

            }
            catch (Exception ex)
            {
                Printf("\r\n ReadAllInformateion_MoverEnter" + ex.Message.ToString());
            }
        }

  
        /// <summary>
        /// Shows stop-configuration images while HavingSetParmeter is set, otherwise the
        /// configure-parameters images.
        /// </summary>
        private void SetInformation_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                if (HavingSetParmeter)
                {
                    LoadPictureBoxImage(SetInformation, Properties.Resources.停止配置2);
                }
                else
                {
                    LoadPictureBoxImage(SetInformation, Properties.Resources.配置参数焦点);
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n SetInformation_MouseEnter" + ex.Message.ToString());
            }
        }

        private void SetInformation_MouseLeave(object sender, EventArgs e)
        {

            try
            {
                if (HavingSetParmeter)
                {
                    LoadPictureBoxImage(SetInformation, Properties.Resources.停止配置1);
                }
                else
                {
                    LoadPictureBoxImage(SetInformation, Properties.Resources.配置参数);
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n SetInformation_MouseEnter" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Shows collapse images while the extra panel is visible and expand images while it is
        /// hidden.
        /// </summary>
        private void DisplayAllParmeter_MouseEnter(object sender, EventArgs e)
        {

            try
            {

                if (MoreInformationPanle_visible)
                {
                    LoadPictureBoxImage(DisplayAllParmeter, Properties.Resources.收缩参数焦点1);
                }
                else
                {
                    LoadPictureBoxImage(DisplayAllParmeter, Properties.Resources.展开参数焦点);
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n SetInformation_MouseEnter" + ex.Message.ToString());
            }
        }

        private void DisplayAllParmeter_MouseLeave(object sender, EventArgs e)
        {

            try
            {
                if (MoreInformationPanle_visible)
                {
                    LoadPictureBoxImage(DisplayAllParmeter, Properties.Resources.收缩3);
                }
                else
                {
                    LoadPictureBoxImage(DisplayAllParmeter, Properties.Resources.展开参数);
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n SetInformation_MouseEnter" + ex.Message.ToString());
            }
        }

        private void MoreHelpButton_MouseEnter(object sender, EventArgs e)
        {

            try
            {
                LoadPictureBoxImage(MoreHelpButton, Properties.Resources.使用帮助焦点);
            }
            catch (Exception ex)
            {
                Printf("\r\n MoreHelpButton_MouseEnter" + ex.Message.ToString());
            }
        }

        private void MoreHelpButton_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                LoadPictureBoxImage(MoreHelpButton, Properties.Resources.使用帮助02);
            }
            catch (Exception ex)
            {
                Printf("\r\n MoreHelpButton_MouseEnter" + ex.Message.ToString());
            }
        }

        private void Button5_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                LoadPictureBoxImage(PicStore, Properties.Resources.淘宝店铺焦点);
            }
            catch (Exception ex)
            {
                Printf("\r\n Button5_MouseEnter" + ex.Message.ToString());
            }
        }

        private void Button5_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                LoadPictureBoxImage(PicStore, Properties.Resources.淘宝店铺02);
            }
            catch (Exception ex)
            {
                Printf("\r\n Button5_MouseEnter" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Opens a fixed web address with the default shell handler. Failures are only logged.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("https://store.example/");
            }
            catch (Exception ex)
            {
                Printf("\r\n Button5_Click" + ex.Message.ToString());
            }
        }

        private void MoreHelpButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The help dialog is not shown while a background operation holds the busy flag.
                if (isThreadAlive)
                    return;
                TALVEBEX.Form2 form2 = new TALVEBEX.Form2();
                form2.ShowDialog();
            }
            catch
            {
                isThreadAlive = false;
            }
        }
     
        /// <summary>
        /// Leaves only BasicPanel visible by hiding the register, Modbus and log panels.
        /// </summary>
        private void DisabledAllButton()
        {
            LoadPanelVisiable(RegisterPanel, false);
            LoadPanelVisiable(Modbuspanel, false);
            LoadPanelVisiable(LogPanel, false);
            LoadPanelVisiable(BasicPanel, true);
        }
        /// <summary>
        /// Changes row Index's icon by state. Right gives 5 for encrypted devices, otherwise 2. Not
        /// Right gives 6 or 0. Indexes at or past number are ignored.
        /// </summary>
        private void DisplayEquipmentMark(int Index, bool Right)
        {
            try
            {
                if (Index < number)
                {
                    if (Right)
                    {
                        LoadListViewItemsImageIndex(EuqipmentList, Index, userEquipArry[Index].isNeedSecret?5:2);
                    }
                    else
                    {
                        LoadListViewItemsImageIndex(EuqipmentList, Index, userEquipArry[Index].isNeedSecret ? 6 : 0);
                    }
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n DisplayEquipmentMark" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// 保存串口记录到TXT文档
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button4_Click(object sender, EventArgs e)
        {
            // Saves the receive text box to a text file. For example, entering "log" in the dialog
            // creates "log.txt", and FileMode.Create replaces any existing file of that name.
            string fileName = "";

            byte[] Log = new byte[50000];
            PromptWindows PromptWindows = new PromptWindows(); 
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                fileName = saveFileDialog.FileName + ".txt";
                try
                {
                FileStream saveFile = new FileStream(fileName, FileMode.Create);
                saveFile.Seek(0, SeekOrigin.Begin);
                // Encoding.Default uses the system ANSI code page, so the same encoding must be
                // used when reading the file back.
                Log = System.Text.Encoding.Default.GetBytes(textBox_comrev.Text);
                saveFile.Write(Log, 0, Log.Length);
                if (saveFile != null)
                {
                    saveFile.Flush();
                    saveFile.Close();
                }
                }
                catch (Exception ex)
                {
                    Printf("\r\n Button4_Click" + ex.Message.ToString());
                    // A failed write only logs and returns, so no success prompt is shown.
                    return;
                }
                // Prompt 1 follows a successful save and prompt 2 follows a cancelled dialog.
                // StateIndex is left at 1 afterwards.
                StaticGobalVariable.PromptIndex = 1;
                StaticGobalVariable.StateIndex = 1;
                PromptWindows.ShowDialog();
              
            }
            else
            {
                StaticGobalVariable.PromptIndex = 2;
                StaticGobalVariable.StateIndex = 1;
                PromptWindows.ShowDialog();
            }         
        }

        /// <summary>
        /// Runs on the UI thread through BeginInvoke from Button6_Click. It writes the string from
        /// ConvertControlToString to a chosen ".txt" file with Encoding.Default.
        /// </summary>
        private void OutPutParmeterFunction()
        {
            try
            {
                byte[] _save = new byte[5000];
                string fileName = "";
                PromptWindows pw = new PromptWindows();
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    fileName = saveFileDialog.FileName + ".txt";
                    FileStream saveFile = new FileStream(fileName, FileMode.Create);
                    saveFile.Seek(0, SeekOrigin.Begin);
                    _save = System.Text.Encoding.Default.GetBytes(ConvertControlToString());
                    saveFile.Write(_save, 0, _save.Length);
                    if (saveFile != null)
                    {
                        saveFile.Flush();
                        saveFile.Close();
                    }
                    // Prompt 3 marks a saved export and prompt 4 a cancelled one. StateIndex is 1
                    // only while the prompt is open.
                    StaticGobalVariable.PromptIndex = 3;
                    StaticGobalVariable.StateIndex = 1;
                    pw.ShowDialog();
                    StaticGobalVariable.StateIndex = 0;
                    return;
                }

                StaticGobalVariable.PromptIndex = 4;
                StaticGobalVariable.StateIndex = 1;
                pw.ShowDialog();
                StaticGobalVariable.StateIndex = 0;
                return;
            }
            catch (Exception ex)
            {
                isThreadAlive = false;
                Printf("\r\n OutPutParmeterFunction" + ex.Message.ToString());

            }
            finally
            {
                // The finally block clears the busy flag that Button6_Click set, on every path
                // including early returns.
                isThreadAlive = false;
            }
        }
        private void Button6_Click(object sender, EventArgs e)
        {

            try
            {
                // The flag is set here but cleared in OutPutParmeterFunction's finally, so the two
                // must stay paired.
                if (isThreadAlive)
                    return;
                isThreadAlive = true;


                // BeginInvoke from the UI thread queues the export, so this handler returns before
                // the save dialog opens.
                PicExport.BeginInvoke(new SpecialDelegate(this.OutPutParmeterFunction));

            }
            catch (Exception ex)
            {
                isThreadAlive = false;
                Printf("\r\n Output parameter error" + ex.Message.ToString());
                
            }
        }

        private void Button7_Click_1(object sender, EventArgs e)
        {

            try
            {
                if (isThreadAlive)
                    return;
                // Same pairing as export: ImportParmeterHandle's finally clears the flag set here.
                isThreadAlive = true;

                pictureBox53.BeginInvoke(new SpecialDelegate(this.ImportParmeterHandle));
             

            }
            catch (Exception ex)
            {
                Printf("\r\n Input Parameter" + ex.Message.ToString());
                isThreadAlive = false;
            }

        }
        /// <summary>
        /// Reads a parameter file saved by OutPutParmeterFunction and passes its text to
        /// ConvertStringToControl to fill the controls.
        /// </summary>
        private void ImportParmeterHandle()
        {
            try
            {
                byte[] ImportParmeter = new byte[5000];
                string fileName = "";
                PromptWindows pw = new PromptWindows();
                OpenFileDialog OpenFileDialog = new OpenFileDialog();
                if (OpenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    fileName = OpenFileDialog.FileName;
                    FileStream ReadFile = new FileStream(fileName, FileMode.Open);
                    ReadFile.Seek(0, SeekOrigin.Begin);
                    // At most 5000 bytes are read. The whole buffer is decoded, so bytes not
                    // filled by the file stay zero and become NUL characters after the text.
                    ReadFile.Read(ImportParmeter, 0, 5000);
                    ReadFile.Close();
                    ConvertStringToControl(System.Text.Encoding.Default.GetString(ImportParmeter));
                    // Prompt 5 follows a completed import and prompt 6 a cancelled dialog.
                    StaticGobalVariable.PromptIndex = 5;
                    StaticGobalVariable.StateIndex = 1;
                    pw.ShowDialog();
                    StaticGobalVariable.StateIndex = 0;
                    return;
                }
                StaticGobalVariable.PromptIndex = 6;
                StaticGobalVariable.StateIndex = 1;
                pw.ShowDialog();
                StaticGobalVariable.StateIndex = 0;
                return;
            }
            catch (Exception ex)
            {
                isThreadAlive = false;
                Printf("\r\n" + ex.ToString() + "\r\n");
            }
            finally
            {
                isThreadAlive = false;
            }
        }
    }
}
