/*
 * Runs the cleaner installer's uninstall through InstallUtil's entry point and checks two effects:
 * the shared application data folder is gone when Main returns, and the scanner copied into the
 * target folder is started with the argument delete. The test reads that argument back from a
 * scanner.log in the target folder, polling because the scanner runs apart from the test.
 */
using System;
using System.IO;
using System.Threading;
using Cleaner;
using Xunit;

namespace VALLAREX.Tests
{
    public class CleanerInstallerTests
    {
        [Fact]
        public void UninstallStartsScannerWithDeleteAndRemovesAppData()
        {
            // capital letters in the folder: the host must hand the path on as given
            string target = Path.Combine(Path.GetTempPath(), "Cleaner_App_" + Guid.NewGuid().ToString("N"));
            // A new GUID-named folder per run, so a copy left by an earlier run cannot make
            // File.Copy fail.
            Directory.CreateDirectory(target);
            string scanner = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VALLAREXScanner.exe");
            // The scanner built next to the test assembly is copied in, so the uninstall finds it
            // under the target path.
            File.Copy(scanner, Path.Combine(target, "VALLAREXScanner.exe"));
            string appData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ZenririxDiagnosticTools");
            // A subfolder holding a file makes the folder non-empty, so only a recursive delete
            // passes the check below.
            Directory.CreateDirectory(Path.Combine(appData, "sub"));
            File.WriteAllText(Path.Combine(appData, "sub", "x.txt"), "x");

            // as the README's uninstall command runs it
            Assert.Equal(0, InstallUtil.Program.Main(new[] { "/u", "/target=" + target, typeof(CleanerInstaller).Assembly.Location }));

            // Checked straight after Main returns, so the delete must be done by then.
            Assert.False(Directory.Exists(appData));
            string log = Path.Combine(target, "scanner.log");
            // Up to 100 waits of 100 ms, about 10 s, until the log exists and has text; if it
            // never does, ReadAllText below throws and the test fails.
            for (int i = 0; i < 100 && (!File.Exists(log) || File.ReadAllText(log).Length == 0); i++)
                Thread.Sleep(100);
            // Trim drops any line break after the word.
            Assert.Equal("delete", File.ReadAllText(log).Trim());
        }
    }
}
