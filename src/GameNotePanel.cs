/*
 * Runs the end-of-level result screen. NoteGameData finds the child widgets, records whether the
 * level was passed, sets up the buttons and effects, works out the score and coin reward and
 * credits the coins, then starts a chain of animations. The header and stat rows slide in. When
 * the header tween ends, StartLerp counts the numbers up. When the score count ends, the coin row
 * and star slide in. When the coin row ends, the coins count up. When that count ends, the buttons
 * appear and an ad may be shown. The results are held in fields shared between the calculation and
 * animation stages, and FloatLerpSingleton calls the count-up receivers by their string names.
 */
using UnityEngine;

public class GameNotePanel : MonoBehaviour
{
    private UILabel _labelKillNPC;
    private UILabel _labelKillNPCNum;
    private UILabel _labelPlayerScore;
    private UILabel _labelPlayerScoreNum;
    private UILabel _labelUsePropAddScoreNum;
    /// <summary>
    /// 炸页面
    /// </summary>
    private UILabel _labelHitObstacle;
    private UILabel _labelHitObstacleNum;
    /// <summary>
    /// 金币
    /// </summary>
    private UILabel _labelGetGold;
    private UILabel _labelGetGoldNum;
    private UILabel _labelUsePropAddGold;
    //通关时间
    private UILabel _labelGameTime;
    //通关时间的数字
    private UILabel _labelGameTimeNum;
    //3颗星里面的哪颗
    private UISprite _starIcon;
    //是否通关的
    private UISprite _uiSpriteGamePassOrFail;

    private GameObject _goNextLevelBtn;
    private GameObject _goAgainBtn;
    private GameObject _goBackMenuBtn;
    private GameObject _goCloseBtn;

    private Transform _passGameEffect;
    private Transform _failGameEffect;

    private bool _isPassGame;
    private bool _isPlotModel;

    private TweenPosition _tweenPassOrFail;
    private TweenPosition _tweenKillNpc;
    private TweenPosition _tweenPlayerScore;
    private TweenPosition _tweenHitObstacle;
    private TweenPosition _tweenGameTime;
    private TweenPosition _tweenGetGold;
    private TweenPosition _tweenGiftNeed;
    private TweenPosition _tweenAgain;
    private TweenPosition _tweenBackToMenu;
    private TweenPosition _tweenNextLevel;
    private TweenScale _tweenStar;


    /// <summary>
    /// The level time rounded to two decimals in ViewShow. StartLerp uses it as the target of the
    /// time count.
    /// </summary>
    private double _gameTimer;
    private int playerScores;
    private int copperNum;
    private int goldNum;
    private int realDiammonNum;
    private int killNPC;
    private int hitObstacle;
    /// <summary>
    /// The part of the coin reward beyond the base rate for the level type. It is shown as a
    /// separate "+N" count.
    /// </summary>
    private int _usePropAddGoldCoin;
    private int _usePropAddScore;
    /// <summary>
    /// Duration in seconds of every count-up animation.
    /// </summary>
    private float _lerpTime = 1f;

    /// <summary>
    /// Hides the in-game HUD. HideIcon repeats every second while this panel exists, because
    /// nothing in this class cancels it. It also starts the cooldown for the current level type, using
    /// the current time.
    /// </summary>
    public void Awake()
    {
        GameUIController.Instance.HideUI();
        InvokeRepeating("HideIcon", 0, 1);
        GameTimeCoolSingleton.Instance.StartGameTimeCd(GameManager.Instance.SelectedMatchLevelType, System.DateTime.Now);
    }

    private void Start()
    {

    }

    /// <summary>
    /// Guarded because the icon controller may not exist while the result screen is open.
    /// </summary>
    private void HideIcon()
    {
        if (GunShootIconCtr.Instance != null)
        {
            GunShootIconCtr.Instance.HideIcon();
        }

    }

