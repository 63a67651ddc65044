using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Linq;
using TALVEBEX.Properties;
using System.Diagnostics;
using System.Timers;
using System.Windows.Forms.DataVisualization.Charting;
using System;
using System.IO;
using System.IO.Ports;

namespace TALVEBEX
{
    public partial class LTE431 : NormalFromClass
    {
        /// <summary>
        /// Builds the per-channel control arrays right after InitializeComponent, since every loop
        /// in the class reaches channels 0-7 through them; the history lists and tooltip DataPoint
        /// slots are created here too, so data[i] and dataPoint[i] are never null.
        /// </summary>
        public LTE431()
        {
            InitializeComponent();
            DigitDataText = new TextBox[] { DigitData0, DigitData1, DigitData2, DigitData3, DigitData4, DigitData5, DigitData6, DigitData7, };
            channel_high = new TextBox[] { channel0_high, channel1_high, channel2_high, channel3_high, channel4_high, channel5_high, channel6_high, channel7_high, };
            channel_low = new TextBox[] { channel0_low, channel1_low, channel2_low, channel3_low, channel4_low, channel5_low, channel6_low, channel7_low, };
            PassagewayEnCheck = new CheckBox[] { PassagewayEn0, PassagewayEn1, PassagewayEn2, PassagewayEn3, PassagewayEn4, PassagewayEn5, PassagewayEn6, PassagewayEn7 };
            // Turning off cross-thread checks lets the worker threads (parameter read,
            // configuration write, timer ticks) set Text, Checked and SelectedIndex on controls
            // directly instead of marshalling each call to the UI thread.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The port-settings panel overlaps panel8, so it is raised above it once here;
            // button_comselect only toggles Visible afterwards.
            panel_comport.BringToFront();
            for (int i = 0; i < 8; i++)
            {
                data[i] = new List<double>();
                dataPoint[i] = new DataPoint();
            }

        }
        /// <summary>
        /// Per-channel views of the designer's controls, index n being channel n; filled in the
        /// constructor and read by RefreshData, the collection toggle and the exports.
        /// </summary>
        private TextBox[] DigitDataText;
        private TextBox[] channel_low;
        private TextBox[] channel_high;
        private CheckBox[] PassagewayEnCheck;
        /// <summary>
        /// One slot per channel, overwritten by the tooltip handler with the point it is
        /// describing.
        /// </summary>
        DataPoint[] dataPoint = new DataPoint[8];
        /// <summary>
        /// Value history per channel, one entry per collection tick on which that channel was
        /// enabled and its box parsed as a number; paired by index with timedata for the chart and
        /// both exports.
        /// </summary>
        List<Double>[] data = new List<double>[8];
        double[][] data2 = new double[8][];
        public List<double[]> DataPanel = new List<double[]>();
        /// <summary>
        /// Timestamps of collection ticks, appended once per RefreshChart call; its length sets how
        /// many rows both exports write.
        /// </summary>
        List<DateTime> timedata = new List<DateTime>();
        List<DateTime> timedata2 = new List<DateTime>();

        /// <summary>
        /// Text view of everything received since the last send; the string form of AtCmdIsOK
        /// searches it for substrings such as "RTU_" or "AT Ready".
        /// </summary>
        public string strComRecv = "";
        /// <summary>
        /// Raw bytes received since the last byte-array send, written from index 0 by the
        /// DataReceived handler; replies are parsed at fixed offsets from the start of this buffer,
        /// the first data byte being at index 3.
        /// </summary>
        public byte[] strComRecvHex = new byte[4096];
        /// <summary>
        /// Next free position in strComRecvHex; reset to 0 by every byte-array send and advanced by
        /// each received chunk.
        /// </summary>
        public int strComRecvHexIndex = 0;
        /// <summary>
        /// Raw counts of the eight channels from the last Get_DigitData, each a big-endian register
        /// pair joined as hi &lt;&lt; 8 plus lo.
        /// </summary>
        public int[] DigitData = new int[8];
        public float[] customRangeFolatData = new float[8];
        /// <summary>
        /// Last scaled value per channel as computed in RefreshData, before it is formatted into
        /// the value boxes.
        /// </summary>
        public double[] HadConvertEngineeringData = new double[8];
        /// <summary>
        /// Span of each channel's range in engineering units (upper minus lower), e.g. 20 for
        /// -10V~10V; RefreshData multiplies the count by it.
        /// </summary>
        public double[] EngineeringData = new double[8];
        /// <summary>
        /// Added after scaling so that a count of 0 lands on the bottom of the range, e.g. -10 for
        /// -10V~10V.
        /// </summary>
        public double[] EngineeringLestData = new double[8];//工程值下限
        /// <summary>
        /// Holds chart1's series objects once InitChart has run; RefreshChart binds points through
        /// it.
        /// </summary>
        public Series[] series = new Series[8];

        /// <summary>
        /// Address put in the first byte of every request and expected as the first byte of every
        /// reply; set from the Address box on load and whenever that box loses focus.
        /// </summary>
        public int devAddress = 0;
        /// <summary>
        /// Address that SetUartConfig writes into the device; filled from the EquipAddress box or
        /// from the device by Get_Uart.
        /// </summary>
        public int EquipAddress_Text = 0;

        /// <summary>
        /// Error lines collected by the read and write threads and shown together in one message
        /// box at the end; emptied after it is shown.
        /// </summary>
        public string strError = "";

        /// <summary>
        /// Timer period in milliseconds for live collection, taken from RefreshTime when collection
        /// starts.
        /// </summary>
        private int RefreshDataTime = 1000;
        /// <summary>
        /// Checked by the read, write, version, restart and reset commands so that only one
        /// exchange uses the shared receive buffers at a time; each worker clears it when it
        /// finishes.
        /// </summary>
        private bool isThreadAlive = false;//是否进入线程
        public bool IS_LITE_VERSION = true;
        public bool is_cmd_mode = false;
        /// <summary>
        /// Mirrors panel_comport.Visible for the toggle in button_comselect_Click;
        /// SerialOperationHandle resets both after a successful open.
        /// </summary>
        private bool panel_comport_visible = false;
        /// <summary>
        /// True between a successful Open and the next close; every send and command checks this
        /// flag rather than serialPort1.IsOpen.
        /// </summary>
        private bool comport_opend = false;
        /// <summary>
        /// True while live collection runs; set only after the collection thread has read enables
        /// and ranges and started the timer, and checked on every timer tick.
        /// </summary>
        private bool HavingContinueCollectionData = false;
        /// <summary>
        /// closing and listening form a handshake with the DataReceived handler: a closer sets
        /// closing so no new handler run starts reading, waits while listening shows one is in
        /// progress, and only then closes the port.
        /// </summary>
        private bool closing = false;
        private bool listening = false;

        /// <summary>
        /// Number of channels the chart loop walks: 8, or 4 for the L models.
        /// </summary>
        private int _channelNum = 0;
        /// <summary>
        /// Set when the version reply names a 4-channel L model; narrows the chart set-up, the
        /// channel panel and the range writes to channels 0-3.
        /// </summary>
        private bool Is431L = false;
        /// <summary>
        /// Slope of the limit mapping in format 3, recomputed per channel on every tick in
        /// RefreshData.
        /// </summary>
        double a = 0;
        private bool AllowCursorYMove = true;

        /// <summary>
        /// Manual range bounds parsed from textBox2 and textBox3; VRange_Change turns them into
        /// every channel's span and lower bound when DataFormat is 2.
        /// </summary>
        private static int MinData = 0;
        private static int MaxData = 0;
        private static float aNum = 0;
        private static float bNum = 0;
        /// <summary>
        /// 445 selects the nine-entry range table and a full scale of 65535; any other value (431
        /// is used for every 431 and 432 model) selects the five-entry table and a full scale of
        /// 4095.
        /// </summary>
        private static int SoftMode = 0;
        /// <summary>
        /// Folder picked for an export, then the full file path once CreateRecordLogFile has
        /// appended the file name.
        /// </summary>
        private static string logPath = "";

        private System.Threading.Thread threadGetParam;
        private System.Threading.Thread threadRefreshData;
        /// <summary>
        /// Timestamp of the latest sample, rewritten on each RefreshChart call.
        /// </summary>
        private static DateTime currentTime;
        /// <summary>
        /// Collection timer; a new instance is created each time collection starts, and it is
        /// stopped and disposed when collection ends.
        /// </summary>
        private System.Timers.Timer comm_timer;

        /// <summary>
        /// Register addresses placed in the register field of the request frames; all fit in one
        /// byte, so the high register byte sent is 0. UARTREGISTER starts three registers: device
        /// address, baud index and parity index.
        /// </summary>
        private const byte UARTREGISTER = 0xD6;
        /// <summary>
        /// A single register whose low byte is the channel enable mask, bit n for channel n.
        /// </summary>
        private const byte PASSAGEWAYENABLEREGISTER = 0xDC;
        /// <summary>
        /// First of eight consecutive range registers, one per channel; read together by
        /// Get_PassagewayRange and written one at a time through the numbered constants.
        /// </summary>
        private const byte PASSAGEWAYRANGEREGISTER0 = 0xC8;
        private const byte PASSAGEWAYRANGEREGISTER1 = 0xC9;
        private const byte PASSAGEWAYRANGEREGISTER2 = 0xCA;
        private const byte PASSAGEWAYRANGEREGISTER3 = 0xCB;
        private const byte PASSAGEWAYRANGEREGISTER4 = 0xCC;
        private const byte PASSAGEWAYRANGEREGISTER5 = 0xCD;
        private const byte PASSAGEWAYRANGEREGISTER6 = 0xCE;
        private const byte PASSAGEWAYRANGEREGISTER7 = 0xCF;
        /// <summary>
        /// First of the eight registers that hold raw channel counts.
        /// </summary>
        private const byte PASSAGEWAYRDIGITDATAREGISTER1 = 0x00;
        private const byte CUSTOM_RANGE_DATA = 0x20;
        private const byte CUSTOMRANGE_A = 0x30;
        private const byte CUSTOMRANGE_B = 0x31;
        private const int EQUIPMENTVERSION = 0x1380;

