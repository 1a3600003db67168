/*
 * Reads host, port, username, password and an optional mainline from the command line, connects
 * through SSCMAPI and prints the connection's branch and mainline. It exits with 2 when arguments
 * are missing, 1 when the connect fails and 0 otherwise.
 */
using System;
using Alrelia.SurroundSCM.API;

namespace Example
{
    /// <summary>
    /// Connects to a server and prints the connection's branch and mainline.
    /// Usage: example host port username password [mainline]
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.Error.WriteLine("usage: example host port username password [mainline]");
                return 2;
            }

            SSCMContext context;
            // A fifth argument goes in as the mainline, ahead of the username and password;
            // UInt32.Parse throws on a port that is not a number.
            SSCMResult result = args.Length > 4
                ? SSCMAPI.Connect(args[0], UInt32.Parse(args[1]), args[4], args[2], args[3], out context)
                : SSCMAPI.Connect(args[0], UInt32.Parse(args[1]), args[2], args[3], out context);
            if (result != SSCMResult.Success)
            {
                Console.Error.WriteLine(SSCMAPI.GetLastError(result));
                return 1;
            }

            Console.WriteLine("branch: " + context.GetBranch());
            Console.WriteLine("mainline: " + context.GetMainline());
            return 0;
        }
    }
}
