/*
 * Shows one task row. Awake looks up the child widgets and hooks the button. SetTask then binds a
 * TaskEntity, reads the player's current count for the task's condition, fills the progress bar
 * and labels, and picks the button look from IsFinshed. Clicking asks TaskSingleton to pay the
 * reward; on success TaskWidget removes and destroys this row, otherwise only a click sound plays.
 * HeroEntity supplies the counts and prop data, so the row shows progress as of the last SetTask
 * call.
 */
using UnityEngine;

public class TaskItem : MonoBehaviour
{
    private UISprite _iconSprite;

    private UISprite _coinTypeSprite;

    private UILabel _nameLabel;

    private UILabel _desLabel;

    private UILabel _progressLabel;

    private UILabel _coinNumLabel;

    private UIButton _acceptOrGetRewardBtn;

    private UISprite _btnSprite;

    private UISlider _slider;

    /// <summary>
    /// Set by SetTask; UpdateTaskInfo, UpdateBtnSprite and the click handler all read it, so they
    /// rely on SetTask having run first.
    /// </summary>
    public TaskEntity MyTaskEntity;

    #region Unity回调方法

    private void Awake()
    {
        Init();
    }

    private void Start()
    { 
    }

    #endregion

    #region 初始化方法
    /// <summary>
    /// 初始化控件
    /// </summary>
    private void Init()
    { 
        // Children are looked up by exact name, so renaming any of these objects in the prefab
        // leaves a null and the following GetComponent call fails.
        _iconSprite = transform.FindChild("Icon").GetComponent<UISprite>();

        _coinTypeSprite = transform.FindChild("CoinTypeSprite").GetComponent<UISprite>();

        _nameLabel = transform.FindChild("TaskNameLabel").GetComponent<UILabel>();

        _desLabel = transform.FindChild("TaskDesLabel").GetComponent<UILabel>();

        _coinNumLabel = transform.FindChild("CoinNumLabel").GetComponent<UILabel>();

        _progressLabel = transform.FindChild("ProgressLabel").GetComponent<UILabel>();

        _slider = transform.FindChild("Slider").GetComponent<UISlider>();

        _acceptOrGetRewardBtn = transform.FindChild("Btn").GetComponent<UIButton>();

        _btnSprite = _acceptOrGetRewardBtn.GetComponent<UISprite>();

        // The delegate names its method by string, so renaming BtnOnClick breaks the hook without
        // a compile error.
        _acceptOrGetRewardBtn.onClick.Add(new EventDelegate(this, "BtnOnClick"));
    }
    /// <summary>
    /// 设置
    /// </summary>
    /// <param name="_TaskEntity"></param>
    public void SetTask(TaskEntity _TaskEntity)
    {
        MyTaskEntity = _TaskEntity;

        // The check runs first because it may call FinshTask and it sets the progress bar;
        // UpdateBtnSprite then reads IsFinshed to pick the button image.
        CheckIsFinshTask(MyTaskEntity);

        UpdateBtnSprite();

        UpdateTaskInfo();
    }
    /// <summary>
    /// 按照配置表中的数据设置TaskItem的信息
    /// </summary>
    public void UpdateTaskInfo()
    {
        _nameLabel.text = MyTaskEntity.Name;

        _iconSprite.spriteName = MyTaskEntity.IconName;

        _desLabel.text = MyTaskEntity.DesMessage;

        _coinNumLabel.text = MyTaskEntity.RewardNum.ToString();

        // Any reward type not listed below keeps the factor 0, so the icon ends up 0 by 0.
        float _ReSize = 0;

        switch (MyTaskEntity.RewardType)
        {
            case eRewardType.eDiammon:
                _coinTypeSprite.spriteName = "末日UI-货币A";
                _ReSize = 0.8f;
                break;
            case eRewardType.eGold:
                _coinTypeSprite.spriteName = "末日UI-货币B";
                _ReSize = 0.8f;
                break;
            case eRewardType.eProp:
                PropEntity _PropEntity = HeroEntity.Instance.GetPropEntity(MyTaskEntity.ResName);
                _coinTypeSprite.spriteName = _PropEntity.IconName;
                _ReSize = 0.7f;
                break;
        }
        // MakePixelPerfect resets the sprite to its native size before scaling, so the factor
        // applies to the original size rather than compounding on repeated calls. For example, a
        // 50 by 40 icon at 0.8 becomes 40 by 32, and the int cast truncates, so a width of 45 at
        // 0.7 gives 31.
        _coinTypeSprite.MakePixelPerfect();

        int _BaseHeight = _coinTypeSprite.height;

        int _BaseWidth = _coinTypeSprite.width;

        _coinTypeSprite.width = (int)(_ReSize * _BaseWidth);

        _coinTypeSprite.height = (int)(_ReSize * _BaseHeight);

    }
    /// <summary>
    /// 按钮点击方法
    /// </summary>
    private void BtnOnClick()
    {
        // The reward call runs before the sprite update. If it destroys this row, Unity's Destroy
        // only takes effect at the end of the frame, so UpdateBtnSprite still runs on a live
        // object.
        GetRewardMethod();

        UpdateBtnSprite();
    }
    #endregion

