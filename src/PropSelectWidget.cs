/*
 * Drives the prop selection screen shown before a match. Start runs Init, which reads the selected
 * match and picks one suggested prop for the early play mode and one for the late play mode. Init
 * also writes the goal text and builds a PropItem for each shown prop, in the order OrderPropList
 * sets. ShowMethod then slides the two panels in. The back button reverses the slide and, after
 * the tween time, moves to the car park or map select screen. The start button launches the match,
 * and UpdatePropNum refreshes counts on the items already created.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;

public class PropSelectWidget : MonoBehaviour
{
    /// <summary>
    /// Set in Awake to the latest instance. No earlier instance is checked or cleared.
    /// </summary>
    public static PropSelectWidget Instance;

    private UIGrid _propItemGrid;
    private UIButton _startGameBtn;
    private UIButton _propSelectBackBtn;
    private PropItem _propItemPrefeb;
    private UISprite _modeIconSprite;
    private UILabel _taskLabel;
    private UIScrollBar _scrollBar;
    private TweenPosition _leftTween;
    private TweenPosition _rightTween;
    /// <summary>
    /// Duration in seconds of both panel slides. It is also the delay before the follow-up step in
    /// ShowMethod and HideMethod.
    /// </summary>
    private float _tweenTime = 0.2f;


    private MatchLevel matchLevel;
    private eMatchPlayMode _earlyMode;
    private eMatchPlayMode _lateMode;
    /// <summary>
    /// suitProp1 comes from the early play mode and suitProp2 from the late one. Both must be set
    /// before OrderPropList runs, because GutMethod reads them.
    /// </summary>
    private ePropName suitProp1;
    private ePropName suitProp2;

    /// <summary>
    /// _showPropEntityList and _isSuitPropList are always filled together, so index i of one
    /// describes index i of the other.
    /// </summary>
    private List<PropEntity> _showPropEntityList = new List<PropEntity>();
    /// <summary>
    /// Holds only the items actually created, so it can be shorter than _showPropEntityList when
    /// eBackToLife entries are skipped.
    /// </summary>
    private List<PropItem> _showPropItemList = new List<PropItem>();
    private List<bool> _isSuitPropList = new List<bool>();
    private StringBuilder _passGameShowStringBuilder = new StringBuilder();
    /// <summary>
    /// Not read anywhere.
    /// </summary>
    private float _timer = 0.3f;

    void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        Init();
        ShowMethod();
        TutorialSingleton.Instance.StartMainMenuTheCourse(5);

        // Resets the scroll bar again 0.1 seconds later. Invoke finds SetScrollBar by name, so
        // renaming that method silently stops the reset.
        Invoke("SetScrollBar", 0.1f);
    }

    //初始化设置滑动条的值
    private void SetScrollBar()
    {
        _scrollBar.value = 0;
    }

    private void Init()
    {
        _propItemGrid = transform.Find("LeftWidget/PropScrollView/Grid").GetComponent<UIGrid>();
        _startGameBtn = transform.Find("RightWidget/StartGameBtn").GetComponent<UIButton>();
        _propSelectBackBtn = transform.Find("PropSelectBackButton").GetComponent<UIButton>();
        _modeIconSprite = transform.FindChild("RightWidget/GameModelSprite").GetComponent<UISprite>();
        _taskLabel = transform.FindChild("RightWidget/TaskDesLabel").GetComponent<UILabel>();
        _leftTween = transform.FindChild("LeftWidget").GetComponent<TweenPosition>();
        _rightTween = transform.FindChild("RightWidget").GetComponent<TweenPosition>();

        // Both handlers are bound by method name. Renaming either method breaks its button at run
        // time with no compile error.
        _startGameBtn.onClick.Add(new EventDelegate(this, "StartGameOnClickMethod"));
        _propSelectBackBtn.onClick.Add(new EventDelegate(this, "PropSelectBackOnClickMethod"));

        matchLevel = GameManager.Instance.SelectedMatch;

        _earlyMode = matchLevel.EarlyPlayMode;
        _lateMode = matchLevel.LatePlayMode;

        // The goal text is built as the location line, the early mode goal, a newline and the late
        // mode goal. It is shown only when the level type is neither OnlyCar nor OnlyGun.
        _passGameShowStringBuilder.Append("Current Location ");
        // This lookup throws if SelectedMatchLevel has no chapter entry. Only the scene icon
        // lookup further down is guarded by try.
        _passGameShowStringBuilder.Append(GameSingleton.Instance.dicNormalMatchChapter[GameManager.Instance.SelectedMatchLevel].Name);
        _passGameShowStringBuilder.Append("\n");

        // Each early mode picks one suggested prop and one goal sentence that includes the level's
        // target count. For example, Kill with KillNPCCount 30 sets suitProp1 to eTimerBoom and
        // adds a Hunting Quest line containing 30. A mode not listed here leaves suitProp1 at its
        // default zero value and adds no goal text.
        switch (matchLevel.EarlyPlayMode)
        {
            case eMatchPlayMode.Collect:
                suitProp1 = ePropName.eAddMoney;

                _passGameShowStringBuilder.Append("Supplies Quest. Goal:");
                _passGameShowStringBuilder.Append("Collect Supply Box: ");
                _passGameShowStringBuilder.Append(matchLevel.CollectGoNum.ToString());
                _passGameShowStringBuilder.Append("ln the wasted zone");
                break;
            case eMatchPlayMode.Hit:
                suitProp1 = ePropName.eAddSpeed;

                _passGameShowStringBuilder.Append("Clear Quest. Goal:");
                _passGameShowStringBuilder.Append("Clear: ");
                _passGameShowStringBuilder.Append(matchLevel.HitNPCCount.ToString());
                _passGameShowStringBuilder.Append("obstacles or zombies in the wasted area");
                break;
            case eMatchPlayMode.Kill:
                suitProp1 = ePropName.eTimerBoom;

                _passGameShowStringBuilder.Append("Hunting Quest. Goal:");
                _passGameShowStringBuilder.Append("Kill: ");
                _passGameShowStringBuilder.Append(matchLevel.KillNPCCount.ToString());
                _passGameShowStringBuilder.Append("zombies in the disaster area");
                break;
            case eMatchPlayMode.Live:
                suitProp1 = ePropName.eAddHp;

                _passGameShowStringBuilder.Append("Survival Quest. Goal:");
                _passGameShowStringBuilder.Append("Survive for: ");
                _passGameShowStringBuilder.Append(matchLevel.SurviveTime.ToString());
                _passGameShowStringBuilder.Append("seconds in the disaster area");
                break;
            case eMatchPlayMode.Rescue:
                suitProp1 = ePropName.eAbilityIntensive;

                _passGameShowStringBuilder.Append("Rescue Quest. Goal:");
                _passGameShowStringBuilder.Append("Rescue: ");
                _passGameShowStringBuilder.Append(matchLevel.RescueNPCCount.ToString());
                _passGameShowStringBuilder.Append("staff from the disaster area");
                break;
            case eMatchPlayMode.Speed:
                suitProp1 = ePropName.eAddSpeed;

                _passGameShowStringBuilder.Append("Speedy Quest. Goal:");
                _passGameShowStringBuilder.Append("Reach the destination in ");
                _passGameShowStringBuilder.Append(matchLevel.UseTime.ToString());
                _passGameShowStringBuilder.Append("seconds");
                break;
        }
        _passGameShowStringBuilder.Append("\n");

        // Same mapping for the late mode, written into suitProp2. Hit and Speed both map to
        // eAddSpeed, so an early Hit with a late Speed gives only one suggested prop type.
        switch (matchLevel.LatePlayMode)
        {
            case eMatchPlayMode.Collect:
                suitProp2 = ePropName.eAddMoney;
                _passGameShowStringBuilder.Append("Supplies Quest. Goal:");
                _passGameShowStringBuilder.Append("Collect Supply Box: ");
                _passGameShowStringBuilder.Append(matchLevel.CollectGoNum.ToString());
                _passGameShowStringBuilder.Append("ln the wasted zone");
                break;
            case eMatchPlayMode.Hit:
                suitProp2 = ePropName.eAddSpeed;
                _passGameShowStringBuilder.Append("Clear Quest. Goal:");
                _passGameShowStringBuilder.Append("Clear: ");
                _passGameShowStringBuilder.Append(matchLevel.HitNPCCount.ToString());
                _passGameShowStringBuilder.Append("obstacles or zombies in the wasted area");
                break;
            case eMatchPlayMode.Kill:
                suitProp2 = ePropName.eTimerBoom;
                _passGameShowStringBuilder.Append("Hunting Quest. Goal:");
                _passGameShowStringBuilder.Append("Kill: ");
                _passGameShowStringBuilder.Append(matchLevel.KillNPCCount.ToString());
                _passGameShowStringBuilder.Append("zombies in the disaster area");
                break;
            case eMatchPlayMode.Live:
                suitProp2 = ePropName.eAddHp;
                _passGameShowStringBuilder.Append("Survival Quest. Goal:");
                _passGameShowStringBuilder.Append("Survive for: ");
                _passGameShowStringBuilder.Append(matchLevel.SurviveTime.ToString());
                _passGameShowStringBuilder.Append("seconds in the disaster area");
                break;
            case eMatchPlayMode.Rescue:
                suitProp2 = ePropName.eAbilityIntensive;
                _passGameShowStringBuilder.Append("Rescue Quest. Goal:");
                _passGameShowStringBuilder.Append("Rescue: ");
                _passGameShowStringBuilder.Append(matchLevel.RescueNPCCount.ToString());
                _passGameShowStringBuilder.Append("staff from the disaster area");
                break;
            case eMatchPlayMode.Speed:
                suitProp2 = ePropName.eAddSpeed;
                _passGameShowStringBuilder.Append("Speedy Quest. Goal:");
                _passGameShowStringBuilder.Append("Reach the destination in ");
                _passGameShowStringBuilder.Append(matchLevel.UseTime.ToString());
                _passGameShowStringBuilder.Append("seconds");
                break;
        }


        // Found before RealDynamicAddPropItem, because building the items sets this scroll bar's
        // value.
        _scrollBar = transform.FindChild("LeftWidget/ScrollBar").GetComponent<UIScrollBar>();

        //动态创建PropItem
        var obj = Resources.Load("UI/BeforeInGame/PropSelect/PropItem") as GameObject;
        _propItemPrefeb = obj.GetComponent<PropItem>();

        RealDynamicAddPropItem();

        // Endless level types show fixed text and ignore the goal string built above.
        if (matchLevel.PlayType == eMatchLevelPlayType.OnlyCar)
        {
            _taskLabel.text = "Try to destroy as many targets and bonus items as possible, the more you destroy," +
                " the more rewards you get (The more plots you unlock, the more maps you can play) ";
        }
        else if (matchLevel.PlayType == eMatchLevelPlayType.OnlyGun)
        {
            _taskLabel.text = "Try to destroy as many targets and obstacles as possible, the more you destroy," +
                " the more rewards you get (The more plots you unlock, the more maps you can play) ";
        }
        else
        {
            _taskLabel.text = _passGameShowStringBuilder.ToString();
        }

        // A scene name missing from ScenesDic throws. The catch logs an error and leaves the icon
        // sprite unchanged, so the screen still opens.
        try
        {
            _modeIconSprite.spriteName = GameSingleton.Instance.ScenesDic[GameManager.Instance.SelectedMatch.SceneName];
        }
        catch
        {
            Debug.LogError("报错啦");
        }
    }


    ///开始游戏按钮被点击调用
    public void StartGameOnClickMethod()
    {
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);

        // The match starts 0.1 seconds after the click, through Invoke by name. A second click
        // within that time schedules a second RealStartGame call.
        Invoke("RealStartGame", 0.1f);
    }

    private void RealStartGame()
    {
        GameManager.Instance.StartMatchLevel(GameManager.Instance.SelectedMatchLevel, GameManager.Instance.SelectedMatchLevelType, GameManager.Instance.SelectedMatch);
    }

    ///道具选择返回按钮被点击调用
    private void PropSelectBackOnClickMethod()
    {
        HideMethod();
    }

    //动态创建PropItem
    private void RealDynamicAddPropItem()
    {
        DynamicAddPropItem();

    }

    private void DynamicAddPropItem()
    {
        // The lists are appended to and never cleared here, so a second call would add every prop
        // again.
        OrderPropList();

        for (int i = 0; i < _showPropEntityList.Count; i++)
        {
            _scrollBar.value = 0;
            // eBackToLife props are never shown, but i still advances through _isSuitPropList, so
            // the suit flags stay aligned. For example, [eAddMoney (suit), eBackToLife, eAddHp]
            // creates two items, flagged true and false.
            if (_showPropEntityList[i].ePropName != ePropName.eBackToLife)
            {
                GameObject go = NGUITools.AddChild(_propItemGrid.gameObject, _propItemPrefeb.gameObject);
                var propItem = go.GetComponent<PropItem>();
                propItem.IsSuitItem = _isSuitPropList[i];
                propItem.UpdateInfo(_showPropEntityList[i]);
                _propItemGrid.AddChild(go.transform);
                _showPropItemList.Add(propItem);
            }
        }
        _scrollBar.value = 0;
        // Asks the grid to lay out the new children on its next update instead of immediately.
        _propItemGrid.repositionNow = true;
    }

    private void OrderPropList()
    {
        // Level types not listed here add nothing, so no PropItem is created.
        switch (matchLevel.PlayType)
        {
            case eMatchLevelPlayType.OnlyCar:
                // Endless car levels suggest eAddScores and eAddSpeed. After those, only eAddHp,
                // eAddMoney, eAddFuel and eMachineGun are shown, and any other owned prop is left
                // out.
                CarEndLessMethod(ePropName.eAddScores, ePropName.eAddSpeed);
                break;
            case eMatchLevelPlayType.OnlyGun:
                // Endless gun levels suggest eAddHp and eAddScores. After those, only eTimerBoom,
                // eAbilityIntensive and eAddBackShootBullet are shown.
                GunEndLessMethod(ePropName.eAddHp, ePropName.eAddScores);
                break;
            case eMatchLevelPlayType.EarlyGun:
                GutMethod(suitProp1, suitProp2);
                break;
            case eMatchLevelPlayType.EarlyCar:
                GutMethod(suitProp1, suitProp2);
                break;
        }
    }

    /// <summary>
    /// Two passes over the hero's props put the suggested ones first and all others after, keeping
    /// inventory order within each group. Each prop lands in exactly one group, because the second
    /// test is the negation of the first.
    /// </summary>
    private void GutMethod(ePropName _SuitProp1, ePropName _SuitProp2)
    {
        foreach (var item in HeroEntity.Instance.MyPropList)
        {
            if (item.ePropName == _SuitProp1 || item.ePropName == _SuitProp2)
            {
                _showPropEntityList.Add(item);
                _isSuitPropList.Add(true);
            }
        }
        foreach (var item in HeroEntity.Instance.MyPropList)
        {
            if (item.ePropName != _SuitProp1 && item.ePropName != _SuitProp2)
            {
                _showPropEntityList.Add(item);
                _isSuitPropList.Add(false);
            }
        }
    }
    /// <summary>
    /// Suggested props come first. The second pass lists a fixed set that does not overlap the
    /// suits OrderPropList passes in, so no prop is added twice.
    /// </summary>
    private void CarEndLessMethod(ePropName _SuitProp1, ePropName _SuitProp2)
    {
        foreach (var item in HeroEntity.Instance.MyPropList)
        {
            if (item.ePropName == _SuitProp1 || item.ePropName == _SuitProp2)
            {
                _showPropEntityList.Add(item);
                _isSuitPropList.Add(true);
            }
        }
        foreach (var item in HeroEntity.Instance.MyPropList)
        {
            if (item.ePropName == ePropName.eAddHp || item.ePropName == ePropName.eAddMoney || item.ePropName == ePropName.eAddFuel || item.ePropName == ePropName.eMachineGun)
            {
                _showPropEntityList.Add(item);
                _isSuitPropList.Add(false);
            }
        }
    }

    /// <summary>
    /// Same two-pass ordering as CarEndLessMethod, using the gun-level prop set.
    /// </summary>
    private void GunEndLessMethod(ePropName _SuitProp1, ePropName _SuitProp2)
    {
        foreach (var item in HeroEntity.Instance.MyPropList)
        {
            if (item.ePropName == _SuitProp1 || item.ePropName == _SuitProp2)
            {
                _showPropEntityList.Add(item);
                _isSuitPropList.Add(true);
            }
        }
        foreach (var item in HeroEntity.Instance.MyPropList)
        {
            if (item.ePropName == ePropName.eTimerBoom || item.ePropName == ePropName.eAbilityIntensive || item.ePropName == ePropName.eAddBackShootBullet)
            {
                _showPropEntityList.Add(item);
                _isSuitPropList.Add(false);
            }
        }
    }

    /// <summary>
    /// Slides both panels forward over _tweenTime, then calls ShowPropItemAndIcon by name once that
    /// time has passed.
    /// </summary>
    private void ShowMethod()
    {
        _leftTween.duration = _tweenTime;
        _leftTween.PlayForward();

        _rightTween.duration = _tweenTime;
        _rightTween.PlayForward();

        Invoke("ShowPropItemAndIcon", _tweenTime);
    }

    /// <summary>
    /// Reverses both slides and the TopWidget tween right away. QuitPropWidget runs only after
    /// _tweenTime, so the slide-out can finish before the screen changes.
    /// </summary>
    private void HideMethod()
    {
        _leftTween.duration = _tweenTime;
        _leftTween.PlayReverse();

        _rightTween.duration = _tweenTime;
        _rightTween.PlayReverse();

        Invoke("QuitPropWidget", _tweenTime);
        HidePropItemAndIcon();
    }

    private void ShowPropItemAndIcon()
    {

    }

    private void HidePropItemAndIcon()
    {
        TopWidget.Instance.TweenPlayReverse();
    }



    /// <summary>
    /// Endless car and gun level types return to the car park screen; all other types return to map
    /// select.
    /// </summary>
    private void QuitPropWidget()
    {
        if (GameManager.Instance.SelectedMatchLevelType == eMatchLevelType.CarEndLess
            || GameManager.Instance.SelectedMatchLevelType == eMatchLevelType.GunEndLess)
        {
            BeforeInGameController.Instance.FromAWidgetToBWidget(GetComponent<UIWidget>(), "UI/BeforeInGame/CarParkWidget", true);
        }
        else
        {
            BeforeInGameController.Instance.FromAWidgetToBWidget(GetComponent<UIWidget>(), "UI/BeforeInGame/MapSelectWidget", true);
        }
    }

    /// <summary>
    /// Calls UpdatePropNum on every created PropItem. Skipped eBackToLife entries have no item and
    /// are not touched.
    /// </summary>
    public void UpdatePropNum()
    {
        int itemCount = _showPropItemList.Count;
        for (int i = 0; i < itemCount; i++)
        {
            _showPropItemList[i].UpdatePropNum();
        }
    }
}
