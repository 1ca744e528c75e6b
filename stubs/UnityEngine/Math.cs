// Stand-in for the Unity engine's value types and math helpers: Vector2, Vector3, Quaternion, Color, Rect,
// Mathf, Random and AnimationCurve (linear between keys).
using System;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 zero => new Vector2(0, 0);
        public float magnitude => (float)Math.Sqrt(x * x + y * y);
        public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);
        public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2(a.x - b.x, a.y - b.y);
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public Vector3(float x, float y) : this(x, y, 0) { }
        public static Vector3 up => new Vector3(0, 1, 0);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
    }

    // Rotations use the engine's order (z, then x, then y); eulerAngles reads them back in 0..360.
    public struct Quaternion
    {
        public float x, y, z, w;
        public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
        public static Quaternion identity => new Quaternion(0, 0, 0, 1);

        public static Quaternion Euler(float x, float y, float z)
        {
            double h = Math.PI / 360;
            double sx = Math.Sin(x * h), cx = Math.Cos(x * h), sy = Math.Sin(y * h), cy = Math.Cos(y * h);
            double sz = Math.Sin(z * h), cz = Math.Cos(z * h);
            return new Quaternion((float)(cz * cy * sx + cx * sy * sz), (float)(cz * cx * sy - cy * sx * sz),
                (float)(cx * cy * sz - cz * sx * sy), (float)(cx * cy * cz + sx * sy * sz));
        }
        public static Quaternion Euler(Vector3 e) => Euler(e.x, e.y, e.z);

        public Vector3 eulerAngles
        {
            get
            {
                double d = 180 / Math.PI;
                double ax = Math.Asin(Math.Max(-1, Math.Min(1, 2 * (w * x - y * z))));
                double ay = Math.Atan2(2 * (w * y + x * z), 1 - 2 * (x * x + y * y));
                double az = Math.Atan2(2 * (w * z + x * y), 1 - 2 * (x * x + z * z));
                return Normalize(new Vector3((float)(ax * d), (float)(ay * d), (float)(az * d)));
            }
        }

        internal static Vector3 Normalize(Vector3 e) => new Vector3(Angle(e.x), Angle(e.y), Angle(e.z));
        static float Angle(float a) { a %= 360; return a < 0 ? a + 360 : a; }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public Color(float r, float g, float b) : this(r, g, b, 1) { }
        public static Color white => new Color(1, 1, 1, 1);
    }

    public struct Rect
    {
        /// <summary>
        /// The arguments are discarded and the rect holds nothing, while Unity's Rect keeps x, y,
        /// width and height.
        /// </summary>
        public Rect(float x, float y, float width, float height) { }
    }

    public static class Mathf
    {
        public const float Rad2Deg = (float)(180 / Math.PI);
        public static float Atan2(float y, float x) => (float)Math.Atan2(y, x);
    }

    public static class Random
    {
        static readonly System.Random rng = new System.Random();
        // The upper bound is excluded.
        public static int Range(int min, int max) => max <= min ? min : rng.Next(min, max);
    }

    public struct Keyframe
    {
        public float time, value;
    }

    public class AnimationCurve
    {
        public Keyframe[] keys;
        public AnimationCurve(params Keyframe[] keys) { this.keys = keys ?? new Keyframe[0]; }

        public float Evaluate(float t)
        {
            if (keys.Length == 0) return 0;
            if (t <= keys[0].time) return keys[0].value;
            for (int i = 1; i < keys.Length; i++)
            {
                if (t > keys[i].time) continue;
                Keyframe a = keys[i - 1], b = keys[i];
                // The value follows a straight line between the two keys: with keys (0, 0) and (2,
                // 10), t = 0.5 gives 0 + 10 × 0.5 / 2 = 2.5. Unity instead follows each key's
                // tangents, so its values between keys differ unless those tangents make the
                // segment straight.
                return b.time == a.time ? b.value : a.value + (b.value - a.value) * (t - a.time) / (b.time - a.time);
            }
            return keys[keys.Length - 1].value;
        }
    }
}
