/*
 * Drives the in-game heads-up display for the gun mode: the hero and prop health bars, the ammo
 * labels, two consumable prop buttons with cooldown overlays, the level-goal readout and the
 * score. Awake finds every child widget by hierarchy path and binds the buttons by method name.
 * Start then fills the prop slots from the hero's prop list and caches the match data and mode
 * controller from GameManager. Each frame, Update rewrites the goal label and advances any running
 * prop cooldown. Other objects push changes in through the public methods, and most click handlers
 * return early while a pause panel instance exists.
 */
using UnityEngine;
using System.Collections;

public class GunModelWidget : MonoBehaviour
{
    #region Private Attribute

    private UISprite _headSprite;
    private UILabel _expNumLabel;

    private UISprite _hpParentSprite;
    private UISprite _hpPropParentSprite;

    private UILabel _hpLabel;
    private UISlider _hpSlider;
    private UISlider _hpPropSlider;
    private UILabel _hpPropLabel;
    private CustomHp _customHp;
    private CustomHp _customHpProp;

    private UIButton _cameraControllerBtn;
    private UIButton _pauseBtn;

    private UIButton _preBtn;
    private UIButton _nextBtn;
    private UIButton _changeGunBtn;

    private UILabel _bulletNumLabel;
    private UILabel _bulletAddNumLabel;
    private UILabel _bulletHeroNumLabel;

    private UIButton _prop1Btn;
    private UIButton _prop2Btn;
    private UIButton _prop3Btn;

    private UISprite _prop1IconSprite;
    private UISprite _prop2IconSprite;
    private UISprite _prop3IconSprite;

    private UILabel _prop1NumLabel;
    private UILabel _prop2NumLabel;
    private UILabel _prop3NumLabel;

    private UISprite _prop1IconCDCoolSprite;
    private UISprite _prop2IconCDCoolSprite;
    private UISprite _prop3IconCDCoolSprite;

    private UISprite _passGameNeedIconSprite;
    private UILabel _passGameNeedDesLabel;
    private UILabel _passGameNumLabel;
    private TweenAlpha _passGameTween;

    /// <summary>
    /// Slot 1 holds the hero's eTimerBoom prop and slot 2 the eAbilityIntensive prop, both assigned
    /// in Start; slot 3 is never filled.
    /// </summary>
    private PropEntity _prop1;
    private PropEntity _prop2;
    private PropEntity _prop3;

    private GunModeController _gunModelCtr;
    private MatchLevel _matchLevel;
    private eMatchLevelType _matchLevelType;

    private TweenPosition _tween;

    #region 计分

    private UIWidget _topWidget;
    private UIWidget _bottomWidget;
    private UIWidget _leftWidget;
    private UILabel _labelScoreNum;
    private Transform _scorePoint;

    #endregion

    private UILabel _playerCanBuyLabel;
    private TweenAlpha _timerBoomTween;
    private TweenAlpha _abilityTween;

    /// <summary>
    /// Horizontal spacing in pixels between the health pips that SetHpNum places.
    /// </summary>
    private int _propertyLenth = 40;

    /// <summary>
    /// Starting colour of the hero bullet label, captured in Start so HaveBullet can undo the red
    /// that NoBullet applies.
    /// </summary>
    private Color _oldColor = Color.white;

    private string _surviveTimeText = string.Empty;
    /// <summary>
    /// Kept as fields rather than locals, so a play mode that matches no case in
    /// UpdatePassGameNeedMethod shows the previous frame's text.
    /// </summary>
    private string strLabel = string.Empty;
    private string strNum = string.Empty;

    /// <summary>
    /// Elapsed cooldown seconds per prop slot; index 0 is slot 1 and index 1 is slot 2.
    /// </summary>
    private float[] _timer = new float[3];

    /// <summary>
    /// Cooldown length copied from the prop when its cooldown starts; the cooldown ends once the
    /// matching elapsed time exceeds it.
    /// </summary>
    private float[] _time = new float[3];

    private bool[] _isStartCool = new bool[3];

    private float _surviveTimeLeft;

    /// <summary>
    /// Set by the first TimeQuitEnd call and never cleared here, so the warning effect plays only
    /// once per widget.
    /// </summary>
    private bool _isPlay;
    private GameObject _doubleKill;
    #endregion

    #region Public Attribute

