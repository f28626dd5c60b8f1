namespace VALLAREX.BasisApplicationLayer.IO.HTML
{
    /// <summary>
    /// One tab of HTMLWriter.TabControl: its caption, the page it links to (or, for a script tab
    /// bar, the script call), the element id of a script tab and whether it is the tab shown.
    /// </summary>
    public class HTMLTabPage
    {
        public string Name = "";
        public string Link = "";
        public string ID = "";
        public bool Current;
    }//class
}
