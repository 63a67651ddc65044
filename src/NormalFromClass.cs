/*
 * Lets any thread read and change WinForms control properties. Each public method checks the
 * control's InvokeRequired. When called off the control's owner thread, it passes a private helper
 * that does the same work to BeginInvoke; otherwise it touches the control directly. Reads, and
 * the Blocking and Add variants, pair BeginInvoke with EndInvoke, so the caller waits for the UI
 * thread and gets the result, while the other setters queue the change and return at once. Nearly
 * every path catches and drops exceptions, and reads fall back to an empty string, 0 or false. The
 * class also holds layout enums, their count constants, shared delegate types and a nested data
 * holder sized from one of those counts.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace TALVEBEX
{
    /// <summary>
    /// Inherits Form so derived windows can call these helpers directly. The helpers keep no fields
    /// of their own and act only on the controls passed in, so they work on controls from any
    /// window.
    /// </summary>
    public class NormalFromClass : Form
    {
        #region 子窗口读取数据
        /// <summary>
        /// 用于子窗口获取主窗口参数类型
        /// </summary>
        public enum WorkModeDispllay
        {
            /// <summary>
            /// Members take the values 0, 1 and 2 in declaration order. Code that stores or
            /// compares them as integers depends on this order, and inserting a member shifts every
            /// later value.
            /// </summary>
            HideAll,                                                                                                    // 所有控件都隐藏
            HideMasterPanel,                                                                                            // 通道号显示控件隐藏
            DiaplayAll                                                                                                  // 所有控件都显示
        }

        /// <summary>
        /// Declared inside the form, so outside code names it
        /// NormalFromClass.delegate_WorkMode_Linkage. A matching method takes one
        /// LableLinkageAct_Class argument and returns nothing.
        /// </summary>
        public delegate void delegate_WorkMode_Linkage(LableLinkageAct_Class NewObject);
        #endregion

        #region 通道5控件显示格式＋5个用户控件的控件大小
        /// <summary>
        /// 控制子窗口界面显示特别开的枚举类型
        /// </summary>
        public enum ControlSequence
        {
            /// <summary>
            /// Values run from 0 to 14 in declaration order and match the numbers in the trailing
            /// comments. ChannelControlSequenceTotoal is derived from the last member, so a new
            /// group must go before Convert_Group or that count will not include it.
            /// </summary>
            WorkMode_Group,                // 0、工作模式+模式切换
            Reserve_Group,                 // 1、留空
            TCPUDP_Group,                  // 2、网络控制
            ReserveTCPUDP_Group,          // 3、串口控制
            Cloud_Group,                  // 4、云代码

            MQTTConnect_Group,             // 5、连接设置
            SubOrPub_Group,                // 6、订阅/发布设置
            PubParameter,                  // 7、发布主题
            ReserveMQTTConnect_Group,     // 8、+连接状态

            Will_Group,                    // 9、遗嘱设置
            ALY_Group,                     // 10、云平台设置

            HTTP_Group,                    // 11、HTTP传输
            Register_Group,               // 12、注册包内容
            Heart_Group,                   // 13、心跳包数据
            Convert_Group,                // 14、指令转换器
        }

        /// <summary>
        /// NB161控制子窗口，界面显示格式
        /// </summary>
        public enum NB161ControlSequence
        {
            /// <summary>
            /// Separate ordering for the NB161 layout, with ten groups numbered 0 to 9. The same
            /// group name has a different value here than in ControlSequence: Cloud_Group is 2 here
            /// and 4 there, so values from the two enums must not be mixed.
            /// </summary>
            WorkMode_Group,                // 0、工作模式+模式切换
            TCPUDP_Group,                  // 1、网络设置

            Cloud_Group,                   // 2、云平台设置
            MQTTConnect_Group,             // 3、连接设置
            SubOrPub_Group,                // 4、订阅/发布设置
            Will_Group,                    // 5、遗嘱设置

            HTTP_Group,                    // 6、HTTP传输
            Register_Group,                // 7、注册包内容
            Heart_Group,                   // 8、心跳包数据
            Convert_Group,                 // 9、指令转换器
        }

        /// <summary>
        /// 窗口界面控制子窗口的显示格式
        /// </summary>
        public const int ChannelControlSequenceTotoal = (int)ControlSequence.Convert_Group + 1;                        // 子窗口的总数　控制通道格式
        /// <summary>
        /// Both counts are the last member plus one. Convert_Group is 14 in ControlSequence, giving
        /// 15, and 9 in NB161ControlSequence, giving 10. MyJsonStructClass sizes its per-group
        /// array with the NB161 count.
        /// </summary>
        public const int NB161ChannelControlSequenceTotoal = (int)NB161ControlSequence.Convert_Group + 1;              // 子窗口的总数 NB161
        #endregion

        #region GetTextBoxTextLen 获取文本框中的长度
        /// <summary>
        /// GetTextBoxTextLen 获取文本框中的长度
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        public int GetTextBoxTextLen(TextBox Name)
        {
            // 确定调用的线程是否为创建该控件的线程，如果不是，则返回True
            if (Name.InvokeRequired)
            {
                // BeginInvoke followed at once by EndInvoke makes the caller wait until the UI
                // thread has run the helper, so the length read there is what gets returned. The
                // calling thread must not hold anything the UI thread is waiting on, or neither
                // can go on. Unlike the other helpers, this method has no try block, so failures
                // reach the caller.
                IAsyncResult Result = Name.BeginInvoke(new DelegateTextBox(AsynchronousReadTextBoxLen), Name);
                // EndInvoke returns the helper's int boxed as an object, and Convert.ToInt32 turns
                // it back: a box holding 12 yields 12.
                return System.Convert.ToInt32(Name.EndInvoke(Result));
            }
            else
            {
                // Same-thread path that reads Text.Length directly, counting UTF-16 chars: "abc"
                // gives 3 and an empty box gives 0.
                return Name.Text.Length;
            }
        }
        /// <summary>
        /// GetTextBoxTextLen 获取文本框中的长度线程
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        int AsynchronousReadTextBoxLen(TextBox Name)
        {
            // Runs on the UI thread when GetTextBoxTextLen marshals the read. Its signature
            // matches DelegateTextBox, so that delegate type can wrap it.
            return Name.Text.Length;
        }
        #endregion

        #region GetTextBoxText 读取文本框中的内容
        /// <summary>
        /// GetTextBoxText 读取文本框中的内容
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        public string GetTextBoxText(TextBox Name)
        {
            // Any failure, in marshalling or in EndInvoke, lands in the catch and yields an empty
            // string. Callers cannot tell a failed read from a box that really is empty.
            try
            {
                if (Name.InvokeRequired)
                {
                    // The read is marshalled and then awaited, so the text returned is the box
                    // content at the moment the UI thread handled this request.
                    IAsyncResult Result = Name.BeginInvoke(new DelegateReadTextBoxText(AsynchronousReadTextBoxText), Name);
                    // EndInvoke hands back the helper's string as an object, and ToString on a
                    // string returns that same string.
                    return Name.EndInvoke(Result).ToString();
                }
                return Name.Text;
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// GetTextBoxText 读取文本框中的内容线程
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        string AsynchronousReadTextBoxText(TextBox Name)
        {
            // The helper has its own catch, so a failure while reading on the UI thread still
            // produces an empty string as the value EndInvoke hands back.
            try
            {
                return Name.Text;
            }
            catch (Exception)
            {
                return "";
            }
        }
        #endregion

        #region LoadTextBoxText 改变文本框中的内容
        /// <summary>
        /// LoadTextBoxText 改变文本框中的内容
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Data"></param>
        public void LoadTextBoxText(TextBox Name, string Data)
        {
            // Queued setter: off the UI thread, the method returns before the text is applied.
            // When the caller's next step needs the new text in place, BlockingLoadTextBoxText
            // waits for it instead.
            try
            {
                // 确定调用的线程是否为创建该控件的线程，如果不是，则返回True
                if (Name.InvokeRequired)
                {
                    // The string is queued together with the delegate. Strings are immutable, so
                    // the caller may reuse its variable freely once this returns.
                    Name.BeginInvoke(new ChangeTextBoxText(AsynchronousChangeTextBoxText), Name, Data);
                }
                else
                {
                    // Setting Text raises the box's TextChanged event when the value differs, so
                    // those handlers run inside this try and any exception they throw is
                    // swallowed.
                    Name.Text = Data;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region LoadTextBoxEnabled 加载TextBox的Enabled
        /// <summary>
        /// LoadTextBoxEnabled 加载TextBox的Enabled
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="state"></param>
        public void LoadTextBoxEnabled(TextBox Name, bool state)
        {
            // Queues the Enabled change when called off the UI thread and returns at once. This
            // method and AsynchronousChangeTextBoxTextEnabled share the (TextBox, bool) shape of
            // ChangeTextBoxTextEnabled.
            try
            {
                // 确定调用的线程是否为创建该控件的线程，如果不是，则返回True
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new ChangeTextBoxTextEnabled(AsynchronousChangeTextBoxTextEnabled), Name, state);
                }
                else
                {
                    Name.Enabled = state;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region AddTextBoxText 增加文本框中的内容
        /// <summary>
        /// AddTextBoxText 增加文本框中的内容
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Data"></param>
        public void AddTextBoxText(TextBox Name, string Data)
        {
            // Unlike LoadTextBoxText, the append waits for the UI thread through EndInvoke.
            // Appends made one after another from a worker therefore land in call order, and each
            // is in the box before the next begins.
            try
            {
                // 确定调用的线程是否为创建该控件的线程，如果不是，则返回True
                if (Name.InvokeRequired)
                {
                    // The append helper is wrapped in ChangeTextBoxText because it has the same
                    // (TextBox, string) signature as the replace helper. The delegate type only
                    // fixes the signature; the method passed decides whether text is replaced or
                    // appended.
                    IAsyncResult Result = Name.BeginInvoke(new ChangeTextBoxText(AsynchronousAddTextBoxText), Name, Data);
                    Name.EndInvoke(Result);
                }
                else
                {
                    // AppendText adds Data after the existing text without inserting any
                    // separator: "AT" plus "OK" gives "ATOK". Callers must include their own line
                    // breaks in Data.
                    Name.AppendText(Data);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// LoadTextBoxText 改变文本框中的内容线程
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Data"></param>
        void AsynchronousChangeTextBoxText(TextBox Name, string Data)
        {
            // Shared by LoadTextBoxText and BlockingLoadTextBoxText. The only difference between
            // those two callers is whether they wait on EndInvoke.
            try
            {
                Name.Text = Data;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// AddTextBoxText 增加文本框中的内容线程
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Data"></param>
        void AsynchronousAddTextBoxText(TextBox Name, string Data)
        {
            // UI-thread body for AddTextBoxText, running while the worker waits in EndInvoke.
            try
            {
                Name.AppendText(Data);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// LoadTextBoxEnabled 加载TextBox的Enabled线程
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="state"></param>
        void AsynchronousChangeTextBoxTextEnabled(TextBox Name, bool state)
        {
            // UI-thread body for LoadTextBoxEnabled. A disabled TextBox keeps its text, so
            // GetTextBoxText still reads it.
            try
            {
                Name.Enabled = state;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region BlockingLoadTextBoxText 阻塞式 改变文本框中的内容 阻塞请求的原因是并不支持线程并发
        /// <summary>
        /// BlockingLoadTextBoxText 阻塞式 改变文本框中的内容 阻塞请求的原因是并不支持线程并发
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Data"></param>
        public void BlockingLoadTextBoxText(TextBox Name, string Data)
        {
            // Waits for the UI thread through EndInvoke. When this returns, the new text is in
            // place and any TextChanged handlers have run, which is what sets it apart from
            // LoadTextBoxText.
            try
            {
                // 确定调用的线程是否为创建该控件的线程，如果不是，则返回True
                if (Name.InvokeRequired)
                {
                    IAsyncResult Result = Name.BeginInvoke(new ChangeTextBoxText(AsynchronousChangeTextBoxText), Name, Data);
                    Name.EndInvoke(Result);
                }
                else
                {
                    Name.Text = Data;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 关于RichTextBox操作的函数
        /// <summary>
        /// BlockingLoadRichTextBoxText 改变文本框中的内容
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Data"></param>
        public void BlockingLoadRichTextBoxText(RichTextBox Name, string Data, Color color)
        {
            // Off the UI thread, this posts the update and returns without waiting; the
            // IAsyncResult stored in Result is never passed to EndInvoke.
            try
            {
                // 确定调用的线程是否为创建该控件的线程，如果不是，则返回True
                if (Name.InvokeRequired)
                {
                    IAsyncResult Result = Name.BeginInvoke(new ChangeRichTextBoxText(AsynchrounousChangeRichTextBoxText), Name, Data, color);
                }
                else
                {
                    // The steps run in this order: the selection is placed at the end of the
                    // current text, the colour is set for that selection, and then the whole Text
                    // is replaced with Data. With 5 chars already present and Data "ready",
                    // SelectionStart becomes 5 and SelectionLength 5 before the replacement.
                    Name.SelectionStart = Name.Text.Length;         // 起始位置
                    Name.SelectionLength = Data.Length;             // 选择长度
                    Name.SelectionColor = color;
                    Name.Text = Data;                               // 加载文本
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// AsynchrounousChangeRichTextBoxText 改变富文本控件
        /// </summary>
        /// <param name="Data"></param>
        /// <param name="color"></param>
        private void AsynchrounousChangeRichTextBoxText(RichTextBox Name, string Data, Color color)
        {
            try
            {
                // Same four steps as the direct branch of BlockingLoadRichTextBoxText, run on the
                // UI thread.
                Name.SelectionStart = Name.Text.Length;         // 起始位置
                Name.SelectionLength = Data.Length;             // 选择长度
                Name.SelectionColor = color;
                Name.Text = Data;                               // 加载文本
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// AddRichTextBoxText 增加文本框中的内容
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Data"></param>
        public void AddRichTextBoxText(RichTextBox Name, string Data, Color color)
        {
            // Coloured append: placing the selection at the current end and setting SelectionColor
            // there sets the format for text inserted at that point. The AppendText that follows
            // therefore comes out in the given colour, while earlier text keeps its own colours.
            // The marshalled branch waits, so successive coloured appends keep their order.
            try
            {
                // 确定调用的线程是否为创建该控件的线程，如果不是，则返回True
                if (Name.InvokeRequired)
                {
                    IAsyncResult Result = Name.BeginInvoke(new ChangeRichTextBoxText(AsynchronousAddRichTextBoxText), Name, Data, color);
                    Name.EndInvoke(Result);
                }
                else
                {
                    // Example: the text is "RX:" (length 3) and Data is "01 02". SelectionStart
                    // becomes 3 and SelectionLength 5, the colour is set, and the box then reads
                    // "RX:01 02".
                    Name.SelectionStart = Name.Text.Length;         // 起始位置
                    Name.SelectionLength = Data.Length;             // 选择长度
                    Name.SelectionColor = color;
                    Name.AppendText(Data);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// AddRichTextBoxText 增加文本框中的内容线程
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Data"></param>
        void AsynchronousAddRichTextBoxText(RichTextBox Name, string Data, Color color)
        {
            try
            {
                // UI-thread body for the three-argument AddRichTextBoxText, chosen by the
                // ChangeRichTextBoxText delegate's three parameters.
                Name.SelectionStart = Name.Text.Length;         // 起始位置
                Name.SelectionLength = Data.Length;             // 选择长度
                Name.SelectionColor = color;
                Name.AppendText(Data);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// AddRichTextBoxText 增加文本框中的内容
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Data"></param>
        public void AddRichTextBoxText(RichTextBox Name, string Data, Color color, int original_len)
        {
            // This overload takes the selection start from the caller instead of measuring the
            // current length, so a caller can pass a length it recorded earlier. The marshalled
            // branch uses ChangeRichTextBoxTexta, whose four-parameter signature picks the
            // matching AsynchronousAddRichTextBoxText overload.
            try
            {
                // 确定调用的线程是否为创建该控件的线程，如果不是，则返回True
                if (Name.InvokeRequired)
                {
                    // The method group is resolved against the delegate's parameter list
                    // (RichTextBox, string, Color, int). That binds the four-argument helper,
                    // while the three-argument call above binds the other one.
                    IAsyncResult Result = Name.BeginInvoke(new ChangeRichTextBoxTexta(AsynchronousAddRichTextBoxText), Name, Data, color, original_len);
                    Name.EndInvoke(Result);
                }
                else
                {
                    // A negative original_len makes the SelectionStart setter throw. The catch
                    // then skips both the colour change and the append, so nothing is added.
                    Name.SelectionStart = original_len;                 // 起始位置
                    Name.SelectionLength = Data.Length;             // 选择长度
                    Name.SelectionColor = color;
                    Name.AppendText(Data);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// AddRichTextBoxText 增加文本框中的内容线程
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Data"></param>
        void AsynchronousAddRichTextBoxText(RichTextBox Name, string Data, Color color, int orginal_len)
        {
            try
            {
                // UI-thread body for the overload with a caller-given start, following the same
                // order as its direct branch.
                Name.SelectionStart = orginal_len;              // 起始位置
                Name.SelectionLength = Data.Length;          // 选择长度
                Name.SelectionColor = color;
                Name.AppendText(Data);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region GetLabeText 读取名称为label的控件的Text
        /// <summary>
        /// GetLabeText 读取名称为label的控件的Text
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        public string GetLabeText(Label name)
        {
            // Read counterpart for Label text. It follows the same wait-for-result pattern as
            // GetTextBoxText and returns an empty string on any failure.
            try
            {
                if (name.InvokeRequired)
                {
                    // delegateLableText, declared near the end of the class, gives the
                    // Label-to-string shape that ReturnLabelText fills.
                    IAsyncResult Result = name.BeginInvoke(new delegateLableText(ReturnLabelText), name);
                    return name.EndInvoke(Result).ToString();
                }
                return name.Text;
            }
            catch (Exception)
            {
                // A failed read and a label with empty text give the same result here.
                return "";
            }
        }
        /// <summary>
        /// GetLabeText 读取名称为label的控件的Text
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        String ReturnLabelText(Label name)
        {
            try
            {
                return name.Text;
            }
            catch (Exception)
            {
                return "";
            }
        }
        #endregion

        #region LoadLabelForeColor 加载前景色
        /// <summary>
        /// LoadLabelForeColor 加载前景色
        /// </summary>
        /// <param name="name"></param>
        /// <param name="foreColor"></param>
        public void LoadLabelForeColor(Label name, Color foreColor)
        {
            // Color is a struct, so the value queued with BeginInvoke is a copy, and later changes
            // to the caller's variable do not reach the label.
            try
            {
                if (name.InvokeRequired)
                {
                    // The helper's parameter is named color while this one is foreColor. Only
                    // position matters when the argument array is unpacked, so the colour reaches
                    // ForeColor.
                    name.BeginInvoke(new DelegateLabelColor(AsynchrounousChangeLabelForeColor), name, foreColor);
                }
                else
                    name.ForeColor = foreColor;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// LoadLabelImage 加载Label图片
        /// </summary>
        /// <param name="name"></param>
        /// <param name="imageName"></param>
        public void LoadLabelImage(Label name, Bitmap imageName)
        {
            // Only the reference to the Bitmap is queued, and the label shows that same object.
            // The caller must keep it undisposed for as long as the label displays it.
            try
            {
                if (name.InvokeRequired)
                {
                    // DelegateLoadLabelImage has a (Label, Bitmap) signature, so this conversion
                    // binds the Label overload of AsynchrounousLoadButtonImage, not the Button
                    // overload that LoadButtonImage uses.
                    name.BeginInvoke(new DelegateLoadLabelImage(AsynchrounousLoadButtonImage), name, imageName);
                }
                else
                    name.Image = imageName;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// AsynchrounousLoadButtonImage Label 线程
        /// </summary>
        /// <param name="name"></param>
        /// <param name="imageName"></param>
        private void AsynchrounousLoadButtonImage(Label name, Bitmap imageName)
        {
            // Label overload of the image helper. It shares its name with the Button overload
            // further down, and the two are told apart only by parameter type.
            try
            {
                name.Image = imageName;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// AsynchrounousChangeColor 加载前景色
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="foreColor"></param>
        void AsynchrounousChangeLabelForeColor(Label name, Color color)
        {
            try
            {
                name.ForeColor = color;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region LoadLabelVisible 加载Label的Visiable
        /// <summary>
        /// LoadLabelVisible 加载Label的Visiable
        /// </summary>
        /// <param name="name"></param>
        /// <param name="state"></param>
        public void LoadLabelVisible(Label name, bool state)
        {
            // Queues or applies Visible. A label set visible is drawn only when its parent
            // containers are visible too.
            try
            {
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new DelegateLableBool(AsynchrounousChangeLabelVisible), name, state);
                }
                else
                {
                    name.Visible = state;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// AsynchrounousChangeLabelVisible 加载Label的Visiable 线程
        /// </summary>
        /// <param name="name"></param>
        /// <param name="state"></param>
        void AsynchrounousChangeLabelVisible(Label name, bool state)
        {
            try
            {
                name.Visible = state;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region ReverseLabelText 改变Label的文本的正负号
        /// <summary>
        /// ReverseLabelText 改变Label的文本的正负号
        /// </summary>
        /// <param name="Name"></param>
        public void ReverseLabelText(Label Name)
        {
            // Flips a leading sign in the label text. The test looks only at the first character,
            // while the replacement acts on every matching sign in the string.
            try
            {
                // 确定调用的线程是否为创建该控件的线程，如果不是，则返回True
                if (Name.InvokeRequired)
                {
                    // Queued without waiting, so two quick calls from a worker are both queued.
                    // Each flips the text as it stands when it runs, and two flips restore the
                    // original.
                    Name.BeginInvoke(new DelegateReverseLabelText(AsynchronousReverseLabelText), Name);
                }
                else
                {
                    // Examples: "-12.5" becomes "+12.5", and "+3" becomes "-3". "7" has no leading
                    // minus, and Replace finds no "+", so it stays "7". "-1-2" becomes "+1+2"
                    // because Replace changes every match. Empty text makes Substring(0, 1) throw,
                    // and the catch leaves the label as it was.
                    Name.Text = (Name.Text.Substring(0, 1) == "-" ? Name.Text.Replace("-", "+") : Name.Text.Replace("+", "-"));
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region LoadLabelText 设置Label的文本信息
        /// <summary>
        /// LoadLabelText 设置Label控件的文本信息
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Data"></param>
        public void LoadLabelText(Label Name, string Data)
        {
            // Queued replacement of the label text that returns before the text is applied;
            // AsynchronousChangeLabelText does the same assignment on the UI thread.
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new ChangeLabelText(AsynchronousChangeLabelText), Name, Data);
                }
                else
                {
                    Name.Text = Data;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// AsynchronousChangeLabelText 线程
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Data"></param>
        void AsynchronousChangeLabelText(Label Name, string Data)
        {
            try
            {
                // Runs on the UI thread in the order the LoadLabelText calls were queued.
                Name.Text = Data;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// UI-thread body for ReverseLabelText, with the same first-character test and the same
        /// handling of empty or unsigned text.
        /// </summary>
        void AsynchronousReverseLabelText(Label Name)
        {
            try
            {
                Name.Text = (Name.Text.Substring(0, 1) == "-" ? Name.Text.Replace("-", "+") : Name.Text.Replace("+", "-"));
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region LoadLabelLocation 为Label控件加载点位
        /// <summary>
        /// LoadLabelLocation 为Label控件加载点位 委托　Point Name 和　int State
        /// </summary>
        /// <param name="point"></param>
        /// <param name="State"></param>
        public void LoadLabelLocation(Label name, Point location)
        {
            // Point is a struct, so the position is copied when queued. The coordinates are
            // relative to the label's parent container, as for any Control.Location.
            try
            {
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new DelegateLabelPoint(AsynchrounousChangeLabelLocation), name, location);
                }
                else
                {
                    name.Location = location;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// AsynchrounousChangeLabelLocation 
        /// </summary>
        /// <param name="name"></param>
        /// <param name="state"></param>
        private void AsynchrounousChangeLabelLocation(Label name, Point location)
        {
            try
            {
                name.Location = location;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region GetCheckBoxChecked 读取复选框的状态

        /// <summary>
        /// GetCheckBoxChecked 读取复选框的状态
        /// </summary>
        /// <param name="CheckBox"></param>
        /// <returns></returns>
        public bool GetCheckBoxChecked(CheckBox Name)
        {
            // Returns false both for an unchecked box and when reading fails, so this value alone
            // cannot tell the two apart.
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult Result = Name.BeginInvoke(new DelegateReadCheckBoxChecked(AsynchronousCheckBoxChecked), Name);
                    // EndInvoke returns an object, and the cast to bool unboxes the helper's
                    // result. A wrong type would throw into the catch and give false.
                    return (bool)Name.EndInvoke(Result);
                }

                return Name.Checked;

            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// GetCheckBoxChecked 读取复选框的状态线程
        /// </summary>
        /// <param name="CheckBox"></param>
        /// <returns></returns>
        bool AsynchronousCheckBoxChecked(CheckBox Name)
        {
            try
            {
                // UI-thread read for GetCheckBoxChecked. Its own catch also turns a failure into
                // false.
                return Name.Checked;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region LoadCheckBoxEnabled 加载复选框的状态

        /// <summary>
        /// LoadCheckBoxEnabled 加载复选框的状态
        /// </summary>
        /// <param name="CheckBox"></param>
        ///<param name="State"></param>
        public void LoadCheckBoxEnabled(CheckBox Name, bool State)
        {
            // Queued Enabled change. A disabled box keeps its Checked value, which
            // GetCheckBoxChecked can still read.
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new ChangeCheckBoxEnabled(AsynchronousChangeCheckBoxEnabled), Name, State);
                }
                else
                {
                    Name.Enabled = State;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// LoadCheckBoxEnabled 加载复选框的状态线程
        /// </summary>
        /// <param name="CheckBox"></param>
        ///<param name="State"></param>
        void AsynchronousChangeCheckBoxEnabled(CheckBox Name, bool State)
        {
            try
            {
                Name.Enabled = State;
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region LoadCheckBoxChecked 加载复选框的状态
        /// <summary>
        /// LoadCheckBoxChecked 加载复选框的状态
        /// </summary>
        /// <param name="CheckBox"></param>
        /// <returns></returns>
        public void LoadCheckBoxChecked(CheckBox Name, bool State)
        {
            // Setting Checked raises CheckedChanged only when the state actually changes, so those
            // handlers run on the UI thread inside the assignment. Setting the same value again
            // raises nothing.
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new ChangeCheckBoxChecked(AsynchronousChangeCheckBoxChecked), Name, State);
                    // The early return takes the place of the else used elsewhere: once the change
                    // is queued, the direct assignment below must not also run on this non-UI
                    // thread.
                    return;
                }

                Name.Checked = State;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// LoadCheckBoxChecked 加载复选框的状态线程
        /// </summary>
        /// <param name="CheckBox"></param>
        /// <returns></returns>
        void AsynchronousChangeCheckBoxChecked(CheckBox Name, bool State)
        {
            try
            {
                // UI-thread body for LoadCheckBoxChecked, where CheckedChanged handlers run if the
                // value changes.
                Name.Checked = State;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region LoadCheckBoxEnabledAsCheckBoxChecked 以CheckBox的状态为tagetCheckBox的Enabled

        /// <summary>
        /// LoadCheckBoxEnabledAsCheckBoxChecked 以CheckBox的状态为tagetCheckBox的Enabled
        /// </summary>
        /// <param name="changeEnabledName"></param>
        /// <param name="asCheckBoxBoxName"></param>
        public void LoadCheckBoxEnabledAsCheckBoxChecked(CheckBox changeEnabledName, CheckBox asCheckBoxBoxName)
        {
            try
            {
                // Reads asCheckBoxBoxName.Checked when the assignment runs, not when this method
                // is called. On the marshalled path that is later, on the UI thread, so any change
                // made to the source box in between is what gets copied.
                if (changeEnabledName.InvokeRequired)
                {
                    // Only changeEnabledName is tested with InvokeRequired, and the source box is
                    // read on that same thread, so both boxes are expected to belong to one UI
                    // thread.
                    changeEnabledName.BeginInvoke(new DelegateCheckedBoxAndCheckBox(AsynchrounouseSetCheckBoxEnabledAsCheckBoxCheced), changeEnabledName, asCheckBoxBoxName);
                }
                else
                {
                    changeEnabledName.Enabled = asCheckBoxBoxName.Checked;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Marshalled body that copies Checked of asName into Enabled of cName: a checked source
        /// enables the target, and an unchecked one disables it.
        /// </summary>
        private void AsynchrounouseSetCheckBoxEnabledAsCheckBoxCheced(CheckBox cName, CheckBox asName)
        {
            try
            {
                cName.Enabled = asName.Checked;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region LoadPanelVisbaleAsCheckBoxChecked 以CheckBox的状态为panel的Visbale
        /// <summary>
        /// LoadPanelVisbaleAsCheckBoxChecked
        /// </summary>
        /// <param name="CName"></param>
        /// <param name="PName"></param>
        public void LoadPanelVisbaleAsCheckBoxChecked(CheckBox CName, Panel PName)
        {
            try
            {
                // Here the panel, the control being changed, decides InvokeRequired, and the check
                // box is read on the panel's thread. The BeginInvoke argument order puts the check
                // box first, matching the helper's parameters.
                if (PName.InvokeRequired)
                {
                    PName.BeginInvoke(new DeleagteChangePanelVisiableAsCheckBoxChecked(AsynchrounousChangePanelVisiableAsCheckBoxChecked), CName, PName);
                }
                else
                {
                    PName.Visible = CName.Checked;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// UI-thread body that makes the panel visible exactly when the check box is checked.
        /// </summary>
        void AsynchrounousChangePanelVisiableAsCheckBoxChecked(CheckBox CName, Panel PName)
        {
            try
            {
                PName.Visible = CName.Checked;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region  LoadTextBoxEnabledAsChecked
        /// <summary>
        /// LoadTextBoxEnabledAsChecked 以CheckBox的状态为TextBox的Enabled的状态
        /// </summary>
        /// <param name="checkBoxName"></param>
        /// <param name="textBoxName"></param>
        public void LoadTextBoxEnabledAsChecked(CheckBox checkBoxName, TextBox textBoxName)
        {
            try
            {
                // In this pair the check box decides InvokeRequired, and its Checked value is then
                // copied to the text box's Enabled. A checked box lets the user type in the text
                // box.
                if (checkBoxName.InvokeRequired)
                {
                    checkBoxName.BeginInvoke(new DelegateAsCheckBoxCheckedEnabledTextBox(AsynchrounousChangeTextBoxAsCheckBoxChecked), checkBoxName, textBoxName);
                }
                else
                {
                    textBoxName.Enabled = checkBoxName.Checked;
                }
            }
            catch (Exception)
            {
            }
        }
        void AsynchrounousChangeTextBoxAsCheckBoxChecked(CheckBox checkBoxName, TextBox textBoxName)
        {
            try
            {
                textBoxName.Enabled = checkBoxName.Checked;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Two-target overload: both text boxes follow the one check box, so they are enabled or
        /// disabled together.
        /// </summary>
        public void LoadTextBoxEnabledAsChecked(CheckBox checkBoxName, TextBox textBoxName1, TextBox textBoxName2)
        {
            try
            {
                if (checkBoxName.InvokeRequired)
                {
                    // DelegateAsCheckBoxCheckedEnabled2TextBox has three parameters, which selects
                    // the three-argument AsynchrounousChangeTextBoxAsCheckBoxChecked overload.
                    checkBoxName.BeginInvoke(new DelegateAsCheckBoxCheckedEnabled2TextBox(AsynchrounousChangeTextBoxAsCheckBoxChecked), checkBoxName, textBoxName1, textBoxName2);
                }
                else
                {
                    textBoxName1.Enabled = checkBoxName.Checked;
                    textBoxName2.Enabled = checkBoxName.Checked;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Three-argument UI-thread body. Both text boxes are set from the same check box, so they
        /// end up with equal Enabled values.
        /// </summary>
        void AsynchrounousChangeTextBoxAsCheckBoxChecked(CheckBox checkBoxName, TextBox textBoxName1, TextBox textBoxName2)
        {
            try
            {
                textBoxName1.Enabled = checkBoxName.Checked;
                textBoxName2.Enabled = checkBoxName.Checked;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 设置 LoadComboBoxVisible ComboBox 
        /// <summary>
        /// LoadComboBoxVisible 加载EnableComboBox
        /// </summary>
        /// <param name="ControlMains"></param>
        /// <param name="State"></param>
        public void LoadComboBoxVisible(ComboBox name, bool state)
        {
            // The Visible helper is wrapped in ChangeComboBoxEnabled only because that delegate
            // has the needed (ComboBox, bool) shape. The method passed decides the property, and
            // here it is Visible.
            try
            {
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new ChangeComboBoxEnabled(AsynchrounousChangeComboBoxVisiable), name, state);
                }
                else
                {
                    name.Visible = state;
                }
            }
            catch (Exception)
            {
            }
        }
        void AsynchrounousChangeComboBoxVisiable(ComboBox name, bool state)
        {
            try
            {
                name.Visible = state;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region GetComboBoxSelectedIndex 读取ComboBox的索引信号
        /// <summary>
        /// GetComboBoxSelectedIndex 读取ComboBox的索引
        /// </summary>
        /// <param name="CheckBox"></param>
        /// <returns></returns>
        public int GetComboBoxSelectedIndex(ComboBox Name)
        {
            // Returns -1 when nothing is selected, as ComboBox reports it, but 0 on any failure,
            // which is also the index of the first item.
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult Result = Name.BeginInvoke(new DelegateReadComboBoxSelectedIndex(AsynchronousReadConboBoxSelectedIndex), Name);
                    // The boxed int is turned into text and parsed back: an index of 3 becomes "3"
                    // and then 3, and -1 round-trips through "-1".
                    return System.Convert.ToInt32(Name.EndInvoke(Result).ToString());
                }

                return Name.SelectedIndex;

            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// GetComboBoxSelectedIndex 读取ComboBox的索引线程
        /// </summary>
        /// <param name="CheckBox"></param>
        /// <returns></returns>
        int AsynchronousReadConboBoxSelectedIndex(ComboBox Name)
        {
            try
            {
                return Name.SelectedIndex;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion

        #region GetComboBoxText 读取ComboBox的文本信息
        /// <summary>
        /// GetComboBoxText 读取ComboBox的文本信息
        /// </summary>
        /// <param name="CheckBox"></param>
        /// <returns></returns>
        public string GetComboBoxText(ComboBox Name)
        {
            // Returns the combo box's Text, which for an editable box is the text in its edit
            // field and need not match any item. Failures give an empty string.
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult Result = Name.BeginInvoke(new DelegateReadComboBoxText(AsynchronousReadComboBoxText), Name);
                    return Name.EndInvoke(Result).ToString();
                }

                return Name.Text;

            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// GetComboBoxText 读取ComboBox的文本信息线程
        /// </summary>
        /// <param name="CheckBox"></param>
        /// <returns></returns>
        string AsynchronousReadComboBoxText(ComboBox Name)
        {
            try
            {
                return Name.Text;
            }
            catch (Exception)
            {
                return "";
            }
        }
        #endregion

        #region LoadPanelEnabled 设置Panel的Enabled的信号
        /// <summary>
        /// LoadPanelEnabled 加载Enabled
        /// </summary>
        /// <param name="Panel"></param>
        /// <param name="State"></param>
        public void LoadPanelEnabled(Panel Name, bool State)
        {
            // Disabling a panel also blocks interaction with every child control inside it,
            // because a child's effective Enabled depends on its parent.
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new ChangePanelEnabled(AsynchronousChangePanelEnabled), Name, State);
                }
                else
                {
                    Name.Enabled = State;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        ///  LoadPanelEnabled 加载Enabled
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="State"></param>
        void AsynchronousChangePanelEnabled(Panel Name, bool State)
        {
            try
            {
                Name.Enabled = State;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region LoadComboBoxEnabled 设置ComboBox的Enabled的信号
        /// <summary>
        /// LoadComboBoxEnabled 设置ComboBox的Enabled
        /// </summary>
        /// <param name="Name"></param>
        public void LoadComboBoxEnabled(ComboBox Name, bool State)
        {
            // Shares ChangeComboBoxEnabled with LoadComboBoxVisible but passes the Enabled helper,
            // so each call changes only the property its own helper sets.
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new ChangeComboBoxEnabled(AsynchronousChangeComboBoxEnabled), Name, State);
                }
                else
                {
                    Name.Enabled = State;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        ///  LoadComboBoxEnabled 设置ComboBox的Enabled 线程
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="State"></param>
        void AsynchronousChangeComboBoxEnabled(ComboBox Name, bool State)
        {
            try
            {
                Name.Enabled = State;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 改变 BlockingLoadComboBoxSelectedIndex ComboBox的Index
        /// <summary>
        /// BlockingLoadComboBoxSelectedIndex 改变ComboBox的Index
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Index"></param>
        public void BlockingLoadComboBoxSelectedIndex(ComboBox Name, int Index)
        {
            // Waits until the UI thread has applied the index, so SelectedIndexChanged handlers
            // have finished before this returns. An index below -1, or at or beyond the item
            // count, makes the setter throw, and the catch leaves the selection unchanged.
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult Result = Name.BeginInvoke(new ChangeComboBoxSelectedIndex(AsynchronousChangeComboBoxSelectedIndex), Name, Index);
                    Name.EndInvoke(Result);
                }
                else
                {
                    Name.SelectedIndex = Index;
                }

            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region LoadComboBoxSelectedIndex 改变ComboBox的Index
        /// <summary>
        /// LoadComboBoxSelectedIndex 改变ComboBox的Index
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Index"></param>
        public void LoadComboBoxSelectedIndex(ComboBox Name, int Index)
        {
            // Queued version of BlockingLoadComboBoxSelectedIndex. It returns before the index is
            // applied and has the same range rule, enforced by the ComboBox setter.
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new ChangeComboBoxSelectedIndex(AsynchronousChangeComboBoxSelectedIndex), Name, Index);
                }
                else
                {
                    Name.SelectedIndex = Index;
                }

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// LoadComboBoxSelectedIndex 改变ComboBox的Index
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Index"></param>
        /// <param name="Max"></param>
        public void LoadComboBoxSelectedIndex(ComboBox Name, int Index, int Max)
        {
            // Limits the index by a caller-given upper bound instead of the item count; an Index
            // above Max is replaced with -1, which clears the selection. With Max 3, Index 2
            // selects item 2 and Index 5 clears it. An Index of 3 still passes even if the box
            // holds only three items, and the setter's exception is then swallowed.
            try
            {
                if (Name.InvokeRequired)
                {
                    // The bound is checked before queuing, so only the chosen value, Index or -1,
                    // is sent to the UI thread.
                    if (Index <= Max)
                        Name.BeginInvoke(new ChangeComboBoxSelectedIndex(AsynchronousChangeComboBoxSelectedIndex), Name, Index);
                    else
                        Name.BeginInvoke(new ChangeComboBoxSelectedIndex(AsynchronousChangeComboBoxSelectedIndex), Name, -1);
                }
                else
                {
                    // Same rule in one expression. An Index below -1 passes the Max test and is
                    // left to the setter, which throws into the catch.
                    Name.SelectedIndex = (Index <= Max) ? Index : -1;
                }

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// LoadComboBoxSelectedIndex 改变ComboBox的Index线程
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Index"></param>
        void AsynchronousChangeComboBoxSelectedIndex(ComboBox Name, int Index)
        {
            try
            {
                // Shared by all three SelectedIndex setters; SelectedIndexChanged handlers run
                // inside this try on the UI thread.
                Name.SelectedIndex = Index;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region LoadComboBoxText 加载ComboBox的文本信息
        /// <summary>
        /// LoadComboBoxText 加载ComboBox的文本信息
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Index"></param>
        public void LoadComboBoxText(ComboBox Name, string Index)
        {
            // The parameter named Index holds the text to show. It is assigned to Text, not to
            // SelectedIndex.
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new ChangeComboBoxText(AsynchronousChangeComboText), Name, Index);
                }
                else
                {
                    Name.Text = Index;
                }

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// LoadComboBoxText 加载ComboBox的文本信息循环体
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Data"></param>
        void AsynchronousChangeComboText(ComboBox Name, string Data)
        {
            try
            {
                Name.Text = Data;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 设置 LoadComboBoxDroppedDown 设置ComboBoxDrop的信息
        /// <summary>
        /// LoadComboBoxDroppedDown 设置ComboBox的DropDwon的状态信号
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Value"></param>
        public void LoadComboBoxDroppedDown(ComboBox Name, bool Value)
        {
            // True opens the drop-down list and false closes it; the change is queued like the
            // other setters.
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new DelegateComboBoxDroppedDown(AsynchronousChangeComboBOxDroppedDown), Name, Value);
                }
                else
                {
                    Name.DroppedDown = Value;
                }

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// LoadComboBoxDroppedDown线程
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Value"></param>
        void AsynchronousChangeComboBOxDroppedDown(ComboBox Name, bool Value)
        {
            try
            {
                Name.DroppedDown = Value;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 设置 ClearComboBoxItem 清楚ComboBox的Items
        /// <summary>
        /// ClearComboBoxItem 清楚ComboBox的Items
        /// </summary>
        /// <param name="Name"></param>
        public void ClearComboBoxItem(ComboBox Name)
        {
            // Returns before the list is emptied. When the next step refills the list,
            // BlockingClearComboBoxItem waits for the clear to finish first.
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new DelegateClearComboBoxItem(AsynchronousClearComboBoxItem), Name);
                }
                else
                {
                    Name.Items.Clear();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// ClearComboBoxItem 清楚ComboBox的Items阻塞式
        /// </summary>
        /// <param name="Name"></param>
        public void BlockingClearComboBoxItem(ComboBox Name)
        {
            // Clears and waits. Paired with AddComboBoxItem, which also waits, this lets a worker
            // rebuild the list with every add landing after the clear.
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult Result = Name.BeginInvoke(new DelegateClearComboBoxItem(AsynchronousClearComboBoxItem), Name);
                    Name.EndInvoke(Result);
                }
                else
                {
                    Name.Items.Clear();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// ClearComboBoxItem 清楚ComboBox的Items
        /// </summary>
        /// <param name="Name"></param>
        void AsynchronousClearComboBoxItem(ComboBox Name)
        {
            try
            {
                Name.Items.Clear();
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region AddComboBoxItem 填充ComboBox的Items
        /// <summary>
        /// AddComboBoxItem 填充ComboBox的Items
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Data"></param>
        public void AddComboBoxItem(ComboBox Name, string Data)
        {
            // Each add waits for the UI thread, so items appear in call order. Filling a long list
            // this way costs one round trip to the UI thread per item.
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult Result = Name.BeginInvoke(new ChangeComboBoxText(AsynchronousAddComboBoxItems), Name, Data);
                    Name.EndInvoke(Result);
                }
                else
                {
                    // Adds Data as a new item. ComboBox accepts duplicates, so adding "COM3" twice
                    // shows it twice.
                    Name.Items.Add(Data);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// AddComboBoxItem 填充ComboBox的Items线程
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Data"></param>
        void AsynchronousAddComboBoxItems(ComboBox name, string itemStr)
        {
            try
            {
                name.Items.Add(itemStr);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region LoadComboBoxFocus 获得ComboBox的鼠标焦点
        /// <summary>
        /// LoadComboBoxFocus 获得ComboBox的鼠标焦点
        /// </summary>
        /// <param name="Name"></param>
        public void LoadComboBoxFocus(ComboBox Name)
        {
            // Focus reports whether focus was taken, but that result is dropped here. A hidden or
            // disabled box cannot take focus.
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new DelegateComboBox(AsynchronousChangeComboBoxFoused), Name);
                }
                else
                {
                    Name.Focus();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// LoadComboBoxFocus 获得ComboBox的鼠标焦点循环体
        /// </summary>
        /// <param name="Name"></param>
        void AsynchronousChangeComboBoxFoused(ComboBox Name)
        {
            try
            {
                Name.Focus();
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region ComboBoxSelectionStarGoEnd 设置光标
        /// <summary>
        /// ComboBoxSelectionStarGoEnd 设置光标
        /// </summary>
        /// <param name="name"></param>
        public void ComboBoxSelectionStarGoEnd(ComboBox name)
        {
            // Puts the caret after the last character of the edit text: for "COM12",
            // SelectionStart becomes 5, so typing continues at the end.
            try
            {
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new DelegateComboBox(AsynchronousComboBoxSelectionStarGoEnd), name);
                }
                else
                {
                    // 设置LineNumberBox的光标到最后
                    name.SelectionStart = name.Text.Length;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// ComboBoxSelectionStarGoEnd 设置光标线程
        /// </summary>
        /// <param name="name"></param>
        private void AsynchronousComboBoxSelectionStarGoEnd(ComboBox name)
        {
            try
            {
                // 设置LineNumberBox的光标到最后
                name.SelectionStart = name.Text.Length;
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region LoadPanelBackGroundImage 为控件加载背景图片

        /// <summary>
        /// LoadPanelBackGroundImage 加载Panel的图片
        /// </summary>
        /// <param name="na"></param>
        /// <param name="image"></param>
        public void LoadPanelBackGroundImage(Panel na, Bitmap image)
        {
            // Only the Bitmap reference is handed over, so the image must stay undisposed while
            // the panel shows it. It is drawn according to the panel's BackgroundImageLayout.
            try
            {
                if (na.InvokeRequired)
                {
                    na.BeginInvoke(new DelegatePanelBitmap(AsynchrounousChangePanelBackGroundImage), na, image);
                }
                else
                {
                    na.BackgroundImage = image;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// AsynchrounousChangePanelBackGroundImage 加载Panel的图片
        /// </summary>
        /// <param name="na"></param>
        /// <param name="iamge"></param>
        void AsynchrounousChangePanelBackGroundImage(Panel na, Bitmap iamge)
        {
            try
            {
                na.BackgroundImage = iamge;
            }
            catch (Exception)
            {
            }
        }
        #endregion
        
        #region LoadPanelVisiable 加载Panel的Visiable的状态
        /// <summary>
        /// LoadPanelVisiable 加载Panel的Visiable的状态
        /// </summary>
        /// <param name="PN"></param>
        /// <param name="State"></param>
        public void LoadPanelVisiable(Panel PN, bool State)
        {
            // Uses return instead of else, like LoadCheckBoxChecked, so the direct Visible
            // assignment below runs only on the owner thread.
            try
            {
                if (PN.InvokeRequired)
                {
                    PN.BeginInvoke(new DelegateChangePanelVisiable(AsynchrounousSetPanelVisiable), PN, State);
                    return;
                }
                PN.Visible = State;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// LoadPanelVisiable 加载Panel的Visiable的状态线程
        /// </summary>
        /// <param name="PN"></param>
        /// <param name="State"></param>
        void AsynchrounousSetPanelVisiable(Panel PN, bool State)
        {
            try
            {
                PN.Visible = State;

            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region SetPanelSize 设置Panel的尺寸
        /// <summary>
        /// SetControlSize 设置Panel的尺寸
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public void SetPanelSize(Panel Name, int x, int y)
        {
            // x is the width and y the height in pixels. Both branches build the same Size, a
            // struct that is copied into the queued arguments: SetPanelSize(p, 200, 80) asks for a
            // panel 200 wide and 80 high.
            try
            {
                if (Name.InvokeRequired)
                {
                    Size DataSize = new Size(x, y);
                    Name.BeginInvoke(new ChangePanelSize(AsynchronousChangePanel), Name, DataSize);
                }
                else
                {
                    Size DataSize = new Size(x, y);
                    Name.Size = DataSize;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region ReversePanelVisiable 翻转Panel的Visiable的状态
        /// <summary>
        /// ReversePanelVisiable 翻转Panel的Visiable的状态
        /// </summary>
        /// <param name="Name"></param>
        public void ReversePanelVisiable(Panel Name)
        {
            // The toggle reads Visible when it runs. Visible reports false while a parent is
            // hidden, so toggling a panel inside a hidden parent sets it to true.
            try
            {
                if (Name.InvokeRequired)
                {
                    // DelegateReversePanelVisiable takes a Panel, so this binds the Panel overload
                    // of AsynchronousReversePanelVisiable. The UserControl overload below uses
                    // DelegateReverseDataPointVisiable.
                    Name.BeginInvoke(new DelegateReversePanelVisiable(AsynchronousReversePanelVisiable), Name);
                }
                else
                {
                    Name.Visible = !Name.Visible;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// ReversePanelVisiable 翻转Panel的Visiable的状态
        /// </summary>
        /// <param name="Name"></param>
        public void ReversePanelVisiable(UserControl Name)
        {
            // UserControl version of the same toggle. Two queued toggles cancel out because each
            // flips the value it finds.
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new DelegateReverseDataPointVisiable(AsynchronousReversePanelVisiable), Name);
                }
                else
                {
                    Name.Visible = !Name.Visible;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// AsynchronousChangePanel 设置Panel的尺寸线程
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Size"></param>
        void AsynchronousChangePanel(Panel Name, Size Size)
        {
            // UI-thread size helper for SetPanelSize. It sits in this region but belongs to the
            // size setter, not to the toggles.
            try
            {
                Name.Size = Size;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// AsynchronousReversePanelVisiable 翻转Panel的Visiable的状态线程
        /// </summary>
        /// <param name="Name"></param>
        void AsynchronousReversePanelVisiable(Panel Name)
        {
            try
            {
                // Panel toggle run on the UI thread; the value flipped is the one current at that
                // moment.
                Name.Visible = !Name.Visible;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// AsynchronousReversePanelVisiable 翻转Panel的Visiable的状态线程
        /// </summary>
        /// <param name="Name"></param>
        void AsynchronousReversePanelVisiable(UserControl Name)
        {
            try
            {
                Name.Visible = !Name.Visible;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region GetTableControlSelectedIndex 设置TabControl的选项信号

        /// <summary>
        /// GetTableControlSelectedIndex TabControl的Selected的索引
        /// </summary>
        /// <param name="Id"></param>
        public int GetTableControlSelectedIndex(TabControl Name)
        {
            // Returns the selected tab's index, which is -1 when no tab is selected, and 0 on
            // failure, the same as the first tab.
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult Result = Name.BeginInvoke(new DelegateReadTaControlSelectedIndex(AsynchrounousReadTabControlSelectedIndex), Name);
                    // Direct unboxing cast: the object from EndInvoke must hold an int, and it
                    // does, because the helper returns int.
                    return (int)Name.EndInvoke(Result);
                }

                return Name.SelectedIndex;

            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// GetTableControlSelectedIndex TabControl的Selected的索引线程
        /// </summary>
        /// <param name="Id"></param>
        int AsynchrounousReadTabControlSelectedIndex(TabControl Name)
        {
            try
            {
                return Name.SelectedIndex;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion

        #region LoadButtonImage 加载ButtonImage函数
        /// <summary>
        /// LoadButtonImage 加载Button图片
        /// </summary>
        /// <param name="name"></param>
        /// <param name="imageName"></param>
        public void LoadButtonImage(Button name, Bitmap imageName)
        {
            // Binds the Button overload of AsynchrounousLoadButtonImage through
            // DelegateLoadButtonImage. The Bitmap is shared with the button, not copied.
            try
            {
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new DelegateLoadButtonImage(AsynchrounousLoadButtonImage), name, imageName);
                }
                else
                    name.Image = imageName;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// AsynchrounousLoadButtonImage 线程
        /// </summary>
        /// <param name="name"></param>
        /// <param name="imageName"></param>
        private void AsynchrounousLoadButtonImage(Button name, Bitmap imageName)
        {
            try
            {
                name.Image = imageName;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region LoadButtonVisible 加载Button的Visiable
        /// <summary>
        /// LoadButtonVisible 加载Button的Visible
        /// </summary>
        /// <param name="name"></param>
        /// <param name="state"></param>
        public void LoadButtonVisible(Button name, bool state)
        {
            // The Visible helper is wrapped in DelegateChangeButtonEnabled only for its (Button,
            // bool) shape; Visible, not Enabled, is what changes.
            try
            {
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new DelegateChangeButtonEnabled(AsynchrounousChangeButtonVisible), name, state);
                }
                else
                {
                    name.Visible = state;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 加载Button的Visible
        /// </summary>
        /// <param name="name"></param>
        /// <param name="state"></param>
        void AsynchrounousChangeButtonVisible(Button name, bool state)
        {
            try
            {
                name.Visible = state;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region BlockingLoadButtonEnabled 加载按键的Enabled 阻塞式

        /// <summary>
        /// BlockingLoadButtonEnabled 加载按键的Enabled
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Enabled"></param>
        public void BlockingLoadButtonEnabled(Button Name, bool Enabled)
        {
            // Waits until the Enabled change is applied, so the button's state is settled before
            // the caller's next step. LoadButtonEnabled below is the queued variant and uses the
            // same helper.
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult Result = Name.BeginInvoke(new DelegateChangeButtonEnabled(AsynchrounousChangeButtonEnabled), Name, Enabled);
                    Name.EndInvoke(Result);
                }
                else
                {
                    Name.Enabled = Enabled;
                }

            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region LoadButtonEnabled 加载按键的Enabled

        /// <summary>
        /// LoadButtonEnabled 加载按键的Enabled
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Enabled"></param>
        public void LoadButtonEnabled(Button Name, bool Enabled)
        {
            // Queued variant that returns before the button's Enabled state changes.
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new DelegateChangeButtonEnabled(AsynchrounousChangeButtonEnabled), Name, Enabled);
                }
                else
                {
                    Name.Enabled = Enabled;
                }

            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region LoadLabelEnabled 加载Label的状态
        /// <summary>
        /// LoadLabelEnabled 加载Label的状态 线程
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Enabled"></param>
        void AsynchrounousChangeLabelEnabled(Label Name, bool Enabled)
        {
            // UI-thread body for LoadLabelEnabled, declared before the method that uses it; in C#,
            // declaration order inside a class does not matter.
            try
            {
                Name.Enabled = Enabled;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// LoadLabelEnabled 加载Label的状态
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Enabled"></param>
        public void LoadLabelEnabled(Label Name, bool Enabled)
        {
            // Queued Enabled change for a label, following the same owner-thread test as the other
            // setters.
            try
            {
                if (Name.InvokeRequired)
                {
                    Name.BeginInvoke(new DelegateChangeLabelEnabled(AsynchrounousChangeLabelEnabled), Name, Enabled);
                }
                else
                {
                    Name.Enabled = Enabled;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region AsynchrounousChangeButtonEnabled 加载按键的Enabled线程
        /// <summary>
        /// LoadButtonEnabled 加载按键的Enabled线程
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Enabled"></param>
        void AsynchrounousChangeButtonEnabled(Button Name, bool Enabled)
        {
            try
            {
                // Shared by LoadButtonEnabled and BlockingLoadButtonEnabled; only the caller
                // decides whether to wait.
                Name.Enabled = Enabled;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region GetButtonText 读取按键的文本
        /// <summary>
        /// GetButtonText
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        public string GetButtonText(Button Name)
        {
            // This catch names no exception type, which in C# catches every exception. The result
            // matches the typed catches elsewhere: an empty string.
            try
            {
                if (Name.InvokeRequired)
                {
                    IAsyncResult Result = Name.BeginInvoke(new DelegateButton(AsynchrounousGetButtonText), Name);
                    return Name.EndInvoke(Result).ToString();
                }
                return Name.Text;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// AsynchrounousGetButtonText 读取按键的文本线程
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        string AsynchrounousGetButtonText(Button Name)
        {
            try
            {
                return Name.Text;
            }
            catch (Exception)
            {
                return "";
            }
        }
        #endregion

        #region BlockingLoadButtonText 阻塞式 改变Button的显示方式
        /// <summary>
        /// BlockingLoadButtonText
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Str"></param>
        public void BlockingLoadButtonText(Button Name, string Str)
        {
            // Waits for the UI thread, so a GetButtonText issued next sees the new caption.
            try
            {
                // 确定调用的线程是否为创建该控件的线程，如果不是，则返回True
                if (Name.InvokeRequired)
                {
                    IAsyncResult Result = Name.BeginInvoke(new DelegateButtonText(AsynchrounouseChangeButtonText), Name, Str);
                    Name.EndInvoke(Result);
                }
                else
                {
                    Name.Text = Str;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 改变Button的显示方式
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Str"></param>
        void AsynchrounouseChangeButtonText(Button Name, string Str)
        {
            try
            {
                Name.Text = Str;
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region 刷新按键状态
        /// <summary>
        /// RefreshButton 刷新按键图片
        /// </summary>
        /// <param name="bName"></param>
        public void RefreshButton(Button bName)
        {
            // Refresh invalidates the button and repaints it at once, so a new Image or Text shows
            // without waiting for the next paint cycle. The queued branch does the same on the UI
            // thread.
            try
            {
                if (bName.InvokeRequired)
                {
                    bName.BeginInvoke(new DelegateButtonRefresh(AsynchrounousImmediatelyRefreshButton), bName);
                }
                else
                {
                    bName.Refresh();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// RefreshButton 刷新按键图片线程
        /// </summary>
        /// <param name="bName"></param>
        private void AsynchrounousImmediatelyRefreshButton(Button bName)
        {
            try
            {
                bName.Refresh();
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #region  加载多媒体形状 BlockingLoadPictureBoxImage
        /// <summary>
        /// BlockingLoadPictureBoxImage
        /// </summary>
        /// <param name="name"></param>
        /// <param name="path"></param>
        public void BlockingLoadPictureBoxImage(PictureBox name, String path)
        {
            // Assigning ImageLocation makes the PictureBox load its image from that path or URL.
            // This method waits only until the assignment has run.
            try
            {
                if (name.InvokeRequired)
                {
                    IAsyncResult Result = name.BeginInvoke(new DelegatePictureBoxString(AsynchrounousChangePictureBoxPath), name, path);
                    name.EndInvoke(Result);
                }
                else
                {
                    name.ImageLocation = path;
                }
            }
            catch (Exception)
            {

            }
        }
        void AsynchrounousChangePictureBoxPath(PictureBox name, String path)
        {
            try
            {
                name.ImageLocation = path;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region LoadPictureBoxVisible 加载PictureBox的Visible
        /// <summary>
        /// LoadPictureBoxVisible 加载PictureBox的Visible
        /// </summary>
        /// <param name="name"></param>
        /// <param name="state"></param>
        public void LoadPictureBoxVisible(PictureBox name, Boolean state)
        {
            // Queued Visible change for a PictureBox; the image it holds is kept while hidden.
            try
            {
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new DelegatePictureBoxVisible(AsynchrounousChangePictureBoxVisible), name, state);
                }
                else
                {
                    name.Visible = state;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        ///  AsynchrounousChangePictureBoxVisible 加载多媒体的Visible 线程
        /// </summary>
        /// <param name="name"></param>
        /// <param name="state"></param>
        void AsynchrounousChangePictureBoxVisible(PictureBox name, Boolean state)
        {
            try
            {
                name.Visible = state;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region LoadPictureBoxImage 加载图片
        /// <summary>
        /// BlockingLoadPictureBoxImage加载图片的
        /// </summary>
        /// <param name="name"></param>
        /// <param name="imageName"></param>
        /// <remarks>
        /// Introduction://本函数主要用于加载图片
        /// Date : 2020-10-31 14:19
        /// </remarks>
        public void BlockingLoadPictureBoxImage(PictureBox name, Bitmap imageName)
        {
            // Bitmap overload that waits, so the new image is set on the box before this returns;
            // the box shows the same Bitmap object the caller passed.
            try
            {
                if (name.InvokeRequired)
                {
                    IAsyncResult Result=name.BeginInvoke(new AsynchrounousChangePictureBoxImage(AsynchrounousChangePictureBoxImageFucntion), name, imageName);
                    name.EndInvoke(Result);
                }
                else
                    name.Image = imageName;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 加载图片
        /// </summary>
        /// <param name="name"></param>
        /// <param name="imageName"></param>
        /// <remarks>
        /// Introduction:             //加载图片
        /// Date : 2020-12-31 17:08   //1) 沿用之前的函数
        /// </remarks>
        public void LoadPictureBoxImage(PictureBox name, Bitmap imageName)
        {
            // Queued twin of the Bitmap overload above, using the same delegate and helper but
            // returning before the image is set.
            try
            {
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new AsynchrounousChangePictureBoxImage(AsynchrounousChangePictureBoxImageFucntion), name, imageName);
                }
                else
                    name.Image = imageName;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// AsynchrounousChangePictureBoxImageFucntion
        /// </summary>
        /// <param name="name"></param>
        /// <param name="imageName"></param>
        void AsynchrounousChangePictureBoxImageFucntion(PictureBox name, Bitmap imageName)
        {
            try
            {
                name.Image = imageName;
            }
            catch (Exception)
            {
            }
        }
        #endregion 

        #region LoadProgressBarVisible 加载ProgressBar的Visible
        /// <summary>
        /// LoadProgressBarVisible 加载ProgressBar的Visible
        /// </summary>
        /// <param name="name"></param>
        /// <param name="state"></param>
        public void LoadProgressBarVisible(ProgressBar name, bool state)
        {
            // Queued Visible change for a progress bar, through the (ProgressBar, bool) shape of
            // DelegateProgressBarBool.
            try
            {
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new DelegateProgressBarBool(AsynchrounousChangeProgerssBarVisibel), name, state);
                }
                else
                {
                    name.Visible = state;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 加载ProgressBar的Visible
        /// </summary>
        /// <param name="name"></param>
        /// <param name="state"></param>
        void AsynchrounousChangeProgerssBarVisibel(ProgressBar name, bool state)
        {
            try
            {
                name.Visible = state;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region LoadProgressBarValue 加载进度条的Value
        /// <summary>
        /// 加载进度条的Value
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public void LoadProgressBarValue(ProgressBar name, int value)
        {
            // Value must lie between the bar's Minimum and Maximum. Outside that range the setter
            // throws, and the catch leaves the bar where it was; with a range of 0 to 100, 150 is
            // ignored rather than set to 100.
            try
            {
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new DelegateProgressBarValue(AsynchrounousChangeProgressBarValue), name, value);
                }
                else
                {
                    name.Value = value;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 加载进度条的Value线程
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        void AsynchrounousChangeProgressBarValue(ProgressBar name, int value)
        {
            try
            {
                name.Value = value;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region GetListViewSelectedItemsIndex 读取ListView的Items的Index
        /// <summary>
        /// GetListViewSelectedItemsIndex 读取ListView的Items的Index
        /// </summary>
        /// <param name="name"></param>
        /// <param name="SelectedItems"></param>
        /// <returns></returns>
        public int GetListViewSelectedItemsIndex(ListView name, int SelectedItems)
        {
            // SelectedItems is a position among the selected items, not among all items, and the
            // result is that item's index in the full list. With rows 2 and 5 selected, position 1
            // gives 5. An out-of-range position throws and gives 0, the same as a real index of 0.
            try
            {
                if (name.InvokeRequired)
                {
                    IAsyncResult Result = name.BeginInvoke(new DelegateGetListViewSelectedItemsIndex(AsynchrounousGetListViewItemsIndex), name, SelectedItems);
                    return (int)name.EndInvoke(Result);
                }
                return name.SelectedItems[SelectedItems].Index;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// GetListViewSelectedItemsIndex 读取ListView的Items的Index线程
        /// </summary>
        /// <param name="name"></param>
        /// <param name="SelectedItems"></param>
        /// <returns></returns>
        int AsynchrounousGetListViewItemsIndex(ListView name, int SelectedItems)
        {
            try
            {
                return name.SelectedItems[SelectedItems].Index;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion

        #region GetListViewSelectedItemsCount 读取ListView的Count
        /// <summary>
        /// GetListViewSelectedItemsCount 读取ListView的Count
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public int GetListViewSelectedItemsCount(ListView name)
        {
            // 0 means nothing is selected but is also the failure value. Valid positions for
            // GetListViewSelectedItemsIndex run from 0 to this count minus 1.
            try
            {
                if (name.InvokeRequired)
                {
                    IAsyncResult Result = name.BeginInvoke(new DelegateGetListViewSelectedItemsCount(AsynchrounousGetListViewSelectedItemsCount), name);
                    return (int)name.EndInvoke(Result);
                }
                return name.SelectedItems.Count;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// GetListViewSelectedItemsCount 读取ListView的SelectedItems的Index线程
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        int AsynchrounousGetListViewSelectedItemsCount(ListView name)
        {
            try
            {
                return name.SelectedItems.Count;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion

        #region GetListViewSubItemsText 读取ListView的SubItems的Text根据ListView的索引
        /// <summary>
        /// GetListViewSubItemsText 读取ListView的SubItems的Text根据ListView的索引
        /// </summary>
        /// <param name="name"></param>
        /// <param name="subItems"></param>
        /// <param name="Items"></param>
        /// <returns></returns>
        public string GetListViewSubItemsText(ListView name, int Items, int SubItems)
        {
            // Items picks the row and SubItems the column: column 0 is the item's own text and
            // later columns are its subitems. Row 2, column 1 reads the second column of the third
            // row, and either index out of range gives an empty string.
            try
            {
                if (name.InvokeRequired)
                {
                    IAsyncResult Result = name.BeginInvoke(new DelegateGetListViewText(AsynchrounousGetListViewText), name, Items, SubItems);
                    return (string)name.EndInvoke(Result);
                }
                return name.Items[Items].SubItems[SubItems].Text;
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// GetListViewSubItemsText 读取ListView的SubItems的Text根据ListView的索引线程
        /// </summary>
        /// <param name="name"></param>
        /// <param name="Items"></param>
        /// <param name="SubItems"></param>
        /// <returns></returns>
        string AsynchrounousGetListViewText(ListView name, int Items, int SubItems)
        {
            try
            {
                return name.Items[Items].SubItems[SubItems].Text;
            }
            catch (Exception)
            {
                return "";
            }
        }
        #endregion

        #region LoadListViewItemsImage 更新ListView的ItemsImageIndex
        /// <summary>
        /// LoadListViewItemsImageIndex 更新ListView的ItemsImageIndex
        /// </summary>
        /// <param name="name"></param>
        /// <param name="Items"></param>
        /// <param name="subItems"></param>
        public void LoadListViewItemsImageIndex(ListView name, int Items, int imageIndex)
        {
            // imageIndex selects an image in the list view's assigned ImageList. The row is looked
            // up through the Items indexer, so a bad row throws into the catch and nothing
            // changes.
            try
            {
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new DeleageListViewIntInt(AsynchoruonousLoadListViewImageIndex), name, Items, imageIndex);
                }
                else
                {
                    name.Items[Items].ImageIndex = imageIndex;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// LoadListViewItemsImageIndex 更新ListView的ItemsImageIndex线程
        /// </summary>
        /// <param name="name"></param>
        /// <param name="Items"></param>
        /// <param name="subItems"></param>
        private void AsynchoruonousLoadListViewImageIndex(ListView name, int Items, int imageIndex)
        {
            try
            {
                name.Items[Items].ImageIndex = imageIndex;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region LoadUserControlVisible 加载UserControl的Visible
        /// <summary>
        /// 加载UserControl的Visible
        /// </summary>
        /// <param name="name"></param>
        /// <param name="state"></param>
        public void LoadUserControlVisible(UserControl name, bool state)
        {
            // Queued Visible change for any UserControl, through DelegateUserControlBool.
            try
            {
                if (name.InvokeRequired)
                {
                    name.BeginInvoke(new DelegateUserControlBool(AsynchrounousChangeUserControlVisible), name, state);
                }
                else
                {
                    name.Visible = state;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 加载UserControl的Visible线程
        /// </summary>
        /// <param name="name"></param>
        /// <param name="state"></param>
        void AsynchrounousChangeUserControlVisible(UserControl name, bool state)
        {
            try
            {
                name.Visible = state;
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #region PollStrLinkage
        /// <summary>
        /// PollStrLinkage
        /// </summary>
        /// <param name="cn"></param>
        /// <param name="c1"></param>
        /// <param name="tn"></param>
        /// <param name="c2"></param>
        public void PollStrLinkage(ComboBox cn, CheckBox c1, TextBox tn, CheckBox c2)
        {
            // Sets three controls from a combo selection: only SelectedIndex 1 enables c1, and
            // then tn and c2 follow c1.Checked. Index 1 with c1 checked enables all three; index 1
            // with c1 unchecked enables c1 but keeps tn and c2 disabled. Any other index,
            // including -1, disables all three.
            try
            {
                if (cn.InvokeRequired)
                {
                    // The lambda works on the captured cn, c1, tn and c2, and its own parameters
                    // hold the same controls. The outer try covers only the BeginInvoke call, so
                    // an exception inside the lambda happens later on the UI thread and is not
                    // caught here.
                    cn.BeginInvoke(new Action<ComboBox, CheckBox, TextBox, CheckBox>((p1, p2, p3, p4) =>
                    {
                        if (cn.SelectedIndex == 1)
                        {
                            c1.Enabled = true;
                            tn.Enabled = c1.Checked;
                            c2.Enabled = c1.Checked;
                        }
                        else
                        {
                            c1.Enabled = false;
                            tn.Enabled = false;
                            c2.Enabled = false;
                        }
                    }), cn, c1, tn, c2);
                    
                }
                else
                {
                    // Same rule on the owner thread; this block and the lambda above must stay
                    // identical whenever the rule changes.
                    if (cn.SelectedIndex == 1)
                    {
                        c1.Enabled = true;
                        tn.Enabled = c1.Checked;
                        c2.Enabled = c1.Checked;
                    }
                    else
                    {
                        c1.Enabled = false;
                        tn.Enabled = false;
                        c2.Enabled = false;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Overload taking the mode as an int, so a caller that has already read the index does not
        /// need to pass the combo box. pollMode 1 takes the enabling branch, and any other value
        /// disables all three.
        /// </summary>
        public void PollStrLinkage(int pollMode, CheckBox c1, TextBox tn, CheckBox c2)
        {
            try
            {
                // c1 decides InvokeRequired, so tn and c2 are expected to share c1's UI thread.
                if (c1.InvokeRequired)
                {
                    // Here the lambda uses its own parameters, which receive pollMode and the
                    // three controls in that order from the BeginInvoke argument list; the int is
                    // copied when queued.
                    c1.BeginInvoke(new Action<int, CheckBox, TextBox, CheckBox>((p, Cbo1, Txt1, Cbo2) =>
                    {
                       if (p == 1)
                        {
                            Cbo1.Enabled = true;
                            Txt1.Enabled = Cbo1.Checked;
                            Cbo2.Enabled = Cbo1.Checked;
                        }
                        else
                        {
                            Cbo1.Enabled = false;
                            Txt1.Enabled = false;
                            Cbo2.Enabled = false;
                        }
                    }), pollMode, c1, tn, c2);
                    
                }
                else
                {
                    if (pollMode == 1)
                    {
                        c1.Enabled = true;
                        tn.Enabled = c1.Checked;
                        c2.Enabled = c1.Checked;
                    }
                    else
                    {
                        c1.Enabled = false;
                        tn.Enabled = false;
                        c2.Enabled = false;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion |
        #region 以ComboBox索引控制Combox的Enable
        /// <summary>
        /// Enables loadEnabled only when reference has index 1 selected; 0, 2 or -1 give false. The
        /// reference index is read when the assignment runs on loadEnabled's thread.
        /// </summary>
        public void LoadComboBoxEnabledAsComboBoxSelectedIndex(ComboBox loadEnabled,ComboBox reference)
        {
            try
            {
                if (loadEnabled.InvokeRequired)
                {
                    // The lambda parameters are left aside in favour of the captured controls, and
                    // the outer catch does not cover code inside the queued lambda.
                    loadEnabled.BeginInvoke(new Action<ComboBox, ComboBox>((p1,p2) => 
                    { 
                        loadEnabled.Enabled = ((reference.SelectedIndex == 1) ? true : false);
                    }), loadEnabled,reference);
                    
                }
                else
                {
                    loadEnabled.Enabled = ((reference.SelectedIndex == 1) ? true : false);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 以ComboBox索引控制TextBox的Enable
        /// <summary>
        /// LoadTextBoxEnabledAsComboBoxSelectedIndex
        /// </summary>
        /// <param name="loadEnabled"></param>
        /// <param name="reference"></param>
        public void LoadTextBoxEnabledAsComboBoxSelectedIndex(TextBox loadEnabled, ComboBox reference)
        {
            // TextBox counterpart of the rule above: reference index 1 enables the text box, and
            // any other index disables it.
            try
            {
                if (loadEnabled.InvokeRequired)
                {
                    loadEnabled.BeginInvoke(new Action<TextBox, ComboBox>((p1, p2) =>
                    {
                        loadEnabled.Enabled = ((reference.SelectedIndex == 1) ? true : false);
                    }), loadEnabled, reference);

                }
                else
                {
                    loadEnabled.Enabled = ((reference.SelectedIndex == 1) ? true : false);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 以两个保存器，控制第三个ComBox
        /// <summary>
        /// Gated version: nothing happens unless totalControl's index is 2, and only then does
        /// loadEnabled follow reference as in the two-argument overload. With totalControl at 0,
        /// loadEnabled keeps whatever Enabled state it had.
        /// </summary>
        public void LoadComboBoxEnabledAsComboBoxSelectedIndex(ComboBox totalControl, ComboBox loadEnabled, ComboBox reference)
        {
            try
            {
                if (loadEnabled.InvokeRequired)
                {
                    loadEnabled.BeginInvoke(new Action<ComboBox, ComboBox, ComboBox>((p1,p2,p3) =>
                    {
                        // This return leaves only the lambda. The gate is read on the UI thread,
                        // so it uses totalControl's index at run time, not at call time.
                        if (totalControl.SelectedIndex != 2) return;
                        loadEnabled.Enabled = ((reference.SelectedIndex == 1) ? true : false);
                    }), totalControl, loadEnabled, reference);

                }
                else
                {
                    // On the owner thread the same gate returns from the method itself, skipping
                    // the assignment.
                    if (totalControl.SelectedIndex != 2) return;
                    loadEnabled.Enabled = ((reference.SelectedIndex == 1) ? true : false);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #region 委托定义中
        #region 异步修改ComboBox的类型
        /// <summary>
        /// ChangeComboBoxEnabled 改变ComboBox样式代理函数
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="State"></param>
        delegate void ChangeComboBoxEnabled(ComboBox Name, bool State);
        /// <summary>
        /// ChangeComboBoxText 改变ComboBox文本信息样式代理函数
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Data"></param>
        delegate void ChangeComboBoxText(ComboBox Name, string Data);
        /// <summary>
        /// DelegateClearComboBoxItem
        /// </summary>
        /// <param name="Name"></param>
        delegate void DelegateClearComboBoxItem(ComboBox Name);
        /// <summary>
        /// 改变ComboBox的SelectIndex样式代理线程
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Index"></param>
        delegate void ChangeComboBoxSelectedIndex(ComboBox Name, int Index);               
        /// <summary>
        /// ChangeCheckBoxEnabled 改变CheckBoxEnabled为线程异步修改
        /// </summary>
        /// <param name="CheckBox"></param>
        /// <returns></returns>
        delegate void ChangeCheckBoxEnabled(CheckBox Name, bool State);                     
        /// <summary>
        /// ChangeCheckBoxChecked 线程通道异步修改
        /// </summary>
        /// <param name="CheckBox"></param>
        /// <returns></returns>
        delegate void ChangeCheckBoxChecked(CheckBox Name, bool State);                     
        /// <summary>
        /// DelegateReadTextBoxText子窗口获取数据的委托
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        delegate string DelegateReadTextBoxText(TextBox Name);                          
        /// <summary>
        /// DelegateReadComboBoxText 读取ComboBox的文本信息
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        delegate string DelegateReadComboBoxText(ComboBox Name);                        
        /// <summary>
        /// ChangeTextBoxText 文本框中的修改
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Data"></param>
        delegate void ChangeTextBoxText(TextBox Name, string Data);                     
        /// <summary>
        /// ChangeTextBoxTextEnabled 改变TextBox的Enabled
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="State"></param>
        delegate void ChangeTextBoxTextEnabled(TextBox Name, bool State);
        /// <summary>
        /// DelegateTextBox 读取文本框中的长度
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        delegate int DelegateTextBox(TextBox Name);
        /// <summary>
        /// 改变Label的Text代理函数
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Data"></param>
        delegate void ChangeLabelText(Label Name, string Data);                   
        /// <summary>
        /// Shape for the rich-text helpers that take a control, a text and a colour; both the
        /// replace helper and the append helper use it.
        /// </summary>
        delegate void ChangeRichTextBoxText(RichTextBox Name, string Data, Color color);            // 更改富文本中的内容
        /// <summary>
        /// Four-parameter shape whose extra int is the selection start; its signature alone lets
        /// the compiler pick the matching AsynchronousAddRichTextBoxText overload.
        /// </summary>
        delegate void ChangeRichTextBoxTexta(RichTextBox Name, string Data, Color color, int len);  // 改变富文本的内容规定位置
        #endregion
             // ListView
                /// <summary>
        /// 异步获取ListView的SelectItems的Count
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private delegate int DelegateGetListViewSelectedItemsCount(ListView name);
        /// <summary>
        /// 异步获取ListView的SelectItems的Index
        /// </summary>
        /// <param name="naem"></param>
        /// <param name="SelectedItems"></param>
        /// <returns></returns>
        private delegate int DelegateGetListViewSelectedItemsIndex(ListView naem, int SelectedItems);
        /// <summary>
        /// DelegateGetListViewText
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private delegate string DelegateGetListViewText(ListView name, int Items, int SubItems);
        /// <summary>
        /// DeleageListViewIntInt
        /// </summary>
        /// <param name="name"></param>
        /// <param name="Parmeter"></param>
        private delegate void DeleageListViewIntInt(ListView name, int Items, int iamgeIndex);
        
        /// <summary>
        /// DelegateComboBoxDroppedDown 设置ComboBox的DroppedDown
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Value"></param>
	delegate void DelegateComboBoxDroppedDown(ComboBox Name, bool Value); 
        # region LinkageLabel 异步修改Label的状态
        /// <summary>
        /// DelegateLabelColor 自定义委托类型
        /// </summary>
        /// <param name="name"></param>
        /// <param name="foreColor"></param>
        private delegate void DelegateLabelColor(Label name, Color color);
        /// <summary>
        /// DelegateLoadLabelImage 异步加载Label图片
        /// </summary>
        /// <param name="name"></param>
        /// <param name="imageName"></param>
        private delegate void DelegateLoadLabelImage(Label name, Bitmap imageName);
        /// <summary>
        /// DelegateLableBool 异步改变Lable 的Visible
        /// </summary>
        /// <param name="name"></param>
        /// <param name="state"></param>
        private delegate void DelegateLableBool(Label name, bool state);
        /// <summary>
        /// DelegateLabelPoint 设置Label的位置信息
        /// </summary>
        /// <param name="name"></param>
        /// <param name="location"></param>
        private delegate void DelegateLabelPoint(Label name, Point location);
        /// <summary>
        /// DelegateReverseLabelText 自定义用于变更Label文本的正负号
        /// </summary>
        /// <param name="Name"></param>
        private delegate void DelegateReverseLabelText(Label Name);                          
        /// <summary>
        /// DelegateChangeLabelEnabled 异步改变Label的Enabled
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Enabled"></param>
        private delegate void DelegateChangeLabelEnabled(Label Name, bool Enabled);
	  /// <summary>
        /// DelegateReadCheckBoxChecked 读取CheckBox的状态
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        private delegate bool DelegateReadCheckBoxChecked(CheckBox Name);                    
        /// <summary>
        /// DelegateCheckedBoxAndCheckBox
        /// </summary>
        /// <param name="cName"></param>
        /// <param name="asName"></param>
        private delegate void DelegateCheckedBoxAndCheckBox(CheckBox cName, CheckBox asName);
        /// <summary>
        /// DeleagteChangePanelVisiableAsCheckBoxChecked 以CheckBox的状态设置成员控件的Visable                     
        /// </summary>
        /// <param name="CName"></param>
        /// <param name="PName"></param>
        private delegate void DeleagteChangePanelVisiableAsCheckBoxChecked(CheckBox CName, Panel PName);
        /// <summary>
        /// DelegateAsCheckBoxCheckedEnabledTextBox
        /// </summary>
        /// <param name="checkBoxName"></param>
        /// <param name="textBoxName"></param>
        private delegate void DelegateAsCheckBoxCheckedEnabledTextBox(CheckBox checkBoxName, TextBox textBoxName);
        /// <summary>
        /// Three-parameter shape for the two-text-box overload of LoadTextBoxEnabledAsChecked.
        /// </summary>
        private delegate void DelegateAsCheckBoxCheckedEnabled2TextBox(CheckBox checkBoxName, TextBox textBoxName1, TextBox textBoxName2);
        #endregion
		
 	
	/// <summary>
        /// DelegateReadComboBoxSelectedIndex 读取ComboBox的索引
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        private delegate int DelegateReadComboBoxSelectedIndex(ComboBox Name);           
      
        #region 异步操作多媒体的窗口 LinkageRead
        /// <summary>
        /// AsynchrounousChangePictureBoxImage 异步更改PictureBox的状态
        /// </summary>
        /// <param name="name"></param>
        /// <param name="imageName"></param>
        private delegate void AsynchrounousChangePictureBoxImage(PictureBox name, Bitmap imageName);
        /// <summary>
        /// DelegatePictureBoxString 异步更改PictureBox的状态
        /// </summary>
        /// <param name="name"></param>
        /// <param name="path"></param>
        private delegate void DelegatePictureBoxString(PictureBox name, String path);
        /// <summary>
        /// DelegatePictureBoxVisible 异步更改PictureBox的Visiable
        /// </summary>
        /// <param name="name"></param>
        /// <param name="state"></param>
        private delegate void DelegatePictureBoxVisible(PictureBox name, Boolean state);
        #endregion
    #region 线程控制Panel的标志
     /// <summary>
     /// DelegatePanelBitmap
     /// </summary>
     /// <param name="na"></param>
     /// <param name="image"></param>
     private delegate void DelegatePanelBitmap(Panel na, Bitmap iamge);
        /// <summary>
        /// DelegateChangePanelVisiable 异步改变Panel的Visiable
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="State"></param>
        private delegate void DelegateChangePanelVisiable(Panel Name, bool State);
        /// <summary>
        /// DelegateReversePanelVisiable 翻转Panel的Visiable
        /// </summary>
        /// <param name="Name"></param>
        private delegate void DelegateReversePanelVisiable(Panel Name);
        /// <summary>
        /// DelegateReverseDataPointVisiable 翻转DataPoint的Visiable
        /// </summary>
        /// <param name="Name"></param>
        private delegate void DelegateReverseDataPointVisiable(UserControl Name);

        #endregion

        /// <summary>
        /// DelegateUserControlBool 异步改变UserControl的状态
        /// </summary>
        /// <param name="name"></param>
        /// <param name="state"></param>
        private delegate void DelegateUserControlBool(UserControl name, bool state);
        /// <summary>
        /// DelegateInt
        /// </summary>
        /// <param name="Parmeter"></param>
        public delegate void DelegateInt(int Parmeter);
        /// <summary>
        /// Public shape for methods that take two ints and return nothing. Being nested, it is
        /// named through NormalFromClass from outside.
        /// </summary>
        public delegate void DelegateIntInt(int x, int y);
        #region 线程控制ButtonEnabled
        /// <summary>
        /// DelegateButton 的线程用于获取Button的状态一个事件　线程
        /// </summary>
        /// <returns></returns>
        private delegate string DelegateButton(Button Name);
        /// <summary>
        /// DelegateChangeButtonEnabled 定义委托
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Enabled"></param>
        private delegate void DelegateChangeButtonEnabled(Button Name, bool Enabled);       
	/// <summary>
        /// DelegateLoadButtonImage 委托线程
        /// </summary>
        /// <param name="name"></param>
        /// <param name="imageName"></param>
        private delegate void DelegateLoadButtonImage(Button name, Bitmap imageName);       
        /// <summary>
        /// DelegateReadTaControlSelectedIndex 读取带切换类的控件的索引
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        private delegate int DelegateReadTaControlSelectedIndex(TabControl Name);
        /// <summary>
        /// ChangePanelEnabled 异步加载panel的Enabled
        /// </summary>
        /// <param name="Panel"></param>
        /// <param name="State"></param>
        delegate void ChangePanelEnabled(Panel Name, bool State);
        /// <summary>
        /// ChangePanelSize 修改Panel的Size的代理函数线程
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Size"></param>
        delegate void ChangePanelSize(Panel Name, Size Size);
        #endregion
        /// <summary>
        /// Shared by LoadComboBoxFocus and ComboBoxSelectionStarGoEnd, since both helpers take just
        /// a ComboBox.
        /// </summary>
        private delegate void DelegateComboBox(ComboBox name);                               // ComboBox 获得鼠标焦点
        /// <summary>
        /// DelegateButtonText 异步改变Button的Text
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Str"></param>
        private delegate void DelegateButtonText(Button Name, string Str);
        /// <summary>
        /// DelegateButtonRefresh 刷新按键图片
        /// </summary>
        /// <param name="Name"></param>
        private delegate void DelegateButtonRefresh(Button Name);
        /// <summary>
        /// 子窗口读取主窗口参数信息
        /// </summary>
        public delegate void SpecialDelegate();
        /// <summary>
        /// Public shape that takes a SerialPort and a bool and returns bool. SerialPort here is the
        /// reason System.IO.Ports is imported.
        /// </summary>
        public delegate bool DelegateOperatingPort(SerialPort SerialPort, bool OperateMode);
        /// <summary>
        /// DelegateProgressBarBool
        /// </summary>
        /// <param name="name"></param>
        /// <param name="state"></param>
        private delegate void DelegateProgressBarBool(ProgressBar name, bool state);
        /// <summary>
        /// DelegateProgressBarValue
        /// </summary>
        /// <param name="name"></param>
        /// <param name="state"></param>
        private delegate void DelegateProgressBarValue(ProgressBar name, int value);
        #region 通道5控件显示格式＋5个用户控件的控件大小




        /// <summary>
        /// JsonStruct 结构体
        /// </summary>
        public class MyJsonStructClass
        {
            /// <summary>
            /// Holds one Page_t. The array of length 1 starts with a default struct whose
            /// UserControlData is null until the constructor fills it.
            /// </summary>
            public Page_t[] jsonStruct = new Page_t[1];
            public MyJsonStructClass()
            {
                // jsonStruct[0] is an array element, so the assignment writes into the stored
                // struct rather than a copy. NB161ChannelControlSequenceTotoal gives 10 slots, one
                // per NB161ControlSequence group, indexed by casting a group value to int.
                jsonStruct[0].UserControlData = new UserControlDataStruct[NB161ChannelControlSequenceTotoal];     // 每个子窗口对应一个组件
            }
            /// <summary>
            /// Value type: copying a Page_t copies only the array reference, so two copies still
            /// share the same UserControlData array.
            /// </summary>
            public struct Page_t
            {
                public UserControlDataStruct[] UserControlData;      // 保存信息
            }
            /// <summary>
            /// UserControlDataStruct 自定义组件
            /// </summary>
            public struct UserControlDataStruct
            {
                /// <summary>
                /// Fields of a freshly created element start at their defaults: false for
                /// titleChecked, 0 for the int fields and null for the string fields. Readers must
                /// handle null strings until values are set.
                /// </summary>
                public bool titleChecked;     // 对应通道x的标题状
                public string keyStr;          // 自定义名称
                public int datafrom;           // 指令来源
                public string slaveAddr;       // 从机地址
                public int functionNumber;    // 功能号
                public string regis;           // 寄存器地址
                public int dataLen;            // 数据长度
                public int dataFormat;        // 数据格式
                public int dataSequence;      // 数据顺序
                public int dataType;          // 数据类型
                public string dataUnit;        // 数据单位
                public int dataMult;          // 数据倍乘
                public string delayTime;       // 延时时间
                public string customValue;     // 自定义数据
            }

}
        #endregion
        #region 调试界面使用
        /// <summary>
        /// delegateLableText
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private delegate string delegateLableText(Label name);
        
        #endregion
        #endregion
    }
}
