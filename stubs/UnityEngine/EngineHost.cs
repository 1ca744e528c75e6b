// Stand-in for the Unity engine's player loop: the host builds scenes, runs frames and feeds input through
// this class. Script messages (Awake, OnEnable, Start, Update, OnDisable, OnDestroy, OnApplicationPause,
// OnApplicationFocus) are found by reflection; an exception from any script code is logged and the frame goes on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineHost
    {
        internal sealed class InvokeCall
        {
            internal MonoBehaviour owner;
            internal string name;
            internal MethodInfo method;
            internal double next;
            internal float rate;
            internal bool cancelled;
        }

        const double Eps = 1e-5;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<InvokeCall> invokes = new List<InvokeCall>();
        internal static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        static bool scriptsDestroyed;
        static readonly List<Action> deferred = new List<Action>();
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
        static readonly Dictionary<Type, MethodInfo> updates = new Dictionary<Type, MethodInfo>(); // the hot lookup
        internal static string building, activeScene;
        internal static double now, levelStart;
        internal static float deltaTime;
        internal static GameObject touched;
        static int frameCount, depth;
        static bool touchPending, holdPending, upPending;
        static KeyCode? keyPending;

        public static bool QuitRequested { get; set; }
        public static string OpenedUrl { get; set; }
        public static IReadOnlyList<GameObject> Objects => objects.ToArray();

        // Objects created between BeginScene and EndScene belong to the scene and get no messages until
        // EndScene, which sends Awake then OnEnable to each script of each active object in creation order.
        public static void BeginScene(string name)
        {
            building = name;
            activeScene ??= name;
        }

        public static void EndScene()
        {
            string name = building;
            building = null;
            var made = objects.FindAll(o => o.scene == name && !o.loaded);
            Wake(made);
        }

        public static void RegisterScene(string name, Action build) => scenes[name] = build;

        public static void Frame(float deltaTime)
        {
            depth++;
            try
            {
                frameCount++;
                EngineHost.deltaTime = deltaTime;
                // Time advances only by the deltaTime the host passes, with no upper limit, while
                // Unity measures elapsed real time and caps it at Time.maximumDeltaTime.
                now += deltaTime;
                Input.down = touchPending;
                Input.held = holdPending;
                Input.up = !touchPending && !holdPending && upPending;
                upPending = touchPending || holdPending;
                touchPending = holdPending = false;
                Input.key = keyPending;
                keyPending = null;
                var all = Behaviours();
                foreach (var b in all)
                {
                    if (!b.live || b.started) continue;
                    b.started = true;
                    if (Magic(b, "Start") is IEnumerator e) b.StartCoroutine(e);
                }
                foreach (var b in all)
                {
                    if (!b.live || !b.started) continue;
                    if (!updates.TryGetValue(b.GetType(), out var m)) updates[b.GetType()] = m = Find(b.GetType(), "Update", 0);
                    if (m != null) Call(b, m);
                }
                RunInvokes();
                RunCoroutines();
            }
            finally { Exit(); }
            Input.down = Input.held = Input.up = false;
            Input.key = null;
            // PlayerPrefs.SaveIfChanged runs after every frame, while Unity does not write
            // PlayerPrefs each frame but on PlayerPrefs.Save and when the application quits.
            PlayerPrefs.SaveIfChanged();
        }

        // The next frame sees a touch (and mouse button 0 down) on target; the frame after, the button up.
        // Rays keep hitting target until another touch, as the pointer stays where it was.
        public static void Touch(GameObject target)
        {
            touched = target;
            touchPending = true;
            Input.mousePosition = target.transform.position;
            // A touched object without colliders gets a BoxCollider and a BoxCollider2D so that
            // the ray casts can hit it, and scripts that look up colliders on it then find these.
            // A touch in Unity never adds components, and an object with no collider is never hit
            // by a ray.
            if (target.GetComponent<Collider>() == null) target.AddComponent<BoxCollider>();
            if (target.GetComponent<Collider2D>() == null) target.AddComponent<BoxCollider2D>();
        }

        // The next frame sees the touch still held (no button down or up) with the pointer at position.
        public static void Hold(Vector3 position)
        {
            holdPending = true;
            Input.mousePosition = position;
        }

        public static void PressKey(KeyCode key) => keyPending = key;

        // Going to the background: OnApplicationFocus(false), OnApplicationPause(true); coming back:
        // OnApplicationPause(false), OnApplicationFocus(true). Prefs are saved, as the engine does on pause.
        public static void Pause(bool paused)
        {
            depth++;
            try
            {
                var all = Behaviours();
                Broadcast(all, paused ? "OnApplicationFocus" : "OnApplicationPause", false);
                Broadcast(all, paused ? "OnApplicationPause" : "OnApplicationFocus", true);
            }
            finally { Exit(); }
            PlayerPrefs.SaveIfChanged();
        }

        public static void Reset()
        {
            // As on quitting: every live script is told it is disabled before all is forgotten.
            foreach (var b in scripts.ToArray())
                if (b.live) { b.live = false; Magic(b, "OnDisable"); }
            foreach (var g in objects)
            {
                g.destroyed = true;
                foreach (var c in g.components) c.destroyed = true;
            }
            objects.Clear();
            scripts.Clear();
            coroutines.Clear();
            invokes.Clear();
            deferred.Clear();
            scenes.Clear();
            building = activeScene = null;
            now = levelStart = 0;
            deltaTime = 0;
            frameCount = depth = 0;
            touched = null;
            touchPending = holdPending = upPending = false;
            keyPending = null;
            Input.down = Input.held = Input.up = false;
            Input.key = null;
            Input.mousePosition = default;
            QuitRequested = false;
            OpenedUrl = null;
            PlayerPrefs.Unload();
        }

        static void Broadcast(MonoBehaviour[] all, string message, bool value)
        {
            foreach (var b in all)
            {
                if (b.destroyed || !b.awoken || !b.go.activeInHierarchy) continue;
                var m = Find(b.GetType(), message, 1);
                if (m != null && m.GetParameters()[0].ParameterType == typeof(bool)) Call(b, m, value);
            }
        }

        // ---- scenes ----
        internal static void LoadScene(string name, bool additive)
        {
            if (!scenes.TryGetValue(name, out var build))
            {
                Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings.");
                return;
            }
            Defer(() =>
            {
                if (!additive)
                {
                    foreach (var o in objects.ToArray()) if (o.transform.parentT is null) DestroyNow(o);
                    activeScene = name;
                    levelStart = now;
                }
                BeginScene(name);
                try { build(); }
                catch (Exception e) { Debug.LogError(e.ToString()); }
                EndScene();
            });
        }

        internal static void UnloadScene(string name) =>
            Defer(() => { foreach (var o in objects.ToArray()) if (o.scene == name) DestroyNow(o); });

        // ---- script messages and object state ----
        internal static MethodInfo Find(Type type, string name, int argc)
        {
            if (methods.TryGetValue((type, name, argc), out var m)) return m;
            for (var t = type; t != null && m == null; t = t.BaseType)
                foreach (var x in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (x.Name == name && !x.IsGenericMethodDefinition && x.GetParameters().Length == argc) { m = x; break; }
            return methods[(type, name, argc)] = m;
        }

        // Runs script code; an exception is logged with its stack trace. Destroy calls made meanwhile take
        // effect when the outermost script call (or the frame) ends.
        internal static object Call(object target, MethodInfo m, params object[] args)
        {
            depth++;
            try { return m.Invoke(target, args); }
            catch (Exception e)
            {
                Debug.LogError((e is TargetInvocationException t && t.InnerException != null ? t.InnerException : e).ToString());
                return null;
            }
            finally { Exit(); }
        }

        internal static void Run(Action a)
        {
            depth++;
            try { a(); }
            catch (Exception e) { Debug.LogError(e.ToString()); }
            finally { Exit(); }
        }

        static object Magic(MonoBehaviour b, string name)
        {
            var m = Find(b.GetType(), name, 0);
            return m == null ? null : Call(b, m);
        }

        internal static void Defer(Action a)
        {
            if (depth > 0) deferred.Add(a);
            else Run(a);
        }

        static void Exit()
        {
            if (--depth > 0) return;
            depth++;
            try
            {
                while (deferred.Count > 0)
                {
                    var a = deferred[0];
                    deferred.RemoveAt(0);
                    try { a(); }
                    catch (Exception e) { Debug.LogError(e.ToString()); }
                }
            }
            finally { depth--; }
        }

        static MonoBehaviour[] Behaviours()
        {
            if (scriptsDestroyed) scripts.RemoveAll(b => b.destroyed);
            scriptsDestroyed = false;
            return scripts.ToArray();
        }

        static void Wake(List<GameObject> made)
        {
            foreach (var g in made) g.loaded = true;
            foreach (var g in made)
                if (!g.destroyed)
                    foreach (var c in g.components.ToArray()) Sync(c);
        }

        // Brings one script in line with its object's state: Awake once when first active, then OnEnable or
        // OnDisable as "enabled and active" changes. Leaving the active hierarchy stops its coroutines.
        internal static void Sync(Component c)
        {
            if (!(c is MonoBehaviour b) || b.destroyed) return;
            var g = b.go;
            if (!g.loaded || !g.activeInHierarchy)
            {
                StopCoroutines(b);
                if (b.live) { b.live = false; Magic(b, "OnDisable"); }
                return;
            }
            if (!b.awoken)
            {
                b.awoken = true;
                Magic(b, "Awake");
                if (b.destroyed || !g.activeInHierarchy) return;
            }
            if (b.enabled && !b.live) { b.live = true; Magic(b, "OnEnable"); }
            else if (!b.enabled && b.live) { b.live = false; Magic(b, "OnDisable"); }
        }

        internal static void Refresh(GameObject g)
        {
            if (g.destroyed) return;
            foreach (var c in g.components.ToArray()) Sync(c);
            foreach (var ch in g.transform.children.ToArray()) Refresh(ch.go);
        }

        internal static void DestroyNow(Object o)
        {
            if (o is null || o.destroyed) return;
            if (o is GameObject g)
            {
                DestroyTree(g);
                g.transform.parentT?.children.Remove(g.transform);
            }
            else if (o is Transform t)
                Debug.LogError("Can't destroy Transform component of '" + t.name + "'. Destroying the transform component is not allowed.");
            else if (o is Component c)
            {
                Kill(c);
                c.go.components.Remove(c);
            }
            else o.destroyed = true;
        }

        static void DestroyTree(GameObject g)
        {
            foreach (var ch in g.transform.children.ToArray()) DestroyTree(ch.go);
            foreach (var c in g.components.ToArray()) Kill(c);
            g.destroyed = true;
            objects.Remove(g);
        }

        static void Kill(Component c)
        {
            if (c is MonoBehaviour b)
            {
                if (b.live) { b.live = false; Magic(b, "OnDisable"); }
                if (b.awoken) Magic(b, "OnDestroy");
                StopCoroutines(b);
                foreach (var i in invokes) if (ReferenceEquals(i.owner, b)) i.cancelled = true;
                scriptsDestroyed = true;
            }
            c.destroyed = true;
        }

        // Copies a GameObject with its children; each component's public fields (and auto-property values)
        // are copied shallowly. The copy gets Awake/OnEnable at once unless a scene is being built.
        internal static GameObject Clone(GameObject src, Vector3 position, Quaternion rotation)
        {
            var made = new List<GameObject>();
            var copy = CloneTree(src, null, made);
            copy.name = src.name + "(Clone)";
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            // Unity's Instantiate sends Awake and OnEnable to the copy's active scripts before it
            // returns, whereas here a copy made while a scene is being built stays unawoken until
            // EndScene.
            if (building == null) Wake(made);
            return copy;
        }

        static GameObject CloneTree(GameObject src, Transform parent, List<GameObject> made)
        {
            var g = new GameObject(src.name) { tag = src.tag };
            g.loaded = false;
            g.activeSelf = src.activeSelf;
            made.Add(g);
            RectTransform t = (RectTransform)g.transform, st = (RectTransform)src.transform;
            t.parentT = parent;
            parent?.children.Add(t);
            t.localPosition = st.localPosition;
            t.localEulerAngles = st.localEulerAngles;
            t.localScale = st.localScale;
            t.sizeDelta = st.sizeDelta;
            foreach (var c in src.components)
            {
                if (c is Transform) continue;
                var n = (Component)Activator.CreateInstance(c.GetType(), true);
                n.go = g;
                g.components.Add(n);
                if (n is MonoBehaviour nb) scripts.Add(nb);
                for (var ty = c.GetType(); ty != typeof(MonoBehaviour) && ty != typeof(Behaviour) && ty != typeof(Component); ty = ty.BaseType)
                    foreach (var f in ty.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if ((f.IsPublic || f.Name.EndsWith("k__BackingField")) && !f.IsInitOnly) f.SetValue(n, f.GetValue(c));
                if (c is Behaviour b) ((Behaviour)n).enabled = b.enabled;
            }
            foreach (var ch in src.transform.children) CloneTree(ch.go, t, made);
            return g;
        }

        // ---- coroutines and invokes ----
        internal static Coroutine StartCoroutine(MonoBehaviour b, IEnumerator routine, string name)
        {
            if (routine == null) return null;
            if (b.destroyed || !b.go.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + b.name + "' is inactive!");
                return null;
            }
            var c = new Coroutine { owner = b, name = name };
            c.stack.Push(routine);
            coroutines.Add(c);
            Step(c);
            return c;
        }

        // Runs a coroutine to its next yield: null (or any other value) waits a frame, WaitForSeconds waits
        // engine time, a WWW waits for its answer, a Coroutine for its end, an IEnumerator runs nested.
        static void Step(Coroutine c)
        {
            c.frame = frameCount;
            c.until = 0;
            c.www = null;
            c.waitFor = null;
            depth++;
            try
            {
                while (!c.done)
                {
                    var e = c.stack.Peek();
                    bool more;
                    try { more = e.MoveNext(); }
                    catch (Exception x) { Debug.LogError(x.ToString()); c.done = true; return; }
                    if (c.done) return;
                    if (!more)
                    {
                        c.stack.Pop();
                        if (c.stack.Count == 0) c.done = true;
                        continue;
                    }
                    switch (e.Current)
                    {
                        case IEnumerator nested: c.stack.Push(nested); continue;
                        case WaitForSeconds w: c.until = now + w.seconds; return;
                        case WWW w: c.www = w; return;
                        case Coroutine o: c.waitFor = o; return;
                        default: return;
                    }
                }
            }
            finally { Exit(); }
        }

        static void RunCoroutines()
        {
            foreach (var c in coroutines.ToArray())
            {
                if (c.done || c.frame == frameCount) continue;
                if (c.owner.destroyed || !c.owner.go.activeInHierarchy) { c.done = true; continue; }
                if (now + Eps < c.until || (c.www != null && !c.www.Answered()) || (c.waitFor != null && !c.waitFor.done)) continue;
                Step(c);
            }
            coroutines.RemoveAll(c => c.done);
        }

        static void StopCoroutines(MonoBehaviour b)
        {
            foreach (var c in coroutines) if (ReferenceEquals(c.owner, b)) c.done = true;
        }

        internal static void AddInvoke(MonoBehaviour b, string name, float time, float rate)
        {
            var m = Find(b.GetType(), name, 0);
            if (m == null)
            {
                Debug.LogError("Trying to Invoke method: " + b.GetType().Name + "." + name + " couldn't be called.");
                return;
            }
            invokes.Add(new InvokeCall { owner = b, name = name, method = m, next = now + time, rate = rate });
        }

        // Due invokes run once per frame; they wait while their object is inactive and end when it is destroyed.
        static void RunInvokes()
        {
            foreach (var i in invokes.ToArray())
            {
                if (i.cancelled) continue;
                if (i.owner.destroyed) { i.cancelled = true; continue; }
                if (!i.owner.go.activeInHierarchy || now + Eps < i.next) continue;
                if (i.rate > 0) i.next += i.rate;
                else i.cancelled = true;
                Call(i.owner, i.method);
            }
            invokes.RemoveAll(i => i.cancelled);
        }
    }
}
