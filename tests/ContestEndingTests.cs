/*
 * Drives the game through text commands (scene loads, waits in seconds, taps on named handlers)
 * and checks what each contest and ending screen shows, prints and saves. Each test builds on the
 * fresh scene 0 run that GameTest prepares, sets the game statics the scene reads, then loads
 * scene 3 (contest) or scene 4 (ending). The waits are cumulative, so each assertion depends on
 * the total time elapsed since the scene loaded.
 */
using System.Linq;
using Xunit;

public class ContestEndingTests : GameTest
{
    [Fact]
    public void SoundEffectsPlayOnceAndWaitWhileSoundIsOff()
    {
        Run("scene 2");
        // A value of 1 is the sound-off state here: the menu sound requested by the tap must stay
        // silent for as long as it is set.
        GM.soundOnChk = 1;
        Run("tap ActionDetailMgr.EatPopOpen", "wait 0.5");
        Assert.DoesNotContain("sound: menu", printed);

        // Turning sound back on must release the held sound exactly once within half a second, not
        // replay it for every frame it waited.
        GM.soundOnChk = 0;
        Run("wait 0.5");

        Assert.Equal(1, printed.Count(l => l == "sound: menu"));
    }

    [Fact]
    public void ContestCountsCheersOnlyInItsTimedWindow()
    {
        // evtSetNum picks which contest scene 3 runs; 1 is the power contest, as the contestName
        // assertion at the end confirms.
        GM.evtSetNum = 1;
        Run("scene 3");
        Assert.True(Shown("powerContest"));
        Assert.Contains("music: event_bgm", printed);

        // The countdown is timed from the scene load: the tip shows at 2.1 s, "3" at 12.6 s, "2"
        // at 13.6 s and "Start!" at 16.6 s.
        Run("wait 2.1");
        Assert.Equal("The power contest: strength wins.", Text("contestTip"));
        Run("wait 10.5");
        Assert.Equal("3", Text("contestTip"));
        // A cheer tapped during the countdown must not be counted, which the zero count after
        // "Start!" proves.
        Run("wait 1", "tap EventSetMgr.ChearUpBtn");
        Assert.Equal("2", Text("contestTip"));
        Run("wait 3");
        Assert.Equal("Start!", Text("contestTip"));
        Assert.Equal(0, GM.data_CheerUpNum);

        // After "Start!" each tap adds one cheer, so three taps show "3".
        Run("wait 0.6", "tap EventSetMgr.ChearUpBtn", "tap EventSetMgr.ChearUpBtn", "tap EventSetMgr.ChearUpBtn");
        Assert.True(Shown("timeBar"));
        Assert.True(Shown("cheer"));
        Assert.Equal("3", Text("cheerCount"));

        // The cheer window closes about 10.5 s after it opens; this late tap must leave the count
        // at 3.
        Run("wait 10.5", "tap EventSetMgr.ChearUpBtn");
        Assert.False(Shown("timeBar"));
        Assert.Equal(3, GM.data_CheerUpNum);
        Run("wait 1.5");
        Assert.True(Shown("fade"));

        // The fade comes 1.5 s after the window closes, and the result screen replaces the contest
        // 2 s after the fade.
        Run("wait 2");
        Assert.True(Shown("contestResult"));
        Assert.False(Shown("powerContest"));
        Assert.Equal("Power contest", Text("contestName"));
    }

    [Fact]
    public void ContestResultRevealsPlacesAndPaysTheBest()
    {
        // evtResultNum selects the result sheet for the power contest; Power and CheerUpNum
        // together make the score it ranks.
        GM.evtResultNum = 1;
        GM.data_Power = 290;
        GM.data_CheerUpNum = 15;
        GM.data_Life = 10;
        Run("scene 3");

        // Places are revealed 8 s apart, at 11.2 s, 19.2 s and 27.2 s. The player's cell is shown
        // in its own reveal, between the other two contestants.
        Run("wait 11.2");
        Assert.Equal("Muscle Max", Text("contestResultText"));
        Assert.Equal("muscle_cell4_1", SpriteOf("resultCell1"));
        Run("wait 8");
        Assert.Equal("Your cell!", Text("contestResultText"));
        Assert.Equal("muscle_cell1_1", SpriteOf("resultCell1"));
        Run("wait 8");
        Assert.Equal("Champion Chuck", Text("contestResultText"));

        // At 32.7 s the place and its reward appear; second place adds 40 Life, so 10 becomes 50,
        // and the game state is saved.
        Run("wait 5.5");
        Assert.Equal("Second place! Life +40", Text("contestResultText"));
        Assert.Equal(50, GM.data_Life);
        Assert.True(Saved("ThisCellSave"));

        // Three seconds later the game returns to scene 2 and clears the contest counters, so the
        // next contest starts from zero.
        Run("wait 3");
        Assert.Contains("scene 2 loaded", printed);
        Assert.Equal(3, GM.evt_30Chk);
        Assert.Equal(0, GM.data_CheerUpNum);
        Assert.Equal(0, GM.evtResultNum);
    }

