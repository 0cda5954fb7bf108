/*
 * Tests the task window and the daily sign-in, both reached from the car park. It checks which
 * task rows show and in what order, that a reward is claimed only once, and the sign-in day across
 * days and weeks. OpenTasks and OpenSignIn open the windows on a fresh or reused PlayerPrefs file.
 * ClaimRow taps a row's button and reports whether the row is still listed, so false means the
 * claim went through and the row left. MoveSignInDate rewrites the saved last sign-in date
 * relative to today, which moves the tests to another day without waiting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The task window and the daily sign-in, both reached from the car park.</summary>
public class TaskAndSignInTests
{
    private static void OpenTasks(bool fresh = true)
    {
        if (fresh) TestHost.Fresh("BeforeInGameView"); else TestHost.Restart("BeforeInGameView");
        Host.Wait(0.5f);
        Assert.True(Host.Click("ContinueGameBtn"));
        Host.Wait(0.5f);
        Assert.True(Host.Click("TaskBtn"));
        Host.Wait(0.5f);
    }

    private static void OpenSignIn(bool fresh = true)
    {
        OpenTasks(fresh);
        Assert.True(Host.Click("Bg/SignInBtn"));
        Host.Wait(0.5f);
    }

    private static List<TaskItem> Rows()
    {
        return TestHost.Find("TaskWidget/Bg/Scroll View/Grid").GetComponentsInChildren<TaskItem>().ToList();
    }

    private static bool ClaimRow(string name)
    {
        // The row is looked up again after the wait, so the result reflects the list as it stands
        // after the claim.
        TaskItem row = Rows().First(r => r.MyTaskEntity.Name == name);
        EngineHost.Run(() => UITouch.Click(row.transform.Find("Btn").gameObject));
        Host.Wait(0.1f);
        return Rows().Any(r => r.MyTaskEntity.Name == name);
    }

    private static void MoveSignInDate(int days)
    {
        // The date is stored as yyyy-MM-dd in the invariant culture; a value of -1 makes the last
        // sign-in yesterday, so a new day's item can be claimed.
        PlayerPrefs.SetString("Signed_LastDate", DateTime.Now.Date.AddDays(days).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));
    }

    [Fact]
    public void TheTaskWindowListsEachChainFromItsFirstOpenTierWithItsProgress()
    {
        OpenTasks();
        List<TaskItem> rows = Rows();
        // Nine chains; the level chain's first tier is done on a new player (level 1 is open), so it
        // shows with the next tier, and finished tasks come first.
        Assert.Equal(10, rows.Count);
        Assert.Equal("Rookie Mercenary", rows[0].MyTaskEntity.Name);
        Assert.Contains(rows, r => r.MyTaskEntity.Name == "Novice Rescue");
        TaskItem cars = rows.First(r => r.MyTaskEntity.Name == "Vehicle EnthusiastⅠ");
        // On a new hero, the first vehicle tier counts one of two.
        Assert.Equal("1/2", cars.transform.Find("ProgressLabel").GetComponent<UILabel>().text);
        Assert.Empty(EngineHost.Errors);
    }

    [Fact]
    public void AReachedTaskIsClaimedOncePaysItsRewardAndLeavesTheList()
    {
        OpenTasks();
        TaskEntity task = Rows()[0].MyTaskEntity;
        // Claiming the reached level task leaves 4000 gold, both on the hero and on the label, and
        // a further reward call on the same task returns false.
        Assert.False(ClaimRow("Rookie Mercenary"));
        Assert.Equal(4000, HeroEntity.Instance.GoldCoin);
        Assert.Equal("4000", TestHost.Text("GoldCoinSprite/GoldCoinNumLabel"));
        Assert.False(TaskSingleton.Instance.GetRewardTask(task));
        // A task whose counter is not reached pays nothing and stays.
        Assert.True(ClaimRow("CollectorⅠ"));
        Assert.Equal(4000, HeroEntity.Instance.GoldCoin);
    }

    [Fact]
    public void APropRewardAndTheClaimedFlagAreKeptAcrossARestart()
    {
        OpenTasks();
        HeroEntity.Instance.GoldCoin = 10000;
        // A car bought through PaySingleton reaches the vehicle tier, and the window is closed and
        // reopened so its rows are built after the purchase.
        Assert.Equal(eLostCause.None, PaySingleton.Instance.UseCoinBuyCar(GameSingleton.Instance.dicCarEntity["JMM_A_04"]));
        Assert.True(Host.Click("TaskWidget/Bg/CloseBtn"));
        Assert.True(Host.Click("TaskBtn"));
        Host.Wait(0.5f);
        Assert.False(ClaimRow("Vehicle EnthusiastⅠ"));
        // The reward is three of ResName8; after a restart the count is still 3, and the chain
        // shows its next tier instead.
        Assert.Equal(3, HeroEntity.Instance.GetPropEntity("ResName8").Count);

        OpenTasks(fresh: false);
        Assert.DoesNotContain(Rows(), r => r.MyTaskEntity.Name == "Vehicle EnthusiastⅠ");
        Assert.Contains(Rows(), r => r.MyTaskEntity.Name == "Vehicle EnthusiastⅡ");
        Assert.Equal(3, HeroEntity.Instance.GetPropEntity("ResName8").Count);
    }

    [Fact]
    public void TheSignInClaimsTodaysRewardOnceAndANewDayAllowsTheNext()
    {
        OpenSignIn();
        Assert.Equal("Day1", TestHost.Text("SingedInItem1/DayLabel"));
        Assert.True(Host.Click("SignedInSpriteBg/SingedInItem1"));
        // The day-one reward is gold, leaving 3500.
        Assert.Equal(3500, HeroEntity.Instance.GoldCoin);
        Assert.Equal("3500", TestHost.Text("GoldCoinSprite/GoldCoinNumLabel"));
        Assert.Equal(1, HeroEntity.Instance.SignINCount);
        // The same day, even after a restart, a second claim is refused.
        Assert.False(Host.Click("SignedInSpriteBg/SingedInItem1"));
        OpenSignIn(fresh: false);
        Assert.False(Host.Click("SignedInSpriteBg/SingedInItem1"));
        Assert.Equal(3500, HeroEntity.Instance.GoldCoin);

        Assert.True(Host.Click("SignedInSpriteBg/BackBtn"));
        // Backdating by one day makes the next opening a new day: the first item now reads Day2
        // and grants three eTimerBoom.
        MoveSignInDate(-1);
        Assert.True(Host.Click("Bg/SignInBtn"));
        Host.Wait(0.5f);
        Assert.Equal("Day2", TestHost.Text("SingedInItem1/DayLabel"));
        Assert.True(Host.Click("SignedInSpriteBg/SingedInItem1"));
        Assert.Equal(3, HeroEntity.Instance.MyPropList.Find(p => p.ePropName == ePropName.eTimerBoom).Count);
        Assert.Equal(2, HeroEntity.Instance.SignINCount);
        Assert.Empty(EngineHost.Errors);
    }

    [Fact]
    public void TheDayAfterTheSeventhClaimANewWeekStarts()
    {
        OpenTasks();
        // Seven claims with a last date of yesterday end the week, so InitSignedInDataInfo must
        // call ChangeWeekDel and restart at Day1 with the day-one gold.
        PlayerPrefs.SetInt("Signed_Count", 7);
        MoveSignInDate(-1);
        bool newWeek = false;
        // The delegate is set before init because init is where the week change is detected.
        SignedSingleton.Instance.ChangeWeekDel = () => newWeek = true;
        SignedSingleton.Instance.InitSignedInDataInfo();
        Assert.True(newWeek);
        Assert.True(Host.Click("Bg/SignInBtn"));
        Host.Wait(0.5f);
        Assert.Equal("Day1", TestHost.Text("SingedInItem1/DayLabel"));
        Assert.True(Host.Click("SignedInSpriteBg/SingedInItem1"));
        Assert.Equal(3500, HeroEntity.Instance.GoldCoin);
    }
}
