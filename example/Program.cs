/*
 * Maps the first argument to an AppRegedit call and checks the argument count for each job, so any
 * other shape of input prints the usage line.
 */
using System;

namespace WindowsBoard
{
    /// <summary>
    /// Drives each AppRegedit job from the command line and prints what AppRegedit returns.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            string job = args.Length > 0 ? args[0] : "";
            // Accepts autorun alone to read the flag, or followed by exactly on or off; a word
            // such as yes falls through to usage.
            if (job == "autorun" && (args.Length == 1 || args.Length == 2 && (args[1] == "on" || args[1] == "off")))
            {
                if (args.Length == 2)
                {
                    AppRegedit.AutoRun = args[1] == "on";
                }
                Console.WriteLine(AppRegedit.AutoRun);
            }
            else if (job == "set" && args.Length == 3)
            {
                AppRegedit.Set(args[1], args[2]);
            }
            else if (job == "get" && (args.Length == 2 || args.Length == 3))
            {
                // A third argument is passed through as the default.
                Console.WriteLine(args.Length == 2 ? AppRegedit.Get(args[1]) : AppRegedit.Get(args[1], args[2]));
            }
            else
            {
                Console.WriteLine("usage: autorun [on|off] | set NAME VALUE | get NAME [DEFAULT]");
            }
        }
    }
}
