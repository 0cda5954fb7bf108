/*
 * Settings screen with three tabs: About, Help and Setup. Awake runs Init, which finds the
 * controls, wires the clicks and applies the saved choices from SetUpGameSingleton. Start then
 * opens the Setup tab. The music and effect toggles slide a button with a TweenPosition, where the
 * forward position means off. Control mode and view distance are each a pair of buttons, with the
 * chosen one drawn white and the other gray.
 */
using UnityEngine;

public class SetUpGameWidget : MonoBehaviour
{
    private GameObject _aboutGo;
    private GameObject _helpGo;
    private GameObject _setupGo;

    private UIWidget _aboutWidget;
    private UIWidget _helpWidget;
    private UIWidget _setupWidget;

    private TweenPosition _tweenSet;
    private TweenPosition _tweenAbout;
    private TweenPosition _tweenHelp;

    private UIButton _backBtn;
    private UIButton _musicCtrBtn;
    private UIButton _effectCtrBtn;
    private GameObject _btnCtrGo;
    private GameObject _gravityCtrGo;
    private GameObject _nearBtnGo;
    private GameObject _farBtnGo;

    private TweenPosition _musicTween;
    private TweenPosition _effectTween;

    private bool _isBtnMusicOn = true;
    private bool _isBtnEffectOn = true;

    #region HelpWidgetObj

    /// <summary>
    /// These four labels are set in the Inspector and must be assigned, because InitSetUpWidget
    /// writes their text.
    /// </summary>
    [SerializeField]
    private UILabel _oneLabel;
    [SerializeField]
    private UILabel _twoLabel;
    [SerializeField]
    private UILabel _threeLabel;
    [SerializeField]
    private UILabel _fourLabel;

    #endregion

    /// <summary>
    /// Tween of the tab button currently raised. Each tab click reverses it before raising its own
    /// tween, and it is null until the first tab opens.
    /// </summary>
    private TweenPosition _preTween;

    void Awake()
    {
        Init();
    }

    void Start()
    {
        // Runs after Awake's Init has found the tab objects, so Setup is the tab shown first.
        SetUpBtnOnClick(this.gameObject);
    }

    void OnDestroy()
    {

    }

    #region InitMethod

    private void Init()
    {
        // InitCommon runs last, but none of the calls before it use the tab fields; those are
        // first needed in Start.
        InitSetUpWidget();
        InitHelpWidget();
        InitAboutWidget();
        InitCommon();
    }

    #region SetUpWidgetMethod

    private void InitSetUpWidget()
    {
        _backBtn = transform.FindChild("TopWidget/BackBtn").GetComponent<UIButton>();
        _musicCtrBtn = transform.FindChild("BottomWidget/SetUpGameWidget/MusicLabel/Btn").GetComponent<UIButton>();
        _effectCtrBtn = transform.FindChild("BottomWidget/SetUpGameWidget/EffectLabel/Btn").GetComponent<UIButton>();
        _btnCtrGo = transform.FindChild("BottomWidget/SetUpGameWidget/CtrLabel/BtnSprite").gameObject;
        _gravityCtrGo = transform.FindChild("BottomWidget/SetUpGameWidget/CtrLabel/GravitySprite").gameObject;

        _nearBtnGo = transform.FindChild("BottomWidget/SetUpGameWidget/ViewCtrLabel/CloseSprite").gameObject;
        _farBtnGo = transform.FindChild("BottomWidget/SetUpGameWidget/ViewCtrLabel/HorizonSprite").gameObject;

        // UIEventListener.onClick is assigned, not added to, so it replaces any earlier handler on
        // these objects.
        UIEventListener.Get(_btnCtrGo).onClick = BtnCtrCar;
        UIEventListener.Get(_gravityCtrGo).onClick = GravityCtrCar;

        UIEventListener.Get(_nearBtnGo).onClick = NearBtnOnClick;
        UIEventListener.Get(_farBtnGo).onClick = FarBtnOnClick;

        _musicTween = _musicCtrBtn.GetComponent<TweenPosition>();
        _effectTween = _effectCtrBtn.GetComponent<TweenPosition>();

        _backBtn.onClick.Add(new EventDelegate(this, "BackOnClickMethod"));
        _musicCtrBtn.onClick.Add(new EventDelegate(this, "MusicCtrClick"));
        _effectCtrBtn.onClick.Add(new EventDelegate(this, "EffectCtrClick"));

        // Applying the saved choice reuses the click handlers. Opening the screen therefore also
        // plays the click sound and writes the same saved value back.
        if (SetUpGameSingleton.Instance.IsBtnController)
        {
            BtnCtrCar(gameObject);
        }
        else
        {
            GravityCtrCar(gameObject);
        }

        if (SetUpGameSingleton.Instance.IsNearView)
        {
            NearBtnOnClick(gameObject);
        }
        else
        {
            FarBtnOnClick(gameObject);
        }

        // The toggles start in the reverse position, which means on. A saved off state moves them
        // forward, matching the rule the click handlers follow.
        if (!SetUpGameSingleton.Instance.IsOpenSoundEffect)
        {
            _effectTween.PlayForward();
        }
        if (!SetUpGameSingleton.Instance.IsOpenSoundMisic)
        {
            _musicTween.PlayForward();
        }

        _oneLabel.text = "Sound";
        _twoLabel.text = "Music";
        _threeLabel.text = "Control";
        _fourLabel.text = "View";
    }




    private void BackOnClickMethod()
    {
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
        BeforeInGameController.Instance.HideB(GetComponent<UIWidget>());
    }

