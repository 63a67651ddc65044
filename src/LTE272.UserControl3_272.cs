using System.Windows.Forms;

namespace TALVEBEX
{
    /// <summary>
    /// Data point page of LTE272: the fields of DataCollectClass_272 and of the data point whose
    /// number TxtDPIndex shows (typing another number shows that point).
    /// </summary>
    public class UserControl3_272 : ParameterPage<DataCollectClass_272>
    {
        private TextBox TxtDPIndex = new TextBox();
        private int point;

        public UserControl3_272()
        {
            AddRows(typeof(DataCollectClass_272), o => o, null);
            AddRows(typeof(DataPointClass1_272), o => o.dP[point], "dP");
            TxtDPIndex.TextChanged += (s, e) =>
            {
                int n;
                if (Loading || !int.TryParse(TxtDPIndex.Text, out n) || n < 1 || n > Data.dP.Length || n - 1 == point) return;
                KeepEdits("dP");
                point = n - 1;
                ShowValues("dP");
            };
        }

        /// <summary>Shows <paramref name="data"/> at the data point its TxtDPIndex names (else the first).</summary>
        public new void RefreshControl(DataCollectClass_272 data)
        {
            int n;
            point = int.TryParse(data.TxtDPIndex, out n) && n >= 1 && n <= data.dP.Length ? n - 1 : 0;
            base.RefreshControl(data);
        }
    }
}
