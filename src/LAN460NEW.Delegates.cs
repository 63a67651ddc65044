/*
 * Declares three delegate types nested in this partial class: a public one taking a string, and
 * private ones returning or taking a LAN460NEWClass1.
 */
using System.Windows.Forms;
using System.Media;

using System.Net.Sockets;

namespace TALVEBEX
{
    public partial class LAN460NEW : NormalFromClass
    {

        #region 定义委托信号
        public delegate void PrintInfodelegate(string str);

        private delegate LAN460NEWClass1 DelegateGetLAN460NEWClass1();

        private delegate void DelegateLAN460NEWClass1(LAN460NEWClass1 publicFunction);
        #endregion
    }
}
