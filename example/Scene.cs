// Builds the game's scenes as the engine would load them: one object per scene script, each serialized
// field filled with a blank object of its type named after the field, arrays sized as the code implies.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;

public static class Scene
{
    public const float Step = 0.1f;

    // Array (and List) lengths the code implies: highest constant index + 1, or the loop bound.
    public static readonly Dictionary<string, int> Lengths = new Dictionary<string, int>();
    // An array the code does not size stays empty, as Unity's serializer leaves an unfilled array.
    public const int DefaultLength = 0;

    static Scene()
    {
        void Set(int n, string names) { foreach (var s in names.Split(' ', StringSplitOptions.RemoveEmptyEntries)) Lengths[s] = n; }
        // 39 cities and 39 staff tiers (and the 39 operations labels: CitadelAstroTurfClick writes OperationsLevel[38])
        Set(39, "AllGameCharacters AllGameCharactersChildObject AllGameCharactersSmokeAnim AllGameCharactersBubbles charmoveBool " +
            "charactermovementEach reputationInfo reputationInfoObject reputationLevel reputationPrice reputationBenifit " +
            "reputationMainNames reputationPpoUpNames reputationTransperntBox reputationLock territoriesLevel territoriesPrice " +
            "territoriesBenifit territoriesTransperntBox territoriesCommentRed territoriesCommentGray NewterritoriesCommentRed " +
            "NewterritoriesCommentGray territoriesCommentOld territoriesCommentNew TerritoryNotifyObjects commentsBool " +
            "commentsOldNewBool newGamePopupBool newGamePopupTerritoriesLabel newGamePopupTerritories1Sprite " +
            "newGamePopupTerritories2Sprite newGamePopupTerritories3Sprite newGamePopupItemsTittled newGamePopupItemsUnTittled " +
            "OperationsLevel OperationsPrice OperationsBenifit OperationsTransperntBox");
        Set(36, "TeritoryNormalObject TeritoryQuestionObject ReputationNormalObject ReputationQuestionObject");
        Set(35, "OperationsNormalObject OperationsQuestionObject");
        // 59 props
        Set(59, "customizeLocateObjects activateobjects customizeShowAdObjects claimGiftsProps claimgiftLabel claimgiftBenifitLabel " +
            "customizePropsUnlockLabel customizePropBenefitLabel customizePropsClaimedLabel customizePropsShowadLabel");
        // 111 movable objects (DragMove1..111; loops 29..80, 83..84, 93..110)
        Set(111, "activateCommonobjects activateCommonobjectsBC activateCommonobjectsUW activateCommonobjectsU2D " +
            "tempmovableBool tempmovableX tempmovableY tempmovableLY tempmovableSC");
        Set(61, "LeaderBoardObjects leaderBoardRankLabels");
        Set(22, "leaderboardValues");
        Set(20, "CommentPopUpactiveTabs commentPlayernameLabel commentDescLabel");
        for (int i = 0; i < 20; i++) Lengths["Comment" + i + "Stars"] = 5;
        foreach (var s in ("SelfEmployed SEOSpecialist HiringManager ProjectManager OperationsManager AccountManager ExecutiveProducer " +
            "CEO JuniorProgrammer SeniorProgrammer QATester DataScientist JuniorArtist GameDesigner ThreeDArtist Animator ConceptArtist " +
            "SeniorArtist GameSFX Musician GameMusicDesigner GameWriter PublicRelations LiveProduction TranslationCoordinator " +
            "UserAcquisitionManager BusinessIntelligence BusinessDevelopment BrandManager SelfEmployedFemale caretaker cashier chef " +
            "cleaner server dataTechnician networkArchitect securityOne securitytwo").Split(' '))
            Set(3, s + "Anim " + s + "AnimUW " + s + "AnimU2D");
        Set(3, "dogAim dogAimUW dogAimU2D missionPriceLabel missionLabel missionCorrect missionSkipBtn");
        Set(68, "newGamePopupPagesFourTransperent");
        Set(37, "restartGameActive");
        Set(18, "missionsClickTimer missionClickBool");
        Set(12, "loadings spriteAnimationObjects femalespriteAnimationObjects storeTransperntBox");
        Set(11, "LeaderBoardObjectsOnline");
        Set(10, "rankingTransperntBox newGamePopupPagesTwoTransperent commonIAPPopupLables specialDealPopUpLabel");
        Set(9, "BGS BGSBC BGSUDSV spinLabels prize");
        Set(7, "PrestigepriceObjects PrestigeLevelPercent PrestigePrice PrestigeTransperntBox PrestigeBar storeItemsupdate");
        Set(6, "fbicards newGamePopupPages newGameNextActive newGameNextDeactive");
        Set(5, "labels BGColorBgs reviewPopUpStars newGamePopupPagesThreeTransperent");
        Set(4, "newGamePopupLabel newGamePopupTitleLabel");
        Set(2, "GenderTransperntBox");
        Set(1, "newGamePopupTitleLabelUIn animationCurves");
        Set(5, "newGamePopupPageZeroTransperent"); // platforms 0..4
        Set(6, "newGamePopupPagesOneTransperent"); // stories 0..5
        Set(11, "tuto_steps_ar"); // the editor's guide has steps 1..11 (tuto_step_11)
        // The editor's picture lists: the buttons that pass element_no are not in the code; 10 each.
        Set(10, "bg_sprites_ar elements_sprites_ar fonts_sprites_ar");
    }

