using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The stand-in engine and the game's state are static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the program afresh in scene 0, as a new run of the example would: game statics
/// back to their first values, saves in a temp folder, a fixed random seed, the printed lines caught.
/// </summary>
public abstract class GameTest : IDisposable
{
    protected readonly List<string> printed = new List<string>();
    readonly string saveFolder = Path.Combine(Path.GetTempPath(), "cell-tests-" + Guid.NewGuid());

    protected GameTest()
    {
        Engine.Reset();
        NewRun();
        Engine.Output = printed.Add;
        Application.persistentDataPath = saveFolder;
        UnityEngine.Random.InitState(7);
        Scenes.Register();
        Run("scene 0");
    }

    /// <summary>The game's plain static fields as the program starts with them.</summary>
    static readonly Dictionary<FieldInfo, object> firstValues = typeof(GM).Assembly.GetTypes()
        .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
        .Where(f => !f.IsLiteral && !f.IsInitOnly && (f.FieldType.IsValueType || f.FieldType == typeof(string)))
        .ToDictionary(f => f, f => f.GetValue(null));

    /// <summary>The game's statics as a new program would have them.</summary>
    protected static void NewRun()
    {
        foreach (KeyValuePair<FieldInfo, object> first in firstValues)
        {
            first.Key.SetValue(null, first.Value);
        }
        foreach (ItemInfo item in GM.item_DB.Values)
        {
            item.AMOUNT = 0;
        }
        GamePlayMgr.ActionNum.Clear();
        AlbumMgr.m_albumItems.Clear();
    }

    public void Dispose()
    {
        Engine.Reset();
        Engine.Output = Console.WriteLine;
        if (Directory.Exists(saveFolder))
        {
            Directory.Delete(saveFolder, true);
        }
    }

    protected static void Run(params string[] commands)
    {
        foreach (string command in commands)
        {
            Program.Run(command);
        }
    }

    protected static GameObject Find(string name)
    {
        return Engine.Objects.OrderBy(o => !o.activeInHierarchy).First(o => o.name == name);
    }

    protected static bool Shown(string name)
    {
        return Engine.Objects.Any(o => o.name == name && o.activeInHierarchy);
    }

    protected static string Text(string name)
    {
        return Find(name).GetComponent<UILabel>().text;
    }

    protected static string SpriteOf(string name)
    {
        return Find(name).GetComponent<UISprite>().spriteName;
    }

    /// <summary>Opens a category, adds seven actions with one cost button and starts the week.</summary>
    protected static void PlanWeek(string category, string costButton)
    {
        Run("tap ActionDetailMgr." + category);
        for (int i = 0; i < 7; i++)
        {
            Run("tap ActionDetailMgr." + costButton);
        }
        Run("tap ActionDetailMgr.PlanGoBtn");
    }

    protected static bool Saved(string key)
    {
        return PlayerPrefs.HasKey(key);
    }
}
