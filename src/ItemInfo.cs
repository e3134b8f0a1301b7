using System;

/// <summary>One ending of the album: its ID, the Localization key of its text and how often it was seen.</summary>
[Serializable]
public class ItemInfo
{
    public int ID;
    public string TEXT;
    public int AMOUNT;
}
