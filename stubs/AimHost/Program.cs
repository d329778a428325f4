// Stand-in for SQL Server used by the A.I.M. Console's tests and tries: the command line. A plain stand-in, not a
// real server. Usage: mono AimHost.exe [--port N] [--servername NAME] [--sa-password PWD] [--data FILE]

using System;
using System.Threading;

namespace AimHost
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int port = 14330;
            string serverName = "AIMHOST", saPassword = "AimHost#1", dataFile = null;
            for (int i = 0; i < args.Length; i++)
            {
                string value = i + 1 < args.Length ? args[i + 1] : null;
                switch (args[i])
                {
                    case "--port": if (value == null || !int.TryParse(value, out port)) { return Usage(); } break;
                    case "--servername": serverName = value; break;
                    case "--sa-password": saPassword = value; break;
                    case "--data": dataFile = value; break;
                    default: return Usage();
                }
                if (value == null) { return Usage(); }
                i++;
            }
            AimHostServer server;
            try { server = AimHostServer.Start(port, serverName, saPassword, dataFile); }
            catch (Exception ex)
            {
                Console.Error.WriteLine("AimHost cannot start on 127.0.0.1," + port + ": " + ex.Message);
                return 1;
            }
            Console.WriteLine("AimHost listening on 127.0.0.1," + server.Port + " as " + server.ServerName);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        private static int Usage()
        {
            Console.Error.WriteLine("Usage: mono AimHost.exe [--port N] [--servername NAME] [--sa-password PWD] [--data FILE]");
            Console.Error.WriteLine("Defaults: port 14330, servername AIMHOST, sa-password AimHost#1, data AimHost.data.xml beside the exe.");
            return 2;
        }
    }
}
