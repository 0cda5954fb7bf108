/*
 * Builds and runs the task list panel. Start clears the list and gathers the tasks to show from
 * each task chain held by TaskSingleton. It then moves finished tasks ahead of unfinished ones,
 * spawns one TaskItem row per task into the grid, resets the scroll bar and fades the list in.
 * Rows call RemoveTaskEntity after a reward is paid, which drops the row and queues a message
 * through InfoSingleton. Closing the panel hides it through BeforeInGameController and calls
 * InfoSingleton.Quit.
 */
using System.Collections.Generic;

using UnityEngine;

public class TaskWidget : MonoBehaviour
{
    public static TaskWidget Instance;

    private UIButton _closeBtn;

    private UIGrid _grid;

    private TweenAlpha _alphaTween;

    private UIScrollBar _scrollBar;
    /// <summary>
    /// 载入的任务存储列表
    /// </summary>
    private List<TaskEntity> _myTaskEntityList = new List<TaskEntity>();

    private EventDelegate _closeDel;

    #region Unity回调方法
    private void Awake()
    {
        Instance = this;
        // Instance is set before any row exists; rows are only created in Start and later call
        // RemoveTaskEntity through it.
        Init();
    }

    private void Start()
    {
        InitTaskmethod();
    }
    private void OnDestroy()
    {
        // Destroying the panel passes 7 to the tutorial singleton's main-menu step.
        TutorialSingleton.Instance.StartMainMenuTheCourse(7);
    }
    #endregion

    #region 初始化方法
    /// <summary>
    /// 点击签到按钮以前的回调
    /// </summary>
    private void SignInBtnOnClickMethod()
    {
        BeforeInGameController.Instance.ShowBWidget("UI/BeforeInGame/SignedInWidget",true);
    }
    /// <summary>
    /// 初始化控件
    /// </summary>
    private void Init()
    {
        _closeBtn = transform.FindChild("Bg/CloseBtn").GetComponent<UIButton>();

        _grid = transform.FindChild("Bg/Scroll View/Grid").GetComponent<UIGrid>();

        _alphaTween = transform.FindChild("Bg/Scroll View").GetComponent<TweenAlpha>();

        _scrollBar = transform.FindChild("Bg/Scroll Bar").GetComponent<UIScrollBar>();

        _closeDel = new EventDelegate(this, "CloseOnClick");

        _closeBtn.onClick.Add(_closeDel);

        transform.FindChild("Bg/SignInBtn").GetComponent<UIButton>().onClick.Add(new EventDelegate(this, "SignInBtnOnClickMethod"));
    }
    /// <summary>
    /// 对任务进行初始化
    /// </summary>
    private void InitTaskmethod()
    {
        // The task list holds the tasks that get rows, in display order. The steps run in this
        // order: the list is filled, then reordered, and only then turned into rows, so the grid
        // shows the sorted order.
        _myTaskEntityList.Clear();

        InitAllNeedShowTask();

        OrderTask();

        InstantiateTaskItemUI();

        _scrollBar.value = 0;//重置大小

        _alphaTween.PlayForward();
    }
    #endregion

    #region 按钮方法
    /// <summary>
    /// 关闭任务界面
    /// </summary>
    private void CloseOnClick()
    {
        BeforeInGameController.Instance.HideB(GetComponent<UIWidget>());

        InfoSingleton.Instance.Quit();

    }
    #endregion

