/*
 * Declares one parse method for each controller setting, each taking a reply string and returning
 * a bool, so code that holds this interface can drive either decoder in the same way.
 */
namespace TALVEBEX
{
    /// <summary>The reply decoders of the relay controller (serial: DeCodeATdata, UDP: DeCodeUdpData).</summary>
    public interface DeCodeATdataInterface
    {
        /// <summary>
        /// No method here covers the +++, AT&amp;W, ATO or AT+CFUN keys of aTcomands.
        /// </summary>
        bool deCodeCCLK(string res);
        bool deCodeCGRM(string res);
        bool deCodeRELAYKEEP(string res);
        bool deCodeRELAYMODBUS(string res);
        bool deCodeUARTCFG(string res);
        bool deCodeMACADDR(string res);
        bool deCodeMULMAC(string res);
        bool deCodeRelay(string res);
        bool deCodeRELAYSLAVEADDR(string res);
        bool deCodeUARTTIME(string res);
        bool deCodeLOG(string res);
        bool deCodeIPCONFIG(string res);
        bool deCodeTCPCFG(string res);
        bool deCodeSECONDSERVERADDRES(string res);
        bool deCodeDTUCLOUD(string res);
        bool deCodeDSCTIME(string res);
        bool deCodeACKTIME(string res);
        bool deCodePORTTIME(string res);
        bool deCodeRESTTIME(string res);
        bool deCodeREGIS(string res);
        bool deCodeKEEPALIVE(string res);
        bool deCodeTCPMODBUS(string res);
        bool deCodePOLL(string res);
        bool deCodePOLLSTR(string res);
        bool deCodeTIMECONTROL(string res);
        bool deCodeTIMECONTROLEN(string res);
        bool deCodeKEEPSERVER(string res);
    }
}
