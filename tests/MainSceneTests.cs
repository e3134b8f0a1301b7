/*
 * Exercises the main scene, where seven planned actions make a week of days that change the stats,
 * as well as the side popups (category menus, rewarded video, store links, album, picture saving)
 * and the cell's look. Each test loads scene 2 over the fresh scene 0 run from GameTest. PlanWeek
 * opens a category and queues seven taps of one action, then starts the week. Later waits are
 * counted from the moment the week starts.
 */
using System.IO;
using System.Linq;
using Xunit;

public class MainSceneTests : GameTest
{
    [Fact]
    public void PlannedWeekRunsSevenDaysAndComesBackToThePlanner()
    {
        Run("scene 2");
        // Paying for the week comes first: seven food actions take Life from 50 to 43 before any
        // day runs.
        PlanWeek("EatPopOpen", "ActionBtn1");

        Assert.Equal(43, GM.data_Life);
        Assert.False(Shown("planner"));
        Assert.True(Shown("clock"));
        Assert.Equal("cell_food1_1", SpriteOf("cell1"));

        // The hunger popup appears about 3 s into the day and is gone 1.1 s later.
        Run("wait 3.1");
        Assert.True(Shown("hungryUp"));
        Run("wait 1.1");
        Assert.False(Shown("hungryUp"));

        // At about 31 s the day's result shows. The point text is Satiety's rise above 100, which
        // the fixed seed keeps between 4 and 12 for this plan.
        Run("wait 27");
        Assert.True(Shown("resultPop"));
        Assert.Equal("Satiety", Text("stat1"));
        Assert.Equal("Up", Text("stat1_po"));
        Assert.Equal((GM.data_Hungry - 100).ToString(), Text("stat1Point"));
        Assert.InRange(GM.data_Hungry, 104, 112);
        Assert.Contains("sound: result", printed);

        // After the full week Day counts down from 49 to 42. The plan is cleared, the labels are
        // refreshed and the state is saved, with no further Life cost.
        Run("wait 200");
        Assert.Equal(42, GM.data_Day);
        Assert.Equal("42", Text("day"));
        Assert.Equal(43, GM.data_Life);
        Assert.True(Shown("planner"));
        Assert.False(Shown("resultPop"));
        Assert.Empty(GamePlayMgr.ActionNum);
        Assert.Equal(GM.data_Hungry.ToString(), Text("hungry"));
        Assert.True(Saved("ThisCellSave"));
    }

    [Fact]
    public void WeekStartsOnlyWithSevenActionsThatLifeCanPay()
    {
        Run("scene 2", "tap ActionDetailMgr.TrainingPopOpen");
        // Six actions are one short, so the week must refuse to start.
        for (int i = 0; i < 6; i++)
        {
            Run("tap ActionDetailMgr.ActionBtn2");
        }
        Run("tap ActionDetailMgr.PlanGoBtn");
        Assert.True(Shown("noActPop"));
        Assert.Equal("Plan seven actions to start the week.", Text("noActPop"));
        Assert.False(Shown("clock"));
        // The refusal popup closes on its own within 1.6 s.
        Run("wait 1.6");
        Assert.False(Shown("noActPop"));

        Run("tap ActionDetailMgr.ActionBtn2", "tap ActionDetailMgr.ActionBtn2");
        Assert.Equal(7, GamePlayMgr.ActionNum.Count);
        // Seven jogging actions at 2 Life each show the total as "- 14".
        Assert.Equal("- 14", Text("useLife"));
        Assert.Equal("cell_sports2_1", SpriteOf("actionIcon"));
        Assert.Equal("Jogging", Text("actionName"));

        // With only 3 Life, the costlier action is refused with a popup. Starting the week is
        // refused too, and Life is left unchanged.
        GM.data_Life = 3;
        Run("tap ActionDetailMgr.ActionBtn4");
        Assert.True(Shown("lifeChargePop"));
        Run("wait 1.6");
        Assert.False(Shown("lifeChargePop"));
        Run("tap ActionDetailMgr.PlanGoBtn");
        Assert.True(Shown("lifeChargePop"));
        Assert.False(Shown("clock"));
        Assert.Equal(3, GM.data_Life);
    }

