/*
 * Runs the job named by the first command-line argument. Settings and servicedata open a window
 * and run until it closes; eventlist and runtime show a dialog and print its HTMLLink only if it
 * closes with OK. Report, eventmem and bds pass a creation call to BuildReport, which runs it on a
 * BackgroundWorker and blocks until it ends, and PrintReport turns the result into console output
 * and an exit code. Any other argument or argument count prints the usage and returns 1.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using VALLAREX.GaldeRel;
using VALLAREX.IxmeRio;
using VALLAREX.Reporter.Pages;

[assembly: InternalsVisibleTo("VALLAREX.Tests")]

namespace VALLAREX.Reporter
{
    /// <summary>
    /// The program's start: the first argument names the job.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Windows Forms windows and dialogs need the main thread in a single-threaded apartment.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            // No arguments gives "", which matches no case and falls through to the usage message.
            switch (args.Length > 0 ? args[0] : "")
            {
                case "settings":
                    Application.Run(new SettingsGUI());
                    return 0;
                case "servicedata":
                    Application.Run(new ServiceDataWindow());
                    return 0;
                case "eventlist":
                    GUIEventList eventList = new GUIEventList();
                    if (eventList.ShowDialog() == DialogResult.OK)
                    {
                        Console.WriteLine(eventList.HTMLLink);
                    }
                    return 0;
                case "runtime":
                    BDanalysis runtime = new BDanalysis();
                    if (runtime.ShowDialog() == DialogResult.OK)
                    {
                        Console.WriteLine(runtime.HTMLLink);
                    }
                    return 0;
                // The when guard sends "report" with a missing or extra argument to the usage
                // message.
                case "report" when args.Length == 2:
                    return PrintReport(BuildReport((report, worker, e) => report.CreateReport(args[1], worker, e)));
                case "eventmem" when args.Length == 2:
                    return PrintReport(BuildReport((report, worker, e) => report.CreateEventMemReport(args[1], worker, e)));
                case "bds" when args.Length == 4:
                    // int.Parse runs inside DoWork, so a non-numeric AXLE or TYRERADIUS fails on
                    // the worker thread, and reading Result in BuildReport then throws.
                    return PrintReport(BuildReport((report, worker, e) => report.CreateBDSReport(args[1], int.Parse(args[2]), int.Parse(args[3]), worker, e)));
            }
            Console.Error.WriteLine("usage: VALLAREXReporter.exe settings | servicedata | eventlist | runtime | report FILE.ecu | eventmem FILE.ecu | bds FILE AXLE TYRERADIUS");
            return 1;
        }

        /// <summary>
        /// Builds a report as the windows do: a new Report in a BackgroundWorker's DoWork, which reports its progress.
        /// </summary>
        internal static ReportingResult BuildReport(Func<Report, BackgroundWorker, DoWorkEventArgs, ReportingResult> create)
        {
            RunWorkerCompletedEventArgs completed = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            using (BackgroundWorker worker = new BackgroundWorker())
            {
                worker.WorkerReportsProgress = true;
                worker.DoWork += (sender, e) => e.Result = create(new Report(), worker, e);
                worker.RunWorkerCompleted += (sender, e) => { completed = e; done.Set(); };
                worker.RunWorkerAsync();
                // These paths set no synchronization context, so RunWorkerCompleted runs on a pool
                // thread and can set done while this thread waits.
                done.WaitOne();
            }
            // If DoWork threw, reading Result throws a TargetInvocationException that wraps the
            // error.
            return (ReportingResult)completed.Result;
        }

        /// <summary>
        /// Prints the written start page, or the page state when the report is not valid.
        /// </summary>
        private static int PrintReport(ReportingResult result)
        {
            // A page state prints by name, such as PageDataError, and the exit code becomes 1.
            Console.WriteLine(result.ResultIsValid ? result.ReportFilename : result.PageState.ToString());
            return result.ResultIsValid ? 0 : 1;
        }
    }
}
