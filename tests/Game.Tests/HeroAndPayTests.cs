using System.Collections.Generic;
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
        Assert.Equal(1, hero.GetHaveCarNum());
        Assert.Equal(1, hero.GetHaveGunNum());
        Assert.Same(GameSingleton.Instance.dicPropEntity["ResName8"], hero.GetPropEntity("ResName8"));
        Assert.Equal(1, hero.GetHaveOpenNormalLevelNum());
        Assert.Null(hero.GetHeroMatchInfoByMatchLevel(91, eMatchLevelType.Normal));
        Assert.Null(hero.GetHeroMatchInfoByMatchLevel(1, eMatchLevelType.CarEndLess));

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
        Assert.Equal(2, hero.GetPlayerCanBestLastNormalLevelIndex());
        Assert.True(hero.GetHeroMatchInfoByMatchLevel(2, eMatchLevelType.Normal).IsGetedGoldStar);
        Assert.Equal(12345, hero.GetHeroMatchInfoByMatchLevel(2, eMatchLevelType.Normal).MaxHighScores);
    }

    [Fact]
    public void ACoinPurchaseTakesThePriceOnlyWhenTheBalanceCoversIt()
    {
        TestHost.Fresh();
        HeroEntity hero = HeroEntity.Instance;
        PropEntity prop = hero.GetPropEntity("ResName1");
        hero.GoldCoin = prop.GoldCoinPrice;
        Assert.Equal(eLostCause.None, PaySingleton.Instance.UseCoinBuyProp(prop, 1)._eLostCause);
        Assert.Equal(0, hero.GoldCoin);
        Assert.Equal(1, prop.Count);
        Assert.Equal(prop.GoldCoinPrice, hero.GoldCoinUsed);

        Assert.Equal(eLostCause.eLackOfGoldCoin, PaySingleton.Instance.UseCoinBuyProp(prop, 1)._eLostCause);
        Assert.Equal(1, prop.Count);

        // An owned gun upgrades at its next tier's price, and not past the last tier.
        GunEntity gun = hero.CurrentGun;
        hero.GoldCoin = 1000;
        Assert.Equal(eLostCause.None, PaySingleton.Instance.UseCoinBuyGun(gun));
        Assert.Equal(2, gun.Level);
        Assert.Equal(1000 - gun.dicGunConfig[2].Price, hero.GoldCoin);
        gun.Level = gun.dicGunConfig.Count;
        Assert.Equal(eLostCause.eMaxLevel, PaySingleton.Instance.UseCoinBuyGun(gun));
        Assert.Equal(1000 - gun.dicGunConfig[2].Price, hero.GoldCoin);
    }

    [Fact]
    public void RealMoneyGrantsDiamondsOnlyWhenTheBillingAnswersPaid()
    {
        TestHost.Fresh();
        HeroEntity hero = HeroEntity.Instance;
        int diamonds = hero.Diamond;
        Assert.Equal(eLostCause.eRMBPayFailed, PaySingleton.Instance.UseRMBToDiammon(6, 60));
        Assert.Equal(diamonds, hero.Diamond);
        Assert.Contains("Payment was not completed", Host.Show());

        BillingService.AnswerPaid = true;
        try { Assert.Equal(eLostCause.None, PaySingleton.Instance.UseRMBToDiammon(6, 60)); }
        finally { BillingService.AnswerPaid = false; }
        Assert.Equal(diamonds + 60, hero.Diamond);
    }

    public class LerpReceiver : MonoBehaviour
    {
        public List<int> Ints = new List<int>();
        public List<float> Floats = new List<float>();
        public bool Done;
        void CountInt(int value) { Ints.Add(value); }
        void CountFloat(float value) { Floats.Add(value); }
        void Finish() { Done = true; }
    }

    [Fact]
    public void TheLerpFeedsIntAndFloatReceiversInUnscaledTimeThenCompletes()
    {
        TestHost.Fresh();
        LerpReceiver receiver = new GameObject("Receiver").AddComponent<LerpReceiver>();
        FloatLerpSingleton.Instance.FloatLerpMethodOneShot(0, 10, 1f, receiver.gameObject, "CountInt", "Finish");
        FloatLerpSingleton.Instance.FloatLerpMethodOneShot(0, 2.5f, 1f, receiver.gameObject, "CountFloat", string.Empty);
        Time.timeScale = 0;
        Host.Wait(0.5f);
        Assert.False(receiver.Done);
        Assert.InRange(receiver.Ints[receiver.Ints.Count - 1], 1, 9);
        Host.Wait(0.6f);
        Assert.True(receiver.Done);
        Assert.Equal(10, receiver.Ints[receiver.Ints.Count - 1]);
        Assert.Equal(2.5f, receiver.Floats[receiver.Floats.Count - 1]);
    }
}
