/*
 * A ComboBox that drops window message 522 before base handling, so mouse-wheel input never
 * reaches the default ComboBox processing.
 */
using System.Windows.Forms;

namespace TALVEBEX.UI.Combox
{
    /// <summary>
    /// 禁用“鼠标滚轮”的ComboBox
    /// </summary>
    public class ComboNoWheel : System.Windows.Forms.ComboBox
    {
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 522)
            {
                ;// 禁止滚轮消息响应
            }
            else
            {
                base.WndProc(ref m);
            }
        }
    }
}