    // Scripts that live on prefabs the code spawns or on objects another script's field holds: no scene object of their own.
    static readonly string[] NotSceneScripts = { "destroythisobject", "destroythisobject1", "destroythisobject3", "destroythisobject4",
        "birdArrival", "content_moving_script", "current_content_selected_script" }; // and DragMove1..111
    static readonly string[] CustomIconScene = { "gamemanager_script", "aspect_ratio_script", "tutorial_script" };

    // Initial active state. The rule: a GameObject field's object starts hidden, a component field's object shown.
    // The exceptions: the product, the staff list (its grid re-centres when a character walks in), and
    // the editor's prefabs (the scripts on their copies must run) and the parents it puts their copies under.
    static readonly string[] StartShown = { "WeedPacket", "ReputationScrollViewSetValues", "content_prefab", "current_content_button_prefab",
        "content_parent", "current_content_parent", "current_content_button_parent" };
    static bool StartsActive(string name, Type component) => component != null || StartShown.Contains(name);

    // Field names whose object gets another name, and components the code fetches with GetComponent on a field's object.
    static readonly Dictionary<string, string> Names = new Dictionary<string, string> { ["weedpacket"] = "WeedPacket" };
    static readonly Dictionary<string, string[]> Extra = new Dictionary<string, string[]>
    {
        ["playerNameLabel"] = new[] { "UIInput" }, ["autoclickertime"] = new[] { "UIWidget" },
        ["magicballSprite"] = new[] { "UI2DSpriteAnimation" }, ["pegionWhite"] = new[] { "UI2DSpriteAnimation" },
        ["pegionObject"] = new[] { "birdArrival" }, ["ExitLayout"] = new[] { "UnityEngine.BoxCollider" },
        ["charactermovement1"] = new[] { "UnityEngine.BoxCollider" }, ["LeaderBoardObjects[60]"] = new[] { "UICenterOnChild" },
        ["ReputationScrollViewSetValues"] = new[] { "UICenterOnChild" },
        ["content_prefab"] = new[] { "UnityEngine.SpriteRenderer", "UnityEngine.BoxCollider2D", "content_moving_script" },
        ["current_content_button_prefab"] = new[] { "UnityEngine.UI.Button", "current_content_selected_script" },
    };
    // Values set in the scene that the code needs: the wheel's prize codes in the order of SpinWheel's payout table,
    // the editor's 10 tints and the first lettering's white.
    static readonly Dictionary<string, object> Values = new Dictionary<string, object>
    {
        ["prize"] = new List<int> { 10, 90, 80, 70, 60, 50, 40, 30, 20 },
        ["color_tint_ar"] = Enumerable.Range(0, 10).Select(i => new Color(i / 10f, 0, 0)).ToArray(), ["current_color_tint"] = Color.white,
    };

