// A small replacement for NGUI's Localization (not NGUI's code): reads Resources/Localization.csv
// beside the program, header "KEY,Values_en" and one "key,text" line each; a quoted text may hold
// commas. A missing key gives the key itself.
using System;
using System.Collections.Generic;
using System.IO;

public static class Localization
{
    public static string language = "Values_en";
    static Dictionary<string, string> texts;

    public static string Get(string key)
    {
        if (texts == null)
        {
            texts = new Dictionary<string, string>();
            string[] lines = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Resources", "Localization.csv"));
            for (int i = 1; i < lines.Length; i++)
            {
                int comma = lines[i].IndexOf(',');
                if (comma > 0)
                {
                    string text = lines[i].Substring(comma + 1);
                    if (text.StartsWith("\"") && text.EndsWith("\"") && text.Length > 1)
                    {
                        text = text.Substring(1, text.Length - 2).Replace("\"\"", "\"");
                    }
                    texts[lines[i].Substring(0, comma)] = text;
                }
            }
        }
        return key != null && texts.TryGetValue(key, out string value) ? value : key;
    }
}
