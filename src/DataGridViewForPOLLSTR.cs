/*
 * Sets up a given DataGridView as a fixed ten-row table and binds it to a DataTable built here.
 * Each row has a read-only id, an enable check box, an editable hex text cell and a CRC check box.
 * The constructor stores the grid and locks its layout, so rows and columns cannot be added,
 * deleted, resized or reordered. CreateTable, on the stored grid or one passed in, clears the
 * columns, adds four hand-built ones whose DataPropertyName values point at the table's columns,
 * fills the rows and binds the table. The summed pixel width is kept in the public width field and
 * also returned.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace TALVEBEX
{
    public class DataGridViewForPOLLSTR
    {
        /// <summary>
        /// Pixel width from the last CreateTable call: a starting value of 45 plus every column
        /// width. It is zero until CreateTable runs.
        /// </summary>
        public int width;

        private DataGridView mygridview;      //用来记录那个小表格！

        public DataGridViewForPOLLSTR(DataGridView gridview)
        {
            mygridview = gridview;
            mygridview.AllowUserToAddRows = false;
            mygridview.AllowUserToOrderColumns = false;
            mygridview.AllowUserToResizeRows = false;
            mygridview.AllowUserToResizeColumns = false;
            mygridview.AllowUserToDeleteRows = false;            
            mygridview.AllowDrop = false;
            mygridview.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            mygridview.ColumnHeadersHeight = 30;
            
        }

        /// <summary>
        /// Builds the table on the grid given to the constructor and returns the same width as the
        /// overload below.
        /// </summary>
        public int CreateTable()      //根据配置个数 表格中需要显示的内容。
        {
            return CreateTable(mygridview);
        }
        public int CreateTable(DataGridView dview)      //根据配置个数 表格中需要显示的内容。
        {

            // Clearing first means a repeat call rebuilds the four columns instead of appending
            // duplicates.
            dview.Columns.Clear();

            width = 45;
            DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();
            c2.Name = "ID";
            c2.ReadOnly = true;
            c2.DataPropertyName = "id";
            c2.HeaderText = "字符串序号";
            c2.Width = 150;
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            dview.Columns.Add(c2);
            // Worked total: 45 + 150 = 195, then + 60 + 350 + 60 gives 665, the value returned.
            width += c2.Width;

            DataGridViewCheckBoxColumn c3 = new DataGridViewCheckBoxColumn();
            c3.Name = "Enable";
            c3.DataPropertyName = "enable";
            c3.HeaderText = "是否使能";
            c3.Width = 60;
            c3.SortMode = DataGridViewColumnSortMode.NotSortable;
            dview.Columns.Add(c3);
            width += c3.Width;  

            c2 = new DataGridViewTextBoxColumn();
            c2.Name = "Hex_send";
            // The hex column is the only text column the user can type into; the id column is
            // read-only.
            c2.ReadOnly = false;
            c2.DataPropertyName = "hex_send";
            c2.HeaderText = "(16进制数据)";
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            c2.Width = 350;
            dview.Columns.Add(c2);
            width += c2.Width;

            DataGridViewCheckBoxColumn c4 = new DataGridViewCheckBoxColumn();
            c4.Name = "Crc";
            c4.DataPropertyName = "crc";
            c4.HeaderText = "CRC校验";
            c4.Width = 60;
            c4.SortMode = DataGridViewColumnSortMode.NotSortable;
            dview.Columns.Add(c4);
            width += c4.Width;

            

            #region table            
            System.Data.DataTable dt = new System.Data.DataTable();
            System.Data.DataColumn dc1;
            //id 
            dc1 = new System.Data.DataColumn();
            dc1.DataType = System.Type.GetType("System.String");
            // The table column is "Id" while the grid column and the row writes use "id".
            // DataTable looks up column names without regard to case, so both reach this column.
            dc1.ColumnName = "Id";
            dt.Columns.Add(dc1);

            //enable
            dc1 = new System.Data.DataColumn();
            dc1.DataType = System.Type.GetType("System.Boolean");
            dc1.ColumnName = "enable";
            dt.Columns.Add(dc1);

            dc1 = new System.Data.DataColumn();
            dc1.DataType = System.Type.GetType("System.String");
            dc1.ColumnName = "hex_send";
            dt.Columns.Add(dc1);

            dc1 = new System.Data.DataColumn();
            dc1.DataType = System.Type.GetType("System.Boolean");
            dc1.ColumnName = "crc";
            dt.Columns.Add(dc1);

            // Always ten rows, numbered 1 to 10 after the fixed label text. Each starts disabled,
            // with an empty hex string and CRC off.
            for (int i = 0; i < 10; i++)
            {
                System.Data.DataRow dr = dt.NewRow();
                dr["id"] = "字符串"+(i+1).ToString();
                dr["enable"] = false;
                dr["hex_send"] = "";
                dr["crc"] = false;
                dt.Rows.Add(dr);
            }

            // Binding comes after the columns exist, so each column attaches to the table column
            // named by its DataPropertyName.
            dview.DataSource = dt;
            #endregion table
            return width;

        }

    }

}
