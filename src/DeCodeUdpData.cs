/*
 * Decodes replies to the same queries when they arrive over UDP, where each reply carries a
 * "+MAC:" tag with the device's address. Every query method removes "+MAC:" followed by the stored
 * mac with its dashes dropped, then hands the rest to the wrapped DeCodeATdata instance, so
 * results land in the same ATcomandData fields. setMacStr must be called before those methods,
 * since mac is null until then; deCodeGetUDP does not use mac and can run first to read a device's
 * IP, version and MAC.
 */
using System;

namespace TALVEBEX
{
	/// <summary>
	/// DeCodeUdpData_en 功能:解码UDP返回
	/// </summary>
	internal class DeCodeUdpData : DeCodeATdataInterface
	{
		/// <summary>
		/// Created in the constructor; creating it also seeds list_delayData when that list is
		/// empty.
		/// </summary>
		public DeCodeATdata deCodeATdata ;
		/// <summary>
		/// Held trimmed; dashes are dropped only when building the tag to strip, so the stored
		/// value keeps them.
		/// </summary>
		public string mac ;

		public DeCodeUdpData()
		{
			deCodeATdata = new DeCodeATdata() ;
		}

		public void setMacStr(string m)
		{
			mac = m ;
			mac = mac.Trim() ;
		}

		/// <summary>
		/// Reads IP, version and MAC from one reply: IP runs up to "\r\n+EquipmentVersion:",
		/// version from "+CGMR:" up to "\r\n+EquipmentMAC:", and MAC up to "\r\nOK". The
		/// non-short-circuit &amp; runs all three extractions even after one fails, so each field
		/// that is found is written to its ref even when the method returns false.
		/// </summary>
		public bool deCodeGetUDP(string res, ref string str_dest_ip, ref string str_dest_ver, ref string str_dest_zbmac)
		{
			string tag1 = "+EquipmentIP:" ;
			string tag2 = "\r\n+EquipmentVersion:" ;

			string tag3 = "+CGMR:" ;
			string tag4 = "\r\n+EquipmentMAC:" ;

			string tag5 = "+EquipmentMAC:" ;
			string tag6 = "\r\nOK" ;

			bool flag_ip = deCodeATdata.deCodeBase_str(tag1, tag2, res, ref str_dest_ip) ;
			bool flag_ver = deCodeATdata.deCodeBase_str(tag3, tag4, res, ref str_dest_ver) ;
			bool flag_zbmac = deCodeATdata.deCodeBase_str(tag5, tag6, res, ref str_dest_zbmac) ;

			return flag_ip & flag_ver & flag_zbmac ;
		}

		public bool deCodeCCLK(string res)
		{
			// With mac "12-34-56" the removed text is "+MAC:123456"; Replace needs an exact match,
			// so a MAC written differently in the reply stays in the text passed on.
			res = res.Replace("+MAC:" + mac.Replace("-", ""), "") ;
			return deCodeATdata.deCodeCCLK(res) ;
		}

		public bool deCodeCGRM(string res)
		{
			res = res.Replace("+MAC:" + mac.Replace("-", ""), "") ;
			return deCodeATdata.deCodeCGRM(res) ;
		}

		public bool deCodeRELAYKEEP(string res)
		{
			res = res.Replace("+MAC:" + mac.Replace("-", ""), "") ;
			return deCodeATdata.deCodeRELAYKEEP(res) ;
		}

		public bool deCodeRELAYMODBUS(string res)
		{
			res = res.Replace("+MAC:" + mac.Replace("-", ""), "") ;
			return deCodeATdata.deCodeRELAYMODBUS(res) ;
		}

		public bool deCodeUARTCFG(string res)
		{
			res = res.Replace("+MAC:" + mac.Replace("-", ""), "") ;
			return deCodeATdata.deCodeUARTCFG(res) ;
		}

		public bool deCodeMACADDR(string res)
		{
			res = res.Replace("+MAC:" + mac.Replace("-", ""), "") ;
			return deCodeATdata.deCodeMACADDR(res) ;
		}

		public bool deCodeMULMAC(string res)
		{
			res = res.Replace("+MAC:" + mac.Replace("-", ""), "") ;
			return deCodeATdata.deCodeMULMAC(res) ;
		}

