// Runs the game-server stand-in (GameServer.cs) as a process:
//   dotnet run --project stubs/GameServer -- <port> [script file]
// The port is the one of the client's server list setting. Script lines come from the file, then
// from standard input until a line "quit" (the end of the input leaves it serving); each request
// received is printed as "request <serial> <action> <params>".
using System;
using System.IO;
using cn.gecko.broadcast;

public static class Program
{
    public static void Main(string[] args)
    {
        GameServer server = new GameServer(int.Parse(args[0]));
        server.OnRequest = delegate(GeneralRequest request)
        {
            Console.WriteLine("request " + request.serial + " " + request.action + " " + string.Join(",", request.xparams ?? new System.Collections.Generic.List<object>()));
        };
        server.Start();
        Console.WriteLine("listening on 127.0.0.1:" + server.Port);
        if (args.Length > 1)
        {
            foreach (string line in File.ReadAllLines(args[1]))
            {
                run(server, line);
            }
        }
        string input;
        while ((input = Console.ReadLine()) != null)
        {
            if (input.Trim() == "quit")
            {
                server.Stop();
                return;
            }
            run(server, input);
        }
        System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
    }

    private static void run(GameServer server, string line)
    {
        if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#"))
        {
            return;
        }
        try
        {
            server.Run(line);
        }
        catch (Exception e)
        {
            Console.WriteLine("error: " + e.Message);
        }
    }
}
