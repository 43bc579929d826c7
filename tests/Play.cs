using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine is static state: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays the example's scenes as the program does, from the menu with no saved progress.
public abstract class Play
{
    /// <summary>
    /// Runs before the first test builds a Play, so PlayerPrefs use this file from the start.
    /// </summary>
    static Play() => Environment.SetEnvironmentVariable("PLAYERPREFS", Path.Combine(Path.GetTempPath(), "parkur-tests-prefs.txt"));

    protected Play()
    {
        Console.SetError(TextWriter.Null);
        PlayerPrefs.DeleteAll();
        Time.timeScale = 1;
        AudioListener.volume = 1;
        Engine.Quit = false;
        // A fixed seed makes spawns repeat from test to test.
        UnityEngine.Random.InitState(1);
        Capture(Program.Start);
    }

    // Runs typed commands and returns what the program printed.
    protected static string Run(params string[] lines) => Capture(() => Array.ForEach(lines, Program.Command));

    protected static string Capture(Action play)
    {
        var screen = Console.Out;
        var printed = new StringWriter();
        Console.SetOut(printed);
        // The screen is put back even if the play throws.
        try { play(); }
        finally { Console.SetOut(screen); }
        return printed.ToString();
    }

    /// <summary>
    /// The wait runs the newly loaded scene for one step.
    /// </summary>
    protected static void Load(int level) => Capture(() => { Application.LoadLevel(level); Program.Command("wait 0.02"); });

    protected static T Find<T>(string name) => GameObject.Find(name).GetComponent<T>();
    protected static string Shown(string name) => Find<Text>(name).text;
    /// <summary>
    /// n matches split the text into n + 1 pieces, so "a[s]b[s]" counts 2.
    /// </summary>
    protected static int Count(string said, string what) => said.Split(what).Length - 1;
}
