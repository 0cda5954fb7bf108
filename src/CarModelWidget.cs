/*
 * Runs the in-race HUD for the car mode: it shows health, score, the pass-condition panel, three
 * prop buttons and the steering and camera controls. Init must be called first, because it finds
 * every widget by child path, binds button callbacks and takes the three props from the hero's
 * prop list; Start and Update read those fields. Each frame, Update refreshes the condition panel,
 * checks the speed-mode countdown, turns the left/right buttons, device tilt or the Horizontal
 * axis into ControllerPower, and advances prop cooldown masks. The control mode and the
 * camera-view flags live in SetUpGameSingleton, and the button sprites mirror them.
 */
using UnityEngine;

public class CarModelWidget : MonoBehaviour {
    private UISprite _headSprite;//头像
    private UILabel _expNumLabel;//经验值数量
    private UISprite _hpParentSprite;//血量制作的父亲节点
    private UISlider _hpSlider;//血量的脚本
    private UILabel _hpLabel;//血量文本
    private CustomHp _hpCustomHp;//血量的左次画
    private CustomHp _hpPropCustomHp;//添加血量的画
    private UISprite _hpPropParentSprite;
    private UISlider _hpPropSlider;//添加血量的slider
    private UILabel _hpPropLabel;//添加血量的label
    private GameObject _goCameraControllerBtn;//镜头大小控制按钮
    private GameObject _goBtnOrGrivityCtrBtn;//按钮或重力加速度控制镜头

    private UIButton _pauseBtn;//游戏暂停按钮
    private UISprite _leftCtrSprite;//左控制图片
    private UISprite _rightCtrSprite;//右控制图片
    private UIEventTrigger _leftControllerBtn;//左按钮
    private UIEventTrigger _rightControllBtn;//右按钮
    private bool _isBtnController = true;//是否使用按钮控制
   
    public int ControllerSensitivity = 100;//按钮控制灵敏度
    /// <summary>
    /// Steering value read from outside; Update writes it each frame, clamped to -1..1 on Android
    /// and from Input.GetAxis("Horizontal") on Windows, and the release handlers set it to 0 at
    /// once.
    /// </summary>
    public float ControllerPower;//控制力量的大小，供外部访问的值
    private bool _leftIsPress;//左边按钮是否按下
    private bool _rightIsPress;//右边按钮是否按下
    /// <summary>
    /// Horizontal spacing used by SetHpNum: icon i sits at x = -81 + i * 40, so the third icon (i =
    /// 2) lands at x = -1.
    /// </summary>
    private int _propertyLenth = 40;//每个道具间的长度
    /// <summary>
    /// Tilt multiplier for gravity control; with 5, an acceleration.x of 0.2 already gives full
    /// power 1 before clamping.
    /// </summary>
    private int _gravityCtrSpeed = 5;//重力加速度物体的速度
    /// <summary>
    /// Pixels added to width and height on press and removed on release, so each press must be
    /// paired with a release or the sprite size drifts; LetLeftAndRightBackToOld restores the
    /// stored size.
    /// </summary>
    private int _scale = 30;//控制按钮按下时，大小变化的值
    private float _alphaScale = 0.5f;//控制按钮按下时，透明度变化

    private UIButton _prop1Btn;//道具1按钮
    private UIButton _prop2Btn;//道具2按钮
    private UIButton _prop3Btn;//道具3按钮
    private UISprite _prop1Sprite;//道具1图片
    private UISprite _prop2Sprite;//道具2图片
    private UISprite _prop3Sprite;//道具3图片
    private UILabel _prop1NumLabel;//道具1的数量
    private UILabel _prop2NumLabel;//道具2的数量
    private UILabel _prop3NumLabel;//道具3的数量
    private UISprite _prop1IconCDCoolSprite;//道具1Icon的CD冷却
    private UISprite _prop2IconCDCoolSprite;//道具2Icon的CD冷却
    private UISprite _prop3IconCDCoolSprite;//道具3Icon的CD冷却
    /// <summary>
    /// Seconds threshold: CheckIsShowBackToTime starts the final warning once speed-mode time left
    /// drops below this value.
    /// </summary>
    private int _backToTime = 10;//游戏结束倒计时时间
    private UISprite _passGameNeedIconSprite;//通关需要条件描述的Icon
    private UILabel _passGameNeedDesLabel;//通关需要条件的描述
    private UILabel _passGameNumLabel;//通关需要条件的数量
    
    private PropEntity _prop1;//道具Model层数据：加速
    private PropEntity _prop2;
    private PropEntity _prop3;
    private CarModeController _carModelCtr;//赛车控制器类
    private MatchLevel _matchLevel;//赛车数据
    private eMatchLevelType _matchLevelType;
    private float _timeBackToTime = 1f;//游戏倒计时的时间

    private TweenPosition _tween;//UI面板出来位移
    private UILabel _labelScoreNum;
    private Transform _scorePoint;

    private TweenAlpha _passGameTween;//通关需要条件中，最后十秒，文字透明度变化
    private TweenAlpha _prop1Tween;//道具1，未激活状态文字闪烁
    private TweenAlpha _prop2Iween;//道具2，未激活状态文字闪烁
    private TweenAlpha _prop3Iween;//道具3，未激活状态文字闪烁


    public Transform ScorePoint
    {
        get { return _scorePoint; }
    }

    /// <summary>
    /// The three cooldown arrays are indexed 0, 1, 2 for prop1, prop2, prop3; _timer collects
    /// elapsed seconds while that slot's _isStartCool flag is true.
    /// </summary>
    private float[] _timer = new float[3];//道具CD开始时间-道具1-道具2-道具3
    private float[] _time = new float[3];//道具需要CD时间-道具1-道具2-道具3
    private bool[] _isStartCool = new bool[3];//道具开始计时-道具1-道具2-道具3

