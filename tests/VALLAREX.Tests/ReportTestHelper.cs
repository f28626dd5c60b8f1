using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using VALLAREX.Reporter;
using VALLAREX.Reporter.Pages;
using Xunit;

namespace VALLAREX.Tests
{
    /// <summary>
    /// What the tests share: the samples, the report jobs as the program's start runs them with
    /// the check of every written report, and the private members and file dialogs of the windows.
    /// </summary>
    internal static class ReportTestHelper
    {
        internal static readonly string DataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

        internal static string Sample(string name)
        {
            return Path.Combine(DataFolder, name);
        }

        internal static string Page(string folder, string name)
        {
            return File.ReadAllText(Path.Combine(folder, name));
        }

        /// <summary>
        /// The text of a page of the report, tags left out.
        /// </summary>
        internal static string PageText(string folder, string page)
        {
            return Regex.Replace(Regex.Replace(File.ReadAllText(Path.Combine(folder, page)), "<[^>]*>", " ").Replace("&nbsp;", " "), "\\s+", " ");
        }

        /// <summary>
        /// A page's header: its anchor with the title, in the family's style (none for DIWA5H).
        /// </summary>
        internal static string Header(string style, string anchor, string title)
        {
            return "<a name='" + anchor + "'" + (style == null ? "" : " class='" + style + "'") + ">" + title + "</a>";
        }

        /// <summary>
        /// Builds a report as the program's start does (Program.BuildReport) and checks that it is
        /// valid and its start page written, that every link and image of every written page
        /// reaches a file, and that the navigation's links load into a frame of the start page;
        /// then hands the report folder to check and removes it.
        /// </summary>
        internal static void CheckReport(Func<Report, BackgroundWorker, DoWorkEventArgs, ReportingResult> create, Action<string> check)
        {
            // a page that fails shows an error dialog, which waits for a user
            Task<ReportingResult> build = Task.Run(() => Program.BuildReport(create));
            Assert.True(build.Wait(TimeSpan.FromMinutes(1)), "The report waits on an error dialog: a page failed.");
            ReportingResult result = build.Result;
            Assert.True(result.ResultIsValid, result.PageState.ToString());
            Assert.Equal("start.htm", Path.GetFileName(result.ReportFilename));
            string folder = Path.GetDirectoryName(result.ReportFilename);
            try
            {
                foreach (string page in Directory.GetFiles(folder, "*.htm"))
                {
                    foreach (Match link in Regex.Matches(File.ReadAllText(page), "(?:href|src)=['\"](?:file:///)?([^'\"#]+)['\"]", RegexOptions.IgnoreCase))
                    {
                        string target = link.Groups[1].Value.Trim().Replace('\\', '/');
                        if (!target.StartsWith("javascript:") && !target.StartsWith("http"))
                        {
                            Assert.True(File.Exists(Path.Combine(folder, target)), Path.GetFileName(page) + ": " + link.Value);
                        }//if
                    }//foreach
                }//foreach
                foreach (Match target in Regex.Matches(Page(folder, "Content.htm"), "target='(\\w+)'"))
                {
                    Assert.Contains("name='" + target.Groups[1].Value + "'", Page(folder, "start.htm"));
                }//foreach
                check(folder);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// Runs the report job (Report.CreateReport) on a sample, or on the sample's XML as change
        /// leaves it (written as a temporary .ecu file), and checks the report as CheckReport does;
        /// besides, that the start page frames the navigation, that the navigation loads pageLinked,
        /// a page of the family, into the frame that shows the overview, and that the overview
        /// names the file's user.
        /// </summary>
        internal static void CheckSampleReport(string sample, string pageLinked, Action<string> check, Func<string, string> change = null)
        {
            string file = change == null ? Sample(sample) : Path.Combine(Path.GetTempPath(), "changed_" + sample);
            if (change != null)
            {
                File.WriteAllText(file, change(File.ReadAllText(Sample(sample))));
            }//if
            try
            {
                CheckReport((report, worker, e) => report.CreateReport(file, worker, e), folder =>
                {
                    string start = Page(folder, "start.htm");
                    Assert.Contains("<frame src='Content.htm'", start);
                    string frame = Regex.Match(start, "<frame src='Overview.htm' name='(\\w+)'").Groups[1].Value;
                    Assert.Contains("<a href='" + pageLinked + "' target='" + frame + "'>", Page(folder, "Content.htm"));
                    Assert.Contains(Regex.Match(File.ReadAllText(file), "<User>(.*)</User>").Groups[1].Value, Page(folder, "Overview.htm").Replace("&nbsp;", " "));
                    check(folder);
                });
            }
            finally
            {
                if (change != null)
                {
                    File.Delete(file);
                }//if
            }
        }

        /// <summary>
        /// A change of a sample's XML that sets the DataIsValid of each named block to false.
        /// </summary>
        internal static Func<string, string> Invalid(params string[] blocks)
        {
            return xml => blocks.Aggregate(xml, (text, block) => Regex.Replace(text, "(<" + block + ">\\s*<DataIsValid>)true", "$1false"));
        }

        internal static T Member<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Answers the next file dialog that opens over window as a user does: the file's name in
        /// the dialog's editable name box, then the dialog's accept button; without a file, the
        /// dialog is closed (cancelled).
        /// </summary>
        internal static void AnswerNextFileDialog(Form window, string file)
        {
            // Mono's file dialog opens at the folder it showed last, else at the desktop folder, and
            // takes no file while the folder it shows is missing (the last one may have been in the
            // data folder that the uninstall test removes; a bare machine has no desktop folder).
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            Timer timer = new Timer() { Interval = 300 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(form => form != window && form.Visible);
                if (dialog == null)
                    return;
                timer.Stop();
                if (file == null)
                {
                    dialog.Close();
                    return;
                }//if
                foreach (ComboBox box in Descendants(dialog).OfType<ComboBox>().Where(box => box.DropDownStyle == ComboBoxStyle.DropDown))
                    box.Text = file;
                dialog.AcceptButton.PerformClick();
            };
            timer.Start();
        }

        /// <summary>
        /// Shows window as the program's start does (ShowDialog), lets drive work its controls once
        /// it is shown, and returns how the window closed; a window still open after a minute is
        /// closed, and gives Cancel.
        /// </summary>
        internal static DialogResult ShowDialogDriven(Form window, Action drive)
        {
            using (Timer timeout = new Timer() { Interval = 60000 })
            {
                timeout.Tick += delegate { window.Close(); };
                window.Shown += delegate { timeout.Start(); drive(); };
                return window.ShowDialog();
            }
        }

        private static IEnumerable<Control> Descendants(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
        }
    }
}
