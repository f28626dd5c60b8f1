namespace ALADIN.ALADINWinForms.ALADINCheckBox
{
    /// <summary>
    /// The maker's check box; the forms use it as a plain CheckBox.
    /// </summary>
    public class CustomCheckBoxTrans : System.Windows.Forms.CheckBox
    {
    }
}