		public bool deCodeRelay(string res)
		{
			res = res.Replace("+MAC:" + mac.Replace("-", ""), "") ;
			return deCodeATdata.deCodeRelay(res) ;
		}

		public bool deCodeRELAYSLAVEADDR(string res)
		{
			res = res.Replace("+MAC:" + mac.Replace("-", ""), "") ;
			return deCodeATdata.deCodeRELAYSLAVEADDR(res) ;
		}

		public bool deCodeUARTTIME(string res)
		{
			res = res.Replace("+MAC:" + mac.Replace("-", ""), "") ;
			return deCodeATdata.deCodeUARTTIME(res) ;
		}

		public bool deCodeLOG(string res)
		{
			res = res.Replace("+MAC:" + mac.Replace("-", ""), "") ;
			return deCodeATdata.deCodeLOG(res) ;
		}

		public bool deCodeIPCONFIG(string res)
		{
			res = res.Replace("+MAC:" + mac.Replace("-", ""), "") ;
			return deCodeATdata.deCodeIPCONFIG(res) ;
		}

		public bool deCodeTCPCFG(string res)
		{
			res = res.Replace("+MAC:" + mac.Replace("-", ""), "") ;
			return deCodeATdata.deCodeTCPCFG(res) ;
		}

		public bool deCodeSECONDSERVERADDRES(string res)
		{
			res = res.Replace("+MAC:" + mac.Replace("-", ""), "") ;
			return deCodeATdata.deCodeSECONDSERVERADDRES(res) ;
		}

		public bool deCodeDTUCLOUD(string res)
		{
			res = res.Replace("+MAC:" + mac.Replace("-", ""), "") ;
			return deCodeATdata.deCodeDTUCLOUD(res) ;
		}

		public bool deCodeDSCTIME(string res)
		{
			res = res.Replace("+MAC:" + mac.Replace("-", ""), "") ;
			return deCodeATdata.deCodeDSCTIME(res) ;
		}

		public bool deCodeACKTIME(string res)
		{
			res = res.Replace("+MAC:" + mac.Replace("-", ""), "") ;
			return deCodeATdata.deCodeACKTIME(res) ;
		}

		public bool deCodePORTTIME(string res)
		{
			res = res.Replace("+MAC:" + mac.Replace("-", ""), "") ;
			return deCodeATdata.deCodePORTTIME(res) ;
		}

		public bool deCodeRESTTIME(string res)
		{
			res = res.Replace("+MAC:" + mac.Replace("-", ""), "") ;
			return deCodeATdata.deCodeRESTTIME(res) ;
		}

		public bool deCodeREGIS(string res)
		{
			res = res.Replace("+MAC:" + mac.Replace("-", ""), "") ;
			return deCodeATdata.deCodeREGIS(res) ;
		}

		public bool deCodeKEEPALIVE(string res)
		{
			res = res.Replace("+MAC:" + mac.Replace("-", ""), "") ;
			return deCodeATdata.deCodeKEEPALIVE(res) ;
		}

		public bool deCodeTCPMODBUS(string res)
		{
			res = res.Replace("+MAC:" + mac.Replace("-", ""), "") ;
			return deCodeATdata.deCodeTCPMODBUS(res) ;
		}

		public bool deCodePOLL(string res)
		{
			res = res.Replace("+MAC:" + mac.Replace("-", ""), "") ;
			return deCodeATdata.deCodePOLL(res) ;
		}

		public bool deCodePOLLSTR(string res)
		{
			res = res.Replace("+MAC:" + mac.Replace("-", ""), "") ;
			return deCodeATdata.deCodePOLLSTR(res) ;
		}

		public bool deCodeTIMECONTROL(string res)
		{
			res = res.Replace("+MAC:" + mac.Replace("-", ""), "") ;
			return deCodeATdata.deCodeTIMECONTROL(res) ;
		}

		public bool deCodeTIMECONTROLEN(string res)
		{
			res = res.Replace("+MAC:" + mac.Replace("-", ""), "") ;
			return deCodeATdata.deCodeTIMECONTROLEN(res) ;
		}

		public bool deCodeKEEPSERVER(string res)
		{
			res = res.Replace("+MAC:" + mac.Replace("-", ""), "") ;
			return deCodeATdata.deCodeKEEPSERVER(res) ;
		}
	}
}
