/*
 * Persists item amounts from GM.item_DB in PlayerPrefs as a Base64 string of a
 * BinaryFormatter-serialized dictionary. The static saveData and loadData flags trigger this, and
 * Update consumes and clears them. Saving writes only the MemStr2 key; loading applies the
 * MemStrGDB key first, if present, and then MemStr2 on top.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

[Serializable]
public class DBMgr : MonoBehaviour
{
    public static bool saveData;
    public static bool loadData;
    public static bool ableSaveChk;

    Dictionary<int, ItemInfo> saveGDB = new Dictionary<int, ItemInfo>();
    Dictionary<int, ItemInfo> saveGDB_Old = new Dictionary<int, ItemInfo>();

    void Awake()
    {
    }

    private void OnEnable()
    {

    }

    void Start()
    {
        saveData = false;
        ableSaveChk = false;
    }

    void Update()
    {
        // A save and a load requested in the same frame run in that order, so the load re-reads
        // what was just saved.
        if (saveData)
        {
            SaveData();
            saveData = false;
        }
        if (loadData)
        {
            LoadData();
            loadData = false;
        }
    }


    void LoadData()
    {
        if (PlayerPrefs.HasKey("MemStrGDB"))
        {
            string sData = PlayerPrefs.GetString("MemStrGDB");
            Byte[] bytes = Convert.FromBase64String(sData);
            MemoryStream memStream = new MemoryStream(bytes);
            BinaryFormatter bFormatter = new BinaryFormatter();
            bFormatter.Binder = new SaveTypeBinder();
            saveGDB_Old = (Dictionary<int, ItemInfo>)bFormatter.Deserialize(memStream);


            // Keys 1 through 30 must exist in both dictionaries, since the Dictionary indexer
            // throws on a missing key.
            for(int i = 1; i < 31; i ++)
            {
                GM.item_DB[i].AMOUNT = saveGDB_Old[i].AMOUNT;
            }
            Debug.Log("로드 완료");
        }
        LoadData2();
    }

    void LoadData2()
    {
        if (PlayerPrefs.HasKey("MemStr2"))
        {
            string sData = PlayerPrefs.GetString("MemStr2");
            Byte[] bytes = Convert.FromBase64String(sData);
            MemoryStream memStream = new MemoryStream(bytes);
            BinaryFormatter bFormatter = new BinaryFormatter();
            bFormatter.Binder = new SaveTypeBinder();
            saveGDB = (Dictionary<int, ItemInfo>)bFormatter.Deserialize(memStream);

            for (int i = 1; i < 37; i++)
            {
                // Only positive amounts overwrite, so a zero in MemStr2 keeps the MemStrGDB value:
                // 3 in the old key and 0 in the new leaves 3.
                if (saveGDB[i].AMOUNT > 0)
                {
                    GM.item_DB[i].AMOUNT = saveGDB[i].AMOUNT;
                }
            }
            Debug.Log("로드 완료");
        }
    }

    void SaveData()
    {
        // Assigns the same dictionary object, not a copy, so saveGDB and GM.item_DB refer to one
        // instance until LoadData2 replaces saveGDB.
        saveGDB = GM.item_DB;

        BinaryFormatter bFormatter = new BinaryFormatter();
        MemoryStream memStream = new MemoryStream();

        bFormatter.Serialize(memStream, saveGDB);

        string tmpStr = Convert.ToBase64String(memStream.GetBuffer());
        PlayerPrefs.SetString("MemStr2", tmpStr);
        PlayerPrefs.Save();

        Debug.Log("save");
    }
}