    /// <summary>
    /// Unpressed size of the left control sprite, taken in Start; both sprites are reset to it, and
    /// a zero width means Start has not run, so the reset is skipped.
    /// </summary>
    private int _width;//控制按钮长
    private int _height;//控制按钮宽
    private bool isChangeView = false;
    private bool _isSpeedMode = false;
    private float _timerBackToTime = 0;
    private bool _isPlayAudio = false;
    /// <summary>
    /// Remaining speed-mode time, cut down to whole hundredths; _timeLeft is that value in seconds
    /// and is compared with _backToTime.
    /// </summary>
    private int _timeLeftHundredths = 0;
    private float _timeLeft = 0;
    /// <summary>
    /// Set by UpdatePropNumOnUI from the car level; UseProp2 and UseProp3 refuse to buy or use
    /// while the flag is false.
    /// </summary>
    private bool _isOpenProp2 = false;//是否开放道具二
    private bool _isOpenProp3 = false;//是否开放道具三
    /// <summary>
    /// Latch for TimeQuitToEnd, so the tween and the red enlarged label are applied once, even
    /// though CheckIsShowBackToTime calls it every frame.
    /// </summary>
    private bool _isPlay;
    private void Start()
    {
        // Reads a field that only Init assigns, so Init must run before this object's first frame
        // or this throws.
        _width = _leftCtrSprite.width;
        _height = _leftCtrSprite.height;
        
    }

    private void Update()
    {
        // Order matters: the condition panel runs first because it sets _isSpeedMode and
        // _timeLeft, which CheckIsShowBackToTime reads in the same frame.
        UpdatePassGameNeedMethod();//更新 通过需要条件 的方法
        CheckIsShowBackToTime();//检查是否显示倒计时

        if (PlatfromCtr.Instance.PlatfromType == ePlatfromType.eAndroid)//移动平台按钮控制
        {
            // If both buttons are held, left wins because it is tested first.
            if (_isBtnController)//按钮控制
            {
                if (_leftIsPress)
                {
                    ControllerPower = -1f;//左边
                }
                else if (_rightIsPress)
                {
                    ControllerPower = 1f;//右边
                }
                else
                {
                    ControllerPower = 0;
                }
            }
            else//重力控制
            {
                // Example: acceleration.x 0.3 gives 1.5 and is clamped to 1; -0.1 gives -0.5 and
                // is kept.
                ControllerPower = Input.acceleration.x * _gravityCtrSpeed;//控制力的值为，重力加速度*速度
                if (ControllerPower > 1)
                {
                    ControllerPower = 1f;
                }
                else if (ControllerPower < -1)
                {
                    ControllerPower = -1f;
                }
            }

        }
        else if (PlatfromCtr.Instance.PlatfromType == ePlatfromType.eWin)//pc平台上面，按键控制
        {
            ControllerPower = Input.GetAxis("Horizontal");
        }

        // Runs on every platform, after the steering code, so cooldown masks keep filling whatever
        // the input mode.
        CheckIsPropCDCool();//调用检查道具cd是否冷却结束
    }

