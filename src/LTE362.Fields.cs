/*
 * Declares the shared state of the LTE362 form in one part of a partial class. Static flags,
 * timing values, per-socket label tables and a counter are shared by every instance. Helper
 * objects, control arrays and two thread handles belong to each instance, and delegate types give
 * the signatures listed.
 */
using System;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TALVEBEX
{
	public partial class LTE362 : NormalFromClass
	{
		/// <summary>
		/// Static, so every LTE362 instance sees the same value of this flag.
		/// </summary>
		private static bool waitReturn = false;

		private static bool isHexDisplay = false;

		private static bool needDataSource = false;

		private static bool needHexSend = false;

		private static bool needCrc16Check = false;

		private static bool panelComportVisible = false;

		private static bool isThreadAlive = false;

		/// <summary>
		/// Mutable static timing values of 4500, 2000 and 1000, shared across all instances of the
		/// form.
		/// </summary>
		private static int waitTime = 4500;

		private static int mustHaveDataTime = 2000;

		private static int waitTime2 = 1000;

		private TALVEBEX._364B._364BClass1 publicFunction;

		private TALVEBEX._364B._364BClass1 pFunction;

		private UserControl1_362[] MyControl;

		private CheckBox[] gpsChooseCheckBox;

		private System.Threading.Thread myThread;

		private System.Threading.Thread thdTrigger;

		/// <summary>
		/// Work mode indexes of the workmode1-4 lists; UDP (7) is handled as DISABLE.
		/// </summary>
		private enum enumWorkMode
		{
			DISABLE = 0,
			DTU = 1,
			DTUOverMQTT = 2,
			ALINKOverMQTT = 3,
			AWSOverMQTT = 4,
			HTTP = 5,
			ALINKCOAP = 6,
			UDP = 7
		}

		/// <summary>
		/// Five static label tables, one basic and one for each of four sockets, each created once
		/// when the class is first used.
		/// </summary>
		private static LableLinkageAct_Class BasicTable = new LableLinkageAct_Class();

		private static LableLinkageAct_Class Socket_1_Table = new LableLinkageAct_Class();

		private static LableLinkageAct_Class Socket_2_Table = new LableLinkageAct_Class();

		private static LableLinkageAct_Class Socket_3_Table = new LableLinkageAct_Class();

		private static LableLinkageAct_Class Socket_4_Table = new LableLinkageAct_Class();

		private static int cOutTimeNoRecv = 0;

		private delegate void DelegateChangeIntStringString(int Index, string Str1, string Str2);

		private delegate TALVEBEX._364B._364BClass1 DelegateGet_364BClass1();

		private delegate void Delegate_364BClass1(TALVEBEX._364B._364BClass1 publicFunction);

		/// <summary>
		/// Public, unlike the other three delegate types, so code outside this class can name it.
		/// </summary>
		public delegate void PrintInfodelegate(string str);
	}
}