    /// <summary>
    /// Must run before any other method here reads a widget field. Each path must exist under this
    /// panel. The close button and the back-to-menu button share one handler.
    /// </summary>
    private void Init()
    {
        _labelKillNPC = transform.FindChild("KillNPCLabel").GetComponent<UILabel>();
        _labelKillNPCNum = _labelKillNPC.transform.FindChild("Label").GetComponent<UILabel>();
        _labelHitObstacle = transform.FindChild("HitObstacleLabel").GetComponent<UILabel>();
        _labelHitObstacleNum = _labelHitObstacle.transform.FindChild("Label").GetComponent<UILabel>();
        _labelPlayerScore = transform.FindChild("PlayerScoreLabel").GetComponent<UILabel>();
        _labelPlayerScoreNum = _labelPlayerScore.transform.FindChild("Label").GetComponent<UILabel>();
        _labelUsePropAddScoreNum = _labelPlayerScore.transform.FindChild("PropAddScore").GetComponent<UILabel>();
        _labelGetGold = transform.FindChild("GetGoldLabel").GetComponent<UILabel>();
        _labelGetGoldNum = _labelGetGold.transform.FindChild("Label").GetComponent<UILabel>();
        _labelUsePropAddGold = _labelGetGold.transform.FindChild("UsePropAddGold").GetComponent<UILabel>();
        _starIcon = transform.FindChild("StarIcon").GetComponent<UISprite>();
        _uiSpriteGamePassOrFail = transform.FindChild("GamePassOrDeadSprite").GetComponent<UISprite>();
        _labelGameTime = transform.FindChild("GameTimeLabel").GetComponent<UILabel>();
        _labelGameTimeNum = _labelGameTime.transform.FindChild("Label").GetComponent<UILabel>();

        _goNextLevelBtn = transform.FindChild("NextLevelBtn").gameObject;
        _goAgainBtn = transform.FindChild("AgainBtn").gameObject;
        _goBackMenuBtn = transform.FindChild("BackToMenuBtn").gameObject;
        _goCloseBtn = transform.FindChild("CloseBtn").gameObject;

        _passGameEffect = transform.FindChild("EffectTra/PassGame");
        _failGameEffect = transform.FindChild("EffectTra/FailGame");

        // Passed by ref so each helper call assigns the field itself.
        GetTweenPosition(ref _tweenPassOrFail, "GamePassOrDeadSprite");
        GetTweenPosition(ref _tweenKillNpc, "KillNPCLabel");
        GetTweenPosition(ref _tweenGameTime, "GameTimeLabel");
        GetTweenPosition(ref _tweenHitObstacle, "HitObstacleLabel");
        GetTweenPosition(ref _tweenPlayerScore, "PlayerScoreLabel");
        GetTweenPosition(ref _tweenBackToMenu, "BackToMenuBtn");
        GetTweenPosition(ref _tweenAgain, "AgainBtn");
        GetTweenPosition(ref _tweenNextLevel, "NextLevelBtn");
        GetTweenPosition(ref _tweenGiftNeed, "GiftsNeedBtn");
        GetTweenPosition(ref _tweenGetGold, "GetGoldLabel");

        GetTweenScale(ref _tweenStar, "StarIcon");

        UIEventListener.Get(_goNextLevelBtn).onClick = NextLevel;
        UIEventListener.Get(_goAgainBtn).onClick = Again;
        UIEventListener.Get(_goBackMenuBtn).onClick = BackToMenu;
        UIEventListener.Get(_goCloseBtn).onClick = BackToMenu;
        UIEventListener.Get(transform.FindChild("GiftsNeedBtn").gameObject).onClick = GiftsNeed;

    }

    /// <summary>
    /// Entry point, called right after the panel is created. It resolves the widgets first, because
    /// PlayAnim and everything after it use them.
    /// </summary>
    public void NoteGameData(bool _Value, eStarType _eStarType)
    {
        Init();
        PlayAnim(_Value, _eStarType);
    }