    /// <summary>
    /// 初始化
    /// </summary>
    public void Init()
    {
        //获取头像，Exp数量，血量的父物体，血量的slider脚本，血量的文本
        _headSprite = transform.Find("TopWidget/HeadSprite").GetComponent<UISprite>();
        // Every lookup uses a fixed child path; if a child is missing, Find returns null and the
        // chained GetComponent call throws, so renaming prefab children needs matching changes
        // here.
        _expNumLabel = transform.Find("TopWidget/ExpNumLabel").GetComponent<UILabel>();
        _hpParentSprite = transform.Find("TopWidget/HpBgSprite").GetComponent<UISprite>();
        // The slider sits on the same object as the health background, and its label is the first
        // UILabel found under it.
        _hpSlider = _hpParentSprite.gameObject.GetComponent<UISlider>();
        _hpLabel = _hpSlider.GetComponentInChildren<UILabel>();
        // These CustomHp widgets are the ones UpdateHeroHpUI and UpdateAddPropUI drive; the
        // UISlider above is driven only by UpdateHp.
        _hpCustomHp = transform.FindChild("TopWidget/HpSilderWidget").GetComponent<CustomHp>();
        _hpPropCustomHp = transform.FindChild("TopWidget/HpPropSilderWidget").GetComponent<CustomHp>();
        _hpPropParentSprite = transform.Find("TopWidget/HpPropBgSprite").GetComponent<UISprite>();
        _hpPropSlider = _hpPropParentSprite.gameObject.GetComponent<UISlider>();
        _hpPropLabel = _hpPropSlider.GetComponentInChildren<UILabel>();
        //获取通过条件的图代，图标和数量
        _passGameNeedIconSprite = transform.FindChild("LeftWidget/PassGameNeedIconSprite").GetComponent<UISprite>();
        _passGameNeedDesLabel = transform.FindChild("LeftWidget/PassGameNeedIconSprite/PassGameNeedDesLabel").GetComponent<UILabel>();
        _passGameNumLabel = transform.FindChild("LeftWidget/PassGameNeedIconSprite/PassGameNumLabel").GetComponent<UILabel>();
        // Alpha tween on the count label, played forward by TimeQuitToEnd for the final seconds.
        _passGameTween = _passGameNumLabel.GetComponent<TweenAlpha>();

        //获取左右移动按钮，图片
        _leftControllerBtn = transform.FindChild("BottomWidget/LeftMoveBtn").GetComponent<UIEventTrigger>();
        _rightControllBtn = transform.FindChild("BottomWidget/RightMoveBtn").GetComponent<UIEventTrigger>();
        _leftCtrSprite = _leftControllerBtn.transform.FindChild("LeftMove").GetComponent<UISprite>();
        _rightCtrSprite = _rightControllBtn.transform.FindChild("RightMove").GetComponent<UISprite>();
        // The handlers are bound by method name string, so renaming LeftPressMethod and its
        // siblings needs these strings updated too.
        _leftControllerBtn.onPress.Add(new EventDelegate(this, "LeftPressMethod"));
        _leftControllerBtn.onRelease.Add(new EventDelegate(this, "LeftRePressMethod"));
        _rightControllBtn.onPress.Add(new EventDelegate(this, "RightPressMethod"));
        _rightControllBtn.onRelease.Add(new EventDelegate(this, "RightRrPressMethod"));

        //获取道具1
        _prop1Btn = transform.Find("BottomWidget/Prop1Bg").GetComponent<UIButton>();
        _prop1Sprite = transform.Find("BottomWidget/Prop1Bg/Sprite").GetComponent<UISprite>();
        //2
        _prop2Btn = transform.Find("BottomWidget/Prop2Bg").GetComponent<UIButton>();
        _prop2Sprite = transform.Find("BottomWidget/Prop2Bg/Sprite").GetComponent<UISprite>();
        //3
        _prop3Btn = transform.Find("BottomWidget/Prop3Bg").GetComponent<UIButton>();
        _prop3Sprite = transform.Find("BottomWidget/Prop3Bg/Sprite").GetComponent<UISprite>();
        //获取道具的数量
        _prop1NumLabel = _prop1Sprite.transform.FindChild("Num").GetComponent<UILabel>();
        _prop2NumLabel = _prop2Sprite.transform.FindChild("Num").GetComponent<UILabel>();
        _prop3NumLabel = _prop3Sprite.transform.FindChild("Num").GetComponent<UILabel>();
        //获取道具的Icon遮罩
        _prop1IconCDCoolSprite = _prop1Btn.transform.FindChild("CDCool").GetComponent<UISprite>();
        _prop2IconCDCoolSprite = _prop2Btn.transform.FindChild("CDCool").GetComponent<UISprite>();
        _prop3IconCDCoolSprite = _prop3Btn.transform.FindChild("CDCool").GetComponent<UISprite>();

        _goCameraControllerBtn = transform.FindChild("TopWidget/CameraControllerBtn").gameObject;
        _goBtnOrGrivityCtrBtn = transform.FindChild("TopWidget/BtnOrGirtyCtrBtn").gameObject;
        // Assignment replaces any onClick handler already on these objects rather than adding one.
        UIEventListener.Get(_goCameraControllerBtn).onClick = CameraControllOnClickMethod;
        UIEventListener.Get(_goBtnOrGrivityCtrBtn).onClick = BtnOrGrivityCtrOnClick;

        //暂停
        _pauseBtn = transform.Find("TopWidget/PauseBtn").GetComponent<UIButton>();
        // Position tween on this object, played forward by HideUITweenMethod and reversed by
        // ShowUITweenMethod.
        _tween = GetComponent<TweenPosition>();
        _pauseBtn.onClick.Add(new EventDelegate(this, "PauseGameOnClickMethod"));
        _prop1Btn.onClick.Add(new EventDelegate(this, "UseProp1"));
        _prop2Btn.onClick.Add(new EventDelegate(this, "UseProp2"));
        _prop3Btn.onClick.Add(new EventDelegate(this, "UseProp3"));

        // All three prop buttons are switched on no matter which props the hero owns; locking is
        // shown later by color and label state.
        _prop1Btn.gameObject.SetActive(true);
        _prop2Btn.gameObject.SetActive(true);
        _prop3Btn.gameObject.SetActive(true);

       
        _labelScoreNum = transform.FindChild("TopWidget/LabelScoreNum").GetComponent<UILabel>();
        _scorePoint = transform.FindChild("ScoreFollowPoint");

        _prop1Tween =  transform.FindChild("BottomWidget/Prop1Itween").GetComponent<TweenAlpha>();
        _prop2Iween = transform.FindChild("BottomWidget/Prop2Itween").GetComponent<TweenAlpha>();
        _prop3Iween = transform.FindChild("BottomWidget/Prop3Itween").GetComponent<TweenAlpha>();
        // The blink overlays start hidden; UpdatePropNumOnUI turns one on when its prop count
        // reaches zero.
        _prop1Tween.gameObject.SetActive(false);
        _prop2Iween.gameObject.SetActive(false);
        _prop3Iween.gameObject.SetActive(false);
        //按照三种类型给道具赋值
        foreach (PropEntity prop in HeroEntity.Instance.MyPropList)
        {
            // Props are matched by type, not by list position; if the list holds two props of one
            // type, the later one wins, and each match turns off the cooldown mask's collider.
            if (prop.ePropName == ePropName.eAddSpeed)
            {
                _prop1Btn.gameObject.SetActive(true);
                _prop1 = prop;
                ShowAndHideCollider(false, _prop1IconCDCoolSprite);
            }
            if (prop.ePropName == ePropName.eMachineGun)
            {
                _prop2Btn.gameObject.SetActive(true);
                _prop2 = prop;
                ShowAndHideCollider(false, _prop2IconCDCoolSprite);
            }
            if (prop.ePropName == ePropName.eMissile)
            {
                _prop3Btn.gameObject.SetActive(true);
                _prop3 = prop;
                ShowAndHideCollider(false, _prop3IconCDCoolSprite);
            }
        }  
        UpdatePropNumOnUI();//更新UI上的道具数量
        // With now equal to max, fillAmount = 1 - 1/1 = 0, so every cooldown mask starts empty.
        SetCDCoolProgress(_prop1IconCDCoolSprite, 1, 1);//设置Icon刚开始的进度
        SetCDCoolProgress(_prop2IconCDCoolSprite, 1, 1);
        SetCDCoolProgress(_prop3IconCDCoolSprite, 1, 1);

        //从游戏场景管理类中获取关卡数据
        _matchLevel = GameManager.Instance.SelectedMatch;
        _carModelCtr = GameManager.Instance.CarModeCtrl;
        _matchLevelType = GameManager.Instance.SelectedMatchLevelType;
        //获取UI上是否使用按钮移动
        _isBtnController = SetUpGameSingleton.Instance.IsBtnController;
        //根据不同的值显示方向按钮与重力感应
        _isBtnController = ShowOrHideLeftAndRightBtn();

        // Cleared here; UpdatePassGameNeedMethod sets it again each frame while the play mode is
        // Speed.
        _isSpeedMode = false;

        _headSprite.spriteName = HeroEntity.Instance.HeadPic;
    }
    /// <summary>
    /// 镜头大小控制方法
    /// </summary>
    private void CameraControllOnClickMethod(GameObject _Go)
    {
        if (PauseGamePanel.Instance != null)//如果暂停面板不空的话，则直接返回
        {
            return;
        }
        //播放按钮点击音效
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
        //设置视界远近的标志位
        SetUpGameSingleton.Instance.IsNearView = !SetUpGameSingleton.Instance.IsNearView;

        // The flag has already been toggled, so the sprite chosen below shows the new view state.
        string visionNearOrFarString = string.Empty;//声明字符串，赋值给按钮

        if (SetUpGameSingleton.Instance.IsNearView)//如果当前的视界指数是近的话
        {
            visionNearOrFarString = "末日UI-游戏-03视界近";
        }
        else
        {
            visionNearOrFarString = "末日UI-游戏-03视界远";
        }

        // The button sprite is updated before CameraController switches the view.
        _goCameraControllerBtn.GetComponent<UISprite>().spriteName = visionNearOrFarString;


        //改变视界方法
        CameraController.Instance.ChangeViewNearOrFar();
    }