    // Left empty in the scene: working references the code sets itself and checks for null (gamemanager_script).
    static readonly string[] Unassigned = { "content_ins", "current_content_button_ins", "temp_current_content", "temp_current_content_button" };

    static readonly Dictionary<string, GameObject> made = new Dictionary<string, GameObject>();

    // Builds the main scene's objects between BeginScene and EndScene (the caller ends the scene).
    public static GameManager BuildMain()
    {
        EngineHost.RegisterScene("custom_icon_scene", BuildCustomIconScene);
        EngineHost.BeginScene("main");
        var names = typeof(GameManager).Assembly.GetTypes()
            .Where(t => typeof(MonoBehaviour).IsAssignableFrom(t) && !t.IsAbstract && !t.Name.StartsWith("DragMove")
                && !NotSceneScripts.Contains(t.Name) && !CustomIconScene.Contains(t.Name))
            .Select(t => t.Name).OrderBy(n => n == "GameManager" ? "" : n, StringComparer.Ordinal);
        var scripts = Build(names);
        // The new-game loading sits under the first creation popup: it starts when that opens.
        scripts.First(s => s is NewGamePopUpScript).transform.SetParent(made["createNewGamePopUp"].transform);
        var gm = (GameManager)scripts[0];
        new GameObject("EventSystem").AddComponent<EventSystem>();
        new GameObject("AdViewTest").AddComponent<AdViewTest>(); // the ad SDK's sample view, removed after a no-ads purchase
        return gm;
    }

    // A button press: "Handler" is a public no-argument GameManager method, "Script.Handler" one on that
    // loaded scene script; "Handler:N" passes the number N set on the button to a Handler(int). It runs in the
    // next frame's Update; false if there is no such handler.
    public static bool Press(string name)
    {
        var parts = name.Split(':');
        int number = 0;
        bool numbered = parts.Length == 2 && int.TryParse(parts[1], out number);
        int dot = parts[0].IndexOf('.');
        var t = Find(dot > 0 ? parts[0].Substring(0, dot) : "GameManager");
        var target = t == null ? null : UnityEngine.Object.FindObjectOfType(t);
        var m = target?.GetType().GetMethod(parts[0].Substring(dot + 1), BindingFlags.Public | BindingFlags.Instance, null,
            numbered ? new[] { typeof(int) } : Type.EmptyTypes, null);
        if (m == null || m.ReturnType != typeof(void) || parts.Length > 1 && !numbered) return false;
        var d = Delegate.CreateDelegate(numbered ? typeof(Action<int>) : typeof(Action), target, m);
        EventSystem.pending = numbered ? () => ((Action<int>)d)(number) : (Action)d;
        EngineHost.Frame(Step);
        return true;
    }

    static void BuildCustomIconScene()
    {
        Build(CustomIconScene);
        // The button copies show their picture on child 0; the list's parent scrolls.
        if (made.TryGetValue("current_content_button_prefab", out var button))
            Add(new GameObject("icon"), Find("UnityEngine.UI.Image")).transform.SetParent(button.transform);
        if (made.TryGetValue("current_content_button_parent", out var list))
            list.transform.SetParent(Add(new GameObject("scroll"), Find("UnityEngine.UI.ScrollRect")).transform);
    }

    static List<MonoBehaviour> Build(IEnumerable<string> scriptNames)
    {
        var scripts = new List<MonoBehaviour>();
        foreach (var n in scriptNames)
        {
            var t = Find(n);
            if (t == null) { Console.Error.WriteLine("scene script not found: " + n); continue; }
            scripts.Add((MonoBehaviour)Add(new GameObject(n), t));
        }
        foreach (var s in scripts)
            foreach (var f in Serialized(s.GetType()))
                f.SetValue(s, Fill(f.FieldType, f.Name, f.GetValue(s), scripts));
        return scripts;
    }

