/*
 * Walks the player from the car park onto the story map, into level one's prop selection and then
 * into the level scene. Along the way it checks which levels are open, the goal text, the order of
 * the prop list, prop selection against held counts, and the back buttons in each direction.
 * OpenMap and OpenLevelOne are the shared ways in, and OpenMap starts from a fresh PlayerPrefs
 * file, so the hero is new and only level one is open. Each helper click is asserted, so a missing
 * button fails at the step where it is missing.
 */
using UnityEngine;
using Xunit;

/// <summary>The story map and the prop selection: the way from the car park into a level.</summary>
public class MapAndPropTests
{
    private static void OpenMap()
    {
        TestHost.Fresh("BeforeInGameView");
        Host.Wait(0.5f);
        Assert.True(Host.Click("ContinueGameBtn"));
        Host.Wait(0.5f);
        Assert.True(Host.Click("MapBtn"));
        Host.Wait(1);
    }

    private static void OpenLevelOne()
    {
        OpenMap();
        Assert.True(Host.Click("Scroll View/Level1"));
        Host.Wait(0.5f);
    }

    [Fact]
    public void TheMapOpensLevelOneOnlyAndMarksItAndBackGoesToTheCarPark()
    {
        OpenMap();
        // An open level's marker is white and a locked one is gray, and for a new hero the
        // current-max marker sits under level one.
        Assert.Equal(Color.white, TestHost.Find("Level1/MathchLevel").GetComponent<UISprite>().color);
        Assert.Equal(Color.gray, TestHost.Find("Level2/MathchLevel").GetComponent<UISprite>().color);
        Assert.NotNull(TestHost.Find("Level1/MathchLevel/MapCurrentNormalMaxLevel"));
        // Level two is locked, so its click reports failure.
        Assert.False(Host.Click("Scroll View/Level2"));
        // With no gold medals, the star icon is absent from the map.
        Assert.Null(TestHost.Find("GoldStarIcon"));
        Assert.Equal("Rookie Mercenary", TestHost.Text("BottomWidget/ThreeLabel"));

        Assert.True(Host.Click("MapSelectBackButton"));
        Host.Wait(0.5f);
        Assert.NotNull(CarParkWidget.Instance);
        // The check uses == rather than Assert.Null because a destroyed Unity object equals null
        // only through its overloaded operator.
        Assert.True(MapSelectWidget.Instance == null);
        Assert.Empty(EngineHost.Errors);
    }

    [Fact]
    public void GoldMedalsShowTheStarCountOnTheMap()
    {
        TestHost.Fresh("BeforeInGameView");
        // The medal count is set before the map widget opens, so the widget has the value when it
        // builds.
        HeroEntity.Instance.GoldMedalCount = 3;
        Host.Wait(0.5f);
        // Opens the map widget directly through the controller, skipping the car-park buttons.
        BeforeInGameController.Instance.ShowBWidget("UI/BeforeInGame/MapSelectWidget", true);
        Host.Wait(1);
        Assert.NotNull(TestHost.Find("TopWidget/GoldStarIcon"));
        Assert.Equal("3", TestHost.Text("TopWidget/GoldStarNumLabel"));
    }

    [Fact]
    public void LevelOneOpensPropSelectionWithItsGoalsAndSuitedPropsFirst()
    {
        OpenLevelOne();
        Assert.Equal(1, GameManager.Instance.SelectedMatchLevel);
        string goals = TestHost.Text("RightWidget/TaskDesLabel");
        Assert.Contains("Kill: 10zombies", goals);
        Assert.Contains("Reach the destination in 40seconds", goals);
        PropItem[] items = TestHost.Find("PropScrollView/Grid").GetComponentsInChildren<PropItem>();
        // There are nine props in all, and the two suited to level one are sorted ahead of the
        // rest, with Alarm Bomb first.
        Assert.Equal(9, items.Length);
        Assert.True(items[0].IsSuitItem && items[1].IsSuitItem && !items[2].IsSuitItem);
        Assert.Equal("Alarm Bomb", items[0].transform.Find("NameLabel").GetComponent<UILabel>().text);

        Assert.True(Host.Click("PropSelectBackButton"));
        Host.Wait(0.5f);
        Assert.NotNull(MapSelectWidget.Instance);
        Assert.Empty(EngineHost.Errors);
    }

