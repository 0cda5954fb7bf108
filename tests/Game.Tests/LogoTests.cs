/*
 * Checks the startup path: the logo's mask starts to drain and the menu scene follows, and the
 * intro panel shows only while its PlayerPrefs flag is unset.
 */
using UnityEngine;
using Xunit;

public class LogoTests
{
    [Fact]
    public void LogoRunsItsMaskThenLoadsTheMenuScene()
    {
        TestHost.Fresh();
        UISprite mask = TestHost.Find("GameLogoPanel/Mask").GetComponent<UISprite>();
        Host.Wait(1.5f);
        // Partway through, the mask has begun to drain but the logo scene is still the loaded one.
        Assert.True(mask.fillAmount < 1);
        Assert.Equal("GameLogo", Application.loadedLevelName);
        Host.Wait(3.5f);
        Assert.Equal("BeforeInGameView", Application.loadedLevelName);
    }

    [Fact]
    public void IntroPanelShowsOnTheFirstRunOnly()
    {
        TestHost.Fresh();
        GameShowPanelCtr.Instance.Init();
        Assert.True(GameShowPanelCtr.Instance.gameObject.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("GameShowCtr_IsShow", 0));
        Host.Wait(2.1f);
        Assert.Equal("BeforeInGameView", Application.loadedLevelName);

        // Restart reuses the PlayerPrefs file that Fresh created, so the flag written on the first
        // run now hides the panel.
        TestHost.Restart();
        GameShowPanelCtr.Instance.Init();
        Assert.False(GameShowPanelCtr.Instance.gameObject.activeSelf);
        Host.Wait(0.1f);
        Assert.Equal("BeforeInGameView", Application.loadedLevelName);
    }
}
