using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class CatalogueTests
{
    [Fact]
    public void CatalogueIsBuiltOnceWithItsTablesLinked()
    {
        GameSingleton g = GameSingleton.Instance;
        Assert.Same(g, GameSingleton.Instance);
        Assert.Equal(Enumerable.Range(1, 90), g.dicNormalMatchChapter.Keys.OrderBy(k => k));
        Assert.Same(g.dicNormalMatchChapter, MapSelectDataCtr.Instance.DicMatchLevel);
        Assert.Equal(7, g.dicCarEntity.Count);
        foreach (CarEntity car in g.dicCarEntity.Values)
        {
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, car.DicCarConfig.Keys);
            Assert.Equal(car.ResName, car.CarPrefbsObject.name);
        }
        GiftPackEntity carPack = g.dicGiftEntity["新兵战车"];
        Assert.Same(g.dicCarEntity["JMM_A_02"], carPack.GiftCar);
        Assert.Same(g.dicPropEntity["ResName8"], carPack.GiftPropList[0]);
        Assert.Same(g.dicGunEntity["JMC_A_09"], g.dicGiftEntity["磁能风暴"].GiftGun);
        // A second build fails at its first entry and leaves the tables as they were.
        Assert.Throws<ArgumentException>(() => g.Init());
        Assert.Equal(90, g.dicNormalMatchChapter.Count);
    }

    [Fact]
    public void CarChestGivesACarPropOrNothingByTheRoll()
    {
        UnityEngine.Random.seed = 7;
        string[] carPool = GameSingleton.Instance.dicChestEntity.Values
            .Where(c => c.Type == eCarOrGun.eCar).Select(c => c.PropResName).ToArray();
        int won = 0;
        for (int i = 0; i < 200; i++)
        {
            ChestArgs prize = ChestSingleton.Instance.StartGetChest(eCarOrGun.eCar);
            if (prize.Success)
            {
                won++;
                Assert.Contains(prize.PropResName, carPool);
            }
            else
            {
                Assert.Equal(string.Empty, prize.PropResName);
            }
        }
        // The car pool's rates add up to 9: about one roll in eleven wins.
        Assert.InRange(won, 5, 40);
        Assert.Null(ChestSingleton.Instance.StartGetChest(eCarOrGun.None));
    }

    [Fact]
    public void EndlessCooldownStartIsKeptAcrossRuns()
    {
        TestHost.Fresh();
        DateTime start = new DateTime(2025, 3, 4, 5, 6, 7);
        GameTimeCoolSingleton.Instance.StartGameTimeCd(eMatchLevelType.CarEndLess, start);
        Assert.Equal(start, GameTimeCoolSingleton.Instance.GetDateTime(eMatchLevelType.CarEndLess));

        // A new run reads the file again and makes a new singleton.
        TestHost.Restart();
        GameTimeCoolSingleton fresh = (GameTimeCoolSingleton)Activator.CreateInstance(typeof(GameTimeCoolSingleton), true);
        Assert.Equal(start, fresh.GetDateTime(eMatchLevelType.CarEndLess));
        Assert.Equal(DateTime.MaxValue, fresh.GetDateTime(eMatchLevelType.Normal));
    }
}
