/*
 * Runs the top bar: currency labels, a medal count, a player-file button showing the hero's head
 * picture, and shortcut buttons into the shop. Start looks up the children, hooks their clicks and
 * then sets the head picture. UpdateInfo copies balances from HeroEntity into the labels whenever
 * another script calls it.
 */
using UnityEngine;

public class TopWidget : MonoBehaviour
{
    public static TopWidget Instance;

    /// <summary>
    /// Public, but Init overwrites it with the child found by name, so any value set in the
    /// inspector is replaced during Start.
    /// </summary>
    public UIButton PlayerFileBtn;

    public UIButton ShopBtn;

    private UILabel _diammondLabel;
    private UIButton _diammonAddBtn;
    private UILabel _goldCoinLabel;
    private UIButton _goldCoinAddBtn;
    private UILabel _copperCoinLabel;
    private UIButton _copperCoinAddBtn;

    /// <summary>
    /// Serialized and not looked up in Init, so it has to be assigned in the inspector before
    /// UpdateInfo runs.
    /// </summary>
    [SerializeField]
    private UILabel _labSStarNum;

    #region Unity回调方法
    private void Awake()
    {
        Instance = this;
    }
    private void Start()
    {
        // Labels and buttons are only found here in Start, so an UpdateInfo call from another
        // script before this Start would find its labels still null.
        Init();

        UpdateHeroHeadIcon();
    }
    #endregion

    #region 初始化方法

    private void Init()
    {
        PlayerFileBtn = transform.Find("PlayerFileButton").GetComponent<UIButton>();

        ShopBtn = transform.Find("ShopButton").GetComponent<UIButton>();


        _diammonAddBtn = transform.Find("DiammondSprite/DiammondAddBtn").GetComponent<UIButton>();

        _diammondLabel = transform.Find("DiammondSprite/DiammondNumLabel").GetComponent<UILabel>();



        _goldCoinAddBtn = transform.Find("GoldCoinSprite/GoldCoinAddBtn").GetComponent<UIButton>();

        _goldCoinLabel = transform.Find("GoldCoinSprite/GoldCoinNumLabel").GetComponent<UILabel>();

        _copperCoinAddBtn = transform.Find("CopperCoinSprite/CopperCoinAddBtn").GetComponent<UIButton>();

        _copperCoinLabel = transform.Find("CopperCoinSprite/CopperCoinNumLabel").GetComponent<UILabel>();



        // Handlers are named by string, so renaming a handler method breaks its hook without a
        // compile error.
        PlayerFileBtn.onClick.Add(new EventDelegate(this, "DiaryOnClickMethod"));

        ShopBtn.onClick.Add(new EventDelegate(this, "ShopOnClickMethod"));

        _diammonAddBtn.onClick.Add(new EventDelegate(this, "DiammondAddMethod"));

        _goldCoinAddBtn.onClick.Add(new EventDelegate(this, "GoldCoinAddMethod"));

        _copperCoinAddBtn.onClick.Add(new EventDelegate(this, "CopperCoinAddMethod"));

    }


	#endregion

    #region 按钮方法

    //玩家处理方法
    private void DiaryOnClickMethod()
    {
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Popup"]);
		//弹出玩家档案
        BeforeInGameController.Instance.ShowBWidget("UI/BeforeInGame/PlayerFileWidget", true);
    }

    /// <summary>
    /// 商店按钮点击方法
    /// </summary>
    public void ShopOnClickMethod()
    {
        // Opens the prop page of the same shop widget that the add buttons open on its recharge
        // page.
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Popup"]);

        //弹出商店
        BeforeInGameController.Instance.ShowBWidget("UI/BeforeInGame/ShopWidget", ShopTypeAboutUI.PropShop, eDiammonOrGoldLimit.None, true);
    }
    /// <summary>
    /// 钻石增加方法
    /// </summary>
    private void DiammondAddMethod()
    {
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Popup"]);

        // All three add buttons open the same recharge shop page with no currency limit.
        BeforeInGameController.Instance.ShowBWidget("UI/BeforeInGame/ShopWidget", ShopTypeAboutUI.RechargeShop, eDiammonOrGoldLimit.None, true);
    }
    /// <summary>
    /// 金币增加方法
    /// </summary>
    private void GoldCoinAddMethod()
    {
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Popup"]);

        BeforeInGameController.Instance.ShowBWidget("UI/BeforeInGame/ShopWidget", ShopTypeAboutUI.RechargeShop, eDiammonOrGoldLimit.None, true);
    }
    /// <summary>
    /// 铜币增加方法
    /// </summary>
    private void CopperCoinAddMethod()
    {
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Popup"]);

        BeforeInGameController.Instance.ShowBWidget("UI/BeforeInGame/ShopWidget", ShopTypeAboutUI.RechargeShop, eDiammonOrGoldLimit.None, true);
    }

    #endregion

    #region 方法
    /// <summary>
    /// 更新钱币显示
    /// </summary>
    public void UpdateInfo()
    {
        // Values are read from HeroEntity on each call, so the labels only change when this is
        // called again after a balance changes.
        _copperCoinLabel.text = HeroEntity.Instance.CopperCoin.ToString();

        _goldCoinLabel.text = HeroEntity.Instance.GoldCoin.ToString();

        _diammondLabel.text = HeroEntity.Instance.Diamond.ToString();

        _labSStarNum.text = HeroEntity.Instance.GoldMedalCount.ToString();
    }
    /// <summary>
    /// 更新头像图标
    /// </summary>
    public void UpdateHeroHeadIcon()
    {
        // The same head picture is set for every button state, so the avatar does not change on
        // hover or press.
        PlayerFileBtn.normalSprite = HeroEntity.Instance.HeadPic;

        PlayerFileBtn.hoverSprite = HeroEntity.Instance.HeadPic;

        PlayerFileBtn.pressedSprite = HeroEntity.Instance.HeadPic;

        PlayerFileBtn.disabledSprite = HeroEntity.Instance.HeadPic;
    }
    /// <summary>
    /// 让Tween进入播放状态
    /// </summary>
    public void TweenPlayForward()
    {
        // No tween is played here; the whole bar is simply shown, and TweenPlayReverse hides it
        // the same way.
        gameObject.SetActive(true);
    }
    /// <summary>
    /// 让tween进入逆播状态
    /// </summary>
    public void TweenPlayReverse()
    {
        gameObject.SetActive(false);
    }
    #endregion
}