    /// <summary>
    /// 显示与隐藏用户控制按钮或重力加速度控制
    /// </summary>
    private void BtnOrGrivityCtrOnClick(GameObject _Go)
    {
        if (PauseGamePanel.Instance != null)//如果暂停面板不空的话，则直接返回
        {
            return;
        }
        //播放按钮点击音效
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
        // Stores the inverse of the local flag; UpdateBtnOrGrivityCtr then reads it back into
        // _isBtnController, so by the check below the local flag already holds the new mode.
        SetUpGameSingleton.Instance.IsBtnController = !_isBtnController;//设置玩家使用何种控制方式的标志位

        //设置重力控制
        UpdateBtnOrGrivityCtr();

        string btnOrGrivityString = string.Empty;//声明字符串，赋值给按钮

        if (!_isBtnController)//如果不是按钮控制，则为重力模式
        {
            btnOrGrivityString = "末日UI-游戏-03-重力模式";
        }
        else//否则就是按钮控制
        {
            btnOrGrivityString = "末日UI-游戏-03-触碰模式";
        }

        _goBtnOrGrivityCtrBtn.GetComponent<UISprite>().spriteName = btnOrGrivityString;
    }
    /// <summary>
    /// 显示重力控制器按钮.
    /// </summary>
    public void UpdateCarModeUIBackTopPausePanel()
    {
        // Both sprites are derived from the SetUpGameSingleton flags rather than local fields;
        // this does not change _isBtnController or arrow-button visibility, so a mode change also
        // needs UpdateBtnOrGrivityCtr.
        string btnOrGrivityString = string.Empty;//声明字符串，赋值给按钮

        if (SetUpGameSingleton.Instance.IsBtnController)//如果为true，则为按钮控制
        {
            btnOrGrivityString = "末日UI-游戏-03-触碰模式";
        }
        else//否则就是重力控制
        {
            btnOrGrivityString = "末日UI-游戏-03-重力模式";
        }

        _goBtnOrGrivityCtrBtn.GetComponent<UISprite>().spriteName = btnOrGrivityString;

        string strBtnSprite = string.Empty;

        if (SetUpGameSingleton.Instance.IsNearView)
        {
            strBtnSprite = "末日UI-游戏-03视界近";
        }
        else
        {
            strBtnSprite = "末日UI-游戏-03视界远";
        }

        _goCameraControllerBtn.GetComponent<UISprite>().spriteName = strBtnSprite;
    }

    /// <summary>
    /// 控制是否显示左右按钮
    /// </summary>
    public void UpdateBtnOrGrivityCtr()
    {
        // Keeps the local mode in step with the singleton and shows the arrow buttons only in
        // button mode.
        _isBtnController = ShowOrHideLeftAndRightBtn();
    }
    /// <summary>
    /// 游戏暂停控制方法
    /// </summary>
    public void PauseGameOnClickMethod()
    {
        if (PauseGamePanel.Instance != null)//如果暂停面板不空的话，则直接返回
        {
            return;
        }
        // Shows the pause ad, then the pause UI, then plays the click; the guard above stops a
        // second pause while the panel exists.
        SDKManager.Instance.ShowAdMob(eAdMobType.Pause);
        GameUIController.Instance.ShowGamePauseUI();
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
    }

