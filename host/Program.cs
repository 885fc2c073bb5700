// The start: does Unity's part for the game (builds each scene in code, runs frames, feeds keys) and reads the
// player's commands from standard input, one per line; after each it prints what the screen shows.
using System;
using System.IO;
using System.Reflection;
using UnityEngine;

/// <summary>The game driven by text commands; Main uses it, and tests drive the same code in-process.</summary>
public static class Play
{
    public const float Frame = 1f / 60f;

    /// <summary>A fresh engine and game with its save folder, the two scenes registered, scene 0 loading.</summary>
    public static void Start(string dataDir)
    {
        Engine.Clear();
        // The game's own singletons outlive scene loads, not a fresh start.
        UiDataStore._instance = null;
        typeof(Tools).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        Directory.CreateDirectory(dataDir);
        Application.persistentDataPath = Path.GetFullPath(dataDir);
        Engine.AddScene(0, "UI", MenuScene.Build);
        Engine.AddScene(1, "Battle", BattleScene.Build);
        MenuScene.AddAssets();
        BattleScene.AddAssets();
        ScreenText.Reset();
        Engine.Load(0);
    }

    /// <summary>
    /// Runs one command: a key name (pressed and released over two frames), "hold KEY N", "wait N" or
    /// "tap NAME". Returns the game's log lines of those frames followed by what the screen shows.
    /// </summary>
    public static string Run(string commandLine)
    {
        var output = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(output);
        try
        {
            Command(commandLine.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries));
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
        }
        finally
        {
            Console.SetOut(console);
        }
        output.Write(ScreenText.Describe());
        return output.ToString();
    }

    static void Command(string[] words)
    {
        if (words.Length == 0) return;
        KeyCode key;
        if (words.Length == 1 && Enum.TryParse(words[0], out key) && key != KeyCode.None)
        {
            Hold(key, 1);
        }
        else if (words[0] == "wait" && words.Length == 2)
        {
            Frames(int.Parse(words[1]));
        }
        else if (words[0] == "hold" && words.Length == 2)
        {
            string[] args = words[1].Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (args.Length != 2 || !Enum.TryParse(args[0], out key) || key == KeyCode.None)
                throw new ArgumentException("usage: hold KEY N");
            Hold(key, int.Parse(args[1]));
        }
        else if (words[0] == "tap" && words.Length == 2)
        {
            Tap(words[1]);
        }
        else
        {
            Console.WriteLine("unknown command: " + string.Join(" ", words)
                + " (keys: Return KeypadEnter JoystickButton0 Escape UpArrow DownArrow LeftArrow RightArrow K;"
                + " hold KEY N; wait N; tap NAME)");
        }
    }

    // The key is down for n frames, then up for one.
    static void Hold(KeyCode key, int n)
    {
        Input.SetKey(key, true);
        Frames(n);
        Input.SetKey(key, false);
        Frames(1);
    }

    // The last frame of a command is described by Run.
    static void Frames(int n)
    {
        for (int i = 0; i < n && !Engine.QuitRequested; i++)
        {
            if (i > 0) ScreenText.Watch();
            Engine.Step(Frame);
        }
    }

    // What NGUI sends a touched object: the press, then on release the press end and the click.
    static void Tap(string name)
    {
        GameObject go = GameObject.Find(name);
        if (go == null)
        {
            Console.WriteLine("tap: no active object " + name);
            return;
        }
        Send(go, "OnPress", true);
        Frames(1);
        Send(go, "OnPress", false);
        Send(go, "OnClick", null);
        Frames(1);
    }

    // As NGUI sends them: only to an active object, and only where some script has the method.
    static void Send(GameObject go, string message, object arg)
    {
        if (go == null || !go.activeInHierarchy) return;
        foreach (MonoBehaviour b in go.GetComponents<MonoBehaviour>())
            for (Type t = b.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
                if (t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly) != null)
                {
                    if (arg == null) go.SendMessage(message);
                    else go.SendMessage(message, arg);
                    return;
                }
    }
}

public static class Program
{
    public static int Main(string[] args)
    {
        string data = "save";
        for (int i = 0; i + 1 < args.Length; i++)
            if (args[i] == "--data") data = args[i + 1];
        Play.Start(data);
        string line;
        while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
        {
            if (line.Trim().Length == 0) continue;
            Console.Write("> " + line.Trim() + "\n" + Play.Run(line));
        }
        return 0;
    }
}
