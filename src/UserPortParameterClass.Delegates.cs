/*
 * Declares a private delegate type nested inside the partial user control class.
 */
using System.Web.SessionState;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class UserPortParameterClass : UserControl
    {
        /// <summary>
        /// Any method taking and returning a ChannelParameterClass can be bound to this type.
        /// </summary>
        private delegate ChannelParameterClass DelegateGetPortParmeterClassInfo(ChannelParameterClass cParameter);
    }
}