    #region 方法
    /// <summary>
    /// 刪除任務實體
    /// </summary>
    /// <param name="_TaskEntity"></param>
    public void RemoveTaskEntity(TaskEntity _TaskEntity,TaskItem _TaskItem)
    {
        _myTaskEntityList.Remove(_TaskEntity);

        _grid.RemoveChild(_TaskItem.transform);

        // Destroy is deferred to the end of the frame, so the calling TaskItem can finish its
        // click handler after this returns.
        GameObject.Destroy(_TaskItem.gameObject);

        // Any reward type not listed below leaves the reward text empty in the message.
        string _GetReward = string.Empty;

        switch (_TaskEntity.RewardType)
        {
            case eRewardType.eGold:
                _GetReward = "Coin";

                break;
            case eRewardType.eDiammon:
                _GetReward = "Diamonds";

                break;
            case eRewardType.eProp:
                PropEntity _PropEntity = HeroEntity.Instance.GetPropEntity(_TaskEntity.ResName);
                _GetReward = _PropEntity.Name;

                break;
        }

        //加载未读信息提示到右上角

        string _Message1 = "Congratulations, you finished:" + _TaskEntity.Name;
        // With a gold reward of 100, this line reads "Congratulations, you've got:Coin *100".
        string _Message2 = "Congratulations, you've got:" + _GetReward + " *" + _TaskEntity.RewardNum;

        InfoSingleton.Instance.Add(_Message1, _Message2);

    }

    /// <summary>
    /// 初始化需要顯示的任务
    /// </summary>
    private void InitAllNeedShowTask()
    {
        // Each array is one chain of tasks in sequence. A finished task is shown while its reward
        // is uncollected. An unfinished task is shown only if its reward is uncollected and it is
        // either first in its chain or follows a finished task. For example, in the chain A
        // finished and collected, B unfinished, C unfinished, A is skipped, B is shown because A
        // is finished, and C is skipped because B is not.
        foreach (TaskEntity[] _Entitys in TaskSingleton.Instance.MyTaskEntityList)
        {
            for (int i = 0; i < _Entitys.Length; i++)
            {
                // The check runs before IsFinshed is read so that any FinshTask call for a task
                // met since the last check happens first.
                CheckIsFinshTask(_Entitys[i]);

                if (_Entitys[i].IsFinshed)//任务完成
                {
                    if (!_myTaskEntityList.Contains(_Entitys[i]) && (!_Entitys[i].IsGetReward))
                    {
                        _myTaskEntityList.Add(_Entitys[i]);
                    }
                }
                else//任务没有完成
                {
                    if (i != 0)
                    {
                        if (_Entitys[i-1].IsFinshed && !_Entitys[i].IsGetReward)
                        {
                            _myTaskEntityList.Add(_Entitys[i]);
                        }
                    }
                    else if ((i == 0) && (!_Entitys[i].IsGetReward))
                    {
                        _myTaskEntityList.Add(_Entitys[i]);
                    }
                }
            }
        }
    }
    /// <summary>
    /// 對任務進行排序
    /// </summary>
    private void OrderTask()
    { 
        // This is a stable split: finished tasks come first, then unfinished ones, each group
        // keeping its previous order. For example, U1, F1, U2, F2 becomes F1, F2, U1, U2.
        List<TaskEntity> _TaskEntityListFinshed = new List<TaskEntity>();

        List<TaskEntity> _TaskEntityListUnFinshed = new List<TaskEntity>();

        foreach (TaskEntity _Entity in _myTaskEntityList)
        {
            CheckIsFinshTask(_Entity);

            if (_Entity.IsFinshed)
            { 
                _TaskEntityListFinshed.Add(_Entity);
            }
            else
            { 
                _TaskEntityListUnFinshed.Add(_Entity);
            }
        }

        _myTaskEntityList.Clear();

        foreach (TaskEntity _FinshedEntity in _TaskEntityListFinshed)
        {
            _myTaskEntityList.Add(_FinshedEntity);
        }

        foreach (TaskEntity _UnFinshedEntity in _TaskEntityListUnFinshed)
        { 
            _myTaskEntityList.Add(_UnFinshedEntity);
        }

    }
    /// <summary>
    /// 實例化TaskItemUI
    /// </summary>
    private void InstantiateTaskItemUI()
    {
        // The prefab is loaded once and reused for every row; NGUITools.AddChild creates each copy
        // under the grid.
        GameObject _TaskItemPrefab = Resources.Load("UI/BeforeInGame/Task/TaskItem") as GameObject;

        foreach (TaskEntity _Entity in _myTaskEntityList)
        {
            TaskItem _NewInstance = NGUITools.AddChild(_grid.gameObject, _TaskItemPrefab).GetComponent<TaskItem>();

            _NewInstance.SetTask(_Entity);

            // SetTask fills the row before the grid registers it.
            _grid.AddChild(_NewInstance.transform);
        }

    }

