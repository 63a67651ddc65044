/*
 * Declares delegate types for the LTE395 form: one producing an LTE395Class1, one consuming it,
 * and a public one taking a string.
 */
using System;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;



namespace TALVEBEX
{
    //LTE395
    public partial class LTE395 : NormalFromClass
    {
        /// <summary>
        /// Takes no arguments, so the bound method alone decides which LTE395Class1 it returns.
        /// </summary>
        private delegate LTE395Class1 DelegateGetLTE395Class1();

        private delegate void DelegateLTE395Class1(LTE395Class1 publicFunction);

        #region LTE395中使用的函数
        //LTE395用到的函数
        public delegate void PrintInfodelegate(String str);//动态输出文字
        #endregion
    }
}
