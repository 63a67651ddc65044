using System.Windows.Forms;

namespace TALVEBEX
{
	public class LableLinkageAct1_Class1 : Form
	{
		public Panel[] PanelName;
		public Panel[] LabelPanelName;
		public Label[] LabelName;
		public bool[] PanelVisible;
		public string[] LabelText_Unfold;
		public string[] LabelText_fold;
		public ComboBox ComboxBoxWorkMode;
		public ComboBox CloudWorkMode;
		public ComboBox ReserveComboBox;
	}
}