    #region 按钮功能
    
    /// <summary>
    /// 获取奖励方法
    /// </summary>
    private void GetRewardMethod()
    {
        // A true result means the reward was granted; the row is then removed from the widget and
        // the collect sound plays, while false only plays the click sound.
        bool _Did = TaskSingleton.Instance.GetRewardTask(MyTaskEntity);

        if (_Did)//任务完成
        {
            TaskWidget.Instance.RemoveTaskEntity(MyTaskEntity, this);

            NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/get"]);
        }
        else
        { 
            NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
        }
    }
    /// <summary>
    /// 更新按钮显示
    /// </summary>
    private void UpdateBtnSprite()
    {
        // Every button state gets the same image, so hover, press and disabled look the same as
        // normal; only IsFinshed switches between the two images.
        if (!MyTaskEntity.IsFinshed )
        {
            _acceptOrGetRewardBtn.normalSprite = "末日UI-任务-05领取01";
            _acceptOrGetRewardBtn.hoverSprite = "末日UI-任务-05领取01";
            _acceptOrGetRewardBtn.disabledSprite = "末日UI-任务-05领取01";
            _acceptOrGetRewardBtn.pressedSprite = "末日UI-任务-05领取01";

        }
        else
        {
            _acceptOrGetRewardBtn.normalSprite = "末日UI-任务-05领取02";
            _acceptOrGetRewardBtn.hoverSprite = "末日UI-任务-05领取02";
            _acceptOrGetRewardBtn.disabledSprite = "末日UI-任务-05领取02";
            _acceptOrGetRewardBtn.pressedSprite = "末日UI-任务-05领取02";
        }

        // Resizes the button to the native size of the newly chosen image.
        _btnSprite.MakePixelPerfect();
    }
    /// <summary>
    /// 显示按钮
    /// </summary>
    private void ShowBtn()
    {
        _acceptOrGetRewardBtn.enabled = true;
    }
    /// <summary>
    /// 隐藏按钮
    /// </summary>
    private void HideBtn()
    {
        _acceptOrGetRewardBtn.enabled = false;
    }
    #endregion

    #region 方法


    /// <summary>
    /// 更新任务进展条数值（现在的任务进展，完成任务所需要的数量）
    /// </summary>
    /// <param name="_NowNum"></param>
    /// <param name="_NeedNum"></param>
    private void UpdateTaskProgress(int _NowNum, int _NeedNum)
    {
        // Shows the raw counts, for example 3/10, and passes their ratio, 0.3, to the slider.
        _progressLabel.text = _NowNum + "/" + _NeedNum;

        // Both counts are cast to float so this is not integer division, which would give 0 for
        // any partial progress.
        _slider.value = (_NowNum * 1.0f) / (_NeedNum * 1.0f);
    }
    /// <summary>
    /// 检测是否完成任务
    /// </summary>
    public void CheckIsFinshTask(TaskEntity _TaskEntity)
    {
        // Reads the player stat that matches the task's condition type; a condition type not
        // listed leaves the current count at 0.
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

        // The task counts as met once the current count reaches the required number, for example
        // 10 kills against a requirement of 10. The progress display is updated in both branches.
        if (_CompleteTaskNum <= _CurrentNum)
        {
            TaskSingleton.Instance.FinshTask(_TaskEntity);//完成任务

            UpdateTaskProgress(_CurrentNum, _CompleteTaskNum);
        }
        else
        {
            UpdateTaskProgress(_CurrentNum, _CompleteTaskNum);
        }
    }
    #endregion
}
