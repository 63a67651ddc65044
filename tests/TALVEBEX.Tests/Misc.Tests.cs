using System;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TALVEBEX.Tests
{
    public class MiscTests
    {
        /// <summary>
        /// Dashed MAC passed to every relay call; the UDP search reports the same address as
        /// "001A2B3C4D5E", without the dashes.
        /// </summary>
        private const string Mac = "00-1A-2B-3C-4D-5E";

        [Fact]
        public void RelayCommandsOverSerialReadAndWriteTheDevice()
        {
            // The StandIn is started on the same device path before the SerialPort opens it, and
            // disposing it after the port ends the exchange.
            using (StandIn dev = StandIn.Start("RELAY4", "/dev/ttyUSB10"))
            using (SerialPort port = new SerialPort("/dev/ttyUSB10", 9600))
            {
                port.Open();
                GetSetAtOrUdpCammand relay = new GetSetAtOrUdpCammand(port, new RichTextBox(), ATcomandData.aTcomands);

                // The CGMR read stores the revision in ATcomandData.str_Revision, which the next
                // line checks by prefix because the stored reply may carry trailing text.
                Assert.True(relay.getCGMR(Mac, true, false));
                Assert.StartsWith("RELAY4_V1.0.0", ATcomandData.str_Revision);
                // Switching relay 2 with "15" makes the StandIn store "1,15,0" for RELAY2; the
                // getRelay read then fills list_delayData, where relay 2 lands at index 1 because
                // the list is zero-based.
                Assert.True(relay.setRelay(Mac, 2, true, true, "15", false, false));
                Assert.Equal("1,15,0", dev.Get("RELAY2"));
                Assert.True(relay.getRelay(Mac, false, false));
                Assert.Equal(1, ATcomandData.list_delayData[1].stu);
                Assert.Equal(15, ATcomandData.list_delayData[1].delay);
                Assert.True(relay.setATCLCK(Mac, false, false));
                // Only the date part is compared, as "yyyy/MM/dd,", so the time the clock was sent
                // cannot make the test fail unless the run crosses midnight.
                Assert.StartsWith(DateTime.Now.ToString("yyyy/MM/dd,"), dev.Get("CCLK"));
                Assert.True(relay.getCLCK(Mac, false, false));
                Assert.StartsWith(DateTime.Now.ToString("yyyy/MM/dd,"), ATcomandData.str_CCLK);
                Assert.True(relay.getMACADDR(Mac, false, false));
                Assert.StartsWith(Mac, ATcomandData.str_MACADDR);
                Assert.True(relay.setMULMAC(Mac, "1", false, false));
                Assert.True(relay.getMULMAC(Mac, false, false));
                Assert.StartsWith("1", ATcomandData.str_MULMAC);
                // Each set below is followed by its get, and the get is what fills the matching
                // ATcomandData field, so the pairs cannot be reordered.
                Assert.True(relay.setRELAYMODBUS(Mac, false, 1, false));
                Assert.True(relay.getRELAYMODBUS(Mac, false, false));
                Assert.Equal(1, ATcomandData.int_RELAYMODBUS);
                Assert.True(relay.setRELAYKEEP(Mac, false, 1, false));
                Assert.True(relay.getRELAYKEEP(Mac, false, false));
                Assert.Equal(1, ATcomandData.int_RELAYKEEP);
                Assert.True(relay.setRELAYSLAVEADDR(Mac, false, 7, false));
                Assert.True(relay.getRELAYSLAVEADDR(Mac, false, false));
                Assert.Equal(7, ATcomandData.int_RELAYSLAVEADDR);
                Assert.True(relay.setUARTCFG(Mac, "115200,8,0,1", false, false));
                Assert.True(relay.getUARTCFG(Mac, false, false));
                Assert.StartsWith("115200,8,0,1", ATcomandData.str_UARTCFG);
                Assert.True(relay.setUARTTIME(Mac, false, "20", false));
                Assert.True(relay.getUARTTIMER(Mac, false, false));
                Assert.Equal(20, ATcomandData.int_UARTTIME);
                Assert.True(relay.setKEEPALIVE(Mac, false, false, "1,0,\"hb\",60"));
                Assert.True(relay.getKEEPALIVE(Mac, false, false));
                Assert.StartsWith("1,0,\"hb\",60", ATcomandData.str_KEEPALIVE);
                // AT&W returns no value to read back, so the test checks the StandIn's command log
                // for it instead.
                Assert.True(relay.setAT_W(Mac, false, false));
                Assert.Contains("AT&W", dev.Log);
            }
        }

        [Fact]
        public void RelaySearchAndCommandsOverUdpReachTheDeviceAtTheSetAddress()
        {
            Properties.Settings.Default.DeviceBroadcastAddress = "127.0.0.2";
            using (StandIn dev = StandIn.Start("RELAY4", null, "127.0.0.2"))
            {
                GetSetAtOrUdpCammand relay = new GetSetAtOrUdpCammand(null, new RichTextBox(), ATcomandData.aTcomands);
                try
                {
                    // Exactly one device must answer; its ip, ver and zbmac fields come from the
                    // StandIn's reply to the search.
                    Entity.UdpDvData found = Assert.Single(relay.search_dvName());
                    Assert.Equal("127.0.0.2", found.ip);
                    Assert.Equal("RELAY4_V1.0.0", found.ver);
                    Assert.Equal("001A2B3C4D5E", found.zbmac);

                    // These calls pass true as the final argument, where the serial test passes
                    // false; with no SerialPort given, the commands go to the address the search
                    // found.
                    Assert.True(relay.setRelay(Mac, 3, true, false, "", true, true));
                    Assert.Equal("1,0,0", dev.Get("RELAY3"));
                    Assert.True(relay.getRelay(Mac, false, true));
                    // Relay 3 ends up at index 2 of list_delayData, one below the relay number.
                    Assert.Equal(1, ATcomandData.list_delayData[2].stu);
                    Assert.True(relay.setRELAYSLAVEADDR(Mac, false, 9, true));
                    Assert.True(relay.getRELAYSLAVEADDR(Mac, false, true));
                    Assert.Equal(9, ATcomandData.int_RELAYSLAVEADDR);
                    // The UDP exchange has to leave "+++" in the StandIn's log before the
                    // commands.
                    Assert.Contains("+++", dev.Log);
                }
                finally
                {
                    // Released in finally so that a failed assertion still frees the UDP client
                    // for the next test.
                    relay.getSetUdpCammand.ReleaseUdpClient();
                }
            }
        }

        [Fact]
        public void RelayClockIsSentWithSlashesAndColonsUnderAGermanCulture()
        {
            // The thread's culture is saved so it can be restored in finally; otherwise de-DE
            // would leak into later tests on the same thread.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            using (StandIn dev = StandIn.Start("RELAY4", "/dev/ttyUSB10"))
            using (SerialPort port = new SerialPort("/dev/ttyUSB10", 9600))
            {
                port.Open();
                GetSetAtOrUdpCammand relay = new GetSetAtOrUdpCammand(port, new RichTextBox(), ATcomandData.aTcomands);
                // Under de-DE the default date separator is "." rather than "/", so this checks
                // that setATCLCK builds the clock string without depending on the current culture.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                try
                {
                    Assert.True(relay.setATCLCK(Mac, false, false));
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = culture;
                }
                // Expected form is date, time, then a weekday digit from 1 to 7, with slashes and
                // colons whatever the culture.
                Assert.Matches(@"^\d{4}/\d{2}/\d{2},\d{2}:\d{2}:\d{2},[1-7]$", dev.Get("CCLK"));
            }
        }

        [Fact]
        public void RelaySetOnAPortNotOpenReportsFailure()
        {
            using (SerialPort port = new SerialPort("/dev/ttyUSB10", 9600))
            {
                GetSetAtOrUdpCammand relay = new GetSetAtOrUdpCammand(port, new RichTextBox(), ATcomandData.aTcomands);
                // The port is constructed but never opened, so setRelay has to return false
                // instead of throwing.
                Assert.False(relay.setRelay(Mac, 1, true, false, "", false, false));
            }
        }

        [Fact]
        public void RelaySearchFindsTheDeviceAfterAReleaseWithNothingOpen()
        {
            Properties.Settings.Default.DeviceBroadcastAddress = "127.0.0.2";
            using (StandIn dev = StandIn.Start("RELAY4", null, "127.0.0.2"))
            {
                GetSetAtOrUdpCammand relay = new GetSetAtOrUdpCammand(null, new RichTextBox(), ATcomandData.aTcomands);
                // Releasing before anything has been opened must not throw, and the search
                // afterwards must still be able to open its own client.
                relay.getSetUdpCammand.ReleaseUdpClient();
                try
                {
                    Assert.Single(relay.search_dvName());
                }
                finally
                {
                    relay.getSetUdpCammand.ReleaseUdpClient();
                }
            }
        }

        [Fact]
        public void RelayReadOverUdpAfterASearchDecodesTheDevicesOwnReply()
        {
            Properties.Settings.Default.DeviceBroadcastAddress = "127.0.0.2";
            using (StandIn dev = StandIn.Start("RELAY4", null, "127.0.0.2"))
            {
                GetSetAtOrUdpCammand relay = new GetSetAtOrUdpCammand(null, new RichTextBox(), ATcomandData.aTcomands);
                try
                {
                    Assert.Single(relay.search_dvName());
                    // Unlike the first UDP test, the search here is followed by a read, so the
                    // reply to the read has to be decoded into str_Revision rather than being
                    // taken for another search answer.
                    Assert.True(relay.getCGMR(Mac, false, true));
                    // TrimEnd drops trailing whitespace from the stored revision before the exact
                    // comparison.
                    Assert.Equal("RELAY4_V1.0.0", ATcomandData.str_Revision.TrimEnd());
                }
                finally
                {
                    relay.getSetUdpCammand.ReleaseUdpClient();
                }
            }
        }

        [Fact]
        public void ChannelPanelShowsTheParametersAndGivesThemBack()
        {
            // Fields are set on the parameter object directly; some names such as pollMode and
            // pollTime are read back through differently named properties (CboPollMode,
            // TxtPollTime) after GetControl.
            ChannelParameterClass p = new ChannelParameterClass();
            p.CboWorkMode = 8;
            p.TxtTargetIp = "10.1.2.3";
            p.TxtTargetPort = "1883";
            p.CboBaudRate = 3;
            p.TxtDtuId = "7788";
            p.TxtMSub[1] = "sub/two";
            p.CboMSubSwitch[1] = 2;
            p.ChkWillEn = true;
            p.pollMode = 1;
            p.pollTime = "30";
            p.ChkPollStrEn[2] = true;
            p.TextPollStr[2] = "010300000001";
            UserPortParameterClass panel = new UserPortParameterClass();
            Form host = new Form();
            host.Controls.Add(panel);
            // The host form is shown so that the panel's children get handles and their Visible
            // values reflect the layout.
            host.Show();

            // Work mode 8 makes the MQTT target panel visible and hides the socket one, and the
            // target IP is shown in TxtMqttIp.
            panel.RefreshControl(p);
            Ui.Pump(100);

            Assert.True(Ui.Get<Panel>(panel, "PnlTMqttTarget").Visible);
            Assert.False(Ui.Get<Panel>(panel, "PnlTSocket").Visible);
            Assert.Equal("10.1.2.3", Ui.Get<TextBox>(panel, "TxtMqttIp").Text);
            ChannelParameterClass back = panel.GetControl();
            Assert.Equal(8, back.CboWorkMode);
            Assert.Equal("10.1.2.3", back.TxtTargetIp);
            Assert.Equal(3, back.CboBaudRate);
            Assert.Equal("7788", back.TxtDtuId);
            Assert.Equal("sub/two", back.TxtMSub[1]);
            Assert.Equal(2, back.CboMSubSwitch[1]);
            Assert.True(back.ChkWillEn);
            Assert.Equal(1, back.CboPollMode);
            Assert.Equal("30", back.TxtPollTime);
            Assert.True(back.ChkPollStrEn[2]);
            Assert.Equal("010300000001", back.TextPollStr[2]);

            // Choosing poll mode 2 has to make the third data-point control visible and taller
            // than 300 pixels.
            Ui.Get<ComboBox>(panel, "CboPollMode").SelectedIndex = 2;
            UserDataPoint point3 = Ui.Get<UserDataPoint>(panel, "userDataPoint3");
            Assert.True(point3.Visible && point3.Height > 300);
            // Editing TxtMqttIp is mirrored into TxtTargetIp, so both text boxes show the same
            // target address.
            Ui.Get<TextBox>(panel, "TxtMqttIp").Text = "10.9.9.9";
            point3.Controls.Find("TxtKeyStr", true)[0].Text = "temp";
            ((ComboBox)point3.Controls.Find("CboDFormat", true)[0]).SelectedIndex = 3;
            Assert.Equal("10.9.9.9", Ui.Get<TextBox>(panel, "TxtTargetIp").Text);
            // userDataPoint[2] in the returned object holds what was typed into the userDataPoint3
            // control.
            DataPointClass point = panel.GetControl().userDataPoint[2];
            Assert.Equal("temp", point.TxtKeyStr);
            Assert.Equal(3, point.CboDFormat);
            host.Dispose();
        }

        [Fact]
        public void DialTakesValueAndMaximumFromAWorkerThread()
        {
            电压电流表盘 dial = new 电压电流表盘();
            // The dial is given its handle first, so the setters called from the worker thread
            // have a created control to update.
            dial.CreateControl();
            Thread worker = new Thread(() =>
            {
                UI_SET_GET_Class.sset电压电流最大值(dial, 250);
                UI_SET_GET_Class.sset电压电流值(dial, 220.5m);
            });
            worker.Start();
            // Both values are checked only after the worker has ended, so the two setter calls are
            // complete when they are read.
            Assert.True(Ui.WaitUntil(() => !worker.IsAlive));
            Assert.Equal(250, dial.MaxValue);
            Assert.Equal(220.5m, dial.Value);
        }

        [Fact]
        public void UpdaterReadsTheVersionAndRejectsADownloadWithTheWrongMd5()
        {
            byte[] file = Encoding.ASCII.GetBytes("new tool");
            // Binding a TcpListener to port 0 makes the OS choose a free port; the listener is
            // stopped at once so HttpListener can take that port for its prefix.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            HttpListener server = new HttpListener();
            server.Prefixes.Add(url);
            server.Start();
            // Background server thread: "/version" returns "5.7.1", any other path returns the
            // file bytes; GetContext throws once server.Close runs, and the catch then ends the
            // thread.
            new Thread(() =>
            {
                while (server.IsListening)
                {
                    try
                    {
                        HttpListenerContext c = server.GetContext();
                        byte[] body = c.Request.Url.AbsolutePath == "/version" ? Encoding.ASCII.GetBytes("5.7.1") : file;
                        c.Response.ContentLength64 = body.Length;
                        c.Response.OutputStream.Write(body, 0, body.Length);
                        c.Response.Close();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                }
            }) { IsBackground = true }.Start();
            string dir = Path.Combine(Path.GetTempPath(), "updater-test");
            Directory.CreateDirectory(dir);
            try
            {
                Updater updater = new Updater();
                Assert.Equal("5.7.1", updater.HttpGet(url + "version"));
                ProgressBar bar = new ProgressBar();
                bar.CreateControl();
                // MD5 of a different text, as uppercase hex without dashes, so it cannot match the
                // served file.
                string wrongMd5 = BitConverter.ToString(MD5.Create().ComputeHash(Encoding.ASCII.GetBytes("other"))).Replace("-", "");

                // The whole file is still downloaded, which puts bar.Value at the file length, but
                // the checksum mismatch returns the failure text and no "Tool V9.9.9.exe" is left
                // in the folder.
                Assert.Equal("MD5校验失败！", updater.HttpGetDownLoad(url + "tool.exe", wrongMd5, dir, "9.9.9", bar));
                Assert.Equal(file.Length, bar.Value);
                Assert.False(File.Exists(Path.Combine(dir, "Tool V9.9.9.exe")));
                // A request to port 1 on the loopback address fails, and HttpGet returns an empty
                // string instead of throwing.
                Assert.Equal(string.Empty, updater.HttpGet("http://127.0.0.1:1/version"));
            }
            finally
            {
                server.Close();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void CronTextTakesAWildcardStepAndTheCallersUnits()
        {
            Assert.Equal("每天每时从第*分开始,每隔5分钟第0秒执行一次", CornUtil.CronExpParserUtil.translateToChinese("0 */5 * * * ?"));
            Assert.Equal("每天,每隔2小时整第0秒执行一次", CornUtil.CronExpParserUtil.translateToChinese("0 0 8-18/2 * * ?"));
            string[] units = { "s", "m", "h", "d", "M", "w", "" };
            // The units array replaces the default unit words; "0 0 8 * * ?" becomes "每d8h整第0s"
            // with the second, hour and day taken from units[0], units[2] and units[3].
            Assert.Equal("每d8h整第0s执行一次", CornUtil.CronExpParserUtil.translateToChinese("0 0 8 * * ?", units));
            Assert.Equal("每d,每隔2h整第0s执行一次", CornUtil.CronExpParserUtil.translateToChinese("0 0 */2 * * ?", units));
            // With day-of-week MON,WED the days are written as the numbers 1 and 3, each followed
            // by a comma.
            Assert.Equal("每周的第1,3,天8小时整第0秒执行一次", CornUtil.CronExpParserUtil.translateToChinese("0 0 8 ? * MON,WED"));
        }

        /// <summary>The IO-428 Modbus commands over a UDP transport: coil 2 switched on reads back in the 6-byte coil reply.</summary>
        [Fact]
        public void ModbusCommandsOverUdpSwitchAndReadTheCoils()
        {
            using (StandIn dev = StandIn.Start("IO428_UDP", null, "127.0.0.2"))
            using (UdpClient udp = new UdpClient())
            {
                // Two-second receive timeout, so a missing reply makes Receive throw instead of
                // blocking the test.
                udp.Client.ReceiveTimeout = 2000;
                LAN_428.LTE428.GetSetModBusCammand modbus = new LAN_428.LTE428.GetSetModBusCammand(null);
                modbus.setSendGetByte((data, len) => { udp.Send(data, data.Length, "127.0.0.2", 8083); IPEndPoint from = null; return udp.Receive(ref from); });
                // Static flag read by other code, reset in finally so later tests see the default.
                Program.isudp_750 = true;
                try
                {
                    Assert.True(modbus.wirtDoOnOff(1, 0xFF00));
                    byte[] coils = new byte[1];
                    Assert.True(modbus.readModBusAddress(8, 0, ref coils, 1));
                    Assert.Equal(0x07, coils[0]);
                }
                finally
                {
                    Program.isudp_750 = false;
                }
            }
        }

        [Fact]
        public void SqlHelperOfflineModeAllowsSavingWithoutTheServer()
        {
            string reason = "";
            // Mode 0 lets both the MAC and the IMEI checks pass without any database server, and
            // its name is returned with a leading space.
            Assert.True(SqlHelper.JudgeMacIsCanSave(ref reason, "001A2B3C4D5E", 0));
            Assert.True(SqlHelper.JudgeImeiIsCanSave(ref reason, "860000000000001", 0));
            Assert.Equal(" 测试模式:离线模式", SqlHelper.ReturnTestModeName(0));
        }
    }
}
