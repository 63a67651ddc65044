/*
 * Declares a Windows Forms form that holds only public fields: arrays of panels, labels,
 * visibility flags and two sets of label texts, plus three combo boxes.
 */
using TALVEBEX.Properties;
using System.Data.SqlTypes;
using System.Diagnostics.Eventing.Reader;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace TALVEBEX {
    public class LableLinkageAct1_Class_83X : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every field here starts as null, because the class has no constructor or initializers.
        /// </summary>
        public System.Windows.Forms.Panel[] PanelName;
        public Panel[] LabelPanelName;
        public Label[] LabelName;
        public bool[] PanelVisible;
        public string[] LabelText_Unfold; //标签的文本显示
        public string[] LabelText_fold;
        public ComboBox ComboxBoxWorkMode;
        public ComboBox CloudWorkMode;
        public ComboBox ReserveComboBox;


    }

}
