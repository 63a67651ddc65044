/*
 * Configures a DataGridView as a two-row settings table bound to a DataTable, with columns for id,
 * description, an enable drop-down, a ModBus address and a button. Clicks on that button become an
 * event carrying the row index. The constructor hooks CellContentClick, stores the grid and locks
 * its layout. CreateTable then clears and rebuilds the columns. Their order matters, because the
 * click handler identifies the button only by column position 4. The total width is left in the
 * width field rather than returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace TALVEBEX
{
    public class DataGridViewHelper1
    {
        /// <summary>
        /// Pixel width after CreateTable: the starting 45 plus every column. Because the last
        /// column takes up the remaining space, this ends equal to the grid's own width.
        /// </summary>
        public int width;

        private DataGridView mygridview;      //用来记录那个小表格！

        /// <summary>
        /// Handler signature for the button event; the argument is the clicked row's index in the
        /// grid.
        /// </summary>
        public delegate void BtnClick(int index);
        /// <summary>
        /// Raised when the button in column 4 of a data row is clicked; nothing is raised if no
        /// handler is attached.
        /// </summary>
        public event BtnClick dataGridbtnSetclick;

       
        public DataGridViewHelper1(DataGridView gridview)
        {
            // The handler reads mygridview, which is assigned on the next line, before any click
            // can arrive.
            gridview.CellContentClick += new DataGridViewCellEventHandler(dataGridView_CellContentClick);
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
       
        private void dataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for clicks on the column header, which carry no row to report.
            if (e.RowIndex < 0) return;
            DataGridViewColumn column = mygridview.Columns[e.ColumnIndex] ;
            if (column is DataGridViewButtonColumn)
            {
                // Position 4 is the Set button column, added last in CreateTable. Adding or
                // reordering columns before it changes which index this check must use.
                if (e.ColumnIndex == 4)   //编辑
                {
                    if (dataGridbtnSetclick != null)
                        dataGridbtnSetclick(e.RowIndex);
                } 
            }
        }

        public void CreateTable()      //根据配置个数 表格中需要显示的内容。
        {
            CreateTable(mygridview);
        }
        public void CreateTable(DataGridView dview)      //根据配置个数 表格中需要显示的内容。
        {

            dview.Columns.Clear();

            // The running total starts at 45. By the time the button column is sized it is 45 + 50
            // + 300 + 100 + 130 = 625.
            width = 45;


            DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();
            #region c2
            c2.Name = "ID";
            c2.ReadOnly = true;
            c2.DataPropertyName = "id";
            c2.HeaderText = "ID";
            c2.Width = 50;
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            dview.Columns.Add(c2);
            width += c2.Width;
            #endregion c2

            c2 = new DataGridViewTextBoxColumn();
            #region c3
            c2.Name = "Fuction";
            c2.ReadOnly = true;
            c2.DataPropertyName = "fuction";
            c2.HeaderText = "功能";
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            c2.Width = 300;
            dview.Columns.Add(c2);
            width += c2.Width;

            #endregion c3

            

            DataGridViewComboBoxColumn c3 = new DataGridViewComboBoxColumn();
            // The drop-down offers only these two strings. The enable values written to the rows
            // below are taken from this list.
            List<string> list1 = new List<string>
            {
                "使能", "关闭"
            };
            #region c8
            c3.Name = "Enable";
            c3.DataPropertyName = "enable";
            c3.HeaderText = "是否使能";
            c3.Width = 100;
            c3.DataSource = list1;
            // With this flag the drop-down arrow appears only on the current cell; other cells
            // show plain text.
            c3.DisplayStyleForCurrentCellOnly = true;
            dview.Columns.Add(c3);
            width += c3.Width;
            #endregion c8


            c2 = new DataGridViewTextBoxColumn();
            #region modbusaddr
            c2.Name = "Modbusaddr";
            c2.ReadOnly = false;
            c2.DataPropertyName = "modbusaddr";
            c2.HeaderText = "ModBus地址";
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            c2.Width = 130;
            dview.Columns.Add(c2);
            width += c2.Width;

            DataGridViewButtonColumn c_btnSet = new DataGridViewButtonColumn();
            #region c4
            c_btnSet.Name = "Set";
            c_btnSet.DataPropertyName = "btnSet";
            c_btnSet.HeaderText = "操作";
            // The button column takes the space left over. On a grid 900 pixels wide it gets 900 −
            // 625 = 275, and width then reaches 900.
            c_btnSet.Width = dview.Width - width;
            dview.Columns.Add(c_btnSet);
            width += c_btnSet.Width;
            #endregion c4

            #endregion modbusaddr
            #region table            
            System.Data.DataTable dt = new System.Data.DataTable();
            System.Data.DataColumn dc1;
            //id 
            dc1 = new System.Data.DataColumn();
            // The table column is "Id" but the rows write "id"; DataTable matches names ignoring
            // case, so the writes land here.
            dc1.DataType = System.Type.GetType("System.Int32");
            dc1.ColumnName = "Id";
            dt.Columns.Add(dc1);

            dc1 = new System.Data.DataColumn();
            dc1.DataType = System.Type.GetType("System.String");
            dc1.ColumnName = "fuction";
            dt.Columns.Add(dc1);

            //enable
            dc1 = new System.Data.DataColumn();
            dc1.DataType = System.Type.GetType("System.String");
            dc1.ColumnName = "enable";
            dt.Columns.Add(dc1);

            dc1 = new System.Data.DataColumn();
            dc1.DataType = System.Type.GetType("System.String");
            dc1.ColumnName = "modbusaddr";
            dt.Columns.Add(dc1);

            dc1 = new System.Data.DataColumn();
            dc1.DataType = System.Type.GetType("System.String");
            dc1.ColumnName = "btnSet";
            dt.Columns.Add(dc1);

            #region dr
            // Two fixed rows. The btnSet value supplies the caption shown on each row's button.
            System.Data.DataRow dr = dt.NewRow();
            dr["id"] = 1;
            dr["enable"] = "关闭";
            dr["fuction"] = "是否启用MODBUS控制继电器";
            dr["modbusaddr"] = "17";
            dr["btnSet"] = "设置";
            dt.Rows.Add(dr);


            dr = dt.NewRow();
            dr["id"] = 2;
            dr["enable"] = "关闭";
            dr["fuction"] = "是否启用继电器掉电状态保存";
            dr["btnSet"] = "设置";
            // Row 2 stores a non-numeric string as its address, which the string-typed modbusaddr
            // column accepts.
            dr["modbusaddr"] = "无";
            dt.Rows.Add(dr);

            #endregion dr

            dview.DataSource = dt;
            #endregion table

           

        }

    }
}
