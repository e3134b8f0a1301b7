// The start: does Unity's part for the game's scripts. It registers the scenes, loads scene 0 and
// reads commands from standard input, one a line (see README): wait S, tap Type.Method [n],
// key Escape, scene N, set Type.field value, show, quit.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
    /// <summary>Game time of one frame, in seconds.</summary>
    public const float Step = 0.05f;

    public static void Main()
    {
        Scenes.Register();
        SceneManager.LoadScene(0);
        string line;
        while (!Engine.QuitRequested && (line = Console.ReadLine()) != null && Run(line))
        {
        }
    }

    /// <summary>Runs one command; false when the program should stop.</summary>
    public static bool Run(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            return true;
        }
        switch (words[0])
        {
            case "wait":
                int frames = (int)Math.Round(float.Parse(words[1], CultureInfo.InvariantCulture) / Step);
                for (int i = 0; i < frames && !Engine.QuitRequested; i++)
                {
                    Engine.Frame(Step);
                }
                break;
            case "tap":
                string[] target = words[1].Split('.');
                Tap(GameType(target[0]), target[1], words.Length > 2 ? int.Parse(words[2]) : 1);
                break;
            case "key":
                Engine.PressKey(Enum.Parse<KeyCode>(words[1]));
                Engine.Frame(Step);
                break;
            case "scene":
                SceneManager.LoadScene(int.Parse(words[1]));
                Engine.Frame(Step);
                break;
            case "set":
                string[] field = words[1].Split('.');
                FieldInfo f = GameType(field[0]).GetField(field[1], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
                f.SetValue(null, Convert.ChangeType(words[2], f.FieldType, CultureInfo.InvariantCulture));
                break;
            case "show":
                Show();
                break;
            case "quit":
                return false;
            default:
                Console.WriteLine("unknown command: " + line);
                break;
        }
        return !Engine.QuitRequested;
    }

    static Type GameType(string name)
    {
        return new[] { typeof(GM).Assembly, typeof(UISprite).Assembly }
            .Select(a => a.GetType(name)).First(t => t != null);
    }

    /// <summary>A press: the public method of the n-th shown component of that type, at the start of a frame.</summary>
    static void Tap(Type type, string method, int n)
    {
        MethodInfo getComponent = typeof(GameObject).GetMethod("GetComponent").MakeGenericMethod(type);
        object component = Engine.Objects.Where(o => o.activeInHierarchy)
            .Select(o => getComponent.Invoke(o, null)).Where(c => c != null).ElementAtOrDefault(n - 1);
        if (component == null)
        {
            Console.WriteLine("nothing to tap: " + type.Name + " " + n);
            return;
        }
        type.GetMethod(method).Invoke(component, null);
        Engine.Frame(Step);
    }

    /// <summary>Prints each shown object that shows something: its sprite and its text.</summary>
    static void Show()
    {
        foreach (GameObject o in Engine.Objects.Where(o => o.activeInHierarchy))
        {
            UISprite sprite = o.GetComponent<UISprite>();
            UILabel label = o.GetComponent<UILabel>();
            UISlider slider = o.GetComponent<UISlider>();
            string shown = "";
            if (sprite != null && !string.IsNullOrEmpty(sprite.spriteName))
            {
                shown += " [" + sprite.spriteName + (sprite.color.a < 1f ? " alpha " + sprite.color.a.ToString("0.00", CultureInfo.InvariantCulture) : "")
                    + (sprite.fillAmount < 1f ? " fill " + sprite.fillAmount.ToString("0.00", CultureInfo.InvariantCulture) : "") + "]";
            }
            if (label != null && label.text.Length > 0)
            {
                shown += " \"" + label.text + "\"";
            }
            if (slider != null)
            {
                shown += " (" + slider.value.ToString("0.00", CultureInfo.InvariantCulture) + ")";
            }
            if (shown.Length > 0)
            {
                Console.WriteLine("  " + o.name + ":" + shown);
            }
        }
    }
}
