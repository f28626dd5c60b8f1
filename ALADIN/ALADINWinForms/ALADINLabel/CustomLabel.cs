namespace ALADIN.ALADINWinForms.ALADINLabel
{
    /// <summary>
    /// The maker's label; the forms use it as a plain Label.
    /// </summary>
    public class CustomLabel : System.Windows.Forms.Label
    {
    }
}
