/*
 * Parses text replies to AT-style query commands and stores the extracted values in static fields
 * and lists of ATcomandData, returning true only when the expected markers are found and, for
 * numeric fields, the text converts. Most public methods fix a start tag and an end tag and pass
 * them to deCodeBase_str or deCodeBase_int, which copy the text between the first start tag and
 * the next end tag into a ref target. Replies with several fields chain such calls, using each
 * field's following tag as its end marker, and stop at the first failure, so fields decoded before
 * it keep their new values. deCodeRelay writes four relay entries into list_delayData by index,
 * which relies on the constructor having filled that list first.
 */
using System;

namespace TALVEBEX
{
	public class DeCodeATdata : DeCodeATdataInterface
	{
		/// <summary>
		/// Seeds list_delayData with four entries only when it is empty, so indexes 0 to 3 exist
		/// for GetDelayStuDeCodeOne to overwrite; a later instance finds the list non-empty and
		/// leaves it alone.
		/// </summary>
		public DeCodeATdata()
		{
			if (ATcomandData.list_delayData.Count == 0) 
			{
				DelayData delayData= new DelayData();
				ATcomandData.list_delayData.Add(delayData);
				ATcomandData.list_delayData.Add(delayData);
				ATcomandData.list_delayData.Add(delayData);
				ATcomandData.list_delayData.Add(delayData);
			}

		}

		public bool deCodeCCLK(String res)
		{
			String temp1 = "+TIMEDATA:";
			string temp2 = "\r\nOK";
			bool flag;
			flag = deCodeBase_str(temp1, temp2, res, ref ATcomandData.str_CCLK);
			return flag;
		}

		public bool deCodeMACADDR(String res)
		{
			String temp1 = "+MACADDR:";
			string temp2 = "\r\nOK";
			bool flag;
			flag = deCodeBase_str(temp1, temp2, res, ref ATcomandData.str_MACADDR);
			return flag;
		}

		public bool deCodeMULMAC(String res)
		{
			String temp1 = "+MULMAC:";
			string temp2 = "\r\nOK";
			bool flag;
			flag = deCodeBase_str(temp1, temp2, res, ref ATcomandData.str_MULMAC);
			return flag;
		}

		public bool deCodeCGRM(String res)
		{
			String temp1 = "+CGMR:";
			string temp2 = "\r\nOK";
			bool flag;
			flag = deCodeBase_str(temp1, temp2, res, ref ATcomandData.str_Revision);
			return flag;
		}

