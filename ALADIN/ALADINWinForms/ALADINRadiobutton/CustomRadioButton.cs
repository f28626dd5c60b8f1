namespace ALADIN.ALADINWinForms.ALADINRadiobutton
{
    /// <summary>
    /// The maker's radio button; the forms use it as a plain RadioButton.
    /// </summary>
    public class CustomRadioButton : System.Windows.Forms.RadioButton
    {
    }
}