    /// <summary>
    /// Example for a Normal level: a final score of 1200 with 200 from props gives a displayed
    /// score of 1000. With a coin scale of 0.12 that is 120 coins, of which 120 - 100 = 20 are the
    /// prop share. Two hit goods add 200, making 320, and a silver star adds 600, so 920 is
    /// credited. A copper star matches no branch and adds nothing.
    /// </summary>
    private void DateCalu(eStarType _eStarType)
    {
        _usePropAddScore = GameManager.Instance.UsePropAddScore;
        // With no prop score the "+N" label is hidden. Otherwise the main score excludes the prop
        // bonus, which is counted up separately.
        if (_usePropAddScore == 0)
        {
            _labelUsePropAddScoreNum.enabled = false;
            playerScores = GameManager.Instance.EndPlayerRealScore;
        }
        else
        {
            _labelUsePropAddScoreNum.enabled = true;
            playerScores = GameManager.Instance.EndPlayerRealScore - _usePropAddScore;
        }


        int _goldScore = GameManager.Instance.SelectedMatch.GoldStarNeedScore;

        killNPC = GameManager.Instance.TheLevelAllKillNPCCount;

        hitObstacle = GameManager.Instance.TheLevelHitObstacleNum;

        // The cast truncates, so 1000 × 0.125 = 125 but 999 × 0.125 = 124.875 becomes 124.
        goldNum = (int)(playerScores * GameManager.Instance.GetGoldCoinScale);


        // The base rate is 10% of the score for Normal levels and 15% for either endless type.
        // Whatever the coin scale gives beyond that counts as the prop share.
        if (GameManager.Instance.SelectedMatchLevelType == eMatchLevelType.Normal)
        {
            _usePropAddGoldCoin = goldNum - (int)(playerScores * .1f);
        }
        else if (GameManager.Instance.SelectedMatchLevelType == eMatchLevelType.CarEndLess ||
            GameManager.Instance.SelectedMatchLevelType == eMatchLevelType.GunEndLess)
        {
            _usePropAddGoldCoin = goldNum - (int)(playerScores * .15f);
        }
        int _goodsNum = GameManager.Instance.TheLevelHitGoodsNum;

        // Each hit goods item is worth a flat 100 coins.
        goldNum += _goodsNum * 100;
        if (_usePropAddGoldCoin == 0)
        {
            _labelUsePropAddGold.enabled = false;
        }
        else
        {
            _labelUsePropAddGold.enabled = true;
            _goodsNum -= _usePropAddGoldCoin;
        }

        if (_eStarType == eStarType.None)
        {
            goldNum += 300;
        }
        else if (_eStarType == eStarType.eSilver)
        {
            goldNum += 600;
        }
        else if (_eStarType == eStarType.eGold)
        {
            goldNum += 1500;
        }

    
        // The coins are credited during setup, before any animation plays, so the grant does not
        // depend on the player watching the count.
        PaySingleton.Instance.GetGold(goldNum);

    }


    /// <summary>
    /// Only the star type argument is read. Its sprite is chosen by a switch, and any value not
    /// listed leaves an empty sprite name. This method also stores the rounded level time that
    /// StartLerp later counts toward, so it must run before the header tween finishes.
    /// </summary>
    private void ViewShow(int _PlayerScore, int _Gold, int _KillNPC, int _HitObstacle, eStarType _eStarType)
    {
        string _starSpriteName = string.Empty;
        switch (_eStarType)
        {
            case eStarType.None:
                _starSpriteName = "末日UI-胜败-05勋章-E-";
                break;
            case eStarType.eCopper:
                _starSpriteName = "末日UI-胜败-06勋章A";
                break;
            case eStarType.eSilver:
                _starSpriteName = "末日UI-胜败-06勋章S";
                break;
            case eStarType.eGold:
                _starSpriteName = "末日UI-胜败-06勋章SSS";
                break;
            default:
                break;
        }
        _starIcon.spriteName = _starSpriteName;

        _labelPlayerScore.text = "Score.................................................";
        _labelGetGold.text = "Coin:";
        _labelKillNPC.text = "Zombies Killed.................................................";
        _labelHitObstacle.text = "Obstacles Cleared.................................................";
        _labelGameTime.text = "Time Used.................................................";

        // Rounding to two places, so 37.456 becomes 37.46.
        _gameTimer = System.Math.Round(GameManager.Instance.GameTimer, 2);
    }

    /// <summary>
    /// 装备购买界面
    /// </summary>
    /// <param name="_Go"></param>
    private void GiftsNeed(GameObject _Go)
    {
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
        GameManager.Instance.BackToGiftMenu();
    }

    private void NextLevel(GameObject _Go)
    {
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
        // The "next level" button goes back to map selection and does not load a level itself.
        GameManager.Instance.BackToMapSelectMenu();
    }

    private void Again(GameObject _Go)
    {
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
        GameManager.Instance.BackToPropSelectMenu(GameManager.Instance.SelectedMatchLevel, GameManager.Instance.SelectedMatchLevelType);
    }

