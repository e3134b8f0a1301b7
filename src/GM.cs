using System.Collections.Generic;

/// <summary>
/// Game state shared by every scene's scripts. A new run starts with the values an ending gives
/// the next run: day 49, hunger, tiredness and cleanliness 100, life 50.
/// </summary>
public static class GM
{
    /// <summary>Named values of menuChk.</summary>
    public static class MenuChk
    {
        public const int None = 0;
        public const int Album = 11;
        public const int EndingDetailPop = 12;
    }

    public static int menuChk;

    public static int data_Day = 49;
    public static int data_Life = 50;
    public static int data_Hungry = 100;
    public static int data_Tired = 100;
    public static int data_Clean = 100;
    public static int data_Power;
    public static int data_Duck;
    public static int data_Aje;
    public static int data_Charm;
    public static int data_Int;
    public static int data_Gamsu;
    public static int data_re;
    public static int data_CheerUpNum;

    public static int evtSetNum;
    public static int evtResultNum;
    public static int evt_30Chk;

    public static int endingType;
    public static int endingNum;
    public static int badEnding_type;

    public static int soundOnChk;
    public static int languageNum;
    public static bool first_chk;
    public static bool bonusChk;
    public static bool eventChk;
    public static bool NoAdsChk;
    public static bool renewalChk;
    public static float unityAdsTime;
    public static int lastPlayTimeSecond;

    /// <summary>The 36 endings by ID; TEXT is the Localization key of each one's text.</summary>
    public static Dictionary<int, ItemInfo> item_DB = NewItemDB();

    static Dictionary<int, ItemInfo> NewItemDB()
    {
        Dictionary<int, ItemInfo> items = new Dictionary<int, ItemInfo>();
        for (int i = 1; i < 37; i++)
        {
            items.Add(i, new ItemInfo { ID = i, TEXT = "Ending" + i, AMOUNT = 0 });
        }
        return items;
    }
}
