// Stand-in for SQL Server: listens on 127.0.0.1, speaks TDS to Microsoft.Data.SqlClient and hands
// the SQL to SQLite, one file a database in the data folder.
using System;
using System.IO;
using System.Threading;

namespace Stubs.SqlServer
{
    public static class Program
    {
        /// <summary>
        /// Arguments: the port (0 takes a free one) and the data folder; runs until stopped.
        /// </summary>
        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 0;
            var folder = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "sqlserver-stand-in");
            var server = new TdsServer(folder);
            Console.WriteLine($"listening on 127.0.0.1:{server.Start(port)}");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