    /// <summary>
    /// 更新血量
    /// </summary>
    /// <param name="CurrentHp"></param>
    /// <param name="MaxHp"></param>
    public void UpdateHp(int CurrentHp, int MaxHp)
    {
        // Both values are cast to float before dividing, so 50 of 200 gives 0.25 rather than
        // integer 0; MaxHp must be nonzero.
        _hpSlider.value = (float)CurrentHp / (float)MaxHp;
    }

    /// <summary>
    /// 显示接收道具UI
    /// </summary>
    public void ShowAddPropUI()
    {
        _hpPropCustomHp.gameObject.SetActive(true);
    }

    /// <summary>
    /// 隐藏接收道具
    /// </summary>
    public void HideAddPropUI()
    {
        _hpPropCustomHp.gameObject.SetActive(false);
    }

    /// <summary>
    /// 更新接收道具UI
    /// </summary>
    /// <param name="_CurrentHp"></param>
    /// <param name="_MaxHp"></param>
    public void UpdateAddPropUI(float _CurrentHp, float _MaxHp)
    {
        // Only forwards the values; how they are shown is left to CustomHp.
        _hpPropCustomHp.UpdateValueLerp(_CurrentHp, _MaxHp);
    }
    /// <summary>
    /// 更新英雄的血量
    /// </summary>
    /// <param name="_CurrentHp"></param>
    /// <param name="_MaxHp"></param>
    public void UpdateHeroHpUI(float _CurrentHp, float _MaxHp)
    {
        _hpCustomHp.UpdateValueLerp(_CurrentHp, _MaxHp);
    }

    private void SetHpNum(int index)
    {
        // The prefab is loaded inside the loop and one child is added per unit, spaced by
        // _propertyLenth starting at x = -81.
        for (int i = 0; i < index; i++)
        {
            GameObject obj = Resources.Load("UI/Game/CarModel/OneHp") as GameObject;
            GameObject go = NGUITools.AddChild(_hpParentSprite.gameObject, obj);
            go.transform.localPosition = new Vector3(-81 + i * _propertyLenth, 0);
        }
    }

    /// <summary>
    /// 使用道具1
    /// </summary>
    private void UseProp1()
    {
        if (PauseGamePanel.Instance != null)//如果暂停面板不空的话，则直接返回
        {
            return;
        }

        // With no stock, a tap buys one prop with coins instead of using it; the purchase neither
        // uses the prop nor starts its cooldown, so the player taps again to use it.
        if (_prop1.Count <= 0)//如果道具数量小于等于0，则购买
        {
            PayPropArgs payResult = PaySingleton.Instance.UseCoinBuyProp(_prop1, 1);

            // A lost cause of None means the purchase went through; any other cause shows the
            // not-enough-coins message.
            if (payResult._eLostCause == eLostCause.None)//如果购买成功
            {

                InfoSingleton.Instance.Add("-" + _prop1.GoldCoinPrice + "Coin,+" + _prop1.Name);//提示消费
            }
            else
            {
                InfoSingleton.Instance.Add("You don't have enough coins, please recharge");//提示消费
            }
        }
        else
        {
            // Using a prop starts its cooldown right after the controller call; the count label is
            // refreshed below on both paths.
            GameManager.Instance.CarModeCtrl.UsePropMethodByPlayer(_prop1);
            SetCDCoolTime(_prop1IconCDCoolSprite, _prop1);
        }

        UpdatePropNumOnUI();
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
    }

