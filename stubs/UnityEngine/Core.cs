// Stand-in for the Unity engine's object model: Object, Component, Transform, Behaviour, MonoBehaviour,
// GameObject, coroutine yield types and UnityEvent. The lifecycle itself is driven by EngineHost.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        public virtual string name { get; set; }

        // As in the engine, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            bool an = a is null || a.destroyed, bn = b is null || b.destroyed;
            return an || bn ? an && bn : ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object o) => ReferenceEquals(this, o);
        public override int GetHashCode() => base.GetHashCode();

        public static void Destroy(Object obj)
        {
            if (!(obj is null)) EngineHost.Defer(() => EngineHost.DestroyNow(obj));
        }
        public static void DestroyImmediate(Object obj) => EngineHost.DestroyNow(obj);

        public static Object FindObjectOfType(Type type)
        {
            foreach (var g in EngineHost.objects)
            {
                if (!g.activeInHierarchy) continue;
                if (type.IsInstanceOfType(g)) return g;
                foreach (var c in g.components) if (type.IsInstanceOfType(c)) return c;
            }
            return null;
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            var src = original is Component oc ? oc.gameObject : (GameObject)(Object)original;
            var copy = EngineHost.Clone(src, position, rotation);
            return original is Component c ? (T)(Object)copy.components[src.components.IndexOf(c)] : (T)(Object)copy;
        }
    }

    public class Component : Object
    {
        internal GameObject go;
        public GameObject gameObject => go;
        public Transform transform => go.transform;
        public override string name { get => go.name; set => go.name = value; }
        public T GetComponent<T>() => go.GetComponent<T>();
        public T GetComponentInChildren<T>() => go.GetComponentInChildren<T>();
    }

    public class Transform : Component
    {
        internal Transform parentT;
        internal readonly List<Transform> children = new List<Transform>();
        Vector3 localEuler;

        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
        public Vector3 localEulerAngles { get => localEuler; set => localEuler = Quaternion.Normalize(value); }
        public Vector3 position
        {
            // World position is the parent's world position plus localPosition, so the parent's
            // rotation and scale are ignored, unlike Unity, which applies both.
            get => parentT is null ? localPosition : parentT.position + localPosition;
            set => localPosition = parentT is null ? value : value - parentT.position;
        }
        public Vector3 eulerAngles
        {
            // World angles are added up axis by axis, unlike Unity, which multiplies the
            // rotations, so the two agree only in simple cases such as turns about z alone.
            get => parentT is null ? localEuler : Quaternion.Normalize(parentT.eulerAngles + localEuler);
            set => localEulerAngles = parentT is null ? value : value - parentT.eulerAngles;
        }
        public Quaternion rotation { get => Quaternion.Euler(eulerAngles); set => eulerAngles = value.eulerAngles; }
        public Transform parent { get => parentT; set => SetParent(value); }
        public int childCount => children.Count;
        public Transform GetChild(int index) => children[index];
        /// <summary>
        /// Adds the angles to the local Euler angles, unlike Unity, whose Rotate turns the object
        /// about its own axes; the results can differ when more than one axis is involved.
        /// </summary>
        public void Rotate(Vector3 eulers) => localEulerAngles = localEuler + eulers;
        /// <summary>
        /// Moves along the parent's axes, unlike Unity, whose Translate moves along the object's
        /// own rotated axes by default.
        /// </summary>
        public void Translate(Vector3 translation) => localPosition = localPosition + translation;

        // Keeps the world position and angles, as the engine's SetParent does by default.
        public void SetParent(Transform p)
        {
            Vector3 wp = position, we = eulerAngles;
            parentT?.children.Remove(this);
            parentT = p;
            p?.children.Add(this);
            position = wp;
            eulerAngles = we;
            EngineHost.Refresh(go);
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta { get; set; }
    }

    public class Behaviour : Component
    {
        bool on = true;
        public bool enabled
        {
            get => on;
            set { if (on == value) return; on = value; EngineHost.Sync(this); }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started, live;

        public Coroutine StartCoroutine(IEnumerator routine) => EngineHost.StartCoroutine(this, routine, null);

        public Coroutine StartCoroutine(string methodName)
        {
            var m = EngineHost.Find(GetType(), methodName, 0);
            if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType))
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            return EngineHost.StartCoroutine(this, EngineHost.Call(this, m) as IEnumerator, methodName);
        }

        public void StopCoroutine(string methodName)
        {
            foreach (var c in EngineHost.coroutines) if (ReferenceEquals(c.owner, this) && c.name == methodName) c.done = true;
        }

        public void Invoke(string methodName, float time) => EngineHost.AddInvoke(this, methodName, time, -1f);
        public void InvokeRepeating(string methodName, float time, float repeatRate) => EngineHost.AddInvoke(this, methodName, time, repeatRate);
        public void CancelInvoke(string methodName)
        {
            foreach (var i in EngineHost.invokes) if (ReferenceEquals(i.owner, this) && i.name == methodName) i.cancelled = true;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool loaded;
        internal string scene;
        public string tag { get; set; } = "Untagged";
        public bool activeSelf { get; internal set; } = true;
        public Transform transform { get; }
        public GameObject gameObject => this;
        public bool activeInHierarchy => activeSelf && (transform.parentT is null || transform.parentT.go.activeInHierarchy);

        public GameObject(string name)
        {
            this.name = name;
            scene = EngineHost.building ?? EngineHost.activeScene;
            loaded = EngineHost.building == null;
            // Every object gets a RectTransform, so GetComponent<RectTransform>() works on any of them.
            transform = new RectTransform { go = this };
            components.Add(transform);
            EngineHost.objects.Add(this);
        }

        public void SetActive(bool value)
        {
            if (activeSelf == value) return;
            activeSelf = value;
            EngineHost.Refresh(this);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.go = this;
            components.Add(c);
            if (c is MonoBehaviour b) EngineHost.scripts.Add(b);
            EngineHost.Sync(c);
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (var c in components) if (c is T t) return t;
            return default;
        }

        public T GetComponentInChildren<T>()
        {
            if (!activeInHierarchy) return default;
            var own = GetComponent<T>();
            if (own != null) return own;
            foreach (var ch in transform.children)
            {
                var found = ch.go.GetComponentInChildren<T>();
                if (found != null) return found;
            }
            return default;
        }
    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal string name;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal bool done;
        internal double until;
        internal WWW www;
        internal Coroutine waitFor;
        internal int frame;
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class AsyncOperation : YieldInstruction { }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) => listeners.Add(call);
        // Runs each listener; an exception is logged and the others still run.
        public void Invoke()
        {
            foreach (var l in listeners.ToArray()) EngineHost.Run(() => l());
        }
    }
}
