// Stands in for Microsoft SQL Server: listens on 127.0.0.1, speaks the TDS protocol that System.Data.SqlClient
// speaks and runs each statement on one in-memory SQLite database. Own code, written from the TDS spec facts.
// Usage: SqlServer PORT [file.sql ...]   (the files run in order at start; set TDS_TRACE=1 to log the traffic)
using System.Net;
using System.Net.Sockets;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public static class Program
{
    public static bool Trace = Environment.GetEnvironmentVariable("TDS_TRACE") == "1";

    public static int Main(string[] args)
    {
        if (args.Length < 1 || !int.TryParse(args[0], out int port))
        {
            Console.Error.WriteLine("usage: SqlServer PORT [file.sql ...]");
            return 2;
        }
        // One connection for the whole server; SqlRunner takes a lock around every batch.
        var db = new SqliteConnection("Data Source=:memory:");
        db.Open();
        var runner = new SqlRunner(db);
        foreach (string file in args.Skip(1))
        {
            foreach (string statement in SqlRunner.Split(File.ReadAllText(file)))
            {
                var result = runner.RunStatement(statement, new Dictionary<string, object>());
                if (result.Error != null)
                {
                    Console.Error.WriteLine($"{file}: {result.Error}\n  in: {statement}");
                    return 1;
                }
            }
        }

        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"listening on 127.0.0.1:{port}");
        int spid = 51;
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            client.NoDelay = true;
            var session = new TdsSession(client, runner, spid++);
            new Thread(session.Run) { IsBackground = true }.Start();
        }
    }
}
