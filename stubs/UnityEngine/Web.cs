// Stand-in for the Unity engine's WWW: a real HTTP GET on a background thread. $GAME_WWW_HOSTS maps an
// outside host to an address here, e.g. "worldclockapi.com=127.0.0.1:5081,scores.example=127.0.0.1:5082".
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        volatile bool done;
        byte[] data = new byte[0];
        readonly Task request;

        public WWW(string url)
        {
            url = MapHost(url);
            request = Task.Run(async () =>
            {
                try
                {
                    using var r = await client.GetAsync(url);
                    data = await r.Content.ReadAsByteArrayAsync();
                }
                catch (Exception) { }
                done = true;
            });
        }

        // A coroutine that yields a WWW resumes once the answer is in: the frame waits for it, so the
        // host's engine time and the server's answer keep in step.
        internal bool Answered()
        {
            request.Wait();
            return true;
        }
        public string text => done ? Encoding.UTF8.GetString(data) : "";

        public static string EscapeURL(string s) => Uri.EscapeDataString(s);

        static string MapHost(string url)
        {
            int start = url.IndexOf("://", StringComparison.Ordinal);
            if (start < 0) return url;
            start += 3;
            int end = url.IndexOfAny(new[] { '/', '?', '#' }, start);
            if (end < 0) end = url.Length;
            string host = url.Substring(start, end - start).Split(':')[0];
            foreach (var pair in (Environment.GetEnvironmentVariable("GAME_WWW_HOSTS") ?? "").Split(','))
            {
                var kv = pair.Split('=');
                if (kv.Length == 2 && string.Equals(kv[0].Trim(), host, StringComparison.OrdinalIgnoreCase))
                    return url.Substring(0, start) + kv[1].Trim() + url.Substring(end);
            }
            return url;
        }
    }
}
