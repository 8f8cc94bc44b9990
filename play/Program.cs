using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.SceneUtils;

/// <summary>
/// The start program: opens scene 0, which loads the game, then reads one command a line:
/// click NAME, press KEY, hold KEY, release KEY, wait SECONDS, mouse X Y, show, quit.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        // With no argument the prefs file is prefs.txt, so passing another file name keeps that
        // run's saved progress separate.
        Open(args.Length > 0 ? args[0] : "prefs.txt");
        string line;
        // Stops at the end of input as well as on quit.
        while ((line = Console.ReadLine()) != null && Do(line)) { }
    }

    /// <summary>Starts on the loading scene, with the prefs kept in that file, until the game is on.</summary>
    public static void Open(string prefsFile)
    {
        Engine.Reset();
        PlayerPrefs.UseFile(prefsFile);
        Engine.RegisterScene(0, Scenes.BuildLoading);
        Engine.RegisterScene(1, Scenes.BuildGame);
        Engine.LoadScene(0);
        while (Engine.sceneIndex == 0)
        {
            Engine.Frame();
            var slider = Engine.AllObjects().Select(o => o.GetComponent<Slider>()).FirstOrDefault(s => s != null);
            // Checked again because the frame just run may already have switched to scene 1, and
            // no loading line is printed for that frame.
            if (Engine.sceneIndex == 0) Console.WriteLine("loading " + Num(slider.value));
        }
    }

    /// <summary>Runs one command; false on quit.</summary>
    public static bool Do(string line)
    {
        // Repeated spaces are ignored. A blank line gives no words and is skipped.
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return true;
        string arg = words.Length > 1 ? words[1] : "";
        switch (words[0])
        {
            // click and press each run one frame so their effect shows at the next show. hold and
            // release only change input state.
            case "click": Click(arg); Engine.Frame(); break;
            case "press": Input.Press(arg); Engine.Frame(); break;
            case "hold": Input.Hold(arg); break;
            case "release": Input.Release(arg); break;
            case "wait":
                // One second is 60 frames, rounded. For example, wait 0.5 runs 30 frames, wait
                // 0.01 runs 1 frame (0.6 rounds up), and zero or a negative time runs none.
                for (int n = (int)Math.Round(float.Parse(arg, CultureInfo.InvariantCulture) * 60); n > 0; n--) Engine.Frame();
                break;
            case "mouse":
                Input.Click(float.Parse(arg, CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture));
                Engine.Frame();
                break;
            case "show": Show(); break;
            case "quit": return false;
            default: Console.WriteLine("unknown command: " + line); break;
        }
        return true;
    }

    /// <summary>A click reaches only an active, interactable button.</summary>
    static void Click(string name)
    {
        var button = Engine.AllObjects().Where(o => o.name == name).Select(o => o.GetComponent<Button>()).FirstOrDefault(b => b != null);
        // A button under a hidden screen counts as not on screen, the same as a missing one.
        if (button == null || !button.gameObject.activeInHierarchy) Console.WriteLine(name + ": not on screen");
        else if (!button.interactable) Console.WriteLine(name + ": locked");
        else button.onClick();
    }

    /// <summary>Prints what is on screen.</summary>
    static void Show()
    {
        foreach (var o in Engine.AllObjects().Where(o => o.activeInHierarchy))
        {
            if (o.GetComponent<Text>() is Text t && t.enabled) Console.WriteLine("text " + o.name + ": " + t.text);
            if (o.GetComponent<Slider>() is Slider s) Console.WriteLine("slider " + o.name + ": " + Num(s.value));
            if (o.GetComponent<Button>() is Button b) Console.WriteLine("button " + o.name + ": " + (b.interactable ? "open" : "locked"));
            if (o.GetComponent<Image>() is Image i && i.enabled) Console.WriteLine("image " + o.name);
            if (o.GetComponent<PlaceTargetWithMouse>() != null) Console.WriteLine("marker at " + o.transform.position);
            else if (o.GetComponent<PlayerController>() != null || o.GetComponent<EnemyController>() != null)
            {
                // In Scenes only opponents get a SpriteRenderer, so only opponents can be printed
                // as grey.
                var sprite = o.GetComponent<SpriteRenderer>();
                // The Vector2 cast drops z from the printed position.
                Console.WriteLine("fighter " + o.name + " at " + (Vector2)o.transform.position + " " + o.GetComponent<Animator>().stateName
                    + (sprite != null && sprite.color.r < 1 ? " grey" : ""));
            }
            else if (o.name.EndsWith("(Clone)")) Console.WriteLine(o.name + " at " + (Vector2)o.transform.position);
        }
        Console.WriteLine("lives: player " + GameManager.playerLife + ", enemy " + GameManager.enemyLife);
    }

    /// <summary>
    /// Gives up to two decimals, drops trailing zeros and always uses a dot. For example, 0.5 gives
    /// "0.5", 1 gives "1" and 0.126 gives "0.13".
    /// </summary>
    static string Num(float f) => f.ToString("0.##", CultureInfo.InvariantCulture);
}
