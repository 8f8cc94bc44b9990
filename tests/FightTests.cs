/*
 * Drives whole fights through a scripted Session. Level sets the random seed and the saved prefs,
 * then opens the level from the start screen. Each test then feeds key presses, holds, clicks and
 * waits through Do, and asserts on GameManager's static lives and flags, on the fighters'
 * positions and facing, on counts of named objects, and on the printed screen, output and prefs.
 * Each Session is disposed by its using declaration when its test ends.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Jobs 5 to 9: the fight, from a started level.</summary>
public class FightTests
{
    // Seeds for the opponent's first choice, a second after the level starts: with 1 it closes
    // in and punches, with 2 it shoots a bullet, with 6 a beam.
    const int Punches = 1, Shoots = 2, Beams = 6;

    /// <summary>
    /// The default seed makes the opponent's first move a punch, and levelsunlocked is appended
    /// after the caller's own prefs so that the requested level can be opened.
    /// </summary>
    static Session Level(int level = 1, int seed = Punches, params string[] prefs)
    {
        var s = new Session(seed, prefs.Append("levelsunlocked=" + level).ToArray());
        // The button name wraps every 21 levels: level 35 gives (34 % 21) + 1 = 14, so
        // levelSButton14, and level 81 gives levelSButton18, while levels 1 to 21 keep their own
        // number.
        s.Do("click playButton", "click levelSButton" + ((level - 1) % 21 + 1));
        return s;
    }

    [Fact]
    public void HeroMovesPunchesAndShoots()
    {
        using var s = Level();
        s.Do("hold RightArrow", "wait 0.4", "release RightArrow");
        Assert.InRange(s.HeroX, 0.55f, 0.65f);

        // Three quick punches: each lands, and the third knocks the enemy back.
        s.Do("press F", "wait 0.2", "press punchbutton", "wait 0.2", "press F", "wait 0.8");
        // Each of the three punches takes 8, so 100 - 24 = 76, and the third carries the enemy
        // from its start at x 1.3 to about 2.8.
        Assert.Equal(100 - 3 * 8, GameManager.enemyLife);
        Assert.InRange(s.EnemyX, 2.7f, 2.9f);

        // The key G fires the bullet and the on-screen kamehabutton fires the beam. Each shot
        // locks its button and shows the seconds left on it: 25 for the bullet and 30 for the
        // beam, the same cooldowns that ShotsUnlockWhenTheirCooldownEnds times.
        var shot = s.Do("press G", "wait 0.1", "show");
        Assert.Equal(1, s.Count("heroBullet"));
        Assert.Contains("button bulletButton: locked", shot);
        Assert.Contains("text bulletBtnText: 25", shot);
        shot = s.Do("press kamehabutton", "wait 0.1", "show");
        Assert.Equal(1, s.Count("heroKameha"));
        Assert.Contains("button kamehaButton: locked", shot);
        Assert.Contains("text kamehaBtnText: 30", shot);

        s.Do("wait 2", "press LeftButton", "hold LeftButton", "wait 3", "release LeftButton");
        // -6.06 is the left arena edge, the mirror of the 6.06 at which the enemy stops in
        // KnockBackStopsAtTheArenaEdge.
        Assert.Equal(-6.06f, s.HeroX);
    }

    [Fact]
    public void EnemyWaitsTurnsFollowsAndAttacks()
    {
        // Gohan against gohan: the opponent is drawn grey.
        using var s = Level(1, Punches, "thecharacter=2");
        Assert.Contains("fighter gohanEBase at (1.3, -1.06) idle grey", s.Show());

        // The hero runs past it; after its pause it turns to him, follows and punches.
        s.Do("hold RightArrow", "wait 0.8", "release RightArrow", "wait 0.1");
        // While the hero is already past it, the enemy is still at its start (1.299, which show
        // rounds to 1.3) and faces +1. Half a second later it faces -1, has followed him past x
        // 1.5, and has landed a 5-point punch: 100 - 5 = 95.
        Assert.Equal((1.299f, 1f), (s.EnemyX, s.Fighter<EnemyController>().transform.localScale.x));
        s.Do("wait 0.5");
        Assert.Equal(-1, s.Fighter<EnemyController>().transform.localScale.x);
        Assert.True(s.EnemyX > 1.5f);
        Assert.Equal(95, GameManager.playerLife);
    }

    [Fact]
    public void HerosHitsTakeTheirDamageAndShowAHurtEffect()
    {
        using var s = Level();

        // The bullet: 10 at difficulty 3, a sound, a hurt effect that then goes.
        var hit = s.Do("press G", "wait 0.3", "show");
        Assert.Equal(90, GameManager.enemyLife);
        Assert.Contains("sound gotHit", hit);
        Assert.Contains("slider EnemyHealth: 90", hit);
        // The hurt effect is there 0.3 s after the shot and gone 0.6 s later.
        Assert.Equal(1, s.Count("enemyHurt"));
        s.Do("wait 0.6");
        Assert.Equal(0, s.Count("enemyHurt"));

        // The beam: 13, the enemy flies back, and the beam's echoes vanish with it.
        s.Do("press C", "wait 0.1");
        Assert.True(s.Count("heroKamehaEcho") > 0);
        s.Do("wait 0.5");
        // The beam takes 13 on top of the bullet's 10: 100 - 10 - 13 = 77.
        Assert.Equal(77, GameManager.enemyLife);
        Assert.Equal(0, s.Count("heroKameha") + s.Count("heroKamehaEcho"));
        Assert.True(GameManager.enemyFlyback);
        Assert.True(GameManager.playerCanMove);
    }

    [Theory]
    [InlineData(Punches, "punchSound", 5)]
    [InlineData(Shoots, "bulletSound", 5)]
    [InlineData(Beams, "kamehaSound", 10)]
    public void EnemysHitsTakeTheirDamage(int seed, string attack, int damage)
    {
        using var s = Level(1, seed);
        // With only a wait, the seed's first attack lands within 1.7 s. Punch and bullet take 5
        // and the beam takes 10, and no echo of the opponent's beam is left behind.
        Assert.Contains("sound " + attack, s.Do("wait 1.7"));
        Assert.Equal(100 - damage, GameManager.playerLife);
        Assert.Contains("slider PlayerHealth: " + (100 - damage), s.Show());
        Assert.Equal(1, s.Count("heroHurt"));
        Assert.Equal(0, s.Count("enemyKamehaEcho"));
    }

    [Fact]
    public void TwoBeamsCancelEachOther()
    {
        using var s = Level(1, Beams);
        // By 1.05 s the opponent's beam is out. The hero's answering beam then meets it, both
        // vanish with their echoes, and neither life drops.
        s.Do("wait 1.05");
        Assert.Equal(1, s.Count("enemyKameha"));
        s.Do("press C", "wait 1");
        Assert.Equal(0, s.Count("heroKameha") + s.Count("enemyKameha"));
        Assert.Equal(0, s.Count("heroKamehaEcho") + s.Count("enemyKamehaEcho"));
        Assert.Equal((100, 100), (GameManager.playerLife, GameManager.enemyLife));
        Assert.True(GameManager.playerCanMove);
    }

    [Fact]
    public void KnockOutEndsTheRoundAndContinueClearsTheBoard()
    {
        using var s = Level();
        // With ten life left, the bullet's 10 knocks the enemy out: 10 - 10 = 0.
        GameManager.enemyLife = 10;
        // The hero turns away once the bullet is out; the next level turns him back to the enemy.
        s.Do("press G", "hold LeftArrow", "wait 0.05", "release LeftArrow", "hold LeftArrow", "wait 0.05", "release LeftArrow");
        var end = s.Do("wait 0.4", "show");
        Assert.Equal(-1, s.Fighter<PlayerController>().transform.localScale.x);
        Assert.Contains("text gameOverText: Level Complete!", end);
        Assert.DoesNotContain("continueButton", end);
        // Winning level 1 with one level unlocked raises the count to 2.
        Assert.Contains("levelsunlocked=2", s.Prefs);
        Assert.Contains("gohanEBase at (1.3, -1.06) flyback", end);

        // Only after another 1.8 s do the continue and shop buttons show; by then one interstitial
        // has been shown and two have been requested.
        var later = s.Do("wait 1.8", "show");
        Assert.Contains("button continueButton: open", later);
        Assert.Contains("button shopButton: open", later);
        Assert.Single(Regex.Matches(s.Output, "interstitial shown"));
        Assert.Equal(2, Regex.Matches(s.Output, "interstitial requested").Count);

        // Continue removes both fighters and shows the level board, where the newly unlocked level
        // 2 is open.
        var board = s.Do("click continueButton", "show");
        Assert.DoesNotContain("fighter", board);
        Assert.Contains("button levelSButton2: open", board);
        s.Do("click levelSButton2");
        Assert.Equal((100, 100), (GameManager.playerLife, GameManager.enemyLife));
        s.Do("press G", "wait 1.5");
        Assert.Equal(1, s.Fighter<PlayerController>().transform.localScale.x);
        Assert.True(GameManager.enemyLife < 100);
        // 1.299 is where the opponent stands until it first moves, so any other x proves it has
        // acted this round.
        Assert.NotEqual(1.299f, s.EnemyX);
    }

    [Fact]
    public void PickupAppearsOnceAndPaysTheHerosWallet()
    {
        using var s = Level();
        s.Do("hold RightArrow", "wait 0.4", "release RightArrow");
        // Punches 0.6 s apart fall outside the 0.5 s combo window, so each takes a plain 8. After
        // three the enemy has 76 and no pickup; after the fourth it has 68 and one pickup.
        s.Do("press F", "wait 0.6", "press F", "wait 0.6", "press F", "wait 0.6");
        Assert.Equal(0, s.Count("smallCoin"));
        s.Do("press F", "wait 0.1");
        Assert.Equal(68, GameManager.enemyLife);
        Assert.Equal(1, s.Count("smallCoin"));

        // After a punch the hero moves again once a direction key comes up.
        var paid = s.Do("press LeftArrow", "hold LeftArrow", "wait 0.3", "release LeftArrow", "show");
        Assert.Contains("sound coinSound", paid);
        Assert.Contains("text coinUIText: X 1", paid);
        // The pickup pays the goku wallet and records coincollectedgoku1, the same key that
        // CollectedPickupDoesNotComeBack presets.
        Assert.Contains("gokucoins=1", s.Prefs);
        Assert.Contains("coincollectedgoku1=1", s.Prefs);
        Assert.Equal(0, s.Count("smallCoin"));
    }

    [Theory]
    [InlineData(0.3f, 0.7f, true)]    // second within 0.5 s, third within 1.3 s of the first
    [InlineData(0.6f, 0.3f, false)]   // second too late: the chain starts again from it
    [InlineData(0.3f, 1.1f, false)]   // third too late
    public void ThirdPunchCountsOnlyWithinTheComboTime(float second, float third, bool triple)
    {
        using var s = Level();
        // Each wait is cut by one 1/60 s frame, the frame a pressed key takes to go down, so the
        // gaps come to the stated seconds. In the first case the presses fall at 0, 0.3 and 1.0 s.
        s.Do("press F", "wait " + (second - 1 / 60f), "press F", "wait " + (third - 1 / 60f), "press F");
        Assert.Equal(triple, PlayerController.triplePunch);
    }

    [Fact]
    public void ShotsUnlockWhenTheirCooldownEnds()
    {
        using var s = Level();
        var bullet = s.Find("bulletButton").GetComponent<Button>();
        var kameha = s.Find("kamehaButton").GetComponent<Button>();
        // Both shots fire at 0 s. At 24.8 s the bullet is still locked and a G press fires
        // nothing; at 25.2 s it is open and its timer text is hidden; the beam opens by 30.2 s.
        s.Do("press G", "press C", "wait 24.8");
        Assert.False(bullet.interactable);
        s.Do("press G", "wait 0.4");
        Assert.Equal(0, s.Count("heroBullet"));
        Assert.True(bullet.interactable);
        Assert.False(s.Find("bulletBtnText").activeSelf);
        Assert.False(kameha.interactable);
        s.Do("wait 5");
        Assert.True(kameha.interactable);
    }

    [Fact]
    public void KnockBackStopsAtTheArenaEdge()
    {
        using var s = Level();
        // The enemy stands 0.6 to the right of the hero near the right edge, so the triple punch's
        // knock-back would carry it past 6.06, but it stops there.
        s.Fighter<EnemyController>().transform.position = new Vector3(5.5f, -1.06f, 0);
        s.Fighter<PlayerController>().transform.position = new Vector3(4.9f, -1.06f, 0);
        s.Do("press F", "wait 0.2", "press F", "wait 0.2", "press F", "wait 0.9");
        Assert.Equal(6.06f, s.EnemyX);
        Assert.Equal(2, GameManager.attackAfterFlyBack);
    }

    [Theory]
    [InlineData(35, "", "gokucoins", 4)]
    [InlineData(81, "", "gokucoins", 0)]
    [InlineData(1, "thecharacter=2", "gohancoins", 1)]
    public void PickupPaysByLevelBand(int level, string character, string wallet, int coins)
    {
        // Pay depends on the level band: 4 coins at level 35, none at 81, and 1 at level 1. The
        // record key ends with the fighter and the level, as in collectedgoku35=1.
        using var s = Level(level, Punches, character);
        // A life of 70 is low enough for the pickup to appear, as the 68 in
        // PickupAppearsOnceAndPaysTheHerosWallet shows, and the short walk to the right reaches
        // it.
        GameManager.enemyLife = 70;
        s.Do("wait 0.05", "hold RightArrow", "wait 0.35", "release RightArrow");
        Assert.Contains("sound coinSound", s.Output);
        Assert.Contains(wallet + "=" + coins, s.Prefs);
        Assert.Contains("collected" + wallet.Replace("coins", "") + level + "=1", s.Prefs);
    }

    [Fact]
    public void CollectedPickupDoesNotComeBack()
    {
        using var s = Level(1, Punches, "coincollectedgoku1=1");
        GameManager.enemyLife = 70;
        s.Do("wait 0.1");
        Assert.Equal(0, s.Count("smallCoin"));
    }

    [Theory]
    [InlineData(1, 0, 100, "Level Complete!", 5)]   // a win below the count unlocks nothing
    [InlineData(5, 0, 100, "Level Complete!", 6)]
    [InlineData(5, 100, 0, "You Lose!", 5)]
    [InlineData(5, 0, 0, "You Lose!", 6)]           // a double knock-out is a loss
    public void RoundEndUnlocksOnlyOnAWinPastTheCount(int level, int enemyLife, int playerLife, string message, int unlocked)
    {
        using var s = Level(5);
        // For the other levels, the test calls LevelSNextBack(1) and opens that level directly, so
        // the unlocked count stays at 5.
        if (level != 5) { s.Game.LevelSNextBack(1); s.Game.GoToLevel(level); }
        (GameManager.enemyLife, GameManager.playerLife) = (enemyLife, playerLife);
        Assert.Contains("text gameOverText: " + message, s.Do("wait 0.1", "show"));
        Assert.Contains("levelsunlocked=" + unlocked, s.Prefs);
    }
}
