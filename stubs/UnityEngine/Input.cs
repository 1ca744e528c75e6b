// Stand-in for the Unity engine's input, camera and ray casting: the host says which object the player
// touches (EngineHost.Touch) or holds while dragging it (EngineHost.Hold) and the rays hit that object; screen and
// world points map one to one.
using System;

namespace UnityEngine
{
    public enum KeyCode { Escape = 27 }
    public enum TouchPhase { Began, Moved }

    public struct Touch
    {
        public Vector2 position, deltaPosition;
        public TouchPhase phase;
    }

    public static class Input
    {
        internal static bool down, held, up;
        internal static KeyCode? key;
        public static int touchCount => down || held ? 1 : 0;
        public static Vector3 mousePosition { get; internal set; }
        public static bool GetMouseButtonDown(int button) => button == 0 && down;
        public static bool GetMouseButtonUp(int button) => button == 0 && up;
        public static bool GetKeyDown(KeyCode k) => key == k;
        public static Touch GetTouch(int index)
        {
            if (index >= touchCount) throw new ArgumentException("Index out of bounds.");
            return new Touch { position = mousePosition, phase = down ? TouchPhase.Began : TouchPhase.Moved };
        }
    }

    public struct Ray
    {
        public Vector3 origin, direction;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
    }

    public struct RaycastHit
    {
        public Collider collider;
        public Vector3 point;
    }

    public struct RaycastHit2D
    {
        public Collider2D collider;
    }

    // Any ray hits the last touched object while it is active and its collider is enabled.
    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hit) => Raycast(ray.origin, ray.direction, out hit);
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit)
        {
            hit = default;
            var t = EngineHost.touched;
            var c = t == null || !t.activeInHierarchy ? null : t.GetComponent<Collider>();
            if (c == null || !c.enabled) return false;
            hit.collider = c;
            hit.point = t.transform.position;
            return true;
        }
    }

    public static class Physics2D
    {
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
        {
            var t = EngineHost.touched;
            var c = t == null || !t.activeInHierarchy ? null : t.GetComponent<Collider2D>();
            return new RaycastHit2D { collider = c != null && c.enabled ? c : null };
        }
    }

    public class Camera : Behaviour
    {
        public float aspect = 0.5625f;

        // The first camera tagged "MainCamera" on an active object, else the first camera on one.
        public static Camera main
        {
            get
            {
                Camera any = null;
                foreach (var g in EngineHost.objects)
                {
                    var c = g.activeInHierarchy ? g.GetComponent<Camera>() : null;
                    if (c == null) continue;
                    if (g.tag == "MainCamera") return c;
                    any ??= c;
                }
                return any;
            }
        }

        public Ray ScreenPointToRay(Vector3 position) => new Ray(position, new Vector3(0, 0, 1));
        public Vector3 ScreenToWorldPoint(Vector3 position) => position;
        public Vector3 WorldToScreenPoint(Vector3 position) => position;
    }

    public static class Screen
    {
        public static int width => 1080;
        public static int height => 1920;
        public static int sleepTimeout { get; set; }
    }
}
