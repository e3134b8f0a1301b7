/*
 * Checks that saved state comes back in a new run. GameTest's temp folder holds the saves, while
 * Engine.Reset and NewRun wipe everything else. The game state loads in scene 0, and the ending
 * counts load only when scene 2 is entered. A save holding a type the game does not use makes
 * scene 0 throw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

public class SaveTests : GameTest
{
    [Fact]
    public void GameStateSavedIsLoadedByTheNextRun()
    {
        GM.data_Day = 35;
        GM.data_Life = 12;
        GM.data_Charm = 44;
        GM.soundOnChk = 1;
        GM.renewalChk = true;
        // Setting the flag asks for a save, and the short wait lets the game write it on its next
        // update.
        DataManager.saveData = true;
        Run("wait 0.05");

        UnityEngine.Engine.Reset();
        NewRun();
        Run("scene 0");

        Assert.Equal(35, GM.data_Day);
        Assert.Equal(12, GM.data_Life);
        Assert.Equal(44, GM.data_Charm);
        Assert.Equal(1, GM.soundOnChk);
        Assert.True(GM.renewalChk);
        // first_chk is set by the load itself, not by the values saved.
        Assert.True(GM.first_chk);
    }

    [Fact]
    public void EndingCountsSavedAreLoadedWhenTheNextRunEntersTheMainScene()
    {
        Run("scene 2");
        GM.item_DB[5].AMOUNT = 3;
        GM.item_DB[36].AMOUNT = 1;
        DBMgr.saveData = true;
        Run("wait 0.05");

        UnityEngine.Engine.Reset();
        NewRun();
        // The counts are read on entering scene 2; scene 0 alone does not load them. Endings that
        // were never counted stay at 0.
        Run("scene 0", "scene 2");

        Assert.Equal(3, GM.item_DB[5].AMOUNT);
        Assert.Equal(1, GM.item_DB[36].AMOUNT);
        Assert.Equal(0, GM.item_DB[6].AMOUNT);
    }

    [Fact]
    public void SaveHoldingATypeTheGameNeverSavesIsRefused()
    {
        MemoryStream stream = new MemoryStream();
#pragma warning disable SYSLIB0011
        new BinaryFormatter().Serialize(stream, new List<int> { 35 });
#pragma warning restore SYSLIB0011
        UnityEngine.PlayerPrefs.SetString("ThisCellSave", Convert.ToBase64String(stream.ToArray()));
        UnityEngine.PlayerPrefs.Save();

        UnityEngine.Engine.Reset();
        NewRun();

        // The loader must refuse a list of ints stored under the game's save key, failing the
        // scene load with a SerializationException.
        Assert.Throws<SerializationException>(() => Run("scene 0"));
    }
}
