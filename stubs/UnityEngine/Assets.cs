// Stand-in for Unity's assets, renderers, sound, camera, application and input (UnityEngine).
// SKELETON: the engine behaviour is filled in by the engine stand-in work.
using System;

namespace UnityEngine
{
    public static class Resources
    {
        public static Object Load(string path) { throw new NotImplementedException(); }
        public static AsyncOperation UnloadUnusedAssets() { return null; }
        /// <summary>Host side: registers an asset built in code under its path.</summary>
        public static void Add(string path, Object asset) { throw new NotImplementedException(); }
    }
    public sealed class TextAsset : Object { public string text { get; set; } }
    public class Texture : Object { public virtual int width { get; set; } public virtual int height { get; set; } }
    public sealed class Texture2D : Texture { }
    public sealed class Sprite : Object
    {
        public Rect rect { get; private set; }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return new Sprite { rect = rect }; }
    }
    public sealed class AudioClip : Object { }
    public sealed class Font : Object { }
    public class Material : Object { public Color color { get; set; } }

    public class Renderer : Component
    {
        public bool enabled { get; set; }
        public Material material { get; set; }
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
        public static Camera main { get { throw new NotImplementedException(); } }
        public Rect rect { get; set; }
        public float orthographicSize { get; set; }
        public Vector3 WorldToScreenPoint(Vector3 position) { throw new NotImplementedException(); }
    }

    public sealed class Screen
    {
        public static int width { get { return 1280; } }
        public static int height { get { return 720; } }
    }

    public sealed class Application
    {
        public static string persistentDataPath { get; set; }
        public static string version { get { return "1.0"; } }
        public static void Quit() { throw new NotImplementedException(); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogException(Exception exception) { Console.WriteLine(exception); }
    }

    public static class Time
    {
        public static float deltaTime { get; set; }
    }

    public enum KeyCode { None, Return, Escape, UpArrow, DownArrow, LeftArrow, RightArrow, KeypadEnter, JoystickButton0, K }

    public static class Input
    {
        /// <summary>Host side: a key goes down or up; the edge shows in the next frame.</summary>
        public static void SetKey(KeyCode key, bool down) { throw new NotImplementedException(); }
        public static bool GetKey(KeyCode key) { throw new NotImplementedException(); }
        public static bool GetKeyDown(KeyCode key) { throw new NotImplementedException(); }
        public static bool GetKeyUp(KeyCode key) { throw new NotImplementedException(); }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { public string name { get; set; } }
    public class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex) { throw new NotImplementedException(); }
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) { throw new NotImplementedException(); }
        public static Scene GetActiveScene() { throw new NotImplementedException(); }
    }
}

namespace UnityEngine.UI
{
    // The namespace is imported by two scripts; nothing in it is used.
    class Text { }
}
