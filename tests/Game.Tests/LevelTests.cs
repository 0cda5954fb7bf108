/*
 * Plays inside a level: damage with armour, pausing, using and buying props from the HUD, changing
 * guns and reloading, the combo counter, and how each part of a level reaches its goal. A level
 * runs a gun part first and, a few seconds after its goal, a car part. GameManager's GunModeCtrl
 * and CarModeCtrl hold each part's state, which GoalAt reads. Actions go through the controllers
 * directly (kills, rescues, obstacle hits, pickups), and the checks read HUD labels by path,
 * Time.timeScale, and the state controllers.
 */
using UnityEngine;
using Xunit;

public class LevelTests
{
    [Fact]
    public void DamageTakesTheSelectedArmourFirst()
    {
        TestHost.Fresh("BeforeInGameView");
        PropEntity armour = HeroEntity.Instance.GetPropEntity("ResName3");
        armour.Count = 1;
        // Props in MySelectPropDic are taken into the level, and starting it uses up the one
        // armour.
        HeroEntity.Instance.MySelectPropDic.Add(armour.ePropName, armour);
        TestHost.StartLevel();
        Assert.Equal(0, armour.Count);
        // 30 damage comes off the armour, 100 down to 70, leaving health at 100.
        GameManager.Instance.MinusHp(30);
        Assert.Equal("70/100", TestHost.Text("GunModelWidget/TopWidget/HpPropSilderWidget/FontSlider/Label"));
        Assert.Equal("100/100", TestHost.Text("GunModelWidget/TopWidget/HpSilderWidget/FontSlider/Label"));
        // The 70 armour absorbs part of the 90; the other 20 comes off health, leaving 80.
        GameManager.Instance.MinusHp(90);
        Assert.Equal("80/100", TestHost.Text("GunModelWidget/TopWidget/HpSilderWidget/FontSlider/Label"));
        Assert.Equal("0/100", TestHost.Text("GunModelWidget/TopWidget/HpPropSilderWidget/FontSlider/Label"));
        // 150 is more than the 80 left, and health stops at 0.
        GameManager.Instance.MinusHp(150);
        Assert.Equal("0/100", TestHost.Text("GunModelWidget/TopWidget/HpSilderWidget/FontSlider/Label"));
    }

