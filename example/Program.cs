// The game's start: loads the main scene, then runs the player's actions given as arguments and after each
// prints what changed on screen (label texts, pictures, objects shown "+name" or hidden "-name"); the engine's
// log lines come out as they happen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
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
            // The words that follow the action: wait SECONDS, touch NAME, type FIELD TEXT, drag NAME X Y.
            int n = a == "wait" || a == "touch" ? 1 : a == "type" ? 2 : a == "drag" ? 3 : 0;
            if (i + n >= args.Length) n = 0;
            var p = args[(i + 1)..(i + 1 + n)];
            Console.WriteLine("> " + string.Join(" ", args[i..(i + n + 1)]));
            i += n;
            if (a == "quit") break;
            before = Snapshot();
            if (a == "tap") { EngineHost.Touch(gm.weedpacket); EngineHost.Frame(Scene.Step); }
            else if (a == "wait" && n == 1 && float.TryParse(p[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds))
                for (int k = (int)Math.Round(seconds / Scene.Step); k > 0; k--) EngineHost.Frame(Scene.Step);
            else if (a == "type" && n == 2) Type(p[0], p[1]);
            else if (a == "touch" && n == 1) Touch(p[0]);
            else if (a == "drag" && n == 3 && float.TryParse(p[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var x)
                && float.TryParse(p[2], NumberStyles.Float, CultureInfo.InvariantCulture, out var y)) Drag(p[0], x, y);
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

    // NAME or NAME#K: the K-th (from 0) object of that name that still exists, in creation order.
    static GameObject Named(string name)
    {
        var parts = name.Split('#');
        int k = parts.Length > 1 && int.TryParse(parts[1], out var c) ? c : 0;
        var go = EngineHost.Objects.Where(o => o.name == parts[0]).ElementAtOrDefault(k);
        if (go == null) Console.WriteLine("no object: " + name);
        return go;
    }

    // `touch NAME`: a Button there is clicked through its onClick, any other object is touched as by `tap`.
    static void Touch(string name)
    {
        var go = Named(name);
        if (go == null) return;
        var button = go.GetComponent<UnityEngine.UI.Button>();
        if (button != null) EventSystem.pending = button.onClick.Invoke;
        else EngineHost.Touch(go);
        EngineHost.Frame(Scene.Step);
    }

    // `drag NAME X Y`: touch down on NAME, hold while the pointer moves to the world point (X, Y) over 5 frames,
    // release; then prints where the object is.
    static void Drag(string name, float x, float y)
    {
        var go = Named(name);
        if (go == null) return;
        var from = go.transform.position;
        EngineHost.Touch(go);
        EngineHost.Frame(Scene.Step);
        for (int k = 1; k <= 5; k++)
        {
            EngineHost.Hold(from + (new Vector3(x, y, from.z) - from) * (k / 5f));
            EngineHost.Frame(Scene.Step);
        }
        EngineHost.Frame(Scene.Step);
        var at = go.transform.position;
        Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} at ({1:0.##}, {2:0.##})", name, at.x, at.y));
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
            var p = go.GetComponent<SpriteRenderer>();
            if (p != null) s.Texts[p] = string.Format(CultureInfo.InvariantCulture, "{0} order {1} color {2:0.##} {3:0.##} {4:0.##} {5:0.##}{6}",
                p.sprite?.name, p.sortingOrder, p.color.r, p.color.g, p.color.b, p.color.a, p.flipX ? " flipped" : "");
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