        private void Form1_Load(object sender, EventArgs e)
        {
            ParameterLoad();
            panel_comport.Visible = false;
            panel_comport.BorderStyle = BorderStyle.Fixed3D;
            // In this mode the two rightmost image buttons are hidden and disabled, and button2
            // moves into the rightmost slot they leave.
            if (MyConfig.UnMarkProduct)
            {
                Taobao.Visible = false;
                FAE.Visible = false;
                Taobao.Enabled = false;
                FAE.Enabled = false;
                button2.Location = new Point(1103, 0);
                this.Text = "Tool " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
                Icon = Resources.UnMark1;
            }
            else
            {
                Icon = Resources.jalnonex;
                this.Text = "JalnoNex-RTU-445 V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
            }
        }
        /// <summary>
        /// Binds series[] to chart1's first four or eight series and clears their points, then sets
        /// axis titles, dashed grids, a 0-6 Y axis with step 1, date-time X labels, user cursor
        /// selection and the scroll bar. Called from Get_Version(true) once the model is known, so
        /// Is431L must already be set.
        /// </summary>
        void InitChart()
        {
            if (Is431L)
            {
                // Only the four series a 4-channel model uses are bound and cleared here;
                // series[4..7] keep whatever they held before.
                for (int i = 0; i < 4; i++)//清空
                {
                    series[i] = chart1.Series[i];
                    series[i].Points.Clear();
                }
            }
            else
            {
                for (int i = 0; i < 8; i++)//清空
                {
                    series[i] = chart1.Series[i];
                    series[i].Points.Clear();
                }
            }
            chart1.BackColor = Color.FromArgb(235, 235, 240);
            chart1.ChartAreas[0].AxisX.Enabled = AxisEnabled.True;
            chart1.ChartAreas[0].AxisY.Enabled = AxisEnabled.True;
            chart1.ChartAreas[0].AxisX.TitleAlignment = StringAlignment.Center;
            chart1.ChartAreas[0].AxisX.IntervalOffset = 0;
            chart1.ChartAreas[0].AxisX.LabelStyle.IsStaggered = true;
            chart1.ChartAreas[0].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chart1.ChartAreas[0].AxisX.Title = "采样时间";
            chart1.ChartAreas[0].AxisY.Title = "采样值";
            chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.Color.DarkBlue;
            chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.Color.DarkBlue;
            chart1.ChartAreas[0].AxisX.MajorGrid.LineWidth = 1;
            chart1.ChartAreas[0].AxisY.MajorGrid.LineWidth = 1;
            chart1.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
            chart1.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
            chart1.ChartAreas[0].AxisX.MajorGrid.Interval = 0.5;
            chart1.ChartAreas[0].AxisY.MajorGrid.Interval = 0.5;
            chart1.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dash;
            chart1.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dash;
            chart1.ChartAreas[0].AxisY.TitleAlignment = StringAlignment.Center;
            // Starting Y scale; RefreshChart widens or narrows it as the data arrives.
            chart1.ChartAreas[0].AxisY.Minimum = 0;
            chart1.ChartAreas[0].AxisY.Maximum = 6;
            chart1.ChartAreas[0].AxisY.Interval = 1;
            // X values are DateTime, so labels use this format; RefreshChart adds one label
            // position per tick.
            chart1.ChartAreas[0].AxisX.LabelStyle.Format = "yyyy-MM-dd HH:mm:ss";
            chart1.ChartAreas[0].CursorX.Interval = 0;
            // Lets the user drag a selection along X; RefreshChart switches selection off briefly
            // around each refresh.
            chart1.ChartAreas[0].CursorX.IsUserEnabled = true;
            chart1.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
            chart1.MouseClick += chart1_MouseClick;
            chart1.ChartAreas[0].AxisX.ScrollBar.Size = 10;
            chart1.ChartAreas[0].AxisX.ScrollBar.ButtonStyle = ScrollBarButtonStyles.All;
            chart1.ChartAreas[0].AxisX.ScrollBar.ButtonColor = System.Drawing.Color.Silver;
            chart1.ChartAreas[0].AxisX.ScrollBar.LineColor = System.Drawing.Color.Empty;
            chart1.ChartAreas[0].AxisX.ScrollBar.IsPositionedInside = true;
            if (Is431L)
            {
                for (int i = 0; i < 4; i++)
                {
                    series[i].ChartType = SeriesChartType.FastLine;
                    series[i].BorderWidth = 2;
                    series[i].XValueType = ChartValueType.DateTime;
                    series[i].IsValueShownAsLabel = false;
                    series[i].MarkerStyle = MarkerStyle.Circle;
                    series[i].ShadowOffset = 1;
                }
            }
            else
            {
                for (int i = 0; i < 8; i++)
                {
                    series[i].ChartType = SeriesChartType.FastLine;
                    series[i].BorderWidth = 2;
                    series[i].XValueType = ChartValueType.DateTime;
                    series[i].IsValueShownAsLabel = false;
                    series[i].MarkerStyle = MarkerStyle.Circle;
                    series[i].ShadowOffset = 1;
                }
                // Two channels get fixed colours; the others keep the colours of the
                // SemiTransparent palette set in the designer.
                series[3].Color = Color.DarkOrange;
                series[7].Color = Color.Beige;
            }
        }
        #region 成员函数
        /// <summary>
        /// Copies the saved settings into the controls, hooks LostFocus on the address boxes and
        /// range combos, parses the two addresses and lists the serial ports. All steps share one
        /// try, so a saved address that is not a whole number throws at its Convert.ToInt32 and the
        /// port list is left unfilled.
        /// </summary>
        private void ParameterLoad()
        {
            try
            {
                // The connection baud always starts at 9600 on load, whatever was saved.
                comboBox_combaud.Text = "9600";//初始波特率为9600
                comboBox_comparity.SelectedIndex = Settings.Default.ComParity;
                comboBox_comdata.SelectedIndex = Settings.Default.ComData;
                comboBox_comstop.SelectedIndex = Settings.Default.ComStop;
                comboBox_parity.SelectedIndex = Settings.Default.comboBox_parityMode;
                // comboBox_baud is set first from its saved text and then, further down, from its
                // saved index; the index is applied last and wins.
                comboBox_baud.Text = Settings.Default.comboBox_baudInformation;
                // Setting the model index fires SoftModeSelect_SelectedIndexChanged, which
                // rebuilds the range lists and resets them to 0. The saved range indexes are
                // applied after it, so they must stay below this line. A saved index past the end
                // of the rebuilt list throws and skips the rest of the load.
                SoftModeSelect.SelectedIndex = Settings.Default.SoftModeSelect_445_SAVE;
                PassagewayEn0.Checked = Settings.Default.PassagewayEnMode0;
                PassagewayEn1.Checked = Settings.Default.PassagewayEnMode1;
                PassagewayEn2.Checked = Settings.Default.PassagewayEnMode2;
                PassagewayEn3.Checked = Settings.Default.PassagewayEnMode3;
                PassagewayEn4.Checked = Settings.Default.PassagewayEnMode4;
                PassagewayEn5.Checked = Settings.Default.PassagewayEnMode5;
                PassagewayEn6.Checked = Settings.Default.PassagewayEnMode6;
                PassagewayEn7.Checked = Settings.Default.PassagewayEnMode7;
                Range0.SelectedIndex = Settings.Default.RangeMode0;
                Range1.SelectedIndex = Settings.Default.RangeMode1;
                Range2.SelectedIndex = Settings.Default.RangeMode2;
                Range3.SelectedIndex = Settings.Default.RangeMode3;
                Range4.SelectedIndex = Settings.Default.RangeMode4;
                Range5.SelectedIndex = Settings.Default.RangeMode5;
                Range6.SelectedIndex = Settings.Default.RangeMode6;
                Range7.SelectedIndex = Settings.Default.RangeMode7;
                DataFormat.SelectedIndex = Settings.Default.DataFormatMode;
                EquipAddress.Text = Settings.Default.EquipAddressMode;
                comboBox_baud.SelectedIndex = Settings.Default.comboBox_baudMode;
                comboBox_parity.SelectedIndex = Settings.Default.comboBox_parityMode;
                Address.Text = Settings.Default.AddressMode;
                RefreshTime.Text = Settings.Default.RefreshTimeMode;
                channel_low[0].Text = Settings.Default.channel0_low;
                channel_low[1].Text = Settings.Default.channel1_low;
                channel_low[2].Text = Settings.Default.channel2_low;
                channel_low[3].Text = Settings.Default.channel3_low;
                channel_low[4].Text = Settings.Default.channel4_low;
                channel_low[5].Text = Settings.Default.channel5_low;
                channel_low[6].Text = Settings.Default.channel6_low;
                channel_low[7].Text = Settings.Default.channel7_low;
                channel_high[0].Text = Settings.Default.channel0_high;
                channel_high[1].Text = Settings.Default.channel1_high;
                channel_high[2].Text = Settings.Default.channel2_high;
                channel_high[3].Text = Settings.Default.channel3_high;
                channel_high[4].Text = Settings.Default.channel4_high;
                channel_high[5].Text = Settings.Default.channel5_high;
                channel_high[6].Text = Settings.Default.channel6_high;
                channel_high[7].Text = Settings.Default.channel7_high;
                // Range and address values are applied on LostFocus rather than on selection
                // change, so the engineering tables and devAddress update when the user leaves the
                // control.
                this.Address.LostFocus += new System.EventHandler(this.Address_Change);
                this.EquipAddress.LostFocus += new System.EventHandler(this.EquipAddress_Change);
                this.Range0.LostFocus += new System.EventHandler(this.Range_Change0);
                this.Range1.LostFocus += new System.EventHandler(this.Range_Change1);
                this.Range2.LostFocus += new System.EventHandler(this.Range_Change2);
                this.Range3.LostFocus += new System.EventHandler(this.Range_Change3);
                this.Range4.LostFocus += new System.EventHandler(this.Range_Change4);
                this.Range5.LostFocus += new System.EventHandler(this.Range_Change5);
                this.Range6.LostFocus += new System.EventHandler(this.Range_Change6);
                this.Range7.LostFocus += new System.EventHandler(this.Range_Change7);
                devAddress = Convert.ToInt32(Address.Text.ToString());
                EquipAddress_Text = Convert.ToInt32(EquipAddress.Text.ToString());
                // SelectedIndex is set to 0 inside the loop, so the first port ends up selected;
                // with no ports the combo stays empty and opening the port fails on the null
                // SelectedItem.
                foreach (string s in System.IO.Ports.SerialPort.GetPortNames())
                {
                    this.comboBox_comport.Items.Add(s);
                    this.comboBox_comport.SelectedIndex = 0;
                }
            }
            catch (Exception e)
            {
                Printf("\r\n" + e.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// Writes the control state back to Settings and saves it; Set_Config_Click calls it on the
        /// UI thread while the configuration thread is already running.
        /// </summary>
        private void parameterSave()
        {
            try
            {
                Settings.Default.ComBaudRate = comboBox_combaud.SelectedIndex;
                Settings.Default.ComParity = comboBox_comparity.SelectedIndex;
                Settings.Default.ComData = comboBox_comdata.SelectedIndex;
                Settings.Default.ComStop = comboBox_comstop.SelectedIndex;
                Settings.Default.comboBox_parityMode = comboBox_parity.SelectedIndex;
                Settings.Default.comboBox_baudInformation = comboBox_baud.Text;
                Settings.Default.PassagewayEnMode0 = PassagewayEn0.Checked;
                Settings.Default.PassagewayEnMode1 = PassagewayEn1.Checked;
                Settings.Default.PassagewayEnMode2 = PassagewayEn2.Checked;
                Settings.Default.PassagewayEnMode3 = PassagewayEn3.Checked;
                Settings.Default.PassagewayEnMode4 = PassagewayEn4.Checked;
                Settings.Default.PassagewayEnMode5 = PassagewayEn5.Checked;
                Settings.Default.PassagewayEnMode6 = PassagewayEn6.Checked;
                Settings.Default.PassagewayEnMode7 = PassagewayEn7.Checked;
                Settings.Default.RangeMode0 = Range0.SelectedIndex;
                Settings.Default.RangeMode1 = Range1.SelectedIndex;
                Settings.Default.RangeMode2 = Range2.SelectedIndex;
                Settings.Default.RangeMode3 = Range3.SelectedIndex;
                Settings.Default.RangeMode4 = Range4.SelectedIndex;
                Settings.Default.RangeMode5 = Range5.SelectedIndex;
                Settings.Default.RangeMode6 = Range6.SelectedIndex;
                Settings.Default.RangeMode7 = Range7.SelectedIndex;
                Settings.Default.DataFormatMode = DataFormat.SelectedIndex;
                Settings.Default.EquipAddressMode = EquipAddress.Text;
                Settings.Default.comboBox_baudMode = comboBox_baud.SelectedIndex;
                Settings.Default.comboBox_parityMode = comboBox_parity.SelectedIndex;
                Settings.Default.AddressMode = Address.Text;
                Settings.Default.channel0_low = channel_low[0].Text;
                Settings.Default.channel1_low = channel_low[1].Text;
                Settings.Default.channel2_low = channel_low[2].Text;
                Settings.Default.channel3_low = channel_low[3].Text;
                Settings.Default.channel4_low = channel_low[4].Text;
                Settings.Default.channel5_low = channel_low[5].Text;
                Settings.Default.channel6_low = channel_low[6].Text;
                Settings.Default.channel7_low = channel_low[7].Text;
                Settings.Default.channel0_high = channel_high[0].Text;
                Settings.Default.channel1_high = channel_high[1].Text;
                Settings.Default.channel2_high = channel_high[2].Text;
                Settings.Default.channel3_high = channel_high[3].Text;
                Settings.Default.channel4_high = channel_high[4].Text;
                Settings.Default.channel5_high = channel_high[5].Text;
                Settings.Default.channel6_high = channel_high[6].Text;
                Settings.Default.channel7_high = channel_high[7].Text;
                Settings.Default.Save();
            }
            catch (Exception e)
            {
                Printf("\r\n" + e.ToString() + "\r\n");
            }
        }
        //发送字符串，如果发送的是指令 isCmd 为true，如果发送的是数据 isCmd为false
        private void SerialPortWrite(string text, bool isCmd)
        {
            // Text send: clears strComRecv only, so the string form of AtCmdIsOK sees nothing but
            // the reply to this command; strComRecvHex is left as it is. Commands get CR LF
            // appended, e.g. "AT+FACTORY" goes out as "AT+FACTORY\r\n". Nothing is sent while the
            // port is marked closed.
            try
            {
                strComRecv = "";
                if (!comport_opend)
                {
                    MessageBox.Show("未打开串口\r\n");
                    return;
                }
                if (isCmd)
                {
                    text += "\r\n";
                }
                serialPort1.Write(text);
            }
            catch (Exception e)
            {
                Printf("串口异常，请重新打开\r\n" + e.Message.ToString());
            }
        }
        //发送字符数组
        private void SerialPortWrite(byte[] Arry, bool AddCrc16)
        {
            // Binary send: clears both receive buffers and resets the write index before writing,
            // so afterwards strComRecvHex[0] is the first byte of the reply and the byte form of
            // AtCmdIsOK can compare from index 0. With AddCrc16 the CRC is appended low byte
            // first; every caller here passes frames that already carry their CRC and uses false.
            try
            {
                Array.Clear(strComRecvHex, 0, strComRecvHex.Length);
                strComRecvHexIndex = 0;
                strComRecv = "";
                if (!comport_opend)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                if (AddCrc16)
                {
                    int crc = MyConvert.Crc16(Arry, Arry.Length);
                    int Len = Arry.Length + 2;
                    byte[] newArry = new byte[Len];

                    Arry.CopyTo(newArry, 0);
                    newArry[Len - 2] = (byte)(crc & 0xFF);
                    newArry[Len - 1] = (byte)(crc >> 8);

                    serialPort1.Write(newArry, 0, newArry.Length);
                    Printf("\r\n<-Tx:");
                    for (int i = 0; i < newArry.Length; i++)
                    {
                        Printf(newArry[i].ToString("X2"));
                        Printf(" ");
                    }
                    Printf("\r\n");
                }
                else
                {
                    serialPort1.Write(Arry, 0, Arry.Length);
                    Printf("\r\n<-Tx:");
                    for (int i = 0; i < Arry.Length; i++)
                    {
                        Printf(Arry[i].ToString("X2"));
                        Printf(" ");
                    }
                    Printf("\r\n");
                }
            }
            catch (Exception e)
            {
                Printf("串口异常，请重新打开\r\n" + e.Message.ToString());
            }
        }
        //串口接收中断，解析数据
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Runs on the serial port's event thread, not the UI thread. It returns at once while
            // a close is in progress; otherwise it marks listening so closers wait, sleeps 100 ms
            // to let the rest of a reply arrive, and drains whatever is buffered.
            try
            {

                if (closing)
                    return;
                listening = true;
                Thread.Sleep(100);
                int n = serialPort1.BytesToRead;            //先记录下来，避免某种原因，人为的原因，操作几次之间时间长，缓存不一致
                byte[] buf = new byte[n];           //声明一个临时数组存储当前来的串口数据
                serialPort1.Read(buf, 0, n);      //读取缓冲数据

                Printf("\r\n->Rx:");
                for (int i = 0; i < n; i++)
                {
                    Printf(buf[i].ToString("X2"));
                    Printf(" ");
                }
                // Appends at strComRecvHexIndex so a reply split over several events lands
                // contiguously. More than 4096 bytes since the last send throws here and is
                // caught, and that chunk is then missing from both buffers.
                buf.CopyTo(strComRecvHex, strComRecvHexIndex);
                Printf("\r\n");
              
                strComRecvHexIndex += n;
                // Encoding.Default decodes the same bytes for the substring checks made by the
                // string form of AtCmdIsOK.
                strComRecv += Encoding.Default.GetString(buf);

            }
            catch (Exception ex)
            {
                Printf("\r\n" + ex.ToString() + "\r\n");
            }
            finally
            {
                // Cleared in finally so a failed read cannot leave a closer spinning in its wait
                // loop.
                listening = false;
            }
        }
        /// <summary>
        /// Sends the factory-reset AT command and blocks the UI thread for up to 3 s waiting for
        /// "AT Ready" in the text buffer, which the DataReceived handler fills meanwhile on its own
        /// thread. It does nothing while a worker thread holds the port.
        /// </summary>
        private void Reset_Fac_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                return;
            }
            SerialPortWrite("AT+FACTORY", true);
            if (AtCmdIsOK("AT Ready", 3000))
            {
                MessageBox.Show("恢复出厂成功\r\n");
            }
            else
                MessageBox.Show("恢复出厂失败\r\n");
        }
        /// <summary>
        /// Toggles the port-settings panel and keeps panel_comport_visible in step with it.
        /// </summary>
        private void button_comselect_Click(object sender, EventArgs e)
        {
            if (!panel_comport_visible)
            {
                panel_comport.Visible = true;
                panel_comport_visible = true;
            }
            else if (panel_comport_visible)
            {
                panel_comport.Visible = false;
                panel_comport_visible = false;
            }
        }
        /// <summary>
        /// Normally calls SerialOperationHandle directly on the UI thread; the BeginInvoke branch
        /// runs only when the panel's handle belongs to another thread.
        /// </summary>
        private void OPenPort_Click(object sender, EventArgs e)
        {
            try
            {
                if (panel_comport.InvokeRequired)
                {
                    panel_comport.BeginInvoke(new Action(() =>
                    {
                        SerialOperationHandle();

                    }));
                }
                else
                {
                    SerialOperationHandle();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "error: 打开串口失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens or closes the port depending on comport_opend. Opening reads port name, baud,
        /// parity, data bits and stop bits from the panel's combos; a blank or non-numeric entry
        /// throws into the message box and leaves comport_opend false. Closing also stops the
        /// collection timer if one exists.
        /// </summary>
        private void SerialOperationHandle()
        {
            try
            {
                if (!comport_opend)
                {
                    //设置串口属性，当串口已打开的情况下如果出现串口设置修改，先关闭后打开
                    if (serialPort1.IsOpen)
                    {
                        closing = true;
                        while (listening) Application.DoEvents();
                        serialPort1.Close();
                        closing = false;
                    }
                    // SelectedItem is null when no port is listed, which throws here before
                    // anything has changed.
                    serialPort1.PortName = comboBox_comport.SelectedItem.ToString();
                    serialPort1.BaudRate = Convert.ToInt32(comboBox_combaud.SelectedItem);
                    // Parity and stop bits follow the combo positions (None, Odd, Even and 1, 2);
                    // any other index leaves the port's previous setting in place.
                    if (comboBox_comparity.SelectedIndex == 0)
                    {
                        serialPort1.Parity = System.IO.Ports.Parity.None;
                    }
                    else if (comboBox_comparity.SelectedIndex == 1)
                    {
                        serialPort1.Parity = System.IO.Ports.Parity.Odd;
                    }
                    else if (comboBox_comparity.SelectedIndex == 2)
                    {
                        serialPort1.Parity = System.IO.Ports.Parity.Even;
                    }
                    serialPort1.DataBits = Convert.ToInt32(comboBox_comdata.SelectedItem);

                    if (comboBox_comstop.SelectedIndex == 0)
                    {
                        serialPort1.StopBits = System.IO.Ports.StopBits.One;
                    }
                    else if (comboBox_comstop.SelectedIndex == 1)
                    {
                        serialPort1.StopBits = System.IO.Ports.StopBits.Two;
                    }
                    //打开串口
                    serialPort1.Open();
                    // Set only after Open succeeds, so a failed open leaves the state closed and
                    // the icon unchanged.
                    comport_opend = true;
                    panel_comport.Visible = false;
                    panel_comport_visible = false;
                    // The icon shows the open state; every closing path swaps it back.
                    LoadLabelImage(OPenPort, Resources.图标_39);
                }
                else
                {
                    // If the port is already closed underneath, only the flag, the timer and the
                    // icon are reset.
                    if (serialPort1.IsOpen)
                    {
                        //关闭串口
                        closing = true;
                        while (listening) Application.DoEvents();
                        serialPort1.Close();
                        closing = false;
                        comport_opend = false;
                        if (comm_timer != null)
                            comm_timer_stop();

                        LoadLabelImage(OPenPort, Resources.软件图标01_16);
                    }
                    else
                    {
                        //关闭串口
                        comport_opend = false;
                        if (comm_timer != null)
                            comm_timer_stop();
                        LoadLabelImage(OPenPort, Resources.软件图标01_16);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n SerialOperationHandle" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// 装POWER装置重启
        /// </summary>
        private void Restart_Click(object sender, EventArgs e)
        {
            // Same pattern as the factory reset: sends the restart AT command and blocks the UI
            // thread for up to 3 s waiting for "AT Ready".
            if (isThreadAlive)
            {
                return;
            }
            SerialPortWrite("AT+CFUN=1,1", true);
            if (AtCmdIsOK("AT Ready", 3000))
            {
                MessageBox.Show("重启成功\r\n");
            }
            else
                MessageBox.Show("重启失败\r\n");
        }
        /// <summary>
        /// Starts startGetParam on a worker thread unless one is already running; the port must be
        /// open first.
        /// </summary>
        private void Read_All_Click(object sender, EventArgs e)
        {
            if (!comport_opend)
            {
                MessageBox.Show("未打开串口\r\n");
                return;
            }
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                // threadGetParam is shared with ReadVersion_Click; isThreadAlive keeps the two
                // from running together.
                threadGetParam = new Thread(new ThreadStart(startGetParam));
                threadGetParam.Start();
                isThreadAlive = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n" + ex.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// Reads the device state in a fixed order and stops at the first failure; each step parses
        /// its reply from the shared receive buffers before the next send clears them. The finally
        /// block reports success or the collected error even after an early return.
        /// </summary>
        private void startGetParam()
        {
            {
                try
                {
                    strError = "";
                    if (!Get_Uart())
                    {
                        strError += "\r\n【获取 串口参数及设备地址 错误】\r\n";
                        return;
                    }
                    if (!Get_PassagewayEnable())
                    {
                        strError += "\r\n【获取 通道使能 错误】\r\n";
                        return;
                    }
                    // Get_version parses the model and rebuilds the range combos (every Range
                    // selection back to 0), so the ranges are read after it.
                    if (!Get_version())
                    {
                        strError += "\r\n【获取 软件版本 错误】\r\n";
                        return;
                    }
                    // Sends AT+CGMR again as text; besides refreshing the version box it sets up
                    // the chart for the channel count and enables the collection button, which
                    // stays disabled until a read reaches this point.
                    if (!Get_Version(true))
                    {
                        strError += "\r\n【获取 软件版本 错误】\r\n";
                        return;
                    }
                    if (!Get_PassagewayRange())
                    {
                        strError += "\r\n【获取 通道量程 错误】\r\n";
                        return;
                    }
                    // In manual-range mode both bounds must parse as integers; otherwise they fall
                    // back to 4 and 20, are written back to the boxes, and the method returns
                    // before RangeChange while still reporting success.
                    if (GetComboBoxSelectedIndex(DataFormat) == 2)
                    {
                        try
                        {
                            MaxData = Convert.ToInt32(textBox3.Text.ToString());
                            MinData = Convert.ToInt32(textBox2.Text.ToString());
                        }
                        catch (Exception)
                        {
                            MaxData = 20;
                            MinData = 4;
                            LoadTextBoxText(textBox2, MinData.ToString());
                            LoadTextBoxText(textBox3, MaxData.ToString());
                            return;
                        }
                    }
                    // Recomputes each channel's span and lower bound from the ranges and model
                    // just read.
                    RangeChange();

                }
                catch (Exception ex)
                {
                    strError = strError + "操作异常：" + ex.ToString();
                }
                finally
                {
                    // Cleared before the message box is shown, so other commands are accepted
                    // while it is still open.
                    isThreadAlive = false;
                    if (strError == "")
                    {
                        MessageBox.Show("\r\n获取当前参数成功\r\n");
                    }
                    else
                    {
                        MessageBox.Show(strError + "\r\n");
                        strError = "";
                    }
                }
            }
        }
        /// <summary>
        /// Closes the port with the same closing/listening handshake as SerialOperationHandle and
        /// then hides this window without closing it.
        /// </summary>
        private void ChooseProductHandle()
        {
            try
            {
                if (serialPort1.IsOpen)
                {
                    //关闭串口
                    closing = true;
                    while (listening) Application.DoEvents();
                    serialPort1.Close();
                    closing = false;
                    comport_opend = false;
                    LoadLabelImage(OPenPort, Resources.软件图标01_16);
                }
                else
                {
                    //关闭串口
                    comport_opend = false;
                    LoadLabelImage(OPenPort, Resources.软件图标01_16);
                }
                this.Hide();
            }
            catch (Exception ex)
            {
                Printf("\r\n ChooseProductHandle" + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Bound to button2; makes sure ChooseProductHandle runs on the UI thread.
        /// </summary>
        private void Taobao_Click(object sender, EventArgs e)
        {
            try
            {
                if (OPenPort.InvokeRequired)
                {
                    OPenPort.BeginInvoke(new Action(() =>
                    {
                        ChooseProductHandle();
                    })
                    );
                }
                else
                {
                    ChooseProductHandle();
                }
            }
            catch (Exception)
            {
                Printf("\r\n Taobao_Click");
            }
        }
        /// <summary>
        /// Opens a fixed web address through Process.Start, which hands it to the system's default
        /// handler.
        /// </summary>
        private void UserGuide_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.jalnonex.example/");
        }
        /// <summary>
        /// Shows a fixed support notice in an information box.
        /// </summary>
        private void FAE_Click(object sender, EventArgs e)
        {
            MessageBox.Show("请添加微信号：jalnonex_support \r\n关注微信公众号：物联网 \r\n提供一对一技术支持！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// 地址
        /// </summary>
        private void Address_Change(object sender, EventArgs e)
        {
            // Trims the box and reparses devAddress; a non-numeric entry throws a FormatException
            // from this handler and devAddress keeps its old value.
            Address.Text = Address.Text.Trim();
            devAddress = Convert.ToInt32(Address.Text.ToString());
        }

        /// <summary>
        /// 地址
        /// </summary>
        private void EquipAddress_Change(object sender, EventArgs e)
        {
            // Same trim and parse for the address that SetUartConfig later writes into the device.
            EquipAddress.Text = EquipAddress.Text.Trim();
            EquipAddress_Text = Convert.ToInt32(EquipAddress.Text.ToString());
        }


        /// <summary>
        /// LostFocus handler for Range0: stores span and lower bound for the selected item of the
        /// nine-item list, e.g. index 1 (-10V~10V) gives span 20 and lower -10, so counts cover -10
        /// to 10. It always uses this table whatever SoftMode is; RangeChange, run before every
        /// refresh, recomputes with the model's own table.
        /// </summary>
        private void Range_Change0(object sender, EventArgs e)
        {
            switch (Range0.SelectedIndex)
            {
                case 0:
                    EngineeringData[0] = 16;
                    EngineeringLestData[0] = 4;
                    break;
                case 1:
                    EngineeringData[0] = 20;
                    EngineeringLestData[0] = -10;
                    break;
                case 2:
                    EngineeringData[0] = 10;
                    EngineeringLestData[0] = -5;
                    break;
                case 3:
                    EngineeringData[0] = 2;
                    EngineeringLestData[0] = -1;
                    break;
                case 4:
                    EngineeringData[0] = 1000;
                    EngineeringLestData[0] = -500;
                    break;
                case 5:
                    EngineeringData[0] = 300;
                    EngineeringLestData[0] = -150;
                    break;
                case 6:
                    EngineeringData[0] = 20;
                    EngineeringLestData[0] = 0;
                    break;
                case 7:
                    EngineeringData[0] = 2.5f;
                    EngineeringLestData[0] = 0;
                    break;
                case 8:
                    EngineeringData[0] = 10;
                    EngineeringLestData[0] = 0;
                    break;
            }
        }
        /// <summary>
        /// Channel 1 counterpart of the LostFocus table; e.g. index 5 (-150mV~150mV) gives span 300
        /// and lower -150. With nothing selected (index -1) no case matches and the old values
        /// stay.
        /// </summary>
        private void Range_Change1(object sender, EventArgs e)
        {
            switch (Range1.SelectedIndex)
            {
                case 0:
                    EngineeringData[1] = 16;
                    EngineeringLestData[1] = 4;
                    break;
                case 1:
                    EngineeringData[1] = 20;
                    EngineeringLestData[1] = -10;
                    break;
                case 2:
                    EngineeringData[1] = 10;
                    EngineeringLestData[1] = -5;
                    break;
                case 3:
                    EngineeringData[1] = 2;
                    EngineeringLestData[1] = -1;
                    break;
                case 4:
                    EngineeringData[1] = 1000;
                    EngineeringLestData[1] = -500;
                    break;
                case 5:
                    EngineeringData[1] = 300;
                    EngineeringLestData[1] = -150;
                    break;
                case 6:
                    EngineeringData[1] = 20;
                    EngineeringLestData[1] = 0;
                    break;
                case 7:
                    EngineeringData[1] = 2.5f;
                    EngineeringLestData[1] = 0;
                    break;
                case 8:
                    EngineeringData[1] = 10;
                    EngineeringLestData[1] = 0;
                    break;
            }
        }
        /// <summary>
        /// Channel 2 counterpart; e.g. index 7 (0~2.5V) gives span 2.5 and lower 0.
        /// </summary>
        private void Range_Change2(object sender, EventArgs e)
        {
            switch (Range2.SelectedIndex)
            {
                case 0:
                    EngineeringData[2] = 16;
                    EngineeringLestData[2] = 4;
                    break;
                case 1:
                    EngineeringData[2] = 20;
                    EngineeringLestData[2] = -10;
                    break;
                case 2:
                    EngineeringData[2] = 10;
                    EngineeringLestData[2] = -5;
                    break;
                case 3:
                    EngineeringData[2] = 2;
                    EngineeringLestData[2] = -1;
                    break;
                case 4:
                    EngineeringData[2] = 1000;
                    EngineeringLestData[2] = -500;
                    break;
                case 5:
                    EngineeringData[2] = 300;
                    EngineeringLestData[2] = -150;
                    break;
                case 6:
                    EngineeringData[2] = 20;
                    EngineeringLestData[2] = 0;
                    break;
                case 7:
                    EngineeringData[2] = 2.5f;
                    EngineeringLestData[2] = 0;
                    break;
                case 8:
                    EngineeringData[2] = 10;
                    EngineeringLestData[2] = 0;
                    break;
            }
        }
        /// <summary>
        /// Channel 3 counterpart; e.g. index 0 (4mA~20mA) gives span 16 and lower 4.
        /// </summary>
        private void Range_Change3(object sender, EventArgs e)
        {
            switch (Range3.SelectedIndex)
            {
                case 0:
                    EngineeringData[3] = 16;
                    EngineeringLestData[3] = 4;
                    break;
                case 1:
                    EngineeringData[3] = 20;
                    EngineeringLestData[3] = -10;
                    break;
                case 2:
                    EngineeringData[3] = 10;
                    EngineeringLestData[3] = -5;
                    break;
                case 3:
                    EngineeringData[3] = 2;
                    EngineeringLestData[3] = -1;
                    break;
                case 4:
                    EngineeringData[3] = 1000;
                    EngineeringLestData[3] = -500;
                    break;
                case 5:
                    EngineeringData[3] = 300;
                    EngineeringLestData[3] = -150;
                    break;
                case 6:
                    EngineeringData[3] = 20;
                    EngineeringLestData[3] = 0;
                    break;
                case 7:
                    EngineeringData[3] = 2.5f;
                    EngineeringLestData[3] = 0;
                    break;
                case 8:
                    EngineeringData[3] = 10;
                    EngineeringLestData[3] = 0;
                    break;
            }
        }
        /// <summary>
        /// Channel 4 counterpart; e.g. index 4 (-500mV~500mV) gives span 1000 and lower -500.
        /// </summary>
        private void Range_Change4(object sender, EventArgs e)
        {
            switch (Range4.SelectedIndex)
            {
                case 0:
                    EngineeringData[4] = 16;
                    EngineeringLestData[4] = 4;
                    break;
                case 1:
                    EngineeringData[4] = 20;
                    EngineeringLestData[4] = -10;
                    break;
                case 2:
                    EngineeringData[4] = 10;
                    EngineeringLestData[4] = -5;
                    break;
                case 3:
                    EngineeringData[4] = 2;
                    EngineeringLestData[4] = -1;
                    break;
                case 4:
                    EngineeringData[4] = 1000;
                    EngineeringLestData[4] = -500;
                    break;
                case 5:
                    EngineeringData[4] = 300;
                    EngineeringLestData[4] = -150;
                    break;
                case 6:
                    EngineeringData[4] = 20;
                    EngineeringLestData[4] = 0;
                    break;
                case 7:
                    EngineeringData[4] = 2.5f;
                    EngineeringLestData[4] = 0;
                    break;
                case 8:
                    EngineeringData[4] = 10;
                    EngineeringLestData[4] = 0;
                    break;
            }
        }
        /// <summary>
        /// Channel 5 counterpart; e.g. index 2 (-5V~5V) gives span 10 and lower -5.
        /// </summary>
        private void Range_Change5(object sender, EventArgs e)
        {
            switch (Range5.SelectedIndex)
            {
                case 0:
                    EngineeringData[5] = 16;
                    EngineeringLestData[5] = 4;
                    break;
                case 1:
                    EngineeringData[5] = 20;
                    EngineeringLestData[5] = -10;
                    break;
                case 2:
                    EngineeringData[5] = 10;
                    EngineeringLestData[5] = -5;
                    break;
                case 3:
                    EngineeringData[5] = 2;
                    EngineeringLestData[5] = -1;
                    break;
                case 4:
                    EngineeringData[5] = 1000;
                    EngineeringLestData[5] = -500;
                    break;
                case 5:
                    EngineeringData[5] = 300;
                    EngineeringLestData[5] = -150;
                    break;
                case 6:
                    EngineeringData[5] = 20;
                    EngineeringLestData[5] = 0;
                    break;
                case 7:
                    EngineeringData[5] = 2.5f;
                    EngineeringLestData[5] = 0;
                    break;
                case 8:
                    EngineeringData[5] = 10;
                    EngineeringLestData[5] = 0;
                    break;
            }
        }
        /// <summary>
        /// Channel 6 counterpart; e.g. index 3 (-1V~1V) gives span 2 and lower -1.
        /// </summary>
        private void Range_Change6(object sender, EventArgs e)
        {
            switch (Range6.SelectedIndex)
            {
                case 0:
                    EngineeringData[6] = 16;
                    EngineeringLestData[6] = 4;
                    break;
                case 1:
                    EngineeringData[6] = 20;
                    EngineeringLestData[6] = -10;
                    break;
                case 2:
                    EngineeringData[6] = 10;
                    EngineeringLestData[6] = -5;
                    break;
                case 3:
                    EngineeringData[6] = 2;
                    EngineeringLestData[6] = -1;
                    break;
                case 4:
                    EngineeringData[6] = 1000;
                    EngineeringLestData[6] = -500;
                    break;
                case 5:
                    EngineeringData[6] = 300;
                    EngineeringLestData[6] = -150;
                    break;
                case 6:
                    EngineeringData[6] = 20;
                    EngineeringLestData[6] = 0;
                    break;
                case 7:
                    EngineeringData[6] = 2.5f;
                    EngineeringLestData[6] = 0;
                    break;
                case 8:
                    EngineeringData[6] = 10;
                    EngineeringLestData[6] = 0;
                    break;
            }
        }
        /// <summary>
        /// Channel 7 counterpart; e.g. index 6 (0~20mA) gives span 20 and lower 0.
        /// </summary>
        private void Range_Change7(object sender, EventArgs e)
        {
            switch (Range7.SelectedIndex)
            {
                case 0:
                    EngineeringData[7] = 16;
                    EngineeringLestData[7] = 4;
                    break;
                case 1:
                    EngineeringData[7] = 20;
                    EngineeringLestData[7] = -10;
                    break;
                case 2:
                    EngineeringData[7] = 10;
                    EngineeringLestData[7] = -5;
                    break;
                case 3:
                    EngineeringData[7] = 2;
                    EngineeringLestData[7] = -1;
                    break;
                case 4:
                    EngineeringData[7] = 1000;
                    EngineeringLestData[7] = -500;
                    break;
                case 5:
                    EngineeringData[7] = 300;
                    EngineeringLestData[7] = -150;
                    break;
                case 6:
                    EngineeringData[7] = 20;
                    EngineeringLestData[7] = 0;
                    break;
                case 7:
                    EngineeringData[7] = 2.5f;
                    EngineeringLestData[7] = 0;
                    break;

                case 8:
                    EngineeringData[7] = 10;
                    EngineeringLestData[7] = 0;
                    break;
            }
        }
        /// <summary>
        /// Manual range: every channel gets the same span and lower bound from the integer bounds,
        /// e.g. MinData 4 and MaxData 20 give span 16 and lower 4.
        /// </summary>
        private void VRange_Change()
        {
            EngineeringData[0] = MaxData - MinData;
            EngineeringData[1] = MaxData - MinData;
            EngineeringData[2] = MaxData - MinData;
            EngineeringData[3] = MaxData - MinData;
            EngineeringData[4] = MaxData - MinData;
            EngineeringData[5] = MaxData - MinData;
            EngineeringData[6] = MaxData - MinData;
            EngineeringData[7] = MaxData - MinData;
            EngineeringLestData[0] = MinData; ;
            EngineeringLestData[1] = MinData;
            EngineeringLestData[2] = MinData;
            EngineeringLestData[3] = MinData;
            EngineeringLestData[4] = MinData;
            EngineeringLestData[5] = MinData;
            EngineeringLestData[6] = MinData;
            EngineeringLestData[7] = MinData;
        }
        /// <summary>
        /// Picks span and lower bound by SoftMode: the 445 table matches the nine-item list, the
        /// other table the five-item list (0-5V, 1-5V, 4-20mA, 0-20mA, 0-2.5V). An index outside
        /// the table, such as 6 in non-445 mode, leaves the previous values in place.
        /// </summary>
        private void Range_Change0()
        {
            if (SoftMode == 445)
            {
                switch (Range0.SelectedIndex)
                {
                    case 0:
                        EngineeringData[0] = 16;
                        EngineeringLestData[0] = 4;
                        break;
                    case 1:
                        EngineeringData[0] = 20;
                        EngineeringLestData[0] = -10;
                        break;
                    case 2:
                        EngineeringData[0] = 10;
                        EngineeringLestData[0] = -5;
                        break;
                    case 3:
                        EngineeringData[0] = 2;
                        EngineeringLestData[0] = -1;
                        break;
                    case 4:
                        EngineeringData[0] = 1000;
                        EngineeringLestData[0] = -500;
                        break;
                    case 5:
                        EngineeringData[0] = 300;
                        EngineeringLestData[0] = -150;
                        break;
                    case 6:
                        EngineeringData[0] = 20;
                        EngineeringLestData[0] = 0;
                        break;
                    case 7:
                        EngineeringData[0] = 2.5f;
                        EngineeringLestData[0] = 0;
                        break;
                    case 8:
                        EngineeringData[0] = 10;
                        EngineeringLestData[0] = 0;
                        break;
                }
            }
            else
            {
                // Non-445 table; e.g. index 1 (1-5V) gives span 4 and lower 1, so a count of 0
                // reads 1 and full scale reads 5.
                switch (Range0.SelectedIndex)
                {
                    case 0:
                        EngineeringData[0] = 5;
                        EngineeringLestData[0] = 0;
                        break;
                    case 1:
                        EngineeringData[0] = 4;
                        EngineeringLestData[0] = 1;
                        break;
                    case 2:
                        EngineeringData[0] = 16;
                        EngineeringLestData[0] = 4;
                        break;
                    case 3:
                        EngineeringData[0] = 20;
                        EngineeringLestData[0] = 0;
                        break;
                    case 4:
                        EngineeringData[0] = 2.5f;
                        EngineeringLestData[0] = 0;
                        break;
                }
            }
        }
        /// <summary>
        /// Channel 1 counterpart of Range_Change0(); e.g. in 445 mode index 8 (0~10V) gives span 10
        /// and lower 0.
        /// </summary>
        private void Range_Change1()
        {
            if (SoftMode == 445)
            {
                switch (Range1.SelectedIndex)
                {
                    case 0:
                        EngineeringData[1] = 16;
                        EngineeringLestData[1] = 4;
                        break;
                    case 1:
                        EngineeringData[1] = 20;
                        EngineeringLestData[1] = -10;
                        break;
                    case 2:
                        EngineeringData[1] = 10;
                        EngineeringLestData[1] = -5;
                        break;
                    case 3:
                        EngineeringData[1] = 2;
                        EngineeringLestData[1] = -1;
                        break;
                    case 4:
                        EngineeringData[1] = 1000;
                        EngineeringLestData[1] = -500;
                        break;
                    case 5:
                        EngineeringData[1] = 300;
                        EngineeringLestData[1] = -150;
                        break;
                    case 6:
                        EngineeringData[1] = 20;
                        EngineeringLestData[1] = 0;
                        break;
                    case 7:
                        EngineeringData[1] = 2.5f;
                        EngineeringLestData[1] = 0;
                        break;
                    case 8:
                        EngineeringData[1] = 10;
                        EngineeringLestData[1] = 0;
                        break;
                }
            }
            else
            {
                // Non-445 table for channel 1; index 4 (0-2.5V) gives span 2.5 and lower 0.
                switch (Range1.SelectedIndex)
                {
                    case 0:
                        EngineeringData[1] = 5;
                        EngineeringLestData[1] = 0;
                        break;
                    case 1:
                        EngineeringData[1] = 4;
                        EngineeringLestData[1] = 1;
                        break;
                    case 2:
                        EngineeringData[1] = 16;
                        EngineeringLestData[1] = 4;
                        break;
                    case 3:
                        EngineeringData[1] = 20;
                        EngineeringLestData[1] = 0;
                        break;
                    case 4:
                        EngineeringData[1] = 2.5f;
                        EngineeringLestData[1] = 0;
                        break;
                }
            }
        }
        /// <summary>
        /// Channel 2 counterpart; e.g. in non-445 mode index 2 (4-20mA) gives span 16 and lower 4.
        /// </summary>
        private void Range_Change2()
        {
            if (SoftMode == 445)
            {
                switch (Range2.SelectedIndex)
                {
                    case 0:
                        EngineeringData[2] = 16;
                        EngineeringLestData[2] = 4;
                        break;
                    case 1:
                        EngineeringData[2] = 20;
                        EngineeringLestData[2] = -10;
                        break;
                    case 2:
                        EngineeringData[2] = 10;
                        EngineeringLestData[2] = -5;
                        break;
                    case 3:
                        EngineeringData[2] = 2;
                        EngineeringLestData[2] = -1;
                        break;
                    case 4:
                        EngineeringData[2] = 1000;
                        EngineeringLestData[2] = -500;
                        break;
                    case 5:
                        EngineeringData[2] = 300;
                        EngineeringLestData[2] = -150;
                        break;
                    case 6:
                        EngineeringData[2] = 20;
                        EngineeringLestData[2] = 0;
                        break;
                    case 7:
                        EngineeringData[2] = 2.5f;
                        EngineeringLestData[2] = 0;
                        break;
                    case 8:
                        EngineeringData[2] = 10;
                        EngineeringLestData[2] = 0;
                        break;
                }
            }
            else
            {
                switch (Range2.SelectedIndex)
                {
                    case 0:
                        EngineeringData[2] = 5;
                        EngineeringLestData[2] = 0;
                        break;
                    case 1:
                        EngineeringData[2] = 4;
                        EngineeringLestData[2] = 1;
                        break;
                    case 2:
                        EngineeringData[2] = 16;
                        EngineeringLestData[2] = 4;
                        break;
                    case 3:
                        EngineeringData[2] = 20;
                        EngineeringLestData[2] = 0;
                        break;
                    case 4:
                        EngineeringData[2] = 2.5f;
                        EngineeringLestData[2] = 0;
                        break;
                }
            }
        }
        /// <summary>
        /// Channel 3 counterpart; e.g. in non-445 mode index 3 (0-20mA) gives span 20 and lower 0.
        /// </summary>
        private void Range_Change3()
        {
            if (SoftMode == 445)
            {
                switch (Range3.SelectedIndex)
                {
                    case 0:
                        EngineeringData[3] = 16;
                        EngineeringLestData[3] = 4;
                        break;
                    case 1:
                        EngineeringData[3] = 20;
                        EngineeringLestData[3] = -10;
                        break;
                    case 2:
                        EngineeringData[3] = 10;
                        EngineeringLestData[3] = -5;
                        break;
                    case 3:
                        EngineeringData[3] = 2;
                        EngineeringLestData[3] = -1;
                        break;
                    case 4:
                        EngineeringData[3] = 1000;
                        EngineeringLestData[3] = -500;
                        break;
                    case 5:
                        EngineeringData[3] = 300;
                        EngineeringLestData[3] = -150;
                        break;
                    case 6:
                        EngineeringData[3] = 20;
                        EngineeringLestData[3] = 0;
                        break;
                    case 7:
                        EngineeringData[3] = 2.5f;
                        EngineeringLestData[3] = 0;
                        break;
                    case 8:
                        EngineeringData[3] = 10;
                        EngineeringLestData[3] = 0;
                        break;
                }
            }
            else
            {
                switch (Range3.SelectedIndex)
                {
                    case 0:
                        EngineeringData[3] = 5;
                        EngineeringLestData[3] = 0;
                        break;
                    case 1:
                        EngineeringData[3] = 4;
                        EngineeringLestData[3] = 1;
                        break;
                    case 2:
                        EngineeringData[3] = 16;
                        EngineeringLestData[3] = 4;
                        break;
                    case 3:
                        EngineeringData[3] = 20;
                        EngineeringLestData[3] = 0;
                        break;
                    case 4:
                        EngineeringData[3] = 2.5f;
                        EngineeringLestData[3] = 0;
                        break;
                }
            }
        }
        /// <summary>
        /// Channel 4 counterpart; on 4-channel models the value is still computed, though the chart
        /// loop never reads channels 4-7.
        /// </summary>
        private void Range_Change4()
        {
            if (SoftMode == 445)
            {
                switch (Range4.SelectedIndex)
                {
                    case 0:
                        EngineeringData[4] = 16;
                        EngineeringLestData[4] = 4;
                        break;
                    case 1:
                        EngineeringData[4] = 20;
                        EngineeringLestData[4] = -10;
                        break;
                    case 2:
                        EngineeringData[4] = 10;
                        EngineeringLestData[4] = -5;
                        break;
                    case 3:
                        EngineeringData[4] = 2;
                        EngineeringLestData[4] = -1;
                        break;
                    case 4:
                        EngineeringData[4] = 1000;
                        EngineeringLestData[4] = -500;
                        break;
                    case 5:
                        EngineeringData[4] = 300;
                        EngineeringLestData[4] = -150;
                        break;
                    case 6:
                        EngineeringData[4] = 20;
                        EngineeringLestData[4] = 0;
                        break;
                    case 7:
                        EngineeringData[4] = 2.5f;
                        EngineeringLestData[4] = 0;
                        break;
                    case 8:
                        EngineeringData[4] = 10;
                        EngineeringLestData[4] = 0;
                        break;
                }
            }
            else
            {
                switch (Range4.SelectedIndex)
                {
                    case 0:
                        EngineeringData[4] = 5;
                        EngineeringLestData[4] = 0;
                        break;
                    case 1:
                        EngineeringData[4] = 4;
                        EngineeringLestData[4] = 1;
                        break;
                    case 2:
                        EngineeringData[4] = 16;
                        EngineeringLestData[4] = 4;
                        break;
                    case 3:
                        EngineeringData[4] = 20;
                        EngineeringLestData[4] = 0;
                        break;
                    case 4:
                        EngineeringData[4] = 2.5f;
                        EngineeringLestData[4] = 0;
                        break;
                }
            }
        }
        /// <summary>
        /// Channel 5 counterpart; e.g. in 445 mode index 5 (-150~150mV) gives span 300 and lower
        /// -150.
        /// </summary>
        private void Range_Change5()
        {
            if (SoftMode == 445)
            {
                switch (Range5.SelectedIndex)
                {
                    case 0:
                        EngineeringData[5] = 16;
                        EngineeringLestData[5] = 4;
                        break;
                    case 1:
                        EngineeringData[5] = 20;
                        EngineeringLestData[5] = -10;
                        break;
                    case 2:
                        EngineeringData[5] = 10;
                        EngineeringLestData[5] = -5;
                        break;
                    case 3:
                        EngineeringData[5] = 2;
                        EngineeringLestData[5] = -1;
                        break;
                    case 4:
                        EngineeringData[5] = 1000;
                        EngineeringLestData[5] = -500;
                        break;
                    case 5:
                        EngineeringData[5] = 300;
                        EngineeringLestData[5] = -150;
                        break;
                    case 6:
                        EngineeringData[5] = 20;
                        EngineeringLestData[5] = 0;
                        break;
                    case 7:
                        EngineeringData[5] = 2.5f;
                        EngineeringLestData[5] = 0;
                        break;
                    case 8:
                        EngineeringData[5] = 10;
                        EngineeringLestData[5] = 0;
                        break;
                }
            }
            else
            {
                switch (Range5.SelectedIndex)
                {
                    case 0:
                        EngineeringData[5] = 5;
                        EngineeringLestData[5] = 0;
                        break;
                    case 1:
                        EngineeringData[5] = 4;
                        EngineeringLestData[5] = 1;
                        break;
                    case 2:
                        EngineeringData[5] = 16;
                        EngineeringLestData[5] = 4;
                        break;
                    case 3:
                        EngineeringData[5] = 20;
                        EngineeringLestData[5] = 0;
                        break;
                    case 4:
                        EngineeringData[5] = 2.5f;
                        EngineeringLestData[5] = 0;
                        break;
                }
            }
        }
        /// <summary>
        /// Channel 6 counterpart; e.g. in non-445 mode index 0 (0-5V) gives span 5 and lower 0.
        /// </summary>
        private void Range_Change6()
        {
            if (SoftMode == 445)
            {
                switch (Range6.SelectedIndex)
                {
                    case 0:
                        EngineeringData[6] = 16;
                        EngineeringLestData[6] = 4;
                        break;
                    case 1:
                        EngineeringData[6] = 20;
                        EngineeringLestData[6] = -10;
                        break;
                    case 2:
                        EngineeringData[6] = 10;
                        EngineeringLestData[6] = -5;
                        break;
                    case 3:
                        EngineeringData[6] = 2;
                        EngineeringLestData[6] = -1;
                        break;
                    case 4:
                        EngineeringData[6] = 1000;
                        EngineeringLestData[6] = -500;
                        break;
                    case 5:
                        EngineeringData[6] = 300;
                        EngineeringLestData[6] = -150;
                        break;
                    case 6:
                        EngineeringData[6] = 20;
                        EngineeringLestData[6] = 0;
                        break;
                    case 7:
                        EngineeringData[6] = 2.5f;
                        EngineeringLestData[6] = 0;
                        break;
                    case 8:
                        EngineeringData[6] = 10;
                        EngineeringLestData[6] = 0;
                        break;
                }
            }
            else
            {
                switch (Range6.SelectedIndex)
                {
                    case 0:
                        EngineeringData[6] = 5;
                        EngineeringLestData[6] = 0;
                        break;
                    case 1:
                        EngineeringData[6] = 4;
                        EngineeringLestData[6] = 1;
                        break;
                    case 2:
                        EngineeringData[6] = 16;
                        EngineeringLestData[6] = 4;
                        break;
                    case 3:
                        EngineeringData[6] = 20;
                        EngineeringLestData[6] = 0;
                        break;
                    case 4:
                        EngineeringData[6] = 2.5f;
                        EngineeringLestData[6] = 0;
                        break;
                }
            }
        }
        /// <summary>
        /// Channel 7 counterpart; e.g. in 445 mode index 2 (-5~5V) gives span 10 and lower -5.
        /// </summary>
        private void Range_Change7()
        {
            if (SoftMode == 445)
            {
                switch (Range7.SelectedIndex)
                {
                    case 0:
                        EngineeringData[7] = 16;
                        EngineeringLestData[7] = 4;
                        break;
                    case 1:
                        EngineeringData[7] = 20;
                        EngineeringLestData[7] = -10;
                        break;
                    case 2:
                        EngineeringData[7] = 10;
                        EngineeringLestData[7] = -5;
                        break;
                    case 3:
                        EngineeringData[7] = 2;
                        EngineeringLestData[7] = -1;
                        break;
                    case 4:
                        EngineeringData[7] = 1000;
                        EngineeringLestData[7] = -500;
                        break;
                    case 5:
                        EngineeringData[7] = 300;
                        EngineeringLestData[7] = -150;
                        break;
                    case 6:
                        EngineeringData[7] = 20;
                        EngineeringLestData[7] = 0;
                        break;
                    case 7:
                        EngineeringData[7] = 2.5f;
                        EngineeringLestData[7] = 0;
                        break;
                    case 8:
                        EngineeringData[7] = 10;
                        EngineeringLestData[7] = 0;
                        break;
                }
            }
            else
            {
                switch (Range7.SelectedIndex)
                {
                    case 0:
                        EngineeringData[7] = 5;
                        EngineeringLestData[7] = 0;
                        break;
                    case 1:
                        EngineeringData[7] = 4;
                        EngineeringLestData[7] = 1;
                        break;
                    case 2:
                        EngineeringData[7] = 16;
                        EngineeringLestData[7] = 4;
                        break;
                    case 3:
                        EngineeringData[7] = 20;
                        EngineeringLestData[7] = 0;
                        break;
                    case 4:
                        EngineeringData[7] = 2.5f;
                        EngineeringLestData[7] = 0;
                        break;
                }
            }
        }
        /// <summary>
        /// Refreshes EngineeringData and EngineeringLestData for all eight channels: the manual
        /// bounds when DataFormat is 2, otherwise each channel's combo through the model's table.
        /// Called before collection starts and at the start of every RefreshData, so range edits
        /// take effect on the next tick. Always returns true.
        /// </summary>
        bool RangeChange()
        {
            if (DataFormat.SelectedIndex == 2)
            {
                VRange_Change();
                return true;
            }
            else
            {
                Range_Change0();
                Range_Change1();
                Range_Change2();
                Range_Change3();
                Range_Change4();
                Range_Change5();
                Range_Change6();
                Range_Change7();
                return true;
            }
        }
        private void ComboBox_comparity_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Collection thread body: reads the enable mask and the ranges from the device,
        /// overwriting the checkboxes and range combos, then starts the repeating timer and swaps
        /// the button icon. If either read fails it returns without starting anything.
        /// </summary>
        void ThreadRefreashDataHandle()
        {
            {
                if (GetComboBoxSelectedIndex(DataFormat) == 3)
                {

                }
                if (Get_PassagewayEnable())
                {
                    if (Get_PassagewayRange())
                    {
                        {
                            // Set before the timer starts so that the first tick is not discarded
                            // by comm_timerout.
                            HavingContinueCollectionData = true;
                            comm_timer_init();
                            comm_timer_start();
                            ContinueCollectionData.Image = Resources.软件图标01_23;
                        }
                    }
                    else
                    {
                        Printf("\r\n获取 通道量程 错误");
                        Printf("\r\n实时采集打开失败\r\n");
                        return;
                    }
                }
                else
                {
                    Printf("\r\n获取 通道使能 错误");
                    Printf("\r\n实时采集打开失败\r\n");
                    return;
                }
            }
        }
        /// <summary>
        /// Toggles live collection. Starting validates the manual bounds and the interval,
        /// recomputes ranges, blanks the value boxes and locks the enable, limit, interval and
        /// clear-history controls, then launches ThreadRefreashDataHandle. Stopping ends the
        /// collection thread, disposes the timer and unlocks the same controls.
        /// </summary>
        private void ContinueCollectionData_Click(object sender, EventArgs e)
        {
            try
            {
                if (!comport_opend)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                // Manual bounds are parsed here so that a bad entry stops the start before any
                // state changes.
                if (GetComboBoxSelectedIndex(DataFormat) == 2)
                {
                    try
                    {
                        MaxData = Convert.ToInt32(textBox3.Text.ToString());
                        MinData = Convert.ToInt32(textBox2.Text.ToString());
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("\r\n 手动量程输输入错误，只能为整型");
                        return;
                    }

                }
                threadRefreshData = new Thread(new ThreadStart(ThreadRefreashDataHandle));
                // Parsed before any state changes, so a non-numeric interval throws here and
                // nothing is started. Values of zero or below are refused here too, as the Timer
                // takes no such interval.
                RefreshDataTime = Convert.ToInt32(RefreshTime.Text);
                if (RefreshDataTime <= 0)
                {
                    MessageBox.Show("\r\n 采集时间输入错误，只能为正整数");
                    return;
                }
                // HavingContinueCollectionData turns true only once the collection thread has
                // started the timer, so clicking again before then takes this start branch again.
                if (!HavingContinueCollectionData)
                {
                    RangeChange();
                    //清空数据！
                    for (int i = 0; i < 8; i++)
                    {
                        LoadTextBoxText(DigitDataText[i], "");
                        PassagewayEnCheck[i].Enabled = false;
                        channel_high[i].Enabled = false;
                        channel_low[i].Enabled = false;
                    }
                    button4.Enabled = false;
                    RefreshTime.Enabled = false;
                    threadRefreshData.Start();
                }
                else
                {
                    //接收完成后，退出线程！
                    threadRefreshData.Abort();
                    HavingContinueCollectionData = false;
                    // comm_timer exists at this point because HavingContinueCollectionData is only
                    // set after comm_timer_init has run.
                    comm_timer.Stop();
                    comm_timer.Dispose();
                    ContinueCollectionData.Image = Resources.软件图标01_232;
                    for (int i = 0; i < 8; i++)
                    {
                        PassagewayEnCheck[i].Enabled = true ;
                        channel_high[i].Enabled = true ;
                        channel_low[i].Enabled = true ;
                    }
                    button4.Enabled = true;
                    RefreshTime.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n" + ex.ToString() + "\r\n");
            }
        }
        //获取串口参数
        private bool Get_Uart()
        {
            //查串口配置和回显时间
            byte[] Arry = new byte[2];
            // Reads the three registers at UARTREGISTER with function 0x04. Arry holds the
            // register count big-endian: 0 >> 8 is 0 and 3 & 0xff is 3, so with devAddress 1 the
            // request is 01 04 00 D6 00 03 followed by the CRC.
            Arry[0] = (byte)(0 >> 8);
            Arry[1] = (byte)(3 & 0xff);
            // For a byte constant the shifted term is 0, so the register argument is simply
            // UARTREGISTER.
            byte[] newArry = AskCommaandArraangeFucntion(devAddress, 0x04, (((int)UARTREGISTER) & 0xFF) | (((int)UARTREGISTER >> 8) & 0xFF), Arry, 2);
            SerialPortWrite(newArry, false);                                             //发送指令
            //从机返回数据格式为 {地址码 ，功能码 ，字节数 ，串口配置 ,.....}
            byte[] HexTemp = new byte[3];
            HexTemp[0] = (byte)(devAddress);//设备地址
            HexTemp[1] = 0x04;//功能码
            HexTemp[2] = 0x06;//字节数
            // The reply must start with address, 0x04 and byte count 6; CheckResponse then checks
            // the CRC over 3 + 6 + 2 = 11 bytes.
            if (AtCmdIsOK(HexTemp, 2000))
            {
                if (CheckResponse(strComRecvHex, 3 + HexTemp[2] + 2))
                {
                    // Registers come back big-endian: bytes 3-4 are the device address, 5-6 the
                    // baud index, 7-8 the parity index. Both indexes are checked against the combo
                    // sizes (0-8 and 0-2) before use, and an out-of-range value fails the whole
                    // read.
                    EquipAddress.Text = Convert.ToString((strComRecvHex[3] << 8) + strComRecvHex[4]);
                    EquipAddress_Text = Convert.ToInt32(EquipAddress.Text.ToString());
                    int baud = (strComRecvHex[5] << 8) + strComRecvHex[6];
                    if (baud <= 8 && baud >= 0)
                    {
                        comboBox_baud.SelectedIndex = baud;
                    }
                    else
                    {
                        return false;
                    }
                    int parity = (strComRecvHex[7] << 8) + strComRecvHex[8];
                    if (parity >= 0 && parity <= 2)
                    {
                        comboBox_parity.SelectedIndex = parity;
                    }
                    else
                    {
                        return false;
                    }
                    return true;
                }
            }
            return false;
        }
        //获取通道使能状态
        private bool Get_PassagewayEnable()
        {
            // Reads the single enable register; the reply carries two data bytes, and only the low
            // one at index 4 holds the mask.
            byte[] Arry = new byte[2];
            Arry[0] = (byte)(0 >> 8);
            Arry[1] = (byte)(1 & 0xff);
            byte[] newArry = AskCommaandArraangeFucntion(devAddress, 0x04, (((int)PASSAGEWAYENABLEREGISTER) & 0xFF) | (((int)PASSAGEWAYENABLEREGISTER >> 8) & 0xFF), Arry, 2);
            SerialPortWrite(newArry, false);                                             //发送指令
            byte[] HexTemp = new byte[3];
            HexTemp[0] = (byte)(devAddress);//设备地址
            HexTemp[1] = 0x04;//功能码
            HexTemp[2] = 0x02;//字节数
            Thread.Sleep(50);
            if (AtCmdIsOK(HexTemp, 2000))
            {
                if (CheckResponse(strComRecvHex, 3 + HexTemp[2] + 2))
                {
                    // Bit n drives channel n's box, e.g. a mask of 0x05 checks channels 0 and 2
                    // and clears the other six.
                    int PassagewayEnum = strComRecvHex[3 + 1];
                    PassagewayEn0.Checked = MyConvert.IntToBool(PassagewayEnum & 0x01);
                    PassagewayEn1.Checked = MyConvert.IntToBool(PassagewayEnum & 0x02);
                    PassagewayEn2.Checked = MyConvert.IntToBool(PassagewayEnum & 0x04);
                    PassagewayEn3.Checked = MyConvert.IntToBool(PassagewayEnum & 0x08);
                    PassagewayEn4.Checked = MyConvert.IntToBool(PassagewayEnum & 0x10);
                    PassagewayEn5.Checked = MyConvert.IntToBool(PassagewayEnum & 0x20);
                    PassagewayEn6.Checked = MyConvert.IntToBool(PassagewayEnum & 0x40);
                    PassagewayEn7.Checked = MyConvert.IntToBool(PassagewayEnum & 0x80);
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Turns a range code read from the device into a combo index. For mode 431 the codes 4, 5,
        /// 7, 13 and 14 map to 0-4; for any other mode codes 7-15 map to 0-8, e.g. 10 gives 3. Any
        /// other code gives 0. It is the inverse of ReturnRangeFunctionNumber.
        /// </summary>
        int ReturnRangeSelectedInexItem(int DataNumber, int mode)
        {
            int returnItem = 0;
            if (mode == 431)
            {
                switch (DataNumber)
                {
                    case 4:
                        returnItem = 0;
                        break;
                    case 5:
                        returnItem = 1;
                        break;
                    case 7:
                        returnItem = 2;
                        break;
                    case 13:
                        returnItem = 3;
                        break;
                    case 14:
                        returnItem = 4;
                        break;
                    case 6:
                        break;
                }
            }
            else
            {
                switch (DataNumber)
                {
                    case 7:
                        returnItem = 0;
                        break;
                    case 8:
                        returnItem = 1;
                        break;
                    case 9:
                        returnItem = 2;
                        break;
                    case 10:
                        returnItem = 3;
                        break;
                    case 11:
                        returnItem = 4;
                        break;
                    case 12:
                        returnItem = 5;
                        break;
                    case 13:
                        returnItem = 6;
                        break;
                    case 14:
                        returnItem = 7;
                        break;
                    case 15:
                        returnItem = 8;
                        break;
                }
            }
            return returnItem;
        }
        //获取所有通道量程
        private bool Get_PassagewayRange()
        {
            // Reads all eight range registers at once (16 data bytes) and takes the low byte of
            // each pair, at offsets 4, 6, … 18, mapped through the current SoftMode. Get_version
            // must run first so that SoftMode and the combo lists match the device.
            byte[] Arry = new byte[2];
            Arry[0] = (byte)(0 >> 8);
            Arry[1] = (byte)(8 & 0xff);
            byte[] newArry = AskCommaandArraangeFucntion(devAddress, 0x04, (((int)PASSAGEWAYRANGEREGISTER0) & 0xFF) | (((int)PASSAGEWAYRANGEREGISTER0 >> 8) & 0xFF), Arry, 2);
            SerialPortWrite(newArry, false);                                             //发送指令
            byte[] HexTemp = new byte[3];
            HexTemp[0] = (byte)(devAddress);//设备地址
            HexTemp[1] = 0x04;//功能码
            HexTemp[2] = 0x10;//字节数
            if (AtCmdIsOK(HexTemp, 2000))
            {
                if (CheckResponse(strComRecvHex, 3 + HexTemp[2] + 2))
                {
                    Range0.SelectedIndex = ReturnRangeSelectedInexItem((int)strComRecvHex[4], SoftMode);
                    Range1.SelectedIndex = ReturnRangeSelectedInexItem((int)strComRecvHex[6], SoftMode);
                    Range2.SelectedIndex = ReturnRangeSelectedInexItem((int)strComRecvHex[8], SoftMode);
                    Range3.SelectedIndex = ReturnRangeSelectedInexItem((int)strComRecvHex[10], SoftMode);
                    Range4.SelectedIndex = ReturnRangeSelectedInexItem((int)strComRecvHex[12], SoftMode);
                    Range5.SelectedIndex = ReturnRangeSelectedInexItem((int)strComRecvHex[14], SoftMode);
                    Range6.SelectedIndex = ReturnRangeSelectedInexItem((int)strComRecvHex[16], SoftMode);
                    Range7.SelectedIndex = ReturnRangeSelectedInexItem((int)strComRecvHex[18], SoftMode);
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Reads two registers (4 bytes) at funNum as a float. The reply bytes are reversed into
        /// floatArry, so bytes 3, 4, 5, 6 become floatArry 3, 2, 1, 0, turning the big-endian wire
        /// order into the little-endian order BitConverter reads on a little-endian host. On
        /// failure ret keeps its old value.
        /// </summary>
        private bool Get_axJiaB(byte funNum, ref float ret)
        {
            byte[] Arry = new byte[2];
            Arry[0] = (byte)(0 >> 8);
            Arry[1] = (byte)(2 & 0xff);
            byte[] newArry = AskCommaandArraangeFucntion(devAddress, 0x04, (((int)funNum) & 0xFF) | (((int)funNum >> 8) & 0xFF), Arry, 2);
            SerialPortWrite(newArry, false);//发送指令
            byte[] HexTemp = new byte[3];
            HexTemp[0] = (byte)(devAddress);//设备地址
            HexTemp[1] = 0x04;//功能码
            HexTemp[2] = 0x04;//字节数
            if (AtCmdIsOK(HexTemp, 2000))
            {
                if (CheckResponse(strComRecvHex, 3 + HexTemp[2] + 2))
                {
                    byte[] floatArry = new byte[4];
                    floatArry[3] = strComRecvHex[3];
                    floatArry[2] = strComRecvHex[4];
                    floatArry[1] = strComRecvHex[5];
                    floatArry[0] = strComRecvHex[6];
                    ret = BitConverter.ToSingle(floatArry, 0);
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// 配置量程参数
        /// </summary>
        private void ChannelRangeFunction(int mode)
        {
            // Replaces the item lists of all eight range combos with the model's set and selects
            // index 0 on each; 431 and 432 share the five-item list, 445 uses the nine-item one,
            // and any other mode leaves the lists as they are. The user's range choices are lost,
            // so callers that need the device's ranges read them after this.
            if (mode == 431 || mode == 432)
            {
                Range0.Items.Clear();
                Range0.Items.AddRange(new object[] { "0-5V", "1-5V", "4-20mA", "0-20mA", "0-2.5V" });
                Range0.SelectedIndex = 0;
                Range1.Items.Clear();
                Range1.Items.AddRange(new object[] { "0-5V", "1-5V", "4-20mA", "0-20mA", "0-2.5V" });
                Range1.SelectedIndex = 0;
                Range2.Items.Clear();
                Range2.Items.AddRange(new object[] { "0-5V", "1-5V", "4-20mA", "0-20mA", "0-2.5V" });
                Range2.SelectedIndex = 0;
                Range3.Items.Clear();
                Range3.Items.AddRange(new object[] { "0-5V", "1-5V", "4-20mA", "0-20mA", "0-2.5V" });
                Range3.SelectedIndex = 0;
                Range4.Items.Clear();
                Range4.Items.AddRange(new object[] { "0-5V", "1-5V", "4-20mA", "0-20mA", "0-2.5V" });
                Range4.SelectedIndex = 0;
                Range5.Items.Clear();
                Range5.Items.AddRange(new object[] { "0-5V", "1-5V", "4-20mA", "0-20mA", "0-2.5V" });
                Range5.SelectedIndex = 0;
                Range6.Items.Clear();
                Range6.Items.AddRange(new object[] { "0-5V", "1-5V", "4-20mA", "0-20mA", "0-2.5V" });
                Range6.SelectedIndex = 0;
                Range7.Items.Clear();
                Range7.Items.AddRange(new object[] { "0-5V", "1-5V", "4-20mA", "0-20mA", "0-2.5V" });
                Range7.SelectedIndex = 0;
            }
            else if (mode == 445)
            {
                Range0.Items.Clear();
                Range0.Items.AddRange(new object[] { "4~20mA", "-10~10V", "-5~5V", "-1~1V", "-500~500mV", "-150~150mV", "0~20mA","0~2.5V", "0~10V" });
                Range0.SelectedIndex = 0;
                Range1.Items.Clear();
                Range1.Items.AddRange(new object[] { "4~20mA", "-10~10V", "-5~5V", "-1~1V", "-500~500mV", "-150~150mV", "0~20mA","0~2.5V", "0~10V" });
                Range1.SelectedIndex = 0;
                Range2.Items.Clear();
                Range2.Items.AddRange(new object[] { "4~20mA", "-10~10V", "-5~5V", "-1~1V", "-500~500mV", "-150~150mV", "0~20mA","0~2.5V", "0~10V" });
                Range2.SelectedIndex = 0;
                Range3.Items.Clear();
                Range3.Items.AddRange(new object[] { "4~20mA", "-10~10V", "-5~5V", "-1~1V", "-500~500mV", "-150~150mV", "0~20mA","0~2.5V", "0~10V" });
                Range3.SelectedIndex = 0;
                Range4.Items.Clear();
                Range4.Items.AddRange(new object[] { "4~20mA", "-10~10V", "-5~5V", "-1~1V", "-500~500mV", "-150~150mV", "0~20mA","0~2.5V", "0~10V" });
                Range4.SelectedIndex = 0;
                Range5.Items.Clear();
                Range5.Items.AddRange(new object[] { "4~20mA", "-10~10V", "-5~5V", "-1~1V", "-500~500mV", "-150~150mV", "0~20mA","0~2.5V", "0~10V" });
                Range5.SelectedIndex = 0;
                Range6.Items.Clear();
                Range6.Items.AddRange(new object[] { "4~20mA", "-10~10V", "-5~5V", "-1~1V", "-500~500mV", "-150~150mV", "0~20mA","0~2.5V", "0~10V" });
                Range6.SelectedIndex = 0;
                Range7.Items.Clear();
                Range7.Items.AddRange(new object[] { "4~20mA", "-10~10V", "-5~5V", "-1~1V", "-500~500mV", "-150~150mV", "0~20mA","0~2.5V", "0~10V" });
                Range7.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Sends AT+CGMR as raw bytes (clearing both buffers), waits up to 3 s for "RTU_", shows
        /// the text and marks 4-channel L models. It then picks the model by searching the same
        /// reply text; since "431" lies inside "431L" and "432" inside "432L", the L variants are
        /// tested first. A hit returns after one 100 ms poll; each miss waits its full timeout, so
        /// an unknown model adds 3.4 s and returns false.
        /// </summary>
        private bool Get_version()
        {

            // Spells AT+CGMR followed by CR LF byte by byte, the same command Get_Version(true)
            // sends as text.
            byte[] Arry = new byte[9];
            Arry[0] = (byte)'A';
            Arry[1] = (byte)'T';
            Arry[2] = (byte)'+';
            Arry[3] = (byte)'C';
            Arry[4] = (byte)'G';
            Arry[5] = (byte)'M';
            Arry[6] = (byte)'R';
            Arry[7] = (byte)'\r';
            Arry[8] = (byte)'\n';
            SerialPortWrite(Arry, false);//发送软件版本
            // AT + CGMR
            if (AtCmdIsOK("RTU_", 3000))
            {
                // Gives the rest of the reply time to arrive before the text is copied into the
                // version box.
                Thread.Sleep(500);
                SoftVersion.Text = strComRecv.Replace("Revision:", "");
                // Full-height channel panel for eight rows; the L branch shrinks it to the first
                // four.
                panel2.Size = new Size(347, 268);
                if (strComRecv.Contains("431L") || strComRecv.Contains("432L"))
                {
                    Is431L = true;
                    panel2.Size = new Size(347, 147);
                    // Channels 4-7 are unchecked so that their enable bits go out as 0 and the
                    // chart never charts them.
                    for (int i = 4; i < 8; i++)
                    {
                        LoadCheckBoxChecked(PassagewayEnCheck[i], false);
                    }
                    _channelNum = 4;
                }
            }
            if (AtCmdIsOK("445", 200))
            {
                SoftMode = 445;
                _channelNum = 8;
                ChannelRangeFunction(445);
                // The handler is detached while the index is set, so
                // SoftModeSelect_SelectedIndexChanged does not rerun and rebuild the lists with
                // its own mode choice.
                this.SoftModeSelect.SelectedIndexChanged -= new System.EventHandler(this.SoftModeSelect_SelectedIndexChanged);
                SoftModeSelect.SelectedIndex = 0;
                this.SoftModeSelect.SelectedIndexChanged += new System.EventHandler(this.SoftModeSelect_SelectedIndexChanged);
                return true;
            }
            else if (AtCmdIsOK("431L", 1000))
            {
                SoftMode = 431;
                _channelNum = 4;
                ChannelRangeFunction(431);
                this.SoftModeSelect.SelectedIndexChanged -= new System.EventHandler(this.SoftModeSelect_SelectedIndexChanged);
                SoftModeSelect.SelectedIndex = 2;
                this.SoftModeSelect.SelectedIndexChanged += new System.EventHandler(this.SoftModeSelect_SelectedIndexChanged);
                return true;
            }
            else if (AtCmdIsOK("431", 1000))
            {
                SoftMode = 431;
                _channelNum = 8;
                ChannelRangeFunction(431);
                this.SoftModeSelect.SelectedIndexChanged -= new System.EventHandler(this.SoftModeSelect_SelectedIndexChanged);
                SoftModeSelect.SelectedIndex = 1;
                this.SoftModeSelect.SelectedIndexChanged += new System.EventHandler(this.SoftModeSelect_SelectedIndexChanged);
                return true;
            }
            else if (AtCmdIsOK("432L", 1000))
            {
                // 432 models use SoftMode 431, so they share the 431 range codes and the 4095 full
                // scale.
                SoftMode = 431;
                _channelNum = 4;
                ChannelRangeFunction(432);
                this.SoftModeSelect.SelectedIndexChanged -= new System.EventHandler(this.SoftModeSelect_SelectedIndexChanged);
                SoftModeSelect.SelectedIndex = 4;
                this.SoftModeSelect.SelectedIndexChanged += new System.EventHandler(this.SoftModeSelect_SelectedIndexChanged);
                return true;
            }
            else if (AtCmdIsOK("432", 200))
            {
                SoftMode = 431;
                _channelNum = 8;
                ChannelRangeFunction(432);
                this.SoftModeSelect.SelectedIndexChanged -= new System.EventHandler(this.SoftModeSelect_SelectedIndexChanged);
                SoftModeSelect.SelectedIndex = 3;
                this.SoftModeSelect.SelectedIndexChanged += new System.EventHandler(this.SoftModeSelect_SelectedIndexChanged);
                return true;
            }
            return false;
        }

        private bool Get_Version()
        {
            byte[] Arry = new byte[2];
            Arry[0] = (byte)(0 >> 8);
            Arry[1] = (byte)(35);
            byte[] newArry = AskCommaandArraangeFucntion(devAddress, 0x04, EQUIPMENTVERSION, Arry, 2);
            SerialPortWrite(newArry, false);                                             //发送指令
            byte[] HexTemp = new byte[3];
            HexTemp[0] = (byte)(devAddress);//设备地址
            HexTemp[1] = 0x04;//功能码
            HexTemp[2] = 0x46;//字节数
            if (AtCmdIsOK(HexTemp, 5000))
            {
                byte[] Arry1 = new byte[9];
                Arry1[0] = (byte)'R';
                Arry1[1] = (byte)'e';
                Arry1[2] = (byte)'v';
                Arry1[3] = (byte)'i';
                Arry1[4] = (byte)'s';
                Arry1[5] = (byte)'i';
                Arry1[6] = (byte)'o';
                Arry1[7] = (byte)'n';
                Arry1[8] = (byte)':';
                if (AtCmdIsOK(HexTemp, 2000))
                {
                    if (CheckResponse(strComRecvHex, 3 + 16 + 2) || true)
                    {
                        SoftVersion.Text = "";
                        for (int i = 0; i < strComRecvHex.Length; i++)
                            SoftVersion.Text = SoftVersion.Text + ((char)(strComRecvHex[i])).ToString();

                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            return false;
        }
        /// <summary>
        /// When Str is true, sends AT+CGMR as text and, on "RTU_", sets the version box, the
        /// channel panel and _channelNum (4 for L models, otherwise 8), then runs InitChart and
        /// enables the collection button. A false argument or a missing reply returns false with
        /// nothing changed.
        /// </summary>
        private bool Get_Version(bool Str)
        {
            if (Str)
            {
                SerialPortWrite("AT+CGMR", true);                                             //发送指令
                if (AtCmdIsOK("RTU_", 3000))
                {

                    _channelNum = 8;
                    Thread.Sleep(500);
                    SoftVersion.Text = strComRecv.Replace("Revision:", "");
                    panel2.Size = new Size(347, 268);
                    if (strComRecv.Contains("431L") || strComRecv.Contains("432L"))
                    {
                        Is431L = true;
                        panel2.Size = new Size(347, 147);
                        for (int i = 4; i < 8; i++)
                        {
                            LoadCheckBoxChecked(PassagewayEnCheck[i], false);
                        }
                        _channelNum = 4;
                    }
                    InitChart();
                    ContinueCollectionData.Enabled = true;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Reads the eight count registers from register 0; channel i's count is the big-endian
        /// pair at index 3 + 2i, e.g. bytes 0x80 0x00 give 32768.
        /// </summary>
        private bool Get_DigitData()
        {
            byte[] Arry = new byte[2];
            Arry[0] = (byte)(0 >> 8);
            Arry[1] = (byte)(8);
            byte[] newArry = AskCommaandArraangeFucntion(devAddress, 0x04, (((int)PASSAGEWAYRDIGITDATAREGISTER1) & 0xFF) | (((int)PASSAGEWAYRDIGITDATAREGISTER1 >> 8) & 0xFF), Arry, 2);
            SerialPortWrite(newArry, false);                                             //发送指令
            byte[] HexTemp = new byte[3];
            HexTemp[0] = (byte)(devAddress);//设备地址
            HexTemp[1] = 0x04;//功能码
            HexTemp[2] = 0x10;//字节数
            if (AtCmdIsOK(HexTemp, 2000))
            {
                if (CheckResponse(strComRecvHex, 3 + HexTemp[2] + 2))
                {
                    for (int i = 0; i < 8; i++)
                    {
                        DigitData[i] = (strComRecvHex[3 + 2 * i] << 8) + strComRecvHex[3 + 2 * i + 1];
                    }
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// One collection tick on the timer thread: recompute spans, read counts, write each
        /// enabled channel's box in the chosen format, then append the sample to the chart.
        /// Disabled channels get an empty box, which RefreshChart then skips.
        /// </summary>
        private bool RefreshData()
        {
            RangeChange();
            if (Get_DigitData())
            {
                // Format 0 shows the raw count as it came from the device.
                if (DataFormat.SelectedIndex == 0)
                {
                    for (int i = 0; i < 8; i++)
                    {
                        if (PassagewayEnCheck[i].Checked)
                            LoadTextBoxText(DigitDataText[i], Convert.ToString(DigitData[i]));
                        else
                            LoadTextBoxText(DigitDataText[i], "");
                    }
                }
                else if (DataFormat.SelectedIndex == 1 || DataFormat.SelectedIndex == 2)
                {
                    // Formats 1 and 2 scale linearly: value = span * count / full scale + lower,
                    // full scale 65535 for 445 and 4095 otherwise. E.g. 445, -10V~10V (span 20,
                    // lower -10), count 32768: 20 * 32768 / 65535 = 10.00015, plus -10 gives
                    // 0.000. In non-445 mode, 0-5V with count 4095 gives 5.000.
                    for (int i = 0; i < 8; i++)
                    {
                        if (SoftMode == 445)
                        {
                            //Temp - TDataSheetMin / (TDataSheetMax - TDataSheetMin) * (EngineeringDataMax - EngineeringDataMin) + EngineeringDataMin
                            HadConvertEngineeringData[i] = EngineeringData[i] * DigitData[i];
                            HadConvertEngineeringData[i] = HadConvertEngineeringData[i] / 65535;
                            HadConvertEngineeringData[i] = HadConvertEngineeringData[i] + EngineeringLestData[i];
                        }
                        else
                        {
                            HadConvertEngineeringData[i] = EngineeringData[i] * DigitData[i];
                            HadConvertEngineeringData[i] = HadConvertEngineeringData[i] / 4095;
                            HadConvertEngineeringData[i] = HadConvertEngineeringData[i] + EngineeringLestData[i];
                        }
                    }
                    for (int i = 0; i < 8; i++)
                    {
                        if (PassagewayEnCheck[i].Checked)
                            DigitDataText[i].Text = HadConvertEngineeringData[i].ToString("F3");
                        else
                            DigitDataText[i].Text = "";
                    }
                }
                else if (DataFormat.SelectedIndex == 3)
                {
                    // Format 3 first scales without the lower bound, giving 0 to span, then maps
                    // that onto the user's low and high limits: a = (high - low) / span, value = a
                    // * scaled + low. E.g. 445, 4mA~20mA (span 16), count 65535, limits 0 and 100:
                    // scaled 16, a 6.25, value 100.000.
                    for (int i = 0; i < 8; i++)
                    {
                        if (SoftMode == 445)
                        {
                            //Temp - TDataSheetMin / (TDataSheetMax - TDataSheetMin) * (EngineeringDataMax - EngineeringDataMin) + EngineeringDataMin
                            HadConvertEngineeringData[i] = EngineeringData[i] * DigitData[i];
                            HadConvertEngineeringData[i] = HadConvertEngineeringData[i] / 65535;
                        }
                        else
                        {
                            HadConvertEngineeringData[i] = EngineeringData[i] * DigitData[i];
                            HadConvertEngineeringData[i] = HadConvertEngineeringData[i] / 4095;
                        }

                    }
                    for (int i = 0; i < 8; i++)
                    {
                        if (PassagewayEnCheck[i].Checked)
                        {
                            // The limit boxes are parsed on every tick; text that is not a number
                            // throws out of RefreshData before RefreshChart runs.
                            a = (Convert.ToDouble(channel_high[i].Text) - Convert.ToDouble(channel_low[i].Text)) / EngineeringData[i];
                            string b = (a * HadConvertEngineeringData[i] + Convert.ToDouble(channel_low[i].Text)).ToString("F3");
                            DigitDataText[i].Text = (a * HadConvertEngineeringData[i] + Convert.ToDouble(channel_low[i].Text)).ToString("F3");
                        }
                        else
                            DigitDataText[i].Text = "";
                    }
                }

                RefreshChart();//刷新图表

            }
            return false;
        }
        /// <summary>
        /// Adds the latest sample to data and timedata and rebinds each series to the whole
        /// history, which exports and tooltips read; clearing the history (button4) empties it.
        /// </summary>
        private void RefreshChart()
        {
            // Runs on the timer thread; the timestamp is taken here, and every list and chart
            // change happens inside chart1.Invoke on the UI thread.
            try
            {
                currentTime = DateTime.Now;

                // The stamp is one second ahead of now. At second 59 it adds a minute and removes
                // 59 seconds, e.g. 10:15:59 becomes 10:16:00, the same result as adding one
                // second.
                if (currentTime.Second == 59)
                {
                    currentTime = currentTime.AddMinutes(1);
                    currentTime = currentTime.AddSeconds(-59);
                }
                else
                {
                    currentTime = currentTime.AddSeconds(1);
                }
                // timedata grows on every tick, while a channel's list grows only when its box
                // parsed; DataBindXY pairs the two lists by index.
                timedata.Add(currentTime);
                chart1.Invoke(new Action(() =>//添加图表数据
                {//计算最大最小值
                    double[] DataMaxList = new double[8];
                    double[] DataMinList = new double[8];
                    double DataMax = 1;
                    double DataMin = 0;
                    double oldMax = chart1.ChartAreas[0].AxisY.Maximum;
                    double oldMin = chart1.ChartAreas[0].AxisY.Minimum;
                    double oldInterval = chart1.ChartAreas[0].AxisY.Interval;
                
                    // Only the first _channelNum channels are charted, so channels 4-7 are skipped
                    // on 4-channel models.
                    for (int i = 0; i < _channelNum; i++)
                    {
                        if (GetCheckBoxChecked(PassagewayEnCheck[i]))
                        {
                            double dataNum;
                            if (double.TryParse(GetTextBoxText(DigitDataText[i]), out dataNum))
                            {
                                data[i].Add(dataNum);
                                series[i].Points.DataBindXY(timedata, data[i]);
                            }
                            // Min and max count only for channels whose history is as long as
                            // timedata; the others, and all unused slots, stay at 0, so DataMax is
                            // never below 0 and DataMin never above 0.
                            if (data[i].Count == timedata.Count)
                            {
                                DataMaxList[i] = data[i].Max();
                                DataMinList[i] = data[i].Min();
                            }
                        }

                    }
                    DataMax = DataMaxList.Max();
                    DataMin = DataMinList.Min();
                    // Negative data widens the bottom: when DataMin falls below 0.8 times the old
                    // minimum, the minimum becomes DataMin * 1.5 rounded, e.g. old minimum 0 and
                    // DataMin -3 give -4 (Math.Round takes -4.5 to the even -4), and the step
                    // becomes (DataMax - DataMin) / 8 rounded.
                    if (DataMin < 0)//如果有负数
                    {
                        if (oldMin * 0.8 > DataMin)
                        {
                            chart1.ChartAreas[0].AxisY.Minimum = Math.Round(DataMin * 1.5, 0);
                            chart1.ChartAreas[0].AxisY.Interval = Math.Round((DataMax - DataMin) / 8, 0);
                            chart1.ChartAreas[0].AxisX.MajorGrid.Interval = chart1.ChartAreas[0].AxisY.Interval / 2;
                            chart1.ChartAreas[0].AxisY.MajorGrid.Interval = chart1.ChartAreas[0].AxisY.Interval / 2;
                        }
                        else if (oldMax * 0.4 > DataMax && DataMax > 8)
                        {
                            chart1.ChartAreas[0].AxisY.Maximum = Math.Round(DataMax * 0.67, 0);
                            chart1.ChartAreas[0].AxisY.Interval = Math.Round((DataMax - DataMin) / 18, 0);
                            chart1.ChartAreas[0].AxisX.MajorGrid.Interval = chart1.ChartAreas[0].AxisY.Interval / 2;
                            chart1.ChartAreas[0].AxisY.MajorGrid.Interval = chart1.ChartAreas[0].AxisY.Interval / 2;
                        }
                    }
                    // The top grows once the data passes 80% of the old maximum: e.g. with the
                    // initial maximum 6 and DataMax 5, 4.8 < 5, so the maximum becomes round(7.5)
                    // = 8 and, with DataMin 0, the step round(0.625) = 1. Grid lines are drawn at
                    // half the step.
                    if (oldMax * 0.8 < DataMax)
                    {
                        chart1.ChartAreas[0].AxisY.Maximum = Math.Round(DataMax * 1.5, 0);
                        chart1.ChartAreas[0].AxisY.Interval = Math.Round((DataMax - DataMin) / 8, 0);
                        chart1.ChartAreas[0].AxisX.MajorGrid.Interval = chart1.ChartAreas[0].AxisY.Interval / 2;
                        chart1.ChartAreas[0].AxisY.MajorGrid.Interval = chart1.ChartAreas[0].AxisY.Interval / 2;
                    }
                    else if (oldMax * 0.4 > DataMax && DataMax > 8)
                    {
                        // Reached only when the data has dropped below 40% of the maximum and is
                        // above 8; the maximum becomes 0.67 times DataMax and the step the spread
                        // divided by 18, both rounded.
                        chart1.ChartAreas[0].AxisY.Maximum = Math.Round(DataMax * 0.67, 0);
                        chart1.ChartAreas[0].AxisY.Interval = Math.Round((DataMax - DataMin) / 18, 0);
                        chart1.ChartAreas[0].AxisX.MajorGrid.Interval = chart1.ChartAreas[0].AxisY.Interval / 2;
                        chart1.ChartAreas[0].AxisY.MajorGrid.Interval = chart1.ChartAreas[0].AxisY.Interval / 2;
                    }
                    if (timedata.Count > 0)
                    {
                        chart1.ChartAreas[0].CursorX.IsUserSelectionEnabled = false;
                        chart1.Refresh();
                        chart1.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
                    }

                }));
            }
            catch (Exception ex)
            {
                MessageBox.Show("RefreshChart" + ex.ToString());
            }
        }
        /// <summary>
        /// Starts SetConfigHandle on a worker thread and at once saves the control state to
        /// Settings on the UI thread; the port must be open and no other worker running. The flag
        /// is set before Start here.
        /// </summary>
        private void Set_Config_Click(object sender, EventArgs e)
        {
            if (!comport_opend)
            {
                MessageBox.Show("未打开串口\r\n");
                return;
            }
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                Thread threadSetParam = new Thread(new ThreadStart(SetConfigHandle));
                isThreadAlive = true;
                threadSetParam.Start();
                parameterSave();
            }
            catch (Exception ex)
            {
                MessageBox.Show("\r\n" + ex.ToString() + "\r\n");
            }
        }
        /// <summary>
        /// Writes the enable mask, the ranges and the port settings, collecting an error for each
        /// failed write instead of stopping. It then offers to export the history and clears it in
        /// every case, both on the UI thread through Invoke.
        /// </summary>
        private void SetConfigHandle()
        {
            {
                try
                {
                    strError = "";
                    if (!SetPassagewayEnable())
                    {
                        strError += "\r\n【设置 通道使能 失败】\r\n";
                    }
                    if (!SetPassagewayRange0())
                    {
                        strError += "\r\n【设置 通道 0 量程 失败】\r\n";
                    }
                    if (!SetPassagewayRange1())
                    {
                        strError += "\r\n【设置 通道 1 量程 失败】\r\n";
                    }
                    if (!SetPassagewayRange2())
                    {
                        strError += "\r\n【设置 通道 2 量程 失败】\r\n";
                    }
                    if (!SetPassagewayRange3())
                    {
                        strError += "\r\n【设置 通道 3 量程 失败】\r\n";
                    }
                    // 4-channel models write only ranges 0-3.
                    if (!Is431L)
                    {
                        if (!SetPassagewayRange4())
                        {
                            strError += "\r\n【设置 通道 4 量程 失败】\r\n";
                        }
                        if (!SetPassagewayRange5())
                        {
                            strError += "\r\n【设置 通道 5 量程 失败】\r\n";
                        }
                        if (!SetPassagewayRange6())
                        {
                            strError += "\r\n【设置 通道 6 量程 失败】\r\n";
                        }
                        if (!SetPassagewayRange7())
                        {
                            strError += "\r\n【设置 通道 7 量程 失败】\r\n";
                        }

                    }
                    if (!SetUartConfig())
                    {
                        strError += "\r\n【设置 设备串口参数及设备地址 失败】\r\n";
                    }
                    // The question box is shown from this worker thread; the export itself runs on
                    // the UI thread through Invoke, where the folder dialog opens.
                    DialogResult dr = MessageBox.Show("修改通道使能操作，将清空历史数据，是否保存", "提示", MessageBoxButtons.OKCancel);
                    if (dr == DialogResult.OK)
                    {
                        this.Invoke(new Action(() =>
                        {
                            try
                            {
                                SaveFileDialog sfd = new SaveFileDialog();
                                string text = "";
                                logPath = selectPath();

                                if (logPath != "")
                                {
                                    CreateRecordLogFile(ref logPath);
                                    StreamWriter sw = new StreamWriter(logPath, true);
                                    string str1 = "\r\n\r\n序号";
                                    int length = 0;
                                    // The header lists a column for each channel that has history,
                                    // then the time column.
                                    for (int i = 0; i < 8; i++)
                                    {
                                        if (data[i].Count > 0)
                                        {
                                            str1 += "\t通道" + i;
                                        }
                                    }
                                    if (timedata.Count > 0)
                                    {
                                        str1 += "\t记录时间";
                                        length = timedata.Count;
                                    }
                                    sw.Write(str1);
                                    // Row i holds a 1-based number, each channel's value, then the
                                    // timestamp, tab-separated; channels without history add
                                    // nothing, not even a tab.
                                    for (int i = 0; i < length; i++)
                                    {
                                        for (int j = 0; j < 8; j++)
                                        {
                                            // The nullable cast lets the conditional mix a double
                                            // with null; null concatenates as empty text.
                                            text += (data[j].Count > 0 ? "\t" : "") + (data[j].Count > 0 ? (double?)data[j][i] : null);
                                        }
                                        text = "\r\n" + (i + 1) + text + (timedata.Count > 0 ? "\t" : "") + (timedata.Count > 0 ? (DateTime?)timedata[i] : null);
                                        sw.Write(text);
                                        text = "";
                                    }
                                    text = "";
                                    sw.Flush();
                                    sw.Close();
                                    MessageBox.Show("导出成功");
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("创建 TXT文件异常" + ex.Message.ToString());
                            }

                        }));
                    }
                    // History and chart points are cleared whether or not the user exported.
                    this.Invoke(new Action(() =>
                    {
                        for (int i = 0; i < 8; i++)
                        {
                            data[i].Clear();
                            chart1.Series[i].Points.Clear();
                        }
                        timedata.Clear();
                    }));
                }
                catch (Exception ex)
                {
                    Printf("\r\n" + ex.ToString() + "\r\n");
                }
                finally
                {
                    isThreadAlive = false;
                    if (strError == "")
                    {
                        MessageBox.Show("\r\n配置当前参数成功\r\n");
                    }
                    else
                    {
                        MessageBox.Show(strError + "\r\n");
                        strError = "";
                    }
                }
            }
        }
        //配置串口参数
        private bool SetUartConfig()
        {
            // Writes three registers from UARTREGISTER: the device address as two big-endian
            // bytes, then the baud and parity combo indexes, each padded with a 0x00 high byte.
            // The six bytes pass through CommandArrangeFunction2 with a cap of 6, giving a 15-byte
            // frame with register count 3.
            byte[] Arry = new byte[100];
            Arry[0] = (byte)(EquipAddress_Text >> 8);
            Arry[1] = (byte)(EquipAddress_Text & 0xff);
            Arry[2] = (byte)(0x00);
            Arry[3] = (byte)(comboBox_baud.SelectedIndex);
            Arry[4] = (byte)(0x00);
            Arry[5] = (byte)(comboBox_parity.SelectedIndex);
            byte[] newArry = CommandArrangeFunction2(devAddress, 0x10, (((int)UARTREGISTER) & 0xFF) | 0, Arry, 6, 6);
            SerialPortWrite(newArry, false);//发送指令
            //从机返回数据格式为 {地址码 ，功能码 ，寄存器地址低8位 ，寄存器地址高8位, 肯定为0x00 , 个数 0x01 ，CRC值lx ,CRC值ly;}
            byte[] HexTemp = new byte[6];
            // The expected reply is the 6-byte echo (address, 0x10, register 00 D6, count 00 03)
            // plus its CRC, and AtCmdIsOK compares all 8 bytes.
            HexTemp[0] = (byte)(devAddress);//设备地址
            HexTemp[1] = 0x10;//功能码
            HexTemp[2] = 0x00;//寄存器低位
            HexTemp[3] = 0xD6;//寄存器高位
            HexTemp[4] = 0x00;//肯定为0x00
            HexTemp[5] = 0x03;//个数
            int Crc16 = MyConvert.Crc16(HexTemp, HexTemp.Length);
            int Len = HexTemp.Length + 2;
            byte[] newArry2 = new byte[Len];

            HexTemp.CopyTo(newArry2, 0);
            newArry2[Len - 2] = (byte)(Crc16 & 0xFF);
            newArry2[Len - 1] = (byte)(Crc16 >> 8);
            if (AtCmdIsOK(newArry2, 2000))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Writes a float to two registers at funNum: the 13-byte frame is address, 0x10, register,
        /// count 2, byte count 4, the float's bytes reversed into big-endian order, and the CRC of
        /// the first 11 bytes. Success needs the full 8-byte echo with count 2 and its CRC; any
        /// exception returns false.
        /// </summary>
        private bool Set_AxJiaB(float a, byte funNum)
        {
            try
            {
                byte[] Arry = new byte[13];
                byte[] floatArry = BitConverter.GetBytes(a);
                if (floatArry.Length != 4)
                {
                    return false;
                }
                Arry[0] = (byte)(devAddress & 0xff);
                Arry[1] = 0x10;
                Arry[2] = (byte)((funNum >> 8) & 0xff);
                Arry[3] = (byte)((funNum & 0xff));
                Arry[4] = 0x00;
                Arry[5] = 0x02;
                Arry[6] = (byte)4;
                Arry[7] = floatArry[3];
                Arry[8] = floatArry[2];
                Arry[9] = floatArry[1];
                Arry[10] = floatArry[0];

                int Crc16 = MyConvert.Crc16(Arry, 11);
                Arry[11] = (byte)(Crc16 & 0xFF);
                Arry[12] = (byte)(Crc16 >> 8);

                //从机返回数据格式为 {地址码 ，功能码 ，寄存器地址低8位 ，寄存器地址高8位, 肯定为0x00 , 个数 0x01 ，CRC值lx ,CRC值ly;}
                byte[] HexTemp = new byte[6];
                HexTemp[0] = (byte)(devAddress);//设备地址
                HexTemp[1] = 0x10;//功能码
                HexTemp[2] = (byte)((funNum >> 8) & 0xff);//寄存器低位
                HexTemp[3] = (byte)((funNum & 0xff));
                HexTemp[4] = 0x00;//肯定为0x00
                HexTemp[5] = 0x02;//个数
                Crc16 = MyConvert.Crc16(HexTemp, HexTemp.Length);
                int Len = HexTemp.Length + 2;
                byte[] newArry = new byte[Len];

                HexTemp.CopyTo(newArry, 0);
                newArry[Len - 2] = (byte)(Crc16 & 0xFF);
                newArry[Len - 1] = (byte)(Crc16 >> 8);

                SerialPortWrite(Arry, false);//发送指令
                if (AtCmdIsOK(newArry, 2000))
                {
                    return true;
                }
                return false;


            }
            catch (Exception)
            {
                return false;
            }
        }
        //配置通道使能状态
        private bool SetPassagewayEnable()
        {
            // Packs the boxes into a mask, bit n for channel n; e.g. channels 0 and 3 checked give
            // 0x01 + 0x08 = 0x09.
            int SET_PassagewayEnable = 0;
            SET_PassagewayEnable += Convert.ToInt32(PassagewayEn0.Checked) * 0x01;
            SET_PassagewayEnable += Convert.ToInt32(PassagewayEn1.Checked) * 0x02;
            SET_PassagewayEnable += Convert.ToInt32(PassagewayEn2.Checked) * 0x04;
            SET_PassagewayEnable += Convert.ToInt32(PassagewayEn3.Checked) * 0x08;
            SET_PassagewayEnable += Convert.ToInt32(PassagewayEn4.Checked) * 0x010;
            SET_PassagewayEnable += Convert.ToInt32(PassagewayEn5.Checked) * 0x020;
            SET_PassagewayEnable += Convert.ToInt32(PassagewayEn6.Checked) * 0x040;
            SET_PassagewayEnable += Convert.ToInt32(PassagewayEn7.Checked) * 0x080;
            byte[] Arry = new byte[2];
            Arry[0] = (byte)(0x00);
            Arry[1] = (byte)(SET_PassagewayEnable);
            // With a length of 2 capped at 2 the frame is 11 bytes: address, 0x10, 00 DC, count 00
            // 01, byte count 2, 00, mask, then the CRC.
            byte[] newArry = CommandArrangeFunction2(devAddress, 0x10, (((int)PASSAGEWAYENABLEREGISTER) & 0xFF) | (((int)PASSAGEWAYENABLEREGISTER >> 8) & 0xFF), Arry, 2, 2);

            SerialPortWrite(newArry, false);//发送指令
            //从机返回数据格式为 {地址码 ，功能码 ，寄存器地址低8位 ，寄存器地址高8位, 肯定为0x00 , 个数 0x01 ，CRC值lx ,CRC值ly;}
            byte[] HexTemp = new byte[6];
            HexTemp[0] = (byte)(devAddress);//设备地址
            HexTemp[1] = 0x10;//功能码
            HexTemp[2] = 0x00;//寄存器低位
            HexTemp[3] = 0xDC;//寄存器高位
            HexTemp[4] = 0x00;//肯定为0x00
            HexTemp[5] = 0x01;//个数

            // The expected echo carries count 1 and is checked in full, CRC included.
            byte[] newArry2 = AddCrc16Function(HexTemp, 6);
            if (AtCmdIsOK(newArry2, 2000))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Turns a combo index into the device's range code: for 445 the code is index + 7 (index 0
        /// gives 7, index 8 gives 15); otherwise the five items map to 4, 5, 7, 13 and 14. An index
        /// outside that table gives 0, and in 445 mode index -1 gives 6.
        /// </summary>
        byte ReturnRangeFunctionNumber(int Index)
        {
            byte returnItem = 0;
            if (SoftMode == 445)//445
            {
                returnItem = (byte)(Index + 7);
            }
            else//431
            {
                switch (Index)
                {
                    case 0:
                        returnItem = 4;//0~+5000mV
                        break;
                    case 1:
                        returnItem = 5;//+1000~+5000mV
                        break;
                    case 2:
                        returnItem = 7;//4~20mA
                        break;
                    case 3:
                        returnItem = 13;//0~20mA
                        break;
                    case 4:
                        returnItem = 14;//0~2.5V
                        break;
                }
            }
            return returnItem;
        }
        //通道0量程配置
        private bool SetPassagewayRange0()
        {
            // Writes one register holding this channel's range code in its low byte, in the same
            // frame layout as SetPassagewayEnable. Only the first four reply bytes (address, 0x10,
            // 0x00, register) are compared, so the echo's count and CRC are not checked.
            byte[] Arry = new byte[2];
            Arry[0] = (byte)(0x00);
            Arry[1] = (byte)(ReturnRangeFunctionNumber(Range0.SelectedIndex));

            byte[] newArry = CommandArrangeFunction2(devAddress, 0x10, (int)PASSAGEWAYRANGEREGISTER0, Arry, 2, 2);
            // The expected bytes can be built before or after the send, since the send clears
            // strComRecvHex and the comparison only happens inside AtCmdIsOK.
            byte[] HexTemp = new byte[4];
            HexTemp[0] = (byte)(devAddress);//设备地址
            HexTemp[1] = 0x10;//功能码
            HexTemp[2] = Convert.ToByte(0x00);//寄存器低位
            HexTemp[3] = Convert.ToByte((int)PASSAGEWAYRANGEREGISTER0);//寄存器高位
            SerialPortWrite(newArry, false);//发送指令
            if (AtCmdIsOK(HexTemp, 2000))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        //通道1量程配置
        private bool SetPassagewayRange1()
        {
            // Channel 1 range write to PASSAGEWAYRANGEREGISTER1; e.g. in non-445 mode index 2
            // (4-20mA) sends code 7.
            byte[] Arry = new byte[2];
            Arry[0] = (byte)(0x00);
            Arry[1] = (byte)ReturnRangeFunctionNumber(Range1.SelectedIndex);
            byte[] newArry = CommandArrangeFunction2(devAddress, 0x10, (int)PASSAGEWAYRANGEREGISTER1, Arry, 2, 2);
            SerialPortWrite(newArry, false);//发送指令
            byte[] HexTemp = new byte[4];
            HexTemp[0] = (byte)(devAddress);//设备地址
            HexTemp[1] = 0x10;//功能码
            HexTemp[2] = Convert.ToByte(0x00);//寄存器低位
            HexTemp[3] = Convert.ToByte((int)PASSAGEWAYRANGEREGISTER1);//寄存器高位
            if (AtCmdIsOK(HexTemp, 2000))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        //通道2量程配置
        private bool SetPassagewayRange2()
        {
            // Channel 2 range write; e.g. in 445 mode index 4 sends code 11.
            byte[] Arry = new byte[2];
            Arry[0] = (byte)(0x00);
            Arry[1] = (byte)ReturnRangeFunctionNumber(Range2.SelectedIndex);
            byte[] newArry = CommandArrangeFunction2(devAddress, 0x10, (int)PASSAGEWAYRANGEREGISTER2, Arry, 2, 2);

            SerialPortWrite(newArry, false);//发送指令
            byte[] HexTemp = new byte[4];
            HexTemp[0] = (byte)(devAddress);//设备地址
            HexTemp[1] = 0x10;//功能码
            HexTemp[2] = Convert.ToByte(0x00);//寄存器低位
            HexTemp[3] = Convert.ToByte((int)PASSAGEWAYRANGEREGISTER2);//寄存器高位
            if (AtCmdIsOK(HexTemp, 2000))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        //通道3量程配置
        private bool SetPassagewayRange3()
        {
            // Channel 3 range write; e.g. in non-445 mode index 4 (0-2.5V) sends code 14.
            byte[] Arry = new byte[2];
            Arry[0] = (byte)(0x00);
            Arry[1] = (byte)ReturnRangeFunctionNumber(Range3.SelectedIndex);
            byte[] newArry = CommandArrangeFunction2(devAddress, 0x10, (int)PASSAGEWAYRANGEREGISTER3, Arry, 2, 2);
            SerialPortWrite(newArry, false);//发送指令
            byte[] HexTemp = new byte[4];
            HexTemp[0] = (byte)(devAddress);//设备地址
            HexTemp[1] = 0x10;//功能码
            HexTemp[2] = Convert.ToByte(0x00);//寄存器低位
            HexTemp[3] = Convert.ToByte((int)PASSAGEWAYRANGEREGISTER3);//寄存器高位
            if (AtCmdIsOK(HexTemp, 2000))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        //通道4量程配置
        private bool SetPassagewayRange4()
        {
            // Channel 4 range write, skipped by SetConfigHandle on 4-channel models.
            byte[] Arry = new byte[2];
            Arry[0] = (byte)(0x00);
            Arry[1] = (byte)ReturnRangeFunctionNumber(Range4.SelectedIndex);
            byte[] newArry = CommandArrangeFunction2(devAddress, 0x10, (int)PASSAGEWAYRANGEREGISTER4, Arry, 2, 2);
            SerialPortWrite(newArry, false);//发送指令
            byte[] HexTemp = new byte[4];
            HexTemp[0] = (byte)(devAddress);//设备地址
            HexTemp[1] = 0x10;//功能码
            HexTemp[2] = Convert.ToByte(0x00);//寄存器低位
            HexTemp[3] = Convert.ToByte((int)PASSAGEWAYRANGEREGISTER4);//寄存器高位
            if (AtCmdIsOK(HexTemp, 2000))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        //通道5量程配置
        private bool SetPassagewayRange5()
        {
            // Channel 5 range write; same frame and 4-byte echo check as channel 0.
            byte[] Arry = new byte[2];
            Arry[0] = (byte)(0x00);
            Arry[1] = (byte)ReturnRangeFunctionNumber(Range5.SelectedIndex);
            byte[] newArry = CommandArrangeFunction2(devAddress, 0x10, (int)PASSAGEWAYRANGEREGISTER5, Arry, 2, 2);
            SerialPortWrite(newArry, false);//发送指令
            byte[] HexTemp = new byte[4];
            HexTemp[0] = (byte)(devAddress);//设备地址
            HexTemp[1] = 0x10;//功能码
            HexTemp[2] = Convert.ToByte(0x00);//寄存器低位
            HexTemp[3] = Convert.ToByte((int)PASSAGEWAYRANGEREGISTER5);//寄存器高位
            if (AtCmdIsOK(HexTemp, 2000))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        //通道6量程配置
        private bool SetPassagewayRange6()
        {
            // Channel 6 range write; e.g. in 445 mode index 0 (4~20mA) sends code 7.
            byte[] Arry = new byte[2];
            Arry[0] = (byte)(0x00);
            Arry[1] = (byte)ReturnRangeFunctionNumber(Range6.SelectedIndex);
            byte[] newArry = CommandArrangeFunction2(devAddress, 0x10, (int)PASSAGEWAYRANGEREGISTER6, Arry, 2, 2);
            SerialPortWrite(newArry, false);//发送指令
            byte[] HexTemp = new byte[4];
            HexTemp[0] = (byte)(devAddress);//设备地址
            HexTemp[1] = 0x10;//功能码
            HexTemp[2] = Convert.ToByte(0x00);//寄存器低位
            HexTemp[3] = Convert.ToByte((int)PASSAGEWAYRANGEREGISTER6);//寄存器高位
            if (AtCmdIsOK(HexTemp, 2000))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        //通道7量程配置
        private bool SetPassagewayRange7()
        {
            // Channel 7 range write; e.g. in non-445 mode index 1 (1-5V) sends code 5.
            byte[] Arry = new byte[2];
            Arry[0] = (byte)(0x00);
            Arry[1] = (byte)ReturnRangeFunctionNumber(Range7.SelectedIndex);
            byte[] newArry = CommandArrangeFunction2(devAddress, 0x10, (int)PASSAGEWAYRANGEREGISTER7, Arry, 2, 2);
            SerialPortWrite(newArry, false);//发送指令

            byte[] HexTemp = new byte[4];
            HexTemp[0] = (byte)(devAddress);//设备地址
            HexTemp[1] = 0x10;//功能码
            HexTemp[2] = Convert.ToByte(0x00);//寄存器低位
            HexTemp[3] = Convert.ToByte((int)PASSAGEWAYRANGEREGISTER7);//寄存器高位
            if (AtCmdIsOK(HexTemp, 2000))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Creates a fresh repeating timer at RefreshDataTime milliseconds with comm_timerout
        /// attached; because a new instance is made on each start, each timer carries the handler
        /// once.
        /// </summary>
        private void comm_timer_init()
        {
            comm_timer = new System.Timers.Timer();
            comm_timer.Stop();
            comm_timer.Interval = RefreshDataTime;
            comm_timer.Elapsed += new ElapsedEventHandler(comm_timerout);
            comm_timer.AutoReset = true;        //多次发生还是一次发生标识
        }

        /// <summary>
        /// Setting Enabled to true already starts a System.Timers.Timer; the Start call has the
        /// same effect.
        /// </summary>
        private void comm_timer_start()
        {
            comm_timer.Enabled = true;
            comm_timer.Start();
        }
        private void comm_timer_stop()
        {
            comm_timer.Enabled = false;
            comm_timer.Stop();
        }
        /// <summary>
        /// Runs on a thread-pool thread for each tick. It stops the timer for the length of
        /// RefreshData so a slow exchange cannot overlap the next tick, and restarts it afterwards;
        /// ticks are ignored once the port or collection has been turned off.
        /// </summary>
        private void comm_timerout(object source, ElapsedEventArgs e)
        {
            if (!comport_opend)
            {
                Printf("未打开串口\r\n");
                return;
            }
            if (!HavingContinueCollectionData)//停止刷新数码值
            {
                return;
            }
            Printf("\r\n更新\r\n");
            //锁定执行
            if (comm_timer.Enabled)
                comm_timer.Stop();
            // The lock serialises ticks that were already queued before Stop took effect.
            lock (this)
            {
                RefreshData();
            }
            if (!comm_timer.Enabled)
                comm_timer.Start();
        }
        /// <summary>
        /// Polls strComRecv every 100 ms until it contains cmpStr or the budget runs out; e.g. 3000
        /// allows up to 30 checks. The first check comes after 100 ms, so even a reply already in
        /// the buffer costs 100 ms plus the 50 ms pause before returning.
        /// </summary>
        private bool AtCmdIsOK(string cmpStr, int millisecond)
        {
            try
            {
                while (millisecond > 0)
                {
                    Thread.Sleep(100);
                    millisecond -= 100;
                    if (strComRecv.IndexOf(cmpStr) >= 0)
                    {
                        Thread.Sleep(50);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n" + ex.ToString() + "\r\n");
                return false;
            }
        }
        /// <summary>
        /// Polls every 10 ms until the start of strComRecvHex equals HexTemp byte for byte; because
        /// byte sends clear the buffer, this checks the beginning of the reply to the last request.
        /// Callers pass either a prefix (address, function, byte count) or a whole echo including
        /// its CRC.
        /// </summary>
        private bool AtCmdIsOK(byte[] HexTemp, int millisecond)
        {
            try
            {
                while (millisecond > 0)
                {
                    Thread.Sleep(10);
                    millisecond -= 10;
                    if (CompareBytesWithBytes(strComRecvHex, HexTemp) > 0)
                    {
                        Thread.Sleep(10);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                Printf("\r\n" + ex.ToString() + "\r\n");
                return false;
            }
        }
        /// <summary>
        /// Returns the length of SubArray when SourceAarry begins with it, otherwise 0; a longer
        /// source is fine, so only a prefix is compared.
        /// </summary>
        private int CompareBytesWithBytes(byte[] SourceAarry, byte[] SubArray)
        {
            int i;
            if (SourceAarry.Length < SubArray.Length)
                return 0;
            for (i = 0; i < SubArray.Length; i++)
            {
                if (SourceAarry[i] != SubArray[i])
                    return 0;
            }
            return i;
        }
        /// <summary>
        /// Same frame layout as the six-argument overload below, without the cap on the byte count;
        /// on any error it returns a one-byte array.
        /// </summary>
        private byte[] CommandArrangeFunction2(int addr, int FunctionNumber, int RegisterNumber, byte[] havingSendData, int U8VariableLen)
        {
            try
            {
                int lenU16 = 0;
                if ((U8VariableLen % 2) != 0)
                {
                    U8VariableLen++;
                    U8VariableLen += 2;
                    lenU16 = U8VariableLen / 2;
                }
                else
                {
                    U8VariableLen += 2;
                    lenU16 = U8VariableLen / 2;
                }
                byte[] newArry = new byte[U8VariableLen + 9];
                newArry[0] = Convert.ToByte(addr);
                newArry[1] = Convert.ToByte(FunctionNumber);
                newArry[2] = Convert.ToByte(RegisterNumber >> 8);
                newArry[3] = Convert.ToByte(RegisterNumber & 0xFF);
                newArry[4] = 0x00;
                newArry[5] = Convert.ToByte(lenU16);
                newArry[6] = Convert.ToByte(U8VariableLen);
                Array.Copy(havingSendData, 0, newArry, 7, U8VariableLen);
                int Crc16 = MyConvert.Crc16(newArry, newArry.Length - 2);
                newArry[newArry.Length - 2] = (byte)(Crc16 & 0xFF);
                newArry[newArry.Length - 1] = (byte)(Crc16 >> 8);
                return newArry;
            }
            catch (Exception ex)
            {
                byte[] returnNULLArry = new byte[1];
                Printf("\r\n" + ex.ToString() + "\r\n");
                return returnNULLArry;
            }
        }
        /// <summary>
        /// Write-frame builder: address, function, register big-endian, register count, byte count,
        /// data, CRC low byte first. The byte count is rounded up to even, raised by 2, then capped
        /// at MaxLen, and the register count is half of it. E.g. 2 bytes with cap 2: 4, capped to
        /// 2, count 1, an 11-byte frame; 6 bytes with cap 6: 8, capped to 6, count 3, 15 bytes.
        /// </summary>
        private byte[] CommandArrangeFunction2(int addr, int FunctionNumber, int RegisterNumber, byte[] havingSendData, int U8VariableLen, int MaxLen)
        {
            try
            {
                int lenU16 = 0;
                if ((U8VariableLen % 2) != 0)
                {
                    U8VariableLen++;
                    U8VariableLen += 2;
                    lenU16 = U8VariableLen / 2;
                }
                else
                {
                    U8VariableLen += 2;
                    lenU16 = U8VariableLen / 2;
                }
                if (U8VariableLen > MaxLen)
                {
                    U8VariableLen = MaxLen;
                    lenU16 = MaxLen / 2;
                }
                byte[] newArry = new byte[U8VariableLen + 9];
                newArry[0] = Convert.ToByte(addr);
                newArry[1] = Convert.ToByte(FunctionNumber);
                newArry[2] = Convert.ToByte(RegisterNumber >> 8);
                newArry[3] = Convert.ToByte(RegisterNumber & 0xFF);
                newArry[4] = 0x00;
                newArry[5] = Convert.ToByte(lenU16);
                newArry[6] = Convert.ToByte(U8VariableLen);
                Array.Copy(havingSendData, 0, newArry, 7, U8VariableLen);
                int Crc16 = MyConvert.Crc16(newArry, newArry.Length - 2);
                newArry[newArry.Length - 2] = (byte)(Crc16 & 0xFF);
                newArry[newArry.Length - 1] = (byte)(Crc16 >> 8);
                return newArry;
            }
            catch (Exception ex)
            {
                byte[] returnNULLArry = new byte[1];
                Printf("\r\n" + ex.ToString() + "\r\n");
                return returnNULLArry;
            }
        }
        /// <summary>
        /// Read-request builder: address, function, register big-endian, then U8RegisterVariableLen
        /// bytes copied unchanged (the big-endian register count), then the CRC low byte first.
        /// With 2 count bytes the frame is 8 bytes long; on any error it returns a one-byte array.
        /// </summary>
        private byte[] AskCommaandArraangeFucntion(int addr, int FunctionNumber, int RegisterNumber, byte[] havingSendData, int U8RegisterVariableLen)
        {
            {
                try
                {
                    byte[] newArry = new byte[6 + U8RegisterVariableLen];
                    newArry[0] = Convert.ToByte(addr);
                    newArry[1] = Convert.ToByte(FunctionNumber);
                    newArry[2] = Convert.ToByte(RegisterNumber >> 8);
                    newArry[3] = Convert.ToByte(RegisterNumber & 0xFF);
                    Array.Copy(havingSendData, 0, newArry, 4, U8RegisterVariableLen);
                    int Crc16 = MyConvert.Crc16(newArry, newArry.Length - 2);
                    newArry[newArry.Length - 2] = (byte)(Crc16 & 0xFF);
                    newArry[newArry.Length - 1] = (byte)(Crc16 >> 8);
                    return newArry;
                }
                catch (Exception ex)
                {
                    byte[] returnNULLArry = new byte[1];
                    Printf("\r\n" + ex.ToString() + "\r\n");
                    return returnNULLArry;
                }
            }
        }
        /// <summary>
        /// Returns the source followed by the CRC of its first ShouldConvertDataLen bytes, low byte
        /// then high, e.g. 6 bytes in, 8 out. CopyTo copies the whole source array, so callers pass
        /// an array exactly that long.
        /// </summary>
        private byte[] AddCrc16Function(byte[] ShouldConvertData, int ShouldConvertDataLen)
        {
            int Crc16 = MyConvert.Crc16(ShouldConvertData, ShouldConvertDataLen);
            int Len = ShouldConvertDataLen + 2;
            byte[] newArry = new byte[Len];

            ShouldConvertData.CopyTo(newArry, 0);
            newArry[Len - 2] = (byte)(Crc16 & 0xFF);
            newArry[Len - 1] = (byte)(Crc16 >> 8);
            return newArry;
        }
        /// <summary>
        /// Passes when Crc16 over the first len bytes, CRC bytes included, returns 0; len must be
        /// the exact reply length, e.g. 3 + 6 + 2 = 11 for the port-settings read.
        /// </summary>
        private bool CheckResponse(byte[] response, int len)
        {
            if (MyConvert.Crc16(response, len) == 0)
                return true;
            return false;

        }
        /// <summary>
        /// Runs Get_version on a worker thread; unlike Read_All, only the model, the version text
        /// and the range lists change.
        /// </summary>
        private void ReadVersion_Click(object sender, EventArgs e)
        {
            if (!comport_opend)
            {
                Printf("未打开串口\r\n");
                return;
            }
            try
            {
                if (isThreadAlive)
                {
                    return;
                }
                threadGetParam = new Thread(new ThreadStart(GetVersionThread));
                threadGetParam.Start();
                isThreadAlive = true;
            }
            catch (Exception ex)
            {
                Printf("\r\n" + ex.ToString() + "\r\n");
            }
        }
        private void GetVersionThread()
        {
            if (!Get_version())
            {
                strError += "\r\n【获取 软件版本 错误】\r\n";
            }
            // Cleared when the read ends, so other commands wait for it.
            isThreadAlive = false;
        }
        /// <summary>
        /// Adjusts the parameter panel to the chosen format through BeginInvoke: manual range (2)
        /// enables and blanks the two bound boxes and keeps the panel at 90 px; the limit mode (3)
        /// grows it to 311 px, or 202 px for 4-channel models, to reveal the per-channel limit
        /// rows; other formats shrink it back to 90 px.
        /// </summary>
        private void DataFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            LblStr.BeginInvoke(new Action(() =>
            {
                if (DataFormat.SelectedIndex == 2)
                {
                    LblStr.Enabled = true;
                    textBox2.Enabled = true;
                    textBox3.Enabled = true;
                    panel3.Size = new Size(347, 90);
                    LblStr.Text = "手动量程";
                    textBox2.Text = "";
                    textBox3.Text = "";
                }
                else if (DataFormat.SelectedIndex == 3)
                {
                    LblStr.Enabled = false;
                    textBox2.Enabled = false;
                    textBox3.Enabled = false;
                    panel3.Size = new Size(347, 311);
                    if (Is431L)
                    {
                        
                        panel3.Size = new Size(347, 202);
                    }
                }
                else
                {
                    panel3.Size = new Size(347, 90);
                    LblStr.Enabled = false;
                    textBox2.Enabled = false;
                    textBox3.Enabled = false;
                }
            }));
        }

        /// <summary>
        /// Manual model choice: index 0 is 445, and every other entry uses the 431 codes and the
        /// five-item list. The range lists are rebuilt and all reset to index 0.
        /// </summary>
        private void SoftModeSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SoftModeSelect.SelectedIndex == 0)
            {
                SoftMode = 445;
                ChannelRangeFunction(445);
            }
            else
            {
                SoftMode = 431;
                ChannelRangeFunction(431);
            }

        }

        /// <summary>
        /// Refills the port list; the loop leaves index 0 selected, and with no ports the combo
        /// ends up empty.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            comboBox_comport.Items.Clear();
            foreach (string s in System.IO.Ports.SerialPort.GetPortNames())
            {
                this.comboBox_comport.Items.Add(s);
                this.comboBox_comport.SelectedIndex = 0;
            }
        }
        #region 窗体公共属性函数
        private void Printf(string str)
        {
        }
        /// <summary>
        /// Right-click undoes any zoom on the X axis.
        /// </summary>
        private void chart1_MouseClick(object sender, MouseEventArgs e)
        {
            Chart chart = sender as Chart;
            if (e.Button == MouseButtons.Right)
            {
                chart.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
            }
        }
        /// <summary>
        /// Returns the chosen folder, or an empty string when the dialog is cancelled, which both
        /// exports take as a reason to write nothing.
        /// </summary>
        public static string selectPath()
        {
            string Spath = string.Empty;
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                Spath = fbd.SelectedPath;
            }
            return Spath;
        }
        //获取当前系统日期
        public static string GetNowTimeStrMore()
        {
            // General date-time pattern of the current culture, so its separators depend on
            // regional settings.
            return System.DateTime.Now.ToString("G");
        }
        /// <summary>
        /// Creates the folder if needed and an empty file named from the current time, with -, :, /
        /// and \ removed and spaces turned into underscores, then returns the full path through
        /// logPath. An existing file of that name is kept, and the export appends to it.
        /// </summary>
        public static void CreateRecordLogFile(ref string logPath)
        {
            try
            {
                string log = GetNowTimeStrMore() + "ProductLog";
                log = log.Replace("-", "");
                log = log.Replace(" ", "_");
                log = log.Replace(":", "");
                log = log.Replace("\\", "");
                log = log.Replace("/", "");

                if (!System.IO.Directory.Exists(logPath))
                    System.IO.Directory.CreateDirectory(logPath);
                logPath += "\\" + log + ".txt";
                if (!System.IO.File.Exists(logPath))
                {
                    System.IO.FileStream fs = new System.IO.FileStream(logPath, System.IO.FileMode.Create);
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Exports the history to a new text file in a chosen folder: a header of sequence, time
        /// and each channel with history, then one row per timedata entry with values to three
        /// decimals.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(() =>
            {
                try
                {
                    SaveFileDialog sfd = new SaveFileDialog();
                    string text = "";
                    logPath = selectPath();
                    if (logPath != "")
                    {
                        CreateRecordLogFile(ref logPath);
                        StreamWriter sw = new StreamWriter(logPath, true);
                        string str1 = "序号";
                        int length = 0;
                        if (timedata.Count > 0)
                        {
                            str1 += "\t记录时间";
                            length = timedata.Count;
                        }
                        for (int i = 0; i < 8; i++)
                        {
                            if (data[i].Count > 0)
                            {
                                str1 += "\t通道" + i;
                            }
                        }
                        sw.Write(str1);
                        for (int i = 0; i < length; i++)
                        {
                            // The time comes before the channels here, the reverse of the export
                            // in SetConfigHandle.
                            text = "\r\n" + (i + 1) + text + (timedata.Count > 0 ? "\t" : "") + (timedata.Count > 0 ? (DateTime?)timedata[i] : null);
                            for (int j = 0; j < 8; j++)
                            {
                                // data[j][i] reads channel j at row i of timedata, so each channel
                                // with history needs as many values as there are timestamps; a
                                // shorter list throws and the catch reports it.
                                text += (data[j].Count > 0 ? "\t" : "") + (data[j].Count > 0 ? data[j][i].ToString("F3") : null);
                            }
                            sw.Write(text);
                            text = "";
                        }
                        text = "";
                        sw.Flush();
                        sw.Close();
                        MessageBox.Show("导出成功");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("创建 TXT文件异常" + ex.Message.ToString());
                }
            }));
        }
        /// <summary>
        /// When the mouse is over a point, builds a tooltip from the same index in every non-empty
        /// series: the first such series supplies the time, and each adds its value to three
        /// decimals. The chart stores DateTime X values as OLE dates, hence FromOADate.
        /// </summary>
        private void chart1_GetToolTipText(object sender, ToolTipEventArgs e)
        {
            try
            {
                if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint)
                {
                    int i = e.HitTestResult.PointIndex;

                    e.Text = "";
                    for (int k = 0; k < 8; k++)
                    {
                        if (chart1.Series["通道" + k].Points.Count > 0)
                        {
                            dataPoint[k] = chart1.Series["通道" + k].Points[i];
                            DateTime time = DateTime.FromOADate(dataPoint[k].XValue);
                            if (e.Text == "")
                            {
                                e.Text += string.Format("时间:{0}\r\n通道" + k + ":{1:F3}",
                         time.ToString("yyyy-MM-dd HH:mm:ss"),
                 dataPoint[k].YValues[0]);
                            }
                            else
                            {
                                e.Text += string.Format("\r\n通道" + k + ":{0:F3}",
                       dataPoint[k].YValues[0]);

                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("chart1_GetToolTipText" + ex.ToString());
            }
        }
        /// <summary>
        /// Clears all history and chart points; disabled while collection runs. It is called on the
        /// UI thread, so Invoke runs the lambda at once.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            button4.Invoke(new Action(() =>//清空
            {
                for (int i = 0; i < 8; i++)
                {
                    data[i].Clear();
                    chart1.Series[i].Points.Clear();
                }
                timedata.Clear();
            }));
        }

        private void chart1_MouseMove(object sender, MouseEventArgs e)
        {

        }
        private void chart1_Click(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Ends the whole process when the window closes, taking any worker and timer threads with
        /// it.
        /// </summary>
        private void LTE431_FormClosed(object sender, FormClosedEventArgs e)
        {
            System.Environment.Exit(0);
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }


        private void textBox5_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
