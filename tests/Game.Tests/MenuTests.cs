/*
 * Covers the menu scene's home page. The top bar must mirror the hero's coins, diamonds, medals
 * and head icon and follow a change at once. The settings switches and the music state must
 * survive a restart on the same PlayerPrefs file, and the quit prompt's No and Yes buttons are
 * checked. MusicOn reads whether the controller's AudioSource is playing.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
    private static bool MusicOn() { return BeforeInGameController.Instance.GetComponent<AudioSource>().isPlaying; }

    [Fact]
    public void MenuOpensOnTheHomePageWithTheHeroNumbersInTheTopBar()
    {
        TestHost.Fresh();
        // Starts from the logo scene and waits long enough for the menu scene to replace it.
        Host.Wait(8f);
        Assert.Equal("BeforeInGameView", Application.loadedLevelName);
        Assert.NotNull(TestHost.Find("UI Root/HomePageWidget"));
        Assert.Equal(HeroEntity.Instance.CopperCoin.ToString(), TestHost.Text("TopWidget/CopperCoinSprite/CopperCoinNumLabel"));
        Assert.Equal(HeroEntity.Instance.GoldCoin.ToString(), TestHost.Text("TopWidget/GoldCoinSprite/GoldCoinNumLabel"));
        Assert.Equal(HeroEntity.Instance.Diamond.ToString(), TestHost.Text("TopWidget/DiammondSprite/DiammondNumLabel"));
        // A new hero has no gold medals.
        Assert.Equal("0", TestHost.Text("TopWidget/GoldMedalSprite/GoldMedalNumLabel"));
        Assert.Equal(HeroEntity.Instance.HeadPic, TestHost.Find("TopWidget/PlayerFileButton").GetComponent<UISprite>().spriteName);
        Assert.True(MusicOn());
        Assert.NotEmpty(GameSingleton.Instance.ScenesDic);

        // A change of the hero's money shows at once.
        PaySingleton.Instance.GetGold(250);
        Assert.Equal(HeroEntity.Instance.GoldCoin.ToString(), TestHost.Text("TopWidget/GoldCoinSprite/GoldCoinNumLabel"));
        Assert.Empty(EngineHost.Errors);
    }

    [Fact]
    public void SettingsSwitchesAreKeptAcrossARestart()
    {
        TestHost.Fresh("BeforeInGameView");
        Host.Wait(0.2f);
        Host.Click("SetupGameBtn");
        // While the settings panel is open the top bar is gone, and it returns once BackBtn closes
        // the panel.
        Assert.Null(TestHost.Find("UI Root/TopWidget"));
        // Toggles music and effects, then clicks the gravity and close sprites; after this the
        // music must have stopped.
        Host.Click("MusicLabel/Btn");
        Host.Click("EffectLabel/Btn");
        Host.Click("GravitySprite");
        Host.Click("CloseSprite");
        Assert.False(MusicOn());
        Host.Click("BackBtn");
        Host.Wait(0.1f);
        Assert.Null(TestHost.Find("SetUpGameWidget"));
        Assert.NotNull(TestHost.Find("UI Root/TopWidget"));

        // Restart reads the same PlayerPrefs file, so the music stays off and the panel's sprite
        // colours and toggle positions follow the saved choices.
        TestHost.Restart("BeforeInGameView");
        Host.Wait(0.2f);
        Assert.False(MusicOn());
        Host.Click("SetupGameBtn");
        Host.Wait(0.5f);
        Assert.Equal(Color.white, TestHost.Find("GravitySprite").GetComponent<UISprite>().color);
        Assert.Equal(Color.gray, TestHost.Find("BtnSprite").GetComponent<UISprite>().color);
        Assert.Equal(Color.white, TestHost.Find("CloseSprite").GetComponent<UISprite>().color);
        Assert.False(SetUpGameSingleton.Instance.IsOpenSoundEffect);
        Assert.NotEqual(Vector3.zero, TestHost.Find("EffectLabel/Btn").transform.localPosition);
        Host.Click("MusicLabel/Btn");
        Assert.True(MusicOn());
        // About replaces the settings panel inside the bottom widget rather than opening on top of
        // it.
        Host.Click("AboutBtn");
        Assert.NotNull(TestHost.Find("BottomWidget/AboutWidget"));
        Assert.Null(TestHost.Find("BottomWidget/SetUpGameWidget"));
        Assert.Empty(EngineHost.Errors);
    }

    [Fact]
    public void QuitPromptDismissesOnNoAndYesSavesAndEndsTheRun()
    {
        TestHost.Fresh("BeforeInGameView");
        Host.Wait(0.2f);
        Host.Click("QuitGameBtn");
        Host.Click("SureQuitGame/No");
        Assert.Null(TestHost.Find("SureQuitGame"));
        Assert.False(EngineHost.QuitRequested);

        // Copper is changed just before Yes so that the restart can show that quitting saved it.
        HeroEntity.Instance.CopperCoin += 7;
        int copper = HeroEntity.Instance.CopperCoin;
        Host.Click("QuitGameBtn");
        Host.Click("SureQuitGame/Yes");
        Assert.True(EngineHost.QuitRequested);

        TestHost.Restart("BeforeInGameView");
        Assert.Equal(copper, HeroEntity.Instance.CopperCoin);
    }
}