    /// <summary>
    /// Exposes the ScoreFollowPoint child found in Init.
    /// </summary>
    public Transform ScorePoint
    {
        get { return _scorePoint; }

    }
    #endregion

    #region Unity Function


    /// <summary>
    /// Lookups run in Awake so the references exist before any Start, including other objects that
    /// may call the public methods early.
    /// </summary>
    void Awake()
    {
        Init();
    }

    void Start()
    {
        // All prop buttons start hidden; only the slots for props the hero owns are shown again
        // below.
        _prop1Btn.gameObject.SetActive(false);
        _prop2Btn.gameObject.SetActive(false);
        _prop3Btn.gameObject.SetActive(false);
        _timerBoomTween.gameObject.SetActive(false);
        _abilityTween.gameObject.SetActive(false);

        // If the list holds two props of the same type, the later one wins the slot.
        foreach (PropEntity prop in HeroEntity.Instance.MyPropList)
        {
            if (prop.ePropName == ePropName.eTimerBoom)
            {
                _prop1Btn.gameObject.SetActive(true);

                _prop1 = prop;

                // The cooldown overlay's collider stays off until a use starts a cooldown.
                ShowAndHideCollider(false, _prop1IconCDCoolSprite);
            }

            if (prop.ePropName == ePropName.eAbilityIntensive)
            {
                _prop2Btn.gameObject.SetActive(true);

                _prop2 = prop;

                ShowAndHideCollider(false, _prop2IconCDCoolSprite);
            }
            
        }

        UpdatePropNumOnUI();

        // Passing now = max = 1 gives fillAmount 1 - 1/1 = 0, so both overlays start empty.
        SetCDCoolProgress(_prop1IconCDCoolSprite, 1, 1);
        SetCDCoolProgress(_prop2IconCDCoolSprite, 1, 1);

        _gunModelCtr = GameManager.Instance.GunModeCtrl;

        _matchLevel = GameManager.Instance.SelectedMatch;
        _matchLevelType = GameManager.Instance.SelectedMatchLevelType;

        _headSprite.spriteName = HeroEntity.Instance.HeadPic;

        // Must run before the first NoBullet, or the colour saved for HaveBullet would already be
        // red.
        _oldColor = _bulletHeroNumLabel.color;

        GameManager.Instance.MinusHp(0);
    }

    void Update()
    {
        UpdatePassGameNeedMethod();

        CheckIsPropCDCool();
    }
    #endregion

    #region Public Function

    /// <summary>
    /// The early return keeps a second click from opening another pause UI while one is already
    /// shown.
    /// </summary>
    public void PauseGameOnClickMethod()
    {
        if (PauseGamePanel.Instance != null)
        {
            return;
        }
        GameUIController.Instance.ShowGamePauseUI();
       SDKManager.Instance.ShowAdMob(eAdMobType.Pause);
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Popup"]);
    }

    /// <summary>
    /// 镜头大小控制方法
    /// </summary>
    private void CameraControllOnClickMethod(GameObject _Go)
    {
        if (PauseGamePanel.Instance != null)
        {
            return;
        }
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
        // The flag is flipped first, so the sprite chosen below matches the new view state.
        SetUpGameSingleton.Instance.IsNearView = !SetUpGameSingleton.Instance.IsNearView;

        string visionNearOrFarString = string.Empty;

        if (SetUpGameSingleton.Instance.IsNearView)
        {
            visionNearOrFarString = "末日UI-游戏-03视界近";
        }
        else
        {
            visionNearOrFarString = "末日UI-游戏-03视界远";
        }

        _cameraControllerBtn.GetComponent<UISprite>().spriteName = visionNearOrFarString;

        CameraController.Instance.ChangeViewNearOrFar();
    }

    /// <summary>
    /// Turns the button component off for two real seconds to keep the player from repeating the
    /// click; it is started by name, so the string "Method" in the callers must match this name.
    /// </summary>
    IEnumerator Method(UIButton _UIButton)
    {
        _UIButton.enabled = false;
        yield return new WaitForSeconds(2f);
        _UIButton.enabled = true;
    }

    void PreOnClickMethod()
    {
        if (PauseGamePanel.Instance != null)
        {
            return;
        }

        // The change-gun button is passed in, and the controller can update it while cycling guns.
        GameManager.Instance.GunModeCtrl.PreOnClickMethod(_changeGunBtn);

        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);

