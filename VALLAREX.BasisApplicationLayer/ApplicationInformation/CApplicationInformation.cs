using System.Diagnostics;
using System.Reflection;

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

        /// <summary>
        /// The name of the running program (its assembly).
        /// </summary>
        public string GetApplicationName()
        {
            return ProgramAssembly.GetName().Name;
        }//GetApplicationName

        /// <summary>
        /// The version of the running program, e.g. "1.0.0.0".
        /// </summary>
        public string GetApplicationVersion()
        {
            return ProgramAssembly.GetName().Version.ToString();
        }//GetApplicationVersion

        private static Assembly ProgramAssembly
        {
            get { return Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly(); }
        }//property
    }//class
}
