/*
 * Routes device configuration commands to one of two transports: a serial-port AT command helper,
 * or a UDP helper that addresses a device by its MAC string. The constructor builds both helpers
 * around the same RichTextBox and the shared ATcomandData.aTcomands table. It subscribes to each
 * helper's sendCompelet, so replies from either transport surface through this class's single
 * sendCompelet event. Every command method picks a helper with isUdp, drops mac on the serial
 * path, and returns the helper's bool unchanged. Subscribe to sendCompelet before issuing
 * commands, because a completion raised while nothing is subscribed is discarded.
 */
using TALVEBEX.Entity;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO.Ports;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace TALVEBEX
{
    /// <summary>
    /// Facade over GetSetATCammand and GetSetUdpCammand. It holds no state of its own beyond the
    /// two helpers and the forwarded event, so all connection and timing behaviour comes from the
    /// helpers.
    /// </summary>
    public class GetSetAtOrUdpCammand
    {
        /// <summary>
        /// Serial helper, created once in the constructor. It is public, so a caller can reach it
        /// directly and bypass the isUdp dispatch.
        /// </summary>
        public GetSetATCammand getSetATCammand;
        /// <summary>
        /// UDP helper, created once in the constructor. Like the serial helper it is public, and
        /// its events feed the same forwarded sendCompelet.
        /// </summary>
        public GetSetUdpCammand getSetUdpCammand;
        /// <summary>
        /// Signature shared by this class's event and the helpers' events that it forwards; rsv
        /// carries the response text as the helper raised it.
        /// </summary>
        public delegate void serialCompelet(string rsv);
        /// <summary>
        /// Starts with no handlers; until a caller subscribes, the forwarding methods below see
        /// null and drop each reply.
        /// </summary>
        public event serialCompelet sendCompelet = null;
        /// <summary>
        /// Builds both transports eagerly, so the serial helper exists even when only UDP is used,
        /// and the reverse. Both helpers share one RichTextBox, so their output lands in the same
        /// control.
        /// </summary>
        public GetSetAtOrUdpCammand(SerialPort serialPort, RichTextBox richTextBox, Hashtable aTd)
        {
            // Only the serial helper receives the SerialPort. Opening and closing that port is not
            // handled in this class.
            getSetATCammand = new GetSetATCammand(serialPort, richTextBox, ATcomandData.aTcomands);
            // The UDP helper is built without the port; it is given only the display control and
            // the command table.
            getSetUdpCammand = new GetSetUdpCammand(richTextBox, ATcomandData.aTcomands);
            // Hooks the serial helper's completion into the shared event. Without this, serial
            // replies would never reach subscribers of this class.
            getSetATCammand.sendCompelet += GetSetATCammand_sendCompelet;
            // Same hookup for UDP. Both helpers end up raising the one outward event, so a
            // subscriber cannot tell which transport replied unless the rsv text shows it.
            getSetUdpCammand.sendCompelet += GetSetUdpCammand_sendCompelet;
        }

        /// <summary>
        /// Relays UDP completions unchanged; the null test stops a NullReferenceException when
        /// nobody has subscribed yet.
        /// </summary>
        private void GetSetUdpCammand_sendCompelet(string rsv)
        {
            if (sendCompelet != null)
                sendCompelet(rsv);
        }

        /// <summary>
        /// Relays serial completions the same way as the UDP handler, with the same null guard.
        /// </summary>
        private void GetSetATCammand_sendCompelet(string rsv)
        {
            if (sendCompelet != null)
                sendCompelet(rsv);
        }

        /// <summary>
        ///  搜索
        /// </summary>
        public List<UdpDvData> search_dvName()
        {

            // Device search has no serial branch and no isUdp flag; the list of UdpDvData comes
            // straight from the UDP helper.
            return getSetUdpCammand.search_dvName();
        }
        /// <summary>
        /// 进入at
        /// </summary>
        public bool setATO(String mac, bool needJoin, bool isUdp)
        {
            // The serial path has no device address, so only needJoin goes to the AT helper. For
            // example, setATO("x", true, false) ends up as getSetATCammand.setATO(true) and "x" is
            // ignored.
            if (!isUdp)
                return getSetATCammand.setATO(needJoin);
            // The UDP path puts mac first, then the remaining arguments in the order the caller
            // gave them; this pattern holds for the methods below unless noted.
            return getSetUdpCammand.setATO(mac, needJoin);
        }
        /// <summary>
        /// 退出at
        /// </summary>
        public bool setJiaJiaJia(String mac, bool needJoin, bool isUdp)
        {
            // Same dispatch as setATO; a caller that entered AT mode over one transport has to
            // pass the same isUdp here.
            if (!isUdp)
                return getSetATCammand.setJiaJiaJia(needJoin);
            return getSetUdpCammand.setJiaJiaJia(mac, needJoin);
        }

        public bool getCGMR(string mac, bool needJoin, bool isUdp)
        {
            // A read: the bool is whatever the helper reports. The device's answer itself is not
            // returned here.
            if (!isUdp)
                return getSetATCammand.getCGMR(needJoin);
            return getSetUdpCammand.getCGMR(mac, needJoin);
        }

        public bool getMACADDR(string mac, bool needJoin, bool isUdp)
        {
            // Read of the device address over either transport; mac is the target on UDP and
            // unused on serial.
            if (!isUdp)
                return getSetATCammand.getMACADDR(needJoin);
            return getSetUdpCammand.getMACADDR(mac, needJoin);
        }

        public bool getMULMAC(string mac, bool needJoin, bool isUdp)
        {
            // The getter and setter for this setting take the same mac and isUdp pair, so a
            // read-modify-write sequence should keep both constant.
            if (!isUdp)
                return getSetATCammand.getMULMAC(needJoin);
            return getSetUdpCammand.getMULMAC(mac, needJoin);
        }

        public bool setMULMAC(string mac, string newMac, bool needJoin, bool isUdp)
        {
            // The public signature puts newMac before needJoin, but both helpers take needJoin
            // first and newMac last; the reordering happens here.
            if (!isUdp)
                return getSetATCammand.setMULMAC(needJoin, newMac);
            return getSetUdpCammand.setMULMAC(mac, needJoin, newMac);
        }

        public bool getRelay(string mac, bool needJoin, bool isUdp)
        {
            // Relay read; the UDP helper receives mac, then needJoin.
            if (!isUdp)
                return getSetATCammand.getRelay(needJoin);
            return getSetUdpCammand.getRelay(mac, needJoin);
        }
        /// <summary>
        /// 读取modbus继电器 需携带地址
        /// </summary>
        public bool getRELAYMODBUS(string mac, bool needJoin, bool isUdp)
        {
            // Reads the relay setting; on the serial path no address argument is passed, only
            // needJoin.
            if (!isUdp)
                return getSetATCammand.getRELAYMODBUS(needJoin);
            return getSetUdpCammand.getRELAYMODBUS(mac, needJoin);
        }

        public bool setRELAYMODBUS(string mac, bool needJoin, int en, bool isUdp)
        {
            // en is an int passed through without any range check in this class; any limits are up
            // to the helpers or the device.
            if (!isUdp)
                return getSetATCammand.setRELAYMODBUS(needJoin, en);
            return getSetUdpCammand.setRELAYMODBUS(mac, needJoin, en);
        }
        /// <summary>
        /// 保持继电器
        /// </summary>
        public bool getRELAYKEEP(string mac, bool needJoin, bool isUdp)
        {
            // Read counterpart of setRELAYKEEP; same dispatch, no payload.
            if (!isUdp)
                return getSetATCammand.getRELAYKEEP(needJoin);
            return getSetUdpCammand.getRELAYKEEP(mac, needJoin);
        }
        /// <summary>
        /// 保持继电器
        /// </summary>
        public bool setRELAYKEEP(string mac, bool needJoin, int en, bool isUdp)
        {
            // As with setRELAYMODBUS, the int en follows needJoin in both helper calls, while
            // isUdp stays last in the public signature.
            if (!isUdp)
                return getSetATCammand.setRELAYKEEP(needJoin, en);
            return getSetUdpCammand.setRELAYKEEP(mac, needJoin, en);
        }

        /// <summary>
        /// 设置继电器器地址
        /// </summary>
        public bool setRELAYSLAVEADDR(string mac, bool needJoin, int addr, bool isUdp)
        {
            // addr goes through unchecked; the public order (mac, needJoin, addr, isUdp) becomes
            // (needJoin, addr) on serial and (mac, needJoin, addr) on UDP.
            if (!isUdp)
                return getSetATCammand.setRELAYSLAVEADDR(needJoin, addr);
            return getSetUdpCammand.setRELAYSLAVEADDR(mac, needJoin, addr);
        }
        /// <summary>
        /// 读取继电器地址
        /// </summary>
        public bool getRELAYSLAVEADDR(string mac, bool needJoin, bool isUdp)
        {
            // Read counterpart of setRELAYSLAVEADDR.
            if (!isUdp)
                return getSetATCammand.getRELAYSLAVEADDR(needJoin);
            return getSetUdpCammand.getRELAYSLAVEADDR(mac, needJoin);
        }

        /// <summary>
        /// The only command whose needJoin comes after its payload: index, e, delay and delaytime
        /// are passed in order, with needJoin last on both helpers.
        /// </summary>
        public bool setRelay(string mac, int index, bool e, Boolean delay, string delaytime, bool needJoin, bool isUdp)
        {
            // delaytime stays a string and is forwarded as-is; whether delay must be true for it
            // to matter is decided by the helper.
            if (!isUdp)
                return getSetATCammand.setRelay(index, e, delay, delaytime, needJoin);
            return getSetUdpCammand.setRelay(mac, index, e, delay, delaytime, needJoin);
        }

        public bool getCLCK(string mac, bool needJoin, bool isUdp)
        {
            // Read with no payload; the dispatch is identical to the other getters.
            if (!isUdp)
                return getSetATCammand.getCLCK(needJoin);
            return getSetUdpCammand.getCLCK(mac, needJoin);
        }

        public bool setATCLCK(string mac, bool needJoin, bool isUdp)
        {
            // The public name setATCLCK maps to the helpers' setCLCK on both paths.
            if (!isUdp)
                return getSetATCammand.setCLCK(needJoin);
            return getSetUdpCammand.setCLCK(mac, needJoin);
        }


        public bool setAT_W(string mac, bool needJoin, bool isUdp)
        {
            // Sends no payload; the bool reflects only what the helper reports for the send.
            if (!isUdp)
                return getSetATCammand.setAT_W(needJoin);
            return getSetUdpCammand.setAT_W(mac, needJoin);
        }


        public bool setCFUN(string mac, bool needJoin, bool isUdp)
        {
            // Sends no payload, so the UDP path passes only mac and needJoin.
            if (!isUdp)
                return getSetATCammand.setCFUN(needJoin);
            return getSetUdpCammand.setCFUN(mac, needJoin);
        }

        /// <summary>
        /// 读取串口数据
        /// </summary>
        public bool getUARTCFG(string mac, bool needJoin, bool isUdp)
        {
            // Serial-settings read over either transport; on UDP, mac selects the device.
            if (!isUdp)
                return getSetATCammand.getUARTCFG(needJoin);
            return getSetUdpCammand.getUARTCFG(mac, needJoin);
        }

        /// <summary>
        /// 读取串口参数
        /// </summary>
        public bool getUARTTIMER(string mac, bool needJoin, bool isUdp)
        {
            // The public name getUARTTIMER maps to the helpers' getUARTTIME.
            if (!isUdp)
                return getSetATCammand.getUARTTIME(needJoin);
            return getSetUdpCammand.getUARTTIME(mac, needJoin);
        }

        /// <summary>
        /// 设置串口参数
        /// </summary>
        public bool setUARTTIME(string mac, bool needJoin, string time, bool isUdp)
        {
            // time is a string handed to the helper without parsing here, so its format must suit
            // the helper.
            if (!isUdp)
                return getSetATCammand.setUARTTIME(needJoin, time);
            return getSetUdpCammand.setUARTTIME(mac, needJoin, time);
        }

        /// <summary>
        /// 读取日志
        /// </summary>
        public bool getLOG(string mac, bool needJoin, bool isUdp)
        {
            // Log read; dispatch follows the common pattern.
            if (!isUdp)
                return getSetATCammand.getLOG(needJoin);
            return getSetUdpCammand.getLOG(mac, needJoin);
        }

        /// <summary>
        /// 设置日志
        /// </summary>
        public bool setLOG(string mac, bool needJoin, string data, bool isUdp)
        {
            // Unlike most setters, the log setter takes data before needJoin: (data, needJoin) on
            // serial and (mac, data, needJoin) on UDP.
            if (!isUdp)
                return getSetATCammand.setLOG(data, needJoin);
            return getSetUdpCammand.setLOG(mac, data, needJoin); ;
        }

        public bool setMACADDR(string mac, String newMAC, bool needJoin, bool isUdp)
        {
            // newMAC goes last to both helpers, matching setMULMAC.
            if (!isUdp)
                return getSetATCammand.setMACADDR(needJoin, newMAC);
            return getSetUdpCammand.setMACADDR(mac, needJoin, newMAC);
        }
        /// <summary>
        /// 设置串口参数
        /// </summary>
        public bool setUARTCFG(string mac, string data, bool needJoin, bool isUdp)
        {
            // data is the caller's string, passed on unchanged after needJoin.
            if (!isUdp)
                return getSetATCammand.setUARTCFG(needJoin, data);
            return getSetUdpCammand.setUARTCFG(mac, needJoin, data);
        }

        /// <summary>
        /// 获取IP配置
        /// </summary>
        public bool getIPCONFIG(string mac, bool needJoin, bool isUdp)
        {
            // IP settings read; returns the helper's bool only.
            if (!isUdp)
                return getSetATCammand.getIPCONFIG(needJoin);
            return getSetUdpCammand.getIPCONFIG(mac, needJoin);
        }

        /// <summary>
        /// 设置IP配置
        /// </summary>
        public bool setIPCONFIG(string mac, string data, bool needJoin, bool isUdp)
        {
            // Setter pattern: (needJoin, data) on serial, with mac prepended on UDP.
            if (!isUdp)
                return getSetATCammand.setIPCONFIG(needJoin, data);
            return getSetUdpCammand.setIPCONFIG(mac, needJoin, data);
        }

        /// <summary>
        /// 获取TCP参数
        /// </summary>
        public bool getTCPCFG(string mac, bool needJoin, bool isUdp)
        {
            // TCP settings read, dispatched like the IP read.
            if (!isUdp)
                return getSetATCammand.getTCPCFG(needJoin);
            return getSetUdpCammand.getTCPCFG(mac, needJoin);
        }

        /// <summary>
        /// 设置TCP参数
        /// </summary>
        public bool setTCPCFG(string mac, string data, bool needJoin, bool isUdp)
        {
            // TCP settings write; data is not validated in this class.
            if (!isUdp)
                return getSetATCammand.setTCPCFG(needJoin, data);
            return getSetUdpCammand.setTCPCFG(mac, needJoin, data);
        }
        /// <summary>
        /// 读取第二服务器数据
        /// </summary>
        public bool getSECONDSERVERADDRES(string mac, bool needJoin, bool isUdp)
        {
            // Secondary-server read; no payload.
            if (!isUdp)
                return getSetATCammand.getSECONDSERVERADDRES(needJoin);
            return getSetUdpCammand.getSECONDSERVERADDRES(mac, needJoin);
        }

        /// <summary>
        /// 设置第二服务器数据
        /// </summary>
        public bool setSECONDSERVERADDRES(string mac, string data, bool needJoin, bool isUdp)
        {
            // Secondary-server write; data is forwarded after needJoin.
            if (!isUdp)
                return getSetATCammand.setSECONDSERVERADDRES(needJoin, data);
            return getSetUdpCammand.setSECONDSERVERADDRES(mac, needJoin, data);
        }

        /// <summary>
        /// 读取云平台数据
        /// </summary>
        public bool getDTUCLOUD(string mac, bool needJoin, bool isUdp)
        {
            // Cloud-platform read.
            if (!isUdp)
                return getSetATCammand.getDTUCLOUD(needJoin);
            return getSetUdpCammand.getDTUCLOUD(mac, needJoin);
        }

        /// <summary>
        /// 设置云平台数据
        /// </summary>
        public bool setDTUCLOUD(string mac, string data, bool needJoin, bool isUdp)
        {
            // Cloud-platform write, following the same argument order as the other string setters.
            if (!isUdp)
                return getSetATCammand.setDTUCLOUD(needJoin, data);
            return getSetUdpCammand.setDTUCLOUD(mac, needJoin, data);
        }

        /// <summary>
        /// 设置DSCTIME数据
        /// </summary>
        public bool setDSCTIME(string mac, string data, bool needJoin, bool isUdp)
        {
            // DSCTIME write; the string goes through untouched.
            if (!isUdp)
                return getSetATCammand.setDSCTIME(needJoin, data);
            return getSetUdpCammand.setDSCTIME(mac, needJoin, data);
        }
        /// <summary>
        /// 读取DSCTIME数据
        /// </summary>
        public bool getDSCTIME(string mac, bool needJoin, bool isUdp)
        {
            // DSCTIME read.
            if (!isUdp)
                return getSetATCammand.getDSCTIME(needJoin);
            return getSetUdpCammand.getDSCTIME(mac, needJoin);
        }

        /// <summary>
        /// 设置超时时间
        /// </summary>
        public bool setACKTIME(string mac, string data, bool needJoin, bool isUdp)
        {
            // Writes the timeout value as a string; units and range are not checked here.
            if (!isUdp)
                return getSetATCammand.setACKTIME(needJoin, data);
            return getSetUdpCammand.setACKTIME(mac, needJoin, data);
        }
        /// <summary>
        /// 读取超时时间
        /// </summary>
        public bool getACKTIME(string mac, bool needJoin, bool isUdp)
        {
            // Timeout read, paired with setACKTIME.
            if (!isUdp)
                return getSetATCammand.getACKTIME(needJoin);
            return getSetUdpCammand.getACKTIME(mac, needJoin);
        }
        /// <summary>
        /// 设置PORTTIME数据
        /// </summary>
        public bool setPORTTIME(string mac, string data, bool needJoin, bool isUdp)
        {
            // PORTTIME write with the usual (needJoin, data) order.
            if (!isUdp)
                return getSetATCammand.setPORTTIME(needJoin, data);
            return getSetUdpCammand.setPORTTIME(mac, needJoin, data);
        }
        /// <summary>
        /// 读取PORTTIME数据
        /// </summary>
        public bool getPORTTIME(string mac, bool needJoin, bool isUdp)
        {
            // PORTTIME read.
            if (!isUdp)
                return getSetATCammand.getPORTTIME(needJoin);
            return getSetUdpCammand.getPORTTIME(mac, needJoin);
        }
        /// <summary>
        /// 读取RESTTIME数据
        /// </summary>
        public bool getRESTTIME(string mac, bool needJoin, bool isUdp)
        {
            // RESTTIME read.
            if (!isUdp)
                return getSetATCammand.getRESTTIME(needJoin);
            return getSetUdpCammand.getRESTTIME(mac, needJoin);
        }

        /// <summary>
        /// 设置RESTTIME数据
        /// </summary>
        public bool setRESTTIME(string mac, string data, bool needJoin, bool isUdp)
        {
            // RESTTIME write.
            if (!isUdp)
                return getSetATCammand.setRESTTIME(needJoin, data);
            return getSetUdpCammand.setRESTTIME(mac, needJoin, data);
        }

        /// <summary>
        /// 读取注册包数据REGIS
        /// </summary>
        public bool getREGIS(string mac, bool needJoin, bool isUdp)
        {
            // Registration-packet read.
            if (!isUdp)
                return getSetATCammand.getREGIS(needJoin);
            return getSetUdpCammand.getREGIS(mac, needJoin);
        }


        /// <summary>
        /// 设置注册包数据REGIS
        /// </summary>
        public bool setREGIS(string mac, bool needJoin, bool isUdp, string data)
        {
            // From here on, several setters take (mac, needJoin, isUdp, data) rather than (mac,
            // data, needJoin, isUdp). Because needJoin and isUdp are both bool, swapping them
            // still compiles, so callers must follow each signature exactly.
            if (!isUdp)
                return getSetATCammand.setREGIS(needJoin, data);
            return getSetUdpCammand.setREGIS(mac, needJoin, data);
        }

        /// <summary>
        /// 读取心跳包数据KEEPALIVE
        /// </summary>
        public bool getKEEPALIVE(string mac, bool needJoin, bool isUdp)
        {
            // Heartbeat-packet read.
            if (!isUdp)
                return getSetATCammand.getKEEPALIVE(needJoin);
            return getSetUdpCammand.getKEEPALIVE(mac, needJoin);
        }


        /// <summary>
        /// 设置心跳包数据KEEPALIVE
        /// </summary>
        public bool setKEEPALIVE(string mac, bool needJoin, bool isUdp, string data)
        {
            // Heartbeat-packet write; it uses the isUdp-before-data order.
            if (!isUdp)
                return getSetATCammand.setKEEPALIVE(needJoin, data);
            return getSetUdpCammand.setKEEPALIVE(mac, needJoin, data);
        }


        /// <summary>
        /// 设置轮询数据包正文
        /// </summary>
        public bool setPOLL(string mac, bool needJoin, bool isUdp, string data)
        {
            // Polling-packet body write; same order as setREGIS.
            if (!isUdp)
                return getSetATCammand.setPOLL(needJoin, data);
            return getSetUdpCammand.setPOLL(mac, needJoin, data);
        }

        /// <summary>
        /// 读取轮询数据包正文
        /// </summary>
        public bool getPOLL(string mac, bool needJoin, bool isUdp)
        {
            // Polling-packet body read.
            if (!isUdp)
                return getSetATCammand.getPOLL(needJoin);
            return getSetUdpCammand.getPOLL(mac, needJoin);
        }
        /// <summary>
        /// 设置轮询数据字符串
        /// </summary>
        public bool setPOLLSTR(string mac, bool needJoin, bool isUdp, string data)
        {
            // Polling-string write, separate from the setPOLL body.
            if (!isUdp)
                return getSetATCammand.setPOLLSTR(needJoin, data);
            return getSetUdpCammand.setPOLLSTR(mac, needJoin, data);
        }

        /// <summary>
        /// 读取轮询数据字符串
        /// </summary>
        public bool getPOLLSTR(string mac, bool needJoin, bool isUdp)
        {
            // Polling-string read.
            if (!isUdp)
                return getSetATCammand.getPOLLSTR(needJoin);
            return getSetUdpCammand.getPOLLSTR(mac, needJoin);
        }


        /// <summary>
        /// 设置modbus解析使能
        /// </summary>
        public bool setTCPMODBUS(string mac, bool needJoin, bool isUdp, string data)
        {
            // data is passed as a string even though the summary describes an enable flag; no
            // conversion happens here.
            if (!isUdp)
                return getSetATCammand.setTCPMODBUS(needJoin, data);
            return getSetUdpCammand.setTCPMODBUS(mac, needJoin, data);
        }

        /// <summary>
        /// 读取modbus解析使能
        /// </summary>
        public bool getTCPMODBUS(string mac, bool needJoin, bool isUdp)
        {
            // Read of the setting written by setTCPMODBUS.
            if (!isUdp)
                return getSetATCammand.getTCPMODBUS(needJoin);
            return getSetUdpCammand.getTCPMODBUS(mac, needJoin);
        }



        /// <summary>
        /// 读取定时控制循环时间
        /// </summary>
        public bool getTIMECONTROL(string mac, bool needJoin, bool isUdp)
        {
            // Timed-control cycle read.
            if (!isUdp)
                return getSetATCammand.getTIMECONTROL(needJoin);
            return getSetUdpCammand.getTIMECONTROL(mac, needJoin);
        }

        /// <summary>
        /// 设置定时控制循环时间
        /// </summary>
        public bool setTIMECONTROL(string mac, bool needJoin, bool isUdp, string data)
        {
            // Timed-control cycle write.
            if (!isUdp)
                return getSetATCammand.setTIMECONTROL(needJoin, data);
            return getSetUdpCammand.setTIMECONTROL(mac, needJoin, data);
        }

        /// <summary>
        /// 读取定定时开关使能
        /// </summary>
        public bool getTIMECONTROLEN(string mac, bool needJoin, bool isUdp)
        {
            // Timed switch enable read.
            if (!isUdp)
                return getSetATCammand.getTIMECONTROLEN(needJoin);
            return getSetUdpCammand.getTIMECONTROLEN(mac, needJoin);
        }

        /// <summary>
        /// 设置定时开关使能
        /// </summary>
        public bool setTIMECONTROLEN(string mac, bool needJoin, bool isUdp, string data)
        {
            // Timed switch enable write; data is a string, as with setTCPMODBUS.
            if (!isUdp)
                return getSetATCammand.setTIMECONTROLEN(needJoin, data);
            return getSetUdpCammand.setTIMECONTROLEN(mac, needJoin, data);
        }

        /// <summary>
        /// 读取连接状态检测
        /// </summary>
        public bool getKEEPSERVERLIVE(string mac, bool needJoin, bool isUdp)
        {
            // Connection-check read.
            if (!isUdp)
                return getSetATCammand.getKEEPSERVERLIVE(needJoin);
            return getSetUdpCammand.getKEEPSERVERLIVE(mac, needJoin);
        }

        /// <summary>
        /// 设置连接状态检测
        /// </summary>
        public bool setKEEPSERVERLIVE(string mac, bool needJoin, bool isUdp, string data)
        {
            // Connection-check write; it is the last of the setters using the isUdp-before-data
            // order.
            if (!isUdp)
                return getSetATCammand.setKEEPSERVERLIVE(needJoin, data);
            return getSetUdpCammand.setKEEPSERVERLIVE(mac, needJoin, data);
        }

        /// <summary>
        /// Sends an arbitrary string instead of a named command and returns nothing, so this method
        /// gives the caller no success flag.
        /// </summary>
        public void sendAndRsv(string mac, bool isUdp, string data)
        {
            // The serial helper gets only data; the UDP helper gets mac and data, matching the
            // addressing used by the other commands.
            if (!isUdp)
                getSetATCammand.serialSendRsv(data);
            else
                getSetUdpCammand.udpSendRsv(mac, data);
        }
    }
}
