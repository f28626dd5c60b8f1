/*
 * Hooks into the .NET installer pipeline so that uninstalling first runs a scanner executable from
 * the install folder with a "delete" argument, then recursively removes a data folder under the
 * common application data directory. The constructor attaches the handlers to the installer's
 * events, and the uninstall handler reads the install folder from the "target" context parameter.
 * An exception skips the remaining cleanup steps but is swallowed rather than rethrown.
 */
using System;
using System.Configuration;
using System.Configuration.Install;
using System.IO;
using Microsoft.Win32;
using System.ComponentModel;

namespace Cleaner
{
    /// <summary>
    /// RunInstaller(true) lets installer tools discover and run this class.
    /// </summary>
    [RunInstaller(true)]
    public class CleanerInstaller : Installer
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

        public CleanerInstaller()
        {
            InitializeComponent();
            // The handlers are attached once per instance, and BeforeUninstall fires before the
            // uninstall proper.
            this.BeforeUninstall += new System.Configuration.Install.InstallEventHandler(this.CleanerInstaller_BeforeUninstall);
            this.AfterInstall += new System.Configuration.Install.InstallEventHandler(this.CleanerInstaller_AfterInstall);
        }

        private void CleanerInstaller_AfterInstall(object sender, InstallEventArgs e)
        {
            try
            {
                string target = Context.Parameters["target"];              
            }
            catch
            {
            }
        }

        private void CleanerInstaller_BeforeUninstall(object sender, InstallEventArgs e)
        {
            try
            {
                string target = Context.Parameters["target"];
                // Process.Start does not wait for the process, so the scanner may still be running
                // when the folder delete below runs.
                System.Diagnostics.Process.Start(Path.Combine(target, "VALLAREXScanner.exe"), "delete");
                string app_data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData).ToString(), "ZenririxDiagnosticTools");
                // Passing true deletes all contents, and a missing folder throws, which the catch
                // absorbs.
                Directory.Delete(app_data, true);
            }
            catch 
            {
            }
        }
    }

}