    // The fields Unity's serializer fills: public or [SerializeField], not static, const, readonly or [NonSerialized].
    static IEnumerable<FieldInfo> Serialized(Type t)
    {
        for (; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if (!f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute)) && (f.IsPublic || f.GetCustomAttributes().Any(a => a.GetType().Name == "SerializeField")))
                    yield return f;
    }

    static object Fill(Type t, string name, object current, List<MonoBehaviour> scripts)
    {
        if (Values.TryGetValue(name, out var v)) return v;
        if (Unassigned.Contains(name)) return current;
        if (t == typeof(string)) return current ?? "";
        if (t == typeof(GameObject)) return Obj(name, null);
        if (typeof(Component).IsAssignableFrom(t)) return (object)scripts.FirstOrDefault(t.IsInstanceOfType) ?? Obj(name, t);
        if (current != null) return current;
        if (t.IsArray || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)))
        {
            var e = t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0];
            int n = Lengths.TryGetValue(name, out var len) ? len : DefaultLength;
            var a = Array.CreateInstance(e, n);
            for (int i = 0; i < n; i++)
            {
                var x = e.IsValueType ? null : Fill(e, name + "[" + i + "]", null, scripts);
                if (x != null) a.SetValue(x, i);
            }
            if (t.IsArray) return a;
            var list = (IList)Activator.CreateInstance(t);
            foreach (var x in a) list.Add(x);
            return list;
        }
        // Assets (Sprite, AudioClip, AnimationCurve ...): a blank one, named after its field where it has a name.
        if (t.IsValueType || t.IsAbstract || t.Namespace != "UnityEngine") return null;
        if (t.GetConstructor(Type.EmptyTypes) != null) { var asset = Activator.CreateInstance(t); if (asset is UnityEngine.Object o) o.name = name; return asset; }
        var k = t.GetConstructors().FirstOrDefault(c => c.GetParameters().Length == 1 && c.GetParameters()[0].IsDefined(typeof(ParamArrayAttribute)));
        return k?.Invoke(new object[] { Array.CreateInstance(k.GetParameters()[0].ParameterType.GetElementType(), 0) });
    }

    // The world editor's movable object of slot i: its collider, widget, sprite and DragMove (the field
    // activateCommonobjects<i>) are on the one object activateCommonobjects[i], its DragMove off until edit mode.
    static readonly Regex Movable = new Regex(@"^activateCommonobjects(?:BC|UW|U2D)?\[?(\d+)\]?$");

    static object Obj(string field, Type component)
    {
        var slot = Movable.Match(field);
        if (slot.Success) field = "activateCommonobjects[" + slot.Groups[1].Value + "]";
        if (!slot.Success || !made.TryGetValue(field, out var go) || go == null) go = new GameObject(Names.TryGetValue(field, out var n) ? n : field);
        made[field] = go;
        var c = component == null ? null : Add(go, component);
        if (c is DragMove d) d.enabled = false;
        if (Extra.TryGetValue(field, out var extra)) foreach (var x in extra) Add(go, Find(x));
        if (component == typeof(Camera)) go.tag = "MainCamera";
        go.SetActive(slot.Success || StartsActive(go.name, component));
        return component == null ? go : c;
    }

    static Component Add(GameObject go, Type t) =>
        (Component)typeof(GameObject).GetMethod("AddComponent", Type.EmptyTypes).MakeGenericMethod(t).Invoke(go, null);

    public static Type Find(string typeName) =>
        typeof(GameManager).Assembly.GetType(typeName) ?? typeof(GameObject).Assembly.GetType(typeName);
}

// Stand-in for the engine's event system: delivers a button press during a frame's Update, so the handler's
// Destroy calls wait for the end of the frame and its exceptions are logged like any script's.
public class EventSystem : MonoBehaviour
{
    internal static Action pending;

    void Update()
    {
        var press = pending;
        pending = null;
        press?.Invoke();
    }
}
