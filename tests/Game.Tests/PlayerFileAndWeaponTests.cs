/*
 * Exercises two screens: the player file opened from the top bar's head button, and the weapon
 * screen opened from the car park. The tests check what each screen lists, the head icon choice,
 * buying and upgrading a gun, and which of these survive a restart. OpenPlayerFile and OpenWeapons
 * start the menu scene on a fresh or reused PlayerPrefs file and open the screen. OpenWeapons sets
 * the hero's gold first, and that amount decides whether a purchase goes through. Buy runs the
 * full flow of grid item, buy button and confirm, and the same flow upgrades a gun that is already
 * owned.
 */
using UnityEngine;
using Xunit;

/// <summary>The player file (top bar's head button) and the weapon screen (from the car park).</summary>
public class PlayerFileAndWeaponTests
{
    private static string TopBarIcon() { return TestHost.Find("TopWidget/PlayerFileButton").GetComponent<UISprite>().spriteName; }

    /// <summary>
    /// Counts the rows in the armed list, which has one row for each owned gun or car.
    /// </summary>
    private static int ArmedItems() { return TestHost.Find("ArmedWidget/Scroll View/Grid").transform.childCount; }

    private static void OpenPlayerFile(bool fresh = true)
    {
        // Passing fresh as false reopens the same prefs file, which is how the tests check saved
        // choices.
        if (fresh) TestHost.Fresh("BeforeInGameView"); else TestHost.Restart("BeforeInGameView");
        Host.Wait(1);
        Assert.True(Host.Click("PlayerFileButton"));
        Host.Wait(0.5f);
    }

    private static void OpenWeapons(int gold)
    {
        TestHost.Fresh("BeforeInGameView");
        Host.Wait(1);
        HeroEntity.Instance.GoldCoin = gold;
        Assert.True(Host.Click("ContinueGameBtn"));
        Host.Wait(0.5f);
        Assert.True(Host.Click("CarParkWidget/WeaponBtn"));
        Host.Wait(0.5f);
    }

    private static void Buy(string gun)
    {
        Assert.True(Host.Click("Grid/" + gun));
        Assert.True(Host.Click("GunInfo/BuyBtn"));
        Host.Wait(0.2f);
        Assert.True(Host.Click("SureBuyPanel/YesBtn"));
        Host.Wait(0.6f);
    }

    [Fact]
    public void ThePlayerFileListsTheOwnedGunAndCarAndClosesBackToTheMenus()
    {
        OpenPlayerFile();
        Assert.Equal(HeroEntity.Instance.OtherName, TestHost.Text("PlayerFileWidget/OtherNameLabel"));
        Assert.Equal("Lv1", TestHost.Text("PlayerFileWidget/LevelLabel"));
        // A new hero owns one gun and one car, so the list has two rows.
        Assert.Equal(2, ArmedItems());
        Assert.Equal("Discarded Truck", TestHost.Text("Grid/ArmedItem/NameLabel"));
        Assert.True(Host.Click("PlayerFileWidget/CloseBtn"));
        Assert.Null(TestHost.Find("PlayerFileWidget"));
        Assert.NotNull(TestHost.Find("HomePageWidget"));

        // A bought gun is listed at the next opening.
        HeroEntity.Instance.GoldCoin = 5000;
        // Buys the gun through PaySingleton alone, without the weapon screen, so the next opening
        // must rebuild its list to show three rows.
        Assert.Equal(eLostCause.None, PaySingleton.Instance.UseCoinBuyGun(HeroEntity.Instance.MyGunList.Find(g => g.ResName == "JMC_A_02")));
        Assert.True(Host.Click("PlayerFileButton"));
        Host.Wait(0.5f);
        Assert.Equal(3, ArmedItems());
        Assert.Empty(EngineHost.Errors);
    }

    [Fact]
    public void AChosenHeadIconShowsInTheTopBarAndStaysAfterARestart()
    {
        OpenPlayerFile();
        Assert.NotNull(TestHost.Find("HeadIcon01/CurrentHeadIcon"));
        Assert.True(Host.Click("HeadIcon03"));
        Assert.Equal("HeadIcon03", TopBarIcon());
        Assert.NotNull(TestHost.Find("HeadIcon03/CurrentHeadIcon"));
        Assert.Null(TestHost.Find("HeadIcon01/CurrentHeadIcon"));

        OpenPlayerFile(fresh: false);
        Assert.Equal("HeadIcon03", TopBarIcon());
        Assert.NotNull(TestHost.Find("HeadIcon03/CurrentHeadIcon"));
    }