    /// <summary>
    /// 检测是否完成任务
    /// </summary>
    public void CheckIsFinshTask(TaskEntity _TaskEntity)
    {
        // Uses the same condition lookup as TaskItem.CheckIsFinshTask but touches no progress
        // display. It only calls FinshTask once the count reaches FullConditionNum, and an
        // unlisted condition type counts as 0.
        int _CompleteTaskNum = _TaskEntity.FullConditionNum;

        int _CurrentNum = 0;//当前完成数量

        switch (_TaskEntity.ConditionType)
        {
            case eConditionType.eKillNPCNum:
                _CurrentNum = HeroEntity.Instance.KillNPCCount;
                break;

            case eConditionType.eCarModeCollectGoNum:
                _CurrentNum = HeroEntity.Instance.CarModeCollectGoNum;
                break;

            case eConditionType.eCarModeGetAddSpeedNum:
                _CurrentNum = HeroEntity.Instance.CarModeGetAddSpeedNum;
                break;

            case eConditionType.eCarModeMaxScores:
                _CurrentNum = HeroEntity.Instance.MaxScoreCarMode;
                break;

            case eConditionType.eGunModeMaxScore:
                _CurrentNum = HeroEntity.Instance.MaxScoreGunMode;
                break;

            case eConditionType.eGunModeShootAddScoreNum:
                _CurrentNum = HeroEntity.Instance.GunModeShootAddScoreNum;
                break;

            case eConditionType.eGunModeUseAbilityNum:
                _CurrentNum = HeroEntity.Instance.GunModeUseAbilityNum;
                break;

            case eConditionType.eGunModeUseBoomNum:
                _CurrentNum = HeroEntity.Instance.GunModeUseBoomNum;
                break;

            case eConditionType.eGunModeUseBulletNum:
                _CurrentNum = HeroEntity.Instance.GunModeUseBulletNum;
                break;

            case eConditionType.eFirstPassNormalLevelNum:
                _CurrentNum = HeroEntity.Instance.GetHaveOpenNormalLevelNum();
                break;

            case eConditionType.eFirstPassSpecialLevelNum:
                _CurrentNum = HeroEntity.Instance.GetHaveOpenSpecialLevelNum();
                break;

            case eConditionType.eGetGoldStarNum:
                _CurrentNum = HeroEntity.Instance.GoldMedalCount;
                break;

            case eConditionType.eSignedNum:
                _CurrentNum = HeroEntity.Instance.SignINCount;
                break;

            case eConditionType.eHaveCarNum://有车
                _CurrentNum = HeroEntity.Instance.GetHaveCarNum();
                break;

            case eConditionType.eHaveGunNum:
                _CurrentNum = HeroEntity.Instance.GetHaveGunNum();
                break;

            case eConditionType.eUseCopperNum://已经花费的铜币
                _CurrentNum = HeroEntity.Instance.CopperCoinUsed;
                break;

            case eConditionType.eUseGoldNum://已经花费的金币
                _CurrentNum = HeroEntity.Instance.GoldCoinUsed;
                break;

            case eConditionType.eUseDiammonNum://已经花费的钻石
                _CurrentNum = HeroEntity.Instance.DiamondUsed;
                break;
            default:
                break;
        }

        if (_CompleteTaskNum <= _CurrentNum)
        {
            TaskSingleton.Instance.FinshTask(_TaskEntity);//完成任务
        }
    }

    #endregion
}
