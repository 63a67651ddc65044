/*
 * Click handlers that configure a device over UDP and switch parts of the form's display. A few
 * handlers start their setter on MainThread behind the shared isThreadAlive flag; the rest pass a
 * setter delegate to AddMyList. Each Wi‑Fi setter shown here follows the same path. It reads a
 * control and packs the value into bytes. It builds a frame for dev_addr, sends it with
 * UdpSendFunction and waits up to WatiTime for a reply carrying 0x10. On timeout or exception it
 * prints a message. The remaining handlers only change the display: the voltage/current dial mode,
 * two label toggles, and output button icons through switch_btn.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using static TALVEBEX.ModBusSend;

namespace TALVEBEX
{
    public partial class Frm428_UDP : NormalFromClass
    {
        /// <summary>
        /// Buttons in this group run their setter on a new MainThread. isThreadAlive is set before
        /// the thread starts, so a second click while a command is still running returns without
        /// sending anything. The thread clears the flag when the setter returns, so later guarded
        /// clicks run.
        /// </summary>
        private void Button52_Click(object sender, EventArgs e)
        {
            if (isThreadAlive == true)
                return;
            isThreadAlive = true;
            MainThread = new Thread(() => { rtu_MQTTEnable_set(); isThreadAlive = false; });
            MainThread.Start();
        }

        private void Button51_Click(object sender, EventArgs e)
        {
            if (isThreadAlive == true)
                return;
            isThreadAlive = true;
            MainThread = new Thread(() => { SetSSLEMode(); isThreadAlive = false; });
            MainThread.Start();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (isThreadAlive == true)
                return;
            isThreadAlive = true;
            MainThread = new Thread(() => { rtu_dtu_tcpOrudp_set(); isThreadAlive = false; });
            MainThread.Start();
        }


        private void Button58_Click(object sender, EventArgs e)
        {
            if (isThreadAlive == true)
                return;
            isThreadAlive = true;
            MainThread = new Thread(() => { rtu_dtu_ip_set(); isThreadAlive = false; });
            MainThread.Start();
        }

        private void Button57_Click(object sender, EventArgs e)
        {
            if (isThreadAlive == true)
                return;
            isThreadAlive = true;
            MainThread = new Thread(() => { rtu_dtu_port_set(); isThreadAlive = false; });
            MainThread.Start();
        }

        /// <summary>
        /// Cloud-mode button, using the same flag-guarded MainThread pattern as Button52_Click,
        /// wrapped in a try so a failure to create or start the thread is reported instead of
        /// escaping the UI event.
        /// </summary>
        private void Button63_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive == true)
                    return;

                isThreadAlive = true;
                MainThread = new Thread(() => { rtu_cloudmode_set(); isThreadAlive = false; });
                MainThread.Start();
            }
            catch (Exception err)
            {
                Printf("\r\n 云模式：" + err.Message.ToString());
                // If creating or starting the thread throws, the lambda never runs and never
                // clears isThreadAlive; resetting it here keeps later guarded clicks from
                // returning early.
                isThreadAlive = false;
            }
        }

        private void Button62_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive == true)
                    return;
                isThreadAlive = true;
                MainThread = new Thread(() => { rtu_cloudid_set(); isThreadAlive = false; });
                MainThread.Start();
            }
            catch (Exception err)
            {
                Printf("\r\n 云账号：" + err.Message.ToString());
                // Same reason as in Button63_Click: the flag was set before the thread could fail
                // to start, so it is cleared here to unblock the other guarded buttons.
                isThreadAlive = false;
            }
        }

        private void Button61_Click(object sender, EventArgs e)
        {

            try
            {
                if (isThreadAlive == true)
                    return;
                isThreadAlive = true;
                MainThread = new Thread(() => { rtu_cloudpwd_set(); isThreadAlive = false; });
                MainThread.Start();
            }
            catch (Exception err)
            {
                Printf("\r\n 云密码：" + err.Message.ToString());
            }
        }

        private void SetEquipmentLable_Click(object sender, EventArgs e)
        {
            try
            {
                // The label text is read here on the UI thread, before the worker thread exists,
                // and stored in UserLableTextString. SetEquipmentLableFunction therefore gets the
                // text as it was at click time.
                if (isThreadAlive == true)
                    return;
                UserLableTextString = UserLableText.Text;
                isThreadAlive = true;
                MainThread = new Thread(() => { SetEquipmentLableFunction(); isThreadAlive = false; });
                MainThread.Start();
            }
            catch (Exception err)
            {
                Printf("\r\n 上报时间：" + err.Message.ToString());
                isThreadAlive = false;
            }
        }

        private void Button14_Click(object sender, EventArgs e)
        {
            try
            {
                // The click only hands the setter delegate to AddMyList. Every setter shown in
                // this file catches its own exceptions, so this catch sees only what the AddMyList
                // call itself throws.
                AddMyList(SetSwitchOutputReportEnable);
            }
            catch (Exception err)
            {
                Printf("\r\n 上报时间：" + err.Message.ToString());
            }
        }

        private void Button12_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetSwitchInputReportEnable);
            }
            catch (Exception err)
            {
                Printf("\r\n 开关量输入主动上报使能寄存器：" + err.Message.ToString());
            }
        }

        private void Button16_Click(object sender, EventArgs e)
        {

            try
            {
                AddMyList(SetVoltageReportEnable);
            }
            catch (Exception err)
            {
                Printf("\r\n 电压主动上报使能：" + err.Message.ToString());
            }
        }

        private void Button15_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetVoltageModeReportEnable);
            }
            catch (Exception err)
            {
                Printf("\r\n 电压主动上报使能：" + err.Message.ToString());
            }
        }

        private void Button22_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetCurrentReportEnable);
            }
            catch (Exception err)
            {
                Printf("\r\n 电压主动上报使能：" + err.Message.ToString());
            }
        }

        private void Button21_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetCurrentModeReportEnable);
            }
            catch (Exception err)
            {
                Printf("\r\n 电压主动上报使能：" + err.Message.ToString());
            }

        }

        private void Button35_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues the setter for the ten groups of timed-report information. Like the other
                // queued setters, it is not guarded by isThreadAlive in this handler.
                AddMyList(SetReprotTypeAndLenInformation);
            }
            catch (Exception err)
            {
                Printf("\r\n 设置十组定时上报信息：" + err.Message.ToString());
            }
        }

        private void SetReportTimebutton_Click(object sender, EventArgs e)
        {

            try
            {
                AddMyList(SetReportTimeFunction);
            }
            catch (Exception err)
            {
                Printf("\r\n 上报时间：" + err.Message.ToString());
            }

        }

        private void Button71_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(rtu_dtu_Devname_set);
            }
            catch (Exception err)
            {
                Printf("\r\n  设备名称 异常：" + err.Message.ToString());
            }
        }

        private void Button66_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(rs485_uart_set);
            }
            catch (Exception err)
            {
                Printf("\r\n 串口参数：" + err.Message.ToString());
            }
        }

        private void Button67_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(rs485_mode_set);
            }
            catch (Exception err)
            {
                Printf("\r\n 485模式：" + err.Message.ToString());
            }
        }

        /// <summary>
        /// An empty handler: clicking this button sends nothing and changes no state.
        /// </summary>
        private void Button68_Click(object sender, EventArgs e)
        {
        }

        private void Button70_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(rtu_output_status_set);
            }
            catch (Exception err)
            {
                Printf("\r\n 输出保持状态：" + err.Message.ToString());
            }
        }

        private void Button69_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(rtu_dev_addr_set);
            }
            catch (Exception err)
            {
                Printf("\r\n Modbus地址：" + err.Message.ToString());
            }

        }

        private void button91_Click_1(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetTCPModbus);
            }
            catch (Exception err)
            {
                Printf("\r\n button91_Click_1：" + err.Message.ToString());
            }
        }



        private void button96_Click(object sender, EventArgs e)
        {
            //透传模式设置
            try
            {
                // Queues the transparent-transmission mode setter; the delegate runs with whatever
                // the related controls hold when it executes, not when it was queued.
                AddMyList(SetTrasMode);
            }
            catch (Exception err)
            {
                Printf("\r\n 设置透传模式：" + err.Message.ToString());
            }
        }

        private void button94_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetDoDelay);
            }
            catch (Exception err)
            {
                Printf("\r\n 设置Do延时 异常：" + err.Message.ToString());
            }
        }

        private void Button79_Click(object sender, EventArgs e)
        {
            // 设置LoRaa发射功率
            try
            {
                AddMyList(SetLoRaPower);
            }
            catch (Exception err)
            {
                Printf("\r\n 模块发射功率：" + err.Message.ToString());
            }
        }

        private void Button78_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetTxRadioFrequency);
            }
            catch (Exception err)
            {
                Printf("\r\n 模块发射频率：" + err.Message.ToString());
            }
        }

        private void Button77_Click(object sender, EventArgs e)
        {

            try
            {
                AddMyList(SetRxRadioFrequency);
            }
            catch (Exception err)
            {
                Printf("\r\n 模块接收频率：" + err.Message.ToString());
            }
        }

        private void Button76_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetEncryptEnabled);
            }
            catch (Exception err)
            {
                Printf("\r\n 模块加密使能：" + err.Message.ToString());
            }
        }

        private void Button75_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetEncryptKey);
            }
            catch (Exception err)
            {
                Printf("\r\n 加密密钥：" + err.Message.ToString());
            }
        }

        private void Button73_Click(object sender, EventArgs e)
        {
            //Button_DottedTransAddress
            try
            {
                AddMyList(SetTransAddress);
            }
            catch (Exception err)
            {
                Printf("\r\n 定点传输地址：" + err.Message.ToString());
            }
        }

        private void Button74_Click(object sender, EventArgs e)
        {
            //Button_LoRa_WorkMode
            try
            {
                AddMyList(SetLoRaWorkMode);
            }
            catch (Exception err)
            {
                Printf("\r\n 模块工作模式：" + err.Message.ToString());
            }
        }

        private void Button80_Click(object sender, EventArgs e)
        {
            // Button_SleepWeakUpTime
            try
            {
                AddMyList(SetSleepWeakUpTime);
            }
            catch (Exception err)
            {
                Printf("\r\n 模块睡眠时间：" + err.Message.ToString());
            }
        }

        private void Button81_Click(object sender, EventArgs e)
        {
            //AirTransSpeed
            try
            {
                AddMyList(SetAirTransSpeed);
            }
            catch (Exception err)
            {
                Printf("\r\n 空中传输速率：" + err.Message.ToString());
            }
        }
        private void Button83_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetCounterPartsAddress);
            }
            catch (Exception err)
            {
                Printf("\r\n 定点传输地址：" + err.Message.ToString());
            }
        }

        private void Button82_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetCounterPartsFrequency);
            }
            catch (Exception err)
            {
                Printf("\r\n 定点传输地址：" + err.Message.ToString());
            }
        }

        private void Button85_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetPollTimeFunction);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询间隔：" + err.Message.ToString());
            }
        }

        private void Button86_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetPollString1Function);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询字串1：" + err.Message.ToString());
            }
        }

        private void Button88_Click(object sender, EventArgs e)
        {

            try
            {
                AddMyList(SetPollString2Function);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询字串2：" + err.Message.ToString());
            }
        }

        private void Button87_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetPollString3Function);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询字串3：" + err.Message.ToString());
            }
        }

        private void Button90_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetPollString4Function);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询字串4：" + err.Message.ToString());
            }
        }

        private void Button89_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetPollString5Function);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询字串5：" + err.Message.ToString());
            }
        }

        private void Button92_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetPollString6Function);
            }
            catch (Exception err)
            {
                Printf("\r\n 轮询字串6：" + err.Message.ToString());
            }
        }

        private void Button84_Click(object sender, EventArgs e)
        {
            // 读取当前的轮询字符等没有进入AT指令之前的设置。
            if (!GetIntoAtMode())
            {
                Printf("\r\n 进入配置状态失败");
                return;
            }
            try
            {
                AddMyList(ReadPollString);
            }
            catch (Exception err)
            {
                Printf("\r\n 读取轮询字符串 异常：" + err.Message.ToString());
            }
        }

        private void Label168_Click(object sender, EventArgs e)
        {
            // Toggles the label between its two version texts. Any text other than the first one,
            // including an empty label, becomes the first one on the next click.
            if (GetLabeText(label168) == "120字节版本")
            {
                LoadLabelText(label168, "60字节版本");
            }
            else
            {
                LoadLabelText(label168, "120字节版本");
            }
        }

        private void Label170_Click(object sender, EventArgs e)
        {
            // Same two-state toggle as Label168_Click, applied to label170 independently.
            if (GetLabeText(label170) == "120字节版本")
            {
                LoadLabelText(label170, "60字节版本");
            }
            else
            {
                LoadLabelText(label170, "120字节版本");
            }
        }

        private void button98_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues the MAC address query; AskWifiModeMacAddress clears isThreadAlive itself
                // when it finishes.
                AddMyList(AskWifiModeMacAddress);
            }
            catch (Exception err)
            {
                Printf("\r\n 定点传输地址：" + err.Message.ToString());
            }
        }


        /// <summary>
        /// Asks the Wi‑Fi module for its MAC address and prints a message only when the query
        /// reports failure. Success output, if any, comes from AskWIFIModeMacAddress.
        /// </summary>
        private void AskWifiModeMacAddress()
        {
            //获取WIFI的MAC地址
            if (!AskWIFIModeMacAddress())
            {
                Printf("\r\n WIFI Mac地址读取失败");
            }

            // Cleared whether the query succeeded or not, so the flag-guarded buttons are not left
            // blocked after this queued job runs.
            isThreadAlive = false;
        }

        private void button99_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetWifiSsid);
            }
            catch (Exception err)
            {
                Printf("\r\n 定点传输地址：" + err.Message.ToString());
            }
        }

        private void button100_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetWifiPassword);
            }
            catch (Exception err)
            {
                Printf("\r\n 定点传输地址：" + err.Message.ToString());
            }
        }



        /// <summary>
        /// Builds and sends the same Wifi_Ssid frame from textBox13 that SetWifiSsid sends, with
        /// the same 0x10 reply check and messages.
        /// </summary>
        private void SetWifiMode()
        {
            try
            {
                byte[] array1 = new byte[VOLTAGE];
                int j = 0x10;
                byte mb_dev_def = (byte)(j);
                byte[] bbbb = new byte[60];
                // Every space is removed, not just the outer ones, so an entry such as "my net" is
                // sent as "mynet".
                string SSID = GetTextBoxText(textBox13).Replace(" ", "");
                // The 60-byte array is replaced by the encoded string. The payload length
                // therefore follows the text, and with Encoding.Default a non-ASCII character can
                // take more than one byte.
                bbbb = System.Text.Encoding.Default.GetBytes(SSID);
                // The encoded bytes go to the frame builder with a count of 30 for the Wifi_Ssid
                // register, using the write function code 0x10 held in j.
                var data = CommandArrangeFunctionLastAddZero(dev_addr, j, Wifi_Ssid, bbbb, 30);

                UdpSendFunction(data);
                // 0x10 is the Modbus write-multiple-registers code; the wait looks for a reply
                // from dev_addr carrying that code within WatiTime, and a false result means no
                // matching reply came in time.
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置 Wifi 账号 失败");
                    return;
                }
            }
            catch (Exception err)
            {
                Printf("\r\n SetWifiSsid" + err.Message.ToString());
            }
        }

        /// <summary>
        /// Writes the SSID typed in textBox13 to the device's Wifi_Ssid register and waits for the
        /// device to acknowledge the write.
        /// </summary>
        private void SetWifiSsid()
        {
            try
            {
                byte[] array1 = new byte[VOLTAGE];
                int j = 0x10;
                byte mb_dev_def = (byte)(j);
                byte[] bbbb = new byte[60];
                // As in SetWifiMode, all spaces are stripped before encoding, and the encoded
                // length replaces the 60-byte allocation.
                string SSID = GetTextBoxText(textBox13).Replace(" ", "");
                bbbb = System.Text.Encoding.Default.GetBytes(SSID);
                var data = CommandArrangeFunctionLastAddZero(dev_addr, j, Wifi_Ssid, bbbb, 30);

                UdpSendFunction(data);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置 Wifi 账号 失败");
                    return;
                }
            }
            catch (Exception err)
            {
                Printf("\r\n SetWifiSsid" + err.Message.ToString());
            }
        }

        /// <summary>
        /// Writes the password from textBox14 to the Wifi_Password register. It uses the same
        /// strip, encode, frame, send and wait sequence as SetWifiSsid.
        /// </summary>
        private void SetWifiPassword()
        {
            try
            {
                byte[] array1 = new byte[VOLTAGE];
                int j = 0x10;
                byte mb_dev_def = (byte)(j);
                byte[] bbbb = new byte[60];
                // Spaces are removed from the password too, so a password that really contains
                // spaces is sent without them.
                string SSID = GetTextBoxText(textBox14).Replace(" ", "");
                bbbb = System.Text.Encoding.Default.GetBytes(SSID);
                var data = CommandArrangeFunctionLastAddZero(dev_addr, j, Wifi_Password, bbbb, 30);

                UdpSendFunction(data);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置 Wifi 密码 失败");
                    return;
                }
            }
            catch (Exception err)
            {
                Printf("\r\n SetWifiPassword" + err.Message.ToString());
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            try
            {
                // InputVoltageMode acts as a two-state switch: 0 moves to current display (1), and
                // any other value moves back to voltage display (0).
                if (InputVoltageMode == 0)
                {
                    // In current mode, the switch image, the mode caption, the eight channel
                    // captions (mA) and the eight dial images all change together.
                    LoadPictureBoxImage(pictureBox1, Properties.Resources.拨码开关_开);
                    LoadLabelText(label315, "电流显示");
                    InputVoltageMode = 1;
                    lable_tv1.Text = "电流1(mA):";
                    lable_tv2.Text = "电流2(mA):";
                    lable_tv3.Text = "电流3(mA):";
                    lable_tv4.Text = "电流4(mA):";
                    lable_tv5.Text = "电流5(mA):";
                    lable_tv6.Text = "电流6(mA):";
                    lable_tv7.Text = "电流7(mA):";
                    lable_tv8.Text = "电流8(mA):";


                    inputVoltage1.Image = imageList1.Images["电流表盘.png"];
                    inputVoltage2.Image = imageList1.Images["电流表盘.png"];
                    inputVoltage3.Image = imageList1.Images["电流表盘.png"];
                    inputVoltage4.Image = imageList1.Images["电流表盘.png"];
                    inputVoltage5.Image = imageList1.Images["电流表盘.png"];
                    inputVoltage6.Image = imageList1.Images["电流表盘.png"];
                    inputVoltage7.Image = imageList1.Images["电流表盘.png"];
                    inputVoltage8.Image = imageList1.Images["电流表盘.png"];
                    // The eight readouts are reset to 0, so a value taken in one unit is not left
                    // showing under the other unit's caption until new data arrives.
                    label_v1.Text = "0";
                    label_v2.Text = "0";
                    label_v3.Text = "0";
                    label_v4.Text = "0";
                    label_v5.Text = "0";
                    label_v6.Text = "0";
                    label_v7.Text = "0";
                    label_v8.Text = "0";
                }
                else
                {
                    LoadPictureBoxImage(pictureBox1, Properties.Resources.拨码开关_关);
                    LoadLabelText(label315, "电压显示");
                    // The reverse branch restores volt captions, the voltage dial image and zeroed
                    // readouts, mirroring the current-mode branch field for field.
                    InputVoltageMode = 0;
                    lable_tv1.Text = "电压1(V):";
                    lable_tv2.Text = "电压2(V):";
                    lable_tv3.Text = "电压3(V):";
                    lable_tv4.Text = "电压4(V):";
                    lable_tv5.Text = "电压5(V):";
                    lable_tv6.Text = "电压6(V):";
                    lable_tv7.Text = "电压7(V):";
                    lable_tv8.Text = "电压8(V):";


                    inputVoltage1.Image = imageList1.Images["电压表盘.png"];
                    inputVoltage2.Image = imageList1.Images["电压表盘.png"];
                    inputVoltage3.Image = imageList1.Images["电压表盘.png"];
                    inputVoltage4.Image = imageList1.Images["电压表盘.png"];
                    inputVoltage5.Image = imageList1.Images["电压表盘.png"];
                    inputVoltage6.Image = imageList1.Images["电压表盘.png"];
                    inputVoltage7.Image = imageList1.Images["电压表盘.png"];
                    inputVoltage8.Image = imageList1.Images["电压表盘.png"];
                    label_v1.Text = "0";
                    label_v2.Text = "0";
                    label_v3.Text = "0";
                    label_v4.Text = "0";
                    label_v5.Text = "0";
                    label_v6.Text = "0";
                    label_v7.Text = "0";
                    label_v8.Text = "0";
                }
            }
            catch (Exception err)
            {
                Printf("\r\n pictureBox1_Click" + err.Message.ToString());
            }
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {

        }

        private void button3_Click(object sender, EventArgs e)
        {

        }

        private void button34_Click(object sender, EventArgs e)
        {
            //Wifi_Net_IP
            try
            {
                AddMyList(SetWifiNetIp);
            }
            catch (Exception err)
            {
                Printf("\r\n Wifi网络模式：" + err.Message.ToString());
            }
        }


        /// <summary>
        /// Writes the server address from textBox17 into a zero-filled 60-byte buffer for the
        /// SOKET_ADDRESS register, then waits for the 0x10 acknowledgement.
        /// </summary>
        private void SetWifiNetIp()
        {
            //服务器IP地址：
            try
            {
                // Only dtu_ip is trimmed here; the bytes sent come from textBox17, which is
                // encoded untrimmed.
                dtu_ip.Text = dtu_ip.Text.Trim();

                byte[] array1 = new byte[VOLTAGE];
                int j = 0x10;
                byte mb_dev_def = (byte)(j);

                byte[] sendlen_ip = new byte[60];
                byte[] bytes1 = System.Text.Encoding.Default.GetBytes(textBox17.Text);
                // Bytes after the text stay zero. If the encoded text is longer than 60 bytes,
                // CopyTo throws ArgumentException, which the catch below prints, and nothing is
                // sent.
                bytes1.CopyTo(sendlen_ip, 0);

                // The count 30 pairs with the 60-byte buffer at two bytes per 16-bit register;
                // mb_dev_def carries the 0x10 write code.
                var data = SendTrainCyclostyle(dev_addr, sendlen_ip, SOKET_ADDRESS, 30, mb_dev_def);
                UdpSendFunction(data);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置 目标服务器地址 错误：");
                    return;
                }
            }
            catch (Exception err)
            {
                Printf("\r\n 目标服务器地址 异常：" + err.Message.ToString());
            }
        }

        private void button3_Click_1(object sender, EventArgs e)
        {
            //Wifi_Net_Mode
            try
            {
                AddMyList(SetWifiNetMode);
            }
            catch (Exception err)
            {
                Printf("\r\n Wifi网络模式：" + err.Message.ToString());
            }

        }

        private void SetWifiNetMode()
        {
            try
            {
                byte[] array1 = new byte[2];
                int j = 0x10;
                byte mb_dev_def = (byte)(j);
                byte[] bbbb = new byte[2];

                // The combo index itself is the register value, split low byte first. Index 1
                // gives {1, 0}; with no selection, -1 gives {255, 0}, since -1 & 0xff is 255 and
                // -1 / 256 truncates to 0.
                int value = comboBox54.SelectedIndex;
                bbbb[0] = (byte)((value) & 0xff);
                bbbb[1] = (byte)((value) / 256);

                // One register is written to SOKET_MODE. The index order of comboBox54 must match
                // the device's mode numbering, because no mapping happens in between.
                var data = CommandArrangeFunction(dev_addr, j, SOKET_MODE, bbbb, 1);

                UdpSendFunction(data);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置WIFI网络模式 失败");
                    return;
                }
            }
            catch (Exception err)
            {
                Printf("\r\n 设置WIFI网络模式 异常" + err.Message.ToString());
            }

        }

        private void button38_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetWifiNetPort);
            }
            catch (Exception err)
            {
                Printf("\r\n 目标服务器端口：" + err.Message.ToString());
            }
        }

        /// <summary>
        /// Sends the port typed in textBox23 as one 16-bit register. The target register depends on
        /// the network mode chosen in comboBox54.
        /// </summary>
        private void SetWifiNetPort()
        {
            try
            {
                textBox23.Text = textBox23.Text.Trim();
                // Convert.ToInt32 throws FormatException for empty or non-numeric text and
                // OverflowException outside the Int32 range; both are caught below, so nothing is
                // sent.
                Int32 data32bits = Convert.ToInt32(textBox23.Text);//处理数据

                byte[] array1 = new byte[VOLTAGE];
                int j = 0x10;
                byte mb_dev_def = (byte)(j);
                byte[] int_temp = new byte[2];

                // The (byte) cast keeps the low 8 bits and /256 supplies the next 8: port 502
                // gives {246, 1}. Values above 65535 lose their upper bits in the high byte.
                int_temp[0] = (byte)(data32bits);
                int_temp[1] = (byte)(data32bits / 256);

                int reg_addr = 0;
                // Index 0 writes the remote port register and index 1 the local one; this must
                // stay in step with the captions set in comboBox54_SelectedIndexChanged.
                if (comboBox54.SelectedIndex == 0)
                {
                    reg_addr = SOKET_PORT2; //远程
                }
                else if (comboBox54.SelectedIndex == 1)
                {
                    reg_addr = SOKET_PORT1; //本地
                }
                else
                {
                    // With any other selection, including none (-1), the method returns without
                    // sending or printing anything.
                    return;
                }

                var data = SendTrainCyclostyle(dev_addr, int_temp, reg_addr, 1, mb_dev_def);

                UdpSendFunction(data);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置 目标服务器端口 错误：");
                    return;
                }
            }
            catch (Exception err)
            {
                Printf("\r\n 目标服务器端口 异常：" + err.Message.ToString());
            }
        }

        private void comboBox54_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only indices 0 and 1 update the captions. Any other index leaves the previous
            // captions in place.
            if (comboBox54.SelectedIndex == 0)
            {
                label324.Text = " 远程服务器地址";
                label327.Text = " 远程连接端口(1-66535)";
            }
            else if (comboBox54.SelectedIndex == 1)
            {
                label324.Text = " 无";
                label327.Text = " 本地连接端口(1-66535)";
                // Local mode has no server address, so the address box is set to a single space;
                // SetWifiNetIp would send that as one space byte followed by zeros.
                textBox17.Text = " ";
            }
        }

        private void button47_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetWifiDHCPMode);
            }
            catch (Exception err)
            {
                Printf("\r\n DHCP MODE：" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Writes the comboBox55 index to the DHCP_MODE register as one 16-bit value, using the
        /// same low/high byte split as SetWifiNetMode.
        /// </summary>
        private void SetWifiDHCPMode()
        {
            try
            {
                byte[] array1 = new byte[2];
                int j = 0x10;
                byte mb_dev_def = (byte)(j);
                byte[] bbbb = new byte[2];

                // The index maps directly to the device value, so the combo's item order defines
                // the DHCP codes sent; -1 (no selection) is sent as {255, 0}.
                int value = comboBox55.SelectedIndex;
                bbbb[0] = (byte)((value) & 0xff);
                bbbb[1] = (byte)((value) / 256);

                var data = CommandArrangeFunction(dev_addr, j, DHCP_MODE, bbbb, 1);

                UdpSendFunction(data);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置DHCP模式 失败");
                    return;
                }
            }
            catch (Exception err)
            {
                Printf("\r\n 设置DHCP模式 异常" + err.Message.ToString());
            }

        }
        private void btn_dhcp1_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetWifiDHCP_IP);
            }
            catch (Exception err)
            {
                Printf("\r\n DHCP IP：" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Sends the static IP text from textBox31 to DHCP_IP. The 15-byte count fits the longest
        /// dotted IPv4 form, such as 255.255.255.255.
        /// </summary>
        private void SetWifiDHCP_IP()
        {
            try
            {
                byte[] array1 = new byte[VOLTAGE];
                int j = 0x10;
                byte mb_dev_def = (byte)(j);
                byte[] bbbb = new byte[15];
                string SSID = GetTextBoxText(textBox31).Replace(" ", "");
                // The 15-byte array is replaced by the encoded text, so the payload is as long as
                // the text after spaces are stripped.
                bbbb = System.Text.Encoding.Default.GetBytes(SSID);
                var data = CommandArrangeFunctionLastAddZero(dev_addr, j, DHCP_IP, bbbb, 15);

                UdpSendFunction(data);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置 静态IP 失败");
                    return;
                }
            }
            catch (Exception err)
            {
                Printf("\r\n SetWifiDHCP_IP" + err.Message.ToString());
            }
        }

        private void btn_dhcp2_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetWifiDHCP_G);
            }
            catch (Exception err)
            {
                Printf("\r\n DHCP G：" + err.Message.ToString());
            }
        }
        /// <summary>
        /// Writes the gateway address from textBox32 to DHCP_G with the same strip, encode and
        /// 15-count frame as SetWifiDHCP_IP.
        /// </summary>
        private void SetWifiDHCP_G()
        {
            try
            {
                byte[] array1 = new byte[VOLTAGE];
                int j = 0x10;
                byte mb_dev_def = (byte)(j);
                byte[] bbbb = new byte[15];
                string SSID = GetTextBoxText(textBox32).Replace(" ", "");
                bbbb = System.Text.Encoding.Default.GetBytes(SSID);
                var data = CommandArrangeFunctionLastAddZero(dev_addr, j, DHCP_G, bbbb, 15);

                UdpSendFunction(data);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置 网关 失败");
                    return;
                }
            }
            catch (Exception err)
            {
                Printf("\r\n SetWifiDHCP_G" + err.Message.ToString());
            }
        }

        private void btn_dhcp3_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetWifiDHCP_DNS);
            }
            catch (Exception err)
            {
                Printf("\r\n DHCP DNS：" + err.Message.ToString());
            }
        }

        /// <summary>
        /// Writes the DNS server address from textBox34 to DHCP_DNS, then waits for the 0x10 reply
        /// like the other address setters.
        /// </summary>
        private void SetWifiDHCP_DNS()
        {
            try
            {
                byte[] array1 = new byte[VOLTAGE];
                int j = 0x10;
                byte mb_dev_def = (byte)(j);
                byte[] bbbb = new byte[15];
                string SSID = GetTextBoxText(textBox34).Replace(" ", "");
                bbbb = System.Text.Encoding.Default.GetBytes(SSID);
                var data = CommandArrangeFunctionLastAddZero(dev_addr, j, DHCP_DNS, bbbb, 15);

                UdpSendFunction(data);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置 DNS 失败");
                    return;
                }
            }
            catch (Exception err)
            {
                Printf("\r\n SetWifiDHCP_DNS" + err.Message.ToString());
            }
        }

        /// <summary>
        /// Writes the subnet mask from textBox35 to DHCP_S; this is the setter queued by
        /// btn_dhcp4_Click.
        /// </summary>
        private void SetWifiDHCP_S()
        {
            try
            {
                byte[] array1 = new byte[VOLTAGE];
                int j = 0x10;
                byte mb_dev_def = (byte)(j);
                byte[] bbbb = new byte[15];
                string SSID = GetTextBoxText(textBox35).Replace(" ", "");
                bbbb = System.Text.Encoding.Default.GetBytes(SSID);
                var data = CommandArrangeFunctionLastAddZero(dev_addr, j, DHCP_S, bbbb, 15);

                UdpSendFunction(data);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置 子网掩码 失败");
                    return;
                }
            }
            catch (Exception err)
            {
                Printf("\r\n SetWifiDHCP_S" + err.Message.ToString());
            }
        }

        private void btn_dhcp4_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(SetWifiDHCP_S);
            }
            catch (Exception err)
            {
                Printf("\r\n DHCP G：" + err.Message.ToString());
            }
        }

        private void button_do_1_Click(object sender, EventArgs e)
        {
            try
            {
                // Each of the eight output buttons queues its own parameterless wrapper. AddMyList
                // takes a method with no arguments, so the channel index is fixed inside each
                // wrapper.
                AddMyList(button_do_Set1);
            }
            catch (Exception err)
            {
                Printf("\r\n button_do_1_Click：" + err.Message.ToString());
            }
        }

        private void button_do_2_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(button_do_Set2);
            }
            catch (Exception err)
            {
                Printf("\r\n button_do_2_Click：" + err.Message.ToString());
            }
        }

        private void button_do_3_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(button_do_Set3);
            }
            catch (Exception err)
            {
                Printf("\r\n button_do_3_Click：" + err.Message.ToString());
            }
        }

        private void button_do_4_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(button_do_Set4);
            }
            catch (Exception err)
            {
                Printf("\r\n button_do_4_Click：" + err.Message.ToString());
            }
        }

        private void button_do_5_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(button_do_Set5);
            }
            catch (Exception err)
            {
                Printf("\r\n button_do_5_Click：" + err.Message.ToString());
            }
        }

        private void button_do_6_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(button_do_Set6);
            }
            catch (Exception err)
            {
                Printf("\r\n button_do_5_Click：" + err.Message.ToString());
            }
        }

        private void button_do_7_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(button_do_Set7);
            }
            catch (Exception err)
            {
                Printf("\r\n button_do_5_Click：" + err.Message.ToString());
            }
        }

        private void button_do_8_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(button_do_Set8);
            }
            catch (Exception err)
            {
                Printf("\r\n button_do_5_Click：" + err.Message.ToString());
            }
        }

        private void button_do_Set1()
        {
            // Wrappers map button N to zero-based channel N-1 and pass the button, so
            // button_do_Set_index can act on the matching output and control.
            button_do_Set_index(0, button_do_1);
        }
        private void button_do_Set2()
        {
            button_do_Set_index(1, button_do_2);
        }
        private void button_do_Set3()
        {
            button_do_Set_index(2, button_do_3);
        }
        private void button_do_Set4()
        {
            button_do_Set_index(3, button_do_4);
        }
        private void button_do_Set5()
        {
            button_do_Set_index(4, button_do_5);
        }
        private void button_do_Set6()
        {
            button_do_Set_index(5, button_do_6);
        }
        private void button_do_Set7()
        {
            button_do_Set_index(6, button_do_7);
        }
        private void button_do_Set8()
        {
            button_do_Set_index(7, button_do_8);
        }
        /// <summary>
        /// Sets bit to 1 when every bit of the mask bitbit is set in data and shows the "on" icon,
        /// otherwise sets it to 0 and shows the "off" icon. data is passed by ref but only read.
        /// </summary>
        private void switch_btn(ref byte data, ref int bit, byte bitbit, Button btn)
        {
            // With data = 0x05, mask 0x04 gives bit = 1 and mask 0x02 gives bit = 0. A multi-bit
            // mask counts as set only when all of its bits are 1.
            if ((data & bitbit) == bitbit)
            {
                bit = 1;
                btn.Image = Properties.Resources.软件图标01_212;
            }
            else
            {
                bit = 0;
                btn.Image = Properties.Resources.软件图标01_211;

            }
            // Update repaints the button at once, so the new icon appears even before control
            // returns to the message loop.
            btn.Update();
        }
    }
}
