/*
 * Declares static state that all LTE44X instances share: a mutex, a string-argument delegate type,
 * WatiTime set to 3000, two flags, a 5024-byte response buffer, and integer fields all starting at
 * zero.
 */
using System.IO.Ports;
using System.Security.Cryptography;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TALVEBEX {
    public partial class LTE44X : NormalFromClass {
        private static Mutex mutex = new Mutex();
        private delegate void delegateString(string Data);
        private static int WatiTime = 3000;
        private static int BaduRateValue = 0;
        private static bool isThreadAlive = false;
        private static bool readLoRa = false;
        /// <summary>
        /// Allocated once, so every instance reads and writes the same array.
        /// </summary>
        private static byte[] response = new byte[5024];
        private static int ReceiveLen = 0;
        private static int repeatCount = 0;
    }
}
