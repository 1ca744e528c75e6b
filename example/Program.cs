// The game's start: loads the main scene, then runs the player's actions given as arguments and after each
// prints what changed on screen (label texts, objects shown "+name" or hidden "-name"); the engine's log lines
// come out as they happen.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        Console.WriteLine("> start");
        EngineHost.Reset();
        var gm = Scene.BuildMain();
        var before = Snapshot();
        EngineHost.EndScene();
        EngineHost.Frame(Scene.Step);
        // At launch the engine also tells the scripts the app is in front, as on a return to it.
        EngineHost.Pause(false);
        PrintChanges(before);
        for (int i = 0; i < args.Length && !EngineHost.QuitRequested; i++)
        {
            string a = args[i];
            if (a == "wait" && i + 1 < args.Length) a += " " + args[++i];
            string typed = a == "type" && i + 2 < args.Length ? args[i += 2] : null;
            if (typed != null) a += " " + args[i - 1];
            Console.WriteLine("> " + a + (typed != null ? " " + typed : ""));
            if (a == "quit") break;
            before = Snapshot();
            if (a == "tap") { EngineHost.Touch(gm.weedpacket); EngineHost.Frame(Scene.Step); }
            else if (a.StartsWith("wait ") && float.TryParse(a.Substring(5), NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds))
                for (int n = (int)Math.Round(seconds / Scene.Step); n > 0; n--) EngineHost.Frame(Scene.Step);
            else if (typed != null) Type(a.Substring(5), typed);
            else if (a == "pause") EngineHost.Pause(true);
            else if (a == "resume") { EngineHost.Pause(false); EngineHost.Frame(Scene.Step); }
            else if (a == "back") { EngineHost.PressKey(KeyCode.Escape); EngineHost.Frame(Scene.Step); }
            else if (!Scene.Press(a)) { Console.WriteLine("unknown action: " + a); continue; }
            PrintChanges(before);
        }
        if (EngineHost.QuitRequested) Console.WriteLine("(the game quit)");
    }

    // `type FIELD TEXT`: the player types TEXT into the input field named FIELD.
    static void Type(string field, string text)
    {
        foreach (var go in EngineHost.Objects)
            if (go.name == field && go.GetComponent<UIInput>() != null) { go.GetComponent<UIInput>().value = text; return; }
        Console.WriteLine("no input field: " + field);
    }

    class View
    {
        public readonly Dictionary<GameObject, bool> Active = new Dictionary<GameObject, bool>();
        public readonly Dictionary<object, string> Texts = new Dictionary<object, string>();
    }

    static View Snapshot()
    {
        var s = new View();
        foreach (var go in EngineHost.Objects)
        {
            s.Active[go] = go.activeSelf;
            var label = go.GetComponent<UILabel>();
            if (label != null) s.Texts[label] = label.text;
            var text = go.GetComponent<UnityEngine.UI.Text>();
            if (text != null) s.Texts[text] = text.text;
        }
        return s;
    }

    static void PrintChanges(View before)
    {
        var now = Snapshot();
        foreach (var kv in now.Active)
        {
            bool was = before.Active.TryGetValue(kv.Key, out var w) && w;
            if (was != kv.Value) Console.WriteLine((kv.Value ? "+" : "-") + kv.Key.name);
        }
        foreach (var kv in before.Active)
            if (kv.Value && !now.Active.ContainsKey(kv.Key)) Console.WriteLine("-" + kv.Key.name);
        foreach (var kv in now.Texts)
            if (before.Texts.TryGetValue(kv.Key, out var old) ? old != kv.Value : !string.IsNullOrEmpty(kv.Value))
                Console.WriteLine(((Component)kv.Key).gameObject.name + ": \"" + (kv.Value ?? "").Replace("\n", "\\n") + "\"");
    }
}
