/*
 * Builds a collapsible form row in code: a check box fills the first 28-pixel row, and each AddRow
 * call stacks one label and one editor on the next row, in call order. Checking the box grows the
 * control to show every row, and unchecking shrinks it back to the title row. Callers reach the
 * editors only through the properties, which expose combo boxes by selected index and text boxes
 * by text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TALVEBEX
{
    /// <summary>
    /// One JSON data point row of the LTE362 page "数据点采集": the title box enables the point and
    /// opens its register settings below it. Index properties are the combo box indexes the form
    /// turns into AT+JSONCFG / AT+REGCFG arguments.
    /// </summary>
    public class UserControl1_362 : UserControl
    {
        private const int RowHeight = 28;
        private CheckBox titleCheckBox = new CheckBox();
        private TextBox keyStrBox = new TextBox();
        private ComboBox dataFromBox = new ComboBox();
        private TextBox slaveAddrBox = new TextBox();
        private ComboBox functionNumberBox = new ComboBox();
        private TextBox regisAddrBox = new TextBox();
        private ComboBox dataLenBox = new ComboBox();
        private ComboBox dataFormatBox = new ComboBox();
        private ComboBox dataSequenceBox = new ComboBox();
        private ComboBox dataTypeBox = new ComboBox();
        private TextBox dataUnitBox = new TextBox();
        private ComboBox dataMultBox = new ComboBox();
        private TextBox delayTimeBox = new TextBox();
        private TextBox custoumValueBox = new TextBox();
        /// <summary>
        /// Next free row slot, starting at 1 because row 0 holds the check box. After the thirteen
        /// AddRow calls it is 14, which is also the row count used for the expanded height.
        /// </summary>
        private int rows = 1;

        public UserControl1_362()
        {
            titleCheckBox.Location = new Point(3, 4);
            titleCheckBox.Size = new Size(90, 20);
            // The lambda reads rows when it runs, so it sees the final count: checked gives 14 *
            // 28 = 392 pixels and unchecked gives 28. Rows below the height are only clipped from
            // view.
            titleCheckBox.CheckedChanged += (s, e) => Height = titleCheckBox.Checked ? rows * RowHeight : RowHeight;
            Controls.Add(titleCheckBox);
            AddRow("名称", keyStrBox);
            AddRow("数据来源", dataFromBox, "Modbus", "自定义");
            AddRow("从机地址", slaveAddrBox);
            AddRow("功能码", functionNumberBox, "01", "02", "03", "04");
            AddRow("寄存器地址", regisAddrBox);
            AddRow("数据长度", dataLenBox, "2", "4");
            AddRow("数据格式", dataFormatBox, "无符号", "有符号", "浮点");
            AddRow("数据顺序", dataSequenceBox, "AB CD", "CD AB", "BA DC", "DC BA");
            AddRow("数据类型", dataTypeBox, "数值", "字符串");
            AddRow("单位", dataUnitBox);
            // Item i reads 10^(i - 9), so index 0 is 10^-9, index 9 is 10^0 and index 18 is 10^9.
            // DataMult returns the index, not the exponent.
            string[] mult = new string[19];
            for (int i = 0; i < 19; i++) mult[i] = "10^" + (i - 9);
            AddRow("倍乘", dataMultBox, mult);
            AddRow("延时(ms)", delayTimeBox);
            AddRow("自定义值", custoumValueBox);
            // The width fits the editor column, which ends at 130 + 200 = 330. A height of one row
            // makes the control start collapsed.
            Size = new Size(347, RowHeight);
            // The rows start hidden and are first shown from a worker thread (ShiftFunction); the
            // window is made here, on the form's thread, so that BeginInvoke on a row reaches it.
            CreateHandle();
        }

        private void AddRow(string text, Control box, params string[] items)
        {
            Label label = new Label();
            label.Text = text;
            // Row n sits at y = n * 28, so the first added row lands just under the check box,
            // with its label 4 pixels down and its editor 2 pixels down.
            label.Location = new Point(20, rows * RowHeight + 4);
            label.Size = new Size(100, 20);
            box.Location = new Point(130, rows * RowHeight + 2);
            box.Size = new Size(200, 21);
            // Items are used only for combo boxes. DropDownList blocks typing, so a combo holds
            // one of its items or no selection at all.
            ComboBox combo = box as ComboBox;
            if (combo != null)
            {
                combo.DropDownStyle = ComboBoxStyle.DropDownList;
                combo.Items.AddRange(items);
            }
            Controls.Add(label);
            Controls.Add(box);
            rows++;
        }

        public string TitleText { get { return titleCheckBox.Text; } set { titleCheckBox.Text = value; } }
        public bool TitleChecked { get { return titleCheckBox.Checked; } set { titleCheckBox.Checked = value; } }
        public string KeyStr { get { return keyStrBox.Text; } set { keyStrBox.Text = value; } }
        /// <summary>
        /// Index getters give -1 while nothing is selected. The setters accept -1 to clear, and any
        /// other value outside the item range throws ArgumentOutOfRangeException.
        /// </summary>
        public int DataFrom { get { return dataFromBox.SelectedIndex; } set { dataFromBox.SelectedIndex = value; } }
        public string SlaveAddr { get { return slaveAddrBox.Text; } set { slaveAddrBox.Text = value; } }
        public int FunctionNumber { get { return functionNumberBox.SelectedIndex; } set { functionNumberBox.SelectedIndex = value; } }
        public string RegisAddr { get { return regisAddrBox.Text; } set { regisAddrBox.Text = value; } }
        public int DataLen { get { return dataLenBox.SelectedIndex; } set { dataLenBox.SelectedIndex = value; } }
        public int DataFormat { get { return dataFormatBox.SelectedIndex; } set { dataFormatBox.SelectedIndex = value; } }
        public int DataSequence { get { return dataSequenceBox.SelectedIndex; } set { dataSequenceBox.SelectedIndex = value; } }
        public int DataType { get { return dataTypeBox.SelectedIndex; } set { dataTypeBox.SelectedIndex = value; } }
        public string DataUnit { get { return dataUnitBox.Text; } set { dataUnitBox.Text = value; } }
        public int DataMult { get { return dataMultBox.SelectedIndex; } set { dataMultBox.SelectedIndex = value; } }
        public string DelayTime { get { return delayTimeBox.Text; } set { delayTimeBox.Text = value; } }
        public string CustoumValue { get { return custoumValueBox.Text; } set { custoumValueBox.Text = value; } }
    }
}
