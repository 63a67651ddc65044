/*
 * Drives a device on a serial port through AT commands, one request and reply exchange per call.
 * Each public get or set method can first send "+++" and then look up its command key in the
 * injected Hashtable. It writes the stored get or set prefix, plus any argument, through
 * serialATCammandGet or serialATCammandSet, and waitResvData collects the reply. Get methods pass
 * the raw reply to a DeCodeATdata decoder and return its bool; most set methods succeed when the
 * reply contains OK. Outgoing text and replies are reported through the sendCompelet and serialrsv
 * events.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace TALVEBEX
{
    public class GetSetATCammand : GetSetATCammandInterface
    {
        /// <summary>
        /// Raised with every outgoing command or raw payload. CRLF is always appended in the event
        /// text, even when the port write omits it. serialATCammandSet also raises it with the
        /// reply plus CRLF.
        /// </summary>
        public delegate void serialCompelet(string rsv);
        public event serialCompelet sendCompelet;

        /// <summary>
        /// Raised only by serialATCammandGet, with the reply exactly as waitResvData returned it,
        /// which can be empty or cut short by a timeout.
        /// </summary>
        public delegate void SerialsRsvComPlete(string res);
        public event SerialsRsvComPlete serialrsv;
        /// <summary>
        /// Set true when an exchange starts and false once its reply is collected; waitResvData
        /// also clears it when a read throws.
        /// </summary>
        public bool serialPort_DataReceived_bool = false;
        private SerialPort serialPort;
        private RichTextBox richTextBox;
        private int waitTime = 3000;
        private Hashtable aTcomands;
        /// <summary>
        /// Each getter hands its raw reply to the matching deCode method here and returns that
        /// method's bool unchanged.
        /// </summary>
        private DeCodeATdata deCodeATdata = new DeCodeATdata();

        /// <summary>
        /// Stores references only; the port is not opened or configured here. The table is read by
        /// key on every command to get an ATcomand with the get and set prefixes, the send and
        /// reply timing values and the newline flag.
        /// </summary>
        public GetSetATCammand(SerialPort serialPort, RichTextBox richTextBox, Hashtable aT)
        {
            this.serialPort = serialPort;
            this.richTextBox = richTextBox;
            this.aTcomands = aT;
        }

        /// <summary>
        /// With needJoin false nothing is sent and the call counts as success. Otherwise "+++" is
        /// looked up like any other key, so the table must hold an entry for it, and the reply must
        /// contain OK.
        /// </summary>
        public bool setJiaJiaJia(bool needJoin)
        {
            if(needJoin==false)
                return true;
            else
                return serialATCammandGet("+++").Contains("OK");//set at mode
        }

        /// <summary>
        /// Shared shape of the getters: a failed "+++" stops before the query is sent, otherwise
        /// the decoder's verdict on the raw reply is the result.
        /// </summary>
        public bool getCGMR(bool needJoin)
        {
            if (setJiaJiaJia(needJoin)==false)
            {
                return false;
            }
            string resightString = serialATCammandGet("AT+CGMR");
            return deCodeATdata.deCodeCGRM(resightString);
        }

        public bool getRelay(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
            {
                return false;
            }
            string res = serialATCammandGet("AT+RELAY");
            // ERROR is screened before decoding, so deCodeRelay only ever sees replies without it.
            if (res.Contains("ERROR") == false)
            {
                return deCodeATdata.deCodeRelay(res);
            }else
                return false;
        }

        public bool setRelay(int index, bool e, bool delay,string delaytime, bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
            {
                return false;
            }
            ushort nowtime;
            // Empty text gives 0. Text that is not a whole number from 0 to 65535, such as "abc",
            // "-1" or "70000", throws inside Convert and also ends as 0. A null string throws on
            // Equals and is caught the same way.
            try
            {
                if (!delaytime.Equals(""))
                    nowtime = Convert.ToUInt16(delaytime);
                else
                    nowtime = 0;
            }
            catch (Exception)
            {
                nowtime = 0;
            }
            
            // Argument is index, enable flag, delay. Example: index 2, e true, delay true,
            // delaytime "30" gives "2,1,30". With delay false the same call gives "2,1,0" whatever
            // the delay text was.
            string setcammand = index.ToString() + ",";
            
            if (e)
                setcammand += "1,";
            else
                setcammand += "0,";
            
            if (delay)
                setcammand += nowtime.ToString();
            else
                setcammand += "0";
            
            // The reply is appended to the set prefix stored under "AT+RELAY", so the exact
            // command text comes from the table.
            string res = serialATCammandSet("AT+RELAY",setcammand);

            // Unlike the other setters this one does not require OK. It fails on ERROR, and an
            // empty reply from a timeout or a closed port also counts as failure.
            if (res.Contains("ERROR") || res.Length == 0)
                return false;
            else
                return true;
        }

        public bool setCLCK(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            DateTime now = DateTime.Now;//先获取当前时间
            // DayOfWeek numbers Sunday as 0; remapping it to 7 makes Monday to Sunday run 1 to 7.
            // A Sunday therefore ends the string with ",7".
            int day=(int)now.DayOfWeek;
            if (day == 0)
                day = 7;
            // 必须按照 yyyy/MM/dd,HH:mm:ss,DAYOFWEEK 格式发送
            String dateTime = now.ToString("yyyy/MM/dd,HH:mm:ss,", CultureInfo.InvariantCulture) + day.ToString();
            // InvariantCulture keeps the / and : in the pattern literal instead of taking the PC's
            // regional separators. Success needs OK in the reply.
            if (serialATCammandSet("AT+CCLK", dateTime).Contains("OK"))
                return true;
            else
                return false;
        }
        public bool getCLCK(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            string res = serialATCammandGet("AT+CCLK");
            if (deCodeATdata.deCodeCCLK(res))
                return true;
            else
                return false;
        }

        public bool getMULMAC(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            string res = serialATCammandGet("AT+MULMAC");
            if (deCodeATdata.deCodeMULMAC(res))
                return true;
            else
                return false;
        }

        public bool setMULMAC(bool needJoin,string newMac)
        {
            if(setJiaJiaJia(needJoin)== false)
                return false;
            // Shared shape of the string setters: the caller's text is appended unchanged to the
            // table's set prefix. Success needs OK in the reply, so an empty reply from a timeout,
            // a closed port or a missing key gives false.
            return serialATCammandSet("AT+MULMAC", newMac).Contains("OK");
        }

        public bool getMACADDR(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            string res = serialATCammandGet("AT+MACADDR");
            return deCodeATdata.deCodeMACADDR(res);
        }

        public bool setMACADDR(bool needJoin, string newMAC)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            return serialATCammandSet("AT+MACADDR", newMAC).Contains("OK");
        }

        public bool getRELAYKEEP(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            string res = serialATCammandGet("AT+RELAYKEEP");
            if (deCodeATdata.deCodeRELAYKEEP(res))
                return true;
            else
                return false;
        }

        public bool setRELAYKEEP(bool needJoin, int en)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            // The int is sent as its decimal text, for example 1 becomes "1"; no range is checked
            // here.
            string endata = en + "";
            return serialATCammandSet("AT+RELAYKEEP", endata).Contains("OK");
        }

        public bool getRELAYMODBUS(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            string res = serialATCammandGet("AT+RELAYMODBUS");
            return deCodeATdata.deCodeRELAYMODBUS(res);

        }

        public bool setRELAYMODBUS(bool needJoin, int en)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            // Same int-to-text conversion as setRELAYKEEP, for example 0 becomes "0".
            string endata = en+"";
            if (serialATCammandSet("AT+RELAYMODBUS", endata).Contains("OK"))
                return true;
            else
                return false;
	}

        public bool getUARTCFG(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            string res = serialATCammandGet("AT+UARTCFG");
            return deCodeATdata.deCodeUARTCFG(res);
        }

        public bool setUARTCFG(bool needJoin, string data)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            return serialATCammandSet("AT+UARTCFG", data).Contains("OK");
        }

        public bool getIPCONFIG(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            string res = serialATCammandGet("AT+IPCONFIG");
            return deCodeATdata.deCodeIPCONFIG(res);
        }

        public bool setIPCONFIG(bool needJoin, string data)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            return serialATCammandSet("AT+IPCONFIG", data).Contains("OK");
        }

        public bool getTCPCFG(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            string res = serialATCammandGet("AT+TCPCFG");
            return deCodeATdata.deCodeTCPCFG(res);
        }

        public bool setTCPCFG(bool needJoin, string data)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            return serialATCammandSet("AT+TCPCFG", data).Contains("OK");
        }

        public bool getSECONDSERVERADDRES(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            // The key is spelled with a double S although the method name is not, so the table
            // entry must use this exact spelling.
            string res = serialATCammandGet("AT+SECONDSERVERADDRESS");
            return deCodeATdata.deCodeSECONDSERVERADDRES(res);
        }

        public bool setSECONDSERVERADDRES(bool needJoin, string data)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            return serialATCammandSet("AT+SECONDSERVERADDRESS", data).Contains("OK");
        }

        public bool getDTUCLOUD(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            string res = serialATCammandGet("AT+DTUCLOUD");
            return deCodeATdata.deCodeDTUCLOUD(res);
        }
        public bool setDTUCLOUD(bool needJoin,string data)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            return serialATCammandSet("AT+DTUCLOUD", data).Contains("OK");
        }
        public bool setDSCTIME(bool needJoin, string data)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            return serialATCammandSet("AT+DSCTIME", data).Contains("OK");
        }

        public bool getDSCTIME(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            string res = serialATCammandGet("AT+DSCTIME");
            return deCodeATdata.deCodeDSCTIME(res);
        }
        public bool setACKTIME(bool needJoin, string data)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            return serialATCammandSet("AT+ACKTIME", data).Contains("OK");
        }

        public bool getACKTIME(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            string res = serialATCammandGet("AT+ACKTIME");
            return deCodeATdata.deCodeACKTIME(res);
        }
        public bool setRESTTIME(bool needJoin, string data)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            return serialATCammandSet("AT+RESTTIME", data).Contains("OK");
        }

        public bool getRESTTIME(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            string res = serialATCammandGet("AT+RESTTIME");
            return deCodeATdata.deCodeRESTTIME(res);
        }
        public bool setPORTTIME(bool needJoin, string data)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            return serialATCammandSet("AT+PORTTIME", data).Contains("OK");
        }  

        public bool getPORTTIME(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            string res = serialATCammandGet("AT+PORTTIME");
            return deCodeATdata.deCodePORTTIME(res);
        }
        public bool setREGIS(bool needJoin, string data)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            return serialATCammandSet("AT+REGIS", data).Contains("OK");
        }
        public bool getREGIS(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            string res = serialATCammandGet("AT+REGIS");
            return deCodeATdata.deCodeREGIS(res);
        }
        public bool setKEEPALIVE(bool needJoin, string data)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            return serialATCammandSet("AT+KEEPALIVE", data).Contains("OK");
        }
        public bool getKEEPALIVE(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            string res = serialATCammandGet("AT+KEEPALIVE");
            return deCodeATdata.deCodeKEEPALIVE(res);
        }
        public bool setPOLL(bool needJoin, string data)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            return serialATCammandSet("AT+POLL", data).Contains("OK");
        }
        public bool getPOLL(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            string res = serialATCammandGet("AT+POLL");
            return deCodeATdata.deCodePOLL(res);
        }
        public bool setPOLLSTR(bool needJoin, string data)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            return serialATCammandSet("AT+POLLSTR", data).Contains("OK");
        }
        public bool getPOLLSTR(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            string res = serialATCammandGet("AT+POLLSTR");
            return deCodeATdata.deCodePOLLSTR(res);
        }
        public bool setTCPMODBUS(bool needJoin, string data)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            return serialATCammandSet("AT+TCPMODBUS", data).Contains("OK");
        }

        public bool getTCPMODBUS(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            string res = serialATCammandGet("AT+TCPMODBUS");
            return deCodeATdata.deCodeTCPMODBUS(res);
        }

        public bool getTIMECONTROL(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            string res = serialATCammandGet("AT+TIMECONTROL");
            return deCodeATdata.deCodeTIMECONTROL(res);

        }
        public bool setTIMECONTROL(bool needJoin,string data)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            return serialATCammandSet("AT+TIMECONTROL", data).Contains("OK");
        }
        
        public bool getTIMECONTROLEN(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            string res = serialATCammandGet("AT+TIMECONTROLEN");
            return deCodeATdata.deCodeTIMECONTROLEN(res);

        }
        public bool setTIMECONTROLEN(bool needJoin,string data)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            return serialATCammandSet("AT+TIMECONTROLEN", data).Contains("OK");
        }

        public bool getUARTTIME(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            string res = serialATCammandGet("AT+UARTTIME");
            return deCodeATdata.deCodeUARTTIME(res);
        }
        public bool setUARTTIME(bool needJoin,string time)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            return serialATCammandSet("AT+UARTTIME", time).Contains("OK");
        }

        public bool getLOG(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            string res = serialATCammandGet("AT+LOG");
            return deCodeATdata.deCodeLOG(res);
        }
        /// <summary>
        /// The data argument comes before needJoin here, the reverse of the other string setters.
        /// </summary>
        public bool setLOG(string data, bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            return serialATCammandSet("AT+LOG", data).Contains("OK");
        }
        public bool setATO(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            // Empty data means only the stored set prefix is written, plus CRLF if the entry's
            // newline flag is set; setAT_W and setCFUN work the same way.
            return serialATCammandSet("ATO", "").Contains("OK");
        }
        public bool setAT_W(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            return serialATCammandSet("AT&W", "").Contains("OK");
        }

        public bool setRELAYSLAVEADDR(bool needJoin, int addr)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            // The address goes out as decimal text, for example 5 becomes "5".
            string adrd = addr+"";
            return serialATCammandSet("AT+RELAYSLAVEADDR", adrd).Contains("OK");
        }

        public bool getKEEPSERVERLIVE(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            string res = serialATCammandGet("AT+KEEPSERVERLIVE");
            // Decoded by deCodeKEEPSERVER, whose name differs from the command key.
            return deCodeATdata.deCodeKEEPSERVER(res);
        }

        public bool setKEEPSERVERLIVE(bool needJoin, string data)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            return serialATCammandSet("AT+KEEPSERVERLIVE", data).Contains("OK");
        }

        public bool getRELAYSLAVEADDR(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            string res = serialATCammandGet("AT+RELAYSLAVEADDR");
            if (deCodeATdata.deCodeRELAYSLAVEADDR(res))
                return true;
            else
                return false;
        }

        public bool setCFUN(bool needJoin)
        {
            if (setJiaJiaJia(needJoin) == false)
                return false;
            return serialATCammandSet("AT+CFUN", "").Contains("OK");
        }

        /// <summary>
        /// Returns "" on a closed port or any exception, including a key missing from the table:
        /// the Hashtable gives null, and reading its fields throws inside the try. Callers checking
        /// for OK then report failure.
        /// </summary>
        private string serialATCammandSet(string key, string setData)
        {
            try
            {
                serialPort_DataReceived_bool = true;
                if (serialPort.IsOpen==false)
                    return "";
                // Both buffers are cleared first so leftover bytes from an earlier exchange cannot
                // satisfy waitResvData's OK or ERROR check.
                serialPort.DiscardInBuffer();
                serialPort.DiscardOutBuffer();
                ATcomand at = (ATcomand)aTcomands[key];
                // Timeouts scale the table values by 300 ms. Example: outtime 10 gives a
                // ReadTimeout of 3000 ms, while waitResvData polls for only about 100 ms plus any
                // baud allowance.
                serialPort.WriteTimeout = at.senTime * 300;
                serialPort.ReadTimeout = at.outtime * 300;
                
                // The newline flag decides whether CRLF is sent, so entries for commands the
                // device expects without a terminator set it false.
                if(at.newline)
                    serialPort.Write(at.sendSetCmd + setData + "\r\n");
                else
                    serialPort.Write(at.sendSetCmd + setData);
                
                if (sendCompelet != null)
                    sendCompelet(at.sendSetCmd + setData + "\r\n");
                // outtime is reused as waitResvData's polling budget, in units of roughly one
                // millisecond of sleep.
                string serialPortrsv = waitResvData(at.outtime);
                // Set replies are reported through sendCompelet, not serialrsv, so a listener on
                // serialrsv sees only get replies.
                if (sendCompelet != null)
                    sendCompelet(serialPortrsv + "\r\n");
                serialPort_DataReceived_bool = false;
                return serialPortrsv;
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// Public, so callers can send any key in the table. Unlike serialATCammandSet it does not
        /// check IsOpen first; a closed port throws on the buffer discard and the catch returns "".
        /// </summary>
        public string serialATCammandGet(string key)
        {
            try
            {
                serialPort_DataReceived_bool = true;
                serialPort.DiscardInBuffer();
                serialPort.DiscardOutBuffer();
                ATcomand at = (ATcomand)aTcomands[key];
                // The write timeout scales by 200 ms here, against 300 ms in serialATCammandSet,
                // so the same senTime gives a shorter write timeout for queries.
                serialPort.WriteTimeout = at.senTime * 200;
                serialPort.ReadTimeout = at.outtime * 300;
                if(at.newline)
                    serialPort.Write(at.sendGetCmd + "\r\n");
                else
                    serialPort.Write(at.sendGetCmd);
                if (sendCompelet != null)
                    sendCompelet(at.sendGetCmd + "\r\n");
                string serialPortrsv = waitResvData(at.outtime);
                // Here the reply goes to serialrsv without a CRLF, while the outgoing command
                // still goes to sendCompelet.
                if (serialrsv != null)
                    serialrsv(serialPortrsv);
                serialPort_DataReceived_bool = false;
                return serialPortrsv;
            }
            catch (Exception)
            {
                return "";
            }
        }



        /// <summary>
        /// Writes the raw text with no terminator and reads nothing back, so it returns "" on both
        /// success and failure. The 5000 ms read timeout set here stays on the port for later
        /// exchanges until they set their own.
        /// </summary>
        public string serialSendRsv(string data)
        {
            try
            {
                serialPort.DiscardInBuffer();
                serialPort.DiscardOutBuffer();
                serialPort.WriteTimeout = 5000;
                serialPort.ReadTimeout = 5000;
                serialPort.Write(data);
                // The event text gets CRLF appended even though none was written to the port.
                if (sendCompelet != null)
                    sendCompelet(data + "\r\n");
                return "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Polls about every 10 ms and accumulates the text until it ends the exchange, the budget
        /// runs out, or the port closes.
        /// </summary>
        public string waitResvData(int outTime)
        {
            string resString = "";
            // Budget starts at outTime and drops 10 per pass. Slow links get extra: below 9600
            // baud adds 100, below 4800 adds another 100. Example: outTime 50 at 2400 baud gives
            // 250, about 25 passes and 250 ms of sleep.
            int i = outTime;

            if (serialPort.BaudRate < 9600)
            {
                i += 100;
            }

            if (serialPort.BaudRate < 4800)
            {
                i += 100;
            }


            while (true)
            {

                try
                {
                    System.Threading.Thread.Sleep(10);
                    if (serialPort.IsOpen == false)
                        return "";
                    // ReadExisting takes whatever is buffered without blocking, so replies
                    // arriving in pieces are joined across passes.
                    resString += serialPort.ReadExisting();
                    // OK counts only inside CRLF on both sides, while ERROR matches anywhere. A
                    // bare "OK" without the framing waits out the whole budget and is then
                    // returned anyway.
                    if (resString.Contains("\r\nOK\r\n") || resString.Contains("ERROR"))
                    {
                        return resString;
                    }
                    i = i - 10;
                    if (i <= 0)
                        break;

                }
                catch (Exception)
                {
                    // An exception from the read clears the flag and still uses up the budget.
                    // The next pass returns "" if the port has closed meanwhile.
                    serialPort_DataReceived_bool = false;
                    i = i - 10;
                    if (i <= 0)
                        break;
                }
            }
            // On timeout the partial text is returned rather than "". Callers check it with
            // Contains or a decoder, so an incomplete reply usually reads as failure.
            return resString;
        }


        private static ManualResetEvent smanualResetEvent = new ManualResetEvent(true);
        private static ManualResetEvent CanCloseNormalSerialReadExisting = new ManualResetEvent(true);
    }
}
