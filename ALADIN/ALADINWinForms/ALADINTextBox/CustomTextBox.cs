namespace ALADIN.ALADINWinForms.ALADINTextBox
{
    /// <summary>
    /// The maker's text box; the forms use it as a plain TextBox.
    /// </summary>
    public class CustomTextBox : System.Windows.Forms.TextBox
    {
    }
}
