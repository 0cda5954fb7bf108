using UnityEngine;
using Xunit;

/// <summary>The end of a level: death and the revive offer, giving up, passing, the results and the way back.</summary>
public class LevelEndTests
{
    // Level 1 started the way prop selection does (see LevelTests).
    private static void StartLevel1()
    {
        TestHost.Fresh("BeforeInGameView");
        EngineHost.Errors.Clear();
        GameManager gm = GameManager.Instance;
        gm.SelectedMatchLevel = 1;
        gm.SelectedMatchLevelType = eMatchLevelType.Normal;
        gm.SelectedMatch = GameSingleton.Instance.dicNormalMatchChapter[1];
        gm.StartMatchLevel(gm.SelectedMatchLevel, gm.SelectedMatchLevelType, gm.SelectedMatch);
        Host.Wait(0.5f);
    }

    private static void Die()
    {
        GameManager.Instance.MinusHp(GameManager.Instance.CurrentHp);
        Host.Wait(0.1f);
    }

    private static int Count<T>() where T : Object { return Object.FindObjectsOfType<T>().Length; }

    private static string Text(string path) { return TestHost.Find(path).GetComponent<UILabel>().text; }

    [Fact]
    public void ALethalHitOpensTheReviveOfferOnce()
    {
        StartLevel1();
        Die();
        GameManager.Instance.MinusHp(10);
        Host.Wait(0.1f);
        Assert.Equal(0, GameManager.Instance.CurrentHp);
        Assert.Equal(1, Count<ReliveLifePanel>());
        Assert.Equal("2000", Text("ReliveLifePanel/Bg/PriceLabel"));
        Assert.Empty(EngineHost.Errors);
    }

    [Fact]
    public void ReviveTakesItsPriceAndRestoresFullHealthAndPlay()
    {
        StartLevel1();
        Die();
        Host.Click("ReliveLifePanel/Bg/ReliveBtn");
        Assert.Null(ReliveLifePanel.Instance);
        Assert.Equal(1000, HeroEntity.Instance.GoldCoin);
        Assert.Equal(GameManager.Instance.MaxHp, GameManager.Instance.CurrentHp);
        Assert.Equal(eGameStatus.Gaming, GameManager.Instance.GunModeCtrl.GmStatusController.GetCurrentState());
        Assert.True(GunController.Instance.enabled);
        GameManager.Instance.MinusHp(30);
        Assert.Equal("70/100", Text("GunModelWidget/TopWidget/HpSilderWidget/FontSlider/Label"));
    }

    [Fact]
    public void ReviveWithoutTheCoinsIsRefused()
    {
        StartLevel1();
        HeroEntity.Instance.GoldCoin = 1999;
        Die();
        Host.Click("ReliveLifePanel/Bg/ReliveBtn");
        Assert.NotNull(ReliveLifePanel.Instance);
        Assert.Equal(0, GameManager.Instance.CurrentHp);
        Assert.Equal(1999, HeroEntity.Instance.GoldCoin);
        Assert.Equal("You don't have enough coins, please recharge", Text("InfoMessages/Info"));
    }

    [Fact]
    public void GiveUpShowsTheFailResults()
    {
        StartLevel1();
        Die();
        Host.Click("ReliveLifePanel/Bg/GiveUpBtn");
        Host.Wait(3);
        Assert.Null(ReliveLifePanel.Instance);
        Assert.Equal("末日UI-胜败-02失败", TestHost.Find("NewGameNotePanel/GamePassOrDeadSprite").GetComponent<UISprite>().spriteName);
        Assert.NotNull(TestHost.Find("NewGameNotePanel/AgainBtn"));
        Assert.Null(TestHost.Find("NewGameNotePanel/NextLevelBtn"));
        Assert.Null(TestHost.Find("NewGameNotePanel/StarIcon"));
        Assert.Equal("3000", Text("NewGameNotePanel/PlayerScoreLabel/Label"));
        Assert.False(HeroEntity.Instance.GetHeroMatchInfoByMatchLevel(2, eMatchLevelType.Normal).IsOpenLock);
        Assert.Empty(EngineHost.Errors);
    }

    [Fact]
    public void PassingPlaysTheEndPathThenShowsTheResultsCreditsTheCoinsUnlocksLevel2AndSaves()
    {
        StartLevel1();
        GameManager.Instance.TheLevelAllKillNPCCount = 10;
        GameManager.Instance.PlayerScore = 1600; // 11600 with the pass bonus: above gold's 11500
        GameManager.Instance.PassGame();
        Host.Wait(1);
        Assert.Null(TestHost.Find("NewGameNotePanel"));
        Assert.NotNull(TestHost.Find("LiveCarPoint"));
        Host.Wait(2.5f);
        Assert.Equal("末日UI-胜败-02胜利", TestHost.Find("NewGameNotePanel/GamePassOrDeadSprite").GetComponent<UISprite>().spriteName);
        Assert.Equal("末日UI-胜败-06勋章SSS", TestHost.Find("NewGameNotePanel/StarIcon").GetComponent<UISprite>().spriteName);
        Assert.Equal(3000 + 1160 + 1500, HeroEntity.Instance.GoldCoin);
        Host.Wait(3);
        Assert.Equal("11600", Text("NewGameNotePanel/PlayerScoreLabel/Label"));
        Assert.Equal("10", Text("NewGameNotePanel/KillNPCLabel/Label"));
        Assert.Equal("2660", Text("NewGameNotePanel/GetGoldLabel/Label"));
        Assert.Null(TestHost.Find("NewGameNotePanel/AgainBtn"));
        Assert.Empty(EngineHost.Errors);

        TestHost.Restart("BeforeInGameView");
        Assert.True(HeroEntity.Instance.GetHeroMatchInfoByMatchLevel(2, eMatchLevelType.Normal).IsOpenLock);
        Assert.True(HeroEntity.Instance.GetHeroMatchInfoByMatchLevel(1, eMatchLevelType.Normal).IsGetedGoldStar);
        Assert.Equal(1, HeroEntity.Instance.GoldMedalCount);
        Assert.Equal(5660, HeroEntity.Instance.GoldCoin);
    }

    [Theory]
    [InlineData(true, "NextLevelBtn", "MapSelectWidget")]
    [InlineData(false, "AgainBtn", "PropSelectWidget")]
    [InlineData(true, "BackToMenuBtn", "CarParkWidget")]
    [InlineData(false, "CloseBtn", "CarParkWidget")]
    [InlineData(true, "GiftsNeedBtn", "ShopWidget")]
    public void EachResultsButtonGoesBackToTheScreenItNames(bool pass, string button, string screen)
    {
        StartLevel1();
        if (pass) GameManager.Instance.PassGame(); else Die();
        if (!pass) Host.Click("ReliveLifePanel/Bg/GiveUpBtn");
        Host.Wait(7);
        Host.Click("NewGameNotePanel/" + button);
        Host.Wait(0.5f);
        Assert.Equal("BeforeInGameView", Application.loadedLevelName);
        Assert.NotNull(TestHost.Find(screen));
        Assert.False(GameManager.Instance.IsShowCarParkWidget || GameManager.Instance.IsShowPropSelectWidget
            || GameManager.Instance.IsShowMapSelectWidget || GameManager.Instance.IsShowGiftWidget);
    }
}
