using System;
using System.IO;
using UnityEngine;

// Each test: a fresh engine and fresh game statics, as at a program start, with its own data folder.
public abstract class GameTest : IDisposable
{
    protected readonly string Data = Path.Combine(Path.GetTempPath(), "gametest-" + Guid.NewGuid().ToString("N"));

    protected GameTest()
    {
        Directory.CreateDirectory(Data);
        Engine.Clear();
        UiDataStore._instance = null;
        Tools._instance = null;
        Application.persistentDataPath = Data;
    }

    public void Dispose()
    {
        Engine.Clear();
        try { Directory.Delete(Data, true); } catch (IOException) { }
    }
}
