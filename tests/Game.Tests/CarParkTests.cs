/*
 * Drives the car park screen through the test host. Each test opens it from the BeforeInGameView
 * scene with the continue button, clicks named UI paths, and checks both HeroEntity's state and
 * the labels the screen shows. A fresh start gives a new hero, while a restart reloads what was
 * saved, so the persistence tests set things up, restart, and then look again. Endless-mode
 * cooldowns are written through GameTimeCoolSingleton before that restart, and the car park reads
 * them when it opens.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>The car park: reached from the home page; buying and choosing cars; the endless modes.</summary>
public class CarParkTests
{
    private static void OpenCarPark(bool fresh = true)
    {
        // Fresh gives a new hero; Restart keeps what was saved, which the persistence tests in
        // this class depend on.
        if (fresh) TestHost.Fresh("BeforeInGameView"); else TestHost.Restart("BeforeInGameView");
        Host.Wait(1);
        Assert.True(Host.Click("ContinueGameBtn"));
        Host.Wait(1);
    }

    private static void BuySelected(string car)
    {
        // Selecting the grid item first picks which car the buy button and the confirm panel act
        // on.
        Assert.True(Host.Click("CarList/Grid/" + car));
        Assert.True(Host.Click("CarList/BuyBtn"));
        Host.Wait(0.5f);
        Assert.True(Host.Click("SureBuyPanel/YesBtn"));
        Host.Wait(1);
    }

    [Fact]
    public void ContinueShowsTheCarPark()
    {
        OpenCarPark();
        Assert.NotNull(CarParkWidget.Instance);
        // A new hero has the starter JMM_A_03 at level 1, marked as the current car.
        Assert.Equal("Lv1", TestHost.Text("CarList/Grid/JMM_A_03/LevelLabel"));
        Assert.True(TestHost.Find("CarList/Grid/JMM_A_03/CurrentSprite") != null);
        Assert.Empty(EngineHost.Errors);
    }

    [Fact]
    public void BuyingTheSecondCarTakesItsPriceAndMakesItChoosable()
    {
        OpenCarPark();
        HeroEntity.Instance.GoldCoin = 10000;
        BuySelected("JMM_A_04");
        // 10000 falling to 4000 puts the price of JMM_A_04 at 6000.
        Assert.Equal(4000, HeroEntity.Instance.GoldCoin);
        Assert.Equal("4000", TestHost.Text("GoldCoinSprite/GoldCoinNumLabel"));
        Assert.Equal("Lv1", TestHost.Text("CarList/Grid/JMM_A_04/LevelLabel"));
        Assert.True(TestHost.Find("CarList/DriveBtn").GetComponent<UIButton>().isEnabled);
        Assert.Null(TestHost.Find("SureBuyPanel"));
    }

    [Fact]
    public void BuyingWithoutEnoughCoinsChangesNothingAndShowsTheRechargePrompt()
    {
        OpenCarPark();
        int gold = HeroEntity.Instance.GoldCoin;
        // The starting coins are below JMM_A_01's price, so the purchase must leave gold and
        // ownership untouched.
        BuySelected("JMM_A_01");
        Assert.Equal(gold, HeroEntity.Instance.GoldCoin);
        Assert.False(HeroEntity.Instance.MyCarList.Find(c => c.ResName == "JMM_A_01").IsPlayerGeted);
        Assert.Equal("Not owned", TestHost.Text("CarList/Grid/JMM_A_01/LevelLabel"));
        Assert.NotNull(TestHost.Find("IsInRechargePanel"));
    }

    [Fact]
    public void TheChosenCarIsKeptAcrossARestart()
    {
        OpenCarPark();
        // 6000 is exactly the price seen in the buying test, so the purchase succeeds and leaves
        // zero coins.
        HeroEntity.Instance.GoldCoin = 6000;
        BuySelected("JMM_A_04");
        Assert.True(Host.Click("CarList/DriveBtn"));
        // Restart rather than fresh: the chosen car comes back from saved data, and the current
        // marker moves from JMM_A_03 to JMM_A_04.
        OpenCarPark(fresh: false);
        Assert.Equal("JMM_A_04", HeroEntity.Instance.CurrentCar.ResName);
        Assert.True(TestHost.Find("CarList/Grid/JMM_A_04/CurrentSprite") != null);
        Assert.Null(TestHost.Find("CarList/Grid/JMM_A_03/CurrentSprite"));
    }

    [Fact]
    public void AnEndlessButtonOpensPropSelectionForThatMode()
    {
        // A cooldown started a day and a minute ago is over (the days of the span count).
        TestHost.Fresh("BeforeInGameView");
        // This is set before the restart inside OpenCarPark, so the test expects the cooldown
        // start to survive it.
        GameTimeCoolSingleton.Instance.StartGameTimeCd(eMatchLevelType.GunEndLess, DateTime.Now.AddDays(-1).AddMinutes(-1));
        OpenCarPark(fresh: false);
        Assert.True(Host.Click("GunEndLessBtn"));
        Host.Wait(1);
        Assert.Equal(eMatchLevelType.GunEndLess, GameManager.Instance.SelectedMatchLevelType);
        // The mode's first chapter, key 1 of the gun endless dictionary, becomes the selected
        // match.
        Assert.Same(GameSingleton.Instance.dicGunEndLessMatchChaper[1], GameManager.Instance.SelectedMatch);
        Assert.StartsWith("Try to destroy", TestHost.Text("RightWidget/TaskDesLabel"));
        Assert.True(CarParkWidget.Instance == null);
        // Back from an endless mode's prop selection is the car park.
        Host.Click("PropSelectBackButton");
        Host.Wait(0.5f);
        Assert.NotNull(CarParkWidget.Instance);
    }

    [Fact]
    public void AnEndlessButtonIsRefusedDuringTheCooldown()
    {
        TestHost.Fresh("BeforeInGameView");
        // A start 10 s ago leaves the cooldown running. The click is still taken, but the car park
        // stays and a cooling-down message shows.
        GameTimeCoolSingleton.Instance.StartGameTimeCd(eMatchLevelType.CarEndLess, DateTime.Now.AddSeconds(-10));
        OpenCarPark(fresh: false);
        Assert.True(CarParkWidget.Instance.CarIsCd);
        Assert.True(Host.Click("CarEndLessBtn"));
        Host.Wait(1);
        Assert.NotNull(CarParkWidget.Instance);
        Assert.Contains("cooling down", Host.Show());
        // After the 300 s the mode opens again.
        Host.Wait(300);
        Assert.False(CarParkWidget.Instance.CarIsCd);
        // Sets the car endless start to DateTime.MinValue, far in the past, instead of leaving it
        // mid-cooldown.
        GameTimeCoolSingleton.Instance.StartGameTimeCd(eMatchLevelType.CarEndLess, DateTime.MinValue);
    }
}
