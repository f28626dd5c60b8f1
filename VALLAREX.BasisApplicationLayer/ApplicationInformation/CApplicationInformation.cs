using System.Diagnostics;

namespace VALLAREX.BasisApplicationLayer.ApplicationInformation
{
    /// <summary>
    /// Information about the running program.
    /// </summary>
    public class CApplicationInformation
    {
        /// <summary>
        /// The id of the program's process; each running program writes its reports into its own folder.
        /// </summary>
        public int ApplicationCurrentProcessID
        {
            get { return Process.GetCurrentProcess().Id; }
        }//property
    }//class
}
