/*
 * Holds static fields shared across the program and runs startup: it registers DLLs, sets up
 * visual styles, then runs a centered InitForm as the main message loop.
 */
using TALVEBEX;
using System;
using System.Threading;
using System.Windows.Forms;

namespace TALVEBEX
{
    static class Program
    {
        public static Thread btn_read_Clickthread_modbus;
        public static Thread MainThread;
        public static int modbusID = 17;
        public static bool isudp_750 = false;
        public static string udp_mac_750 = "";
        public static int s_delaytime = 0;
        public static bool read_error_data = false;
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {


            LoadResoureDll.RegistDLL("*.dll");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            InitForm initFrm = new InitForm();
            initFrm.StartPosition = FormStartPosition.CenterScreen;

            Application.Run(initFrm);
            // Runs once InitForm closes, and ends the process even if foreground threads, such as
            // those stored above, are still running.
            Environment.Exit(0);
        }
    }
}
