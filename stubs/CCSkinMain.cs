// Stand-in for the skinned form base class CCWin.CCSkinMain of an outside skin library that
// cannot be had here. It is a plain Form that holds the skin properties the designers set
// (src/Frm751Udp.InitializeComponentPart4.cs and the Frm460Udp designer) and draws nothing of its own.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin
{
    public enum RoundStyle { None }

    public class CCSkinMain : Form
    {
        public Rectangle BackRectangle { get; set; }
        public bool BackShade { get; set; }
        public bool BackToColor { get; set; }
        public Rectangle BorderRectangle { get; set; }
        public Font CaptionFont { get; set; }
        public Size CloseBoxSize { get; set; }
        public Image CloseDownBack { get; set; }
        public Image CloseMouseBack { get; set; }
        public Image CloseNormlBack { get; set; }
        public Point ControlBoxOffset { get; set; }
        public Color EffectBack { get; set; }
        public Image MaxDownBack { get; set; }
        public Image MaxMouseBack { get; set; }
        public Image MaxNormlBack { get; set; }
        public Size MaxSize { get; set; }
        public Image MiniDownBack { get; set; }
        public Image MiniMouseBack { get; set; }
        public Image MiniNormlBack { get; set; }
        public Size MiniSize { get; set; }
        public Image RestoreDownBack { get; set; }
        public Image RestoreMouseBack { get; set; }
        public Image RestoreNormlBack { get; set; }
        public RoundStyle RoundStyle { get; set; }
        public Color ShadowColor { get; set; }
        public Color TitleColor { get; set; }
    }
}
