using System;
using System.IO;
using System.Linq;
using System.Reflection;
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

    // The game's static fields as a new process has them, read before any session changes them.
    static readonly (FieldInfo field, object value)[] initialStatics = typeof(GameManager).Assembly.GetTypes()
        .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
        .Where(f => !f.IsLiteral && !f.IsInitOnly)
        .Select(f => (f, f.GetValue(null) is Array a ? a.Clone() : f.GetValue(null)))
        .ToArray();

    readonly int seed;

    /// <summary>Starts the program, with a prefs file holding these "key=value" lines if any.</summary>
    public Session(params string[] prefs) : this(1, prefs) { }

    /// <summary>The seed fixes the opponent's random choices.</summary>
    public Session(int seed, params string[] prefs)
    {
        this.seed = seed;
        if (prefs.Length > 0) File.WriteAllLines(PrefsFile, prefs);
        Console.SetOut(output);
        Restart();
    }

    /// <summary>Starts the program again on the same prefs file.</summary>
    public void Restart()
    {
        foreach (var (field, value) in initialStatics) field.SetValue(null, value is Array a ? a.Clone() : value);
        UnityEngine.Random.InitState(seed);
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

    /// <summary>The fighter on screen with this script.</summary>
    public GameObject Fighter<T>() where T : class => Engine.AllObjects().First(o => o.activeInHierarchy && o.GetComponent<T>() != null);

    public float HeroX => Fighter<PlayerController>().transform.position.x;

    public float EnemyX => Fighter<EnemyController>().transform.position.x;

    /// <summary>Active copies of a prefab.</summary>
    public int Count(string prefab) => Engine.AllObjects().Count(o => o.activeInHierarchy && o.name == prefab + "(Clone)");

    public string Prefs => File.Exists(PrefsFile) ? File.ReadAllText(PrefsFile) : "";

    public void Dispose()
    {
        Console.SetOut(console);
        File.Delete(PrefsFile);
    }
}
