/*
 * Page forms that show and edit device registers over Modbus. Each page lays out a grid with Read
 * and Set buttons, runs every device exchange on a new thread, and reaches the device only through
 * the events its owner wires up. Every exchange is wrapped as Begin, then reads or writes, then
 * End, and Begin fails when the owner reports the port closed. Reads turn big-endian register
 * pairs into grid text on the UI thread through Invoke. Writes send registers with function 0x10
 * and then commit them by writing 1 to register 0x5200.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TALVEBEX.CornUtil;

namespace TALVEBEX
{
    /// <summary>
    /// Receives log text; Printf drops the text when no handler is attached.
    /// </summary>
    public delegate void Frm428PrintfHandle(string str);
    /// <summary>
    /// Used for both the register write and the commit write in Write, where stat carries the
    /// function code 0x10 and con the register count.
    /// </summary>
    public delegate bool Frm428ModBusWriteHandle(int addr, byte[] mydata, byte stat, int con);
    /// <summary>
    /// Fills mydata with readlen registers starting at addr; Read always passes 0x03 explicitly.
    /// </summary>
    public delegate bool Frm428ModBusReadHandle(int readlen, int addr, ref byte[] mydata, byte stat = 0x03);
    /// <summary>
    /// Shared by the port check, the config-mode entry and the exit call; End ignores the value
    /// returned by Frm428ATO.
    /// </summary>
    public delegate bool Frm428BoolHandle();

    /// <summary>
    /// Page forms of IO-428 (Frm428 / Frm428_UDP) embedded in panelMain; they talk to the device
    /// only through their owner's Modbus methods, handed on by these events.
    /// </summary>
    public class Frm428SubForm : Form
    {
        public event Frm428PrintfHandle Frm428Printf;
        public event Frm428ModBusWriteHandle Frm428writerModBusAddress;
        /// <summary>
        /// Called only after a successful register write; Write passes register 0x5200 with the
        /// value 1 to store the change.
        /// </summary>
        public event Frm428ModBusWriteHandle Frm428saveModBusAddress;
        /// <summary>
        /// A true return means no port is open, and Begin then stops before any exchange.
        /// </summary>
        public event Frm428BoolHandle Frm428NotOpenPort;
        public event Frm428ModBusReadHandle Frm428readModBusAddress;
        public event Frm428BoolHandle Frm428GetIntoAtMode;
        public event Frm428BoolHandle Frm428ATO;

        /// <summary>
        /// Shared by every page: subclasses add its columns and rows in their constructors, and the
        /// row count must cover every row index that ReadColumn or the set handlers touch.
        /// </summary>
        protected DataGridView grid = new DataGridView();
        protected Button btnRead = new Button();
        protected Button btnSet = new Button();

        public Frm428SubForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            grid.SetBounds(10, 10, 700, 420);
            grid.AllowUserToAddRows = false;
            btnRead.SetBounds(10, 440, 100, 30);
            btnRead.Text = "读取";
            btnSet.SetBounds(120, 440, 100, 30);
            btnSet.Text = "设置";
            Controls.AddRange(new Control[] { grid, btnRead, btnSet });
        }

        protected void Printf(string str) { if (Frm428Printf != null) Frm428Printf(str); }

        /// <summary>Enters config mode on the UDP form; the serial form has no such event.</summary>
        protected bool Begin()
        {
            // A missing port handler counts as an open port and a missing config-mode handler
            // counts as success, so the serial form goes straight to the exchange.
            if (Frm428NotOpenPort != null && Frm428NotOpenPort()) return false;
            return Frm428GetIntoAtMode == null || Frm428GetIntoAtMode();
        }

        /// <summary>
        /// Every caller runs End only when Begin succeeded, because both sit inside the same if.
        /// </summary>
        protected void End() { if (Frm428ATO != null) Frm428ATO(); }

        protected bool Read(int addr, int len, ref byte[] data)
        {
            // With no read handler attached, the read reports failure and data is left as
            // allocated.
            return Frm428readModBusAddress != null && Frm428readModBusAddress(len, addr, ref data, 0x03);
        }

        protected bool Write(int addr, byte[] data)
        {
            // && short-circuits, so the commit to 0x5200 is sent only after the register write
            // succeeded, and the result is true only when both succeed. The count is data.Length /
            // 2, so 16 bytes give 8 registers and 64 bytes give 32.
            return Frm428writerModBusAddress != null && Frm428writerModBusAddress(addr, data, 0x10, data.Length / 2)
                && Frm428saveModBusAddress != null && Frm428saveModBusAddress(0x5200, new byte[] { 0, 1 }, 0x10, 1);
        }

        /// <summary>Reads len registers at addr into column col of the grid, one row each.</summary>
        protected bool ReadColumn(int addr, int len, int col, double scale)
        {
            // Two bytes per register; the buffer is passed by ref, so the read handler may replace
            // it.
            byte[] data = new byte[len * 2];
            if (!Read(addr, len, ref data)) { Printf("\r\n 读取 0x" + addr.ToString("X4") + " 失败"); return false; }
            // ReadColumn is called from worker threads, so the grid is updated on the UI thread.
            // Each register is high byte first: bytes 0x01 0xF4 give 500, which shows as 0.5 with
            // scale 0.001.
            Invoke(new Action(() =>
            {
                for (int i = 0; i < len; i++)
                    grid.Rows[i].Cells[col].Value = ((data[2 * i] << 8 | data[2 * i + 1]) * scale).ToString();
            }));
            return true;
        }
    }

    /// <summary>Analog outputs AO1..AO8, registers 0x00E0.. (after the CURRENT block 0xC0).</summary>
    public class Frm_AO : Frm428SubForm
    {
        public const int AO_DATA = 0x00E0;

        public Frm_AO()
        {
            grid.Columns.Add("ch", "通道");
            grid.Columns.Add("value", "输出值");
            // Eight fixed rows, matching the eight values the set handler packs and the eight
            // registers read_ao_data_fun reads.
            for (int i = 0; i < 8; i++) grid.Rows.Add("AO" + (i + 1), "0");
            btnRead.Click += (s, e) => new System.Threading.Thread(() => { if (Begin()) { read_ao_data_fun(); End(); } }).Start();
            btnSet.Click += (s, e) =>
            {
                // Cell values are read here on the UI thread before the worker starts, so the
                // thread only touches the finished buffer. Each value becomes a big-endian
                // register: 1000 gives 0x03 0xE8, and only the low 16 bits are kept.
                byte[] data = new byte[16];
                for (int i = 0; i < 8; i++)
                {
                    int v = Convert.ToInt32(grid.Rows[i].Cells[1].Value);
                    data[2 * i] = (byte)(v >> 8);
                    data[2 * i + 1] = (byte)v;
                }
                new System.Threading.Thread(() => { if (Begin()) { Printf(Write(AO_DATA, data) ? "\r\n AO 设置成功" : "\r\n AO 设置失败"); End(); } }).Start();
            };
        }

        public void read_ao_data_fun()
        {
            // Eight registers into column 1, with scale 1, so raw values are shown unchanged.
            ReadColumn(AO_DATA, 8, 1, 1);
        }
    }

    /// <summary>Analog sampling page (750/760/762 modules): voltage 0x80 and current 0xC0 channels.</summary>
    public class Frm_750 : Frm428SubForm
    {
        public Frm_750()
        {
            grid.Columns.Add("ch", "通道");
            grid.Columns.Add("v", "电压(V)");
            grid.Columns.Add("i", "电流(mA)");
            for (int i = 0; i < 8; i++) grid.Rows.Add((i + 1).ToString(), "", "");
            // This page only reads, so the Set button is hidden.
            btnSet.Visible = false;
            btnRead.Click += (s, e) => new System.Threading.Thread(() => { if (Begin()) { read750_all(); End(); } }).Start();
        }

        public void read750_all()
        {
            // Current is read only when the voltage read succeeded. Both blocks use scale 0.001,
            // so a raw 12000 shows as 12.
            if (ReadColumn(0x80, 8, 1, 0.001)) ReadColumn(0xC0, 8, 2, 0.001);
        }
    }

    /// <summary>
    /// Relay timers: ten timers (DataGridViewTimer) whose edit button opens the relay action table
    /// (DateGridViewRelay) and a cron time; function switches (DataGridViewHelper1). A timer is
    /// stored at TIMER_DATA + 0x20*row: enable, four relay actions, then the cron text.
    /// </summary>
    public class Frm_Timer : Frm428SubForm
    {
        /// <summary>
        /// Timer row r starts at 0x5400 + 0x20*r, so row 9 (timer 10) starts at 0x5520.
        /// </summary>
        public const int TIMER_DATA = 0x5400;
        /// <summary>
        /// One register per function row, at 0x5600 + row.
        /// </summary>
        public const int FUNCTION_DATA = 0x5600;
        DataGridView relayGrid = new DataGridView();
        DataGridView funcGrid = new DataGridView();
        TextBox cronText = new TextBox();
        DataGridViewTimer timerTable;
        DateGridViewRelay relayTable;
        DataGridViewHelper1 funcTable;
        /// <summary>
        /// Row whose cron text is loaded in cronText for editing; -1 means no row is being edited.
        /// </summary>
        int editRow = -1;

        public Frm_Timer()
        {
            grid.Height = 280;
            relayGrid.SetBounds(526, 420, 264, 120);
            cronText.SetBounds(320, 480, 200, 25);
            funcGrid.SetBounds(10, 300, 700, 110);
            Controls.AddRange(new Control[] { relayGrid, funcGrid, cronText });
            timerTable = new DataGridViewTimer(grid);
            timerTable.CreateTable(grid);
            relayTable = new DateGridViewRelay(relayGrid);
            relayTable.CreateTable();
            funcTable = new DataGridViewHelper1(funcGrid);
            funcTable.CreateTable();
            timerTable.DataGridbtneditclick += EditTimer;
            // Both set callbacks receive the row index and do the register work on a new thread;
            // SetTimer and SetFunction read their cells back through Invoke.
            timerTable.DataGridbtnSetclick += row => new System.Threading.Thread(() => { if (Begin()) { SetTimer(row); End(); } }).Start();
            funcTable.dataGridbtnSetclick += row => new System.Threading.Thread(() => { if (Begin()) { SetFunction(row); End(); } }).Start();
            btnSet.Visible = false;
            btnRead.Click += (s, e) => new System.Threading.Thread(() => { if (Begin()) { read_timer_all(); End(); } }).Start();
        }

        /// <summary>
        /// Indexed by the stored action code: codes 0 and 1 are shown, and 2 means no action and is
        /// never printed.
        /// </summary>
        static readonly string[] Actions = { "断开", "闭合", "无" };

        /// <summary>Takes the edited row's relay actions and cron time from the lower tables.</summary>
        void EditTimer(int row)
        {
            // The edit button acts as a toggle. The first click on a row loads its cron text, and
            // a second click on the same row writes the relay actions and cron text back into it.
            // A click on another row in between moves the edit to that row.
            if (editRow == row)
            {
                string acts = "";
                // Each relay whose action is not 无 adds "D", its number and the action text. For
                // example, 闭合 on D1 and 断开 on D3 give "D1闭合 D3断开".
                for (int i = 0; i < 4; i++) acts += relayGrid.Rows[i].Cells[1].Value.ToString() == "无" ? "" : "D" + (i + 1) + relayGrid.Rows[i].Cells[1].Value + " ";
                grid.Rows[row].Cells[2].Value = acts.Trim() == "" ? "无" : acts.Trim();
                grid.Rows[row].Cells[3].Value = cronText.Text;
                Printf("\r\n 定时" + (row + 1) + ": " + CronExpParserUtil.translateToChinese(cronText.Text));
                editRow = -1;
                return;
            }
            editRow = row;
            cronText.Text = Convert.ToString(grid.Rows[row].Cells[3].Value);
        }

        void SetTimer(int row)
        {
            // 64 bytes are 32 registers: byte 1 holds the enable flag, bytes 3, 5, 7 and 9 hold
            // the relay actions, and the cron text starts at byte 10.
            byte[] data = new byte[64];
            Invoke(new Action(() =>
            {
                data[1] = (byte)(Convert.ToString(grid.Rows[row].Cells[1].Value) == "是" ? 1 : 0);
                string acts = Convert.ToString(grid.Rows[row].Cells[2].Value);
                for (int i = 0; i < 4; i++)
                {
                    int k = acts.IndexOf("D" + (i + 1));
                    // The action is the two characters after "D"+n, so "D1闭合 D3断开" gives codes 1,
                    // 2, 0 and 2 at bytes 3, 5, 7 and 9. A relay that is not named gets 2.
                    data[3 + 2 * i] = (byte)(k < 0 ? 2 : (acts.Substring(k + 2, 2) == "闭合" ? 1 : 0));
                }
                // The cron text is cut at 54 bytes so the record stays 64 bytes; bytes it does not
                // fill stay zero.
                byte[] cron = Encoding.ASCII.GetBytes(Convert.ToString(grid.Rows[row].Cells[3].Value));
                Array.Copy(cron, 0, data, 10, Math.Min(cron.Length, 54));
            }));
            Printf(Write(TIMER_DATA + 0x20 * row, data) ? "\r\n 定时设置成功" : "\r\n 定时设置失败");
        }

        void SetFunction(int row)
        {
            byte[] data = new byte[2];
            // Only the low byte is set, so the register holds 1 for 使能 and 0 for any other text.
            Invoke(new Action(() => data[1] = (byte)(Convert.ToString(funcGrid.Rows[row].Cells[2].Value) == "使能" ? 1 : 0)));
            Printf(Write(FUNCTION_DATA + row, data) ? "\r\n 设置成功" : "\r\n 设置失败");
        }

        public void read_timer_all()
        {
            // Ten timers are read in turn; the first failed read stops the loop and leaves the
            // later rows unchanged.
            for (int row = 0; row < 10; row++)
            {
                byte[] data = new byte[64];
                if (!Read(TIMER_DATA + 0x20 * row, 32, ref data)) { Printf("\r\n 读取定时失败"); return; }
                // Invoke waits for the UI update to finish, so the lambda still sees this pass's
                // row value and buffer even though row is one shared loop variable.
                Invoke(new Action(() =>
                {
                    grid.Rows[row].Cells[1].Value = data[1] == 1 ? "是" : "否";
                    string acts = "";
                    for (int i = 0; i < 4; i++) if (data[3 + 2 * i] < 2) acts += "D" + (i + 1) + Actions[data[3 + 2 * i]] + " ";
                    grid.Rows[row].Cells[2].Value = acts.Trim() == "" ? "无" : acts.Trim();
                    // The cron text is the 54 bytes after the actions, with trailing zero bytes
                    // removed.
                    grid.Rows[row].Cells[3].Value = Encoding.ASCII.GetString(data, 10, 54).TrimEnd('\0');
                }));
            }
        }
    }

    /// <summary>
    /// These declare nothing of their own and behave exactly like their base pages.
    /// </summary>
    public class Frm_AO_UDP : Frm_AO { }
    public class Frm_750_UDP : Frm_750 { }
    public class Frm_Timer_UDP : Frm_Timer { }
}
