/*
 * Plays a level to its end through GameManager and the result panels, then checks coins, unlocks,
 * medals, and the screen each results button leads to. Death is forced by taking all current
 * health in one hit, which opens the revive offer. After giving up or passing, a few seconds pass
 * before NewGameNotePanel appears. Tests that check saving restart the scene and read HeroEntity
 * again; for example, the pass test's 3000 + 1160 + 1500 coins must read 5660 after the restart.
 */
using UnityEngine;
using Xunit;

/// <summary>The end of a level: death and the revive offer, giving up, passing, the results and the way back.</summary>
public class LevelEndTests
{
    // A first run that starts a level the way prop selection does.
    private static void StartLevel(int level = 1, eMatchLevelType type = eMatchLevelType.Normal)
    {
        TestHost.Fresh("BeforeInGameView");
        TestHost.StartLevel(level, type);
    }

    private static void Die()
    {
        // Taking exactly the current health brings it to zero, the lethal case.
        GameManager.Instance.MinusHp(GameManager.Instance.CurrentHp);
        Host.Wait(0.1f);
    }

    /// <summary>
    /// Counts live objects of a type, used to check that a panel opened only once.
    /// </summary>
    private static int Count<T>() where T : Object { return Object.FindObjectsOfType<T>().Length; }

    [Fact]
    public void ALethalHitOpensTheReviveOfferOnce()
    {
        StartLevel();
        Die();
        // A further hit at zero health must neither open a second offer nor go below zero.
        GameManager.Instance.MinusHp(10);
        Host.Wait(0.1f);
        Assert.Equal(0, GameManager.Instance.CurrentHp);
        Assert.Equal(1, Count<ReliveLifePanel>());
        Assert.Equal("2000", TestHost.Text("ReliveLifePanel/Bg/PriceLabel"));
        Assert.Empty(EngineHost.Errors);
    }

    [Fact]
    public void ReviveTakesItsPriceAndRestoresFullHealthAndPlay()
    {
        StartLevel();
        Die();
        Host.Click("ReliveLifePanel/Bg/ReliveBtn");
        Assert.Null(ReliveLifePanel.Instance);
        // 3000 starting coins minus the 2000 revive price leaves 1000.
        Assert.Equal(1000, HeroEntity.Instance.GoldCoin);
        Assert.Equal(GameManager.Instance.MaxHp, GameManager.Instance.CurrentHp);
        Assert.Equal(eGameStatus.Gaming, GameManager.Instance.GunModeCtrl.GmStatusController.GetCurrentState());
        Assert.True(GunController.Instance.enabled);
        GameManager.Instance.MinusHp(30);
        // Full health is 100 here, so a hit of 30 shows 70/100.
        Assert.Equal("70/100", TestHost.Text("GunModelWidget/TopWidget/HpSilderWidget/FontSlider/Label"));
    }

    [Fact]
    public void ReviveWithoutTheCoinsIsRefused()
    {
        StartLevel();
        // One coin short of the 2000 price.
        HeroEntity.Instance.GoldCoin = 1999;
        Die();
        Host.Click("ReliveLifePanel/Bg/ReliveBtn");
        Assert.NotNull(ReliveLifePanel.Instance);
        Assert.Equal(0, GameManager.Instance.CurrentHp);
        Assert.Equal(1999, HeroEntity.Instance.GoldCoin);
        Assert.Equal("You don't have enough coins, please recharge", TestHost.Text("InfoMessages/Info"));
    }

    [Fact]
    public void GiveUpShowsTheFailResults()
    {
        StartLevel();
        Die();
        Host.Click("ReliveLifePanel/Bg/GiveUpBtn");
        Host.Wait(3);
        Assert.Null(ReliveLifePanel.Instance);
        Assert.Equal("末日UI-胜败-02失败", TestHost.Find("NewGameNotePanel/GamePassOrDeadSprite").GetComponent<UISprite>().spriteName);
        Assert.NotNull(TestHost.Find("NewGameNotePanel/AgainBtn"));
        Assert.Null(TestHost.Find("NewGameNotePanel/NextLevelBtn"));
        Assert.Null(TestHost.Find("NewGameNotePanel/StarIcon"));
        // On the fail results the score label reads 3000 here.
        Assert.Equal("3000", TestHost.Text("NewGameNotePanel/PlayerScoreLabel/Label"));
        // A failed run leaves level 2 locked.
        Assert.False(HeroEntity.Instance.GetHeroMatchInfoByMatchLevel(2, eMatchLevelType.Normal).IsOpenLock);
        Assert.Empty(EngineHost.Errors);
    }