    /// <summary>
    /// 使用道具2
    /// </summary>
    private void UseProp2()
    {
        if (PauseGamePanel.Instance != null)//如果暂停面板不空的话，则直接返回
        {
            return;
        }

        // The lock check comes before the stock check, so a locked prop can never be bought.
        if (!_isOpenProp2)
        {
            InfoSingleton.Instance.Add("Vehicle level is too low, unable to use it");
            return;
        }

        if (_prop2.Count <= 0)//如果道具数量小于等于0，则购买
        {
            PayPropArgs payResult = PaySingleton.Instance.UseCoinBuyProp(_prop2, 1);

            if (payResult._eLostCause == eLostCause.None)//如果购买成功
            {

                InfoSingleton.Instance.Add("-" + _prop2.GoldCoinPrice + "Coin,+" + _prop2.Name);//提示消费
            }
            else
            {
                InfoSingleton.Instance.Add("You don't have enough coins, please recharge");//提示消费
            }
        }
        else
        {
            GameManager.Instance.CarModeCtrl.UsePropMethodByPlayer(_prop2);
            SetCDCoolTime(_prop2IconCDCoolSprite, _prop2);
        }

        UpdatePropNumOnUI();
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
    }
    /// <summary>
    /// 使用道具3
    /// </summary>
    private void UseProp3()
    {
        if (PauseGamePanel.Instance != null)//如果暂停面板不空的话，则直接返回
        {
            return;
        }

        // Same flow as UseProp2, except the click sound plays before the count refresh.
        if (!_isOpenProp3)
        {
            InfoSingleton.Instance.Add("Vehicle level is too low, unable to use it");
            return;
        }

        if (_prop3.Count <= 0)//如果道具数量小于等于0，则购买
        {
            PayPropArgs payResult = PaySingleton.Instance.UseCoinBuyProp(_prop3, 1);

            if (payResult._eLostCause == eLostCause.None)
            {
                InfoSingleton.Instance.Add("-" + _prop3.GoldCoinPrice + "Coin,+" + _prop3.Name);
            }
            else
            {
                InfoSingleton.Instance.Add("You don't have enough coins, please recharge");
            }
        }
        else
        {
            GameManager.Instance.CarModeCtrl.UsePropMethodByPlayer(_prop3);
            SetCDCoolTime(_prop3IconCDCoolSprite, _prop3);
        }
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
        UpdatePropNumOnUI();
    }
    /// <summary>
    /// 左边方向按钮按下方法
    /// </summary>
    private void LeftPressMethod()
    {
        if (PauseGamePanel.Instance != null)//如果暂停面板不空的话，则直接返回
        {
            return;
        }
        // Only sets the flag; Update turns it into ControllerPower on the next frame in button
        // mode.
        _leftIsPress = true;
        LetSpriteScale(_leftCtrSprite, _scale, true);
    }
    /// <summary>
    /// 左边方向按钮弹起方法
    /// </summary>
    private void LeftRePressMethod()
    {
        if (PauseGamePanel.Instance != null)//如果暂停面板不空的话，则直接返回
        {
            return;
        }
        _leftIsPress = false;
        // Zeroed at once so steering stops this frame instead of waiting for Update.
        ControllerPower = 0;
        LetSpriteScale(_leftCtrSprite, _scale, false);
    }
    /// <summary>
    /// 右边方向按钮按下方法
    /// </summary>
    private void RightPressMethod()
    {
        if (PauseGamePanel.Instance != null)//如果暂停面板不空的话，则直接返回
        {
            return;
        }
        _rightIsPress = true;
        LetSpriteScale(_rightCtrSprite, _scale, true);
    }
    /// <summary>
    /// 右边方向按钮弹起方法
    /// </summary>
    private void RightRrPressMethod()
    {
        if (PauseGamePanel.Instance != null)//如果暂停面板不空的话，则直接返回
        {
            return;
        }
        _rightIsPress = false;
        ControllerPower = 0;
        LetSpriteScale(_rightCtrSprite, _scale, false);
    }
    /// <summary>
    /// 设置按钮长宽，并让其弹起
    /// </summary>
    public void LetLeftAndRightBackToOld()
    {
        // Sizes are restored even while paused, but the press flags are cleared only when no pause
        // panel exists.
        if (_width != 0)
        {//为左右控制按钮的宽高重新赋值
            _leftCtrSprite.width = _width;
            _leftCtrSprite.height = _height;
            _rightCtrSprite.height = _height;
            _rightCtrSprite.width = _width;
        }

        if (PauseGamePanel.Instance != null)//如果暂停面板不空的话，则直接返回
        {
            return;
        }

        _rightIsPress = false;
        ControllerPower = 0;

        _leftIsPress = false;
        ControllerPower = 0;
    }

    /// <summary>
    /// 控制按钮变大和变小
    /// </summary>
    /// <param name="_UISprite">按钮图片</param>
    /// <param name="_Value">想要增加或者减少的数量</param>
    /// <param name="_IsAdd">增加还是减少</param>
    private void LetSpriteScale(UISprite _UISprite, int _Value, bool _IsAdd)
    {
        // Example: a 100x100 sprite pressed with value 30 becomes 130x130 at alpha 0.5, and
        // release brings it back to 100x100 at alpha 1.
        int curWidth = _UISprite.width;
        int curHeight = _UISprite.height;

        if (_IsAdd)//如果为真，则变大
        {
            _UISprite.width = curWidth + _Value;
            _UISprite.height = curHeight + _Value;
            _UISprite.alpha = _alphaScale;
        }
        else
        {
            _UISprite.width = curWidth - _Value;
            _UISprite.height = curHeight - _Value;
            _UISprite.alpha = 1f;
        }
    }
    /// <summary>
    /// 检查是否显示倒计时
    /// </summary>
	public void CheckIsShowBackToTime()
    {
        // Acts only in speed mode, below _backToTime seconds left, and while the controller is not
        // pausing the time; the end-of-speed audio call repeats every frame these hold, while
        // TimeQuitToEnd applies its effect once.
        if (_isSpeedMode == true)
        {
            if (_timeLeft < _backToTime)
            {
                if (GameManager.Instance.CarModeCtrl.IsPauseNoteTime == false)
                {
                    GameManager.Instance.CarModeCtrl.CarCurrentData.CarController.AudioCtr.PlaySpeedAtOnceEnd();
                    TimeQuitToEnd();
                }
            }
        }
    }
    public void UpdatePassGameNeedMethod()
    {
       
        //根据不同的关卡类型来判断
        if (_matchLevelType != eMatchLevelType.CarEndLess)
        {
            eMatchPlayMode _playMode = _carModelCtr.CarCurrentData.PlayMode;
            string _strLabel = string.Empty;
            string _strNum = string.Empty;
            string _strSpriteName = "末日UI-游戏-06条件模式";
            switch (_playMode)
            {
                case eMatchPlayMode.Collect:
                    _strLabel = "Collect Supplies:";
                    // Example: 3 supplies of a 10 target shows "3/10", and at 10 or more the label
                    // turns yellow.
                    _strNum = _carModelCtr.CarCurrentData.CarController.CollectGoodsNum.ToString() + "/" + _matchLevel.CollectGoNum.ToString();
                    if (_matchLevel.CollectGoNum <= _carModelCtr.CarCurrentData.CarController.CollectGoodsNum)
                    {
                        _passGameNumLabel.color = Color.yellow;
                    }
                    break;
                case eMatchPlayMode.Hit:
                    _strLabel = "Crash obstacles:";
                    _strNum = _carModelCtr.CarCurrentData.CarController.TheLevelHitAllNum.ToString() + "/" + _matchLevel.HitNPCCount.ToString();
                    if (_matchLevel.HitNPCCount <= _carModelCtr.CarCurrentData.CarController.TheLevelHitAllNum)
                    {
                        _passGameNumLabel.color = Color.yellow;
                    }
                    break;
                case eMatchPlayMode.Speed:
              
                     // Example: UseTime 60 and SpeedTimer 12.345 give 4765.5, which the int cast
                     // cuts to 4765, so _timeLeft is about 47.65.
                     _timeLeftHundredths = (int)((_matchLevel.UseTime - _carModelCtr.SpeedTimer) * 100);
                     _timeLeft = _timeLeftHundredths * 1.0f / 100;
                    _strLabel = "Time left:";

                    // When no time has passed yet, time left equals UseTime and is shown with a
                    // ".00" suffix, for example "60.00".
                    if (System.Math.Abs(_timeLeft - _matchLevel.UseTime) < 0.009)
                    {
                        _strLabel = "Time left:";
                        _strNum =  _timeLeft + ".00";
                    }

                        _isSpeedMode = true;
                        // In every other frame the number is shown through float.ToString, for
                        // example "47.65".
                        if (_strNum == string.Empty)
                            _strNum = _timeLeft.ToString();
                  
                    break;
                default:
                    break;
            }
            //设置条件设置的界面参数
            SetPassGameNeedMethod(_strLabel, _strNum, _strSpriteName);

        }
        else//如果是无尽模式，则显示撞击数量
        {
            // Endless levels have no target, so only the running hit count is shown.
            string _strLabel = "Crash obstacles:";
            string _strNum = _carModelCtr.CarCurrentData.CarController.TheLevelHitAllNum.ToString();
            string _strSpriteName = "末日UI-游戏-06条件模式";
            //设置条件设置的界面参数
            SetPassGameNeedMethod(_strLabel, _strNum, _strSpriteName);
        }
    }
    private void SetPassGameNeedMethod(string _StrLabel, string _StrNum, string _StrSpriteName)
    {
        _passGameNeedDesLabel.text = _StrLabel;//设置图标描述
        _passGameNumLabel.text = _StrNum;//设置显示数量
        // The icon is set to the same sprite name every time.
        _passGameNeedIconSprite.spriteName = "末日UI-游戏-06条件模式";//设置图标显示
    }
    /// <summary>
    /// 更新玩家分数
    /// </summary>
    public void UpdatePlayerScore()
    {
        // Pulls the score from GameManager; it is refreshed only when this is called, not every
        // frame.
        _labelScoreNum.text = GameManager.Instance.PlayerScore.ToString();
    }

