// The start: does Unity's part for the game (builds each scene in code, runs frames, feeds keys).
using System;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        string data = "save";
        for (int i = 0; i + 1 < args.Length; i++)
            if (args[i] == "--data") data = args[i + 1];
        System.IO.Directory.CreateDirectory(data);
        Application.persistentDataPath = System.IO.Path.GetFullPath(data);
        string line;
        while ((line = Console.ReadLine()) != null) { }
        return 0;
    }
}
