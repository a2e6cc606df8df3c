// Stand-in for the OKTA sign-in service: runs SignInServer until Ctrl+C.
// Usage: SignIn.exe [prefix=http://127.0.0.1:5071/] [users file=SignIn/users.json] [access token seconds=3600]
using System;
using System.IO;
using System.Threading;

namespace SignIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:5071/";
            var users = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SignIn", "users.json");
            var seconds = args.Length > 2 ? int.Parse(args[2]) : 3600;
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            using (new SignInServer(prefix, users, seconds))
            {
                Console.WriteLine("Sign-in stand-in listening on " + prefix);
                stop.WaitOne();
            }
        }
    }
}
