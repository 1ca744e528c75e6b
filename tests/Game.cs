// Runs the game's start (example/Program) in this process, as a player would from the command line, with a
// save of the test's own, and returns what it printed. The clock and score servers run beside it.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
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

    // A new player who skips the tutorial (its Yes marks it finished), so the save is kept from run to run.
    public static readonly string[] Skipped = NewPlayer.Then("normaltutorialClick", "normaltutorialYesClick");

    // Closes the gender choice the first start after the tutorial shows (see FinishedTutorial).
    public const string CloseGender = "selectGenderPopUpClose";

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

    // A new player, then the save a finished tutorial leaves written into it (didtutorialfinish), so later
    // starts keep it; then the test's own keys (see Set).
    public static void PastTutorial(string save, params object[] keys)
    {
        Fresh(save, NewPlayer);
        PlayerPrefs.SetInt("didtutorialfinish", 1);
        Set(keys);
    }

    // A new player who finishes the tutorial on its last screen (tutorial11CloseClick), so later starts keep
    // the save; then the given keys (see Set). The next start shows the gender choice: CloseGender.
    public static void FinishedTutorial(string save, params object[] keys)
    {
        Fresh(save, NewPlayer.Then("tutorial11CloseClick"));
        Set(keys);
    }

    // Writes keys and values in pairs to the PlayerPrefs, an int value as an int and a string as a string,
    // then saves them to the save of the last start.
    public static void Set(params object[] keysAndValues)
    {
        if (keysAndValues.Length % 2 != 0) throw new ArgumentException("keys and values come in pairs", nameof(keysAndValues));
        for (int i = 0; i < keysAndValues.Length; i += 2)
            if (keysAndValues[i + 1] is int n) PlayerPrefs.SetInt((string)keysAndValues[i], n);
            else PlayerPrefs.SetString((string)keysAndValues[i], (string)keysAndValues[i + 1]);
        PlayerPrefs.Save();
    }

    public static string S(string key) => PlayerPrefs.GetString(key);
    public static int I(string key) => PlayerPrefs.GetInt(key);
    public static BigInteger Score => BigInteger.Parse(S("gamescore"));

    // Moves a timer's saved time back, as if the game had been away that long.
    public static void Back(string key, int seconds) =>
        Set(key, DateTime.FromBinary(long.Parse(S(key))).AddSeconds(-seconds).ToBinary().ToString());

    // A start on which the store's purchases are paid (they answer unpaid otherwise).
    public static string Paid(string save, params string[] actions)
    {
        Prime31.IAP.paysForTests = true;
        try { return Play(save, actions); }
        finally { Prime31.IAP.paysForTests = false; }
    }

    public static string[] Taps(int n) => Enumerable.Repeat("tap", n).ToArray();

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
