using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALADIN.DisplayCorrect
{
    /// <summary>
    /// Keeps a form laid out in pixels for 96 DPI readable on a display with another DPI: the
    /// forms do no scaling of their own, so their fonts are scaled back to their size at 96 DPI.
    /// </summary>
    public class DisplayCorrection
    {
        private int dpi = 96;

        /// <summary>
        /// The display's DPI (horizontal).
        /// </summary>
        public int CheckDisplaySettings()
        {
            using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                dpi = (int)graphics.DpiX;
            }
            return dpi;
        }

        /// <summary>
        /// Scales the font of the form and of each control (and the controls inside it) by
        /// 96 / the DPI that CheckDisplaySettings found.
        /// </summary>
        public Boolean CorrectDisplaySettings(Control.ControlCollection controls, Form form)
        {
            float factor = 96f / dpi;
            form.Font = new Font(form.Font.FontFamily, form.Font.Size * factor, form.Font.Style);
            CorrectFonts(controls, factor);
            return true;
        }

        private static void CorrectFonts(Control.ControlCollection controls, float factor)
        {
            foreach (Control control in controls)
            {
                control.Font = new Font(control.Font.FontFamily, control.Font.Size * factor, control.Font.Style);
                CorrectFonts(control.Controls, factor);
            }
        }
    }
}
