// Stand-in for Unity's assets, renderers, sound, camera, application, time, input and scene manager
// (UnityEngine). Nothing is drawn or played: the components keep the state that the game sets and reads.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly Dictionary<string, Object> table = new Dictionary<string, Object>();

        /// <summary>A text file under the Resources folder beside the program (any extension) as a TextAsset;
        /// else the asset added under that path; else null.</summary>
        public static Object Load(string path)
        {
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
            string dir = Path.GetDirectoryName(file), stem = Path.GetFileName(file);
            if (Directory.Exists(dir))
                foreach (string f in Directory.GetFiles(dir))
                {
                    string n = Path.GetFileName(f);
                    if (n.Length > stem.Length && n.StartsWith(stem, StringComparison.Ordinal) && n[stem.Length] == '.'
                        && n.IndexOf('.', stem.Length + 1) < 0)
                        return new TextAsset { name = stem, text = File.ReadAllText(f) };
                }
            Object asset;
            return table.TryGetValue(path, out asset) ? asset : null;
        }
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { done = true }; }
        /// <summary>Host side: registers an asset built in code under its path.</summary>
        public static void Add(string path, Object asset)
        {
            if (asset != null && string.IsNullOrEmpty(asset.name)) asset.name = Path.GetFileName(path);
            table[path] = asset;
        }
        internal static void Reset() { table.Clear(); }
    }
    public sealed class TextAsset : Object { public string text { get; set; } }
    public class Texture : Object { public virtual int width { get; set; } public virtual int height { get; set; } }
    public sealed class Texture2D : Texture { }
    public sealed class Sprite : Object
    {
        public Rect rect { get; private set; }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return new Sprite { rect = rect, name = texture.name }; }
    }
    public sealed class AudioClip : Object { }
    public sealed class Font : Object { }
    public class Material : Object
    {
        public Color color { get; set; } = new Color(1, 1, 1, 1);
        public Material() { }
        internal Material(Material source) { name = source.name; color = source.color; }
    }

    public class Renderer : Component
    {
        Material _material;
        int _materialOwner;
        public bool enabled { get; set; } = true;
        // As in Unity, each renderer gets its own copy of the material on first access (clones included).
        public Material material
        {
            get
            {
                if (_materialOwner != id)
                {
                    _material = _material == null ? new Material() : new Material(_material);
                    _materialOwner = id;
                }
                return _material;
            }
            set { _material = value; _materialOwner = id; }
        }
    }
    public sealed class SpriteRenderer : Renderer { public Sprite sprite { get; set; } }
    public class MeshRenderer : Renderer { }

    public sealed class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public void Play() { }
        public void PlayOneShot(AudioClip clip) { }
    }

    public sealed class Camera : Behaviour
    {
        public static Camera main { get { return Engine.MainCamera(); } }
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
        public float orthographicSize { get; set; } = 5;
        // Orthographic projection onto Screen.width x Screen.height, through the camera's viewport rect.
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            float w = Screen.width * rect.width, h = Screen.height * rect.height;
            float halfH = orthographicSize, halfW = h == 0 ? 0 : orthographicSize * w / h;
            Vector3 c = transform.position;
            float x = halfW == 0 ? 0 : (position.x - c.x + halfW) / (2 * halfW) * w;
            float y = halfH == 0 ? 0 : (position.y - c.y + halfH) / (2 * halfH) * h;
            return new Vector3(rect.x * Screen.width + x, rect.y * Screen.height + y, position.z - c.z);
        }
    }

    public sealed class Screen
    {
        public static int width { get { return 1280; } }
        public static int height { get { return 720; } }
    }

    public sealed class Application
    {
        /// <summary>Set by the host (its --data option) and by tests.</summary>
        public static string persistentDataPath { get; set; }
        public static string version { get { return "1.0"; } }
        public static void Quit() { Engine.QuitRequested = true; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogError(object message) { Console.WriteLine(message); }
        public static void LogException(Exception exception) { Console.WriteLine(exception); }
    }

    public static class Time
    {
        /// <summary>The frame length given to Engine.Step; the fixed step (0.02 s) inside FixedUpdate.</summary>
        public static float deltaTime { get; set; }
    }

    public enum KeyCode { None, Return, Escape, UpArrow, DownArrow, LeftArrow, RightArrow, KeypadEnter, JoystickButton0, K }

    // Keys fed by the host. The state changes at the start of a frame; GetKeyDown/GetKeyUp are true for that one
    // frame, FixedUpdate steps of the frame included (as in Unity, a frame without a fixed step shows its edges to
    // Update only; frames of 0.02 s have exactly one step each).
    public static class Input
    {
        static readonly HashSet<KeyCode> wanted = new HashSet<KeyCode>(), held = new HashSet<KeyCode>(),
            down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();

        /// <summary>Host side: a key goes down or up; the edge shows in the next frame.</summary>
        public static void SetKey(KeyCode key, bool down)
        {
            if (down) wanted.Add(key); else wanted.Remove(key);
        }
        public static bool GetKey(KeyCode key) { return held.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return up.Contains(key); }

        internal static void BeginFrame()
        {
            down.Clear(); up.Clear();
            foreach (KeyCode k in wanted) if (!held.Contains(k)) down.Add(k);
            foreach (KeyCode k in held) if (!wanted.Contains(k)) up.Add(k);
            held.Clear(); held.UnionWith(wanted);
        }
        internal static void Reset() { wanted.Clear(); held.Clear(); down.Clear(); up.Clear(); }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { public string name { get; set; } }
    public class SceneManager
    {
        /// <summary>Takes effect at the end of the frame.</summary>
        public static void LoadScene(int sceneBuildIndex) { Engine.RequestLoad(sceneBuildIndex); }
        /// <summary>Loads at the end of the first frame in which allowSceneActivation is true; isDone then.</summary>
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) { return Engine.RequestLoadAsync(sceneBuildIndex); }
        public static Scene GetActiveScene() { return new Scene { name = Engine.activeScene }; }
    }
}

namespace UnityEngine.UI
{
    // The namespace is imported by two scripts; nothing in it is used.
    class Text { }
}