    private void MusicCtrClick()
    {
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
        // The tween is chosen from the state before the flip. When music is off it plays reverse
        // to the on position, and only then is the flag inverted; swapping these two lines would
        // move the slider the wrong way.
        CheckMusicItweenPosition();
        SetUpGameSingleton.Instance.IsOpenSoundMisic = !SetUpGameSingleton.Instance.IsOpenSoundMisic;
        BeforeInGameController.Instance.AudioCtr.PlayBgMusicClip();
    }

    private void EffectCtrClick()
    {
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
        // Same order as MusicCtrClick: slide based on the old state, then invert the flag. No
        // other audio is refreshed here.
        CheckEffectItweenPosition();
        SetUpGameSingleton.Instance.IsOpenSoundEffect = !SetUpGameSingleton.Instance.IsOpenSoundEffect;
    }

    private void CheckMusicItweenPosition()
    {
        if (!SetUpGameSingleton.Instance.IsOpenSoundMisic)
        {
            _musicTween.PlayReverse();
        }
        else
        {
            _musicTween.PlayForward();
        }
    }

    private void CheckEffectItweenPosition()
    {
        if (!SetUpGameSingleton.Instance.IsOpenSoundEffect)
        {
            _effectTween.PlayReverse();
        }
        else
        {
            _effectTween.PlayForward();
        }
    }

    /// <summary>
    /// BtnCtrCar and GravityCtrCar set IsBtnController and draw the chosen option white and the
    /// other gray. The GameObject argument is not read.
    /// </summary>
    private void BtnCtrCar(GameObject _Go)
    {
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
        SetUpGameSingleton.Instance.IsBtnController = true;
        _btnCtrGo.GetComponent<UIButton>().defaultColor = Color.white;
        _gravityCtrGo.GetComponent<UIButton>().defaultColor = Color.gray;
    }

    private void GravityCtrCar(GameObject _Go)
    {
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
        SetUpGameSingleton.Instance.IsBtnController = false;
        _btnCtrGo.GetComponent<UIButton>().defaultColor = Color.gray;
        _gravityCtrGo.GetComponent<UIButton>().defaultColor = Color.white;
    }

    /// <summary>
    /// Same pattern for IsNearView, using the near and far view buttons.
    /// </summary>
    private void NearBtnOnClick(GameObject _Go)
    {
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
        SetUpGameSingleton.Instance.IsNearView = true;
        _nearBtnGo.GetComponent<UIButton>().defaultColor = Color.white;
        _farBtnGo.GetComponent<UIButton>().defaultColor = Color.gray;
    }

    private void FarBtnOnClick(GameObject _Go)
    {
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
        SetUpGameSingleton.Instance.IsNearView = false;
        _nearBtnGo.GetComponent<UIButton>().defaultColor = Color.gray;
        _farBtnGo.GetComponent<UIButton>().defaultColor = Color.white;
    }
    #endregion

    #region AboutWidgetMethod

    private void InitAboutWidget()
    {

    }

    #endregion

    #region HelpWidgetMethod

    private void InitHelpWidget()
    {

    }

    #endregion

    private void InitCommon()
    {
        _aboutGo = transform.FindChild("TopWidget/AboutBtn").gameObject;
        _helpGo = transform.FindChild("TopWidget/HelpBtn").gameObject;
        _setupGo = transform.FindChild("TopWidget/SetUpBtn").gameObject;

        _aboutWidget = transform.FindChild("BottomWidget/AboutWidget").GetComponent<UIWidget>();
        _helpWidget = transform.FindChild("BottomWidget/HelpWidget").GetComponent<UIWidget>();
        _setupWidget = transform.FindChild("BottomWidget/SetUpGameWidget").GetComponent<UIWidget>();

        UIEventListener.Get(_aboutGo).onClick = AboutBtnOnClick;
        UIEventListener.Get(_helpGo).onClick = HelpBtnOnClick;
        UIEventListener.Get(_setupGo).onClick = SetUpBtnOnClick;

        // Each tab button carries a TweenPosition that is played forward while its tab is
        // selected.
        _tweenSet = _setupGo.GetComponent<TweenPosition>();
        _tweenAbout = _aboutGo.GetComponent<TweenPosition>();
        _tweenHelp = _helpGo.GetComponent<TweenPosition>();
    }

    private void AboutBtnOnClick(GameObject _Go)
    {
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
        _aboutWidget.gameObject.SetActive(true);
        _helpWidget.gameObject.SetActive(false);
        _setupWidget.gameObject.SetActive(false);

        // For example, clicking Help while About is open reverses the About tween, plays Help
        // forward and stores Help. Clicking the same tab again reverses and then replays its own
        // tween.
        if (_preTween != null) _preTween.PlayReverse();

        _tweenAbout.PlayForward();
        _preTween = _tweenAbout;
    }

    private void HelpBtnOnClick(GameObject _Go)
    {
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
        _aboutWidget.gameObject.SetActive(false);
        _helpWidget.gameObject.SetActive(true);
        _setupWidget.gameObject.SetActive(false);

        if (_preTween != null) _preTween.PlayReverse();

        _tweenHelp.PlayForward();
        _preTween = _tweenHelp;
    }

    /// <summary>
    /// Also called directly from Start with this widget's GameObject; the argument is not used.
    /// </summary>
    private void SetUpBtnOnClick(GameObject _Go)
    {
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
        _aboutWidget.gameObject.SetActive(false);
        _helpWidget.gameObject.SetActive(false);
        _setupWidget.gameObject.SetActive(true);

        if (_preTween != null) _preTween.PlayReverse();

        _tweenSet.PlayForward();
        _preTween = _tweenSet;
    }

    #endregion
}
