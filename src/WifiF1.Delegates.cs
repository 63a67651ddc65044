/*
 * Declares delegate types for the form class, with signatures that range from no arguments to
 * arrays and a settings object. Only the types are defined here, and no instances are created.
 */
using System;
using System.Windows.Forms;

namespace TALVEBEX
{
	public partial class WifiF1 : NormalFromClass
	{
		public delegate void PrintInfodelegate(string str);
		private delegate void delegateBoolArryStringArry(bool[] BoolArry, string[] DataStr);
		private delegate void delegateBoolState(bool State);
		private delegate void delegateComboBoxArryBool(ComboBox[] ComboBox, bool State, int Start, int Len);
		private delegate void delegateIntStringArry(int Index, string[] DataStr);
		private delegate void delegateMyThreadFunction();
		private delegate void delegateStringArry(string[] DataStr);
		/// <summary>
		/// These two signatures pair up: one returns a WIFIF1Class1 and the other takes one.
		/// </summary>
		private delegate WIFIF1Class1 DelegateGetWIFIF1Class1();
		private delegate void DelegateWIFIF1Class1(WIFIF1Class1 publicFunction);
		private delegate void delegateint(int number);
		private delegate void delegatestring(string Str);
		private delegate void delegatevoid();
	}
}