    private void BackToMenu(GameObject _Go)
    {
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
        GameManager.Instance.BackToMainMenu();
        // The loss ad is shown only on a failed run, after the request to return to the main menu.
        if (!_isPassGame)
        {
            SDKManager.Instance.ShowAdMob(eAdMobType.Loser);
        }
    }

    /// <summary>
    /// 游戏胜利显示的信息
    /// </summary>
    private void GamePassShowInfo()
    {
        // On a pass the retry button is hidden. The plot flag is true only for Normal levels, and
        // EndGoldLerp uses it to decide on the ad.
        _goAgainBtn.SetActive(false);
        _goBackMenuBtn.SetActive(true);
        _goNextLevelBtn.SetActive(true);
        _starIcon.gameObject.SetActive(true);
        _uiSpriteGamePassOrFail.spriteName = "末日UI-胜败-02胜利";
        _passGameEffect.gameObject.SetActive(true);
        _failGameEffect.gameObject.SetActive(false);
        _isPlotModel = GameManager.Instance.SelectedMatchLevelType == eMatchLevelType.Normal;
        PassGameClip();

    }
    /// <summary>
    /// 游戏失败显示的数据
    /// </summary>
    private void PlayerDeadShowInfo()
    {
        // On a failure the retry button is shown, except in the two endless modes, which also
        // clear the plot flag.
        _goAgainBtn.SetActive(true);
        _goBackMenuBtn.SetActive(true);
        _goNextLevelBtn.SetActive(false);

        _starIcon.gameObject.SetActive(false);
        _uiSpriteGamePassOrFail.spriteName = "末日UI-胜败-02失败";
        _failGameEffect.gameObject.SetActive(true);

        HeroDeadClip();

        if (GameManager.Instance.SelectedMatchLevelType == eMatchLevelType.CarEndLess ||
       GameManager.Instance.SelectedMatchLevelType == eMatchLevelType.GunEndLess)
        {
            _goAgainBtn.SetActive(false);
            _isPlotModel = false;
        }
        else
        {
            _isPlotModel = true;
        }
    }
    /// <summary>
    /// 英雄死亡音效
    /// </summary>
    public void HeroDeadClip()
    {
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/Sounds/Game/HeroDead1"]);
    }
    /// <summary>
    /// 游戏胜利音效
    /// </summary>
    public void PassGameClip()
    {
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/Sounds/Game/PassGame1"]);
    }

    /// <summary>
    /// The pass flag is set first because BackToMenu and EndGoldLerp read it. The pass or fail
    /// setup runs before the coin calculation and the view setup.
    /// </summary>
    private void RealGameNoteData(bool _Value, eStarType _eStarType)
    {
        _isPassGame = _Value;

        if (_isPassGame)
        {
            GamePassShowInfo();
        }
        else
        {
            PlayerDeadShowInfo();
        }

        DateCalu(_eStarType);
        ViewShow(playerScores, goldNum, killNPC, hitObstacle, _eStarType);
    }

    /// <summary>
    /// All stat rows start sliding together. Only the end of the header tween moves the chain on to
    /// the count-ups.
    /// </summary>
    private void PlayAnim(bool _Value, eStarType _eStarType)
    {
        RealGameNoteData(_Value, _eStarType);

        _tweenPassOrFail.PlayForward();
        _tweenPlayerScore.PlayForward();
        _tweenKillNpc.PlayForward();
        _tweenHitObstacle.PlayForward();
        _tweenGameTime.PlayForward();
        _tweenPassOrFail.onFinished.Add(new EventDelegate(StartLerp));
    }

    /// <summary>
    /// A zero kill or obstacle count is written directly instead of animated. The game time and the
    /// score are always animated. Only the score count has a finish callback, EndScoreLerp, which
    /// starts the coin stage.
    /// </summary>
    private void StartLerp()
    {
        if (0 < killNPC)
        {
            FloatLerpSingleton.Instance.FloatLerpMethodOneShot(0, killNPC, _lerpTime, gameObject, "KillNPCLerp", string.Empty);
        }
        else
        {
            _labelKillNPCNum.text = "0";
        }

        if (0 < hitObstacle)
        {
            FloatLerpSingleton.Instance.FloatLerpMethodOneShot(0, hitObstacle, _lerpTime, gameObject, "HitObstacleLerp", string.Empty);
        }
        else
        {
            _labelHitObstacleNum.text = "0";
        }

        FloatLerpSingleton.Instance.FloatLerpMethodOneShot(0, (float)_gameTimer, _lerpTime, gameObject, "GameTimeLerp", string.Empty);
        FloatLerpSingleton.Instance.FloatLerpMethodOneShot(0, playerScores, _lerpTime, gameObject, "PlayerScoreLerp", "EndScoreLerp");
        if (_usePropAddScore != 0)
        {
            FloatLerpSingleton.Instance.FloatLerpMethodOneShot(0, _usePropAddScore, _lerpTime, gameObject, "UsePropAddScoreLerp", string.Empty);
        }

    }

