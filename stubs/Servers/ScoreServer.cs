// Stand-in for the game's score server (registeruser.php, fetchscorelist.php, getrank.php;
// GameManager.StoreTabsAndLeaderboard.cs).
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Numerics;
using System.Text;

namespace Servers
{
    public class ScoreServer : StubServer
    {
        readonly List<(string Id, string Name, BigInteger Score)> users = new List<(string, string, BigInteger)>();

        public ScoreServer(int port) : base(port) { }

        // Adds the user, or updates the name and score of one already registered.
        public void Register(string userId, string name, BigInteger score)
        {
            lock (users)
            {
                int i = users.FindIndex(u => u.Id == userId);
                if (i < 0) users.Add((userId, name, score)); else users[i] = (userId, name, score);
            }
        }

        protected override string Answer(string file, HttpListenerRequest request, out int status)
        {
            status = 200;
            lock (users)
            {
                switch (file)
                {
                    case "registeruser.php":
                        Register(request.QueryString["userid"], request.QueryString["username"],
                            BigInteger.Parse(request.QueryString["score"]));
                        return "ok";
                    case "fetchscorelist.php":
                        // "name,score," for each of the top ten; the caller skips the piece after the last comma.
                        var list = new StringBuilder();
                        foreach (var u in users.OrderByDescending(u => u.Score).Take(10))
                            list.Append(u.Name).Append(',').Append(u.Score).Append(',');
                        return list.ToString();
                    case "getrank.php":
                        // The caller int.Parses the body; "0" (unknown user) hides the player's own row, as ranks 1-10 do.
                        string id = request.QueryString["userid"];
                        int i = users.FindIndex(u => u.Id == id);
                        if (i < 0) return "0";
                        return (users.Count(u => u.Score > users[i].Score) + 1).ToString();
                }
            }
            status = 404;
            return "not found";
        }
    }
}
