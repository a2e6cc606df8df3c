// Stand-in for MS Project with the FenvaLio add-in: "ProjectHost <project file>" opens the plain
// (JSON) project file, starts the add-in as the VSTO runtime would (AddInSession) and shows the
// window (HostWindow). The add-in saves the file through Application.FileSave().
using System;

namespace ProjectHost
{
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: ProjectHost <project file>");
                return 2;
            }

            System.Windows.Forms.Application.EnableVisualStyles();
            using (var session = AddInSession.Start(args[0]))
                System.Windows.Forms.Application.Run(new HostWindow(session));
            return 0;
        }
    }
}
