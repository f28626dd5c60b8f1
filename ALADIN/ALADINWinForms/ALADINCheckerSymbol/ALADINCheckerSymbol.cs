using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ALADIN.ALADINWinForms.ALADINCheckerSymbol
{
    /// <summary>
    /// The maker's checker symbol: a round lamp that shows the State of what it checks, read
    /// without regard to case: "ok" green with a tick, "okreservation" (ok with a reservation)
    /// yellow with a tick, "notok" red with a cross, anything else ("idle") grey.
    /// </summary>
    public class ALADINCheckerSymbol : Control
    {
        private string state = "Idle";

        public ALADINCheckerSymbol()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        public string State
        {
            get { return state; }
            set
            {
                state = value ?? "";
                Invalidate();
            }
        }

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

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string lower = state.ToLowerInvariant();
            Color lamp = lower == "ok" ? Color.LimeGreen : lower == "okreservation" ? Color.Gold : lower == "notok" ? Color.Red : Color.Silver;
            int size = Math.Min(Width, Height) - 2;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (SolidBrush brush = new SolidBrush(lamp))
            using (Pen mark = new Pen(Color.White, Math.Max(2, size / 8)))
            {
                e.Graphics.FillEllipse(brush, 1, 1, size, size);
                e.Graphics.DrawEllipse(Pens.Gray, 1, 1, size, size);
                float s = size / 4f;
                if (lower == "ok" || lower == "okreservation")
                {
                    e.Graphics.DrawLines(mark, new[] { new PointF(1 + s, 1 + 2 * s), new PointF(1 + 1.7f * s, 1 + 2.8f * s), new PointF(1 + 3 * s, 1 + 1.2f * s) });
                }
                else if (lower == "notok")
                {
                    e.Graphics.DrawLine(mark, 1 + s, 1 + s, 1 + 3 * s, 1 + 3 * s);
                    e.Graphics.DrawLine(mark, 1 + 3 * s, 1 + s, 1 + s, 1 + 3 * s);
                }
            }
        }
    }
}
