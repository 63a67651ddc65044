/*
 * Holds the relay controller's command table and the static fields that its decoded replies are
 * kept in, as one store shared by the whole program. aTcomands maps each key to an ATcomand. Most
 * entries pair a query ending in "?" with a set prefix ending in "=". AT+CFUN pairs its query with
 * the full command AT+CFUN=1,1. +++, AT&W and ATO use the same text twice, and +++ is the only
 * entry whose third argument is false. Hashtable lookups return object, so callers must cast to
 * ATcomand, and an unknown key gives null. Every member is public and static with no locking, so
 * all readers and writers share the same values.
 */
using System.Collections;
using System.Collections.Generic;

namespace TALVEBEX
{
    /// <summary>
    /// The relay controller's command table and the values its decoders (DeCodeATdata,
    /// DeCodeUdpData) fill from the replies.
    /// </summary>
    public static class ATcomandData
    {
        /// <summary>Command key (as GetSetATCammand / GetSetUdpCammand name it) → what is sent.</summary>
        public static Hashtable aTcomands = new Hashtable
        {
            { "+++", new ATcomand("+++", "+++", false, 1000, 10) },
            { "AT&W", new ATcomand("AT&W", "AT&W", true, 1000, 10) },
            { "ATO", new ATcomand("ATO", "ATO", true, 1000, 10) },
            { "AT+CFUN", new ATcomand("AT+CFUN?", "AT+CFUN=1,1", true, 1000, 10) },
            { "AT+ACKTIME", new ATcomand("AT+ACKTIME?", "AT+ACKTIME=", true, 1000, 10) },
            { "AT+CCLK", new ATcomand("AT+CCLK?", "AT+CCLK=", true, 1000, 10) },
            { "AT+CGMR", new ATcomand("AT+CGMR?", "AT+CGMR=", true, 1000, 10) },
            { "AT+DSCTIME", new ATcomand("AT+DSCTIME?", "AT+DSCTIME=", true, 1000, 10) },
            { "AT+DTUCLOUD", new ATcomand("AT+DTUCLOUD?", "AT+DTUCLOUD=", true, 1000, 10) },
            { "AT+IPCONFIG", new ATcomand("AT+IPCONFIG?", "AT+IPCONFIG=", true, 1000, 10) },
            { "AT+KEEPALIVE", new ATcomand("AT+KEEPALIVE?", "AT+KEEPALIVE=", true, 1000, 10) },
            { "AT+KEEPSERVERLIVE", new ATcomand("AT+KEEPSERVERLIVE?", "AT+KEEPSERVERLIVE=", true, 1000, 10) },
            { "AT+LOG", new ATcomand("AT+LOG?", "AT+LOG=", true, 1000, 10) },
            { "AT+MACADDR", new ATcomand("AT+MACADDR?", "AT+MACADDR=", true, 1000, 10) },
            { "AT+MULMAC", new ATcomand("AT+MULMAC?", "AT+MULMAC=", true, 1000, 10) },
            { "AT+POLL", new ATcomand("AT+POLL?", "AT+POLL=", true, 1000, 10) },
            { "AT+POLLSTR", new ATcomand("AT+POLLSTR?", "AT+POLLSTR=", true, 1000, 10) },
            { "AT+PORTTIME", new ATcomand("AT+PORTTIME?", "AT+PORTTIME=", true, 1000, 10) },
            { "AT+REGIS", new ATcomand("AT+REGIS?", "AT+REGIS=", true, 1000, 10) },
            { "AT+RELAY", new ATcomand("AT+RELAY?", "AT+RELAY=", true, 1000, 10) },
            { "AT+RELAYKEEP", new ATcomand("AT+RELAYKEEP?", "AT+RELAYKEEP=", true, 1000, 10) },
            { "AT+RELAYMODBUS", new ATcomand("AT+RELAYMODBUS?", "AT+RELAYMODBUS=", true, 1000, 10) },
            { "AT+RELAYSLAVEADDR", new ATcomand("AT+RELAYSLAVEADDR?", "AT+RELAYSLAVEADDR=", true, 1000, 10) },
            { "AT+RESTTIME", new ATcomand("AT+RESTTIME?", "AT+RESTTIME=", true, 1000, 10) },
            { "AT+SECONDSERVERADDRESS", new ATcomand("AT+SECONDSERVERADDRESS?", "AT+SECONDSERVERADDRESS=", true, 1000, 10) },
            { "AT+TCPCFG", new ATcomand("AT+TCPCFG?", "AT+TCPCFG=", true, 1000, 10) },
            { "AT+TCPMODBUS", new ATcomand("AT+TCPMODBUS?", "AT+TCPMODBUS=", true, 1000, 10) },
            { "AT+TIMECONTROL", new ATcomand("AT+TIMECONTROL?", "AT+TIMECONTROL=", true, 1000, 10) },
            { "AT+TIMECONTROLEN", new ATcomand("AT+TIMECONTROLEN?", "AT+TIMECONTROLEN=", true, 1000, 10) },
            { "AT+UARTCFG", new ATcomand("AT+UARTCFG?", "AT+UARTCFG=", true, 1000, 10) },
            { "AT+UARTTIME", new ATcomand("AT+UARTTIME?", "AT+UARTTIME=", true, 1000, 10) },
        };

