using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TALVEBEX
{
    /// <summary>
    /// A settings page of a device form, laid out from the public fields of its parameter object T:
    /// one row per field, named after it, with a text box for a string, a drop-down (the value is
    /// its index) for an int and a check box for a bool; an array of those gets a row per item.
    /// Bool fields that only say whether a label or panel is shown get no row. A control that the
    /// page declares itself under a field's name is used for that field; a panel the page declares
    /// holds the rows named for it. GetControl and RefreshControl may be called from any thread.
    /// </summary>
    public class ParameterPage<T> : UserControl where T : class, new()
    {
        /// <summary>One field (or array item) of T and the control that shows it.</summary>
        protected class Binding
        {
            public Control Editor;
            public Type Type;
            public Func<T, object> Read;
            public Action<T, object> Write;
            public string Group;
        }

        protected const int RowHeight = 28;
        protected readonly List<Binding> Bindings = new List<Binding>();
        protected readonly Dictionary<string, Label> RowLabels = new Dictionary<string, Label>();
        protected readonly FlowLayoutPanel Flow = new FlowLayoutPanel();
        protected bool Loading;
        /// <summary>The object last shown; GetControl writes the edits back into it.</summary>
        protected T Data = new T();

        private static readonly Regex ShowFlag = new Regex("(?i)lable|label|leable|panel|pannel|panle|patmeter");

        public ParameterPage()
        {
            Flow.FlowDirection = FlowDirection.TopDown;
            Flow.WrapContents = false;
            Flow.AutoSize = true;
            Flow.Location = new Point(0, 0);
            Controls.Add(Flow);
        }

        /// <summary>
        /// Lays out the rows of type <paramref name="type"/>'s fields, reading them through
        /// <paramref name="owner"/>. <paramref name="sections"/> maps a panel declared by the page to
        /// the fields whose rows it holds; those panels take the place of their first row.
        /// </summary>
        protected void AddRows(Type type, Func<T, object> owner, string group, Dictionary<string, string[]> sections = null, bool declaredOnly = false)
        {
            var inSection = new Dictionary<string, Panel>();
            if (sections != null)
                foreach (var s in sections)
                    foreach (string f in s.Value)
                        inSection[f] = (Panel)Member(s.Key);
            var placed = new HashSet<Panel>();
            foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance | (declaredOnly ? BindingFlags.DeclaredOnly : 0)))
            {
                Type t = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType;
                if ((t != typeof(string) && t != typeof(int) && t != typeof(bool)) || (t == typeof(bool) && !f.FieldType.IsArray && ShowFlag.IsMatch(f.Name)))
                    continue;
                Panel host;
                if (inSection.TryGetValue(f.Name, out host))
                {
                    if (placed.Add(host))
                    {
                        host.Size = new Size(345, RowHeight * sections[host.Name].Length);
                        Flow.Controls.Add(host);
                    }
                }
                else host = null;
                FieldInfo field = f;
                if (!f.FieldType.IsArray)
                {
                    AddRow(f.Name, f.Name, t, host, group, o => field.GetValue(owner(o)), (o, v) => field.SetValue(owner(o), v));
                    continue;
                }
                int count = ((Array)f.GetValue(owner(new T()))).Length;
                for (int i = 0; i < count; i++)
                {
                    int item = i;
                    AddRow(f.Name + (i + 1), f.Name + "[" + (i + 1) + "]", t, host, group,
                        o => ((Array)field.GetValue(owner(o))).GetValue(item), (o, v) => ((Array)field.GetValue(owner(o))).SetValue(v, item));
                }
            }
        }

        private void AddRow(string name, string text, Type type, Panel host, string group, Func<T, object> read, Action<T, object> write)
        {
            Control editor = Member(name);
            if (editor == null)
            {
                if (type == typeof(string)) editor = new TextBox();
                else if (type == typeof(bool)) editor = new CheckBox();
                else
                {
                    var box = new ComboBox();
                    for (int i = 0; i < 10; i++) box.Items.Add(i.ToString());
                    editor = box;
                }
            }
            editor.Name = name;
            Label label = new Label();
            label.Text = text;
            label.AutoSize = false;
            label.Size = new Size(150, RowHeight - 4);
            label.TextAlign = ContentAlignment.MiddleLeft;
            editor.Width = 180;
            var row = new Panel { Size = new Size(340, RowHeight), Margin = new Padding(0) };
            label.Location = new Point(3, 0);
            editor.Location = new Point(155, 2);
            row.Controls.Add(label);
            row.Controls.Add(editor);
            if (host != null)
            {
                row.Location = new Point(0, RowHeight * host.Controls.Count);
                host.Controls.Add(row);
            }
            else Flow.Controls.Add(row);
            RowLabels[name] = label;
            Bindings.Add(new Binding { Editor = editor, Type = type, Read = read, Write = write, Group = group });
        }

        /// <summary>The control the page itself declares under this name, if any.</summary>
        private Control Member(string name)
        {
            for (Type t = GetType(); t != typeof(UserControl); t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (f != null)
                    return f.GetValue(this) as Control;
            }
            return null;
        }

        /// <summary>
        /// Mono zeroes a hidden page's scroll bar but leaves its rows scrolled, and then takes the
        /// page to end that much short: a page goes back to its top when it is hidden. A page shown
        /// ends inside its window, so that its last rows scroll into view.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (!Visible) AutoScrollPosition = Point.Empty;
            else if (Parent != null && Bottom > Parent.ClientSize.Height) Height = Parent.ClientSize.Height - Top;
            base.OnVisibleChanged(e);
        }

        /// <summary>Adds a button to the right of a field's row.</summary>
        protected Button AddButton(string field, string text, EventHandler click)
        {
            Label label = RowLabels[field];
            label.Width = 100;
            Control editor = label.Parent.Controls[1];
            editor.Location = new Point(105, 2);
            editor.Width = 160;
            var button = new Button { Text = text, Location = new Point(270, 1), Size = new Size(65, RowHeight - 4) };
            button.Click += click;
            label.Parent.Controls.Add(button);
            return button;
        }

        /// <summary>Writes the shown values into the object last given to RefreshControl and returns it.</summary>
        public T GetControl()
        {
            if (InvokeRequired)
                return (T)Invoke(new Func<T>(GetControl));
            KeepEdits(null);
            return Data;
        }

        /// <summary>Shows the values of <paramref name="data"/>; later edits go into it.</summary>
        public void RefreshControl(T data)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<T>(RefreshControl), data);
                return;
            }
            Data = data;
            ShowValues(null);
        }

        protected void KeepEdits(string group)
        {
            foreach (Binding b in Bindings)
            {
                if (group != null && b.Group != group) continue;
                object value;
                if (b.Type == typeof(string)) value = b.Editor.Text;
                else if (b.Type == typeof(bool)) value = ((CheckBox)b.Editor).Checked;
                else
                {
                    var box = (ComboBox)b.Editor;
                    int n;
                    if (box.SelectedIndex >= 0) value = box.SelectedIndex;
                    else if (int.TryParse(box.Text, out n)) value = n;
                    else continue;
                }
                b.Write(Data, value);
            }
        }

        protected void ShowValues(string group)
        {
            Loading = true;
            try
            {
                foreach (Binding b in Bindings)
                {
                    if (group != null && b.Group != group) continue;
                    object value = b.Read(Data);
                    if (b.Type == typeof(string)) b.Editor.Text = (string)value ?? "";
                    else if (b.Type == typeof(bool)) ((CheckBox)b.Editor).Checked = (bool)value;
                    else
                    {
                        var box = (ComboBox)b.Editor;
                        int n = (int)value;
                        if (n >= 0 && n < box.Items.Count) box.SelectedIndex = n;
                        else
                        {
                            box.SelectedIndex = -1;
                            box.Text = n.ToString();
                        }
                    }
                }
            }
            finally
            {
                Loading = false;
            }
        }
    }

    /// <summary>
    /// A public page: the serial rows (baud, data bits, parity, stop bits, of port 1 and port 2) list
    /// their settings, and the read buttons beside the version, device ID, IMEI, ICCID, IMSI and CSQ
    /// rows raise the Frm363Get* events, on which the form runs the query.
    /// </summary>
    public class PublicPage<T> : ParameterPage<T> where T : class, new()
    {
        private ComboBox comboBox_baud = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private ComboBox comboBox_data_len = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private ComboBox comboBox_parity = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private ComboBox comboBox_stop_bit = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private ComboBox SerialPort2BaudRate = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private ComboBox SerialProt2DataLen = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private ComboBox SerialPort2Parity = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private ComboBox SerialPort2Stopbit = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        /// <summary>The serial rows' items, each at the index the code keeps (the baud rate's is MyConvert.GetBaudRate's).</summary>
        public static readonly object[] Bauds = { "115200", "57600", "38400", "19200", "14400", "9600", "4800", "2400", "1200" },
            DataLens = { "7", "8" }, Parities = { "None", "Odd", "Even" }, StopBits = { "1", "2" };

        public PublicPage()
        {
            comboBox_baud.Items.AddRange(Bauds);
            comboBox_data_len.Items.AddRange(DataLens);
            comboBox_parity.Items.AddRange(Parities);
            comboBox_stop_bit.Items.AddRange(StopBits);
            SerialPort2BaudRate.Items.AddRange(Bauds);
            SerialProt2DataLen.Items.AddRange(DataLens);
            SerialPort2Parity.Items.AddRange(Parities);
            SerialPort2Stopbit.Items.AddRange(StopBits);
        }

        public event Specialdelegate_void Frm363GetVersion;
        public event Specialdelegate_void Frm363GetDeviceID;
        public event Specialdelegate_void Frm363GetIMEI;
        public event Specialdelegate_void Frm363GetICCID;
        public event Specialdelegate_void Frm363GetIMSI;
        public event Specialdelegate_void Frm363GetCSQ;

        protected void AddReadButtons()
        {
            AddButton("Version", "读取", (s, e) => Frm363GetVersion?.Invoke());
            AddButton("DeviceID", "读取", (s, e) => Frm363GetDeviceID?.Invoke());
            AddButton("TxtIMEI", "读取", (s, e) => Frm363GetIMEI?.Invoke());
            AddButton("TxtICCID", "读取", (s, e) => Frm363GetICCID?.Invoke());
            AddButton("TxtIMSI", "读取", (s, e) => Frm363GetIMSI?.Invoke());
            AddButton("TxtCSQ", "读取", (s, e) => Frm363GetCSQ?.Invoke());
        }
    }

    /// <summary>
    /// A data point page: the fields of DataCollectClass and of the data point whose number
    /// TxtDPIndex shows (typing another number shows that point). panel5 holds the polling rows;
    /// its fourth, comboBox1 with label15, is shown only for the models that have it.
    /// </summary>
    public class DataPointPage<T> : ParameterPage<T> where T : DataCollectClass, new()
    {
        public Panel panel5 = new Panel { Name = "panel5" };
        public Label label15;
        public ComboBox comboBox1 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        public ComboBox CboDFrom = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private TextBox TxtDPIndex = new TextBox();
        private int point;

        public DataPointPage()
        {
            CboDFrom.Items.AddRange(new object[] { "MB RTU", "手动输入键值组" });
            for (int i = 0; i < 10; i++) comboBox1.Items.Add(i.ToString());
            AddRows(typeof(DataCollectClass), o => o, null, new Dictionary<string, string[]> {
                { "panel5", new[] { "PollMode", "PollingTime", "TxtJsonPubTime", "comboBox1" } } });
            AddRows(typeof(DataPointClass1), o => o.dP[point], "dP");
            label15 = RowLabels["comboBox1"];
            TxtDPIndex.TextChanged += (s, e) =>
            {
                int n;
                if (Loading || !int.TryParse(TxtDPIndex.Text, out n) || n < 1 || n > Data.dP.Length || n - 1 == point) return;
                KeepEdits("dP");
                point = n - 1;
                ShowValues("dP");
            };
        }

        /// <summary>Shows <paramref name="data"/> at the data point its TxtDPIndex names (else the first).</summary>
        public new void RefreshControl(T data)
        {
            int n;
            point = int.TryParse(data.TxtDPIndex, out n) && n >= 1 && n <= data.dP.Length ? n - 1 : 0;
            base.RefreshControl(data);
        }
    }
}
