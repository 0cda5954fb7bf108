/*
 * Checks the hero's starting kit, that a save followed by a restart restores every edited field,
 * and the coin and real-money paths of PaySingleton. Results come back as an eLostCause, with None
 * for success. The tests then read the hero's balances to see what was charged or credited.
 */
using UnityEngine;
using Xunit;

public class HeroAndPayTests
{
    [Fact]
    public void ANewHeroStartsWithTheStartersAndARestartKeepsWhatWasSaved()
    {
        TestHost.Fresh();
        HeroEntity hero = HeroEntity.Instance;
        Assert.Equal("JMM_A_03", hero.CurrentCar.ResName);
        Assert.Equal(1, hero.CurrentCar.Level);
        Assert.Equal("JMC_A_01", hero.CurrentGun.ResName);

        // The car is taken from the catalogue dictionary and edited in place; after the restart
        // the hero's current car must be this same object, not merely an equal one.
        CarEntity car = GameSingleton.Instance.dicCarEntity["JMM_A_04"];
        car.IsPlayerGeted = true;
        car.Level = 3;
        hero.CurrentCar = car;
        hero.GoldCoin = 777;
        hero.GetPropEntity("ResName8").Count = 4;
        hero.BackShotCount = 42;
        hero.KillNPCCount = 250;
        hero.HeadPic = "HeadIcon03";
        HeroMatchInfo level2 = hero.GetHeroMatchInfoByMatchLevel(2, eMatchLevelType.Normal);
        level2.IsOpenLock = true;
        level2.IsGetedGoldStar = true;
        level2.MaxHighScores = 12345;
        // Every assertion after the restart depends on this save.
        hero.Save();

        TestHost.Restart();
        hero = HeroEntity.Instance;
        Assert.Same(car, hero.CurrentCar);
        Assert.True(car.IsPlayerGeted);
        Assert.Equal(3, car.Level);
        Assert.Equal(777, hero.GoldCoin);
        Assert.Equal(4, hero.GetPropEntity("ResName8").Count);
        Assert.Equal(42, hero.BackShotCount);
        Assert.Equal(250, hero.KillNPCCount);
        Assert.Equal("HeadIcon03", hero.HeadPic);
        // Level 2 was unlocked above, so it is the furthest normal level the hero may play.
        Assert.Equal(2, hero.GetPlayerCanBestLastNormalLevelIndex());
        Assert.True(hero.GetHeroMatchInfoByMatchLevel(2, eMatchLevelType.Normal).IsGetedGoldStar);
        Assert.Equal(12345, hero.GetHeroMatchInfoByMatchLevel(2, eMatchLevelType.Normal).MaxHighScores);
    }

    [Fact]
    public void AnOwnedGunUpgradesAtItsNextTiersPriceAndNotPastTheLastTier()
    {
        TestHost.Fresh();
        HeroEntity hero = HeroEntity.Instance;
        GunEntity gun = hero.CurrentGun;
        hero.GoldCoin = 1000;
        // Starting at level 1, the upgrade charges the tier 2 price from the config; with 1000
        // coins, 1000 minus that price remains.
        Assert.Equal(eLostCause.None, PaySingleton.Instance.UseCoinBuyGun(gun));
        Assert.Equal(2, gun.Level);
        Assert.Equal(1000 - gun.dicGunConfig[2].Price, hero.GoldCoin);
        // A level equal to the tier count is the last tier, so no upgrade is left and no coins are
        // taken.
        gun.Level = gun.dicGunConfig.Count;
        Assert.Equal(eLostCause.eMaxLevel, PaySingleton.Instance.UseCoinBuyGun(gun));
        Assert.Equal(1000 - gun.dicGunConfig[2].Price, hero.GoldCoin);
    }

    [Fact]
    public void RealMoneyGrantsDiamondsWhenTheBillingAnswersPaid()
    {
        TestHost.Fresh();
        HeroEntity hero = HeroEntity.Instance;
        int diamonds = hero.Diamond;
        BillingService.AnswerPaid = true;
        // The finally puts the static flag back even when the assertion fails, so later tests do
        // not see billing answering paid.
        try { Assert.Equal(eLostCause.None, PaySingleton.Instance.UseRMBToDiammon(6, 60)); }
        finally { BillingService.AnswerPaid = false; }
        Assert.Equal(diamonds + 60, hero.Diamond);
    }
}
