// Stand-in for the Unity engine's runtime services and plain components: Time, Debug, Application,
// SystemInfo, QualitySettings, colliders, renderers, sprites, textures and audio (nothing is drawn or played).
using System;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime => EngineHost.deltaTime;
        public static float timeSinceLevelLoad => (float)(EngineHost.now - EngineHost.levelStart);
    }

    public static class Debug
    {
        public static void Log(object message) => Write("[Log] ", message);
        public static void LogWarning(object message) => Write("[Warning] ", message);
        public static void LogError(object message) => Write("[Error] ", message);
        static void Write(string prefix, object message) => Console.Out.WriteLine(prefix + (message?.ToString() ?? "Null"));
    }

    public static class Application
    {
        // A folder beside the prefs file: for "game.prefs" it is "game_data".
        public static string persistentDataPath
        {
            get
            {
                string prefs = PlayerPrefs.FilePath;
                string dir = Path.Combine(Path.GetDirectoryName(prefs), Path.GetFileNameWithoutExtension(prefs) + "_data");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }

        public static void OpenURL(string url)
        {
            // The URL is only recorded and logged, while Unity opens it with the system's default
            // handler.
            EngineHost.OpenedUrl = url;
            Debug.Log("OpenURL " + url);
        }

        public static void Quit()
        {
            EngineHost.QuitRequested = true;
            PlayerPrefs.Save();
        }
    }

    public static class SystemInfo
    {
        /// <summary>
        /// This is fixed at 4096, while Unity reports the device's actual memory in megabytes.
        /// </summary>
        public static int systemMemorySize => 4096;
    }

    public static class QualitySettings
    {
        public static void SetQualityLevel(int index) { }
    }

    public class Collider : Behaviour { }
    public class BoxCollider : Collider { }
    public class Collider2D : Behaviour { }
    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1, 1);
    }

    public class Renderer : Component
    {
        public int sortingOrder;
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
        public bool flipX;
    }

    public class Texture2D : Object
    {
        /// <summary>
        /// Width and height are ignored here, while Unity allocates a texture of that size.
        /// </summary>
        public Texture2D(int width, int height) { }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        /// <summary>
        /// Rect and pivot are dropped here, while Unity uses them to cut and anchor the sprite.
        /// </summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new Sprite { texture = texture };
    }

    public static class ImageConversion
    {
        // Any data but a PNG is refused, as undecodable data is by the engine.
        public static bool LoadImage(Texture2D tex, byte[] data) =>
            data != null && data.Length >= 24 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G';
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public void Play() { }
        public void PlayOneShot(AudioClip clip) { }
        public void Stop() { }
    }
}