    [Fact]
    public void CategoryButtonsToggleTheirPopupButNotDuringADay()
    {
        Run("scene 2", "tap ActionDetailMgr.EatPopOpen");
        Assert.True(Shown("eatPop"));
        Assert.Equal("Food fills your cell up.", Text("tip"));
        Run("tap ActionDetailMgr.StudyPopOpen");
        Assert.False(Shown("eatPop"));
        Assert.True(Shown("studyPop"));
        // Tapping the open category's button again closes it rather than reopening it.
        Run("tap ActionDetailMgr.StudyPopOpen");
        Assert.False(Shown("studyPop"));
        Assert.Equal(0, GM.menuChk);

        // Escape closes the category popup but leaves menuChk at 100 instead of the 0 that the
        // button toggle leaves.
        Run("tap ActionDetailMgr.RestPopOpen", "key Escape");
        Assert.False(Shown("restPop"));
        Assert.Equal(100, GM.menuChk);

        Run("tap ActionDetailMgr.RestPopOpen", "tap ActionDetailMgr.ActionBtn3", "tap ActionDetailMgr.ActionBtn4",
            "tap ActionDetailMgr.RestPopOpen");
        // Only the actions queued from the open popup are listed, in tap order.
        Assert.Equal(new[] { "Spa day", "Holiday" }, Engine()
            .Where(o => o.name == "actionName" && o.activeInHierarchy).Select(o => o.GetComponent<UILabel>().text));
        PlanWeek("RestPopOpen", "ActionBtn1");
        // Once the week is running, category buttons do nothing.
        Run("tap ActionDetailMgr.EatPopOpen");
        Assert.False(Shown("eatPop"));
    }

    [Fact]
    public void DayResultCountsWhatTheDayTookFromTheStats()
    {
        Run("scene 2");
        PlanWeek("CulturePopOpen", "ActionBtn3");
        Run("wait 32");

        Assert.Equal("Satiety", Text("stat1"));
        // Each stat point is the stat's change from 100 over the day, here for both Satiety and
        // Tiredness.
        Assert.Equal((GM.data_Hungry - 100).ToString(), Text("stat1Point"));
        Assert.Equal((GM.data_Tired - 100).ToString(), Text("stat2Point"));
    }

    [Fact]
    public void TapOnTheClockSpeedsTheDayUp()
    {
        Run("scene 2");
        PlanWeek("PlayPopOpen", "ActionBtn3");
        // Tapping the clock shows the speed-up marker and shortens the day. The result shows
        // within 6.5 s instead of about 31 s.
        Run("tap ActionDetailMgr.QuickActionTouch");
        Assert.True(Shown("quickTouch"));

        Run("wait 6.5");

        Assert.True(Shown("resultPop"));
        Assert.False(Shown("quickTouch"));
    }

    [Fact]
    public void RewardVideoRaisesTwoStatsAndKeepsTheDay()
    {
        Run("scene 2", "tap ActionDetailMgr.Ads1Btn");

        // The video pays 20 to both Duck and Aje at once. It shows the result popup and swaps the
        // ad button for the more-games button.
        Assert.Contains("ad: rewarded video shown", printed);
        Assert.Equal(20, GM.data_Duck);
        Assert.Equal(20, GM.data_Aje);
        Assert.True(Shown("resultPop"));
        Assert.Equal("Mania", Text("stat1"));
        Assert.Equal("20", Text("stat1Point"));
        Assert.False(Shown("adsBtn1"));
        Assert.True(Shown("moreGameBtn"));

        // The popup closes after 2 s without spending a day; Day stays at 49 and the ad flag is
        // cleared.
        Run("wait 2.1");
        Assert.False(Shown("resultPop"));
        Assert.Equal(49, GM.data_Day);
        Assert.False(GamePlayMgr.adsViewChk);
        Assert.Equal("20", Text("duck"));
    }

    [Fact]
    public void MoreGamesLinksOpenTheirStorePages()
    {
        Run("scene 2", "tap ActionDetailMgr.MoreGamePopOpen");
        Assert.True(Shown("moreGamePop"));

        Run("tap ActionDetailMgr.Link_2048", "tap ActionDetailMgr.Link_Ham", "tap ActionDetailMgr.Link_Dog",
            "tap ActionDetailMgr.Link_Doodle", "tap ActionDetailMgr.Link_cat", "tap ActionDetailMgr.MoreGamePopClose");

        // Each of the five links prints one store URL, and closing hides the popup.
        Assert.Equal(5, printed.Count(l => l.StartsWith("url: market://details?id=")));
        Assert.Contains("url: market://details?id=com.EvleNex.HamsterAttack", printed);
        Assert.False(Shown("moreGamePop"));
    }

