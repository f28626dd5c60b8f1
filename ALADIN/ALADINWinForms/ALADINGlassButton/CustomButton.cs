using System.Drawing;
using System.Windows.Forms;

namespace ALADIN.ALADINWinForms.ALADINGlassButton
{
    /// <summary>
    /// The maker's glass button: white text on black glass, framed by an outer and an inner
    /// border line.
    /// </summary>
    public class CustomButton : System.Windows.Forms.Button
    {
        public CustomButton()
        {
            BackColor = Color.Black;
            ForeColor = Color.White;
        }

        public Color InnerBorderColor { get; set; } = Color.Silver;

        public Color OuterBorderColor { get; set; } = Color.Black;

        /// <summary>
        /// Lets go of its context menu once the menu is disposed, as WinForms does on .NET (Mono
        /// keeps the disposed menu and fails on the next right click).
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (ContextMenuStrip != null && ContextMenuStrip.IsDisposed)
            {
                ContextMenuStrip = null;
            }
            base.WndProc(ref m);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            using (Pen outer = new Pen(OuterBorderColor))
            using (Pen inner = new Pen(InnerBorderColor))
            {
                pevent.Graphics.DrawRectangle(outer, 0, 0, Width - 1, Height - 1);
                pevent.Graphics.DrawRectangle(inner, 1, 1, Width - 3, Height - 3);
            }
        }
    }
}
