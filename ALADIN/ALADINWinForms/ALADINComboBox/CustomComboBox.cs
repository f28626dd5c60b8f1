using System.Windows.Forms;

namespace ALADIN.ALADINWinForms.ALADINComboBox
{
    /// <summary>
    /// The maker's combo box; the forms use it as a plain ComboBox whose text may also be typed.
    /// </summary>
    public class CustomComboBox : System.Windows.Forms.ComboBox
    {
        /// <summary>
        /// When set, typed characters outside ASCII are refused.
        /// </summary>
        public bool OnlyASCII { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = OnlyASCII && e.KeyChar > 127;
            base.OnKeyPress(e);
        }
    }
}
