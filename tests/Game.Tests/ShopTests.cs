/*
 * Drives the shop from its entry buttons through its tabs. It covers buying a prop with gold, the
 * recharge prompt and tab, diamond exchanges, and gift packs granted only when BillingService
 * answers paid. It also covers the lottery draw with its prize popup and the RMBToGold confirm
 * window. OpenShop opens a fresh menu and clicks the given entry, and Confirm clicks an item and
 * then Yes on SureBuyPanel. Several checks read the coin labels after a purchase, so they also
 * test that the labels follow the hero's values.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The shop: props, recharge, gift packs, the lottery, and its popups.</summary>
public class ShopTests
{
    private static void OpenShop(string button)
    {
        TestHost.Fresh("BeforeInGameView");
        Host.Wait(0.1f);
        Assert.True(Host.Click(button));
        Host.Wait(0.5f);
    }

    private static void Confirm(string item)
    {
        Assert.True(Host.Click(item));
        Assert.True(Host.Click("SureBuyPanel/YesBtn"));
        Host.Wait(1);
    }

    [Fact]
    public void TheShopButtonOpensThePropsWhereGoldBuysAPropOrOpensTheRechargePrompt()
    {
        OpenShop("ShopButton");
        Assert.NotNull(TestHost.Find("RightWidget/PropWidget"));
        // The first prop's entity is kept so its count can be read after each click.
        PropEntity bomb = TestHost.Find("Page1/Prop1").GetComponent<ShopPropItem>().MyPropEntity;
        Assert.Null(TestHost.Find("Page2/Prop4"));
        int gold = HeroEntity.Instance.GoldCoin;

        Assert.True(Host.Click("Page1/Prop1/BuyBtn"));
        Assert.Equal(1, bomb.Count);
        Assert.Equal("x1", TestHost.Text("Page1/Prop1/NumLabel"));
        // The gold label must drop by exactly the bomb's GoldCoinPrice from the gold held before
        // the click.
        Assert.Equal((gold - bomb.GoldCoinPrice).ToString(), TestHost.Text("GoldCoinNumLabel"));

        // With no gold the buy click still lands, but the count stays at 1 and the recharge prompt
        // opens.
        HeroEntity.Instance.GoldCoin = 0;
        Assert.True(Host.Click("Page1/Prop1/BuyBtn"));
        Assert.Equal(1, bomb.Count);
        // The prompt's Recharge shows the open shop's recharge tab.
        Assert.True(Host.Click("IsInRechargePanel/Bg/YesBtn"));
        Host.Wait(0.1f);
        Assert.Null(TestHost.Find("IsInRechargePanel"));
        Assert.NotNull(TestHost.Find("RightWidget/RechargeWidget"));
        Assert.Null(TestHost.Find("RightWidget/PropWidget"));
        Assert.Empty(EngineHost.Errors);
    }

    [Fact]
    public void APlusButtonOpensTheRechargeTabWhichExchangesDiamondsAndRefusesUnpaidMoney()
    {
        OpenShop("GoldCoinSprite/GoldCoinAddBtn");
        Assert.NotNull(TestHost.Find("RightWidget/RechargeWidget"));
        HeroEntity hero = HeroEntity.Instance;
        // Starting from 100 diamonds, each gold or copper exchange below costs 10.
        hero.Diamond = 100;

        Confirm("GoldItem1");
        Assert.Equal(90, hero.Diamond);
        Assert.Equal("4000", TestHost.Text("GoldCoinNumLabel"));
        Confirm("CopperItem1");
        Assert.Equal(80, hero.Diamond);
        Assert.Equal("3000", TestHost.Text("CopperCoinNumLabel"));
        // With AnswerPaid not set, the diamond item is refused: diamonds stay at 80 and the unpaid
        // message shows.
        Confirm("DiammonItem1");
        Assert.Equal(80, hero.Diamond);
        Assert.Contains("Payment was not completed", Host.Show());

        Assert.True(Host.Click("ShopBackButton"));
        Host.Wait(0.1f);
        // Back closes the shop, so no live shop instance remains.
        Assert.True(ShopWidget.Instance == null);
    }

    [Fact]
    public void TheGiftsTabListsThePacksAndOnlyAPaidPurchaseGrantsOne()
    {
        // The way in on return from a level; asked for a car, the tab shows the pack holding it (the last of six).
        TestHost.Fresh("BeforeInGameView");
        // Opens the gift tab directly, and the car name set just after makes the list scroll to
        // the last pack, which the scroll bar value of 1 shows.
        BeforeInGameController.Instance.ShowBWidget("UI/BeforeInGame/ShopWidget", ShopTypeAboutUI.GiftShop, eDiammonOrGoldLimit.None, true);
        ShopWidget.Instance.CarResName = "JMM_A_06";
        Host.Wait(0.1f);
        Assert.Equal(6, TestHost.Find("GiftsWidget/Scroll View/Grid").transform.childCount);
        Assert.Equal(1f, TestHost.Find("GiftsWidget/Scroll Bar").GetComponent<UIScrollBar>().value);
        CarEntity car = GameSingleton.Instance.dicCarEntity["JMM_A_02"];

        // Without a paid answer the pack is not granted: the car it contains stays unowned and no
        // bought mark appears.
        Confirm("Gift2/BuyBtn");
        Assert.False(car.IsPlayerGeted);
        Assert.Null(TestHost.Find("Gift2/IsBuyedSprite"));

        BillingService.AnswerPaid = true;
        // The finally block resets the flag so that later tests get unpaid answers even if this
        // confirm fails.
        try { Confirm("Gift2/BuyBtn"); }
        finally { BillingService.AnswerPaid = false; }
        Assert.True(car.IsPlayerGeted);
        Assert.NotNull(TestHost.Find("Gift2/IsBuyedSprite"));
    }

    [Fact]
    public void ADrawTakesItsPriceAndTheHeroHoldsThePrizeItShows()
    {
        OpenShop("ShopButton");
        Assert.True(Host.Click("IndianaBtn"));
        int price = TestHost.Find("IndianaWidget").GetComponent<IndianaWidget>().GoldCoinPrice;
        int gold = HeroEntity.Instance.GoldCoin;
        // Reseeding to 3 after the trial roll makes the draw's first roll repeat this one, so the
        // prize is known before the click.
        Random.seed = 3;
        int roll = Random.Range(1, 101);
        Random.seed = 3;
        // Single fails if the roll lies in no band or in several, and for this seed the prize must
        // be a prop.
        LotteryGoods prize = GameSingleton.Instance.dicLotteryGoodEntity.Values.Single(g => g.MinNum <= roll && roll <= g.MaxNum);
        Assert.Equal(eEntityType.Prop, prize.EntityType);

        Assert.True(Host.Click("StartBtn"));
        Assert.Equal(gold - price, HeroEntity.Instance.GoldCoin);
        // The prize is credited at the click, before the animation, and the popup names it after
        // the wait.
        Assert.Equal(prize.Count, HeroEntity.Instance.GetPropEntity(prize.ResName).Count);
        // The shop's buttons take no tap while the draw runs.
        Assert.False(Host.Click("ShopBackButton"));
        Host.Wait(3);
        Assert.Contains(prize.LotteryGoodName, TestHost.Text("ShowGetSomeGoPanel/ShowMessageLabel"));
        Assert.True(Host.Click("ShowGetSomeGoPanel/SureBtn"));
        Assert.True(Host.Click("ShopBackButton"));
    }

    [Fact]
    public void EveryLotteryRollFallsInExactlyOneBand()
    {
        var bands = GameSingleton.Instance.dicLotteryGoodEntity.Values;
        // Rolls run from 1 to 100 to match Random.Range(1, 101), whose upper bound is exclusive,
        // and each roll must hit exactly one band, so the bands neither overlap nor leave a gap.
        for (int roll = 1; roll <= 100; roll++)
            Assert.Single(bands, g => g.MinNum <= roll && roll <= g.MaxNum);
    }

    [Fact]
    public void TheRMBToGoldWindowOpensFromItsViewAndConfirmsOnce()
    {
        TestHost.Fresh("BeforeInGameView");
        int got = 0;
        // The callback adds its gold argument to got, so a final value of 1000 means it fired
        // exactly once.
        RMBToGoldSureWindow.ShowRMBToGoldSureWindow(6, 1000, (rmb, gold) => got += gold);
        Assert.Contains("Buy 1000 Gold", TestHost.Text("RMBToGoldSureWindow/One"));
        Assert.True(Host.Click("RMBToGoldSureWindow/YesBtn"));
        Assert.Equal(1000, got);
        Assert.Null(TestHost.Find("RMBToGoldSureWindow"));
    }
}
