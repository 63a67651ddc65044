/*
 * Handles switching between DHCP and static addressing, which toggles whether the address boxes
 * can be edited, and clicks that start background threads to write a MAC address to the device.
 * The click handlers use isThreadAlive as a busy lock: each returns at once if it is set,
 * otherwise sets it and starts its worker. SetUdpMulCastMac validates the multicast MAC, enters
 * configuration mode, sends the set, save and restart commands in that order, and stops at the
 * first one not answered with OK.
 */
using System;
using System.Windows.Forms;


using System.Net.Sockets;
using System.Threading;
using System.Text.RegularExpressions;




namespace TALVEBEX
{
    public partial class Frm460Udp : CCWin.CCSkinMain
    {


        #region 切换

        private void checkBox1_DHCP_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // checkBox1_DHCP is read as a combo box. When IntToBool of its index gives true,
                // the four address boxes are disabled; otherwise they are enabled.
                bool isDhcp = !MyConvert.IntToBool(GetComboBoxSelectedIndex(checkBox1_DHCP));

                LoadTextBoxEnabled(textBox_local_IP, isDhcp);
                LoadTextBoxEnabled(textBox_gate, isDhcp);
                LoadTextBoxEnabled(textBox_mask, isDhcp);
                LoadTextBoxEnabled(textBox_DNS, isDhcp);
            }
            catch (Exception ex)
            {
                Printf("\r\n checkBox1_DHCP_SelectedIndexChanged" + ex.Message.ToString());
            }

        }//fun_end



        #endregion

        #region 设置UDPMulCastMac
        //点击后，会把组播MAC地址设置到设备中去。
        private void label56_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                // The flag is set on the UI thread before the worker starts, so further clicks are
                // ignored until SetUdpMulCastMac clears it.
                isThreadAlive = true;

                Thread SetUdpMulCastMacThread = new Thread(SetUdpMulCastMac);
                SetUdpMulCastMacThread.Start();


            }
            catch (Exception ex)
            {
                Printf("\r\n Label56_Click_1" + ex.Message.ToString());
            }
        }

        //点击后，会把组播MAC地址设置到设备中去。
        //用子线程
        void SetUdpMulCastMac()
        {
            string detailedStr = "";
            try
            {
                //老设备不支持
                if(version<20210300)
                {
                    detailedStr += "\r\n【当前设备版本不支持组播，可以联系商务购买支持该功能的设备】\r\n";
                    return;
                }

                //10
                ReviseProgressBarValue(10);
                LoadLabelText(Log2, "\r\n【修改UDP MAC地址……】\r\n");

                string mac = GetTextBoxText(macMulCast).Replace(" ", "");//Get Mac地址
                Regex r = new Regex("^([0-9A-Fa-f]{2})((-[0-9A-Fa-f]{2}){5})$");
                Match mc = r.Match(mac);
                // The regex is anchored, so only a whole value in the form XX-XX-XX-XX-XX-XX is
                // accepted.
                if (!mc.Success)
                {
                    detailedStr += "\r\n【MAC地址格式不正确】\r\n";
                    return;
                }

                //20
                ReviseProgressBarValue(20);
                if (GoATModeFunction(1) == false)
                {
                    LoadLabelText(Log2, "\r\n【未能进入配置状态】\r\n");
                    ReviseProgressBarValue(false);
                    detailedStr += "\r\n【未能进入配置状态】\r\n";
                    return;
                }

                //40
                ReviseProgressBarValue(40);
                string str = CommandstrHead + "AT+MULMAC=" + mac;
                SendHandle(str, true);

                // Each command must be answered with OK before the next one is sent, so save and
                // restart are only sent after the set step succeeded.
                if (AtCmdIsOK("OK", 2550) == false)
                {
                    detailedStr += "\r\n【组播MAC设置 失败】\r\n";
                    return;
                }

                //60
                ReviseProgressBarValue(60);
                str = CommandstrHead + "AT&W";
                SendHandle(str, true);

                if (AtCmdIsOK("OK", 2550) == false) //保存失败
                {
                    LoadLabelText(Log2, "\r\n保存 失败\r\n");

                    detailedStr += "\r\n【保存 失败】\r\n";
                    return;
                }

                //80
                ReviseProgressBarValue(80);
                str = CommandstrHead + "AT+CFUN=1,1";
                SendHandle(str, true);

                if (AtCmdIsOK("OK", 2550) == false) //重启失败
                {
                    
                    detailedStr += "\r\n【重启 失败】\r\n";
                    return;
                }
                //100
                ReviseProgressBarValue(100);
            }
            catch (Exception ex)
            {
                Printf("\r\n SetUdpMulCastMac" + ex.Message.ToString());
                detailedStr += "\r\n【组播MAC设置 失败】\r\n";
            }
            finally
            {
                // A non-empty detailedStr is the only failure signal: every early return and the
                // catch append to it, and a run reaching the end leaves it empty.
                if (detailedStr != "")
                {
                    LoadLabelText(Log2, "\r\n组播MAC设置 失败\r\n");
                    Printf(detailedStr);
                }
                else
                {
                    LoadLabelText(Log2, "\r\n组播MAC设置 成功\r\n");

                }

                isThreadAlive = false;
            }
        }
        #endregion

        private void label6_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
                return;
            isThreadAlive = true;
            // SetEquipmentMac runs on its own thread under the same busy flag.
            new Thread(SetEquipmentMac).Start();
        }

    }
}