        StartCoroutine("Method", _preBtn);
    }

    void NextOnClickMethod()
    {
        if (PauseGamePanel.Instance != null)
        {
            return;
        }

        GameManager.Instance.GunModeCtrl.NextOnClickMethod(_changeGunBtn);

        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);

        StartCoroutine("Method", _nextBtn);
    }

    void ChangeGunOnClickMethod()
    {
        if (PauseGamePanel.Instance != null)
        {
            return;
        }
        // Reloads the current gun from its cartridge supply.
        GunController.Instance.ChangeCartridge();

        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);

        StartCoroutine("Method", _changeGunBtn);
    }

    /// <summary>
    /// The bar animates toward the new value instead of jumping to it.
    /// </summary>
    public void UpdateHeroHp(float _CurrentHp, float _MaxHp)
    {
        _customHp.UpdateValueLerp(_CurrentHp, _MaxHp);
    }

    public void UpdatePropHp(float _CurrentHp, float _MaxHp)
    {
        _customHpProp.UpdateValueLerp(_CurrentHp, _MaxHp);
    }

    public void ShowPropHp()
    {
        _customHpProp.gameObject.SetActive(true);
    }

    public void HidePropHp()
    {
        _customHpProp.gameObject.SetActive(false);
    }
    /// <summary>
    /// Instantiates one pip prefab per point under the hp background; each pip sits at x = -81 + i
    /// * 40, so with index 3 they land at -81, -41 and -1.
    /// </summary>
    private void SetHpNum(int index)
    {
        for (int i = 0; i < index; i++)
        {
            GameObject obj = Resources.Load("UI/Game/CarModel/OneHp") as GameObject;
            GameObject item = NGUITools.AddChild(_hpParentSprite.gameObject, obj);
            item.transform.localPosition = new Vector3(-81 + i * _propertyLenth, 0, 0);
        }
    }

    public void UpdateUI()
    {
        UpdateGunBulletNumUI();
        UpdateGunIcon(HeroEntity.Instance.CurrentGun.SpriteName);
    }

    public void UpdateGunIcon(string _SpriteName)
    {
        _changeGunBtn.normalSprite = _SpriteName;
        _changeGunBtn.pressedSprite = _SpriteName;
        _changeGunBtn.disabledSprite = _SpriteName;
        _changeGunBtn.hoverSprite = _SpriteName;
    }

    /// <summary>
    /// Gun types other than the four handled here leave the two side labels as they were, but the
    /// current magazine count is always written.
    /// </summary>
    public void UpdateGunBulletNumUI()
    {

        switch (HeroEntity.Instance.CurrentGun.TheType)
        {
            case eGunType.eModern:
                _bulletAddNumLabel.text = "+" + GunController.Instance.GunCartridge;
                _bulletHeroNumLabel.text = "+" + HeroEntity.Instance.BackShotCount;
                _bulletAddNumLabel.fontSize = 25;
                _bulletHeroNumLabel.fontSize = 25;
                break;
            // Limitless guns show an infinity sign in a larger font in place of counts.
            case eGunType.eLimitless:
                _bulletAddNumLabel.fontSize = 35;
                _bulletHeroNumLabel.fontSize = 35;
                _bulletAddNumLabel.text = "∞";
                _bulletHeroNumLabel.text = "∞";
                break;
            case eGunType.eEnergy:
                _bulletAddNumLabel.text = "+" + GunController.Instance.GunCartridge;
                _bulletHeroNumLabel.text = "+" + HeroEntity.Instance.BackShotCount;
                 _bulletAddNumLabel.fontSize = 25;
                 _bulletHeroNumLabel.fontSize = 25;
                break;
            case eGunType.eArrow:
                _bulletAddNumLabel.text = "+" + GunController.Instance.GunCartridge;
                _bulletHeroNumLabel.text = "+" + HeroEntity.Instance.BackShotCount;
                _bulletAddNumLabel.fontSize = 25;
                _bulletHeroNumLabel.fontSize = 25;
                break;
        }
        _bulletNumLabel.text = GunController.Instance.GunCurrentBulletNum.ToString();
    }

    /// <summary>
    /// With stock left, the prop is used and its cooldown started; with none, the click attempts to
    /// buy one with coins. In both cases the counts are refreshed afterwards.
    /// </summary>
    private void UseProp1()
    {
        if (PauseGamePanel.Instance != null)
        {
            return;
        }

        if (_prop1.Count > 0)
        {
            GameManager.Instance.GunModeCtrl.UsePropMethodByPlayer(_prop1);
            // Starts the overlay countdown that CheckIsPropCDCool advances each frame.
            SetCDCoolTime(_prop1IconCDCoolSprite, _prop1);
        }
        else
        {
            // The purchase succeeds only when the returned lost cause is None; any other value is
            // shown as a coin shortage.
            PayPropArgs _PayPropArgs = PaySingleton.Instance.UseCoinBuyProp(_prop1, 1);
            if (_PayPropArgs._eLostCause == eLostCause.None)
            {
                InfoSingleton.Instance.Add("-" + _prop1.GoldCoinPrice + "Coin,+" + _prop1.Name);
            }
            else
            {
                InfoSingleton.Instance.Add("You don't have enough coins, please recharge");
            }
        }

        // Runs on every branch, so the counts and the grey or white icon state stay in step with
        // the new stock.
        UpdatePropNumOnUI();
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
    }

    /// <summary>
    /// Mirrors UseProp1 for slot 2.
    /// </summary>
    private void UseProp2()
    {
        if (PauseGamePanel.Instance != null)
        {
            return;
        }

        if (_prop2.Count > 0)
        {
            GameManager.Instance.GunModeCtrl.UsePropMethodByPlayer(_prop2);
            SetCDCoolTime(_prop2IconCDCoolSprite, _prop2);
        }
        else
        {

            PayPropArgs _PayPropArgs = PaySingleton.Instance.UseCoinBuyProp(_prop2, 1);
            if (_PayPropArgs._eLostCause == eLostCause.None)
            {
                InfoSingleton.Instance.Add("-" + _prop2.GoldCoinPrice + "Coin,+" + _prop2.Name);
            }
            else
            {
                InfoSingleton.Instance.Add("You don't have enough coins, please recharge");
            }
        }

        UpdatePropNumOnUI();
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
    }

    private void UseProp3()
    {
    }

    /// <summary>
    /// Bound in Init to a click on the hero bullet label, with no pause check. It buys one
    /// back-bullet prop with coins, adds its bullets to the hero, refreshes the labels and clears
    /// the out-of-ammo warning.
    /// </summary>
    void BuyBackBulletMethod(GameObject _Go)
    {
        PropEntity _PropEntity = HeroEntity.Instance.GetPropEntity("ResName13");
        PayPropArgs _PayPropArgs = PaySingleton.Instance.UseCoinBuyProp(_PropEntity, 1);
        if (_PayPropArgs._eLostCause == eLostCause.None)
        {
            HeroEntity.Instance.UpdateAddBackBulletNum(_PropEntity);
            UpdateGunBulletNumUI();
            InfoSingleton.Instance.Add("-" + _PropEntity.GoldCoinPrice + "Coin,+" + _PropEntity.Name);
            HaveBullet();
        }
        else
        {
            InfoSingleton.Instance.Add("You don't have enough coins, please recharge");
        }
    }

    /// <summary>
    /// Shows the buy hint and turns the reserve count red; HaveBullet reverses both.
    /// </summary>
    public void NoBullet()
    {
        InfoSingleton.Instance.Add("Your bullet is insufficient, please purchase!");
        _playerCanBuyLabel.gameObject.SetActive(true);
        _bulletHeroNumLabel.color = Color.red;
    }

    public void HaveBullet()
    {
        _playerCanBuyLabel.gameObject.SetActive(false);
        _bulletHeroNumLabel.color = _oldColor;
    }

    /// <summary>
    /// Called every frame from Update. Outside endless levels it shows progress for the level's
    /// play mode, such as "7/20" for seven of twenty kills. Endless levels show the kill count
    /// alone.
    /// </summary>
    public void UpdatePassGameNeedMethod()
    {
        if (_matchLevelType != eMatchLevelType.GunEndLess)
        {
            eMatchPlayMode _eMatchPlayMode = _gunModelCtr.GunCurrentData.PlayMode;
            string _SpriteName = " 末日UI-游戏-06条件模式";
            switch (_eMatchPlayMode)
            {
                case eMatchPlayMode.Kill:
                    strLabel = "Zombies Destroy:";
                    strNum = GunController.Instance.KillNPCNum + "/" + _matchLevel.KillNPCCount;
                    break;
                case eMatchPlayMode.Rescue:
                    strLabel = "Hostages Rescued:";
                    strNum = GunController.Instance.RescueTheNPCNumber + "/" + _matchLevel.RescueNPCCount;
                    break;
                case eMatchPlayMode.Live:

                    // Remaining time is the level's survive time minus the time survived so far;
                    // 60 - 47.654 = 12.346 is shown as "12.35".
                    _surviveTimeLeft = _matchLevel.SurviveTime - _gunModelCtr.GunCurrentData.SurviveTimer;

                    _surviveTimeText = System.Math.Round(_surviveTimeLeft, 2).ToString();
                    strLabel = "Time left:";
                    strNum = _surviveTimeText;
                    break;
            }
            SetPassGameNeedMethod(strLabel, strNum, _SpriteName);
        }
        else
        {
            string _strLabel = "Zombies Destroy:";
            string _strNum = GunController.Instance.KillNPCNum.ToString();
            string _spriteName = "末日UI-游戏-06条件模式";
            SetPassGameNeedMethod(_strLabel, _strNum, _spriteName);
        }

    }

    private void SetPassGameNeedMethod(string _StrLabel, string _StrNum, string _StrSpriteName)
    {
        _passGameNeedDesLabel.text = _StrLabel;
        _passGameNumLabel.text = _StrNum;
        _passGameNeedIconSprite.spriteName = "末日UI-游戏-06条件模式"; 
    }
    #endregion

    #region Private Function

    /// <summary>
    /// Every path here must match the prefab hierarchy, because a missing child throws when its
    /// component is read.
    /// </summary>
    void Init()
    {
        _headSprite = transform.Find("TopWidget/HeadSprite").GetComponent<UISprite>();
        _expNumLabel = transform.Find("TopWidget/ExpNumLabel").GetComponent<UILabel>();

        _hpParentSprite = transform.Find("TopWidget/HpBgSprite").GetComponent<UISprite>();
        _hpSlider = transform.Find("TopWidget/HpBgSprite").GetComponent<UISlider>();
        _hpLabel = _hpSlider.GetComponentInChildren<UILabel>();

        _hpPropParentSprite = transform.Find("TopWidget/HpPropBgSprite").GetComponent<UISprite>();
        _hpPropSlider = transform.Find("TopWidget/HpPropBgSprite").GetComponent<UISlider>();
        _hpPropLabel = _hpPropSlider.GetComponentInChildren<UILabel>();

        _customHp = transform.FindChild("TopWidget/HpSilderWidget").GetComponent<CustomHp>();
        _customHpProp = transform.FindChild("TopWidget/HpPropSilderWidget").GetComponent<CustomHp>();
        // The prop health bar starts hidden until ShowPropHp is called.
        HidePropHp();

        _passGameNeedIconSprite = transform.FindChild("LeftWidget/PassGameNeedIconSprite").GetComponent<UISprite>();
        _passGameNeedDesLabel = transform.FindChild("LeftWidget/PassGameNeedIconSprite/PassGameNeedDesLabel").GetComponent<UILabel>();
        _passGameNumLabel = transform.FindChild("LeftWidget/PassGameNeedIconSprite/PassGameNumLabel").GetComponent<UILabel>();
        _passGameTween = _passGameNumLabel.GetComponent<TweenAlpha>();


        _cameraControllerBtn = transform.Find("TopWidget/CameraControllerBtn").GetComponent<UIButton>();
        _pauseBtn = transform.Find("TopWidget/PauseBtn").GetComponent<UIButton>();

        _preBtn = transform.Find("BottomWidget/PreBtn").GetComponent<UIButton>();
        _nextBtn = transform.Find("BottomWidget/NextBtn").GetComponent<UIButton>();
        _changeGunBtn = transform.Find("BottomWidget/ChangeGunBtn").GetComponent<UIButton>();

        _bulletNumLabel = transform.Find("BottomWidget/BulletNumLabel").GetComponent<UILabel>();
        _bulletAddNumLabel = transform.Find("BottomWidget/BulletAddNumLabel").GetComponent<UILabel>();
        _bulletHeroNumLabel = transform.Find("BottomWidget/BulletHeroNumLabel").GetComponent<UILabel>();
        _playerCanBuyLabel = transform.FindChild("BottomWidget/ShowCanBuyLabel").GetComponent<UILabel>();
        // The buy hint starts hidden and is shown only by NoBullet.
        _playerCanBuyLabel.gameObject.SetActive(false);

        _prop1IconSprite = transform.Find("BottomWidget/Prop1Bg/Sprite").GetComponent<UISprite>();
        _prop2IconSprite = transform.Find("BottomWidget/Prop2Bg/Sprite").GetComponent<UISprite>();
        _prop3IconSprite = transform.Find("BottomWidget/Prop3Bg/Sprite").GetComponent<UISprite>();

        _timerBoomTween = transform.FindChild("BottomWidget/TimeBoomSprite").GetComponent<TweenAlpha>();
        _abilityTween = transform.FindChild("BottomWidget/AbilitiySprits").GetComponent<TweenAlpha>();
        _prop1Btn = transform.Find("BottomWidget/Prop1Bg").GetComponent<UIButton>();
        _prop2Btn = transform.Find("BottomWidget/Prop2Bg").GetComponent<UIButton>();
        _prop3Btn = transform.Find("BottomWidget/Prop3Bg").GetComponent<UIButton>();

        _prop1NumLabel = _prop1Btn.transform.FindChild("Num").GetComponent<UILabel>();
        _prop2NumLabel = _prop2Btn.transform.FindChild("Num").GetComponent<UILabel>();
        _prop3NumLabel = _prop3Btn.transform.FindChild("Num").GetComponent<UILabel>();

        _prop1IconCDCoolSprite = _prop1IconSprite.transform.FindChild("CDCool").GetComponent<UISprite>();
        _prop2IconCDCoolSprite = _prop2IconSprite.transform.FindChild("CDCool").GetComponent<UISprite>();
        _prop3IconCDCoolSprite = _prop3IconSprite.transform.FindChild("CDCool").GetComponent<UISprite>();

        _tween = GetComponent<TweenPosition>();

        // The reserve bullet label doubles as the buy-ammo button.
        UIEventListener.Get(_bulletHeroNumLabel.gameObject).onClick = BuyBackBulletMethod;

        // EventDelegate binds by method name, so renaming any handler wired here silently breaks
        // its button.
        _pauseBtn.onClick.Add(new EventDelegate(this, "PauseGameOnClickMethod"));

        _cameraControllerBtn.onClick.Add(new EventDelegate(this, "CameraControllOnClickMethod"));

        _preBtn.onClick.Add(new EventDelegate(this, "PreOnClickMethod"));
        _nextBtn.onClick.Add(new EventDelegate(this, "NextOnClickMethod"));
        _changeGunBtn.onClick.Add(new EventDelegate(this, "ChangeGunOnClickMethod"));

        _prop1Btn.onClick.Add(new EventDelegate(this, "UseProp1"));
        _prop2Btn.onClick.Add(new EventDelegate(this, "UseProp2"));
        _prop3Btn.onClick.Add(new EventDelegate(this, "UseProp3"));

        #region 计分

        _labelScoreNum = transform.FindChild("TopWidget/LabelScoreNum").GetComponent<UILabel>();
        // Plain Transform used as an anchor point; it is read by other code through ScorePoint.
        _scorePoint = transform.FindChild("ScoreFollowPoint");
        _topWidget = transform.FindChild("TopWidget").GetComponent<UIWidget>();
        _bottomWidget = transform.FindChild("BottomWidget").GetComponent<UIWidget>();
        _leftWidget = transform.FindChild("LeftWidget").GetComponent<UIWidget>();

        #endregion

       _doubleKill = transform.FindChild("DoubleKill").gameObject;
    }

    /// <summary>
    /// 收缩tween
    /// </summary>
    public void HideUITweenMethod()
    {
        // PlayForward plays the position tween toward its end state, the collapsed position.
        _tween.PlayForward();
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// 展开tween
    /// </summary>
    public void ShowUITweenMethod()
    {
        // PlayReverse plays the same tween back toward its start, the expanded position.
        _tween.PlayReverse();
        this.gameObject.SetActive(true);
    }

    /// <summary>
    /// The collider on a cooldown overlay is on only while that prop is cooling down.
    /// </summary>
    private void ShowAndHideCollider(bool _Value, UISprite _UISprite)
    {
        _UISprite.collider.enabled = _Value;
    }

    /// <summary>
    /// Writes both stock counts and, for an empty slot, greys the icon and shows its TweenAlpha
    /// hint object. It ends by refreshing the bullet labels, so one call updates the whole bottom
    /// bar.
    /// </summary>
    public void UpdatePropNumOnUI()
    {
        _prop1NumLabel.text = _prop1.Count.ToString();
        _prop2NumLabel.text = _prop2.Count.ToString();

        if (_prop1.Count > 0)
        {
            _prop1IconSprite.color = Color.white;
            _timerBoomTween.gameObject.SetActive(false);
        }
        else
        {
            _prop1IconSprite.color = Color.gray;
            _timerBoomTween.gameObject.SetActive(true);
        }

        if (_prop2.Count > 0)
        {
            _prop2IconSprite.color = Color.white;
            _abilityTween.gameObject.SetActive(false);
        }
        else
        {
            _prop2IconSprite.color = Color.gray;
            _abilityTween.gameObject.SetActive(true);
        }

        UpdateGunBulletNumUI();
    }

    /// <summary>
    /// The slot is chosen by comparing resource names with the two assigned props; a prop matching
    /// neither starts no cooldown.
    /// </summary>
    private void SetCDCoolTime(UISprite _UISprite, PropEntity _PropEntity)
    {
        if (_PropEntity.ResName == _prop1.ResName)
        {
           ShowAndHideCollider(true, _prop1IconCDCoolSprite);

            // The length is copied here, and the elapsed timer was left at zero by the end of the
            // previous cooldown.
            _time[0] = _prop1.CD;

            _isStartCool[0] = true;
        }
        else if (_PropEntity.ResName == _prop2.ResName)
        {
            ShowAndHideCollider(true, _prop2IconCDCoolSprite);

            _time[1] = _prop2.CD;

            _isStartCool[1] = true;
        }
    }

    /// <summary>
    /// Uses Time.deltaTime, which follows Time.timeScale, so a cooldown freezes while the time
    /// scale is zero. The cooldown ends on the first frame the elapsed time is strictly greater
    /// than its length; the timer is then reset for the next use.
    /// </summary>
    private void CheckIsPropCDCool()
    {
        if (_isStartCool[0])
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

        if (_isStartCool[1])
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

    }

    /// <summary>
    /// The fill shrinks from full to empty as time passes; with a 10 second cooldown and 2.5
    /// seconds gone, the fill is 1 - 0.25 = 0.75.
    /// </summary>
    private void SetCDCoolProgress(UISprite _UISprite, float _Now, float _Max)
    {
        _UISprite.fillAmount = 1 - (_Now / _Max);
    }

    public void UpdatePlayerScore()
    {
        _labelScoreNum.text = GameManager.Instance.PlayerScore.ToString();
    }


    public void ShowUI()
    {
        if (_topWidget != null)
        {
            _topWidget.gameObject.SetActive(true);
        }

        if (_bottomWidget != null)
        {
            _bottomWidget.gameObject.SetActive(true);
        }

        if (_leftWidget != null)
        {
            _leftWidget.gameObject.SetActive(true);
        }

        _doubleKill.SetActive(true);
    }

    /// <summary>
    /// Each part is deactivated only when it is currently active; the DoubleKill object is always
    /// deactivated.
    /// </summary>
    public void HideUI()
    {
        if (_topWidget != null && _topWidget.gameObject.activeSelf)
        {
            _topWidget.gameObject.SetActive(false);
        }

        if (_bottomWidget != null && _bottomWidget.gameObject.activeSelf)
        {
            _bottomWidget.gameObject.SetActive(false);
        }

        if (_leftWidget != null && _leftWidget.gameObject.activeSelf)
        {
            _leftWidget.gameObject.SetActive(false);
        }

        _doubleKill.SetActive(false);
    }

    /// <summary>
    /// Fades the goal number with its alpha tween and turns it red in a larger font.
    /// </summary>
    public void TimeQuitEnd()
    {
        if (!_isPlay)
        {
            _isPlay = true;
            _passGameTween.PlayForward();
            _passGameNumLabel.color = Color.red;
            _passGameNumLabel.fontSize = 30;
        }
    }

    #endregion
}
