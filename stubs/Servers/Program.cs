// Runs the stand-ins for the outside UTC clock service and the game's score server until killed.
using System;
using System.Threading;

namespace Servers
{
    static class Program
    {
        static int PortFrom(string name, int fallback)
        {
            string value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(value) ? fallback : int.Parse(value);
        }

        static void Main()
        {
            var clock = new ClockServer(PortFrom("GAME_CLOCK_PORT", 5081));
            var scores = new ScoreServer(PortFrom("GAME_SCORE_PORT", 5082));
            clock.Start();
            scores.Start();
            Console.WriteLine("GAME_WWW_HOSTS=worldclockapi.com=127.0.0.1:" + clock.Port + ",scores.example=127.0.0.1:" + scores.Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
