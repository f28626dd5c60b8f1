using System.IO;

namespace VALLAREX.Reporter
{
    /// <summary>
    /// The images the report pages link to (icons, header images, state images) ship in the
    /// Images folder beside the program; the pages look for them in &lt;PathReports&gt;/Images.
    /// </summary>
    internal static class ReportImages
    {
        private static readonly string PathImages = Path.Combine(Path.GetDirectoryName(typeof(ReportImages).Assembly.Location), "Images");

        /// <summary>
        /// Writes each shipped image that the reports' Images folder lacks into it. Many pages link
        /// "../images/": on a file system that tells case apart, that folder gets them too.
        /// </summary>
        public static void WriteImagesFolder(string pathReports)
        {
            foreach (string folder in new string[] { "Images", "images" })
            {
                string target = Path.Combine(pathReports, folder);
                Directory.CreateDirectory(target);
                foreach (string file in Directory.GetFiles(PathImages))
                {
                    string targetFile = Path.Combine(target, Path.GetFileName(file));
                    if (!File.Exists(targetFile))
                    {
                        File.Copy(file, targetFile);
                    }//if
                }//foreach
            }//foreach
        }//WriteImagesFolder
    }//class
}