    [Fact]
    public void ContestScoreUnder100PaysNothing()
    {
        // The test is named for a score under 100: result sheet 3 with Int 80 and 19 cheers. The
        // wait 32.7 = 11.2 + 8 + 8 + 5.5 reaches the reward line.
        GM.evtResultNum = 3;
        GM.data_Int = 80;
        GM.data_CheerUpNum = 19;
        Run("scene 3", "wait 32.7");

        Assert.Equal("No place this time.", Text("contestResultText"));
        // With no place, Life stays at its starting 50.
        Assert.Equal(50, GM.data_Life);
    }

    [Fact]
    public void NormalEndingStartsTheNextRunAndCountsTheEnding()
    {
        // endingNum 5 picks both the ending picture and the album entry whose count goes from 0 to
        // 1.
        GM.endingType = 1;
        GM.endingNum = 5;
        GM.data_Life = 5;
        GM.data_Day = 0;
        GM.data_Hungry = 3;
        Run("scene 4");

        Assert.Equal("ending_5_1", SpriteOf("endSpr1"));
        Assert.Equal("The dancer cell", Text("endText_gl"));
        Assert.Contains("music: ending_bgm", printed);
        // The next run starts with Life raised by 50 (5 becomes 55), Day reset to 49 and Hunger
        // filled to 100. Both the game state and the ending counts are saved.
        Assert.Equal(55, GM.data_Life);
        Assert.Equal(49, GM.data_Day);
        Assert.Equal(100, GM.data_Hungry);
        Assert.Equal(1, GM.item_DB[5].AMOUNT);
        Assert.True(Saved("ThisCellSave"));
        Assert.True(Saved("MemStr2"));

        // The restart button must not appear before 20 s, and must be showing by 20.1 s.
        Run("wait 19");
        Assert.False(Shown("restartBtn"));
        Run("wait 1.1");
        Assert.True(Shown("restartBtn"));
        Assert.True(Shown("quitBtn"));
        Assert.False(Shown("badQuitBtn"));

        Run("tap EndingMgr.RestartBtn");
        Assert.Contains("scene 2 loaded", printed);
    }

    [Fact]
    public void NormalEndingQuitSavesTheCounts()
    {
        GM.endingType = 1;
        GM.endingNum = 2;
        Run("scene 4", "wait 20.1");
        // This count is changed after the ending screen has already saved, so finding 4 in the
        // next run proves the quit button saves the counts again.
        GM.item_DB[9].AMOUNT = 4;

        // Program.Run returns false for a quit, which stops the run.
        Assert.False(Program.Run("tap EndingMgr.QuitBtn"));

        // A fresh run must get the counts from the save when scene 2 loads. Ending 2's count of 1
        // comes from the ending itself.
        NewRun();
        Run("scene 2");
        Assert.Equal(4, GM.item_DB[9].AMOUNT);
        Assert.Equal(1, GM.item_DB[2].AMOUNT);
    }

    [Fact]
    public void BadEndingHalvesTheTrainedStatsAndSavesOnlyTheState()
    {
        // endingType 2 is the bad ending; badEnding_type 2 picks its picture and text.
        GM.endingType = 2;
        GM.badEnding_type = 2;
        GM.data_Power = 101;
        GM.data_Int = 40;
        GM.data_Life = 1;
        Run("scene 4");

        Assert.Equal("event_3_1", SpriteOf("badEndSpr1"));
        Assert.Equal("Your cell fell ill and rests for a while.", Text("badEndText_gl"));
        Assert.False(Shown("normalEndPop"));
        Assert.Contains("music: bad_ending_bgm", printed);
        // The bad ending adds 60 Life (1 becomes 61) and halves the trained stats with integer
        // division: Power 101 becomes 50, Int 40 becomes 20.
        Assert.Equal(61, GM.data_Life);
        Assert.Equal(50, GM.data_Power);
        Assert.Equal(20, GM.data_Int);
        Assert.True(Saved("ThisCellSave"));
        // The ending counts are not saved when a bad ending shows. They are written only by the
        // bad-ending quit button below.
        Assert.False(Saved("MemStr2"));

        Run("wait 20.1");
        Assert.True(Shown("badRestartBtn"));
        Assert.False(Shown("restartBtn"));
        Run("tap EndingMgr.BadEndingQuit");
        Assert.True(Saved("MemStr2"));
        Assert.Contains("quit", printed);
    }
}
