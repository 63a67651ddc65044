using System.Windows.Forms;

namespace TALVEBEX
{
    /// <summary>Raised when a data point row is edited, so its owner reads the panel back.</summary>
    public delegate void DataPointTouch();

    /// <summary>One data point row of UserPortParameterClass: edits a DataPointClass.</summary>
    public class UserDataPoint : UserControl
    {
        public event DataPointTouch DataPointTouch;

        private DataPointClass dataPoint = new DataPointClass();

        /// <summary>The data point this row shows.</summary>
        public DataPointClass GetControlInfo()
        {
            return dataPoint;
        }

        /// <summary>Shows a data point in this row.</summary>
        public void SetControlInfo(DataPointClass point)
        {
            dataPoint = point;
        }
    }
}
