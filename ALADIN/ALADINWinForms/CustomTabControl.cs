namespace ALADIN.ALADINWinForms
{
    /// <summary>
    /// The maker's tab control; the forms use it as a plain TabControl.
    /// </summary>
    public class CustomTabControl : System.Windows.Forms.TabControl
    {
    }
}
