// The example host: it does Unity's part for the project's scripts. It builds the scenes in code (Scenes.cs),
// runs the frames and takes typed commands, one a line on standard input; after each it prints the screen.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public const float Frame = 0.02f;

    public static void Main(string[] args)
    {
        // An optional first argument seeds Random so that a run can be repeated. It must be an
        // integer or int.Parse throws.
        if (args.Length > 0) UnityEngine.Random.InitState(int.Parse(args[0]));
        Start();
        string line;
        while (!Engine.Quit && (line = Console.ReadLine()) != null) Command(line);
    }

    // Registers the scenes and shows level 0 after its first frame.
    public static void Start()
    {
        Engine.Scenes[0] = Scenes.Menu;
        Engine.Scenes[1] = Scenes.Game;
        Application.LoadLevel(0);
        Engine.Step(Frame);
        Screen();
    }

    public static void Command(string line)
    {
        // The line splits into at most two parts, so the argument keeps any spaces inside it.
        var words = line.Trim().Split(' ', 2);
        var arg = words.Length > 1 ? words[1] : "";
        switch (words[0])
        {
            case "click":
                // A click that finds no button runs no frame and prints no screen.
                if (!Click(arg)) return;
                break;
            case "type":
                var field = GameObject.Find(Scenes.GiftField);
                if (field == null) { Console.WriteLine("the gift-code field is not on screen"); return; }
                field.GetComponentInChildren<Text>().text = arg;
                break;
            case "watch":
            case "close":
                if (!RewardBasedVideoAd.Instance.Close(watched: words[0] == "watch")) { Console.WriteLine("no video on screen"); return; }
                break;
            case "hold": Engine.Press(0); break;
            case "release": Engine.Release(0); break;
            case "wait":
                // This converts seconds to frames: wait 1 gives 50 frames, 49 here and the last
                // after the switch. Every wait runs at least that last frame.
                var frames = (int)Math.Round(float.Parse(arg, CultureInfo.InvariantCulture) / Frame);
                for (var i = 1; i < frames && !Engine.Quit; i++)
                {
                    Engine.Step(Frame);
                    // Between frames a screen prints only when it changed, so long waits stay
                    // short.
                    Screen(changed: true);
                }
                break; // its last frame is the one below
            case "": return;
            default: Console.WriteLine($"unknown command: {line}"); return;
        }
        Engine.Step(Frame);
        Screen();
    }

    // Presses the active on-screen button wired to the public method `method`.
    static bool Click(string method)
    {
        var buttons = Engine.Objects.Select(g => g.GetComponent<Button>()).Where(b => b != null && b.method == method).ToList();
        // Inactive matches only decide which message is printed below.
        var button = buttons.FirstOrDefault(b => b.gameObject.activeInHierarchy);
        if (button == null)
        {
            Console.WriteLine(buttons.Count > 0 ? $"{method} is not on screen" : $"no button {method}");
            return false;
        }
        // An exception from the method is printed, and the frame still runs.
        try { button.target.GetType().GetMethod(method).Invoke(button.target, null); }
        catch (TargetInvocationException e) { Console.Error.WriteLine(e.InnerException); }
        return true;
    }

    static string lastShown;

    // Each active Text and Image by its object's name, and where the vehicle is; with `changed`, only
    // when a Text or Image shows something else than the last time.
    public static void Screen(bool changed = false)
    {
        var shown = string.Join(" | ", Engine.Objects.Where(g => g.activeInHierarchy).Select(g =>
            g.GetComponent<Text>() is Text t ? $"{g.name}: {t.text}" :
            g.GetComponent<Image>() is Image i ? $"{g.name}: {(i.sprite == null ? "-" : i.sprite.name)}" : null).Where(s => s != null));
        if (changed && shown == lastShown) return;
        lastShown = shown;
        var vehicle = Engine.Objects.FirstOrDefault(g => g.tag == "Player");
        Console.WriteLine("screen | " + (vehicle == null ? "" : $"vehicle: {vehicle.transform.position} | ") + shown);
    }
}

// The host's side of a Unity UI Button: pressing it calls `method` of `target`, as its OnClick names one.
public class Button : Component
{
    public MonoBehaviour target;
    public string method;
}
