/*
 * Lists the devices of an EquipList_428 in a five-column details view and keeps track of the one
 * picked. RefreshControl stores the list and adds one row per eListArry entry in order, so a row
 * index is also an array index, which Pick and RefreshEquipSmallImage both rely on. A click or
 * activation hands the selected row to Pick, which updates present and the list's
 * lastOperateEquip, then raises Printf428 and SendEquipListClickMacStr with the MAC and index.
 */
using System.Windows.Forms;

namespace TALVEBEX
{
    /// <summary>The list of IO-428 devices found by the UDP search (Frm428_UDP's cEquipList).</summary>
    public class EquipListControl_428 : UserControl
    {
        public event TransMacStr SendEquipListClickMacStr;
        public event Frm428PrintfHandle Printf428;
        private ListView view = new ListView();
        private EquipList_428 list;
        private EquipClass_428 present = new EquipClass_428();

        public EquipListControl_428()
        {
            view.Dock = DockStyle.Fill;
            view.View = View.Details;
            view.FullRowSelect = true;
            view.MultiSelect = false;
            view.Columns.Add("名称", 120);
            view.Columns.Add("IP", 110);
            view.Columns.Add("MAC", 110);
            view.Columns.Add("版本", 60);
            view.Columns.Add("地址", 50);
            // A click with no row selected passes -1, which Pick ignores.
            view.ItemActivate += (s, e) => Pick(view.SelectedIndices.Count > 0 ? view.SelectedIndices[0] : -1);
            view.Click += (s, e) => Pick(view.SelectedIndices.Count > 0 ? view.SelectedIndices[0] : -1);
            Controls.Add(view);
        }

        /// <summary>Makes the device at index the present one and hands its MAC to the form.</summary>
        public void Pick(int index)
        {
            // Until RefreshControl has run, list is null, so every pick is ignored and
            // GetPresentEquip returns the blank entry made at construction.
            if (list == null || index < 0 || index >= list.eListArry.Length) return;
            present = list.eListArry[index];
            list.lastOperateEquip = present;
            if (Printf428 != null) Printf428("\r\n 选中设备 " + present.eMac);
            if (SendEquipListClickMacStr != null) SendEquipListClickMacStr(present.eMac, index);
        }

        public void RefreshControl(EquipList_428 equipList)
        {
            list = equipList;
            // Old rows are cleared first, so a new search replaces the list instead of adding to
            // it.
            view.Items.Clear();
            foreach (EquipClass_428 e in equipList.eListArry)
                view.Items.Add(new ListViewItem(new[] { e.eName, e.eIp, e.eMac, e.eVersion, e.eSlaveAddr }));
        }

        /// <summary>Marks the device last worked on.</summary>
        public void RefreshEquipSmallImage(EquipClass_428 equip)
        {
            foreach (ListViewItem item in view.Items)
                item.Font = new System.Drawing.Font(view.Font, list != null && list.eListArry[item.Index] == equip ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular);
        }

        public EquipClass_428 GetPresentEquip()
        {
            return present;
        }
    }
}
