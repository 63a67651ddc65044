/*
 * Declares the get and set calls a relay controller's serial configuration client offers, usually
 * one getter and one setter per setting, each returning whether the exchange succeeded. The last
 * three members return strings instead, for raw command exchange and waiting for a reply.
 */
namespace TALVEBEX
{
    /// <summary>The relay controller's serial get/set calls (GetSetATCammand).</summary>
    public interface GetSetATCammandInterface
    {
        /// <summary>
        /// Every member takes needJoin; what it does is left to the implementing class.
        /// </summary>
        bool setJiaJiaJia(bool needJoin);
        bool getCGMR(bool needJoin);
        bool getRelay(bool needJoin);
        /// <summary>
        /// A relay is chosen by index, and the delay time is passed as text along with the delay
        /// flag.
        /// </summary>
        bool setRelay(int index, bool e, bool delay, string delaytime, bool needJoin);
        bool setCLCK(bool needJoin);
        bool getCLCK(bool needJoin);
        bool getMULMAC(bool needJoin);
        bool setMULMAC(bool needJoin, string newMac);
        bool getMACADDR(bool needJoin);
        bool setMACADDR(bool needJoin, string newMAC);
        bool getRELAYKEEP(bool needJoin);
        /// <summary>
        /// These setters take an int, whereas most setters take their value as a string.
        /// </summary>
        bool setRELAYKEEP(bool needJoin, int en);
        bool getRELAYMODBUS(bool needJoin);
        bool setRELAYMODBUS(bool needJoin, int en);
        bool getUARTCFG(bool needJoin);
        bool setUARTCFG(bool needJoin, string data);
        bool getIPCONFIG(bool needJoin);
        bool setIPCONFIG(bool needJoin, string data);
        bool getTCPCFG(bool needJoin);
        bool setTCPCFG(bool needJoin, string data);
        bool getSECONDSERVERADDRES(bool needJoin);
        bool setSECONDSERVERADDRES(bool needJoin, string data);
        bool getDTUCLOUD(bool needJoin);
        bool setDTUCLOUD(bool needJoin, string data);
        bool setDSCTIME(bool needJoin, string data);
        bool getDSCTIME(bool needJoin);
        bool setACKTIME(bool needJoin, string data);
        bool getACKTIME(bool needJoin);
        bool setRESTTIME(bool needJoin, string data);
        bool getRESTTIME(bool needJoin);
        bool setPORTTIME(bool needJoin, string data);
        bool getPORTTIME(bool needJoin);
        bool setREGIS(bool needJoin, string data);
        bool getREGIS(bool needJoin);
        bool setKEEPALIVE(bool needJoin, string data);
        bool getKEEPALIVE(bool needJoin);
        bool setPOLL(bool needJoin, string data);
        bool getPOLL(bool needJoin);
        bool setPOLLSTR(bool needJoin, string data);
        bool getPOLLSTR(bool needJoin);
        bool setTCPMODBUS(bool needJoin, string data);
        bool getTCPMODBUS(bool needJoin);
        bool getTIMECONTROL(bool needJoin);
        bool setTIMECONTROL(bool needJoin, string data);
        bool getTIMECONTROLEN(bool needJoin);
        bool setTIMECONTROLEN(bool needJoin, string data);
        bool getUARTTIME(bool needJoin);
        bool setUARTTIME(bool needJoin, string time);
        bool getLOG(bool needJoin);
        /// <summary>
        /// Unlike the other setters, setLOG takes its data before needJoin, so arguments must be
        /// passed in this order.
        /// </summary>
        bool setLOG(string data, bool needJoin);
        bool setATO(bool needJoin);
        bool setAT_W(bool needJoin);
        bool setRELAYSLAVEADDR(bool needJoin, int addr);
        bool getKEEPSERVERLIVE(bool needJoin);
        bool setKEEPSERVERLIVE(bool needJoin, string data);
        bool getRELAYSLAVEADDR(bool needJoin);
        bool setCFUN(bool needJoin);
        /// <summary>
        /// These three return text rather than a success flag: a reply looked up by key, a
        /// send-and-receive exchange, and a wait limited by outTime.
        /// </summary>
        string serialATCammandGet(string key);
        string serialSendRsv(string data);
        string waitResvData(int outTime);
    }
}
