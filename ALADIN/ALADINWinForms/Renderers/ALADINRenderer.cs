using System.Windows.Forms;

namespace ALADIN.ALADINWinForms.Renderers
{
    /// <summary>
    /// The renderer of the maker's context menus; it draws them as WinForms' professional
    /// renderer does.
    /// </summary>
    public class ALADINRenderer : ToolStripProfessionalRenderer
    {
    }
}
