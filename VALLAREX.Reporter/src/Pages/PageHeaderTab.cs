/*
 * Plain data holder for one report page header: fixed label texts, the matching values, and the
 * title, anchor, help link and image names that the header generator fills in GetHeaderTab and
 * reads back while rendering HTML.
 */
using VALLAREX.BasisApplicationLayer.IO.HTML;

namespace VALLAREX.Reporter.Pages
{
    public struct PageHeaderTab
    {
        /// <summary>
        /// Each b* label has a v* partner holding the value shown beside it in the second column.
        /// </summary>
        public string bDate;        //leftname
        public string bTime;        //leftname2
        public string bUser;
        public string bSoftware;
        public string bDataset;     //leftname2
        public string bVersion;
        public string bFile;
        public string bPath;

        public string vDate;        //value
        public string vTime;        //value2
        public string vUser;
        public string vSoftware;
        public string vDataset;     //value2
        public string vVersion;
        public string vFile;
        public string vPath;

        public string MainTitle;
        public string MainAnker;

        /// <summary>
        /// Holds a file path that is tested with CheckFile and used as the link target.
        /// </summary>
        public string HelpLinkRef;
        public string HelpLinkImageSource;
        public string MainTitleImageSource;

        /// <summary>
        /// The parameter order differs from the field order: bPath and vPath come last, after
        /// vFile, so positional callers must follow this list. A struct created without this
        /// constructor has every field null, which is the state GetHeaderTab starts from before it
        /// assigns them.
        /// </summary>
        public PageHeaderTab
            (
            string MainTitle, string MainAnker,
            string HelpLinkRef, string HelpLinkImageSource,
            string MainTitleImageSource,

            string bDate, string bTime, string bUser, string bSoftware,
            string bDataset, string bVersion, string bFile,
            string vDate, string vTime, string vUser, string vSoftware,
            string vDataset, string vVersion, string vFile, string bPath, string vPath
            )
        {
            this.bDate = bDate;
            this.bTime = bTime;
            this.bUser = bUser;
            this.bSoftware = bSoftware;
            this.bDataset = bDataset;
            this.bVersion = bVersion;
            this.bFile = bFile;
            this.bPath = bPath;
            this.vDate = vDate;
            this.vTime = vTime;
            this.vUser = vUser;
            this.vSoftware = vSoftware;
            this.vDataset = vDataset;
            this.vVersion = vVersion;
            this.vFile = vFile;
            this.vPath = vPath;
            this.MainTitle = MainTitle;
            this.MainAnker = MainAnker;
            this.HelpLinkRef = HelpLinkRef;
            this.HelpLinkImageSource = HelpLinkImageSource;
            this.MainTitleImageSource = MainTitleImageSource;
        }
    }
}
