namespace VALLAREX.BasisApplicationLayer.IO.HTML
{
    /// <summary>
    /// The frame a frame tag names and a link loads into. The name written is the value's name.
    /// Every family's start page puts the report pages into one frame and its navigation links
    /// load their page into that frame, each family spelling it its own way: those spellings are
    /// one value, so within each family the frame's name and the links' target agree. The banner
    /// and navigation frames are never a link's target and keep their own names.
    /// </summary>
    public enum Target
    {
        Frame1 = 1,
        Frame3,
        blank,
        self,
        right,
        RIGHT,
        Parent,
        Child,
        INTERN,
        TargetIDTop,
        TargetIDContent,

        Frame2 = 100,
        TargettypeTopFrame = Frame2,
        single = Frame2,
        MainWindow = Frame2,
        TargetIDWorkspace = Frame2,
        RightFrame = Frame2,
        Background = Frame2,
        LEFTFRAME = Frame2,
        BOTTOM = Frame2,
        ContentIFrame = Frame2,
        left = Frame2
    }//enum
}
