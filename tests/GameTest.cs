using System;
using System.Collections.Generic;
using System.IO;
using UnityStub;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts the player anew in a folder of its own, with the host's scene table.</summary>
public abstract class GameTest : IDisposable
{
    protected readonly string Root = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
    protected readonly List<string> Exceptions = new List<string>();

    protected GameTest()
    {
        Directory.CreateDirectory(Root);
        Environment.SetEnvironmentVariable("UNITY_STUB_ROOT", Root);
        Engine.Reset();
        // The same draws in every run, whatever order the tests run in.
        UnityEngine.Random.InitState(1);
        SceneTable.Register();
        Engine.Logged += OnLogged;
    }

    /// <summary>A test that goes on with the program that the test before it left running, in that program's folder.</summary>
    protected GameTest(string root)
    {
        Root = root;
        goesOn = true;
        Environment.SetEnvironmentVariable("UNITY_STUB_ROOT", Root);
        UnityEngine.Random.InitState(1);
        Engine.Logged += OnLogged;
    }

    readonly bool goesOn;

    void OnLogged(string kind, string text) { if (kind == "Exception") Exceptions.Add(text); }

    /// <summary>A restart of the game: every object is gone, what was saved on disk stays.</summary>
    protected void Restart() { Engine.Reset(); }

    protected static T Live<T>() where T : UnityEngine.Object { return (T)Engine.FindLive(typeof(T)); }

    /// <summary>The program's start, as the host does it: the scene table registered, the launcher's scene loaded.</summary>
    protected static void StartProgram() { Program.Start(); }

    /// <summary>Host commands, one a line, as a player gives them (click, hover, type, key, wait, Type.Method ...).</summary>
    protected static void Host(params string[] lines) { foreach (var line in lines) Program.Command(line); }

    public void Dispose()
    {
        Engine.Logged -= OnLogged;
        if (goesOn) return;
        Engine.Reset();
        try { Directory.Delete(Root, true); } catch (IOException) { }
    }
}
