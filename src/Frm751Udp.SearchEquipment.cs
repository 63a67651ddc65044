/*
 * Handles the device-search side of the form. Help labels and picture boxes open a modal
 * PromptWindows after storing a prompt index in StaticGobalVariable, and the search button starts
 * or aborts a worker thread. FindEquipment sends a search command through SendHandle and waits; on
 * an OK reply it has UpdateEqumentList parse strComRecv on the UI thread into ListView rows and
 * into userEquipArry, whose length is kept in number. Double-clicking a row starts a second worker
 * that calls GoATModeFunction, and DisplayEquipmentMark later reads userEquipArry to pick row
 * images. The isThreadAlive and HavingSerchEquipment flags are shared by all these paths:
 * isThreadAlive serves as a busy guard, checked by the double-click, help, export and import
 * actions, and each worker or queued function clears it when done.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Threading;
using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Security.Cryptography;
using Microsoft.SqlServer.Server;
using System.Text;
using Microsoft.Win32;
using System.Net.Sockets;

namespace TALVEBEX
{
    public partial class Frm751Udp : CCWin.CCSkinMain
    {
        //下面是辅助帮助界面的标签
        private void Label61_Click(object sender, EventArgs e)
        {
            // Each help handler stores an index in StaticGobalVariable.PromptIndex and then opens
            // a PromptWindows with ShowDialog. ShowDialog blocks the UI thread until the help
            // window closes. In most of these handlers the index value is the only difference.
            StaticGobalVariable.PromptIndex = 8;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }
        private void Label62_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 9;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();

        }
        private void Label63_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 10;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();

        }
        private void Label64_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 11;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }
        private void Label65_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 12;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }
        private void Label66_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 13;
            // This handler and the next two pass the same document address string to the
            // PromptWindows constructor in addition to setting the index.
            PromptWindows Prompt_window = new PromptWindows("https://docs.example/tools/LAN-460-UDP/MAC_DNS_DHCP.pdf");
            Prompt_window.ShowDialog();
        }
        private void Label67_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 14;
            PromptWindows Prompt_window = new PromptWindows("https://docs.example/tools/LAN-460-UDP/MAC_DNS_DHCP.pdf");
            Prompt_window.ShowDialog();
        }
        private void Label68_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 15;
            PromptWindows Prompt_window = new PromptWindows("https://docs.example/tools/LAN-460-UDP/MAC_DNS_DHCP.pdf");
            Prompt_window.ShowDialog();
        }
        private void pictureBox23_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 0;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }
        private void pictureBox63_Click(object sender, EventArgs e)
        {
            // The picture boxes 63, 62, 61, 60, 17 and 55 use the consecutive indexes 41 to 46, in
            // that order.
            StaticGobalVariable.PromptIndex = 41;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }

        private void pictureBox62_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 42;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }

        private void pictureBox61_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 43;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }

        private void pictureBox60_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 44;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }

        private void pictureBox17_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 45;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }

        private void pictureBox55_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 46;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }
        private void Label69_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 16;
            // Besides index 16, passes the constructor its own document address, different from
            // the one used by the three handlers above.
            PromptWindows Prompt_window = new PromptWindows("https://docs.example/tools/LAN-460-UDP/ModbusRTU转ModbusTCP.pdf");
            Prompt_window.ShowDialog();
        }
        private void Label71_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 18;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }
        private void Label72_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 19;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();

        }
        private void Label73_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 20;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }
        private void Label75_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 22;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }
        private void Label76_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 23;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }
        private void Label77_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 24;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }
        private void Label78_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 25;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }
        private void Label79_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 26;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }
        private void pictureBox58_Click(object sender, EventArgs e)
        {
            // Uses index 26, the same value as Label79_Click, so both controls leave the same
            // value in PromptIndex before the window is shown.
            StaticGobalVariable.PromptIndex = 26;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }
        private void Label80_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 27;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }
        private void Label81_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 28;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }
        private void Label82_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 29;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }
        private void pictureBox59_Click(object sender, EventArgs e)
        {
            // Reuses index 25 from Label78_Click instead of a value of its own.
            StaticGobalVariable.PromptIndex = 25;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }
        private void Label83_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 30;
            // Along with index 30, gives the constructor a third document address of its own.
            PromptWindows Prompt_window = new PromptWindows("https://docs.example/tools/LAN-460-UDP/DTU寄存器轮询.pdf");
            Prompt_window.ShowDialog();
        }
        private void Label84_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 31;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();

        }
        private void Label86_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 33;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }
        private void Label87_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 34;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }
        
        private void Label88_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 35;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }
        private void Label89_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 36;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }
        private void pictureBox39_Click(object sender, EventArgs e)
        {
            // This picture box and the five after it all reuse index 36 from Label89_Click, so
            // these seven controls set the same prompt index.
            StaticGobalVariable.PromptIndex = 36;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }

        private void pictureBox38_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 36;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }

        private void pictureBox37_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 36;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }

        private void pictureBox30_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 36;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }

        private void pictureBox54_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 36;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }

        private void pictureBox40_Click(object sender, EventArgs e)
        {
            StaticGobalVariable.PromptIndex = 36;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }

        private void pictureBox41_Click(object sender, EventArgs e)
        {
            // pictureBox41 is the only handler that uses index 37.
            StaticGobalVariable.PromptIndex = 37;
            PromptWindows Prompt_window = new PromptWindows();
            Prompt_window.ShowDialog();
        }

        private void pictureBox42_Click(object sender, EventArgs e)
        {

        }
        ///<summary>
        ///搜索设备线程
        /// </summary>
        private void SearchEquipment()
        {
            try
            {
                // Both flags are set before the worker starts, so the button handler sees a search
                // in progress. Every entry point that tests isThreadAlive returns early until
                // FindEquipment clears the flags in its finally block.
                isThreadAlive = true;
                HavingSerchEquipment = true;
                LoadPictureBoxImage(SearchEquipment_button, Properties.Resources.停止_01);
                // The worker runs FindEquipment at the lowest thread priority.
                threadFindEquipment = new System.Threading.Thread(FindEquipment);
                threadFindEquipment.Priority = ThreadPriority.Lowest;
                // The list is cleared synchronously on the UI thread before Start.
                // UpdateEqumentList adds rows and then addresses them as Items[i] counting from 0,
                // so rows left from an earlier search would shift that index away from
                // userEquipArry.
                EuqipmentList.Invoke(new SpecialDelegate(this.EuqipmentListClearfunction));
                threadFindEquipment.Start();
                LoadLabelText(Log2, "设备搜索中......");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 设备列表
        /// </summary>
        private void SearchEquipment_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Works as a toggle. With both flags false, a new search starts; with both true,
                // the running search is aborted and the UI is reset. In a mixed state, such as
                // isThreadAlive set by the double-click worker while no search runs, neither
                // branch acts and the click does nothing.
                if (!HavingSerchEquipment && !isThreadAlive)
                {
                    SearchEquipment();
                }
                else 
                {
                    if (isThreadAlive && HavingSerchEquipment)
                    {
                        // After the abort, the reset puts the progress bar at 0, the count label
                        // at zero and the button back to its search image, matching an idle form.
                        threadFindEquipment.Abort();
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
            catch (Exception ExceptionMessage)
            {
                // On any failure both flags are cleared, so the next click starts a fresh search
                // instead of taking the stop branch.
                isThreadAlive = false;
                HavingSerchEquipment = false;
                LoadLabelText(Log2, "");
                LoadPictureBoxImage(SearchEquipment_button, Properties.Resources.搜索3_01);
                Printf("\r\n SearchEquipment_button_Click" + ExceptionMessage.Message.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// The same toggle as the click handler above, without event arguments, so code inside the
        /// form can call it directly.
        /// </summary>
        private void SearchEquipment_button_Click()
        {
            try
            {
                if (!HavingSerchEquipment && !isThreadAlive)
                {
                    SearchEquipment();
                }
                else
                {
                    if (isThreadAlive && HavingSerchEquipment)
                    {
                        threadFindEquipment.Abort();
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
            catch (Exception ExceptionMessage)
            {
                isThreadAlive = false;
                HavingSerchEquipment = false;
                LoadLabelText(Log2, "");
                LoadPictureBoxImage(SearchEquipment_button, Properties.Resources.搜索3_01);
                Printf("\r\n SearchEquipment_button_Click" + ExceptionMessage.Message.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// 按字符串更新列表视图
        /// </summary>
        private void UpdateEqumentList()
        {
            try
            {
                int i = 0;
                // BeginUpdate/EndUpdate stop the list repainting once per row; EndUpdate sits in
                // finally, so an exception here does not leave painting suspended.
                EuqipmentList.BeginUpdate();
                // number counts every "EquipmentIP:" occurrence in the whole reply and sets the
                // size of userEquipArry. Rows are then filled from the split chunks, and i
                // advances only when a row is added.
                number = Regex.Matches(strComRecv, "EquipmentIP:").Count;     //搜索出设备的个数
                userEquipArry = new UserEquip[number];
                for (i = 0; i < number; i++)
                {
                    // Every slot gets a new UserEquip up front, so the field assignments to
                    // userEquipArry[i] below find an object to write to.
                    userEquipArry[i] = new UserEquip();
                }

                Match matchData;
                Regex reg;
                // Splitting on "+EquipmentIP:" gives one chunk per device, each starting with that
                // device's address line. RemoveEmptyEntries drops the empty string produced when
                // the reply begins with the separator; any text before the first separator also
                // becomes a chunk.
                string[] ResultArry = strComRecv.Split(new string[] { "+EquipmentIP:" }, StringSplitOptions.RemoveEmptyEntries);
                // Fixed widths for the four columns. Sub-items 0 to 3 hold the IP, name, MAC and
                // version in that order.
                EuqipmentList.Columns[0].Width = 120;
                EuqipmentList.Columns[1].Width = 99;
                EuqipmentList.Columns[2].Width = 95;
                EuqipmentList.Columns[3].Width = 69;
                i = 0;
                foreach (var item in ResultArry)
                {
                    // The MAC is expected as six dash-separated hex pairs followed by CRLF. The
                    // six groups are joined without dashes: 00-1A-2B-3C-4D-5E becomes
                    // 001A2B3C4D5E, and cmdStr becomes +MAC:001A2B3C4D5E.
                    reg = new Regex(@"\+EquipmentMAC:([0-9a-fA-F]{2})-([0-9a-fA-F]{2})-([0-9a-fA-F]{2})-([0-9a-fA-F]{2})-([0-9a-fA-F]{2})-([0-9a-fA-F]{2})" + "\r\n");
                    matchData = reg.Match(item);
                    if (matchData.Groups.Count == 7)
                    {
                        // Three empty sub-items are added so the row has sub-items 0 to 3 before
                        // they are assigned by index below.
                        ListViewItem lvi = new ListViewItem();
                        lvi.ImageIndex = 1;
                        lvi.SubItems.Add("");
                        lvi.SubItems.Add("");
                        lvi.SubItems.Add("");
                        EuqipmentList.Items.Add(lvi);

                        userEquipArry[i].mac = matchData.Groups[1].Value.ToString() + matchData.Groups[2].Value.ToString() + matchData.Groups[3].Value.ToString() + matchData.Groups[4].Value.ToString() + matchData.Groups[5].Value.ToString() + matchData.Groups[6].Value.ToString();
                        userEquipArry[i].cmdStr = "+MAC:" + userEquipArry[i].mac;
                        EuqipmentList.Items[i].SubItems[2].Text = matchData.Groups[1].Value.ToString() + matchData.Groups[2].Value.ToString() + matchData.Groups[3].Value.ToString() + matchData.Groups[4].Value.ToString() + matchData.Groups[5].Value.ToString() + matchData.Groups[6].Value.ToString();
                        // ENCRYPT:1 marks the device as needing a secret and shows image 4. Any
                        // other digit, or no ENCRYPT line at all, gives image 1 with isNeedSecret
                        // false. picState keeps the chosen image index for the device.
                        reg = new Regex(@"\+ENCRYPT:(\d)");
                        matchData = reg.Match(item);
                        if (matchData.Success)
                        {
                            userEquipArry[i].isNeedSecret = (Convert.ToInt32(matchData.Groups[1].Value.ToString()) == 1) ? true : false;
                            EuqipmentList.Items[i].ImageIndex = (Convert.ToInt32(matchData.Groups[1].Value.ToString()) == 1) ? 4 : 1;        //显示设备图片
                            userEquipArry[i].picState = EuqipmentList.Items[i].ImageIndex;
                        }
                        else
                        {
                            userEquipArry[i].isNeedSecret = false;                                                              //显示设备图片
                            userEquipArry[i].picState = 1;
                            EuqipmentList.Items[i].ImageIndex = 1;
                        }

                        reg = new Regex(@"^(1\d{2}|2[0-4]\d|25[0-5]|[1-9]\d|[1-9])\.(1\d{2}|2[0-4]\d|25[0-5]|[1-9]\d|\d)\.(1\d{2}|2[0-4]\d|25[0-5]|[1-9]\d|\d)\.(1\d{2}|2[0-4]\d|25[0-5]|[1-9]\d|\d)" + "\r\n");
                        matchData = reg.Match(item);
                        if (matchData.Groups.Count == 5)
                        {
                            userEquipArry[i].ip = matchData.Groups[1].Value.ToString() + "." + matchData.Groups[2].Value.ToString() + "." + matchData.Groups[3].Value.ToString() + "." + matchData.Groups[4].Value.ToString();
                            EuqipmentList.Items[i].SubItems[0].Text = matchData.Groups[1].Value.ToString() + "." + matchData.Groups[2].Value.ToString() + "." + matchData.Groups[3].Value.ToString() + "." + matchData.Groups[4].Value.ToString();
                        }

                        // In a CGMR line of the form NAME_Vx_Dy, group 1 becomes the name and
                        // group 3 the version; the middle group is not stored. For example,
                        // ABC_V2_D17 gives the name ABC and the version 17. The list shows at most
                        // the first 13 characters of the name, while userEquipArry keeps it whole.
                        reg = new Regex(@"\+EquipmentVersion:" + "\r\n" + @"\+CGMR:(.*)_V(.*)_D(.*)" + "\r\n");
                        matchData = reg.Match(item);
                        if (matchData.Groups.Count == 4)
                        {
                            userEquipArry[i].name = matchData.Groups[1].Value.ToString();
                            EuqipmentList.Items[i].SubItems[1].Text = matchData.Groups[1].Value.ToString().Length > 13 ? matchData.Groups[1].Value.ToString().Substring(0, 13) : matchData.Groups[1].Value.ToString();
                            userEquipArry[i].version = matchData.Groups[3].Value.ToString();
                            EuqipmentList.Items[i].SubItems[3].Text = matchData.Groups[3].Value.ToString();
                        }
                        else
                        {
                            // This pattern has no _V part; its group 1 fills the name and group 2
                            // the version, so ABC_D17 would give ABC and 17. The same 13-character
                            // limit applies to the displayed name.
                            reg = new Regex(@"\+EquipmentVersion:" + "\r\n" + @"\+CGMR:(.*)_D(.*)" + "\r\n");
                            matchData = reg.Match(item);
                            if (matchData.Groups.Count == 3)
                            {
                                userEquipArry[i].name = matchData.Groups[1].Value.ToString();
                                userEquipArry[i].version = matchData.Groups[2].Value.ToString();
                                EuqipmentList.Items[i].SubItems[1].Text = matchData.Groups[1].Value.ToString().Length > 13 ? matchData.Groups[1].Value.ToString().Substring(0, 13) : matchData.Groups[1].Value.ToString();
                                EuqipmentList.Items[i].SubItems[3].Text = matchData.Groups[2].Value.ToString();
                            }
                        }
                        // i counts only rows actually added, so Items[i] and userEquipArry[i] both
                        // refer to the row just created.
                        i++;
                    }
                }
                // Details view is the ListView mode that shows columns and sub-items, so the IP,
                // name, MAC and version cells become visible.
                EuqipmentList.View = View.Details;
            }
            catch (Exception e)
            {
                // The exception is logged, and any rows added before the failure stay in the list;
                // EndUpdate still runs in finally.
                Printf("\r\n UpdateEqumentList" + e.Message.ToString());
            }
            finally
            {
                EuqipmentList.EndUpdate();
            }
        }
        /// <summary>
        /// 搜索设备线程
        /// </summary>
        private void FindEquipment()
        {
            // fangfa holds the summary line printed after a successful search.
            string fangfa = "";
            try
            {
                ReviseProgressBarValue(10);
                // Sends the search command, then moves the progress bar through 10, 30, 50 and 70.
                // Between steps, each th.Join(500) blocks this worker for at most 500 ms before
                // the reply is checked.
                strcmd = "at+tas";
                SendHandle(strcmd, false);
                th.Join(500);
                ReviseProgressBarValue(30);
                Printf("\r\n【设备搜索中...】\r\n");
                th.Join(500);
                ReviseProgressBarValue(50);
                Printf("\r\n【设备搜索中...】\r\n");
                th.Join(500);
                ReviseProgressBarValue(70);
                // If AtCmdIsOK accepts the reply, UpdateEqumentList is sent to the UI thread
                // because it touches the ListView. EndInvoke blocks until that call finishes, so
                // number and the rows are ready before they are read below.
                if (AtCmdIsOK("OK", 550))
                {
                    IAsyncResult result = EuqipmentList.BeginInvoke(new SpecialDelegate(this.UpdateEqumentList));
                    EuqipmentList.EndInvoke(result);
                    // When exactly one device is found, CommandstrHead is set to +MAC: plus that
                    // row's MAC column, with any dashes removed. With zero or several devices,
                    // CommandstrHead is left as it was.
                    if (number == 1)
                    {
                        CommandstrHead = "";
                        CommandstrHead = "+MAC:";
                        CommandstrHead += GetListViewSubItemsText(EuqipmentList, 0, 2).Trim().Replace("-", "");
                    }
                    ReviseProgressBarValue(100);
                    LoadLabelText(label21, "在线设备总数:" + number.ToString());
                    fangfa = "\r\n【已发现" + number.ToString() + "台设备】";
                    Printf(fangfa);
                }
                else
                {
                    // On a failed check the count label shows 0, and strError is set so the
                    // finally block prints it.
                    LoadLabelText(label21, "在线设备总数:0");
                    DisplayWhyCannotSearchEquipment();
                    strError = "\r\n未能发现设备\r\n";
                }
            }
            catch (Exception e)
            {
                Printf("\r\n" + e.ToString() + "\r\n");
            }
            finally
            {
                // Runs after success, failure or exception alike. It clears both flags so the
                // button toggles back to starting a search. It also prints any pending strError
                // once and then empties it, so the message is not repeated by a later search.
                isThreadAlive = false;
                HavingSerchEquipment = false;
                LoadLabelText(Log2, "设备搜索完成");
                LoadPictureBoxImage(SearchEquipment_button, Properties.Resources.搜索3_01);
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
        private void EuqipmentList_MouseDoubleClick_1(object sender, MouseEventArgs e)
        {
            try
            {
                try
                {
                    // isThreadAlive serves as a busy guard: a double-click during a search or
                    // another configuration attempt is ignored. The flag is set here on the UI
                    // thread before the worker starts, and DoubleClickGoIntoAtMode clears it in
                    // its finally block.
                    if (isThreadAlive)
                    {
                        return;
                    }
                    isThreadAlive = true;
                    MyThread = new System.Threading.Thread(DoubleClickGoIntoAtMode);
                    MyThread.Start();
                }
                catch (Exception ExceptionMessage)
                {
                    Printf("\r\n EuqipmentList_MMoveDoubleClick" + ExceptionMessage.Message.ToString());
                    isThreadAlive = false;
                }
            }
            catch (Exception ExceptionMessage)
            {
                Printf("\r\n EuqipmentList_MouseDoubleClick_1" + ExceptionMessage.Message.ToString());
            }
        }


        private void DoubleClickGoIntoAtMode()
        {
            try
            {
                // Without a selected row nothing is attempted, but the finally block still clears
                // the busy flag.
                if (GetListViewSelectedItemsCount(EuqipmentList) > 0)
                {
                    ReviseProgressBarValue(30);
                    ReviseProgressBarValue(true);
                    LoadLabelText(Log2, "进入配置状态");
                    // GoATModeFunction(0) returns false on failure. In that case a modal prompt is
                    // shown, kept on top and placed at this form's Location.
                    if (!GoATModeFunction(0))
                    {
                        ReviseProgressBarValue(false);
                        LoadLabelText(Log2, "进入配置状态 失败");
                        strError = "\r\n【进入配置状态  失败】\r\n";
                        // StateIndex is 3 only while the prompt is open. ShowDialog blocks this
                        // worker thread until the prompt closes, and then StateIndex goes back to
                        // 0.
                        StaticGobalVariable.StateIndex = 3;
                        PromptWindows Prompt_window = new PromptWindows("进入配置状态失败请重新搜索设备!","123");
                        Prompt_window.TopMost = true;
                        Prompt_window.StartPosition = FormStartPosition.Manual;
                        Prompt_window.Location = this.Location;
                        Prompt_window.ShowDialog();
                        StaticGobalVariable.StateIndex = 0;
                    }
                    else
                    {
                        ReviseProgressBarValue(true);
                        ReviseProgressBarValue(100);
                        Printf("\r\n【进入配置状态 成功】\r\n");
                        LoadLabelText(Log2, "进入配置状态 成功");
                        // When EquipmentListHadDisplay is set, EquipmentListViewDisplayFunction
                        // runs on the UI thread. EndInvoke waits for it to finish before the
                        // worker ends and clears the busy flag.
                        if (EquipmentListHadDisplay)
                        {
                            IAsyncResult result = EuqipmentList.BeginInvoke(new SpecialDelegate(this.EquipmentListViewDisplayFunction));
                            EuqipmentList.EndInvoke(result);
                        }
                    }
                }
            }
            catch (Exception ExceptionMessage)
            {
                Printf("\r\n DoubleClickGoIntoAtMode" + ExceptionMessage.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }


        private void SearchEquipment_button_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // HavingSerchEquipment selects which image pair the button uses, and the
                // MouseLeave handler below picks the non-hover image from the same pair, so the
                // button always reflects whether a search is running.
                if (HavingSerchEquipment)
                {
                    LoadPictureBoxImage(SearchEquipment_button, Properties.Resources.停止1_01);
                }
                else
                {
                    LoadPictureBoxImage(SearchEquipment_button, Properties.Resources.搜索2_01);
                }
            }
            catch (Exception ExceptionMessage)
            {
                Printf("\r\n SearchEquipment_button_MouseEnter" + ExceptionMessage.Message.ToString());
            }
        }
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
            catch (Exception ExceptionMessage)
            {
                Printf("\r\n SearchEquipment_button_MouseLeave" + ExceptionMessage.Message.ToString());
            }
        }
        private void ReadAllInformation_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // Hovering swaps in the focus picture, and MouseLeave restores the normal one.
                LoadPictureBoxImage(ReadAllInformation, Properties.Resources._1_05);
            }
            catch (Exception ExceptionMessage)
            {
                Printf("\r\n ReadAllInformateion_MoverEnter" + ExceptionMessage.Message.ToString());
            }
        }
        private void ReadAllInformation_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                LoadPictureBoxImage(ReadAllInformation, Properties.Resources.读取1123);
            }
            catch (Exception ExceptionMessage)
            {
                Printf("\r\n ReadAllInformateion_MoverEnter" + ExceptionMessage.Message.ToString());
            }
        }
        private void SetInformation_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // HavingSetParmeter selects one of two image pairs, so the hover and leave images
                // both follow the current configuration state.
                if (HavingSetParmeter)
                {
                    LoadPictureBoxImage(SetInformation, Properties.Resources.停止配置2);
                }
                else
                {
                    LoadPictureBoxImage(SetInformation, Properties.Resources.配置参数焦点);
                }
            }
            catch (Exception ExceptionMessage)
            {
                Printf("\r\n SetInformation_MouseEnter" + ExceptionMessage.Message.ToString());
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
            catch (Exception ExceptionMessage)
            {
                Printf("\r\n SetInformation_MouseEnter" + ExceptionMessage.Message.ToString());
            }
        }
        private void DisplayAllParmeter_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // MoreInformationPanle_visible picks the image pair, so hover and leave both match
                // the panel's current state.
                if (MoreInformationPanle_visible)
                {
                    LoadPictureBoxImage(DisplayAllParmeter, Properties.Resources.收缩参数焦点1);
                }
                else
                {
                    LoadPictureBoxImage(DisplayAllParmeter, Properties.Resources.展开参数焦点);
                }
            }
            catch (Exception ExceptionMessage)
            {
                Printf("\r\n SetInformation_MouseEnter" + ExceptionMessage.Message.ToString());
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
            catch (Exception ExceptionMessage)
            {
                Printf("\r\n SetInformation_MouseEnter" + ExceptionMessage.Message.ToString());
            }
        }
        private void MoreHelpButton_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                LoadPictureBoxImage(MoreHelpButton, Properties.Resources.使用帮助焦点);
            }
            catch (Exception ExceptionMessage)
            {
                Printf("\r\n MoreHelpButton_MouseEnter" + ExceptionMessage.Message.ToString());
            }
        }
        private void MoreHelpButton_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                LoadPictureBoxImage(MoreHelpButton, Properties.Resources.使用帮助02);
            }
            catch (Exception ExceptionMessage)
            {
                Printf("\r\n MoreHelpButton_MouseEnter" + ExceptionMessage.Message.ToString());
            }
        }
        private void Button5_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // The Button5 hover handlers swap the pictures shown in PicStore.
                LoadPictureBoxImage(PicStore, Properties.Resources.淘宝店铺焦点);
            }
            catch (Exception ExceptionMessage)
            {
                Printf("\r\n Button5_MouseEnter" + ExceptionMessage.Message.ToString());
            }
        }
        private void Button5_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                LoadPictureBoxImage(PicStore, Properties.Resources.淘宝店铺02);
            }
            catch (Exception ExceptionMessage)
            {
                Printf("\r\n Button5_MouseEnter" + ExceptionMessage.Message.ToString());
            }
        }
        private void Button5_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the address through the system's default handler; if the launch fails, the
                // error is only logged.
                Process.Start("https://store.example/");
            }
            catch (Exception ExceptionMessage)
            {
                Printf("\r\n Button5_Click" + ExceptionMessage.Message.ToString());
            }
        }
        private void MoreHelpButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The help dialog is skipped while isThreadAlive is set by a worker or a queued
                // export or import. The catch clears the flag if creating or showing the dialog
                // throws.
                if (isThreadAlive) return;
                Form2 f = new Form2();
                f.ShowDialog();
            }
            catch
            {
                isThreadAlive = false;
            }
        }
        private void DisabledAllButton()
        {
            // Of these four panels, only BasicPanel is left visible.
            LoadPanelVisiable(RegisterPanel, false);
            LoadPanelVisiable(Modbuspanel, false);
            LoadPanelVisiable(LogPanel, false);
            LoadPanelVisiable(BasicPanel, true);
        }
        private void DisplayEquipmentMark(int Index, bool Right)
        {
            try
            {
                // The Index < number check keeps the lookup inside userEquipArry, which has number
                // entries. When Right is true the image is 5 or 2, and when it is false the image
                // is 6 or 0; the first value of each pair is used for devices that need a secret.
                if (Index < number)
                {
                    if (Right)
                    {
                        LoadListViewItemsImageIndex(EuqipmentList, Index, userEquipArry[Index].isNeedSecret ? 5 : 2);
                    }
                    else
                    {
                        LoadListViewItemsImageIndex(EuqipmentList, Index, userEquipArry[Index].isNeedSecret ? 6 : 0);
                    }
                }
            }
            catch (Exception ExceptionMessage)
            {
                Printf("\r\n DisplayEquipmentMark" + ExceptionMessage.Message.ToString());
            }
        }
        private void Button4_Click(object sender, EventArgs e)                                           //Save Button
        {
            byte[] data = new byte[50000];
            string file = "";
            PromptWindows Prompt_window = new PromptWindows();
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // ".txt" is always appended, so a chosen name of report becomes report.txt and
                // report.txt becomes report.txt.txt. FileMode.Create overwrites any existing file.
                file = saveFileDialog.FileName + ".txt";
                try
                {
                System.IO.FileStream fs = new System.IO.FileStream(file, System.IO.FileMode.Create);
                fs.Seek(0, System.IO.SeekOrigin.Begin);

                // The log text is encoded with Encoding.Default, so the bytes written depend on
                // the machine's default code page.
                data = Encoding.Default.GetBytes(textBox_comrev.Text);
                fs.Write(data, 0, data.Length);
                if (fs != null)
                {
                    fs.Flush();
                    fs.Close();
                }
                }
                catch (Exception ExceptionMessage)
                {
                    // On a write failure the error is logged and the method returns before the
                    // success prompt.
                    Printf("\r\n Button4_Click" + ExceptionMessage.Message.ToString());
                    return;
                }
                // PromptIndex 1 follows a completed save and 2 a cancelled dialog; both cases set
                // StateIndex to 1.
                StaticGobalVariable.PromptIndex = 1;
                StaticGobalVariable.StateIndex = 1;
                Prompt_window.ShowDialog();

            }
            else
            {
                StaticGobalVariable.PromptIndex = 2;
                StaticGobalVariable.StateIndex = 1;
                Prompt_window.ShowDialog();
            }
        }
        /// <summary>
        /// Runs on the UI thread, posted by Button6_Click. The busy flag set there is cleared in
        /// finally whether the user saves, cancels or an error occurs.
        /// </summary>
        private void OutPutParmeterFunction()
        {
            try
            {
                byte[] data = new byte[5000];
                string file = "";
                PromptWindows Prompt_window = new PromptWindows();
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    file = saveFileDialog.FileName + ".txt";
                    System.IO.FileStream fs = new System.IO.FileStream(file, System.IO.FileMode.Create);
                    fs.Seek(0, System.IO.SeekOrigin.Begin);
                    // The text comes from ConvertControlToString and is encoded with
                    // Encoding.Default, the same encoding ImportParmeterHandle uses to decode. As
                    // with the log save, ".txt" is always appended to the chosen name.
                    data = Encoding.Default.GetBytes(ConvertControlToString());
                    fs.Write(data, 0, data.Length);
                    if (fs != null)
                    {
                        fs.Flush();
                        fs.Close();
                    }
                    // StateIndex is 1 only while the prompt is open and goes back to 0 once it
                    // closes, in both the save and cancel branches.
                    StaticGobalVariable.PromptIndex = 3;
                    StaticGobalVariable.StateIndex = 1;
                    Prompt_window.ShowDialog();
                    StaticGobalVariable.StateIndex = 0;
                }
                else
                {
                    StaticGobalVariable.PromptIndex = 4;
                    StaticGobalVariable.StateIndex = 1;
                    Prompt_window.ShowDialog();
                    StaticGobalVariable.StateIndex = 0;
                }
            }
            catch (Exception ExceptionMessage)
            {
                isThreadAlive = false;
                Printf("\r\n OutPutParmeterFunction" + ExceptionMessage.Message.ToString());
            }
            finally
            {
                isThreadAlive = false;
            }
        }
        private void Button6_Click(object sender, EventArgs e)                                                  //Output
        {
            try
            {
                // BeginInvoke queues OutPutParmeterFunction on the UI thread and returns at once,
                // so the save dialog opens after this handler finishes. Setting isThreadAlive
                // first stops a second click from queueing another export in the meantime.
                if (isThreadAlive) return;
                isThreadAlive = true;

                PicExport.BeginInvoke(new SpecialDelegate(this.OutPutParmeterFunction));
            }
            catch (Exception ExceptionMessage)
            {
                isThreadAlive = false;
                Printf("\r\n Output parameter error" + ExceptionMessage.Message.ToString());
            }
        }



        private void Button7_Click_1(object sender, EventArgs e)                                           //Input
        {
            try
            {
                if (isThreadAlive) return;
                isThreadAlive = true;
                // Uses the same queued pattern as the export button. ImportParmeterHandle clears
                // the busy flag when it finishes.
                pictureBox53.BeginInvoke(new SpecialDelegate(this.ImportParmeterHandle));
            }
            catch (Exception ExceptionMessage)
            {
                Printf("\r\n Input Parameter"+ ExceptionMessage.Message.ToString());
                isThreadAlive = false;
            }
        }
        private void ImportParmeterHandle()
        {
            try
            {
                // data is a fixed 5000-byte buffer. At most the first 5000 bytes of the chosen
                // file are read, and the whole buffer is decoded and passed to
                // ConvertStringToControl.
                byte[] data = new byte[5000];
                string file = "";                                       //初始化字符串，为了成功调用FileStream
                PromptWindows Prompt_window = new PromptWindows();
                OpenFileDialog OpenFileDialog = new OpenFileDialog();
                if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    file = OpenFileDialog.FileName;
                    System.IO.FileStream fs = new System.IO.FileStream(file, System.IO.FileMode.Open);
                    fs.Seek(0, System.IO.SeekOrigin.Begin);
                    fs.Read(data, 0, 5000);
                    fs.Close();
                    // Decoding uses Encoding.Default, matching how OutPutParmeterFunction writes
                    // the file, so a file round-trips only on machines with the same default code
                    // page.
                    ConvertStringToControl(Encoding.Default.GetString(data));  
                    // PromptIndex 5 follows a loaded file and 6 a cancelled dialog. StateIndex
                    // goes back to 0 after each prompt closes.
                    StaticGobalVariable.PromptIndex = 5;
                    StaticGobalVariable.StateIndex = 1;
                    Prompt_window.ShowDialog();
                    StaticGobalVariable.StateIndex = 0;
                }
                else
                {
                    StaticGobalVariable.PromptIndex = 6;
                    StaticGobalVariable.StateIndex = 1;
                    Prompt_window.ShowDialog();
                    StaticGobalVariable.StateIndex = 0;
                }
            }
            catch (Exception e)
            {
                isThreadAlive = false;
                Printf("\r\n" + e.ToString() + "\r\n");
            }
            finally
            {
                // The busy flag is cleared on every path, including the catch above, so the import
                // and export buttons and double-click work again afterwards.
                isThreadAlive = false;
            }
        }
    }
}
