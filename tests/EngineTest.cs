using System;
using System.IO;
using Example;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from a fresh engine, the build's scenes and its own prefs file.</summary>
public abstract class EngineTest : IDisposable
{
    readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");

    protected EngineTest()
    {
        EngineLoop.Reset();
        PlayerPrefs.FilePath = prefs;
        Scenes.Install();
    }

    public void Dispose() { File.Delete(prefs); }

    protected static void Frames(int n) { for (int i = 0; i < n; i++) EngineLoop.Step(); }
}
