namespace ALADIN.ALADINWinForms.ALADINGlassButton
{
    /// <summary>
    /// The maker's glass button; the forms use it as a plain Button.
    /// </summary>
    public class CustomButton : System.Windows.Forms.Button
    {
    }
}