    [Fact]
    public void PauseThenContinueThenBackToTheMenus()
    {
        TestHost.Fresh("BeforeInGameView");
        TestHost.StartLevel();
        Host.Click("GunModelWidget/TopWidget/PauseBtn");
        Assert.NotNull(PauseGamePanel.Instance);
        // Pausing stops time and hides the gun HUD; continuing brings both back.
        Assert.Equal(0, Time.timeScale);
        Assert.Null(TestHost.Find("GunModelWidget"));
        Host.Click("PauseGamePanel/ContinueBtn");
        Assert.Null(PauseGamePanel.Instance);
        Assert.Equal(1, Time.timeScale);
        Assert.NotNull(TestHost.Find("GunModelWidget"));

        Host.Click("GunModelWidget/TopWidget/PauseBtn");
        Host.Click("PauseGamePanel/BackToMenuBtn");
        Host.Wait(0.1f);
        Assert.Equal("BeforeInGameView", Application.loadedLevelName);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void APropIsUsedFromTheHudOrBoughtWhenNoneIsLeft()
    {
        TestHost.Fresh("BeforeInGameView");
        PropEntity adrenalin = HeroEntity.Instance.GetPropEntity("ResName2");
        adrenalin.Count = 1;
        TestHost.StartLevel();
        Host.Click("GunModelWidget/BottomWidget/Prop2Bg");
        Assert.Equal("0", TestHost.Text("GunModelWidget/BottomWidget/Prop2Bg/Num"));
        // The prop halves the time scale, and after a second its cooldown sprite's fill is below
        // full.
        Assert.Equal(0.5f, Time.timeScale);
        Host.Wait(1f);
        Assert.True(TestHost.Find("Prop2Bg/Sprite/CDCool").GetComponent<UISprite>().fillAmount < 1);
        // About ten seconds after use, time runs at full speed again.
        Host.Wait(9f);
        Assert.Equal(1, Time.timeScale);

        int gold = HeroEntity.Instance.GoldCoin;
        // With none left, the click buys one for its gold price instead, so the count goes from 0
        // to 1.
        Host.Click("GunModelWidget/BottomWidget/Prop2Bg");
        Assert.Equal(1, adrenalin.Count);
        Assert.Equal(gold - adrenalin.GoldCoinPrice, HeroEntity.Instance.GoldCoin);
        Assert.StartsWith("-" + adrenalin.GoldCoinPrice + "Coin", TestHost.Text("InfoMessages/Info"));
        HeroEntity.Instance.GoldCoin = 0;
        adrenalin.Count = 0;
        // With neither coins nor stock, the click is refused and only a recharge message shows.
        Host.Click("GunModelWidget/BottomWidget/Prop2Bg");
        Assert.Equal(0, adrenalin.Count);
        Assert.Equal("You don't have enough coins, please recharge", TestHost.Text("InfoMessages/Info"));
    }

    [Fact]
    public void GunsChangeAndTheMagazineReloadsFromTheReserve()
    {
        TestHost.Fresh("BeforeInGameView");
        GunEntity mp5 = HeroEntity.Instance.MyGunList.Find(g => g.ResName == "JMC_A_02");
        mp5.IsPlayerGeted = true;
        mp5.Level = 1;
        TestHost.StartLevel();
        // NextBtn switches to the next owned gun; mp5 was made owned above, so it is the one
        // chosen.
        Host.Click("GunModelWidget/BottomWidget/NextBtn");
        Assert.Same(mp5, HeroEntity.Instance.CurrentGun);
        Assert.Equal(mp5.SpriteName, TestHost.Find("BottomWidget/ChangeGunBtn").GetComponent<UISprite>().spriteName);
        Assert.Equal("20", TestHost.Text("GunModelWidget/BottomWidget/BulletNumLabel"));

        // 15 shots from a 20-round magazine leave 5.
        for (int i = 0; i < 15; i++) GunController.Instance.Shoot();
        Assert.Equal("5", TestHost.Text("GunModelWidget/BottomWidget/BulletNumLabel"));
        Assert.Equal(15, HeroEntity.Instance.GunModeUseBulletNum);
        // Pressing the gun button with a part-used magazine reloads it to 20.
        Host.Click("GunModelWidget/BottomWidget/ChangeGunBtn");
        Assert.Equal("20", TestHost.Text("GunModelWidget/BottomWidget/BulletNumLabel"));
        Assert.Equal("+45", TestHost.Text("GunModelWidget/BottomWidget/BulletAddNumLabel"));
    }

    [Fact]
    public void TheEarlyGoalChangesToTheCarWhoseSpeedTimeRunsOut()
    {
        TestHost.Fresh("BeforeInGameView");
        TestHost.StartLevel();
        NPCEntity zombie = GameSingleton.Instance.dicNPCEntity["JMS_A_01"];
        // Five of the ten calls, those with even i, pass true, and the combo label reads 5, while
        // the score counts all ten kills.
        for (int i = 0; i < 10; i++) GunController.Instance.KillNPC(zombie, i % 2 == 0);
        Assert.Equal("5", TestHost.Text("DoubleKillGoNormalKillNPC/KillNum"));
        Assert.Equal(10 * zombie.Scores, GameManager.Instance.PlayerScore);
        Host.Wait(0.1f);
        GunController.Instance.KillNPC(zombie, false); // the part is over: the combo does not count it
        Assert.Equal("5", TestHost.Text("DoubleKillGoNormalKillNPC/KillNum"));
        // 3.5 s after the goal the gun HUD is still up; by 4.5 s the car part has taken over in
        // Speed mode.
        Host.Wait(3.4f);
        Assert.NotNull(TestHost.Find("GunModelWidget"));
        Host.Wait(1f);
        Assert.Null(TestHost.Find("GunModelWidget"));
        Assert.Equal("Time left:", TestHost.Text("CarModelWidget/LeftWidget/PassGameNeedIconSprite/PassGameNeedDesLabel"));
        Assert.Equal(eMatchPlayMode.Speed, GameManager.Instance.CarModeCtrl.CarCurrentData.PlayMode);
        GameManager.Instance.CarModeCtrl.CarCurrentData.CarController.HitObstacle(GameSingleton.Instance.dicGameBoxEntity["GameBox_BlueOilDrumObstacle"]);
        Assert.Equal("1", TestHost.Text("DoubleKillCarKill/KillNum"));

        // The speed part's time runs out, and the level ends with the results panel.
        Host.Wait(41f);
        Assert.Equal(eGameType.eEnd, GameManager.Instance.GameType);
        Assert.NotNull(TestHost.Find("NewGameNotePanel"));
    }

    // The part plays on one call short of its goal and is over at the goal.
    private static void GoalAt(int count, System.Action worldCall, ModeController part)
    {
        // Makes count minus one calls, such as a single rescue for a goal of 2; the last call then
        // ends the part.
        for (int i = 1; i < count; i++) worldCall();
        Host.Wait(0.1f);
        Assert.Equal(eGameStatus.Gaming, part.GmStatusController.GetCurrentState());
        worldCall();
        Host.Wait(0.1f);
        Assert.Equal(eGameStatus.Over, part.GmStatusController.GetCurrentState());
    }

    [Fact]
    public void RescuesSurvivalCrashesAndPickupsReachTheirGoalsAtTheLevelsCount()
    {
        // Level 2: two rescues end the gun part, fifteen crashes pass the car part.
        TestHost.Fresh("BeforeInGameView");
        TestHost.StartLevel(2);
        // Two rescues finish the gun part; 4.5 s later the car part is running.
        GoalAt(2, () => GunController.Instance.RescueNPC(), GameManager.Instance.GunModeCtrl);
        Host.Wait(4.5f);
        CarController car = GameManager.Instance.CarModeCtrl.CarCurrentData.CarController;
        GoalAt(15, () => car.HitObstacle(GameSingleton.Instance.dicGameBoxEntity["GameBox_BlueOilDrumObstacle"]), GameManager.Instance.CarModeCtrl);
        Host.Wait(4);
        Assert.Equal("末日UI-胜败-02胜利", TestHost.Find("NewGameNotePanel/GamePassOrDeadSprite").GetComponent<UISprite>().spriteName);

        // Level 3: fifty seconds survived end the gun part, seven pickups pass the car part.
        TestHost.Fresh("BeforeInGameView");
        TestHost.StartLevel(3);
        // At 49 s the part is still on; by 50.5 s it is over.
        Host.Wait(49);
        Assert.Equal(eGameStatus.Gaming, GameManager.Instance.GunModeCtrl.GmStatusController.GetCurrentState());
        Host.Wait(1.5f);
        Assert.Equal(eGameStatus.Over, GameManager.Instance.GunModeCtrl.GmStatusController.GetCurrentState());
        Host.Wait(4.5f);
        car = GameManager.Instance.CarModeCtrl.CarCurrentData.CarController;
        GoalAt(7, () => car.CollectGo(GameSingleton.Instance.dicGameBoxEntity["GameBox_CollectGo"]), GameManager.Instance.CarModeCtrl);
        Host.Wait(4);
        Assert.Equal("末日UI-胜败-02胜利", TestHost.Find("NewGameNotePanel/GamePassOrDeadSprite").GetComponent<UISprite>().spriteName);
        Assert.Empty(EngineHost.Errors);
    }

    [Fact]
    public void AComboHidesThreeSecondsAfterItsLastAddAndCountsAfreshTenSecondsOn()
    {
        TestHost.Fresh("BeforeInGameView");
        TestHost.StartLevel();
        NPCEntity zombie = GameSingleton.Instance.dicNPCEntity["JMS_A_01"];
        GunController.Instance.KillNPC(zombie, false);
        Host.Wait(2);
        GunController.Instance.KillNPC(zombie, false);
        Host.Wait(2.5f);
        // 2.5 s after the second kill, within three seconds, the combo still shows 2.
        Assert.Equal("2", TestHost.Text("DoubleKillGoNormalKillNPC/KillNum"));
        Host.Wait(1);
        // 3.5 s after the last kill the combo is hidden.
        Assert.Null(TestHost.Find("DoubleKillGoNormalKillNPC"));
        Host.Wait(12);
        GunController.Instance.KillNPC(zombie, false);
        // Well over ten seconds later, a kill starts a new combo at 1.
        Assert.Equal("1", TestHost.Text("DoubleKillGoNormalKillNPC/KillNum"));
    }

    [Fact]
    public void ARaceWonInItsLastSecondsIsOnlyPassedAndTheClockCountsBothParts()
    {
        TestHost.Fresh("BeforeInGameView");
        TestHost.StartLevel();
        for (int i = 0; i < 10; i++) GunController.Instance.KillNPC(GameSingleton.Instance.dicNPCEntity["JMS_A_01"], false);
        // The 4.5 s move to the car part plus 38 s of race, then the pass.
        Host.Wait(4.5f + 38);
        GameManager.Instance.PassGame();
        Host.Wait(10);
        // A single results panel shows, and it is the pass result.
        Assert.Single(Object.FindObjectsOfType<GameNotePanel>());
        Assert.Equal("末日UI-胜败-02胜利", TestHost.Find("NewGameNotePanel/GamePassOrDeadSprite").GetComponent<UISprite>().spriteName);
        Assert.Equal(3000 + 1305, HeroEntity.Instance.GoldCoin);
        Assert.Equal("45.95", TestHost.Text("NewGameNotePanel/GameTimeLabel/Label")); // 0.45 s of gun, 4.5 s to the car, 38 s of race, 3 s of end path
    }
}
