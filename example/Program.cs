// The start: does the engine's part for the game's scripts and no more. It creates the persistent
// managers once, builds each scene the game loads with the components and the inspector wiring a
// scene file would hold (blank placeholder clips and sprites), and forwards the player's input,
// read from standard input one command a line. After each command it prints what changed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object;

public static class Program
{
    public static string scene;
    static Dictionary<string, string> seen = new Dictionary<string, string>();

    public static void Main()
    {
        PlayerPrefs.file = "playerprefs.txt";
        Begin();
        Print();
        for (string line; (line = Console.ReadLine()) != null;)
        {
            Console.WriteLine("> " + line);
            var error = Command(line);
            if (error != null)
            {
                Console.WriteLine("  " + error);
            }
            Print();
        }
        // Unity writes PlayerPrefs to disk when the game quits.
        PlayerPrefs.Save();
    }

    /// <summary>The engine starting the game: the persistent managers, then the game scene.</summary>
    public static void Begin()
    {
        Engine.LoadSceneContent = Build;
        Add<GdManager>();
        Add<FlagManager>();
        var audio = Add<AudioManager>();
        for (int i = 0; i < audio.se.Length; i++)
        {
            audio.se[i] = new AudioClip { name = "se" + i };
        }
        Add<FadeManager>();
        Build("game");
        Engine.AwakeAll();
        Engine.Frame();
    }

    /// <summary>A scene's objects: game, title, or one with none of the game's scripts.</summary>
    static void Build(string name)
    {
        scene = name;
        if (name == "title")
        {
            Add<AdmobOP>();
        }
        else if (name == "game")
        {
            Add<Moves>();
            Add<ItemIcon>();
            Add<AdmobHeader>().Android_Banner = "HEADER_BANNER_UNIT";
            Add<AdmobFooter>().Android_Banner = "FOOTER_BANNER_UNIT";
            Add<AdmobBG>();
            Add<AdmobEND>();
            Add<AdmobMovie>();
            Add<ControlMaru>();
            Add<ControlShikaku>();
            Add<ControlRoku>();
            Add<ControlShikake>();
            Add<No66box1Answer>();
            Add<No66box2Answer>();
            Add<No66box3Answer>();
            Add<No66box4Answer>();
            Add<No66box5Answer>();
            foreach (var hidden in new[] { "Load1", "Waku1", "Waku2", "Waku3", "Waku4", "Waku5", "Waku6", "Waku7", "Waku8", "Waku9", "Waku10" })
            {
                Named(hidden).SetActive(false);
            }
        }
    }

    /// <summary>
    /// An object holding a new T, wired as the inspector would: each GameObject field to the scene
    /// object of that name, each sprite array to blank pictures, and each button array to buttons
    /// with an Image that shows the first picture.
    /// </summary>
    static T Add<T>() where T : MonoBehaviour, new()
    {
        var component = new GameObject(typeof(T).Name).AddComponent<T>();
        var fields = typeof(T).GetFields();
        foreach (var f in fields.Where(f => f.FieldType == typeof(Sprite[])))
        {
            var pictures = (Sprite[])f.GetValue(component);
            for (int i = 0; i < pictures.Length; i++)
            {
                pictures[i] = new Sprite { name = "picture " + i };
            }
        }
        foreach (var f in fields)
        {
            if (f.FieldType == typeof(GameObject))
            {
                f.SetValue(component, Named(f.Name));
            }
            else if (f.FieldType == typeof(GameObject[]))
            {
                var buttons = (GameObject[])f.GetValue(component);
                for (int i = 0; i < buttons.Length; i++)
                {
                    buttons[i] = new GameObject($"{typeof(T).Name} dial {i + 1}");
                    buttons[i].AddComponent<Image>().sprite = new Sprite { name = "picture 0" };
                }
            }
        }
        return component;
    }

    static GameObject Named(string name) =>
        Object.FindObjectsOfType<GameObject>(true).FirstOrDefault(g => g.name == name) ?? new GameObject(name);

