/*
 * Handles the Frm428 click and selection events that configure a connected device over the serial
 * port and switch its eight relay outputs. Most buttons only wrap a setter in an Action and pass
 * it to AddMyList. The network and Wi-Fi setters read a form control and pack its value into
 * bytes. They build a request with CommandArrangeFunction, CommandArrangeFunctionLastAddZero or
 * SendTrainCyclostyle, send it with SendDataToSerialPort, check the reply with WaitRespondData and
 * print a message on failure. Another group of buttons starts its setter on a new MainThread,
 * guarded by the shared isThreadAlive flag. The relay path writes one output, then reads all eight
 * states back into do_status and redraws the buttons.
 */
namespace TALVEBEX
{
    using TALVEBEX.Properties;
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO.Ports;
    using System.Threading;
    using System.Web.Script.Serialization;
    using System.Windows.Forms;

    public partial class Frm428 : NormalFromClass
    {
        /// <summary>
        /// Like the other AddMyList handlers below, the try/catch covers only the AddMyList call
        /// itself and prints any exception it throws, prefixed with a tag naming the button or
        /// setting.
        /// </summary>
        private void button91_Click_1(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetTCPModbus));
            }
            catch (Exception exception)
            {
                Printf("\r\n button91_Click_1：" + exception.Message.ToString());
            }
        }

        private void button96_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetTrasMode));
            }
            catch (Exception exception)
            {
                // The prefix reads "set transparent mode", so the log shows which request could
                // not be queued.
                Printf("\r\n 设置透传模式：" + exception.Message.ToString());
            }
        }

        private void button94_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetDoDelay));
            }
            catch (Exception exception)
            {
                // The prefix reads "set Do delay exception".
                Printf("\r\n 设置Do延时 异常：" + exception.Message.ToString());
            }
        }

        private void Button79_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetLoRaPower));
            }
            catch (Exception exception)
            {
                // The prefix reads "module transmit power"; the receive and transmit frequency
                // handlers next to it use the same pattern.
                Printf("\r\n 模块发射功率：" + exception.Message.ToString());
            }
        }

        private void Button78_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetTxRadioFrequency));
            }
            catch (Exception exception)
            {
                Printf("\r\n 模块发射频率：" + exception.Message.ToString());
            }
        }

        private void Button77_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetRxRadioFrequency));
            }
            catch (Exception exception)
            {
                Printf("\r\n 模块接收频率：" + exception.Message.ToString());
            }
        }

        private void Button76_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues SetEncryptEnabled; the key itself is sent separately by the Button75
                // handler through SetEncryptKey.
                AddMyList(new Action(SetEncryptEnabled));
            }
            catch (Exception exception)
            {
                Printf("\r\n 模块加密使能：" + exception.Message.ToString());
            }
        }

        private void Button75_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetEncryptKey));
            }
            catch (Exception exception)
            {
                Printf("\r\n 加密密钥：" + exception.Message.ToString());
            }
        }

        private void Button73_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetTransAddress));
            }
            catch (Exception exception)
            {
                Printf("\r\n 定点传输地址：" + exception.Message.ToString());
            }
        }

        private void Button74_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetLoRaWorkMode));
            }
            catch (Exception exception)
            {
                Printf("\r\n 模块工作模式：" + exception.Message.ToString());
            }
        }

        private void Button80_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetSleepWeakUpTime));
            }
            catch (Exception exception)
            {
                Printf("\r\n 模块睡眠时间：" + exception.Message.ToString());
            }
        }

        private void Button81_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetAirTransSpeed));
            }
            catch (Exception exception)
            {
                Printf("\r\n 空中传输速率：" + exception.Message.ToString());
            }
        }

        private void Button83_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetCounterPartsAddress));
            }
            catch (Exception exception)
            {
                Printf("\r\n 定点传输地址：" + exception.Message.ToString());
            }
        }

        private void Button82_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetCounterPartsFrequency));
            }
            catch (Exception exception)
            {
                Printf("\r\n 定点传输地址：" + exception.Message.ToString());
            }
        }

        private void Button85_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues the poll-interval setter; the six poll strings are set one per button
                // below, and Button84 reads them back through ReadPollString.
                AddMyList(new Action(SetPollTimeFunction));
            }
            catch (Exception exception)
            {
                Printf("\r\n 轮询间隔：" + exception.Message.ToString());
            }
        }

        private void Button86_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetPollString1Function));
            }
            catch (Exception exception)
            {
                Printf("\r\n 轮询字串1：" + exception.Message.ToString());
            }
        }

        private void Button88_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetPollString2Function));
            }
            catch (Exception exception)
            {
                Printf("\r\n 轮询字串2：" + exception.Message.ToString());
            }
        }

        private void Button87_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetPollString3Function));
            }
            catch (Exception exception)
            {
                Printf("\r\n 轮询字串3：" + exception.Message.ToString());
            }
        }

        private void Button90_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetPollString4Function));
            }
            catch (Exception exception)
            {
                Printf("\r\n 轮询字串4：" + exception.Message.ToString());
            }
        }

        private void Button89_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetPollString5Function));
            }
            catch (Exception exception)
            {
                Printf("\r\n 轮询字串5：" + exception.Message.ToString());
            }
        }

        private void Button92_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetPollString6Function));
            }
            catch (Exception exception)
            {
                Printf("\r\n 轮询字串6：" + exception.Message.ToString());
            }
        }

        private void Button84_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(ReadPollString));
            }
            catch (Exception exception)
            {
                Printf("\r\n 读取轮询字符串 异常：" + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Flips the label between the "120-byte version" and "60-byte version" captions; any text
        /// other than "120字节版本" is replaced with "120字节版本".
        /// </summary>
        private void Label168_Click(object sender, EventArgs e)
        {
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
            if (GetLabeText(label170) == "120字节版本")
            {
                LoadLabelText(label170, "60字节版本");
            }
            else
            {
                LoadLabelText(label170, "120字节版本");
            }
        }

        /// <summary>
        /// Closes the serial port if it is open, resets the open state and icon, then hides the
        /// form instead of closing it.
        /// </summary>
        private void button93_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.serialPort1.IsOpen)
                {
                    // closing is raised before the wait, so it is already set for as long as
                    // listening stays true.
                    this.closing = true;
                    while (this.listening)
                    {
                        // DoEvents keeps processing UI messages during this busy wait; the loop
                        // has no timeout and lasts as long as listening stays true.
                        Application.DoEvents();
                    }
                    // The port is closed only after listening has cleared, and closing is lowered
                    // again afterwards so a later reopen starts with it false.
                    this.serialPort1.Close();
                    this.closing = false;
                }
                // comport_opend is reset and the open_com icon restored whether or not the port
                // was open when the button was pressed.
                this.comport_opend = false;
                base.LoadButtonImage(this.open_com, Resources.软件图标01_16);
                base.Hide();
            }
            catch (Exception exception)
            {
                MessageBox.Show("\r\n 443ChooseProduct" + exception.Message.ToString());
            }
        }

        private void button98_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(AskWifiModeMacAddress));
            }
            catch (Exception exception)
            {
                Printf("\r\n 定点传输地址：" + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Runs as a queued action and clears isThreadAlive after the read returns, whether the
        /// read reports success or failure.
        /// </summary>
        private void AskWifiModeMacAddress()
        {
            if (!AskWIFIModeMacAddress())
            {
                Printf("\r\n WIFI Mac地址读取失败");
            }
            isThreadAlive = false;
        }

        private void button99_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetWifiSsid));
            }
            catch (Exception exception)
            {
                Printf("\r\n 定点传输地址：" + exception.Message.ToString());
            }
        }

        private void button100_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetWifiPassword));
            }
            catch (Exception exception)
            {
                Printf("\r\n 定点传输地址：" + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Sends the same request as SetWifiSsid (textBox13 to Wifi_Ssid), but first returns
        /// without sending anything when NotOpenPort returns true.
        /// </summary>
        private void SetWifiMode()
        {
            try
            {
                if (this.NotOpenPort())
                {
                    return;
                }
                // Spaces are removed everywhere in the text, not only at the ends, so "my net" is
                // sent as "mynet".
                string OrgString = GetTextBoxText(this.textBox13).Replace(" ", "");
                byte[] buffer2 = new byte[0x3c];

                System.Text.Encoding asciiEncoding = System.Text.Encoding.Default;
                // Encoding.Default is the system's active code page, so non-ASCII characters are
                // encoded by that page. The result replaces the 0x3c-byte array, so buffer2's
                // length is the encoded length.
                buffer2 = asciiEncoding.GetBytes(OrgString);
                // The frame is built for dev_addr with function code 0x10 and count 30, and
                // WaitRespondData is given the same address and function code to match the reply.
                byte[] sendBuffer = CommandArrangeFunctionLastAddZero(dev_addr, 0x10, Wifi_Ssid, buffer2, 30);
                this.SendDataToSerialPort(sendBuffer);
                if (!this.WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    this.Printf("\r\n 设置 Wifi 账号 失败");
                }
            }
            catch (Exception exception)
            {
                this.Printf("\r\n SetWifiSsid" + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Queued from button99; it builds the frame straight from textBox13 without checking the
        /// port state itself.
        /// </summary>
        private void SetWifiSsid()
        {
            try
            {
                string OrgString = GetTextBoxText(this.textBox13).Replace(" ", "");
                byte[] buffer2 = new byte[0x3c];

                System.Text.Encoding asciiEncoding = System.Text.Encoding.Default;
                buffer2 = asciiEncoding.GetBytes(OrgString);
                // Wifi_Ssid is the register the frame targets; SetWifiPassword differs only in its
                // text box and register.
                byte[] sendBuffer = CommandArrangeFunctionLastAddZero(dev_addr, 0x10, Wifi_Ssid, buffer2, 30);
                this.SendDataToSerialPort(sendBuffer);
                if (!this.WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    this.Printf("\r\n 设置 Wifi 账号 失败");
                }
            }
            catch (Exception exception)
            {
                this.Printf("\r\n SetWifiSsid" + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Mirrors SetWifiSsid with textBox14 and the Wifi_Password register; the same space
        /// removal applies, so a password containing spaces is sent without them.
        /// </summary>
        private void SetWifiPassword()
        {
            try
            {
                string OrgString = GetTextBoxText(this.textBox14).Replace(" ", "");
                byte[] buffer2 = new byte[0x3c];

                System.Text.Encoding asciiEncoding =System.Text.Encoding.Default;
                buffer2 = asciiEncoding.GetBytes(OrgString);
                byte[] sendBuffer = CommandArrangeFunctionLastAddZero(dev_addr, 0x10, Wifi_Password, buffer2, 30);
                this.SendDataToSerialPort(sendBuffer);
                if (!this.WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    this.Printf("\r\n 设置 Wifi 密码 失败");
                }
            }
            catch (Exception exception)
            {
                this.Printf("\r\n SetWifiPassword" + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Switches the eight analog inputs between current and voltage display. InputVoltageMode 0
        /// means voltage and 1 means current; any nonzero value is treated as current and switched
        /// back to 0.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.InputVoltageMode == 0)
                {
                    LoadPictureBoxImage(this.pictureBox1, Resources.拨码开关_开);
                    LoadLabelText(this.label315, "电流显示");
                    this.InputVoltageMode = 1;
                    this.lable_tv1.Text = "电流1(mA):";
                    this.lable_tv2.Text = "电流2(mA):";
                    this.lable_tv3.Text = "电流3(mA):";
                    this.lable_tv4.Text = "电流4(mA):";
                    this.lable_tv5.Text = "电流5(mA):";
                    this.lable_tv6.Text = "电流6(mA):";
                    this.lable_tv7.Text = "电流7(mA):";
                    this.lable_tv8.Text = "电流8(mA):";
                    // The dial images are looked up in imageList1 by key, so the keys must match
                    // the names the images were added under.
                    this.inputVoltage1.Image = this.imageList1.Images["电流表盘.png"];
                    this.inputVoltage2.Image = this.imageList1.Images["电流表盘.png"];
                    this.inputVoltage3.Image = this.imageList1.Images["电流表盘.png"];
                    this.inputVoltage4.Image = this.imageList1.Images["电流表盘.png"];
                    this.inputVoltage5.Image = this.imageList1.Images["电流表盘.png"];
                    this.inputVoltage6.Image = this.imageList1.Images["电流表盘.png"];
                    this.inputVoltage7.Image = this.imageList1.Images["电流表盘.png"];
                    this.inputVoltage8.Image = this.imageList1.Images["电流表盘.png"];
                    // The readings are reset to "0" so no value measured in the old unit stays on
                    // screen until the next update.
                    this.label_v1.Text = "0";
                    this.label_v2.Text = "0";
                    this.label_v3.Text = "0";
                    this.label_v4.Text = "0";
                    this.label_v5.Text = "0";
                    this.label_v6.Text = "0";
                    this.label_v7.Text = "0";
                    this.label_v8.Text = "0";
                }
                else
                {
                    // The reverse switch: the picture, caption, eight labels and eight dials go
                    // back to voltage in one step, so they always show the same mode.
                    LoadPictureBoxImage(this.pictureBox1, Resources.拨码开关_关);
                    LoadLabelText(this.label315, "电压显示");
                    this.InputVoltageMode = 0;
                    this.lable_tv1.Text = "电压1(V):";
                    this.lable_tv2.Text = "电压2(V):";
                    this.lable_tv3.Text = "电压3(V):";
                    this.lable_tv4.Text = "电压4(V):";
                    this.lable_tv5.Text = "电压5(V):";
                    this.lable_tv6.Text = "电压6(V):";
                    this.lable_tv7.Text = "电压7(V):";
                    this.lable_tv8.Text = "电压8(V):";
                    this.inputVoltage1.Image = this.imageList1.Images["电压表盘.png"];
                    this.inputVoltage2.Image = this.imageList1.Images["电压表盘.png"];
                    this.inputVoltage3.Image = this.imageList1.Images["电压表盘.png"];
                    this.inputVoltage4.Image = this.imageList1.Images["电压表盘.png"];
                    this.inputVoltage5.Image = this.imageList1.Images["电压表盘.png"];
                    this.inputVoltage6.Image = this.imageList1.Images["电压表盘.png"];
                    this.inputVoltage7.Image = this.imageList1.Images["电压表盘.png"];
                    this.inputVoltage8.Image = this.imageList1.Images["电压表盘.png"];
                    this.label_v1.Text = "0";
                    this.label_v2.Text = "0";
                    this.label_v3.Text = "0";
                    this.label_v4.Text = "0";
                    this.label_v5.Text = "0";
                    this.label_v6.Text = "0";
                    this.label_v7.Text = "0";
                    this.label_v8.Text = "0";
                }
            }
            catch (Exception exception)
            {
                this.Printf("\r\n pictureBox1_Click" + exception.Message.ToString());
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
            try
            {
                AddMyList(new Action(SetWifiNetIp));
            }
            catch (Exception exception)
            {
                Printf("\r\n Wifi网络模式：" + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Sends textBox17's text as the server address to SOKET_ADDRESS with count 30, in a fresh
        /// 60-byte array whose unused tail stays zero.
        /// </summary>
        private void SetWifiNetIp()
        {
            try
            {
                // dtu_ip's text is trimmed in place on the form; the bytes sent come from
                // textBox17, not from dtu_ip.
                this.dtu_ip.Text = this.dtu_ip.Text.Trim();
                byte[] buffer2 = new byte[0x3c];
                System.Text.Encoding asciiEncoding = System.Text.Encoding.Default;
                byte[] bytes = asciiEncoding.GetBytes(this.textBox17.Text);
                // CopyTo throws ArgumentException when the encoded text is longer than 60 bytes;
                // the catch below then prints it and nothing is sent.
                bytes.CopyTo(buffer2, 0);
                // Arguments are address, data, register, count and function code, the same order
                // used by the other SendTrainCyclostyle calls.
                byte[] sendBuffer = SendTrainCyclostyle(dev_addr, buffer2, SOKET_ADDRESS, 30, 0x10);
                this.SendDataToSerialPort(sendBuffer);
                if (!this.WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    this.Printf("\r\n 设置 目标服务器地址 错误：");
                }
            }
            catch (Exception exception)
            {
                this.Printf("\r\n 目标服务器地址 异常：" + exception.Message.ToString());
            }
        }
 

        private void button3_Click_1(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetWifiNetMode));
            }
            catch (Exception exception)
            {
                Printf("\r\n Wifi网络模式：" + exception.Message.ToString());
            }
        }

        private void SetWifiNetMode()
        {
            try
            {
                byte[] buffer2 = new byte[2];
                // The index is split low byte first: index 1 gives {0x01, 0x00}. With nothing
                // selected the index is -1, which gives {0xFF, 0x00} because -1 / 0x100 truncates
                // to 0.
                int num = this.comboBox54.SelectedIndex;
                buffer2[0] = (byte)(num & 0xff);
                buffer2[1] = (byte)(num / 0x100);
                // Written to SOKET_MODE with count 1; the same comboBox54 index also decides the
                // port register in SetWifiNetPort.
                byte[] sendBuffer = this.CommandArrangeFunction(dev_addr, 0x10, SOKET_MODE, buffer2, 1);
                this.SendDataToSerialPort(sendBuffer);
                if (!this.WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    this.Printf("\r\n 设置WIFI网络模式 失败");
                }
             
            }
            catch (Exception exception)
            {
                this.Printf("\r\n 设置WIFI网络模式 异常" + exception.Message.ToString());
            }
        }

        private void button38_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetWifiNetPort));
            }
            catch (Exception exception)
            {
                Printf("\r\n 目标服务器端口：" + exception.Message.ToString());
            }
        }

        private void SetWifiNetPort()
        {
            try
            {
                byte[] buffer;
                this.textBox23.Text = this.textBox23.Text.Trim();
                // Convert.ToInt32 throws FormatException on non-numeric text and OverflowException
                // beyond the Int32 range; both are caught below, so nothing is sent.
                int num = Convert.ToInt32(this.textBox23.Text);
                buffer = new byte[2];
                // Low byte first: 8080 (0x1F90) becomes {0x90, 0x1F}. Values above 65535 lose
                // their upper bits through the byte casts.
                buffer[0] = (byte)num;
                buffer[1] = (byte)(num / 0x100);
                int num3 = 0;
                // The target register follows the network mode. Index 0 writes SOKET_PORT2 and
                // index 1 writes SOKET_PORT1. Any other index, including no selection, returns
                // before anything is sent.
                if (this.comboBox54.SelectedIndex == 0)
                {
                    num3 = SOKET_PORT2;
                }
                else if (this.comboBox54.SelectedIndex == 1)
                {
                    num3 = SOKET_PORT1;
                }
                else
                {
                    return;
                }
                byte[] sendBuffer = SendTrainCyclostyle(dev_addr, buffer, num3, 1, 0x10);
                this.SendDataToSerialPort(sendBuffer);
                if (!this.WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    this.Printf("\r\n 设置 目标服务器端口 错误：");
                }
            }
            catch (Exception exception)
            {
                this.Printf("\r\n 目标服务器端口 异常：" + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Index 0 enables the remote-address button. Index 1 disables it and sets textBox17 to a
        /// single space. Other indexes leave the captions and button unchanged.
        /// </summary>
        private void comboBox54_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox54.SelectedIndex == 0)
            {
                this.label324.Text = " 远程服务器地址";
                this.label327.Text = " 远程连接端口(1-66535)";
                this.button34.Enabled = true;
            }
            else if (this.comboBox54.SelectedIndex == 1)
            {
                this.label324.Text = " 无";
                this.label327.Text = " 本地连接端口(1-66535)";
                this.textBox17.Text = " ";
                this.button34.Enabled = false;
            }
        }

        private void button47_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetWifiDHCPMode));
            }
            catch (Exception exception)
            {
                Printf("\r\n DHCP MODE：" + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Uses the same two-byte, low-byte-first packing as SetWifiNetMode, with comboBox55's
        /// index and the DHCP_MODE register; no selection again sends {0xFF, 0x00}.
        /// </summary>
        private void SetWifiDHCPMode()
        {
            try
            {
                byte[] buffer2 = new byte[2];
                int num = this.comboBox55.SelectedIndex;
                buffer2[0] = (byte)(num & 0xff);
                buffer2[1] = (byte)(num / 0x100);
                byte[] sendBuffer = this.CommandArrangeFunction(dev_addr, 0x10, DHCP_MODE, buffer2, 1);
                this.SendDataToSerialPort(sendBuffer);
                if (!this.WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    this.Printf("\r\n 设置DHCP模式 失败");
                }

            }
            catch (Exception exception)
            {
                this.Printf("\r\n 设置DHCP模式 异常" + exception.Message.ToString());
            }
        }

        private void btn_dhcp1_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetWifiDHCP_IP));
            }
            catch (Exception exception)
            {
                Printf("\r\n DHCP IP：" + exception.Message.ToString());
            }
        }

        private void SetWifiDHCP_IP()
        {
            try
            {
                string OrgString = GetTextBoxText(this.textBox31).Replace(" ", "");
                byte[] buffer2 = new byte[15];
                System.Text.Encoding asciiEncoding = System.Text.Encoding.Default;
                buffer2 = asciiEncoding.GetBytes(OrgString);
                // Only the encoded bytes are passed here; the 15-byte array allocated above has
                // already been replaced by GetBytes.
                byte[] sendBuffer = CommandArrangeFunctionLastAddZero(dev_addr, 0x10, DHCP_IP, buffer2, 15);
                this.SendDataToSerialPort(sendBuffer);
                if (!this.WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    this.Printf("\r\n 设置 静态IP 失败");
                }
            }
            catch (Exception exception)
            {
                this.Printf("\r\n SetWifiDHCP_IP" + exception.Message.ToString());
            }
        }

        private void btn_dhcp2_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetWifiDHCP_G));
            }
            catch (Exception exception)
            {
                Printf("\r\n DHCP G：" + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Same text path as SetWifiDHCP_IP, reading textBox32 and writing the DHCP_G register.
        /// </summary>
        private void SetWifiDHCP_G()
        {
            try
            {
                string OrgString = GetTextBoxText(this.textBox32).Replace(" ", "");
                byte[] buffer2 = new byte[15];
                System.Text.Encoding asciiEncoding =System.Text.Encoding.Default;
                buffer2 = asciiEncoding.GetBytes(OrgString);
                byte[] sendBuffer = CommandArrangeFunctionLastAddZero(dev_addr, 0x10, DHCP_G, buffer2, 15);
                this.SendDataToSerialPort(sendBuffer);
                if (!this.WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    this.Printf("\r\n 设置 网关 失败");
                }
            }
            catch (Exception exception)
            {
                this.Printf("\r\n SetWifiDHCP_G" + exception.Message.ToString());
            }
        }

        private void btn_dhcp3_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetWifiDHCP_DNS));
            }
            catch (Exception exception)
            {
                Printf("\r\n DHCP DNS：" + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Same text path as SetWifiDHCP_IP, reading textBox34 and writing the DHCP_DNS register.
        /// </summary>
        private void SetWifiDHCP_DNS()
        {
            try
            {
                string OrgString = GetTextBoxText(this.textBox34).Replace(" ", "");
                byte[] buffer2 = new byte[15];
                System.Text.Encoding asciiEncoding = System.Text.Encoding.Default;
                buffer2 = asciiEncoding.GetBytes(OrgString);
                byte[] sendBuffer = CommandArrangeFunctionLastAddZero(dev_addr, 0x10, DHCP_DNS, buffer2, 15);
                this.SendDataToSerialPort(sendBuffer);
                if (!this.WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    this.Printf("\r\n 设置 DNS 失败");
                }
            }
            catch (Exception exception)
            {
                this.Printf("\r\n SetWifiDHCP_DNS" + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Same text path as SetWifiDHCP_IP, reading textBox35 and writing the DHCP_S register; it
        /// is queued from btn_dhcp4.
        /// </summary>
        private void SetWifiDHCP_S()
        {
            try
            {
                string OrgString = GetTextBoxText(this.textBox35).Replace(" ", "");
                byte[] buffer2 = new byte[15];
                System.Text.Encoding asciiEncoding = System.Text.Encoding.Default;
                buffer2 = asciiEncoding.GetBytes(OrgString);
                byte[] sendBuffer = CommandArrangeFunctionLastAddZero(dev_addr, 0x10, DHCP_S, buffer2, 15);
                this.SendDataToSerialPort(sendBuffer);
                if (!this.WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    this.Printf("\r\n 设置 子网掩码 失败");
                }
            }
            catch (Exception exception)
            {
                this.Printf("\r\n SetWifiDHCP_S" + exception.Message.ToString());
            }
        }

        private void btn_dhcp4_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(SetWifiDHCP_S));
            }
            catch (Exception exception)
            {
                Printf("\r\n DHCP G：" + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Each of the eight output buttons queues its own parameterless wrapper, because AddMyList
        /// takes an Action; each wrapper only binds an output index and its button.
        /// </summary>
        private void button_do_1_Click(object sender, EventArgs e)
        {
            try
            {
                 AddMyList(new Action(this.button_do_Set1));
            }
            catch (Exception exception)
            {
                Printf("\r\n button_do_1_Click：" + exception.Message.ToString());
            }
        }

        private void button_do_2_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(this.button_do_Set2));
            }
            catch (Exception exception)
            {
                Printf("\r\n button_do_2_Click：" + exception.Message.ToString());
            }
        }

        private void button_do_3_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(this.button_do_Set3));
            }
            catch (Exception exception)
            {
                Printf("\r\n button_do_3_Click：" + exception.Message.ToString());
            }
        }

        private void button_do_4_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(this.button_do_Set4));
            }
            catch (Exception exception)
            {
                Printf("\r\n button_do_4_Click：" + exception.Message.ToString());
            }
        }

        private void button_do_5_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(this.button_do_Set5));
            }
            catch (Exception exception)
            {
                Printf("\r\n button_do_5_Click：" + exception.Message.ToString());
            }
        }

        private void button_do_6_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(this.button_do_Set6));
            }
            catch (Exception exception)
            {
                Printf("\r\n button_do_5_Click：" + exception.Message.ToString());
            }
        }

        private void button_do_7_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(this.button_do_Set7));
            }
            catch (Exception exception)
            {
                Printf("\r\n button_do_5_Click：" + exception.Message.ToString());
            }
        }

        private void button_do_8_Click(object sender, EventArgs e)
        {
            try
            {
                AddMyList(new Action(this.button_do_Set8));
            }
            catch (Exception exception)
            {
                Printf("\r\n button_do_5_Click：" + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Output 1 is index 0 with button_do_1. The other seven follow the same zero-based pattern
        /// up to index 7 with button_do_8.
        /// </summary>
        private void button_do_Set1()
        {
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
        /// Sets bit to 1 and shows 软件图标01_212 when every bit of bitbit is set in data; otherwise it
        /// sets 0 and shows 软件图标01_211. With data 0x06, mask 0x04 gives 1 and mask 0x01 gives 0.
        /// data is only read.
        /// </summary>
        private void switch_btn(ref byte data, ref int bit, byte bitbit,Button btn) 
        {
            if ((data & bitbit) == bitbit)
            {
                bit = 1;
                btn.Image = Resources.软件图标01_212;
            }
            else
            {
                bit = 0;
                btn.Image = Resources.软件图标01_211;
            }
            // Update repaints the button at once instead of waiting for the next paint message.
            btn.Update();        
        }

        /// <summary>
        /// Toggles one relay output, then refreshes all eight from the device. The finally block
        /// clears isThreadAlive on every path, including the early returns.
        /// </summary>
        private void button_do_Set_index(int index, Button button)
        {
            try
            {
                if (this.NotOpenPort())
                {
                    return;
                }

                byte[] dd2 = new byte[30];
                byte[] bytes2 = new byte[2];
                // The new state is the opposite of the cached do_status entry. A cached 1 sends
                // {0x00, 0x00} (off); any other value sends {0xFF, 0x00} (on), the Modbus
                // single-coil values. The image changes before the device answers.
                if (this.do_status[index] == 1)
                {
                    button.Image = Resources.软件图标01_211;
                    bytes2[0] = 0;
                }
                else
                {
                    button.Image = Resources.软件图标01_212;
                    bytes2[0] = 0xFF;
                }
                bytes2[1] = 0;
                // Function code 5 with the output index as the address and 0 as the count.
                dd2 = SendTrainCyclostyle(dev_addr, bytes2, index, 0x0, 5);
                SendDataToSerialPort(dd2);
                if (WaitRespondData(dev_addr, WatiTime))
                {
                    // After the write is confirmed, function code 1 reads 8 states from address 0
                    // with no payload. do_status is updated only from this reply, so the cache
                    // follows the device rather than the click.
                    byte[] dd3 = SendTrainCyclostyle(dev_addr, null, 0, 0x08, 1);
                    SendDataToSerialPort(dd3);
                    if (WaitRespondData(dev_addr, WatiTime))
                    {
                        // response[3] is read as the state byte, one bit per output: 0x01 for
                        // output 1 up to 0x10 for output 5. The masks for outputs 6 to 8 come from
                        // DIGITAL_INPUT, KEY and VOLTAGE.
                        switch_btn(ref response[3], ref  do_status[0], 0x01, button_do_1);
                        switch_btn(ref response[3], ref  do_status[1], 0x02, button_do_2);
                        switch_btn(ref response[3], ref  do_status[2], 0x04, button_do_3);
                        switch_btn(ref response[3], ref  do_status[3], 0x08, button_do_4);
                        switch_btn(ref response[3], ref  do_status[4], 0x10, button_do_5);
                        switch_btn(ref response[3], ref  do_status[5], DIGITAL_INPUT, button_do_6);
                        switch_btn(ref response[3], ref  do_status[6], KEY, button_do_7);
                        switch_btn(ref response[3], ref  do_status[7], VOLTAGE, button_do_8);
                    }
                }
                else
                {
                    // Only a missing reply to the write is reported. If the read-back times out,
                    // nothing is printed and the image set above stays.
                    Printf("\r\n 继电器控制超时  ");
                    return;
                }
            }
            catch (Exception)
            {
                // The exception text is dropped here; only a fixed message is printed.
                Printf("\r\n 继电器控制  ");
                return;
            }
            finally
            {
                isThreadAlive = false;
            }
        }

        private void rtu_dtu_ip_set2()
        {//设置本机ip
            try
            {
                // Encodes dtu_ip2's trimmed text into a zero-filled 60-byte block and writes it to
                // register 0x4210 with count 30. Text over 60 bytes makes CopyTo throw, and the
                // catch prints it.
                dtu_ip2.Text = dtu_ip2.Text.Trim();
                byte[] buffer2 = new byte[60];
                byte slave_fun = 0x10;
                byte[] bufferend1 = System.Text.Encoding.Default.GetBytes(dtu_ip2.Text);
                bufferend1.CopyTo(buffer2, 0);
                byte[] aa = SendTrainCyclostyle(dev_addr, buffer2, 0x4210, 30, slave_fun);
                SendDataToSerialPort(aa);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置 目标服务器地址 错误：");
                    return;
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 目标服务器地址 异常：" + e.Message.ToString());
            }
        }

        private void button41_Click(object sender, EventArgs e)
        {
            // Unlike the AddMyList handlers, this one starts its own worker; a click while
            // isThreadAlive is true does nothing.
            if (isThreadAlive)
            {
                return;
            }
            // The flag is set on the UI thread before the thread starts, so a click arriving
            // before the worker runs is already refused.
            isThreadAlive = true;
            // The lambda clears the flag after the setter returns. rtu_dtu_ip_set2 catches its own
            // exceptions, so the flag is released on failure too.
            MainThread = new Thread(() => { rtu_dtu_ip_set2(); isThreadAlive = false; });
            MainThread.Start();
          
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            isThreadAlive = true;
            // Same single-worker guard as button41, running rtu_dtu_port_set2.
            MainThread = new Thread(() => { rtu_dtu_port_set2(); isThreadAlive = false; });
            MainThread.Start();
        }

        private void rtu_dtu_port_set2()
        {//设置本机端口
            try
            {
                dtu_port2.Text = dtu_port2.Text.Trim();
                // The parsed port is also kept in rtu_port_pre; a non-numeric entry throws before
                // that field is assigned.
                rtu_port_pre = Convert.ToInt32(dtu_port2.Text);
                byte slave_fun = 0x10;

                byte[] bytes_data = new byte[2];
                // High byte first, unlike SetWifiNetPort: 502 (0x01F6) becomes {0x01, 0xF6},
                // written to 0x4202 with count 1.
                bytes_data[0] = (byte)(rtu_port_pre / 256);
                bytes_data[1] = (byte)rtu_port_pre;

                byte[] aa = SendTrainCyclostyle(dev_addr, bytes_data, 0x4202, 1, slave_fun);
                SendDataToSerialPort(aa);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置 目标服务器地址 错误：");
                    return;
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 目标服务器地址 异常：" + e.Message.ToString());
            }
        }

        private void button42_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            isThreadAlive = true;
            // Same guarded MainThread start, running SetRestartRegularly.
            MainThread = new Thread(() => { SetRestartRegularly(); isThreadAlive = false; });
            MainThread.Start();
        }

        private void SetRestartRegularly()
        {//定时重启设置
            try
            {
                textBox39.Text = textBox39.Text.Trim();
                byte slave_fun = 0x10;

                byte[] buffer = new byte[2];
                // Parsed as Int32 and sent high byte first through shifts, so 300 (0x012C) becomes
                // {0x01, 0x2C}; only the low 16 bits reach the device. The target is 0x3480 with
                // count 1.
                int dd = Convert.ToInt32(textBox39.Text);
                buffer[1] = (byte)(dd & 0xFF);
                buffer[0] = (byte)((dd >> 8) & 0xFF);
                byte[] sendBuffer = CommandArrangeFunction(dev_addr, slave_fun, 0x3480, buffer, 1);
                SendDataToSerialPort(sendBuffer);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 定时重启设置 失败");
                    return;
                }
            }
            catch (Exception e)
            {
                Printf("\r\n 定时重启设置 异常" + e.Message.ToString() + "\r\n");
            }
        }

        private void button18_Click(object sender, EventArgs e)
        {      
        }

        private void l1_DropDown(object sender, EventArgs e)
        {//设置combox宽
            ComboBox cb = sender as ComboBox;
            int width = cb.Width;
            // The drop-down is never narrower than the box itself and widens to the measured width
            // of the current text; the widths of the other items are not measured.
            width = Math.Max(width, TextRenderer.MeasureText(cb.Text, cb.Font).Width);
            cb.DropDownWidth = width;
        }

        private void Frm428_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Kills the current process at once, so worker threads and the serial port end without
            // any further managed code running.
            Process.GetCurrentProcess().Kill();
        }

        private void button17_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            isThreadAlive = true;
            // Same guarded MainThread start as button41, here for rtu_dtu_ip2_en.
            MainThread = new Thread(() => { rtu_dtu_ip2_en(); isThreadAlive = false; });
            MainThread.Start();
        }

        private void button122_Click(object sender, EventArgs e)
        {
        }

        private void button18_Click_1(object sender, EventArgs e)
        {//设置本地端口
            if (isThreadAlive)
            {
                return;
            }
            isThreadAlive = true;
            MainThread = new Thread(() => { rtu_dtu_localport_set(); isThreadAlive = false; });
            MainThread.Start();
        }

        private void rtu_dtu_localport_set()
        {
            try
            {
                textBox36.Text = textBox36.Text.Trim();
                // The local port is written to register 0x1182, high byte first as in
                // rtu_dtu_port_set2; unlike that method, the value is not stored in a field.
                int port = Convert.ToInt32(textBox36.Text);
                byte slave_fun = 0x10;
                byte[] bytes_data = new byte[2];
                // 8080 (0x1F90) becomes {0x1F, 0x90}; values above 65535 lose their upper bits
                // through the byte casts.
                bytes_data[0] = (byte)(port / 256);
                bytes_data[1] = (byte)port;
                byte[] aa = SendTrainCyclostyle(dev_addr, bytes_data, 0x1182, 1, slave_fun);
                SendDataToSerialPort(aa);
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false)
                {
                    Printf("\r\n 设置本地端口错误：");
                    return;
                }
            }
            catch (Exception e)
            { 
                Printf("\r\n 设置本地端口异常：" + e.Message.ToString());
            }
        }

        private void button43_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            isThreadAlive = true;
            // Same guarded MainThread start, here for rtu_dtu_loaclport_set2.
            MainThread = new Thread(() => { rtu_dtu_loaclport_set2(); isThreadAlive = false; });
            MainThread.Start();
        }
    }
}
