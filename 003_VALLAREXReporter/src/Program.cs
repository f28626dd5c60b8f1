using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using VALLAREX.GaldeRel;
using VALLAREX.IxmeRio;

[assembly: InternalsVisibleTo("VALLAREX.Tests")]

namespace VALLAREX.Reporter
{
    /// <summary>
    /// The program's start: the first argument names the job.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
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
            }
            Console.Error.WriteLine("usage: VALLAREXReporter.exe settings | servicedata | eventlist");
            return 1;
        }
    }
}
