using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Reflection;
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
            string target = Path.Combine(Path.GetTempPath(), "cleaner_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(target);
            string scanner = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VALLAREXScanner.exe");
            File.Copy(scanner, Path.Combine(target, "VALLAREXScanner.exe"));
            string appData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ZenririxDiagnosticTools");
            Directory.CreateDirectory(Path.Combine(appData, "sub"));
            File.WriteAllText(Path.Combine(appData, "sub", "x.txt"), "x");

            CleanerInstaller installer = new CleanerInstaller();
            installer.Context = new InstallContext(null, new[] { "target=" + target });
            // Mono's Installer.Uninstall raises no events: raise BeforeUninstall as the host does.
            typeof(Installer).GetMethod("OnBeforeUninstall", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(installer, new object[] { new Hashtable() });

            Assert.False(Directory.Exists(appData));
            string log = Path.Combine(target, "scanner.log");
            for (int i = 0; i < 100 && (!File.Exists(log) || File.ReadAllText(log).Length == 0); i++)
                Thread.Sleep(100);
            Assert.Equal("delete", File.ReadAllText(log).Trim());
        }
    }
}