    /// <summary>
    /// Runs one line of input: a button press, a touch, a pause or a scene load, each within one
    /// frame, or the frames of a wait. Returns what was wrong, or null.
    /// </summary>
    public static string Command(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string error = null;
        Action input = null;
        try
        {
            switch (words.FirstOrDefault())
            {
                case null:
                    break;
                case "touch" when words.Length == 3:
                    Input.touches = new[] { new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(float.Parse(words[1]), float.Parse(words[2])) } };
                    break;
                case "pause" when words.Length == 1:
                case "resume" when words.Length == 1:
                    input = () => Engine.ApplicationPause(words[0] == "pause");
                    break;
                case "wait" when words.Length == 2:
                    for (int i = 1; i < Math.Round(float.Parse(words[1]) / Engine.FrameTime); i++)
                    {
                        Engine.Frame();
                    }
                    break;
                case "load" when words.Length == 2:
                    input = () => SceneManager.LoadScene(words[1]);
                    break;
                default:
                    input = () => error = Press(words);
                    break;
            }
            Engine.Frame(input);
            return error;
        }
        catch (Exception e)
        {
            return e.GetType().Name + ": " + e.Message;
        }
        finally
        {
            Input.touches = new Touch[0];
        }
    }

    /// <summary>Class.Method [n]: a button's On Click, on that class's component in the scene.</summary>
    static string Press(string[] words)
    {
        var names = words[0].Split('.');
        if (names.Length != 2 || words.Length > 2)
        {
            return "not a command: " + string.Join(" ", words);
        }
        var target = Object.FindObjectsOfType<MonoBehaviour>().FirstOrDefault(b => b.GetType().Name == names[0]);
        if (target == null)
        {
            return $"no {names[0]} in the scene {scene}";
        }
        var method = target.GetType().GetMethod(names[1], BindingFlags.Instance | BindingFlags.Public);
        if (method == null || method.GetParameters().Length != words.Length - 1)
        {
            return $"{names[0]} has no button {names[1]} taking {words.Length - 1} number(s)";
        }
        method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, words.Skip(1).Select(w => (object)int.Parse(w)).ToArray(), null);
        return null;
    }

    /// <summary>Prints what a player sees that differs from the last print.</summary>
    public static void Print()
    {
        var now = new Dictionary<string, string> { ["scene"] = "scene " + scene };
        foreach (var g in Object.FindObjectsOfType<GameObject>(true))
        {
            var x = g.transform.localPosition.x;
            now[g.name + " x"] = g.name == "PanelRooms" ? $"room STAGE{1 - x / 2500:000}"
                : g.name == "PanelItems" ? $"item strip at {ItemPage(x)} (x {x})" : null;
            now[g.name + " active"] = g.name + (g.activeSelf ? " shown" : " hidden");
            now[g.name + " turn"] = g.name + " turned to " + g.transform.eulerAngles;
            now[g.name + " sprite"] = g.GetComponent<Image>() is Image image ? g.name + " shows " + image.sprite.name : null;
        }
        var flags = FlagManager.Instance.flags;
        for (int i = 0; i < flags.Length; i++)
        {
            now["flag " + i] = flags[i] ? "set" : "cleared";
        }
        var changed = now.Where(p => p.Value != (seen.TryGetValue(p.Key, out var last) ? last : Unseen(p.Key))).ToList();
        foreach (var state in new[] { "set", "cleared" })
        {
            var numbers = changed.Where(p => p.Key.StartsWith("flag ") && p.Value == state).Select(p => p.Key.Substring(5)).ToList();
            if (numbers.Count > 0)
            {
                Console.WriteLine($"  flag{(numbers.Count > 1 ? "s" : "")} {string.Join(", ", numbers)} {state}");
            }
        }
        foreach (var p in changed.Where(p => p.Value != null && !p.Key.StartsWith("flag ")))
        {
            Console.WriteLine("  " + p.Value);
        }
        var sounds = Sounds();
        if (sounds.Length > 0)
        {
            Console.WriteLine("  sound " + string.Join(", ", sounds));
        }
        seen = now;
    }

    /// <summary>The numbers of the sound effects played since the last call.</summary>
    public static int[] Sounds()
    {
        var played = AudioManager.Instance.GetComponent<AudioSource>().played;
        var numbers = played.Select(c => Array.IndexOf(AudioManager.Instance.se, c)).ToArray();
        played.Clear();
        return numbers;
    }

    /// <summary>What an object not seen before is taken to show: nothing worth a line.</summary>
    static string Unseen(string key) =>
        key.StartsWith("flag ") ? "cleared"
        : key.EndsWith(" active") ? key[..^7] + " shown"
        : key.EndsWith(" turn") ? key[..^5] + " turned to (0, 0, 0)"
        : key.EndsWith(" sprite") ? key[..^7] + " shows picture 0" : null;

    /// <summary>The item page at strip position x: groups 1 to 7 have three pages, 8 and 9 four, 10 twelve.</summary>
    static string ItemPage(float x)
    {
        int page = (int)(x / 2500);
        int[] sizes = { 3, 3, 3, 3, 3, 3, 3, 4, 4, 12 };
        for (int n = 0; ; n++)
        {
            if (page < sizes[n])
            {
                return $"ITEM{n + 1}_{page + 1}";
            }
            page -= sizes[n];
        }
    }
}
