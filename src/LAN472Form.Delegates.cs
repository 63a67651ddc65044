/*
 * Declares delegate types nested in the partial LAN472Form class. They hold no state or logic,
 * only method signatures that callbacks in the form can be bound to.
 */
using TALVEBEX;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Net.Sockets;
using System.Timers;
using System.Windows.Forms;

namespace TALVEBEX
{
    #region Delegate
    public partial class LAN472Form : NormalFromClass
    {

        /// <summary>
        /// Takes no arguments and returns an LAN472Class1, so a bound method produces the object
        /// rather than receiving it.
        /// </summary>
        private delegate LAN472Class1 DelegateGetLAN472Class1();
        private delegate void DelegateLAN472Class1(LAN472Class1 publicFunction);
        /// <summary>
        /// The only public delegate here, so code outside LAN472Form can name this type.
        /// </summary>
        public delegate void PrintInfodelegate(string str);
        #region 委托声明
        private delegate void delegateBoolState(Boolean State);
        private delegate void delegateIntBoolArryStringArry(Int32 Index, Boolean[] BoolArry, string[] DataStr);
        private delegate void delegateIntStringArry(Int32 Index, string[] DataStr);
        private delegate void delegateMyThreadFunction();
        private delegate void delegateStringArry(string[] DataStr);
        private delegate void delegatestring(string Str);
        private delegate void delegatevoid();
        #endregion
    }
    #endregion
}
