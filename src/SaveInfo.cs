/*
 * A plain serializable record of the saved game state, with fields named after GM's data_ values
 * and settings; SaveTypeBinder lists this type among those the loader may build.
 */
using System;

/// <summary>The game state DataManager saves and loads.</summary>
[Serializable]
public class SaveInfo
{
    public int save_Day;
    public int save_Life;
    public int save_Hungry;
    public int save_Tired;
    public int save_Clean;
    public int save_Power;
    public int save_Duck;
    public int save_Aje;
    public int save_Charm;
    public int save_Int;
    public int save_Gamsu;
    public int save_re;
    public bool save_FirstPlayChk;
    public int save_SoundOnChk;
    public float save_AdsTimer;
    public int save_AdsCount;
    public bool bounsChk;
    public bool eventChk;
    public int languageNum;
    public bool save_NoAdsChk;
    public bool save_renewalChk;
}