		public bool deCodeRelay(String res)
		{
			// Each position is the index just past its tag; a missing tag gives -1 plus the tag
			// length, e.g. 9 for the ten-character "\r\n+RELAY1:", which the check below uses to
			// detect absence.
			int pos_1 = res.IndexOf("\r\n+RELAY1:") + "\r\n+RELAY1:".Length;
			int pos_2 = res.IndexOf("\r\n+RELAY2:") + "\r\n+RELAY2:".Length;
			int pos_3 = res.IndexOf("\r\n+RELAY3:") + "\r\n+RELAY3:".Length;
			int pos_4 = res.IndexOf("\r\n+RELAY4:") + "\r\n+RELAY4:".Length;
			int pos_5 = res.IndexOf("\r\n\r\nOK") + "\r\n\r\nOK".Length;

			// pos_1 of at least 10 means RELAY1 was found, and the strictly rising chain requires
			// the other tags to be present and in order; a missing later tag yields 9 or 5, which
			// breaks the chain.
			if (pos_1 >= "\r\n+RELAY1:".Length && pos_5 > pos_4 && pos_4 > pos_3 && pos_3 > pos_2 && pos_2 > pos_1)
			{
				// Each slice runs from just after one tag to the start of the next, found by
				// subtracting the tag length from the next position; e.g.
				// "\r\n+RELAY1:1,30,0\r\n+RELAY2:" yields "1,30,0", split into three parts, and
				// the last slice ends where "\r\n\r\nOK" begins.
				String[] array_1 = res.Substring(pos_1, pos_2 - pos_1 - "\r\n+RELAY1:".Length).Split(new char[] { ',' });
				String[] array_2 = res.Substring(pos_2, pos_3 - pos_2 - "\r\n+RELAY2:".Length).Split(new char[] { ',' });
				String[] array_3 = res.Substring(pos_3, pos_4 - pos_3 - "\r\n+RELAY3:".Length).Split(new char[] { ',' });
				String[] array_4 = res.Substring(pos_4, pos_5 - pos_4 - "\r\n\r\nOK".Length).Split(new char[] { ',' });

				// Relays are stored in order, so if a later one fails, entries already written
				// keep their new values.
				if (!GetDelayStuDeCodeOne(array_1, 0)) return false;
				if (!GetDelayStuDeCodeOne(array_2, 1)) return false;
				if (!GetDelayStuDeCodeOne(array_3, 2)) return false;
				if (!GetDelayStuDeCodeOne(array_4, 3)) return false;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Accepts a split relay field only when exactly three of its parts are non-empty, then
		/// reads stu from part 0, delay from part 1 and action from part 2 and replaces list entry
		/// index. stu and action must fit a byte (0 to 255) and delay an unsigned 16-bit value (0
		/// to 65535); any parse or range error is caught and returns false without touching the
		/// list.
		/// </summary>
		private bool GetDelayStuDeCodeOne(String[] delayres, int index)
		{
			int validArgNums = 0;
			for (int i = 0; i < delayres.Length; i++)
				if (!delayres[i].Equals("")) validArgNums++;

			if (validArgNums == 3)
			{
				try
				{
					DelayData data;
					data.stu = Convert.ToByte(delayres[0]);
					data.action = Convert.ToByte(delayres[2]);
					data.delay = Convert.ToUInt16(delayres[1]);

					ATcomandData.list_delayData[index] = data;
					return true;
				}
				catch (Exception)
				{
					return false;
				}
			}
			else return false;
		}

		public bool deCodeRELAYKEEP(String res)
		{
			String temp1 = "+RELAYKEEP:";
			String temp2 = "\r\nOK";
			bool flag;
			flag = deCodeBase_int(temp1, temp2, res, ref ATcomandData.int_RELAYKEEP);
			return flag;
		}

		public bool deCodeRELAYMODBUS(String res)
		{
			String temp1 = "+RELAYMODBUS:";
			String temp2 = "\r\nOK";
			bool flag;
			flag = deCodeBase_int(temp1, temp2, res, ref ATcomandData.int_RELAYMODBUS);
			return flag;
		}

		public bool deCodeRELAYSLAVEADDR(String res)
		{
			String temp1 = "+RELAYSLAVEADDR:";
			String temp2 = "\r\nOK";
			bool flag;
			flag = deCodeBase_int(temp1, temp2, res, ref ATcomandData.int_RELAYSLAVEADDR);
			return flag;
		}

		public bool deCodeUARTCFG(string res)
		{
			string temp1 = "+UARTCFG:";
			string temp2 = "\r\nOK";
			bool flag;
			flag = deCodeBase_str(temp1, temp2, res, ref ATcomandData.str_UARTCFG);
			return flag;
		}

		public bool deCodeUARTTIME(String res)
		{
			String temp1 = "+UARTTIME:";
			String temp2 = "\r\nOK";
			bool flag;
			flag = deCodeBase_int(temp1, temp2, res, ref ATcomandData.int_UARTTIME);
			return flag;
		}

		public bool deCodeKEEPALIVE(String res)
		{
			string temp1 = "+KEEPALIVE:";
			string temp2 = "\r\nOK";
			return deCodeBase_str(temp1, temp2, res, ref ATcomandData.str_KEEPALIVE);
		}

		public bool deCodeTCPCFG(String res)
		{
			string temp1 = "+TCPCFG:";
			string temp2 = "\r\nOK";
			return deCodeBase_str(temp1, temp2, res, ref ATcomandData.str_TCPCFG);
		}

		public bool deCodeSECONDSERVERADDRES(String res)
		{
			string temp1 = "+SECONDSERVERADDRESS:";
			string temp2 = "\r\nOK";
			return deCodeBase_str(temp1, temp2, res, ref ATcomandData.str_SECONDSERVERADDRES);
		}

		public bool deCodeDTUCLOUD(String res)
		{
			string temp1 = "+DTUCLOUD:";
			string temp2 = "\r\nOK";
			return deCodeBase_str(temp1, temp2, res, ref ATcomandData.str_DTUCLOUD);
		}

		public bool deCodeSTATUSs(String res)
		{
			string temp1 = "+STATUS:";
			String temp2 = "\r\nOK";
			bool flag;
			flag = deCodeBase_int(temp1, temp2, res, ref ATcomandData.int_STATUS);
			return flag;
		}

		public bool deCodeLOG(String res)
		{
			String temp1 = "+LOG:";
			string temp2 = "\r\nOK";
			bool flag;
			flag = deCodeBase_str(temp1, temp2, res, ref ATcomandData.str_LOG);
			return flag;
		}

		public bool deCodeKEEPSERVER(String res)
		{
			string temp1 = "+KEEPSERVERLIVE:";
			string temp2 = "\r\nOK";
			return deCodeBase_int(temp1, temp2, res, ref ATcomandData.int_KEEPSERVER);
		}

		public bool deCodeDSCTIME(String res)
		{
			String temp1 = "+DSCTIME:";
			String temp2 = "\r\nOK";
			bool flag;
			flag = deCodeBase_str(temp1, temp2, res, ref ATcomandData.str_DSCTIME);
			return flag;
		}

		public bool deCodeACKTIME(String res)
		{
			String temp1 = "+ACKTIME:";
			String temp2 = "\r\nOK";
			bool flag;
			flag = deCodeBase_str(temp1, temp2, res, ref ATcomandData.str_ACKTIME);
			return flag;
		}

		public bool deCodeRESTTIME(String res)
		{
			String temp1 = "+RESTTIME:";
			String temp2 = "\r\nOK";
			bool flag;
			flag = deCodeBase_str(temp1, temp2, res, ref ATcomandData.str_RESTTIME);
			return flag;
		}

		public bool deCodePORTTIME(String res)
		{
			String temp1 = "+PORTTIME:";
			String temp2 = "\r\nOK";
			bool flag;
			flag = deCodeBase_str(temp1, temp2, res, ref ATcomandData.str_PORTTIME);
			return flag;
		}

		public bool deCodeREGIS(String res)
		{
			String temp1 = "+REGIS:";
			String temp2 = "\r\nOK";
			bool flag;
			flag = deCodeBase_str(temp1, temp2, res, ref ATcomandData.str_REGIS);
			return flag;
		}

		public bool deCodeTCPMODBUS(String res)
		{
			String temp1 = "+TCPMODBUS:";
			String temp2 = "\r\nOK";
			return deCodeBase_int(temp1, temp2, res, ref ATcomandData.int_TCPMODBUS);
		}

		public bool deCodeTIMECONTROL(string res)
		{
			// Turning the closing "\r\nOK" into a "+TIMECONTROL11:" tag gives the tenth block the
			// same end-marker pattern as the first nine, so one loop can cut every block between
			// tag n and tag n+1.
			res = res.Replace("\r\nOK", "+TIMECONTROL" + 11.ToString() + ":");
			// The list is cleared before parsing, so on failure it holds only the blocks decoded
			// before the failing one.
			ATcomandData.list_TIMECONTROL.Clear();
			for (int i = 0; i < 10; i++)
			{
				// The trailing colon keeps "+TIMECONTROL1:" from matching inside
				// "+TIMECONTROL10:".
				string temp = "+TIMECONTROL" + (i + 1).ToString() + ":";
				string temp2 = "+TIMECONTROL" + (i + 2).ToString() + ":";
				
				string stuDetail = "";
				bool flag = deCodeBase_str(temp, temp2, res, ref stuDetail);
				if (!flag) return false;

				// A one-shot block is cut again so the stored text ends before "\r\n+Single:"; a
				// recurring block must contain both "+CRON:" and "+NEXTIME:" and is cut before
				// "\r\n+CRON:"; any other block fails the whole decode.
				if (stuDetail.Contains("+Single:"))
				{
					stuDetail = temp + stuDetail;
					flag = deCodeBase_str(temp, "\r\n+Single:", res, ref stuDetail);
					if (!flag) return false;
				}
				else if (stuDetail.Contains("+CRON:") && stuDetail.Contains("+NEXTIME:"))
				{
					stuDetail = temp + stuDetail;
					flag = deCodeBase_str(temp, "\r\n+CRON:", res, ref stuDetail);
					if (!flag) return false;
				}
				else return false;
				ATcomandData.list_TIMECONTROL.Add(stuDetail);
			}
			return true;
		}

		public bool deCodeTIMECONTROLEN(String res)
		{
			String temp1 = "+TIMECONTROLEN:";
			String temp2 = "\r\nOK";
			return deCodeBase_int(temp1, temp2, res, ref ATcomandData.int_TIMECONTROLEN);
		}

		public bool deCodePOLL(String res)
		{
			string temp1 = "+POLL:";
			string temp2 = "\r\nOK";
			return deCodeBase_str(temp1, temp2, res, ref ATcomandData.str_POLL);
		}

		/// <summary>
		/// Reads ten poll strings, each ending at the next numbered tag and the tenth at "\r\nOK";
		/// the colon stops "+POLLSTR1:" from matching inside "+POLLSTR10:".
		/// </summary>
		public bool deCodePOLLSTR(String res)
		{
			string temp1 = "+POLLSTR1:";
			string temp2 = "\r\n+POLLSTR2:";

			string temp3 = "+POLLSTR2:";
			string temp4 = "\r\n+POLLSTR3:";

			string temp5 = "+POLLSTR3:";
			string temp6 = "\r\n+POLLSTR4:";

			string temp7 = "+POLLSTR4:";
			string temp8 = "\r\n+POLLSTR5:";

			string temp9 = "+POLLSTR5:";
			string temp10 = "\r\n+POLLSTR6:";

			string temp11 = "+POLLSTR6:";
			string temp12 = "\r\n+POLLSTR7:";

			string temp13 = "+POLLSTR7:";
			string temp14 = "\r\n+POLLSTR8:";

			string temp15 = "+POLLSTR8:";
			string temp16 = "\r\n+POLLSTR9:";

			string temp17 = "+POLLSTR9:";
			string temp18 = "\r\n+POLLSTR10:";

			string temp19 = "+POLLSTR10:";
			string temp20 = "\r\nOK";

			bool flag;
			flag = deCodeBase_str(temp1, temp2, res, ref ATcomandData.str_POLLSTR_1);
			if (!flag) return false;

			flag = deCodeBase_str(temp3, temp4, res, ref ATcomandData.str_POLLSTR_2);
			if (!flag) return false;

			flag = deCodeBase_str(temp5, temp6, res, ref ATcomandData.str_POLLSTR_3);
			if (!flag) return false;

			flag = deCodeBase_str(temp7, temp8, res, ref ATcomandData.str_POLLSTR_4);
			if (!flag) return false;

			flag = deCodeBase_str(temp9, temp10, res, ref ATcomandData.str_POLLSTR_5);
			if (!flag) return false;

			flag = deCodeBase_str(temp11, temp12, res, ref ATcomandData.str_POLLSTR_6);
			if (!flag) return false;

			flag = deCodeBase_str(temp13, temp14, res, ref ATcomandData.str_POLLSTR_7);
			if (!flag) return false;

			flag = deCodeBase_str(temp15, temp16, res, ref ATcomandData.str_POLLSTR_8);
			if (!flag) return false;

			flag = deCodeBase_str(temp17, temp18, res, ref ATcomandData.str_POLLSTR_9);
			if (!flag) return false;

			flag = deCodeBase_str(temp19, temp20, res, ref ATcomandData.str_POLLSTR_10);
			if (!flag) return false;

			return true;
		}

		/// <summary>
		/// Each end tag is also the next field's start tag, so the reply must carry mode, IP,
		/// gateway, subnet and DNS under those exact labels, including the space after each line
		/// break; only the mode is numeric and goes through deCodeBase_int.
		/// </summary>
		public bool deCodeIPCONFIG(String res)
		{
			String temp1 = "+STATIC/DHCP:";
			String temp2 = "\r\n IP:";

			String temp3 = "\r\n IP:";
			String temp4 = "\r\n GW:";

			String temp5 = "\r\n GW:";
			String temp6 = "\r\n SUB:";

			String temp7 = "\r\n SUB:";
			String temp8 = "\r\n DNS:";

			String temp9 = "\r\n DNS:";
			String temp10 = "\r\nOK";

			if (!deCodeBase_int(temp1, temp2, res, ref ATcomandData.int_IPCONFIG_DHCP)) return false;
			if (!deCodeBase_str(temp3, temp4, res, ref ATcomandData.str_IPCONFIG_IP)) return false;
			if (!deCodeBase_str(temp5, temp6, res, ref ATcomandData.str_IPCONFIG_GW)) return false;
			if (!deCodeBase_str(temp7, temp8, res, ref ATcomandData.str_IPCONFIG_SUB)) return false;
			if (!deCodeBase_str(temp9, temp10, res, ref ATcomandData.str_IPCONFIG_DNS)) return false;
			return true;
		}

		/// <summary>
		/// Works like deCodeBase_str but converts the cut text with Convert.ToInt16, so the value
		/// must lie between -32768 and 32767; empty, non-numeric or out-of-range text is caught and
		/// returns false with int_base unchanged.
		/// </summary>
		public bool deCodeBase_int(string str_contans_start, string str_contans_end, String res, ref int int_base)
		{
			if (!res.Contains(str_contans_start)) return false;
			int temp1 = res.IndexOf(str_contans_start);
			// The end tag is searched only after the start tag, so an end tag earlier in the reply
			// is ignored; a missing end tag gives -1, which fails the check below.
			int temp2 = res.IndexOf(str_contans_end, temp1 + str_contans_start.Length);
			if (temp2 > temp1)
			{
				try
				{
					int_base = Convert.ToInt16(res.Substring(temp1 + str_contans_start.Length, temp2 - temp1
							 - str_contans_start.Length));
				}
				catch (Exception)
				{
					return false;
				}
			}
			else return false;
			return true;
		}

		/// <summary>
		/// Copies the text between the first occurrence of str_contans_start and the next
		/// str_contans_end after it into str_base; e.g. start "+LOG:", end "\r\nOK" and reply
		/// "\r\n+LOG:1\r\nOK" give "1". If either tag is missing it returns false and leaves
		/// str_base unchanged; spaces around the value are kept.
		/// </summary>
		public bool deCodeBase_str(string str_contans_start, string str_contans_end, String res, ref string str_base)
		{
			if (!res.Contains(str_contans_start)) return false;
			int temp1 = res.IndexOf(str_contans_start);
			int temp2 = res.IndexOf(str_contans_end, temp1 + str_contans_start.Length);
			if (temp2 > temp1)
			{
				str_base = res.Substring(temp1 + str_contans_start.Length, temp2 - temp1
						 - str_contans_start.Length);
			}
			else return false;
			return true;
		}
	}
}
