using System.Drawing;
using System.Windows.Forms;

namespace ALADIN.ALADINWinForms.Renderers
{
    /// <summary>
    /// The maker's menu look: white menus whose chosen item is underlaid in light blue, framed
    /// in grey.
    /// </summary>
    public class ALADINRenderer : ToolStripProfessionalRenderer
    {
        public ALADINRenderer() : base(new ALADINColorTable())
        {
        }

        private class ALADINColorTable : ProfessionalColorTable
        {
            public override Color ToolStripDropDownBackground { get { return Color.White; } }
            public override Color ImageMarginGradientBegin { get { return Color.White; } }
            public override Color ImageMarginGradientMiddle { get { return Color.White; } }
            public override Color ImageMarginGradientEnd { get { return Color.White; } }
            public override Color MenuBorder { get { return Color.Gray; } }
            public override Color MenuItemBorder { get { return Color.FromArgb(128, 128, 255); } }
            public override Color MenuItemSelected { get { return Color.FromArgb(194, 194, 224); } }
        }
    }
}
