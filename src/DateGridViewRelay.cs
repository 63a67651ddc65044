/*
 * Sets up a DataGridView as a four-row table bound to a new DataTable. Each relay label, D1 to D4,
 * is paired with an output action chosen from a three-item drop-down. The constructor only stores
 * the grid and changes none of its settings. CreateTable, on the stored grid or one passed in,
 * clears and rebuilds the two columns and leaves their summed width in the width field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace TALVEBEX
{
    public class DateGridViewRelay 
    {
        /// <summary>
        /// After CreateTable this holds 45 + 100 + 100 = 245.
        /// </summary>
        public int width;

        private DataGridView mygridview;      //用来记录那个小表格！

        public DateGridViewRelay(DataGridView gridview)
        {
            mygridview = gridview;
        }

        public void CreateTable()      //根据配置个数 表格中需要显示的内容。
        {
            CreateTable(mygridview);
        }
        public void CreateTable(DataGridView dview)      //根据配置个数 表格中需要显示的内容。
        {

            // Clearing first lets a repeat call rebuild the two columns rather than append more.
            dview.Columns.Clear();

            width = 45;
            
            DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();
            #region c2
            c2.Name = "Relay";
            c2.DataPropertyName = "relay";
            c2.HeaderText = "参与继电器";
            c2.ReadOnly = true;
            c2.Width = 100;
            c2.SortMode = DataGridViewColumnSortMode.NotSortable;
            dview.Columns.Add(c2);
            width += c2.Width;
            #endregion

            DataGridViewComboBoxColumn c3 = new DataGridViewComboBoxColumn();
            // The action choices. Every row starts on the third item, so the rows' initial values
            // come from this list.
            List<string> list = new List<string>
            {
                "断开", "闭合", "无"

            };
            #region c8
            c3.Name = "Action";
            c3.DataPropertyName = "action";
            c3.HeaderText = "输出动作";
            c3.Width = 100;
            c3.DataSource = list;
            c3.DisplayStyleForCurrentCellOnly = true;
            dview.Columns.Add(c3);
            width += c3.Width;
            #endregion c8

            #region table            
            System.Data.DataTable dt = new System.Data.DataTable();
            System.Data.DataColumn dc1;
            dc1 = new System.Data.DataColumn();
            dc1.DataType = System.Type.GetType("System.String");
            dc1.ColumnName = "relay";
            dt.Columns.Add(dc1);

            dc1 = new System.Data.DataColumn();
            dc1.DataType = System.Type.GetType("System.String");
            dc1.ColumnName = "action";
            dt.Columns.Add(dc1);
            
            // Four rows, labelled D1 to D4 from the loop counter plus one.
            for (int i = 0; i < 4; i++)
            {
                System.Data.DataRow dr = dt.NewRow();
                dr["relay"] = "D" + (i + 1).ToString();
                dr["action"] = "无";                
                dt.Rows.Add(dr);
            }

            dview.DataSource = dt;
            #endregion table

            
        }

    }
}
