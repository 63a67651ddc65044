/*
 * Sends text commands to devices by UDP broadcast and gathers their replies. Each command is
 * prefixed with "+MAC:" and the target's MAC without dashes, then broadcast to the configured
 * device address on port 8081. The reply is read from a static buffer that one background receive
 * thread fills under udpRsvLock. search_Title must run before any send to create the socket and
 * start that thread, and updCamandSendRsv and search_dvName call it themselves. The get methods
 * hand replies to a DeCodeUdpData decoder and the set methods succeed when the reply contains
 * "OK"; each of them first sends the "+++" command when needJoin is true and stops if that fails.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TALVEBEX.Entity;

namespace TALVEBEX
{
    /// <summary>
    /// The socket, decoder and command table belong to each instance, while the receive buffer, its
    /// flag and lock, the stop flag and the thread field are static, so every instance shares them.
    /// </summary>
    public class GetSetUdpCammand
    {
        public delegate void serialCompelet(string rsv);

        /// <summary>
        /// Raised with progress text from search_dvName and with every datagram RecvThread
        /// receives; handlers run on the thread that raises it, which for datagrams is the
        /// background receive thread.
        /// </summary>
        public event serialCompelet sendCompelet;
        /// <summary>
        /// Set true by ReleaseUdpClient and reset to false in RecvThread's finally block; volatile
        /// so the polling loops and the receive thread see the change without taking the lock.
        /// </summary>
        private static volatile bool isStopListen = false;
        /// <summary>
        /// Destination port for every broadcast; search_Title binds the local socket to a literal
        /// 8081, so the two values must change together.
        /// </summary>
        int updport = 8081;
        /// <summary>
        /// Created by search_Title; ReleaseUdpClient and RecvThread both take it with
        /// Interlocked.Exchange, so whichever runs first closes it and the other gets null.
        /// </summary>
        public UdpClient updclientbroadCast;
        /// <summary>
        /// Static, so one receive thread serves the class; search_Title starts it when this is null
        /// and RecvThread clears it on exit.
        /// </summary>
        static Thread tRecvThreadudp = null;
        /// <summary>
        /// Decodes get replies; setMacStr is called on it before each decode with the MAC the reply
        /// belongs to.
        /// </summary>
        DeCodeUdpData deCodeUdpData;
        /// <summary>
        /// Holds the datagrams received since a reader last took it. A new one is appended while
        /// the previous one is still unread.
        /// </summary>
        private static string udpRsvBuff;
        /// <summary>
        /// True while udpRsvBuff holds text no reader has taken yet; RecvThread sets it and readers
        /// clear it, always under udpRsvLock.
        /// </summary>
        private static bool udpRsvEnableRead = false;
        /// <summary>
        /// Guards udpRsvBuff and udpRsvEnableRead together so that an append and a take never
        /// interleave.
        /// </summary>
        private static readonly object udpRsvLock = new object();
        /// <summary>
        /// Maps command keys such as "AT+RELAY" or "+++" to ATcomand entries giving set text, get
        /// text, a newline flag and a timeout; every key the methods below use must be present.
        /// </summary>
        Hashtable aTcomands;

        private RichTextBox richTextBox;//添加到控件

        /// <summary>
        /// The table is held by reference, so later changes to it are seen by udpCammandSet and
        /// udpCammandGet. No socket is opened here; that waits for the first search_Title.
        /// </summary>
        public GetSetUdpCammand(RichTextBox richTextBox, Hashtable aT)
        {
            this.richTextBox = richTextBox;
            deCodeUdpData = new DeCodeUdpData();
            this.aTcomands = aT;
        }

        /// <summary>
        /// Does nothing unless both a socket and a receive thread exist. It raises the stop flag
        /// first, so the datagram that wakes the receive thread makes it exit rather than buffer.
        /// It then broadcasts "overt" from the same socket and closes the socket, which makes a
        /// still-blocked Receive throw and end the thread through its finally block.
        /// </summary>
        public void ReleaseUdpClient()
        {
            if (updclientbroadCast == null) return;

            if (tRecvThreadudp != null)
            {
                isStopListen = true;
                byte[] sendbytes = Encoding.Default.GetBytes("overt");
                IPEndPoint ipep = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.DeviceBroadcastAddress), updport);//255.255.255.255
                updclientbroadCast.Send(sendbytes, sendbytes.Length, ipep);
                Interlocked.Exchange(ref updclientbroadCast, null)?.Close();
            }
        }
        /// <summary>
        /// Returns true from the moment ReleaseUdpClient raises the stop flag until the receive
        /// thread's finally block clears it, and false when no release is pending.
        /// </summary>
        public bool IsReleaseUdpClientOver()
        {
            return isStopListen;
        }
        /// <summary>
        /// Broadcasts the device search command and gathers replies for a fixed window of about 3
        /// seconds, ending early only when a release raises the stop flag. The gathered text is
        /// split at each "OK", each piece is decoded into a UdpDvData, and entries not already
        /// listed are added. A header line, then the final count and elapsed milliseconds, go to
        /// sendCompelet.
        /// </summary>
        public List<UdpDvData> search_dvName()
        {

            List<UdpDvData> ls = new List<UdpDvData>();
            // start is taken before search_Title, so the reported time includes socket and thread
            // setup as well as the wait.
            DateTime start = DateTime.Now;
            // Creates the socket and receive thread if needed; nothing here catches exceptions, so
            // a failure in setup or in the Send below propagates to the caller.
            search_Title();
            string cmd = "at+tas";
            byte[] sendbytes = Encoding.Default.GetBytes(cmd);
            IPEndPoint ipep = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.DeviceBroadcastAddress), updport);//255.255.255.255

            if (sendCompelet != null) sendCompelet("搜索设备:\r\n\r\n");
            // Unlike updCamandSendRsv, the ready flag is not cleared before this send, so text
            // already buffered and unread is gathered along with the search replies.
            updclientbroadCast.Send(sendbytes, sendbytes.Length, ipep);
            // connect_dvName counts each distinct decoded device and ends equal to ls.Count.
            int connect_dvName = 0;
            int connect_conflict = 0;
            //收到的所有字符串
            string RecvSum = "";

            //设置参数等
            int outtime = 3000;
            // Polls every 10 ms, so 300 ticks. The ready flag is cleared as each buffered reply is
            // taken. The split and the Contains check below collapse any repeated replies.
            while (outtime > 0)
            {
                Thread.Sleep(10);
                outtime -= 10;
                lock (udpRsvLock)
                {
                    if (udpRsvEnableRead)
                    {
                        udpRsvEnableRead = false;
                        RecvSum += udpRsvBuff;
                    }
                }
                // A release in progress stops the wait early; the text gathered so far is still
                // parsed.
                if (isStopListen)
                {
                    break;
                }
            }

            //解析数据

            string[] s = RecvSum.Split(new string[] {"OK" },StringSplitOptions.None);
            UdpDvData dt;

            foreach(string str in s)
            {
                //提取有效配置数据指令
                dt = new UdpDvData();
                //筛选数据细节，筛选名字重复的数据
                if (deCodeUdpData.deCodeGetUDP(str+"OK", ref dt.ip, ref dt.ver, ref dt.zbmac))
                {
                    // Contains relies on UdpDvData's equality, so whether two replies from one
                    // device collapse depends on how that type compares.
                    if(!ls.Contains(dt))
                    {
                        ls.Add(dt);
                        connect_dvName++;
                    }

                    // Checked only after a successful decode, so a release ends parsing at the
                    // next device found.
                    if (isStopListen)
                    {
                        break;
                    }
                }

            }

            DateTime end = DateTime.Now;
            TimeSpan sp = end.Subtract(start);
            // Reported even when nothing was found, then with a count of 0.
            if (sendCompelet != null) sendCompelet(string.Format("搜索成功:共搜索到 {0} 台设备,耗时{1}ms\r\n", connect_dvName, sp.TotalMilliseconds));
            return ls;

        }


        /// <summary>
        /// With needJoin false it returns true without sending anything. Otherwise it sends the
        /// "+++" table entry with empty data and succeeds when the reply contains "OK". Every get
        /// and set method below calls this first and returns false on failure, so a joined
        /// operation costs two round trips.
        /// </summary>
        public bool setJiaJiaJia(string mac, bool needJoin)
        {
            if (needJoin == false) return true;
            return udpCammandSet(mac, "+++", "").Contains("OK");
        }



        /// <summary>
        /// Getters share one shape: join if asked, send the table's get text for the key, tell the
        /// decoder which MAC the reply belongs to, and return the decoder's result. An empty reply
        /// from a timeout or a send failure is still passed to the decoder.
        /// </summary>
        public bool getCGMR(string mac, bool needJoin)
        {
            if(setJiaJiaJia(mac, needJoin)==false) return false;
            string c= udpCammandGet(mac, "AT+CGMR");
            deCodeUdpData.setMacStr(mac);
            return deCodeUdpData.deCodeCGRM(c);
        }

        public bool getMACADDR(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string c = udpCammandGet(mac, "AT+MACADDR");
            deCodeUdpData.setMacStr(mac);
            return deCodeUdpData.deCodeMACADDR(c);
        }

        public bool getMULMAC(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string c = udpCammandGet(mac, "AT+MULMAC");
            deCodeUdpData.setMacStr(mac);
            return deCodeUdpData.deCodeMULMAC(c);
        }

        /// <summary>
        /// Setters share one shape: join if asked, append the data to the table's set text for the
        /// key, and succeed when the reply contains "OK". newMac is sent as given; only the target
        /// mac has its dashes removed.
        /// </summary>
        public bool setMULMAC(string mac, bool needJoin,string newMac)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            return udpCammandSet(mac, "AT+MULMAC", newMac).Contains("OK");
        }


        public bool getRelay(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string c = udpCammandGet(mac, "AT+RELAY");
            deCodeUdpData.setMacStr(mac);
            return deCodeUdpData.deCodeRelay(c);
        }
        public bool getRELAYMODBUS(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string c = udpCammandGet(mac, "AT+RELAYMODBUS");
            deCodeUdpData.setMacStr(mac);
            return deCodeUdpData.deCodeRELAYMODBUS(c);
        }
        public bool setRELAYMODBUS(string mac, bool needJoin,int en)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            // The int is sent as its decimal text, so en 1 becomes "1"; no range check is made
            // here.
            string data = en+"";
            if (udpCammandSet(mac, "AT+RELAYMODBUS", data).Contains("OK"))
                return true;
            else
                return false;
        }

        public bool getRELAYKEEP(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string c = udpCammandGet(mac, "AT+RELAYKEEP");
            deCodeUdpData.setMacStr(mac);
            return deCodeUdpData.deCodeRELAYKEEP(c);
        }
        public bool setRELAYKEEP(string mac, bool needJoin, int en)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string data = en + "";
            if (udpCammandSet(mac, "AT+RELAYKEEP", data).Contains("OK"))
                return true;
            else
                return false;
        }

        public bool setRelay(string mac, int index, bool e, bool delay, string delaytime, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string set;
            UInt16 dt;
            // A null delaytime throws from Equals, and a non-numeric value or one outside 0 to
            // 65535 throws from Convert.ToUInt16; the catch turns every such case into 0, as the
            // empty-string branch does.
            try
            {
                if (!delaytime.Equals(""))
                    dt = Convert.ToUInt16(delaytime);
                else
                    dt = 0;
            }
            catch (Exception)
            {
                dt = 0;
            }

            // Data is "index,on,delay" with on as 1 or 0 and the delay sent only when delay is
            // true. For index 2, e true, delay true and delaytime "30" it is "2,1,30"; with delay
            // false it is "2,1,0".
            set = index + ",";
            if (e) set += "1,"; else set += "0,";
            if (delay) set += dt; else set += "0";
            string get = udpCammandSet(mac, "AT+RELAY", set);
            if (get.Contains("OK"))
                return true;
            else
                return false;
        }


        public bool setRELAYSLAVEADDR(string mac, bool needJoin,int addr)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            // addr is sent as decimal text with no range check.
            string set = addr + "";
            return udpCammandSet(mac, "AT+RELAYSLAVEADDR", set).Contains("OK");
        }

        public bool getRELAYSLAVEADDR(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string c = udpCammandGet(mac, "AT+RELAYSLAVEADDR");
            deCodeUdpData.setMacStr(mac);
            return deCodeUdpData.deCodeRELAYSLAVEADDR(c);
        }

        public bool getCLCK(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string c = udpCammandGet(mac, "AT+CCLK");
            deCodeUdpData.setMacStr(mac);
            return deCodeUdpData.deCodeCCLK(c);
        }
        public bool setCLCK(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            // Sends the PC's local time, read at call time, after the optional join round trip.
            DateTime dt = DateTime.Now;

            // DayOfWeek counts Sunday as 0; it is remapped so Monday is 1 and Sunday is 7.
            int day = (int)dt.DayOfWeek;
            if (day == 0) day = 7;
            // InvariantCulture fixes the '/' and ':' separators, which in a custom format
            // otherwise follow the current culture. A Sunday at 09:05:03 gives data ending in
            // ",09:05:03,7".
            string set = dt.ToString("yyyy/MM/dd,HH:mm:ss,", CultureInfo.InvariantCulture)+ day;

            if (udpCammandSet(mac, "AT+CCLK", set).Contains("OK"))
                return true;
            else
                return false;
        }

        public bool getIPCONFIG(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string c = udpCammandGet(mac, "AT+IPCONFIG");
            deCodeUdpData.setMacStr(mac);
            return deCodeUdpData.deCodeIPCONFIG(c);
        }


        /// <summary>
        /// data is passed through exactly as given; its format is left to the caller and the
        /// device.
        /// </summary>
        public bool setIPCONFIG(string mac, bool needJoin,string data)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;

            return udpCammandSet(mac, "AT+IPCONFIG", data).Contains("OK");
        }

        public bool getTCPCFG(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string c = udpCammandGet(mac, "AT+TCPCFG");
            deCodeUdpData.setMacStr(mac);
            return deCodeUdpData.deCodeTCPCFG(c);
        }


        public bool setTCPCFG(string mac, bool needJoin, string data)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;

            return udpCammandSet(mac, "AT+TCPCFG", data).Contains("OK");
        }

        public bool getSECONDSERVERADDRES(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string c = udpCammandGet(mac, "AT+SECONDSERVERADDRESS");
            deCodeUdpData.setMacStr(mac);
            return deCodeUdpData.deCodeSECONDSERVERADDRES(c);
        }


        public bool setSECONDSERVERADDRES(string mac, bool needJoin, string data)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;

            return udpCammandSet(mac, "AT+SECONDSERVERADDRESS", data).Contains("OK");
        }

        public bool getDTUCLOUD(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string c = udpCammandGet(mac, "AT+DTUCLOUD");
            deCodeUdpData.setMacStr(mac);
            return deCodeUdpData.deCodeDTUCLOUD(c);
        }


        public bool setDTUCLOUD(string mac, bool needJoin, string data)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;

            return udpCammandSet(mac, "AT+DTUCLOUD", data).Contains("OK");
        }


        public bool setDSCTIME(string mac, bool needJoin, string data)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;

            return udpCammandSet(mac, "AT+DSCTIME", data).Contains("OK");
        }
        public bool getDSCTIME(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string c = udpCammandGet(mac, "AT+DSCTIME");
            deCodeUdpData.setMacStr(mac);
            return deCodeUdpData.deCodeDSCTIME(c);
        }


        public bool setACKTIME(string mac, bool needJoin, string data)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;

            return udpCammandSet(mac, "AT+ACKTIME", data).Contains("OK");
        }
        public bool getACKTIME(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string c = udpCammandGet(mac, "AT+ACKTIME");
            deCodeUdpData.setMacStr(mac);
            return deCodeUdpData.deCodeACKTIME(c);
        }

        public bool setPORTTIME(string mac, bool needJoin, string data)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;

            return udpCammandSet(mac, "AT+PORTTIME", data).Contains("OK");
        }
        public bool getPORTTIME(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string c = udpCammandGet(mac, "AT+PORTTIME");
            deCodeUdpData.setMacStr(mac);
            return deCodeUdpData.deCodePORTTIME(c);
        }


        public bool getRESTTIME(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string c = udpCammandGet(mac, "AT+RESTTIME");
            deCodeUdpData.setMacStr(mac);
            return deCodeUdpData.deCodeRESTTIME(c);
        }

        public bool setRESTTIME(string mac, bool needJoin, string data)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;

            return udpCammandSet(mac, "AT+RESTTIME", data).Contains("OK");
        }

        public bool setREGIS(string mac, bool needJoin, string data)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;

            return udpCammandSet(mac, "AT+REGIS", data).Contains("OK");
        }
        public bool getREGIS(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string c = udpCammandGet(mac, "AT+REGIS");
            deCodeUdpData.setMacStr(mac);
            return deCodeUdpData.deCodeREGIS(c);
        }

        public bool setKEEPALIVE(string mac, bool needJoin, string data)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;

            return udpCammandSet(mac, "AT+KEEPALIVE", data).Contains("OK");
        }
        public bool getKEEPALIVE(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string c = udpCammandGet(mac, "AT+KEEPALIVE");
            deCodeUdpData.setMacStr(mac);
            return deCodeUdpData.deCodeKEEPALIVE(c);
        }

        public bool setPOLL(string mac, bool needJoin, string data)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;

            return udpCammandSet(mac, "AT+POLL", data).Contains("OK");
        }
        public bool getPOLL(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string c = udpCammandGet(mac, "AT+POLL");
            deCodeUdpData.setMacStr(mac);
            return deCodeUdpData.deCodePOLL(c);
        }

        public bool setPOLLSTR(string mac, bool needJoin, string data)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;

            return udpCammandSet(mac, "AT+POLLSTR", data).Contains("OK");
        }
        public bool getPOLLSTR(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string c = udpCammandGet(mac, "AT+POLLSTR");
            deCodeUdpData.setMacStr(mac);
            return deCodeUdpData.deCodePOLLSTR(c);
        }
        public bool setTCPMODBUS(string mac, bool needJoin, string data)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;

            return udpCammandSet(mac, "AT+TCPMODBUS", data).Contains("OK");
        }
        public bool getTCPMODBUS(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string c = udpCammandGet(mac, "AT+TCPMODBUS");
            deCodeUdpData.setMacStr(mac);
            return deCodeUdpData.deCodeTCPMODBUS(c);
        }

        public bool getUARTCFG(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string c = udpCammandGet(mac, "AT+UARTCFG");
            deCodeUdpData.setMacStr(mac);
            return deCodeUdpData.deCodeUARTCFG(c);
        }

        public bool setUARTCFG(string mac, bool needJoin, string data)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;

            return udpCammandSet(mac, "AT+UARTCFG", data).Contains("OK");
        }

        public bool getUARTTIME(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string c = udpCammandGet(mac, "AT+UARTTIME");
            deCodeUdpData.setMacStr(mac);
            return deCodeUdpData.deCodeUARTTIME(c);
        }

        public bool setUARTTIME(string mac, bool needJoin, string time)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;

            return udpCammandSet(mac, "AT+UARTTIME", time).Contains("OK");
        }

        public bool setMACADDR(string mac, bool needJoin, string newMAC)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;

            return udpCammandSet(mac, "AT+MACADDR", newMAC).Contains("OK");
        }


        public bool getLOG(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string c = udpCammandGet(mac, "AT+LOG");
            deCodeUdpData.setMacStr(mac);
            return deCodeUdpData.deCodeLOG(c);
        }


        /// <summary>
        /// Unlike the other setters, data comes before needJoin here, so positional callers must
        /// keep that order.
        /// </summary>
        public bool setLOG(string mac,  string data, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;

            return udpCammandSet(mac, "AT+LOG", data).Contains("OK");
        }

        public bool getTIMECONTROL(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string c = udpCammandGet(mac, "AT+TIMECONTROL");
            deCodeUdpData.setMacStr(mac);
            return deCodeUdpData.deCodeTIMECONTROL(c);
        }
        public bool setTIMECONTROL(string mac, bool needJoin, string data)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;

            return udpCammandSet(mac, "AT+TIMECONTROL", data).Contains("OK");
        }

        public bool getTIMECONTROLEN(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string c = udpCammandGet(mac, "AT+TIMECONTROLEN");
            deCodeUdpData.setMacStr(mac);
            return deCodeUdpData.deCodeTIMECONTROLEN(c);
        }
        public bool setTIMECONTROLEN(string mac, bool needJoin, string data)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;

            return udpCammandSet(mac, "AT+TIMECONTROLEN", data).Contains("OK");
        }


        /// <summary>
        /// Reads key "AT+KEEPSERVERLIVE" but decodes with deCodeKEEPSERVER.
        /// </summary>
        public bool getKEEPSERVERLIVE(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            string c = udpCammandGet(mac, "AT+KEEPSERVERLIVE");
            deCodeUdpData.setMacStr(mac);
            return deCodeUdpData.deCodeKEEPSERVER(c);
        }


        public bool setKEEPSERVERLIVE(string mac, bool needJoin, string data)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            return udpCammandSet(mac, "AT+KEEPSERVERLIVE", data).Contains("OK");
        }

        /// <summary>
        /// AT&amp;W here, and ATO and AT+CFUN below, are sent with empty data, so the text after
        /// the MAC prefix is just each entry's set text.
        /// </summary>
        public bool setAT_W(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            return udpCammandSet(mac, "AT&W", "").Contains("OK");
        }

        public bool setATO(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            return udpCammandSet(mac, "ATO", "").Contains("OK");
        }

        public bool setCFUN(string mac, bool needJoin)
        {
            if (setJiaJiaJia(mac, needJoin) == false) return false;
            return udpCammandSet(mac, "AT+CFUN", "").Contains("OK");
        }

        

        /// <summary>
        /// Builds "+MAC:" with the trimmed MAC minus dashes, then the entry's set text and the
        /// data, adding CRLF when the entry's newline flag is set. For mac "AA-BB-CC-DD-EE-FF" and
        /// data "2,1,30" the text is "+MAC:AABBCCDDEEFF", then the set text, then "2,1,30".
        /// </summary>
        public string udpCammandSet(string mac, string key, string setData)
        {
            string all = "+MAC:" + mac.Trim().Replace("-", "");
            // A key missing from the table makes the lookup null and the next line throws; that
            // exception and one from a null mac are not caught here, unlike failures inside
            // updCamandSendRsv.
            ATcomand atCommand = (ATcomand)aTcomands[key];
            if (atCommand.newline)
            {
                all += atCommand.sendSetCmd + setData + "\r\n";
            }
            else
            {
                all += atCommand.sendSetCmd+ setData;
            }

            

            // The entry's outtime is handed on as delaytime.
            return updCamandSendRsv(all, atCommand.outtime);
        }

        /// <summary>
        /// Same framing as udpCammandSet, but with the entry's get text and no data.
        /// </summary>
        public string udpCammandGet(string mac, string key)
        {
            string all = "+MAC:" + mac.Trim().Replace("-", "");
            ATcomand atCommand = (ATcomand)aTcomands[key];
            if (atCommand.newline)
            {
                all += atCommand.sendGetCmd +"\r\n";
            }
            else
            {
                all += atCommand.sendGetCmd;
            }

            return updCamandSendRsv(all, atCommand.outtime);
        }
      

        /// <summary>
        /// Sends caller-supplied text after the "+MAC:" prefix with no table lookup, so data must
        /// already hold the command text and any line ending; 500 is passed as delaytime.
        /// </summary>
        public string udpSendRsv(string mac, string data)
        {
            string all = "+MAC:" + mac.Trim().Replace("-", "");
            all += data;
            return updCamandSendRsv(all,500);
        }
        
        /// <summary>
        /// Returns all text received for one command: as soon as the gathered text contains "OK",
        /// or when the poll loop runs out, or "" if anything throws. On timeout the text may hold a
        /// partial reply or datagrams from any sender, so callers check for "OK" themselves.
        /// </summary>
        public string updCamandSendRsv(string str_send,int delaytime)
        {
            try {

                string rsvstr = "";

                // Makes sure the socket and receive thread exist before sending.
                search_Title();
                lock (udpRsvLock)
                {
                    // Clearing the flag discards text received before this command, because the
                    // next datagram then replaces udpRsvBuff instead of being appended to it.
                    udpRsvEnableRead = false;
                }
                byte[] sendbytes = Encoding.Default.GetBytes(str_send);
                IPEndPoint ipep = new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.DeviceBroadcastAddress), updport);//255.255.255.255
                updclientbroadCast.Send(sendbytes, sendbytes.Length, ipep);


                //设置参数等
                int outtime = delaytime;

                // nodataTime is reset only when data arrives, not between outer rounds. With no
                // reply at all the first round takes 11 quiet ticks, about 110 ms, and each of the
                // remaining 299 rounds breaks after one more tick, about 3.1 s in all. A steady
                // stream of datagrams keeps resetting the count, so the inner loop keeps running.
                int nodataTime = 0;
                for (int i = 0; i < 300; i++)
                {
                    while (true)
                    {
                        lock (udpRsvLock)
                        {
                            if (udpRsvEnableRead)
                            {
                                // The flag is cleared before copying so each datagram is appended
                                // once. Datagrams that arrive between two ticks are taken
                                // together.
                                udpRsvEnableRead = false;
                                rsvstr += udpRsvBuff;
                                nodataTime = 0;
                            }
                            else
                            {
                                nodataTime++;
                            }
                        }


                        Thread.Sleep(10);
                        outtime -= 10;

                        if (nodataTime > 10)
                            break;//当前功能码设定范围内无数据
                    }
                    // The check covers the whole gathered text, so an "OK" in any earlier datagram
                    // from any device ends the wait.
                    if (rsvstr.Contains("OK")) return rsvstr;
                }
                return rsvstr;
            }
            catch(Exception)
            {
                // Any failure, such as a socket closed by a release or an unparsable broadcast
                // address setting, yields "", which every "OK" check reads as failure and the
                // decoders get as an empty reply.
                return "";
            }
        }

        /// <summary>
        /// Loops on a blocking Receive for the life of the socket, merging each datagram into the
        /// shared buffer and raising sendCompelet with it. Any exception, including the one Receive
        /// throws when the socket is closed, ends the thread, and the finally block then leaves the
        /// class ready for search_Title to start over.
        /// </summary>
        private void RecvThread()
        {
            try
            {
                // Receive overwrites remotein with each sender, which is not used, so datagrams
                // from every host on the port land in the same buffer.
                IPEndPoint remotein = new IPEndPoint(IPAddress.Any, 0);
                while (true)
                {
                    try
                    {
                        byte[] Data = updclientbroadCast.Receive(ref remotein);

                        // Checked after Receive returns, so the datagram that wakes a stopping
                        // thread, such as the "overt" broadcast if it loops back, is dropped.
                        if (isStopListen)
                        {
                            break;
                        }
                        // Uses the same Encoding.Default as the send side, so the "OK" checks see
                        // the text the way it was framed.
                        string msg = Encoding.Default.GetString(Data);
                        lock (udpRsvLock)
                        {
                            // If the previous text is still unread, msg is appended to it;
                            // otherwise the old text, already taken or discarded, is replaced.
                            // With "A" unread and "B" arriving the buffer is "AB"; after a reader
                            // took "A" it is just "B".
                            udpRsvBuff = udpRsvEnableRead ? udpRsvBuff + msg : msg;
                            udpRsvEnableRead = true;
                        }
                        Console.WriteLine("RecvThread:" + msg);
                        // Runs on this background thread, so a handler that touches a WinForms
                        // control has to marshal to the UI thread.
                        if (sendCompelet != null) sendCompelet(msg);
                    }
                    catch (Exception)
                    {
                        // A failed Receive ends the thread instead of retrying.
                        return;
                    }
                }

            }
            catch (Exception)
            {
                return;
            }
            finally
            {
                // Resetting the socket, the flag and the thread to null lets the next search_Title
                // start a fresh listener.
                // taken once, so that this and ReleaseUdpClient never both close it
                Interlocked.Exchange(ref updclientbroadCast, null)?.Close();
                isStopListen = false;
                tRecvThreadudp = null;
            }
        }
        /// <summary>
        /// Lazily opens the socket on local port 8081 on all interfaces and starts the receive
        /// thread; it runs at the start of each send path. The thread is marked background, so it
        /// does not keep the process alive.
        /// </summary>
        private void search_Title()
        {
            if (updclientbroadCast == null)
                updclientbroadCast = new UdpClient(new IPEndPoint(IPAddress.Any, 8081));

            if (tRecvThreadudp == null)
            {
                tRecvThreadudp = new Thread(new ThreadStart(RecvThread));
                tRecvThreadudp.IsBackground = true;
                tRecvThreadudp.Start();
            }
        }     
    }
}
