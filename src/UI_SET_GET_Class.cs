/*
 * Static helpers that let worker threads read and write Windows Forms controls, plus a few string,
 * byte and time conversions. Each control helper checks InvokeRequired. When it is true, the
 * helper wraps itself in a delegate of matching signature and passes that delegate to the
 * control's Invoke, so the same method runs again on the thread that owns the control, finds
 * InvokeRequired false and touches the property directly. Getters return whatever Invoke hands
 * back, cast to the expected type. Invoke blocks the caller until the UI thread has run the call,
 * whereas RefreshButton uses BeginInvoke and returns at once. The conversion helpers hold no state
 * and touch no controls.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
using TALVEBEX.UI.Combox;

namespace TALVEBEX
{
    /// <summary>
    /// UI的set、get类
    /// </summary>
    public static class UI_SET_GET_Class
    {
        #region 跨线程调用Combox控件的清空方法  (实验通过！！)
        /// <summary>
        /// 跨线程调用Combox控件的清空方法
        /// </summary>
        /// <param name="comboBox">[IN] Combox控件</param>
        public static void SetComboxClear(ComboBox comboBox)
        {
            // Invoke is synchronous, so the worker thread waits here until the UI thread has
            // cleared the list and only then continues with an empty ComboBox.
            if (comboBox.InvokeRequired)
            {
                //当一个控件的InvokeRequired属性值为真时，通过控件的委托调用控件的方法，
                //该方法的参数是一个委托
                delegateSetComboxClear d = SetComboxClear;
                comboBox.Invoke(d, new object[] { comboBox });
            }
            else //如果InvokeRequired为false   
            {
                comboBox.Items.Clear();
            }
        }
        /// <summary>
        /// Its signature matches SetComboxClear so the method can pass itself to Invoke; each
        /// delegate type below follows the same pattern for its own method.
        /// </summary>
        public delegate void delegateSetComboxClear(ComboBox comboBox);
        #endregion

        ////set按钮使能
        public static void setSetButton(Button button_set1, bool e)
        {
            // On a worker thread the call is re-sent to the UI thread with both arguments; on the
            // UI thread Enabled is written directly.
            if (button_set1.InvokeRequired)
            {
                delegateSetButton d = setSetButton;
                button_set1.Invoke(d, new object[] { button_set1, e });
            }
            else
            {
                button_set1.Enabled = e;
            }
        }
        public delegate void delegateSetButton(Button button_set1, bool e);

        /// <summary>
        /// RefreshButton uses this to post itself through BeginInvoke.
        /// </summary>
        public delegate void DelegateButtonRefresh(Button Name);//按钮刷新

        //操作日期控件
        public static void setSetDatePic(DateTimePicker dateTime, DateTime time)
        {
            // If time lies outside the picker's MinDate–MaxDate range, setting Value throws, and
            // Invoke passes that exception back to the calling thread.
            if (dateTime.InvokeRequired)
            {
                delegateSetDatePic d = setSetDatePic;
                dateTime.Invoke(d, new object[] { dateTime, time });
            }
            else
            {
                dateTime.Value = time;
            }
        }
        public delegate void delegateSetDatePic(DateTimePicker dateTime, DateTime time);
        #region
        /// <summary>
        /// 获取字符串字符数，汉字为两个字符
        /// </summary>
        /// <param name="inputString">需要计算的字符串</param>
        /// <returns></returns>
        public static int StrLength(string inputString)
        {
            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
            int tempLen = 0;
            byte[] s = ascii.GetBytes(inputString);
            for (int i = 0; i < s.Length; i++)
            {
                // ASCIIEncoding turns every character above 0x7F into '?' (byte 63), so each
                // Chinese character counts 2 and every other byte counts 1. Example: "a中" encodes
                // to {97, 63}, giving 1 + 2 = 3.
                if ((int)s[i] == 63)
                {
                    tempLen += 2;
                }
                else
                {
                    tempLen += 1;
                }
            }
            return tempLen;
        }
        #endregion

        #region

        /// <summary>
        /// Both setters below take the same parameters, so they share this delegate type.
        /// </summary>
        public delegate void delegate电压电流表盘(电压电流表盘 objectc, decimal v);

        public static void sset电压电流值(电压电流表盘 objectc, decimal v)
        {
            // The object Invoke returns is discarded because the setter has no result; only the
            // write to Value on the UI thread matters.
            if (objectc.InvokeRequired)
            {
                delegate电压电流表盘 B = new delegate电压电流表盘(sset电压电流值);
                Object c = objectc.Invoke(B, new Object[] { objectc, v });
            }
            else
            {
                objectc.Value = v;
            }
        }

        /// <summary>
        /// Same marshalling as sset电压电流值, but it writes MaxValue, so the upper limit of the control
        /// can be changed from a worker thread.
        /// </summary>
        public static void sset电压电流最大值(电压电流表盘 objectc, decimal v)
        {
            if (objectc.InvokeRequired)
            {
                delegate电压电流表盘 B = new delegate电压电流表盘(sset电压电流最大值);
                Object c = objectc.Invoke(B, new Object[] { objectc, v });
            }
            else
            {
                objectc.MaxValue = v;
            }
        }

        #endregion

        #region 将string类的字符串转换为byte[]数组
        public static byte[] StrToHexByte(string hexString)
        {
            // Spaces are removed first so "0A1F" and "0A 1F" read the same; the text is then
            // parsed two characters at a time as base 16, e.g. "0A 1F" gives {0x0A, 0x1F}.
            hexString = hexString.Replace(" ", "");
            if ((hexString.Length % 2) != 0)
                hexString += " ";
            // The array has one byte per character pair, half the length of the cleaned text.
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return returnBytes;
        }
        #endregion

        #region 获取时间戳
        /// <summary>
        /// 获取时间戳
        /// </summary>
        /// <returns></returns>
        public static long GetTimeStamp()
        {
            // Seconds are counted from 1970-01-01 UTC on the DateTime.UtcNow clock. Convert.ToInt64
            // rounds the fractional seconds to the nearest whole second.
            var ts = Convert.ToInt64(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds);
            return ts;
        }

        #endregion

        #region  字节数组转字符十六进制
        public static string BytesTohexString(byte[] bytes, int len)
        {
            // Null or empty input returns an empty string before len is used.
            if (bytes == null || bytes.Count() < 1)
            {
                return string.Empty;
            }

            int dataCount = bytes.Count();
            var stringBuilder = new StringBuilder();
            stringBuilder.Append(string.Empty);
            // The loop runs len times, not bytes.Count(), so len selects how many leading bytes
            // are printed and must stay within the array. Each byte becomes two uppercase hex
            // digits, with a 0 added in front of one-digit values: {0x0A, 0xFF} with len 2 gives
            // "0AFF".
            for (int i = 0; i < len; i++)
            {
                var hexString = Convert.ToString(bytes[i], 16).ToUpper();
                stringBuilder.Append(hexString.Length == 1 ? "0" + hexString : hexString);
            }

            return stringBuilder.ToString();
        }
        #endregion
        #region 查询checkBox的状态
        public delegate bool delegategetCheckbox(CheckBox objectc);
        /// <summary>
        /// 查询checkBox的状态
        /// </summary>
        /// <param name="objectc"></param>
        /// <returns></returns>
        public static bool ggetCheckBox(CheckBox objectc)
        {
            // The bool comes back from the UI thread boxed as object and is unboxed here; the
            // caller waits for it because Invoke is synchronous.
            if (objectc.InvokeRequired)
            {
                delegategetCheckbox B = new delegategetCheckbox(ggetCheckBox);
                object c = objectc.Invoke(B, new object[] { objectc });
                return (bool)c;
            }
            else
            {
                return objectc.Checked;
            }

        }
        #endregion

        #region 设置RadioButton的状态
        public delegate void delegateSetRadioBox(RadioButton radioButton, bool v);
        /// <summary>
        /// 设置RadioButton的状态
        /// </summary>
        /// <param name="radioButton"></param>
        /// <param name="v"></param>
        public static void setRadioBox(RadioButton radioButton,bool v)
        {
            // A change of Checked raises CheckedChanged, so those handlers run on the UI thread
            // before Invoke returns to the worker.
            if (radioButton.InvokeRequired)
            {
                delegateSetRadioBox B = new delegateSetRadioBox(setRadioBox);
                radioButton.Invoke(B, new object[] { radioButton, v });
            }
            else
            {
                radioButton.Checked = v;
            }

        }
        #endregion

        #region 设置CheckBox的状态
        public delegate void delegateSetCheckBox(CheckBox checkBox, bool v);
        /// <summary>
        /// 设置CheckBox的状态
        /// </summary>
        /// <param name="checkBox"></param>
        /// <param name="v"></param>
        public static void setCheckBox(CheckBox checkBox, bool v)
        {
            // As with setRadioBox, CheckedChanged handlers finish on the UI thread before this
            // call returns on a worker thread.
            if (checkBox.InvokeRequired)
            {
                delegateSetCheckBox B = new delegateSetCheckBox(setCheckBox);
                checkBox.Invoke(B, new object[] { checkBox, v });
            }
            else
            {
                checkBox.Checked = v;
            }

        }
        #endregion

        #region 查询RadioButton的状态
        public delegate bool delegategetRadioButton(RadioButton objectc);
        /// <summary>
        /// 查询RadioButton的状态
        /// </summary>
        /// <param name="objectc"></param>
        /// <returns></returns>
        public static bool ggetRadioButton(RadioButton objectc)
        {
            // The Checked value is read on the UI thread and returned boxed through Invoke.
            if (objectc.InvokeRequired)
            {
                delegategetRadioButton B = new delegategetRadioButton(ggetRadioButton);
                object c = objectc.Invoke(B, new object[] { objectc });
                return (bool)c;
            }
            else
            {
                return objectc.Checked;
            }

        }
        #endregion
        /// <summary>
        /// 修改文本
        /// </summary>
        /// <param name="label"></param>
        /// <param name="v"></param>
        public delegate void delegatesetText(object label, string v);
        public static void setText(object label, string v)
        {
            // Dispatch uses the exact runtime type name, so a subclass of TextBox or Label with a
            // different name matches no branch, and the call does nothing.
            Type label_type = (Type)label.GetType();
            if (label_type.Name.Equals("TextBox"))
            {
                if ((label as TextBox).InvokeRequired)
                {

                    // The marshalled call passes label back as object, so on the UI thread the
                    // name check runs again and finds InvokeRequired false.
                    delegatesetText B = new delegatesetText(setText);
                    (label as TextBox).Invoke(B, new object[] { label as TextBox, v });
                }
                else
                {
                    (label as TextBox).Text = v;
                }
            }
            // ComboNoWheel is matched by name like the others, and its Text is written as a string
            // rather than by choosing an index.
            if (label_type.Name.Equals("ComboNoWheel"))
            {
                if ((label as ComboNoWheel).InvokeRequired)
                {

                    delegatesetText B = new delegatesetText(setText);
                    (label as ComboNoWheel).Invoke(B, new object[] { label as ComboNoWheel, v });
                }
                else
                {
                    (label as ComboNoWheel).Text = v;
                }

            }
            else if (label_type.Name.Equals("Label"))
            {
                if ((label as Label).InvokeRequired)
                {

                    delegatesetText B = new delegatesetText(setText);
                    (label as Label).Invoke(B, new object[] { label as Label, v });
                }
                else
                {
                    (label as Label).Text = v;
                }
            }
            else
            {
            }

        }

        #region 修改Combox字符串
        public delegate void delegatesetCombox(ComboBox combox, int index);
        public static void setComBoxIndex(ComboBox combox, int index)
        {
            // The bounds check reads Items.Count on the calling thread before marshalling; an
            // index at or past the count returns silently. -1 passes and clears the selection,
            // while lower values reach SelectedIndex, which throws.
            if (combox.Items.Count <= index)
            {
                return;
            }
            if (combox.InvokeRequired)
            {
                delegatesetCombox B = new delegatesetCombox(setComBoxIndex);
                combox.Invoke(B, new object[] { combox, index });
            }
            else
            {
                combox.SelectedIndex = index;
            }

        }
        #endregion

        #region 按钮刷新，主要用于在处理大量委托等情况下按钮发生覆盖后不主
        public static void RefreshButton(Button bName)
        {
            try
            {
                // BeginInvoke only queues the repaint and returns, so the worker is not held up;
                // any exception from either path is caught and ignored by the empty catch.
                if (bName.InvokeRequired)
                {
                    bName.BeginInvoke(new DelegateButtonRefresh(RefreshButton), new object[] { bName });
                }
                else
                {
                    bName.Refresh();
                }
            }
            catch (Exception) { }
        }
        #endregion

        #region 修改Image图片
        public delegate void delegatesetPic(PictureBox pictureBox, Image image);
        public static void setPicImage(PictureBox pictureBox, Image image)
        {
            // The same Image instance is passed to the UI thread, where the PictureBox displays
            // it.
            if (pictureBox.InvokeRequired)
            {
                delegatesetPic B = new delegatesetPic(setPicImage);
                pictureBox.Invoke(B, new object[] { pictureBox, image });
            }
            else
            {
                pictureBox.Image = image;
            }
        }
        #endregion
        #region 查询Combox的当前index
        public delegate int delegategetCombox(ComboBox combox);
        public static int ggetComBoxIndex(ComboBox combox)
        {
            if (combox.InvokeRequired)
            {
                delegategetCombox B = new delegategetCombox(ggetComBoxIndex);
                object c = combox.Invoke(B, new object[] { combox });
                // The index, -1 when nothing is selected, comes back boxed and is unboxed to int.
                return (int)c;
            }
            else
            {
                return combox.SelectedIndex;   //返回combox选项
            }

        }
        #endregion
        /// <summary>
        /// 获取文本
        /// </summary>
        /// <param name="label"></param>
        /// <returns></returns>
        public delegate string delegategetText(object label);
        public static string ggetText(object label)
        {
            // Types are checked by exact name in the order TextBox, Label, ComboNoWheel; any other
            // type, subclasses included, yields the empty string.
            Type label_type = (Type)label.GetType();
            if (label_type.Name.Equals("TextBox"))
            {
                if ((label as TextBox).InvokeRequired)
                {

                    delegategetText B = new delegategetText(ggetText);
                    object c = (label as TextBox).Invoke(B, new object[] { label as TextBox });
                    return (string)c;

                }
                else
                {
                    return (label as TextBox).Text;
                }
            }

            if (label_type.Name.Equals("Label"))
            {
                if ((label as Label).InvokeRequired)
                {

                    delegategetText B = new delegategetText(ggetText);
                    object c = (label as Label).Invoke(B, new object[] { label as Label });
                    return (string)c;

                }
                else
                {
                    return (label as Label).Text;
                }
            }
            if (label_type.Name.Equals("ComboNoWheel"))
            {
                if ((label as ComboNoWheel).InvokeRequired)
                {

                    delegategetText B = new delegategetText(ggetText);
                    object c = (label as ComboNoWheel).Invoke(B, new object[] { label as ComboNoWheel });
                    return (string)c;

                }
                else
                {
                    return (label as ComboNoWheel).Text;
                }


            }
            else return "";

        }

        /// <summary>
        /// 验证是IP4
        /// </summary>
        /// <param name="strLocalIP"></param>
        /// <returns></returns>
        public static bool IsRightIP(string strLocalIP)
        {
            bool IsRightIP = false;
            bool IsRight = true;
            Regex r = new Regex(@"^[0-9]{1,3}.[0-9]{1,3}.[0-9]{1,3}.[0-9]{1,3}$");
            IsRightIP = r.IsMatch(strLocalIP);
            if (IsRightIP)
            {
                string[] fenduan = strLocalIP.Split('.');
                int duan = fenduan.Length - 1;
                if (3 == duan)
                {
                    for (int i = 0; i < fenduan.Length; i++)
                    {
                        // Leading zeros are accepted, since Convert.ToInt32("010") is 10.
                        if (Convert.ToInt32(fenduan[i]) > 255)
                        {
                            IsRight = false;
                        }
                    }
                }
                else
                {
                    IsRight = false;
                }
            }
            else
            {
                IsRight = false;
            }

            return IsRight;
        }

        #region 字符串转16进制
        public static byte[] StringToHex(byte[] src, int src_len)
        {
            int i;
            int value = 0;

            //返回值赋值
            byte[] Bytedata = new byte[src_len / 2];

            if (src == null)
            {
                return Bytedata;
            }

            if (src_len % 2 != 0)
            {
                return Bytedata;
            }


            for (i = 0; i < src_len; i = i + 1)
            {
                // value picks the output byte. (i + 1) % 2 is 1 for even i and 0 for odd i, so the
                // first character of each pair is shifted 4 bits into the high nibble and the
                // second fills the low nibble. Example "3F": i=0 '3' gives 0x30, then i=1 'F' adds
                // 15, giving 0x3F.
                value = i / 2;
                if (src[i] >= '0' && src[i] <= '9')
                {
                    Bytedata[value] += (byte)((src[i] - '0') << (4 * ((i + 1) % 2)));
                }
                else if (src[i] >= 'A' && src[i] <= 'F')
                {
                    Bytedata[value] += (byte)((src[i] - 'A' + 10) << (4 * ((i + 1) % 2)));
                }
                else if (src[i] >= 'a' && src[i] <= 'f')
                {
                    Bytedata[value] += (byte)((src[i] - 'a' + 10) << (4 * ((i + 1) % 2)));
                }
                else
                {
                    // Any non-hex character sets its whole output byte to 0; if it is the first of
                    // a pair, the second character's nibble is still added afterwards.
                    Bytedata[value] = 0;
                }

            }

            return Bytedata;

        }
        #endregion

    }
}
