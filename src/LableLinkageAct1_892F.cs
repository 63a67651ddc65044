/*
 * Windows Forms form exposing public panel, label, flag and text arrays plus three combo boxes,
 * with no logic of its own.
 */
using System.Windows.Forms;

namespace TALVEBEX
{
    public class LableLinkageAct1_892F : Form
    {

        #region 字段
        /// <summary>
        /// Every field starts null, and this class never assigns any of them.
        /// </summary>
        public Panel[] PanelName;
        public Panel[] LabelPanelName;
        public Label[] LabelName;
        public bool[] PanelVisible;
        public string[] LabelText_Unfold;
        public string[] LabelText_fold;
        public ComboBox ComboxBoxWorkMode;
        public ComboBox CloudWorkMode;
        public ComboBox ReserveComboBox;


        #endregion


    }
}