    [Fact]
    public void AHeldPropIsSelectedAndUnselectedAndAnUnheldOneIsNot()
    {
        TestHost.Fresh("BeforeInGameView");
        // The hero is given two of this prop before the menus build, so its row shows x2 and can
        // be selected.
        HeroEntity.Instance.GetPropEntity("ResName1").Count = 2;
        Host.Wait(0.5f);
        Host.Click("ContinueGameBtn");
        Host.Click("MapBtn");
        Host.Click("Scroll View/Level1");
        Host.Wait(0.5f);
        PropItem[] items = TestHost.Find("PropScrollView/Grid").GetComponentsInChildren<PropItem>();
        var dic = HeroEntity.Instance.MySelectPropDic;

        Assert.Equal("x2", items[0].transform.Find("NumLabel").GetComponent<UILabel>().text);
        Assert.True(UITouch.Click(items[0].gameObject));
        // Selecting the row adds the prop to MySelectPropDic under its ePropName and turns on the
        // row's SelectSprite, and a second click removes it.
        Assert.True(dic.ContainsKey(ePropName.eTimerBoom));
        Assert.True(items[0].transform.Find("SelectSprite").gameObject.activeSelf);
        UITouch.Click(items[0].gameObject);
        Assert.False(dic.ContainsKey(ePropName.eTimerBoom));
        // The second row's prop is not held, so clicking it leaves the selection empty.
        UITouch.Click(items[1].gameObject);
        Assert.Empty(dic);
    }

    [Fact]
    public void StartLoadsTheLevelSceneAndTheGunHudShows()
    {
        OpenLevelOne();
        Assert.True(Host.Click("RightWidget/StartGameBtn"));
        Host.Wait(3);
        // The loaded scene must be the one named by level one's chapter, and the HUD then shows
        // the kill goal at 0/10, full health, the magazine and the reserve.
        Assert.Equal(GameSingleton.Instance.dicNormalMatchChapter[1].SceneName, Application.loadedLevelName);
        Assert.Equal("0/10", TestHost.Text("GunModelWidget/LeftWidget/PassGameNeedIconSprite/PassGameNumLabel"));
        Assert.Equal("100/100", TestHost.Text("GunModelWidget/TopWidget/HpSilderWidget/FontSlider/Label"));
        Assert.Equal("12", TestHost.Text("GunModelWidget/BottomWidget/BulletNumLabel"));
        Assert.Equal("+60", TestHost.Text("GunModelWidget/BottomWidget/BulletAddNumLabel"));
        // Only the gun HUD is built for this level, and the car widget is absent.
        Assert.Null(TestHost.Find("CarModelWidget"));
        Assert.Empty(EngineHost.Errors);
    }

    [Fact]
    public void BackFromALevelShowsTheSameLevelsPropSelectionOrTheMap()
    {
        TestHost.Fresh("BeforeInGameView");
        Host.Wait(0.5f);
        // Stands in for returning from level one: prop selection reopens for that level with its
        // goals, and IsShowPropSelectWidget is cleared.
        GameManager.Instance.BackToPropSelectMenu(1, eMatchLevelType.Normal);
        Host.Wait(0.5f);
        Assert.NotNull(PropSelectWidget.Instance);
        Assert.Contains("Kill: 10zombies", TestHost.Text("RightWidget/TaskDesLabel"));
        Assert.False(GameManager.Instance.IsShowPropSelectWidget);

        // Going back to the map instead marks level one again as the current maximum.
        GameManager.Instance.BackToMapSelectMenu();
        Host.Wait(1.5f);
        Assert.NotNull(TestHost.Find("Level1/MathchLevel/MapCurrentNormalMaxLevel"));
    }
}
