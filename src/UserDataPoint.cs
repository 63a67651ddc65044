using System;
using System.Windows.Forms;

namespace TALVEBEX
{
    /// <summary>Raised when a data point row is edited, so its owner reads the panel back.</summary>
    public delegate void DataPointTouch();

    /// <summary>
    /// One data point row of UserPortParameterClass: a row per field of DataPointClass (its
    /// number shown, not editable); an edit in any of them raises DataPointTouch.
    /// </summary>
    public class UserDataPoint : ParameterPage<DataPointClass>
    {
        public event DataPointTouch DataPointTouch;

        private ComboBox num = new ComboBox { Enabled = false };

        public UserDataPoint()
        {
            AddRows(typeof(DataPointClass), o => o, null);
            foreach (Binding b in Bindings)
            {
                ComboBox box = b.Editor as ComboBox;
                if (box != null) box.SelectedIndexChanged += Touch;
                else b.Editor.TextChanged += Touch;
            }
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }

        private void Touch(object sender, EventArgs e)
        {
            if (!Loading) DataPointTouch?.Invoke();
        }

        /// <summary>The data point this row shows, with its edits.</summary>
        public DataPointClass GetControlInfo()
        {
            return GetControl();
        }

        /// <summary>Shows a data point in this row; later edits go into it.</summary>
        public void SetControlInfo(DataPointClass point)
        {
            RefreshControl(point);
        }
    }
}
