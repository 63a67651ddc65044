/*
 * Builds an editing page by reflection over the public fields of T, then moves values between one
 * T object and the page's controls. The constructor makes two passes over the fields: the first
 * creates section headers and panels from the bool section fields, and the second places a caption
 * and an input control for each remaining field into a panel. RefreshControl runs the data class's
 * logic method and then writes every field into its control. GetControl reads the controls back
 * into that same object. A combo change makes both calls in turn, with a flag that stops the
 * writes from starting the change handler again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace TALVEBEX._894D
{
    /// <summary>
    /// One page of the 894D forms: shows and edits one data object (uc894D*Class). Each public field
    /// gets a control named after it: Txt* a TextBox, Cbo* a ComboBox (the field holds its index; the
    /// four serial-format rows list PublicPage's items, the mode boxes their modes, the others their index),
    /// Lbl*/Pnl*/FLP* the visibility of a section label/panel (a label's click opens or closes its
    /// panel), other bools a CheckBox, DataPointClass[] a grid. Array fields get one control per
    /// element (name + index). Each object shown gets its data class's section logic first.
    /// </summary>
    public class uc894DPage<T> : UserControl where T : class, new()
    {
        /// <summary>
        /// The object that GetControl writes into. Each RefreshControl replaces it, so a GetControl
        /// before any refresh fills this default instance.
        /// </summary>
        protected T data = new T();
        /// <summary>
        /// Every built control, keyed by field name. Array elements get their index appended,
        /// captions a "cap" prefix and buttons a "Btn" prefix. Show and Read skip any name that is
        /// not in this map.
        /// </summary>
        protected readonly Dictionary<string, Control> ctrls = new Dictionary<string, Control>();
        private readonly FlowLayoutPanel main = new FlowLayoutPanel();
        /// <summary>
        /// Host for fields that match no section by name. It is the first panel field met, or an
        /// extra panel when T has none.
        /// </summary>
        private FlowLayoutPanel firstPanel;
        /// <summary>
        /// Set while RefreshControl writes into the controls. Without it, each SelectedIndexChanged
        /// raised by those writes would call RefreshControl(GetControl()) again.
        /// </summary>
        private bool refreshing;
        /// <summary>
        /// Resolved once for each T, preferring PnlLogicLinkage, and invoked with no arguments.
        /// When T has neither method this is null: combo changes then redraw nothing, and only
        /// header clicks change sections.
        /// </summary>
        private static readonly MethodInfo logic = typeof(T).GetMethod("PnlLogicLinkage") ?? typeof(T).GetMethod("LogicHandle");
        /// <summary>
        /// Fixed item lists chosen by field name. Show never pads these combos, so an index past
        /// the list shows no selection.
        /// </summary>
        private static readonly Dictionary<string, object[]> serialItems = new Dictionary<string, object[]>
        {
            { "CboBaudrate", PublicPage<object>.Bauds }, { "CboDataLen", PublicPage<object>.DataLens },
            { "CboParity", PublicPage<object>.Parities }, { "CboStopBit", PublicPage<object>.StopBits },
        };
        /// <summary>The modes as the comments of PnlLogicLinkage's cases and LogicHandle's branches name them.</summary>
        private static readonly Dictionary<string, object[]> modeItems = new Dictionary<string, object[]>
        {
            { "CboWorkMode", new object[] { "关闭模式", "TCP Client", "TCP Mqtt", "DTU Clound", "DTU_V3 Clound", "HTTP 工作模式", "阿里云模式", "OneNet 工作模式", "WebSocket工作模式" } },
            { "CboCollectMode", new object[] { "MQTT 主动上报", "MQTT poll mode", "RESTful API mode" } },
        };

        /// <summary>
        /// With an empty map, every field is placed by matching its name against the section names.
        /// </summary>
        public uc894DPage() : this(new Dictionary<string, string>()) { }

        /// <param name="place">field name → section panel, where the name alone does not tell it</param>
        public uc894DPage(Dictionary<string, string> place)
        {
            main.Dock = DockStyle.Fill;
            main.FlowDirection = FlowDirection.TopDown;
            main.WrapContents = false;
            main.AutoScroll = true;
            Controls.Add(main);
            // Holds only panels, not labels, because only panels can host fields in the name
            // match.
            var sections = new List<FlowLayoutPanel>();
            foreach (FieldInfo f in typeof(T).GetFields())
            {
                // Bools without a section prefix are skipped here and become check boxes in the
                // second pass.
                if (f.FieldType != typeof(bool) || !IsSection(f.Name)) continue;
                if (f.Name.StartsWith("Lbl") || f.Name.Contains("Lable"))
                {
                    var lbl = new Label { Name = f.Name, Text = f.Name.Replace("Lbl", ""), AutoSize = true, Font = new Font(Font, FontStyle.Bold) };
                    // The body name is normally derived by rewriting the header name, e.g.
                    // LblNetAlive → PnlNetAlive. LblCollectMode is mapped by hand because
                    // rewriting it would give PnlCollectMode.
                    string body = f.Name == "LblCollectMode" ? "PnlCollect" : f.Name.Replace("Lbl", "Pnl").Replace("Lable", "Panel");
                    // Toggle looks the panel up only at click time, so the panel may be created
                    // later in this loop.
                    lbl.Click += (s, e) => Toggle(body);
                    ctrls[f.Name] = lbl; main.Controls.Add(lbl);
                    continue;
                }
                // Each panel has a fixed width of 355 and grows downward with AutoSize, so its
                // caption and control pairs stack as rows.
                var pnl = new FlowLayoutPanel { Name = f.Name, AutoSize = true, WrapContents = true, MaximumSize = new Size(355, 0), MinimumSize = new Size(355, 0), BorderStyle = BorderStyle.FixedSingle };
                ctrls[f.Name] = pnl; main.Controls.Add(pnl); sections.Add(pnl);
                if (firstPanel == null) firstPanel = pnl;
            }
            // This fallback panel is not a section, so no header or flag controls it.
            if (firstPanel == null) { firstPanel = new FlowLayoutPanel { AutoSize = true, MaximumSize = new Size(355, 0) }; main.Controls.Add(firstPanel); }
            foreach (FieldInfo f in typeof(T).GetFields())
            {
                if (f.FieldType == typeof(bool) && IsSection(f.Name)) continue;
                // A field gets a control only if it is Txt/Cbo-named, a bool, a bool[], a
                // string[], a DataPointClass[] or HTTPURL2. Others, such as plain ints, are never
                // shown or read back.
                if (!f.Name.StartsWith("Txt") && !f.Name.StartsWith("Cbo") && f.FieldType != typeof(bool) && f.FieldType != typeof(bool[])
                    && f.FieldType != typeof(string[]) && f.FieldType != typeof(DataPointClass[]) && f.Name != "HTTPURL2") continue;
                if (f.Name == "isS2") continue;
                FlowLayoutPanel host = firstPanel;
                string target;
                Control t;
                // An explicit placement wins only when the target was built as a section.
                // Otherwise the section with the longest name (minus its first three letters)
                // contained in the field name wins. Example: with PnlNet and PnlNetAlive,
                // TxtNetAliveTime matches "Net" (3) and "NetAlive" (8), so it goes to PnlNetAlive.
                if (place.TryGetValue(f.Name, out target) && ctrls.TryGetValue(target, out t)) host = (FlowLayoutPanel)t;
                else
                {
                    int best = 0;
                    foreach (var s in sections)
                    {
                        string key = s.Name.Substring(3);
                        if (key.Length > best && f.Name.Contains(key)) { best = key.Length; host = s; }
                    }
                }
                // The row count comes from the array in a default-constructed T.
                if (f.FieldType == typeof(DataPointClass[])) { host.Controls.Add(MakeGrid(f.Name, ((Array)f.GetValue(data)).Length)); continue; }
                // An array field gets one control per element of the default object's array, named
                // field+index, e.g. en0, en1, and so on.
                int n = f.FieldType.IsArray ? ((Array)f.GetValue(data)).Length : 1;
                Type et = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType;
                for (int i = 0; i < n; i++)
                {
                    string name = f.FieldType.IsArray ? f.Name + i : f.Name;
                    Control c;
                    // Bool and bool[] elements become check boxes, Cbo-named fields become combos,
                    // and everything else becomes a text box, including string[] elements and
                    // HTTPURL2.
                    if (et == typeof(bool)) c = new CheckBox { AutoSize = true };
                    else if (f.Name.StartsWith("Cbo")) { var cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 }; cb.SelectedIndexChanged += Cbo_SelectedIndexChanged; if (serialItems.ContainsKey(f.Name)) cb.Items.AddRange(serialItems[f.Name]); if (modeItems.ContainsKey(f.Name)) cb.Items.AddRange(modeItems[f.Name]); c = cb; }
                    else c = new TextBox { Width = 150 };
                    c.Name = name;
                    // The caption drops a Txt/Cbo prefix but keeps any index, e.g. TxtSTopic2 →
                    // "STopic2"; names such as en3 stay whole.
                    var cap = new Label { Name = "cap" + name, Text = name.Substring(f.Name.StartsWith("Txt") || f.Name.StartsWith("Cbo") ? 3 : 0), Width = 160 };
                    // The flow break after the control keeps each caption and its control together
                    // on one row.
                    host.Controls.Add(cap); host.Controls.Add(c); host.SetFlowBreak(c, true);
                    ctrls[name] = c; ctrls["cap" + name] = cap;
                }
            }
        }

        private static bool IsSection(string name)
        {
            // The "Websocket" prefix lets WebsocketPanel become a section although it has none of
            // the usual prefixes.
            return name.StartsWith("Lbl") || name.StartsWith("Pnl") || name.StartsWith("FLP") || name.StartsWith("Websocket");
        }

        private DataGridView MakeGrid(string name, int rows)
        {
            // Columns are named after DataPointClass's public fields, and RefreshControl and
            // GetControl address cells by those names.
            var g = new DataGridView { Name = name, Width = 345, Height = 200, AllowUserToAddRows = false, RowHeadersVisible = false };
            foreach (FieldInfo p in typeof(DataPointClass).GetFields())
                g.Columns.Add(p.Name, p.Name);
            // All rows are added up front. With AllowUserToAddRows off, the row count stays fixed.
            g.Rows.Add(rows);
            ctrls[name] = g;
            return g;
        }

        /// <summary>A section header's click opens or closes its own panel; the object keeps it.</summary>
        private void Toggle(string body)
        {
            FieldInfo p = typeof(T).GetField(body);
            // The flag is kept in the data object. Read returns the old value for section flags,
            // so a later GetControl keeps this state rather than overwriting it.
            bool open = !(bool)p.GetValue(data);
            p.SetValue(data, open);
            ctrls[body].Visible = open;
        }

        protected Control Find(string name)
        {
            // The Dictionary indexer throws KeyNotFoundException for a name that was never built.
            return ctrls[name];
        }

        /// <summary>Shows the object's values, its sections as its mode decides; the object is kept and filled again by GetControl.</summary>
        public void RefreshControl(T obj)
        {
            // Marshals to the UI thread and blocks the caller until the refresh is done.
            if (InvokeRequired) { Invoke(new Action(() => RefreshControl(obj))); return; }
            // The caller's object is kept by reference, so GetControl later writes into that same
            // instance.
            data = obj;
            // The logic runs before the fields are read, so the section flags it sets are the ones
            // shown.
            if (logic != null) logic.Invoke(obj, null);
            refreshing = true;
            foreach (FieldInfo f in typeof(T).GetFields())
            {
                object v = f.GetValue(obj);
                if (f.FieldType.IsArray)
                {
                    var a = (Array)v;
                    // A null array leaves its controls as they were.
                    if (a == null) continue;
                    if (f.FieldType == typeof(DataPointClass[]))
                    {
                        var g = (DataGridView)ctrls[f.Name];
                        for (int i = 0; i < a.Length; i++)
                            foreach (FieldInfo p in typeof(DataPointClass).GetFields())
                                g.Rows[i].Cells[p.Name].Value = a.GetValue(i) == null ? null : p.GetValue(a.GetValue(i));
                        continue;
                    }
                    for (int i = 0; i < a.Length; i++) Show(f.Name, f.Name + i, a.GetValue(i));
                }
                else Show(f.Name, f.Name, v);
            }
            refreshing = false;
        }

        private void Show(string field, string name, object v)
        {
            Control c;
            if (!ctrls.TryGetValue(name, out c)) return;
            // Order matters: bool fields with a check box set Checked. Other bools, whose controls
            // are headers or panels, set Visible.
            if (c is CheckBox) ((CheckBox)c).Checked = (bool)v;
            else if (v is bool) c.Visible = (bool)v;
            else if (c is ComboBox)
            {
                var cb = (ComboBox)c;
                // Cbo-named fields must hold an int, or this cast throws.
                int idx = (int)v;
                while (!serialItems.ContainsKey(field) && cb.Items.Count <= Math.Max(idx, modeItems.ContainsKey(field) ? 0 : 15)) cb.Items.Add(cb.Items.Count.ToString());
                // A negative or too-large index clears the selection (-1).
                cb.SelectedIndex = idx < 0 || idx >= cb.Items.Count ? -1 : idx;
            }
            else c.Text = v == null ? "" : v.ToString();
        }

        /// <summary>Writes the controls' values into the object last shown and returns it.</summary>
        public T GetControl()
        {
            // Invoke returns object, so the result is cast back to T.
            if (InvokeRequired) return (T)Invoke(new Func<T>(GetControl));
            foreach (FieldInfo f in typeof(T).GetFields())
            {
                if (f.FieldType == typeof(DataPointClass[]))
                {
                    // Rows are read back into the existing array, and null elements are created
                    // first.
                    var a = (DataPointClass[])f.GetValue(data);
                    var g = (DataGridView)ctrls[f.Name];
                    for (int i = 0; i < a.Length; i++)
                    {
                        if (a[i] == null) a[i] = new DataPointClass();
                        foreach (FieldInfo p in typeof(DataPointClass).GetFields())
                        {
                            object cell = g.Rows[i].Cells[p.Name].Value;
                            string s = cell == null ? "" : cell.ToString();
                            int k;
                            // Int fields change only when the cell text parses; otherwise they
                            // keep their old value. Every other field receives the cell text as a
                            // string.
                            if (p.FieldType == typeof(int)) { if (int.TryParse(s, out k)) p.SetValue(a[i], k); }
                            else p.SetValue(a[i], s);
                        }
                    }
                }
                else if (f.FieldType.IsArray)
                {
                    var a = (Array)f.GetValue(data);
                    // Elements are written back into the same array instance, not a new one.
                    for (int i = 0; i < a.Length; i++) { object v = Read(f.Name + i, a.GetValue(i)); a.SetValue(v, i); }
                }
                else f.SetValue(data, Read(f.Name, f.GetValue(data)));
            }
            return data;
        }

        private object Read(string name, object old)
        {
            Control c;
            // A field without a control keeps its old value.
            if (!ctrls.TryGetValue(name, out c)) return old;
            if (c is CheckBox) return ((CheckBox)c).Checked;
            // A section flag is shown by a label or panel rather than a check box, so its value is
            // kept here and not read from visibility.
            if (old is bool) return old;
            // An empty selection returns -1.
            if (c is ComboBox) return ((ComboBox)c).SelectedIndex;
            return c.Text;
        }

        /// <summary>A mode choice redraws the sections as the data class's own logic decides.</summary>
        protected void Cbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the controls into the data, then reruns the logic and redraws, so sections
            // follow the new mode. The flag makes this a no-op while a refresh is writing.
            if (!refreshing && logic != null) RefreshControl(GetControl());
        }
    }

    public class uc894DBasicPage<T> : uc894DPage<T> where T : class, new()
    {
        /// <summary>
        /// Raised by the read buttons that AddAsk adds beside the matching text boxes.
        /// </summary>
        public event Specialdelegate_void Frm894AskVersion;
        public event Specialdelegate_void Frm894GetDeviceID;
        public event Specialdelegate_void Frm894GetIMEI;
        public event Specialdelegate_void Frm894GetICCID;
        public event Specialdelegate_void Frm894GetIMSI;
        public event Specialdelegate_void Frm894GetCSQ;

        public Label LblMessage { get { return (Label)Find("LblMessage"); } }

        /// <summary>
        /// These placements are needed where the field name contains no section name.
        /// </summary>
        public uc894DBasicPage() : base(new Dictionary<string, string>
        {
            { "TxtRelinkTime", "PnlNetAlive" }, { "TxtDsctime", "PnlNetAlive" }, { "TxtPortTime", "PnlNetAlive" }, { "TxtAckTime", "PnlNetAlive" }, { "TxtRestTime", "PnlNetAlive" },
            { "TxtPhoneNumber", "PnlMessage" }, { "CboCacheSaveMode", "PnlOther" }, { "CboChannelProcotol", "PnlOther" }, { "CboATReadyReport", "PnlOther" },
            { "CboConnectReport", "PnlOther" }, { "CboRCmdCloudEn", "PnlOther" }, { "HaveSSL", "PnlCart" }, { "CboCertificateChannel", "PnlCart" },
            { "TxtCaCrt", "PnlCart" }, { "TxtClientCrt", "PnlCart" }, { "TxtClientKeyCrt", "PnlCart" }, { "TxtClientPwd", "PnlCart" },
        })
        {
            // The lambdas read the events at click time. At construction the events have no
            // handlers yet.
            AddAsk("TxtVersion", () => Frm894AskVersion);
            AddAsk("TxtDeviceId", () => Frm894GetDeviceID);
            AddAsk("TxtIMEI", () => Frm894GetIMEI);
            AddAsk("TxtICCID", () => Frm894GetICCID);
            AddAsk("TxtIMSI", () => Frm894GetIMSI);
            AddAsk("TxtCSQ", () => Frm894GetCSQ);
        }

        private void AddAsk(string field, Func<Specialdelegate_void> ev)
        {
            Control txt = Find(field);
            txt.Width = 100;
            // The button name is the field name with "Btn" in place of its prefix, e.g. TxtIMEI →
            // BtnIMEI.
            var b = new Button { Name = "Btn" + field.Substring(3), Text = "读取", Width = 48 };
            b.Click += (s, e) => { var h = ev(); if (h != null) h(); };
            txt.Parent.Controls.Add(b);
            // The button goes right after its text box. Moving the flow break puts the box and
            // button on one row.
            txt.Parent.Controls.SetChildIndex(b, txt.Parent.Controls.GetChildIndex(txt) + 1);
            ((FlowLayoutPanel)txt.Parent).SetFlowBreak(txt, false); ((FlowLayoutPanel)txt.Parent).SetFlowBreak(b, true);
            // Registered so Find and the other ctrls lookups also reach the button.
            ctrls[b.Name] = b;
        }
    }

    public class uc894DChannelPage<T> : uc894DPage<T> where T : class, new()
    {
        /// <summary>
        /// These entries name the section for fields whose names contain no section name, such as
        /// the deputy server fields and HTTPURL2.
        /// </summary>
        public uc894DChannelPage() : base(new Dictionary<string, string>
        {
            { "TxtTcpIp", "PnlTarget" }, { "TxtTcpPort", "PnlTarget" }, { "CboIsUdp", "PnlTarget" },
            { "Txt2TcpIp", "PnlDeputyTarget" }, { "Txt2TcpPort", "PnlDeputyTarget" }, { "Cbo2IsUdp", "PnlDeputyTarget" },
            { "TxtDtuId", "PnlCloud" }, { "TxtDtuPwd", "PnlCloud" }, { "CboIsGet", "PnlHttp" }, { "CboIsReturnHead", "PnlHttp" }, { "CboIsKeepLink", "PnlHttp" },
            { "TxtSTopic", "PnlSub" }, { "TxtPTopic", "PnlPub" }, { "TxtMqttHeart", "PnlMqttAgreement" }, { "CboCleanssion", "PnlMqttAgreement" },
            { "CboPubRetain", "PnlMqttAgreement" }, { "CboTopicFilter", "PnlMqttAgreement" }, { "CboTcpModbus", "PnlConvert" }, { "CboServerHex", "PnlConvert" },
            { "HTTPURL2", "WebsocketPanel" }, { "CboWebFormat", "WebsocketPanel" },
        }) { }

        public ComboBox CboRegistIsHex { get { return (ComboBox)Find("CboRegistIsHex"); } }
        public Panel PnlWorkMode { get { return (Panel)Find("PnlWorkMode"); } }
    }

    public class uc894DCollectPage<T> : uc894DPage<T> where T : class, new()
    {
        /// <summary>
        /// The en/str/crc arrays go to PnlPoll, and the dpA grid goes to FLPDataPoint.
        /// </summary>
        public uc894DCollectPage() : base(new Dictionary<string, string>
        {
            { "CboBaudrate", "PnlUart" }, { "CboDataLen", "PnlUart" }, { "CboStopBit", "PnlUart" }, { "CboParity", "PnlUart" },
            { "TxtPacketTime", "PnlCollect" }, { "TxtPacketLen", "PnlCollect" }, { "CboCollectMode", "PnlCollect" },
            { "en", "PnlPoll" }, { "str", "PnlPoll" }, { "crc", "PnlPoll" }, { "TxtPollTime", "PnlPoll" },
            { "CboJsonPacketMode", "PnlCollectPoint" }, { "TxtPubTime", "PnlCollectPoint" }, { "TxtAskInterval", "PnlCollectPoint" },
            { "TxtDPIndex", "PnlCollectPoint" }, { "checkBox1", "PnlCollectPoint" }, { "dpA", "FLPDataPoint" },
        }) { }

        public Panel PnlCollect { get { return (Panel)Find("PnlCollect"); } }
        public Panel PnlPoll { get { return (Panel)Find("PnlPoll"); } }
        public Panel PnlCollectPoint { get { return (Panel)Find("PnlCollectPoint"); } }
        public FlowLayoutPanel FLPDataPoint { get { return (FlowLayoutPanel)Find("FLPDataPoint"); } }
        public Label LblCollectMode { get { return (Label)Find("LblCollectMode"); } }
        public Label LblPoll { get { return (Label)Find("LblPoll"); } }
        public Label LblCollectPoint { get { return (Label)Find("LblCollectPoint"); } }
        /// <summary>
        /// label1 is the caption built for checkBox1, found under its "cap" key.
        /// </summary>
        public Label label1 { get { return (Label)Find("capcheckBox1"); } }
        public CheckBox checkBox1 { get { return (CheckBox)Find("checkBox1"); } }
    }

    public class uc894DBasic : uc894DBasicPage<uc894DBasicClass> { }
    public class uc894DBasic_S2 : uc894DBasicPage<uc894DBasicClass_S2> { }
    public class uc894DBasic_S3 : uc894DBasicPage<uc894DBasicClass_S3> { }
    public class uc894DChannel : uc894DChannelPage<uc894DChannelClass> { }
    public class uc894DChannel_S2 : uc894DChannelPage<uc894DChannelClass_S2> { }
    public class uc894DChannel_S3 : uc894DChannelPage<uc894DChannelClass_S3> { }
    public class uc894DCollect : uc894DCollectPage<uc894DCollectClass> { public uc894DCollect() { label1.Text = "不变上传、是否加DTUID打包"; } }
    public class uc894DCollect_S2 : uc894DCollectPage<uc894DCollectClass_S2> { }
    public class uc894DCollect_S3 : uc894DCollectPage<uc894DCollectClass_S3>
    {
        /// <summary>Mode 0 shows the CollectMode section only while checkBox1 is ticked: checkBox1 stands in PnlUart, which mode 0 shows.</summary>
        public uc894DCollect_S3()
        {
            // Adding the caption and check box to PnlUart moves them out of PnlCollectPoint.
            // Hooking CheckedChanged gives the box the same redraw as a combo change.
            var uart = (FlowLayoutPanel)Find("PnlUart");
            label1.Text = "不变上传、是否加DTUID打包"; label1.AutoSize = true;
            uart.Controls.Add(label1); uart.Controls.Add(checkBox1); uart.SetFlowBreak(checkBox1, true);
            checkBox1.CheckedChanged += Cbo_SelectedIndexChanged;
        }
    }
}