    /// <summary>
    /// 进入暂停面板时，隐藏赛车UI的位移动画
    /// </summary>
    public void HideUITweenMethod()
    {
        // The object is turned off in the same call that starts the tween.
        _tween.PlayForward();
        gameObject.SetActive(false);
    }

    /// <summary>
    /// 退出暂停面板时，显示赛车UI位移动画
    /// </summary>
    public void ShowUITweenMethod()
    {
        // The object must be turned on before the reverse tween can play; then a health call with
        // 0 is queued for 0.1 s later.
        gameObject.SetActive(true);
        _tween.PlayReverse();
        Invoke("WaitTimeToUpdate", 0.1f);
    }

    private void WaitTimeToUpdate()
    {
        GameManager.Instance.MinusHp(0);
    }
    /// <summary>
    /// 显示并隐藏碰撞体
    /// </summary>
    /// <param name="_Value"></param>
    /// <param name="_UISprite"></param>
    private void ShowAndHideCollider(bool _Value, UISprite _UISprite)
    {
        // Needs a collider on the mask sprite, or this throws; the collider is on while the prop
        // cools down.
        _UISprite.collider.enabled = _Value;
    }

    /// <summary>
    /// 更新道具的数量
    /// </summary>
    public void UpdatePropNumOnUI()
    {
        // All three props are read without a null check. HeroEntity.Instance.MyPropList must
        // contain the speed, machine-gun and missile props before Init is called.
        _prop1NumLabel.text = _prop1.Count.ToString();
        _prop2NumLabel.text = _prop2.Count.ToString();
        _prop3NumLabel.text = _prop3.Count.ToString();

        // A stocked prop shows white with no blink; an empty one turns gray and blinks to prompt a
        // coin purchase.
        if (_prop1.Count > 0)
        {
            _prop1Sprite.color = Color.white;
            _prop1Tween.gameObject.SetActive(false);
        }
        else
        {
            _prop1Sprite.color = Color.gray;
            _prop1Tween.gameObject.SetActive(true);
        }
        //当前车辆等级是否达到倒数第二级，达到则开放道具二
        bool _isProp2Unlocked = HeroEntity.Instance.CurrentCar.Level >= HeroEntity.Instance.CurrentCar.DicCarConfig.Count - 1;

        if (_isProp2Unlocked)
        {
            if (_prop2.Count > 0)
            {
                _prop2Sprite.color = Color.white;
                _prop2Iween.gameObject.SetActive(false); 
            }
            else
            {
                _prop2Sprite.color = Color.gray;
                _prop2Iween.gameObject.SetActive(true);
            }
              
             _isOpenProp2 = true;// 控制技能二是否开放的标志位              
          
            _prop2NumLabel.enabled = true;
        }
        else
        {
            // A locked prop is gray with no blink and a hidden count, and _isOpenProp2 makes
            // UseProp2 refuse it.
            _prop2Sprite.color = Color.gray;
            _prop2Iween.gameObject.SetActive(false);
            _isOpenProp2 = false;
            _prop2NumLabel.enabled = false;
        }

        // Prop 3 needs the level to reach the config count itself, one level above prop 2.
        bool _isProp3Unlocked = HeroEntity.Instance.CurrentCar.Level >= HeroEntity.Instance.CurrentCar.DicCarConfig.Count;

        if (_isProp3Unlocked)
        {
            if (_prop3.Count > 0)
            {
                _prop3Sprite.color = Color.white;
                _prop3Iween.gameObject.SetActive(false);
            }
            else
            {
                _prop3Sprite.color = Color.gray;
                _prop3Iween.gameObject.SetActive(true);
            }
            
             _isOpenProp3 = true; 
          
            _prop3NumLabel.enabled = true;
        }
        else
        {
            _prop3Sprite.color = Color.gray;
            _prop3Iween.gameObject.SetActive(false);
            _isOpenProp3 = false;
            _prop3NumLabel.enabled = false;
        }
    }