    /// <summary>
    /// Second stage: the coin row and the star animate in, and the end of the coin row tween starts
    /// the coin count.
    /// </summary>
    private void EndScoreLerp()
    {
        _tweenGetGold.PlayForward();
        _tweenStar.PlayForward();
        _tweenGetGold.onFinished.Add(new EventDelegate(StartGoldLerp));
    }

    /// <summary>
    /// When there are no coins there is no count, so no finish callback would ever fire.
    /// EndGoldLerp is called directly so the buttons still appear.
    /// </summary>
    private void StartGoldLerp()
    {
        if (0 < goldNum)
        {
            FloatLerpSingleton.Instance.FloatLerpMethodOneShot(0, goldNum, _lerpTime, gameObject, "GetGoldLerp", "EndGoldLerp");
        }
        else
        {
            _labelGetGoldNum.text = "0";
            EndGoldLerp();
        }
        if (_usePropAddGoldCoin != 0)
        {
            FloatLerpSingleton.Instance.FloatLerpMethodOneShot(0, _usePropAddGoldCoin, _lerpTime, gameObject, "UsePropAddGoldLerp", string.Empty);
        }
    }

    /// <summary>
    /// Final stage: all four button tweens play, and each button's visibility was already set
    /// earlier. The ad shows only on a passed Normal level whose number is a multiple of 3, such as
    /// 3, 6 or 9.
    /// </summary>
    private void EndGoldLerp()
    {
        _tweenAgain.PlayForward();
        _tweenBackToMenu.PlayForward();
        _tweenGiftNeed.PlayForward();
        _tweenNextLevel.PlayForward();
        int _matchLevel = GameManager.Instance.SelectedMatchLevel;
        if (_matchLevel % 3 == 0 && _isPlotModel && _isPassGame)
        {
            SDKManager.Instance.ShowAdMob(eAdMobType.PreThreeIndex);
        }
    }

    /// <summary>
    /// This and the other receivers below are called by name from FloatLerpSingleton, so their
    /// names must match the strings passed in StartLerp and StartGoldLerp.
    /// </summary>
    public void KillNPCLerp(int _Value)
    {
        _labelKillNPCNum.text = _Value.ToString();
    }
    public void HitObstacleLerp(int _Value)
    {
        _labelHitObstacleNum.text = _Value.ToString();
    }
    public void PlayerScoreLerp(int _Value)
    {
        _labelPlayerScoreNum.text = _Value.ToString();
    }
    public void UsePropAddScoreLerp(int _Value)
    {
        _labelUsePropAddScoreNum.text = "+" + _Value;
    }

    /// <summary>
    /// The only receiver that takes a float, since the time keeps two decimals: 12.3456 is shown as
    /// 12.35.
    /// </summary>
    public void GameTimeLerp(float _Value)
    {
        _labelGameTimeNum.text = System.Math.Round(_Value, 2).ToString();
    }
    public void GetGoldLerp(int _Value)
    {
        _labelGetGoldNum.text = _Value.ToString();
    }
    public void UsePropAddGoldLerp(int _Value)
    {
        _labelUsePropAddGold.text = "+" + _Value;
    }

    /// <summary>
    /// Throws if the child at this path is missing, because FindChild then returns null.
    /// </summary>
    private void GetTweenPosition(ref TweenPosition _Tween, string _Path)
    {
        _Tween = transform.FindChild(_Path).GetComponent<TweenPosition>();
    }

    private void GetTweenScale(ref TweenScale _Tween, string _Path)
    {
        _Tween = transform.FindChild(_Path).GetComponent<TweenScale>();
    }
}
