/*
 * Builds a ten-row timer table on a DataGridView, bound to a new DataTable. It has a read-only id,
 * an enable drop-down, relay-group and time text columns, and two button columns. It can also
 * paint merged header cells that span several columns. The constructor hooks CellPainting and
 * CellContentClick; CreateTable clears and rebuilds the columns. Button clicks are routed by
 * column position: the button at position 4 raises DataGridbtneditclick, and any other button
 * column raises DataGridbtnSetclick. Merged headers come from the Headers list, which callers fill
 * with TopHeader entries. The painter keeps the span's position in shared fields between
 * successive cell paints.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;


namespace TALVEBEX
{
    public class DataGridViewTimer
    {
        private DataGridView mygridview;      //用来记录那个小表格！
        /// <summary>
        /// Set by CreateTable to the starting 45 plus all six columns: 45 + 30 + 60 + 200 + 300 +
        /// 40 + 60 = 735.
        /// </summary>
        public int width;

        public delegate void BtnClick(int index);

        /// <summary>
        /// Raised with the row index when the button in column 4 of a data row is clicked.
        /// </summary>
        public event BtnClick DataGridbtneditclick;
        /// <summary>
        /// Raised with the row index for a click on any other button column, which after
        /// CreateTable is the Set column at position 5.
        /// </summary>
        public event BtnClick DataGridbtnSetclick;

        /// <summary>
        /// Top, left and height of the first header cell of the span being painted. They are
        /// written only when that first column paints and are read back while the rest of the span
        /// paints. So they rely on the span's first cell having been painted before its neighbours.
        /// </summary>
        private int top = 0;
        private int left = 0;
        private int height = 0;
        /// <summary>
        /// Merged header definitions; while the list is empty every header cell paints normally.
        /// </summary>
        private List<TopHeader> _headers = new List<TopHeader>();


        public DataGridViewTimer(DataGridView gridview)
        {
            gridview.CellPainting += new DataGridViewCellPaintingEventHandler(gridview_CellPainting);
            gridview.CellContentClick += new DataGridViewCellEventHandler(dataGridView_CellContentClick);
            mygridview = gridview;
        }

        private void dataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            DataGridViewColumn column = mygridview.Columns[e.ColumnIndex];
            if (column is DataGridViewButtonColumn)
            {
                // Position 4 is the edit button column. The Set button sits at position 5 and
                // falls into the else branch.
                if (e.ColumnIndex == 4)   //编辑
                {
                    if (DataGridbtneditclick != null)
                        DataGridbtneditclick(e.RowIndex);
                }
                else
                {
                    if (DataGridbtnSetclick != null)
                        DataGridbtnSetclick(e.RowIndex);
                }
            }
        }


        private void gridview_CellPainting(
            object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dv = (DataGridView)sender;

            // Only the header row (index -1) is custom painted; data cells keep default painting.
            if (e.RowIndex != -1) return;

            foreach (TopHeader myriver in Headers)
            {
                // A header covers columns Index through Index + Span − 1; for Index 2, Span 2 it
                // covers columns 2 and 3.
                if (e.ColumnIndex >= myriver.Index &&
                        e.ColumnIndex < myriver.Index + myriver.Span)
                {
                    // Only the first covered column records the position, so later columns in the
                    // span draw from the same left edge.
                    if (e.ColumnIndex == myriver.Index)
                    {
                        top = e.CellBounds.Top;
                        left = e.CellBounds.Left;
                        height = e.CellBounds.Height;
                    }

                    int iLength = 0;
                    Rectangle newRect;
                    // Sums the widths of every spanned column, so each covered cell repaints the
                    // whole merged rectangle. With Index 2, Span 2 that is 200 + 300 = 500 pixels.
                    // Index + Span must not exceed the column count, since every index in the
                    // range is looked up.
                    for (int i = myriver.Index; i < myriver.Span + myriver.Index; i++)
                    {
                        iLength = iLength + dv.Columns[i].Width;
                    }
                    newRect = new Rectangle(left, top, iLength, (e.CellBounds.Height));
                    using (Brush backColorBrush = new SolidBrush(SystemColors.Window))
                    {
                        // Filling the full rectangle with the window colour covers the separate
                        // header cells and their own text.
                        e.Graphics.FillRectangle(backColorBrush, newRect);
                    }
                    using (Pen gridLinePen = new Pen(dv.GridColor))
                    {
                        // Redraws the top, bottom and left grid lines that the fill covered; no
                        // right-hand line is drawn here.
                        e.Graphics.DrawLine(gridLinePen, left, top, left + iLength, top);
                        e.Graphics.DrawLine(gridLinePen, left, top + height - 1, left + iLength,
                            top + height - 1);
                        e.Graphics.DrawLine(gridLinePen, left - 1, top, left - 1, top + height);
                        SizeF textSize = e.Graphics.MeasureString(myriver.Text,e.CellStyle.Font);
                        // The text is placed a quarter of its own width and a quarter of the cell
                        // height in from the top-left corner. The height quarter uses integer
                        // division: text 80 pixels wide in a 30-pixel header starts 20 pixels
                        // right and 7 down.
                        float textWidth = textSize.Width / 4;
                        float textHeight = height / 4;
                        
                        // Entries with empty text get a blank merged cell with no label.
                        if (myriver.Text != "")
                        {
                            e.Graphics.DrawString(myriver.Text, e.CellStyle.Font,
                                new SolidBrush(e.CellStyle.ForeColor),
                                left + (float)textWidth, top + (float)textHeight,
                                StringFormat.GenericDefault);
                        }
                        iLength = 0;
                    }
                    // Marking the event handled stops the grid from painting its own header for
                    // this cell over the merged one.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Returns the live list, not a copy, so callers add or remove TopHeader entries directly;
        /// changes show on the next header repaint.
        /// </summary>
        public List<TopHeader> Headers
        {
            get { return _headers; }
        }

        public void CreateTable(DataGridView dview)      //根据配置个数 表格中需要显示的内容。
        {
            // Clearing first lets a repeat call rebuild the columns instead of adding more.
            dview.Columns.Clear();

            width = 45;

            DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();
            #region c2
            c2.Name = "ID";
            c2.ReadOnly = true;
            c2.DataPropertyName = "id";
            c2.HeaderText = "ID";
            c2.Width = 30;
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            dview.Columns.Add(c2);
            width += c2.Width;
            #endregion c2


            #region c8
            // Drop-down limited to these two strings; the rows below all start on the second one.
            DataGridViewComboBoxColumn c3 = new DataGridViewComboBoxColumn();
            List<string> list = new List<string>
            {
                 "是","否"
            };

            c3.Name = "Enable";
            c3.DataPropertyName = "enable";
            c3.HeaderText = "是否使能";
            c3.Width = 60;
            c3.DataSource = list;
            c3.DisplayStyleForCurrentCellOnly = true;
            c3.SortMode = DataGridViewColumnSortMode.NotSortable;
            dview.Columns.Add(c3);
            width += c3.Width;
            #endregion c8

            c2 = new DataGridViewTextBoxColumn();
            #region c3
            c2.Name = "Out_Action";
            c2.ReadOnly = true;
            c2.DataPropertyName = "out_Action";
            c2.HeaderText = "继电器组";
            c2.Width = 200;
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            dview.Columns.Add(c2);
            width += c2.Width;

            c2 = new DataGridViewTextBoxColumn();
            c2.Name = "Time";
            c2.ReadOnly = true;
            c2.DataPropertyName = "time";
            c2.HeaderText = "时间";
            c2.Width = 300;
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            dview.Columns.Add(c2);
            width += c2.Width;            

            DataGridViewButtonColumn btn = new DataGridViewButtonColumn();
            #region btn
            // This is the button column at position 4 that the click handler reports as edit. Its
            // caption comes from each row's btn value.
            btn.Name = "Time";
            btn.DataPropertyName = "btn";
            btn.HeaderText = "";
            btn.Width = 40;
            btn.SortMode = DataGridViewColumnSortMode.NotSortable;
            dview.Columns.Add(btn);
            width += btn.Width;
            #endregion btn
            #endregion c3

            DataGridViewButtonColumn c_btnSet = new DataGridViewButtonColumn();
            #region c4
            c_btnSet.Name = "Set";
            c_btnSet.DataPropertyName = "btnSet";
            c_btnSet.HeaderText = "操作";
            c_btnSet.Width = 60;
            c_btnSet.SortMode = DataGridViewColumnSortMode.NotSortable;
            dview.Columns.Add(c_btnSet);
            width += c_btnSet.Width;
            #endregion c4

            #region table            
            System.Data.DataTable dt = new System.Data.DataTable();
            System.Data.DataColumn dc1;
            //id 
            dc1 = new System.Data.DataColumn();
            dc1.DataType = System.Type.GetType("System.Int32");
            dc1.ColumnName = "Id";
            dt.Columns.Add(dc1);

            dc1 = new System.Data.DataColumn();
            dc1.DataType = System.Type.GetType("System.String");
            // Some table column names differ in case from the DataPropertyName values and row
            // writes, as "Enable" and "enable" or "Time" and "time". DataTable name lookup ignores
            // case, so they still match.
            dc1.ColumnName = "Enable";
            dt.Columns.Add(dc1);

            dc1 = new System.Data.DataColumn();
            dc1.DataType = System.Type.GetType("System.String");
            dc1.ColumnName = "out_Action";
            dt.Columns.Add(dc1);

            dc1 = new System.Data.DataColumn();
            dc1.DataType = System.Type.GetType("System.String");
            dc1.ColumnName = "Time";
            dt.Columns.Add(dc1);

            dc1 = new System.Data.DataColumn();
            dc1.DataType = System.Type.GetType("System.String");
            dc1.ColumnName = "btn";
            dt.Columns.Add(dc1);

            dc1 = new System.Data.DataColumn();
            dc1.DataType = System.Type.GetType("System.String");
            dc1.ColumnName = "btnSet";
            dt.Columns.Add(dc1);

            // Ten fixed rows numbered 1 to 10. Each starts disabled, with the default relay text,
            // an empty time and the two button captions.
            for (int i = 0; i < 10; i++)
            {
                System.Data.DataRow dr = dt.NewRow();
                dr["id"] = i + 1;
                dr["enable"] = "否";
                dr["out_Action"] = "无";
                dr["time"] = "";
                dr["btn"] = "编辑";
                dr["btnSet"] = "设置";
                dt.Rows.Add(dr);
            }

            dview.DataSource = dt;
            #endregion table

        }

        /// <summary>
        /// One merged header: Index is the first grid column covered, Span the number of columns,
        /// and Text the label drawn across them.
        /// </summary>
        public struct TopHeader
        {
            public int Index;
            public int Span;
            public string Text;

            public TopHeader(int index, int span, string text)
            {
                Index = index;
                Span = span;
                Text = text;
            }
        }
    }
}
