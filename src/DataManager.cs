/*
 * Saves and restores the player's GM state fields through one SaveInfo object, serialized with
 * BinaryFormatter and stored as Base64 under the PlayerPrefs key ThisCellSave. The object is kept
 * across scene loads and reads the save whenever it is enabled. It writes the save when another
 * script sets the static saveData flag, which Update clears after one save.
 */
using UnityEngine;
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

public class DataManager : MonoBehaviour
{
    public static bool saveData;

    void Awake()
    {
        // Without this, the object and its polling of the save flag would be destroyed on the next
        // scene load.
        DontDestroyOnLoad(gameObject);
    }

    private void OnEnable()
    {
        // With no saved key, the GM fields keep whatever values they already hold.
        if (PlayerPrefs.HasKey("ThisCellSave"))
        {
            string sData = PlayerPrefs.GetString("ThisCellSave");
            Byte[] bytes = Convert.FromBase64String(sData);
            MemoryStream memStream = new MemoryStream(bytes);
            BinaryFormatter bFormatter = new BinaryFormatter();
            bFormatter.Binder = new SaveTypeBinder();
            SaveInfo thisData = (SaveInfo)bFormatter.Deserialize(memStream);

            GM.data_Day = thisData.save_Day;
            GM.data_Life = thisData.save_Life;
            GM.data_Hungry = thisData.save_Hungry;
            GM.data_Tired = thisData.save_Tired;
            GM.data_Clean = thisData.save_Clean;
            GM.data_Power = thisData.save_Power;
            GM.data_Duck = thisData.save_Duck;
            GM.data_Aje = thisData.save_Aje;
            GM.data_Charm = thisData.save_Charm;
            GM.data_Int = thisData.save_Int;
            GM.data_Gamsu = thisData.save_Gamsu;
            GM.data_re = thisData.save_re;
            GM.first_chk = thisData.save_FirstPlayChk;
            GM.soundOnChk = thisData.save_SoundOnChk;
            // Fields pair by position, not by name: save_AdsCount feeds lastPlayTimeSecond and
            // bounsChk feeds bonusChk. A new field must be added both here and in SaveData.
            GM.unityAdsTime = thisData.save_AdsTimer;
            GM.lastPlayTimeSecond = thisData.save_AdsCount;
            GM.bonusChk = thisData.bounsChk;
            GM.eventChk = thisData.eventChk;
            GM.languageNum = thisData.languageNum;
            GM.NoAdsChk = thisData.save_NoAdsChk;
            GM.renewalChk = thisData.save_renewalChk;
        }
    }

    void Start()
    {
    }

    void Update()
    {
        if (saveData)
        {
            SaveData();
            saveData = false;
        }
    }


    void SaveData()
    {
        SaveInfo sInfo;
        sInfo = new SaveInfo();

        sInfo.bounsChk = GM.bonusChk;

        sInfo.save_Day = GM.data_Day;
        sInfo.save_Life = GM.data_Life;
        sInfo.save_Hungry = GM.data_Hungry;
        sInfo.save_Tired = GM.data_Tired;
        sInfo.save_Clean = GM.data_Clean;
        sInfo.save_Power = GM.data_Power;
        sInfo.save_Duck = GM.data_Duck;
        sInfo.save_Aje = GM.data_Aje;
        sInfo.save_Charm = GM.data_Charm;
        sInfo.save_Int = GM.data_Int;
        sInfo.save_Gamsu = GM.data_Gamsu;
        sInfo.save_re = GM.data_re;
        // Written as true regardless of GM.first_chk, so after any save the next load sets
        // first_chk to true.
        sInfo.save_FirstPlayChk = true;
        sInfo.save_SoundOnChk = GM.soundOnChk;
        sInfo.save_AdsTimer = GM.unityAdsTime;
        sInfo.save_AdsCount = GM.lastPlayTimeSecond;
        sInfo.eventChk = GM.eventChk;
        sInfo.languageNum = GM.languageNum;
        sInfo.save_NoAdsChk = GM.NoAdsChk;
        sInfo.save_renewalChk = GM.renewalChk;

        BinaryFormatter bFormatter = new BinaryFormatter();
        MemoryStream memStream = new MemoryStream();

        bFormatter.Serialize(memStream, sInfo);

        // Base64 lets the binary stream fit in a PlayerPrefs string; OnEnable reverses it with
        // FromBase64String.
        string tmpStr = Convert.ToBase64String(memStream.GetBuffer());
        PlayerPrefs.SetString("ThisCellSave", tmpStr);
        PlayerPrefs.Save();
    }

    private void OnDisable()
    {
    }
}
