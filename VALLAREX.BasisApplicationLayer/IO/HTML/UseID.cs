namespace VALLAREX.BasisApplicationLayer.IO.HTML
{
    /// <summary>
    /// Whether a table cell carries an id attribute: No (the default, spelled several ways)
    /// writes none, styleClassenName uses the cell's style class name as its id.
    /// </summary>
    public enum UseID
    {
        No = 0,
        no = No,
        NA = No,
        none = No,

        styleClassenName = 1
    }//enum
}