        /// <summary>
        /// Starts as an empty list rather than null, so code can enumerate it before any reply has
        /// been decoded.
        /// </summary>
        public static List<DelayData> list_delayData = new List<DelayData>();
        /// <summary>
        /// TIMECONTROL values are kept as a list of strings rather than in one field like the other
        /// settings, and int_TIMECONTROLEN is a separate int.
        /// </summary>
        public static List<string> list_TIMECONTROL = new List<string>();

        /// <summary>
        /// The int fields start at 0 until something assigns them, so a 0 read before any reply
        /// cannot be told apart from a decoded 0.
        /// </summary>
        public static int int_IPCONFIG_DHCP;
        public static int int_KEEPSERVER;
        public static int int_RELAYKEEP;
        public static int int_RELAYMODBUS;
        public static int int_RELAYSLAVEADDR;
        public static int int_STATUS;
        public static int int_TCPMODBUS;
        public static int int_TIMECONTROLEN;
        public static int int_UARTTIME;
        /// <summary>
        /// The string fields start as empty strings rather than null, so calling string methods on
        /// them does not throw before the first reply.
        /// </summary>
        public static string str_ACKTIME = "";
        public static string str_CCLK = "";
        public static string str_DSCTIME = "";
        public static string str_DTUCLOUD = "";
        /// <summary>
        /// The IPCONFIG setting is spread over these four strings plus int_IPCONFIG_DHCP, with one
        /// field for each part.
        /// </summary>
        public static string str_IPCONFIG_DNS = "";
        public static string str_IPCONFIG_GW = "";
        public static string str_IPCONFIG_IP = "";
        public static string str_IPCONFIG_SUB = "";
        public static string str_KEEPALIVE = "";
        public static string str_LOG = "";
        public static string str_MACADDR = "";
        public static string str_MULMAC = "";
        public static string str_POLL = "";
        /// <summary>
        /// POLLSTR has ten separately numbered fields rather than an array, so code that handles
        /// all of them must name each field in turn.
        /// </summary>
        public static string str_POLLSTR_1 = "";
        public static string str_POLLSTR_2 = "";
        public static string str_POLLSTR_3 = "";
        public static string str_POLLSTR_4 = "";
        public static string str_POLLSTR_5 = "";
        public static string str_POLLSTR_6 = "";
        public static string str_POLLSTR_7 = "";
        public static string str_POLLSTR_8 = "";
        public static string str_POLLSTR_9 = "";
        public static string str_POLLSTR_10 = "";
        public static string str_PORTTIME = "";
        public static string str_REGIS = "";
        public static string str_RESTTIME = "";
        public static string str_Revision = "";
        public static string str_SECONDSERVERADDRES = "";
        public static string str_TCPCFG = "";
        public static string str_UARTCFG = "";
    }
}