    [Fact]
    public void CellLooksHowItFeelsAndWhatItDoes()
    {
        Run("scene 2");
        Assert.Equal("cell_1", SpriteOf("cell1"));
        // Below 30 Satiety the hungry face wins, and one more point switches it off. Tiredness of
        // 10 and Clean of 0 each pick their own face.
        GM.data_Hungry = 29;
        Run("wait 0.05");
        Assert.Equal("cell_5", SpriteOf("cell1"));
        GM.data_Hungry = 30;
        GM.data_Tired = 10;
        Run("wait 0.05");
        Assert.Equal("cell_3", SpriteOf("cell1"));
        GM.data_Tired = 100;
        GM.data_Clean = 0;
        Run("wait 0.05");
        Assert.Equal("cell_7", SpriteOf("cell1"));
        GM.data_Clean = 100;

        GM.data_Hungry = 20;
        // A tap shows one of three random reactions; after 2 s the look returns to the face for
        // the current stats.
        Run("tap CellMgr.CellTouch");
        Assert.Contains(SpriteOf("cell1"), new[] { "cell_9", "cell_11", "cell_13" });
        Run("wait 2");
        Assert.Equal("cell_5", SpriteOf("cell1"));

        // During a day the sprite, background and shadow follow the running action instead of the
        // stats.
        PlanWeek("CleanPopOpen", "ActionBtn2");
        Run("wait 0.05");
        Assert.Equal("cell_washing2_1", SpriteOf("cell1"));
        Assert.Equal("cell_washing2_back", SpriteOf("cellBack"));
        Assert.False(Shown("cellShadow"));
    }

    [Fact]
    public void AlbumShowsEveryEndingAndItsDetail()
    {
        GM.item_DB[7].AMOUNT = 2;
        Run("scene 2", "tap AlbumMgr.AlbumRefresh");
        // The album always lists 36 ending slots, whatever the counts are.
        Assert.Equal(36, Engine().Count(o => o.name == "endingItem" && o.activeInHierarchy));
        Assert.Equal(GM.MenuChk.Album, GM.menuChk);

        // The item's click passes its ending number; the detail shows that number's picture and
        // its count of 2.
        Run("tap ItemScript.OnClick 7", "wait 0.05");
        Assert.True(Shown("endingDetailPop"));
        Assert.Equal("7", SpriteOf("endingDetailImg"));
        Assert.Equal("The singer cell", Text("endingName"));
        Assert.EndsWith(": 2", Text("endingAmount"));

        // Escape closes only the top layer: first the detail, then the album, which sets the menu
        // back to None.
        Run("key Escape");
        Assert.False(Shown("endingDetailPop"));
        Assert.True(Shown("albumPop"));
        Run("key Escape");
        Assert.False(Shown("albumPop"));
        Assert.Equal(GM.MenuChk.None, GM.menuChk);
    }

    [Fact]
    public void CameraButtonSavesThePictureToTheGallery()
    {
        Run("scene 2", "tap AlbumMgr.AlbumRefresh", "tap ItemScript.OnClick 3", "wait 0.05");

        Run("tap EndingDetail.SaveCatImage");

        // The picture is written under the device gallery folder as a PNG, checked by its four
        // signature bytes.
        byte[] png = File.ReadAllBytes("/storage/emulated/0/DCIM/ThisCell/ending_3.png");
        Assert.Equal(new byte[] { 137, 80, 78, 71 }, png.Take(4).ToArray());
        Assert.Contains("sound: camera", printed);
        // An Android broadcast naming the file is also printed.
        Assert.Contains(printed, l => l.StartsWith("android: ") && l.Contains(".sendBroadcast(") && l.Contains("ending_3.png"));
        // The detail popup closes by itself 2 s after saving.
        Run("wait 2.1");
        Assert.False(Shown("endingDetailPop"));
    }

    [Fact]
    public void ContestPopupComesAtTheEndOfTheWeekOfDay22()
    {
        Run("scene 2");
        // Day 28 is set before planning, so one week takes it to 21.
        GM.data_Day = 28;
        PlanWeek("StudyPopOpen", "ActionBtn1");
        // The contest popup waits for the week's last result to finish: it is absent at 220 s and
        // shows by 232 s.
        Run("wait 220");
        Assert.False(Shown("contestPop"));

        Run("wait 12");
        Assert.Equal(21, GM.data_Day);
        Assert.True(Shown("contestPop"));

        // Picking a contest loads scene 3 about 1 s later, with evtResultNum set from the choice.
        Run("tap ContestEvtPopMgr.DuckBtn", "wait 1.1");
        Assert.Contains("scene 3 loaded", printed);
        Assert.Equal(2, GM.evtResultNum);
        Assert.True(Shown("duckContest"));
    }

    /// <summary>
    /// Inside this class the name Engine means this method, so the engine type has to be fully
    /// qualified here.
    /// </summary>
    static System.Collections.Generic.IEnumerable<UnityEngine.GameObject> Engine()
    {
        return UnityEngine.Engine.Objects;
    }
}
