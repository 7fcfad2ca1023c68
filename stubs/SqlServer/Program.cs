// SQL Server stand-in for BelvaVia: starts the TDS listener, or runs a .sql file on a database (script mode, like sqlcmd).
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

static class Program
{
    static int Main(string[] args)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        int port = 1433; string db = null, input = null;
        for (int i = 0; i < args.Length; i++)
        {
            string a = args[i], v = i + 1 < args.Length ? args[i + 1] : null;
            switch (a)
            {
                case "--port": port = int.Parse(v); i++; break;
                case "--data": Session.DataDir = v; i++; break;
                case "-d": db = v; i++; break;
                case "-i": input = v; i++; break;
                case "-v": Session.Verbose = true; break;
                default:
                    Console.Error.WriteLine("usage: SqlServer [--port 1433] [--data ./data] [-v]   (server)\n       SqlServer [--data ./data] -d DB -i file.sql   (script)");
                    return 2;
            }
        }
        Directory.CreateDirectory(Session.DataDir);
        return input != null ? Script(db ?? "master", input) : Serve(port);
    }

    static int Serve(int port)
    {
        var l = new TcpListener(IPAddress.Loopback, port);
        l.Start();
        Console.Error.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", data folder " + Path.GetFullPath(Session.DataDir));
        while (true)
        {
            var c = l.AcceptTcpClient();
            c.NoDelay = true;
            new Thread(() => new TdsConnection(c).Run()) { IsBackground = true }.Start();
        }
    }

    /// <summary>Runs the file's batches (split at GO lines) and their statements (split at semicolons); stops at the first error.</summary>
    static int Script(string db, string file)
    {
        try
        {
            using var s = new Session(db);
            // Stops at the first SqlError and returns 1, whereas sqlcmd by default reports the
            // error and goes on with the next batch unless it is run with -b.
            foreach (var batch in Regex.Split(File.ReadAllText(file), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                if (string.IsNullOrWhiteSpace(batch)) continue;
                foreach (var r in s.Execute(batch, null))
                {
                    if (r.Cols != null)
                    {
                        Console.WriteLine(string.Join("\t", r.Cols.Select(c => c.Name)));
                        foreach (var row in r.Rows) Console.WriteLine(string.Join("\t", row.Select(x => x?.ToString() ?? "NULL")));
                    }
                    if (r.Count >= 0) Console.WriteLine("(" + r.Count + " rows affected)");
                }
            }
            return 0;
        }
        catch (SqlError e)
        {
            Console.Error.WriteLine("Msg " + e.Number + ", Level " + e.Class + ": " + e.Message);
            return 1;
        }
    }
}
