// Runs the game's start (example/Program) in this process, as a player would from the command line, with a
// save of the test's own, and returns what it printed. The clock and score servers run beside it.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Servers;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Game
{
    static readonly string Dir = Path.Combine(Path.GetTempPath(), "game-tests-" + Environment.ProcessId);
    public static readonly ClockServer Clock = new ClockServer(FreePort());
    public static readonly ScoreServer Scores = new ScoreServer(FreePort());

    // What a new player does before the product can be tapped: name the channel, close the gender
    // choice and the first tutorial screen.
    public static readonly string[] NewPlayer = { "type", "playerNameLabel", "Joe", "playerNameOkayClick", "selectGenderPopUpClose", "tutorialCloseClick" };

    static Game()
    {
        Directory.CreateDirectory(Dir);
        Clock.Start();
        Scores.Start();
        Environment.SetEnvironmentVariable("GAME_WWW_HOSTS", "worldclockapi.com=127.0.0.1:" + Clock.Port + ",scores.example=127.0.0.1:" + Scores.Port);
    }

    static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    // A start on a new save.
    public static string Fresh(string save, params string[] actions)
    {
        File.Delete(Path.Combine(Dir, save));
        return Play(save, actions);
    }

    // A start that continues the save left by the last run under the same name.
    public static string Play(string save, params string[] actions)
    {
        Environment.SetEnvironmentVariable("GAME_PREFS", Path.Combine(Dir, save));
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try { Program.Main(actions); }
        finally { Console.SetOut(console); }
        return output.ToString();
    }

    public static string[] Then(this string[] first, params string[] more)
    {
        var all = new string[first.Length + more.Length];
        first.CopyTo(all, 0);
        more.CopyTo(all, first.Length);
        return all;
    }

    public static GameManager Manager => (GameManager)UnityEngine.Object.FindObjectOfType(typeof(GameManager));

    // The text after the last "name: " line the run printed, i.e. what the label shows at the end.
    public static string Label(string output, string name)
    {
        int at = output.LastIndexOf("\n" + name + ": \"", StringComparison.Ordinal);
        if (at < 0) return null;
        int start = at + name.Length + 4;
        return output.Substring(start, output.IndexOf('\n', start) - start - 1);
    }
}
