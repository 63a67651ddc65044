/*
 * Holds the form's display, send and wait settings as static fields, shared by every instance of
 * the form, along with delegate types for reading and writing controls from another thread.
 */
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;
using System.Data.SqlTypes;
using System.Web.Script.Serialization;



namespace TALVEBEX._894D
{
    public partial class Frm894D_S2 : Form
    {
        /// <summary>
        /// A handler type that takes only the new value of a changed bool.
        /// </summary>
        public delegate void BoolValueChangedHandler(bool newValue);
        /// <summary>
        /// Public and static, so code outside the class can read or set it; it starts false.
        /// </summary>
        public static bool isThreadAlive = false;
        /// <summary>
        /// Static, so one closing flag is shared by every open instance of this form.
        /// </summary>
        private static bool closing = false;
        private static int mustHaveDataTime = 1500;         //必须等待返回的超时时间
        private static bool isHexDisplay = false;           //是否以Hex形式显示返回值
        private static bool needDataSource = false;         //是否需要显示发送的数据源
        private static bool needHexSend = false;            //当前是否以Hex形式发送数据
        private static bool needCrc16Check = false;         //是否需要进行CRC16的校验
        private static bool waitReturn = false;             //是否在等待返回

        #region 委托及事件

        #region

        /// <summary>
        /// RichtextBox文本显示
        /// </summary>
        private delegate void ChangeRichTextBoxText(string Data, Color color);

        /// <summary>
        /// 当多线程获取TextBox的文本时，需要用委托获取
        /// </summary>
        /// <param name="Name">TextBox名称</param>
        private delegate string DelegateReadTextBoxText(TextBox Name);

        //用于实现主线程和子线程对象之间的传值
        public delegate void PrintInfodelegate(string str);

        #endregion

        #endregion

    }
}