    [Fact]
    public void PassingPlaysTheEndPathThenShowsTheResultsCreditsTheCoinsUnlocksLevel2AndSaves()
    {
        StartLevel();
        GameManager.Instance.TheLevelAllKillNPCCount = 10;
        GameManager.Instance.PlayerScore = 1600; // 11600 with the pass bonus: above gold's 11500
        GameManager.Instance.PassGame();
        Host.Wait(1);
        // One second after passing, the end path with its car is playing and the results are not
        // up yet.
        Assert.Null(TestHost.Find("NewGameNotePanel"));
        Assert.Equal(1, Count<CarParticleCtr>()); // the car shown on the end path
        Host.Wait(2.5f);
        Assert.Equal("末日UI-胜败-02胜利", TestHost.Find("NewGameNotePanel/GamePassOrDeadSprite").GetComponent<UISprite>().spriteName);
        Assert.Equal("末日UI-胜败-06勋章SSS", TestHost.Find("NewGameNotePanel/StarIcon").GetComponent<UISprite>().spriteName);
        // 1160 is a tenth of the 11600 score; together with 1500 it makes the 2660 shown on the
        // results.
        Assert.Equal(3000 + 1160 + 1500, HeroEntity.Instance.GoldCoin);
        Host.Wait(3);
        Assert.Equal("11600", TestHost.Text("NewGameNotePanel/PlayerScoreLabel/Label"));
        Assert.Equal("10", TestHost.Text("NewGameNotePanel/KillNPCLabel/Label"));
        Assert.Equal("2660", TestHost.Text("NewGameNotePanel/GetGoldLabel/Label"));
        Assert.Null(TestHost.Find("NewGameNotePanel/AgainBtn"));
        Assert.Empty(EngineHost.Errors);

        TestHost.Restart("BeforeInGameView");
        // After the restart, level 2 is open and level 1 keeps its gold star, counted as the
        // single gold medal.
        Assert.True(HeroEntity.Instance.GetHeroMatchInfoByMatchLevel(2, eMatchLevelType.Normal).IsOpenLock);
        Assert.True(HeroEntity.Instance.GetHeroMatchInfoByMatchLevel(1, eMatchLevelType.Normal).IsGetedGoldStar);
        Assert.Equal(1, HeroEntity.Instance.GoldMedalCount);
        Assert.Equal(5660, HeroEntity.Instance.GoldCoin);
    }

    [Fact]
    public void GivingUpAnEndlessRunStartsItsCooldownAndKeepsTheBestScore()
    {
        StartLevel(1, eMatchLevelType.GunEndLess);
        GameManager.Instance.PlayerScore = 500;
        Die();
        Host.Click("ReliveLifePanel/Bg/GiveUpBtn");
        Host.Wait(7);
        // The cooldown must have started within the last minute, when this run ended.
        Assert.True((System.DateTime.Now - GameTimeCoolSingleton.Instance.GetDateTime(eMatchLevelType.GunEndLess)).TotalSeconds < 60);
        // The run died with 500 points set; the best score kept for the gun mode is 3500.
        Assert.Equal(3500, HeroEntity.Instance.MaxScoreGunMode);
        Assert.Null(TestHost.Find("NewGameNotePanel/AgainBtn"));
        Assert.Empty(EngineHost.Errors);
    }

    [Fact]
    public void PassingEveryThirdLevelShowsAnAd()
    {
        StartLevel(3);
        var log = new System.Collections.Generic.List<string>();
        // The host's output is swapped for a list that captures the ad line, and it is put back
        // afterwards.
        System.Action<string> output = EngineHost.Output;
        EngineHost.Output = log.Add;
        GameManager.Instance.PassGame();
        Host.Wait(7);
        EngineHost.Output = output;
        Assert.Contains("Ad: PreThreeIndex", log);

        // The last level has no next one to open; its pass is still settled and saved.
        StartLevel(90);
        GameManager.Instance.PassGame();
        Host.Wait(7);
        TestHost.Restart("BeforeInGameView");
        Assert.True(HeroEntity.Instance.GetHeroMatchInfoByMatchLevel(90, eMatchLevelType.Normal).IsFirstMatchOK);
    }

    [Fact]
    public void LeavingALevelSavesTheHerosLevelFromItsKills()
    {
        StartLevel();
        HeroEntity.Instance.KillNPCCount = 250;
        Host.Click("GunModelWidget/TopWidget/PauseBtn");
        Host.Click("PauseGamePanel/BackToMenuBtn");
        Host.Wait(0.5f);
        TestHost.Restart("BeforeInGameView");
        // Leaving with 250 kills gives hero level 3 and the first name from PlayerOtherNameList.
        Assert.Equal(3, HeroEntity.Instance.Level);
        Assert.Equal(GameSingleton.Instance.PlayerOtherNameList[0], HeroEntity.Instance.OtherName);
    }

    [Theory]
    [InlineData(true, "NextLevelBtn", "MapSelectWidget")]
    [InlineData(false, "AgainBtn", "PropSelectWidget")]
    [InlineData(true, "BackToMenuBtn", "CarParkWidget")]
    [InlineData(true, "GiftsNeedBtn", "GiftsWidget")]
    public void EachResultsButtonGoesBackToTheScreenItNames(bool pass, string button, string screen)
    {
        StartLevel();
        // The level is either passed, or lost by dying and giving up, so each button is tried on
        // the results panel it belongs to.
        if (pass) GameManager.Instance.PassGame();
        else { Die(); Host.Click("ReliveLifePanel/Bg/GiveUpBtn"); }
        Host.Wait(7);
        Host.Click("NewGameNotePanel/" + button);
        Host.Wait(0.5f);
        Assert.Equal("BeforeInGameView", Application.loadedLevelName);
        Assert.NotNull(TestHost.Find(screen));
        // Once the screen is shown, every show flag on GameManager must be cleared again.
        Assert.False(GameManager.Instance.IsShowCarParkWidget || GameManager.Instance.IsShowPropSelectWidget
            || GameManager.Instance.IsShowMapSelectWidget || GameManager.Instance.IsShowGiftWidget);
    }
}
