// Stand-in for the Windows Installer's custom action host: it loads an assembly, runs its
// [RunInstaller(true)] installers with the parameters the MSI passes (AllUsers, TargetDir) and
// installs, or uninstalls with /uninstall. Mono's installutil gives an installer no Context and
// passes no parameters, and Mono's Installer.Install/Uninstall are empty, so the steps that .NET's
// Install and Uninstall run are called here.
// Usage: InstallerHost.exe ASSEMBLY [/uninstall] [Name=value ...]
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Linq;
using System.Reflection;

namespace InstallerHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: InstallerHost ASSEMBLY [/uninstall] [Name=value ...]");
                return 2;
            }

            var uninstall = args.Contains("/uninstall", StringComparer.OrdinalIgnoreCase);
            var context = new InstallContext();
            foreach (var parameter in args.Skip(1).Where(x => x.Contains("=")))
                context.Parameters[parameter.Substring(0, parameter.IndexOf('='))] = parameter.Substring(parameter.IndexOf('=') + 1);

            var steps = uninstall ? new[] { "OnBeforeUninstall", "OnAfterUninstall" } : new[] { "OnBeforeInstall", "OnAfterInstall" };
            foreach (var type in Assembly.LoadFrom(args[0]).GetTypes()
                         .Where(x => typeof(Installer).IsAssignableFrom(x) && x.GetCustomAttribute<RunInstallerAttribute>()?.RunInstaller == true))
            {
                var installer = (Installer)Activator.CreateInstance(type);
                installer.Context = context;
                var state = new Hashtable();
                foreach (var step in steps)
                    typeof(Installer).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(installer, new object[] { state });
                Console.WriteLine((uninstall ? "Uninstalled " : "Installed ") + type.FullName);
            }
            return 0;
        }
    }
}