    [Fact]
    public void TheWeaponScreenListsTheGunsAndShowsAClickedOneAlongItsCameraPath()
    {
        OpenWeapons(3000);
        // There is one grid entry for each gun entity, and the starting gun USP is shown until
        // another one is clicked.
        Assert.Equal(GameSingleton.Instance.dicGunEntity.Count, TestHost.Find("Scroll View/Grid").transform.childCount);
        Assert.Equal("USP", TestHost.Text("GunInfo/NameLabel"));
        Assert.True(Host.Click("Grid/JMC_A_02"));
        Assert.Equal("MP5", TestHost.Text("GunInfo/NameLabel"));
        Assert.Equal("Not owned", TestHost.Text("GunInfo/LevelLabel"));
        // The unowned gun costs 3500, which sets the gold amounts in the other tests: 5000 leaves
        // 1500 after buying, and 3000 is refused.
        Assert.Equal("Buy 3500", TestHost.Text("GunInfo/BuyBtn/Label"));
        Host.Wait(4);
        // After the wait, the camera must rest on the second point of this gun's path.
        Assert.Equal(TestHost.Find("GunPath/JMC_A_02/Point2").transform.position, Camera.main.transform.position);

        Assert.True(Host.Click("WeaponWidget/BackBtn"));
        Host.Wait(0.2f);
        Assert.NotNull(TestHost.Find("CarParkWidget"));
        Assert.Empty(EngineHost.Errors);
    }

    [Fact]
    public void ABoughtGunPlaysItsEffectAndCanBeMadeCurrentAcrossARestart()
    {
        OpenWeapons(5000);
        Buy("JMC_A_02");
        Assert.Equal(1500, HeroEntity.Instance.GoldCoin);
        Assert.Equal("Lv1", TestHost.Text("GunInfo/LevelLabel"));
        // The buy effect object exists right after the purchase and is gone two seconds later.
        Assert.NotNull(TestHost.Find("GunAddLevelEffect/JMC_A_02"));
        Host.Wait(2);
        Assert.Null(TestHost.Find("GunAddLevelEffect/JMC_A_02"));

        Assert.True(Host.Click("GunInfo/UseBtn"));
        // Once the gun is current, its use button is disabled.
        Assert.False(TestHost.Find("GunInfo/UseBtn").GetComponent<UIButton>().isEnabled);
        TestHost.Restart("BeforeInGameView");
        Assert.Equal("JMC_A_02", HeroEntity.Instance.CurrentGun.ResName);
        // A restart on the same prefs keeps both the current gun and its level.
        Assert.Equal(1, HeroEntity.Instance.CurrentGun.Level);
    }

    [Fact]
    public void BuyingWithoutEnoughCoinsIsRefusedWithTheRechargePrompt()
    {
        OpenWeapons(3000);
        Buy("JMC_A_02");
        // 3000 is below the 3500 price, so the gold is unchanged, the gun stays unowned and the
        // recharge prompt appears.
        Assert.Equal(3000, HeroEntity.Instance.GoldCoin);
        Assert.Equal("Not owned", TestHost.Text("GunInfo/LevelLabel"));
        Assert.False(TestHost.Find("GunInfo/UseBtn").GetComponent<UIButton>().isEnabled);
        Assert.NotNull(TestHost.Find("IsInRechargePanel"));
    }

    [Fact]
    public void AGunUpgradedToTheTopLevelGoesOnItsHanger()
    {
        OpenWeapons(3000);
        // Four upgrades take the starting gun to level 5 on 3000 gold, and after only three the
        // hanger is still absent, so it appears only at the top level.
        for (int i = 0; i < 3; i++) Buy("JMC_A_01");
        Assert.Null(TestHost.Find("GameObject-Gun/JMC_A_01/Hanger/Hanger"));
        Buy("JMC_A_01");
        Assert.Equal(5, HeroEntity.Instance.CurrentGun.Level);
        Assert.Equal("Max level", TestHost.Text("GunInfo/BuyBtn/Label"));
        Assert.NotNull(TestHost.Find("GameObject-Gun/JMC_A_01/Hanger/Hanger"));
    }
}
