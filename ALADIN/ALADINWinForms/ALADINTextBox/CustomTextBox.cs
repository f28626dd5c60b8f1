using System.Windows.Forms;

namespace ALADIN.ALADINWinForms.ALADINTextBox
{
    /// <summary>
    /// The maker's text box; the forms use it as a plain TextBox.
    /// </summary>
    public class CustomTextBox : System.Windows.Forms.TextBox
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
