// Stand-in for the .NET Framework's installutil host. Mono's installutil hands no InstallContext to the
// installer (so /target never reaches it), and Mono's Installer.Install/Uninstall raise no events.
// This host does what the framework's does for one assembly: it creates each [RunInstaller(true)]
// class, hands it the /name=value parameters, and raises the Before/After events around the step.
// Use: mono InstallUtil.exe [/u] [/name=value ...] ASSEMBLY
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.Reflection;

namespace InstallUtil
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            bool uninstall = false;
            string assembly = null;
            List<string> parameters = new List<string>();
            foreach (string arg in args)
            {
                if (arg == "/u" || arg == "/uninstall" || arg == "-u" || arg == "-uninstall")
                    uninstall = true;
                else if (System.IO.File.Exists(arg))
                    assembly = arg;
                else
                    parameters.Add(arg.Substring(1));
            }
            if (assembly == null)
            {
                Console.Error.WriteLine("Use: InstallUtil.exe [/u] [/name=value ...] ASSEMBLY");
                return 1;
            }
            foreach (Type type in Assembly.LoadFrom(assembly).GetTypes())
            {
                RunInstallerAttribute run = (RunInstallerAttribute)Attribute.GetCustomAttribute(type, typeof(RunInstallerAttribute));
                if (run == null || !run.RunInstaller || !typeof(Installer).IsAssignableFrom(type))
                    continue;
                Installer installer = (Installer)Activator.CreateInstance(type);
                // The framework's host keeps each value as given; Mono's InstallContext(string, string[]) lowercases them.
                installer.Context = new InstallContext();
                foreach (string parameter in parameters)
                {
                    int equals = parameter.IndexOf('=');
                    installer.Context.Parameters[equals < 0 ? parameter : parameter.Substring(0, equals)] = equals < 0 ? "true" : parameter.Substring(equals + 1);
                }
                IDictionary state = new Hashtable();
                Raise(installer, uninstall ? "OnBeforeUninstall" : "OnBeforeInstall", state);
                if (uninstall)
                    installer.Uninstall(state);
                else
                    installer.Install(state);
                Raise(installer, uninstall ? "OnAfterUninstall" : "OnAfterInstall", state);
                Console.WriteLine("{0}: {1} done", type.FullName, uninstall ? "uninstall" : "install");
            }
            return 0;
        }

        private static void Raise(Installer installer, string method, IDictionary state)
        {
            typeof(Installer).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(installer, new object[] { state });
        }
    }
}
