using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in keeps one static world.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One run of the start program, in this process: the game's statics start as in a new process,
/// the prefs live in a file of their own, and everything printed is kept.
/// </summary>
public sealed class Session : IDisposable
{
    public readonly string PrefsFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".prefs");
    readonly StringWriter output = new StringWriter();
    readonly TextWriter console = Console.Out;

    /// <summary>Starts the program, with a prefs file holding these "key=value" lines if any.</summary>
    public Session(params string[] prefs)
    {
        if (prefs.Length > 0) File.WriteAllLines(PrefsFile, prefs);
        Console.SetOut(output);
        Restart();
    }

    /// <summary>Starts the program again on the same prefs file.</summary>
    public void Restart()
    {
        foreach (var type in typeof(GameManager).Assembly.GetTypes()) type.TypeInitializer?.Invoke(null, null);
        UnityEngine.Random.InitState(1);
        Program.Open(PrefsFile);
    }

    public string Output => output.ToString();

    /// <summary>Runs the commands and returns what they printed.</summary>
    public string Do(params string[] commands)
    {
        int start = output.GetStringBuilder().Length;
        foreach (var command in commands) Program.Do(command);
        return output.ToString().Substring(start);
    }

    public string Show() => Do("show");

    public GameManager Game => Engine.AllObjects().Select(o => o.GetComponent<GameManager>()).First(g => g != null);

    public GameObject Find(string name) => Engine.AllObjects().First(o => o.name == name);

    public string Prefs => File.Exists(PrefsFile) ? File.ReadAllText(PrefsFile) : "";

    public void Dispose()
    {
        Console.SetOut(console);
        File.Delete(PrefsFile);
    }
}
