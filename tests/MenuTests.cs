/*
 * Drives the game through Session: each test writes saved prefs, issues text commands, and checks
 * the printed output and GameManager's statics. Restart reopens the same prefs file with statics
 * reset, so what survives it must have been saved. Level-select pages hold 21 levels: page p
 * starts at 21(p-1)+1, and levelSButtonN is that start plus N-1.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Jobs 1 to 4: loading, start-up with saved progress, level select, starting a level.</summary>
public class MenuTests
{
    [Fact]
    public void LoadingSliderRisesThenTheGameSceneReplacesIt()
    {
        using var s = new Session();
        // Trim drops any carriage return, and Take(6) ignores everything printed after the game
        // scene loads.
        var lines = s.Output.Split('\n').Select(l => l.Trim()).Take(6);
        Assert.Equal(new[] { "scene 0 loaded", "loading 0", "loading 0.25", "loading 0.5", "loading 0.75", "scene 1 loaded" }, lines);
        // No object with a LoadingManager may remain once scene 1 is up.
        Assert.DoesNotContain(Engine.AllObjects(), o => o.GetComponent<LoadingManager>() != null);
        Assert.Contains("button playButton: open", s.Show());
    }

    [Fact]
    public void StartUpStartsAdsAndBringsBackSavedProgress()
    {
        // With 50 unlocked, the board opens on page (50-1)/21+1 = 3, whose first label is 43.
        using var s = new Session("levelsunlocked=50", "gokulevel=2", "gokucoins=25", "gokupassnum=5", "coincollectedgoku43=1", "gohancoins=7", "thecharacter=1");
        Assert.Contains("ads: banner shown", s.Output);
        Assert.Contains("ads: interstitial requested", s.Output);

        // The board opens on the page of the highest unlocked level, 50 of 43-63.
        var board = s.Do("click playButton", "show");
        Assert.Contains("text lvlSButton1Text: 43", board);
        // Button 8 on page 3 is level 50, the last unlocked; button 9 is level 51.
        Assert.Contains("button levelSButton8: open", board);
        Assert.Contains("button levelSButton9: locked", board);
        // coincollectedgoku43=1 is read into index 43 of the array; a neighbouring index with no
        // key stays false.
        Assert.True(GameManager.coinCollectedGoku[43]);
        Assert.False(GameManager.coinCollectedGoku[44]);

        // The saved form fights, and pass count 5 lets level 43 play at its own difficulty (5).
        Assert.Contains("fighter gokuHeSSJ1 at (-1.3, -1.06)", s.Do("click levelSButton1", "show"));
        // The punch damage of 5 is the value the test ties to difficulty 5.
        Assert.Equal(5, GameManager.playerPunch);

        // Restart resets every static and reopens the same prefs file, so the shop below can only
        // show what was saved.
        s.Restart();
        var shop = s.Do("click shopButton", "show");
        Assert.Contains("text coinText: Collected: 25", shop);
        Assert.Contains("text selectedLevelText: Super 2", shop);
        // The gohan choice made here is checked after the next restart through the frame and
        // gohan's coin count of 7.
        s.Do("click gohanButton");

        s.Restart();
        shop = s.Do("click shopButton", "show");
        Assert.Contains("image gohanFrame", shop);
        Assert.Contains("text coinText: Collected: 7", shop);
    }

    [Fact]
    public void LevelSelectPagesWithLabelsAndHidesWhatItCannotUse()
    {
        using var s = new Session("levelsunlocked=114");
        // 114 unlocked gives page (114-1)/21+1 = 6, which starts at 106 and ends at button 9 with
        // level 114.
        var page6 = s.Do("click playButton", "show");
        Assert.Contains("text lvlSButton1Text: 106", page6);
        Assert.Contains("text lvlSButton9Text: 114", page6);
        Assert.DoesNotContain("levelSButton10", page6);
        Assert.DoesNotContain("nextButton", page6);
        Assert.Contains("button backButton: open", page6);

        // One step back is page 5, levels 85 to 105, with a next button again.
        var page5 = s.Do("click backButton", "show");
        Assert.Contains("text lvlSButton1Text: 85", page5);
        Assert.Contains("text lvlSButton21Text: 105", page5);
        Assert.Contains("button nextButton: open", page5);

        // Four more back clicks reach page 1, which has no back button.
        var page1 = s.Do("click backButton", "click backButton", "click backButton", "click backButton", "show");
        Assert.Contains("text lvlSButton21Text: 21", page1);
        Assert.DoesNotContain("backButton", page1);
    }

    [Fact]
    public void LockedLevelDoesNothingWhenClicked()
    {
        using var s = new Session();
        // With no prefs at all, only level 1 is open.
        var board = s.Do("click playButton", "show");
        Assert.Contains("button levelSButton1: open", board);
        Assert.Contains("image lvlSButton2Lock", board);
        Assert.Contains("levelSButton2: locked", s.Do("click levelSButton2"));
        // The select screen stays up after the locked click, and no fighter appears.
        Assert.True(s.Find("levelSelectScreen").activeSelf);
        Assert.DoesNotContain("fighter", s.Show());
    }

    [Fact]
    public void PagingStopsAtTheFirstAndLastPage()
    {
        using var s = new Session("levelsunlocked=114");
        s.Do("click playButton");
        // Called directly on page 6, this must not move past it: one back click then lands on page
        // 5, starting at 85.
        s.Game.LevelSNextBack(2);
        Assert.Contains("text lvlSButton1Text: 85", s.Do("click backButton", "show"));
        s.Do("click backButton", "click backButton", "click backButton", "click backButton");
        // Called on page 1, this must not move before it, so one next click reaches page 2 at 22.
        s.Game.LevelSNextBack(1);
        Assert.Contains("text lvlSButton1Text: 22", s.Do("click nextButton", "show"));
    }

    [Fact]
    public void LevelOpensOnlyOnceUnlockedCountIsPastIt()
    {
        // 22 unlocked: level 22 opens, 23 does not; paging back and forth locks 23 again.
        using var s = new Session("levelsunlocked=22");
        // 22 unlocked opens on page 2: button 1 is level 22 (open), button 2 is level 23 (locked).
        var page2 = s.Do("click playButton", "show");
        Assert.Contains("button levelSButton1: open", page2);
        Assert.Contains("button levelSButton2: locked", page2);
        Assert.Contains("button levelSButton21: open", s.Do("click backButton", "show"));
        // Returning to page 2 must lock level 23 again rather than keep state from page 1.
        Assert.Contains("button levelSButton2: locked", s.Do("click nextButton", "show"));
    }

    [Fact]
    public void StartingALevelShowsBothFightersWithFullLives()
    {
        using var s = new Session();
        var fight = s.Do("click playButton", "click levelSButton1", "show");
        // The hero stands left at x = -1.3 and the enemy mirrors it at 1.3.
        Assert.Contains("fighter gohanEBase at (1.3, -1.06)", fight);
        Assert.Contains("fighter gokuHeroBase at (-1.3, -1.06)", fight);
        Assert.Contains("slider PlayerHealth: 100", fight);
        Assert.Contains("lives: player 100, enemy 100", fight);
        Assert.False(s.Find("levelSelectScreen").activeSelf);
        Assert.True(s.Find("backgroundTop").activeSelf);
        Assert.Equal((8, 10, 13), (GameManager.playerPunch, GameManager.playerBullet, GameManager.playerKameha));
    }

    [Theory]
    [InlineData("thecharacter=1", 11, 1, 5, 8)]                    // pass count too low: difficulty 10
    [InlineData("gokupassnum=2", 11, 8, 10, 13)]                   // band passed: last digit 1 gives 3
    [InlineData("thecharacter=3\ntrunkspassnum=7", 72, 2, 5, 8)]   // trunks on 71-80 with 7: 9
    public void DifficultySetsTheHerosDamage(string prefs, int level, int punch, int bullet, int kameha)
    {
        // Prefs arrive as one string split on newlines; the level itself is unlocked so it can be
        // clicked.
        using var s = new Session(prefs.Split('\n').Append("levelsunlocked=" + level).ToArray());
        // Level 72 gives page (72-1)/21+1 = 4, first label 64, button 72-63 = 9; level 11 is page
        // 1, button 11.
        int page = (level - 1) / 21 + 1;
        s.Do("click playButton");
        Assert.Contains("text lvlSButton1Text: " + (21 * (page - 1) + 1), s.Show());
        s.Do("click levelSButton" + (level - 21 * (page - 1)));
        Assert.Equal(level, GameManager.levelNumber);
        Assert.Equal((punch, bullet, kameha), (GameManager.playerPunch, GameManager.playerBullet, GameManager.playerKameha));
    }

    [Fact]
    public void BackgroundFlipsOnlyForANewLevel()
    {
        using var s = new Session("levelsunlocked=2");
        s.Do("click playButton", "click levelSButton1");
        Assert.True(s.Find("backgroundTop").activeSelf);
        // Replaying level 1 keeps the background; only moving to level 2 hides backgroundTop.
        s.Game.GoToLevel(1);
        Assert.True(s.Find("backgroundTop").activeSelf);
        s.Game.GoToLevel(2);
        Assert.False(s.Find("backgroundTop").activeSelf);
    }
}