    /// <summary>
    /// 给道具冷却时间UI赋值
    /// </summary>
    /// <param name="_UISprite"></param>
    /// <param name="_PropEntity"></param>
    private void SetCDCoolTime(UISprite _UISprite, PropEntity _PropEntity)
    {
        // The match is made by ResName in the order prop1, prop2, prop3, and the first equal name
        // picks the slot.
        if (_PropEntity.ResName == _prop1.ResName)//道具1
        {
            ShowAndHideCollider(true, _prop1IconCDCoolSprite);
            // The cooldown length is copied when the cooldown starts, while the progress bar keeps
            // reading the live CD value.
            _time[0] = _prop1.CD;
            _isStartCool[0] = true;
        }
        else if (_PropEntity.ResName == _prop2.ResName)//道具2
        {
            ShowAndHideCollider(true, _prop2IconCDCoolSprite);
            _time[1] = _prop2.CD;
            _isStartCool[1] = true;
        }
        else if (_PropEntity.ResName == _prop3.ResName)//道具3
        {
            ShowAndHideCollider(true, _prop3IconCDCoolSprite);
            _time[2] = _prop3.CD;
            _isStartCool[2] = true;
        }
    }

    /// <summary>
    /// 计时并检查CD是否冷却完毕
    /// </summary>
    private void CheckIsPropCDCool()
    {
        // Example: with CD 5, after 1 s of frames the mask fills 1 - 1/5 = 0.8; the cooldown ends
        // on the first frame the timer goes past 5, which resets the timer and frees the mask
        // collider.
        if (_isStartCool[0])//道具1
        {
            _timer[0] += Time.deltaTime;
            SetCDCoolProgress(_prop1IconCDCoolSprite, _timer[0], _prop1.CD);
            if (_time[0] < _timer[0])
            {
                _timer[0] = 0;
                _isStartCool[0] = false;
                ShowAndHideCollider(false, _prop1IconCDCoolSprite);
            }
        }

        if (_isStartCool[1])//道具2
        {
            _timer[1] += Time.deltaTime;
            SetCDCoolProgress(_prop2IconCDCoolSprite, _timer[1], _prop2.CD);
            if (_time[1] < _timer[1])
            {
                _timer[1] = 0;
                _isStartCool[1] = false;
                ShowAndHideCollider(false, _prop2IconCDCoolSprite);
            }
        }

        if (_isStartCool[2])//道具3
        {
            _timer[2] += Time.deltaTime;
            SetCDCoolProgress(_prop3IconCDCoolSprite, _timer[2], _prop3.CD);
            if (_time[2] < _timer[2])
            {
                _timer[2] = 0;
                _isStartCool[2] = false;
                ShowAndHideCollider(false, _prop3IconCDCoolSprite);
            }
        }
    }

    /// <summary>
    /// 设置CD冷却进度条
    /// </summary>
    /// <param name="_UISprite"></param>
    /// <param name="_Now"></param>
    /// <param name="_Max"></param>
    private void SetCDCoolProgress(UISprite _UISprite, float _Now, float _Max)
    {
        // Fill falls from 1 to 0 as _Now rises toward _Max; for example now 2 and max 5 gives 0.6.
        // _Max must be nonzero.
        _UISprite.fillAmount = 1 - _Now / _Max;
    }

    /// <summary>
    /// 显示或者隐藏左右按钮
    /// </summary>
    /// <returns>如果为真，则显示左右按钮，否则则显示重力感应</returns>
    public bool ShowOrHideLeftAndRightBtn()
    {        
        // The singleton flag is the source of truth; the arrow buttons are shown for button
        // control and hidden for tilt control.
        bool _value = SetUpGameSingleton.Instance.IsBtnController;
        _leftControllerBtn.gameObject.SetActive(_value);
        _rightControllBtn.gameObject.SetActive(_value);
        return _value;
    }

    /// <summary>
    /// 显示UI
    /// </summary>
    public void Show()
    {
        gameObject.SetActive(true);
    }

    /// <summary>
    /// 隐藏UI
    /// </summary>
    public void Hide()
    {
        // Deactivates only when the object itself is active, so calling it twice is harmless.
        if (this.gameObject.activeSelf == true)
            this.gameObject.SetActive(false);
    }

    /// <summary>
    /// 最后十秒提示
    /// </summary>
    public void TimeQuitToEnd()
    {
        // Plays the fade, enlarges the number to size 30 and turns it red, only on the first call.
        if (_isPlay == false)
        {
            _isPlay = true;
            _passGameTween.PlayForward();
            _passGameNumLabel.fontSize = 30;
            _passGameNumLabel.color = Color.red;
        }
    }
}
