// Stand-in for Prime31's Facebook sign-in (FacebookCombo, Facebook, FacebookMeResult) and its sample
// listener FacebookEventListener. A login completes at once as the local user named by the settings
// GAME_USER_ID and GAME_USER_NAME (defaults "local-1" and "Player").
using System;
using UnityEngine;

namespace Prime31
{
    public static class FacebookCombo
    {
        public static void init() { Debug.Log("Facebook: init"); }

        public static void loginWithReadPermissions(string[] permissions)
        {
            Debug.Log("Facebook: logged in as " + Facebook.LocalUser().name);
            FacebookEventListener.fglogin = true;
        }
    }

    public class Facebook
    {
        public static Facebook instance { get; } = new Facebook();

        public void getMe(Action<string, FacebookMeResult> completionHandler)
        {
            completionHandler(null, LocalUser());
        }

        internal static FacebookMeResult LocalUser()
        {
            return new FacebookMeResult
            {
                id = Environment.GetEnvironmentVariable("GAME_USER_ID") ?? "local-1",
                name = Environment.GetEnvironmentVariable("GAME_USER_NAME") ?? "Player"
            };
        }
    }

    public class FacebookMeResult
    {
        public string id;
        public string name;
    }
}

public static class FacebookEventListener
{
    public static bool fglogin;
}
