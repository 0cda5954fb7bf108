/*
 * Shop window with a left column of tab buttons (recharge, props, gifts, treasure) and a right
 * area that shows the selected tab's page. Each tab handler plays the click sound, gets its page
 * through InstantiateWidget, and lights only its own selection icon. InstantiateWidget loads the
 * prefab, then either reuses an earlier instance found by name or creates and anchors a new one.
 * It then hides the previous page and records the prefab in GameSingleton's dictionary. Init runs
 * in Start, and the page that opens first comes from MyShopType at that time. StartIndiana and
 * EndIndiana switch all the buttons off and on.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ShopWidget : MonoBehaviour {
	//实例
	public static ShopWidget Instance;
	//左侧所有选中标记
	private UISprite _rechargeSelectIcon;
	private UISprite _propSelectIcon;
	private UISprite _giftsSelectIcon;
	private UISprite _indianaSelectIcon;
	//左侧所有的按钮按钮
	private UIButton _rechargeBtn;
	private UIButton _propBtn;
	private UIButton _giftsBtn;
    private UIButton _indianaBtn;
    private UIButton _shopBackBtn;
	//按钮的委托，防止重复增加
    private EventDelegate _propDel;
    private EventDelegate _giftsDel;
    private EventDelegate _indianaDel;
    private EventDelegate _shopBackDel;
    //判断商城打开模式，购物车还是夺宝
    public ShopTypeAboutUI MyShopType;
    //右侧侧加载界面
    private UIWidget _rightWidget;
	//上一界面
	private UIWidget _lastWidget;
    //礼包界面
    private GiftsWidget _giftWidget;
    //夺宝界面
    private IndianaWidget _indianaWidget;

    /// <summary>
    /// Holds the recharge page after the recharge tab has been shown. It stays null until then.
    /// </summary>
    public RechargeWidget RechargeWidget;
    //直接打开夺宝带参数
    public eDiammonOrGoldLimit LimitReson = eDiammonOrGoldLimit.None;
	//所有打开过的界面，方便调用，不用重复创建
	private Dictionary<string , UIWidget > _haveWidgetDic = new Dictionary<string , UIWidget>();
    //直接展示道具带的汽车图片
    public string CarResName = string.Empty;
    //直接展示道具带的枪图片
    public string GunResName = string.Empty;

	void Awake ()
	{
		Instance = this;
	}

	void Start () {
		// Because Init runs in Start rather than Awake, values written to MyShopType, CarResName
		// or GunResName after Awake still decide which page opens first.
		Init();
	}

    private void OnDestroy()
    {
       
    }

	void Init()
	{
		_rechargeSelectIcon = transform.FindChild("Bg/LeftWidget/RechargeSelectIcon").GetComponent<UISprite>();
		_propSelectIcon = transform.FindChild("Bg/LeftWidget/PropSelectIcon").GetComponent<UISprite>();
		_giftsSelectIcon = transform.FindChild("Bg/LeftWidget/GiftsSelectIcon").GetComponent<UISprite>();
		_indianaSelectIcon = transform.FindChild("Bg/LeftWidget/IndianaSelectIcon").GetComponent<UISprite>();

		//左侧充值按钮
		_rechargeBtn = transform.Find("Bg/LeftWidget/RechargeBtn").GetComponent<UIButton>();
		_propBtn = transform.Find("Bg/LeftWidget/PropBtn").GetComponent<UIButton>();
		_giftsBtn = transform.Find("Bg/LeftWidget/GiftsBtn").GetComponent<UIButton>();
		_indianaBtn = transform.Find("Bg/LeftWidget/IndianaBtn").GetComponent<UIButton>();
		_shopBackBtn = transform.Find("Bg/ShopBackButton").GetComponent<UIButton>();
		//右侧储存栏位表
		_rightWidget = transform.Find("Bg/RightWidget").GetComponent<UIWidget>();

        // These EventDelegates bind methods by name string, so renaming a target method breaks the
        // binding without a compile error.
        _propDel = new EventDelegate(this , "ShowPropShop");
        _giftsDel = new EventDelegate(this , "ShowGiftsShop");
        _indianaDel = new EventDelegate(this , "ShowInDianaShop");
        _shopBackDel = new EventDelegate(this , "ShopBackOnClickMethod");

		// The recharge button gets a new delegate built from the method group rather than a
		// stored, string-named one.
		_rechargeBtn.onClick.Add(new EventDelegate(BtnRechargeClick));
        _propBtn.onClick.Add(_propDel);
        _giftsBtn.onClick.Add(_giftsDel);
        _indianaBtn.onClick.Add(_indianaDel);
        _shopBackBtn.onClick.Add(_shopBackDel);

        InstantiateMethod();
	}

    private void InstantiateMethod() //初始化界面进行的操作
    {
        // RechargeShop, GiftShop, PropShop and eCarAndGun are handled explicitly. Any other value
        // falls through to the treasure page.
        if (MyShopType == ShopTypeAboutUI.RechargeShop)   //直接打开充值界面
        {
            BtnRechargeClick();
        }
        else if (MyShopType == ShopTypeAboutUI.GiftShop)   //从关卡返回时打开礼包界面
        {
            ShowGiftsShop();
        }
        else if (MyShopType == ShopTypeAboutUI.PropShop || MyShopType == ShopTypeAboutUI.eCarAndGun)   //车库中打开购物车界面
        {
            ShowPropShop(); //默认打开道具界面
        }
        else //游戏中打开夺宝界面
        {
            ShowInDianaShop();
        }
    }

    /// <summary>
    /// 返回和关闭按钮委托方法
    /// </summary>
    void ShopBackOnClickMethod()
    {
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);

        //关闭界面
        BeforeInGameController.Instance.HideB(this.GetComponent<UIWidget>());

		//道具选择界面存在时刷新道具数量
		if(PropSelectWidget.Instance != null)
		{
			PropSelectWidget.Instance.UpdatePropNum();
		}
		InfoSingleton.Instance.Quit();
    }

	/// <summary>
	/// 点击充值按钮
	/// </summary>
	void BtnRechargeClick()
	{
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		// Stores the page in the public RechargeWidget field, overwriting it with the same cached
		// instance on later clicks.
		this.RechargeWidget = InstantiateWidget("UI/BeforeInGame/Shop/RechargeWidget").GetComponent<RechargeWidget>();
		
		_rechargeSelectIcon.enabled = true ;
		_propSelectIcon.enabled = false ;
		_giftsSelectIcon.enabled = false ;
		_indianaSelectIcon.enabled = false ;
	}

	/// <summary>
	/// 点击夺宝按钮
	/// </summary>
	void ShowInDianaShop()
	{
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		_indianaWidget = InstantiateWidget("UI/BeforeInGame/Shop/IndianaWidget").GetComponent<IndianaWidget>() ;
        // Gives the treasure page a reference back to this shop, through which the page can reach
        // StartIndiana and EndIndiana.
        _indianaWidget.ShopWidget = this;
		_rechargeSelectIcon.enabled = false ;
		_propSelectIcon.enabled = false ;
		_giftsSelectIcon.enabled = false ;
		_indianaSelectIcon.enabled = true ;
	}

	/// <summary>
	/// 点击礼包按钮
	/// </summary>
	void ShowGiftsShop()
	{
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		_giftWidget = InstantiateWidget("UI/BeforeInGame/Shop/GiftsWidget").GetComponent<GiftsWidget>() ;

        // When both names are set, only the car is passed to the gift page.
        if (CarResName != string.Empty)
        {
            _giftWidget.ShowTheGiftPackEntity(CarResName, eEntityType.Car);
        }
        else if (GunResName != string.Empty)
        {
            _giftWidget.ShowTheGiftPackEntity(GunResName, eEntityType.Gun);
        }

		_rechargeSelectIcon.enabled = false ;
		_propSelectIcon.enabled = false ;
		_giftsSelectIcon.enabled = true ;
		_indianaSelectIcon.enabled = false ;
	}

	/// <summary>
	/// 点击道具按钮
	/// </summary>
	void ShowPropShop()
	{
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		PropWidget _prop = InstantiateWidget("UI/BeforeInGame/Shop/PropWidget").GetComponent<PropWidget>() ;
		// The coroutine is started by name, and the page's SetPosition runs only after its 0.1 s
		// delay, not in this frame.
		StartCoroutine("WaitTimeToSetPosition" , _prop);

		_rechargeSelectIcon.enabled = false ;
		_propSelectIcon.enabled = true ;
		_giftsSelectIcon.enabled = false ;
		_indianaSelectIcon.enabled = false ;
	}

    /// <summary>
    /// 直接显示充值商城
    /// </summary>
    public void ShowRechargeShop(eDiammonOrGoldLimit _LimitReson = eDiammonOrGoldLimit.None)
    {
		BtnRechargeClick();
    }

	/// <summary>
	/// 界面加载方式，说有界面的集合
	/// </summary>
	/// <param name="viewPath">界面路径</param>
	/// <returns></returns>
	private UIWidget InstantiateWidget(string viewPath)
	{
		//1、预加载
		GameObject _PrefabGameObj = Resources.Load(viewPath) as GameObject;
		
		//2、获得预设组件
		UIWidget _prefabWidget = _PrefabGameObj.GetComponent<UIWidget>();
		
		
		//3、实例化预设
		UIWidget _resultWidget;
		//4、能找到直接开启该界面
		if(_haveWidgetDic.TryGetValue(_PrefabGameObj.name , out _resultWidget))
		{
			// The prefab is loaded from Resources on every call, even when a cached instance
			// exists, because the prefab's name is the cache key. A cached page is simply
			// reactivated.
			_resultWidget.gameObject.SetActive(true);
		}
		else//找不到，首先创建对象，然后进入字典
		{
			//3、实例化预设
			_resultWidget = NGUITools.AddChild(_rightWidget.gameObject , _prefabWidget.gameObject).GetComponent<UIWidget>();
			//4、控制界面
			_resultWidget.SetAnchor(_rightWidget.gameObject , 0 , 0 , 0 , 0) ;
			// New pages become children of the right area and are anchored to it with zero offsets
			// on all sides, so they fill it. They are then cached under the prefab name.
			_haveWidgetDic.Add(_PrefabGameObj.name , _resultWidget);
		}
		
		// The previous page is hidden only when its object name differs from the new page's name.
		// Clicking the current tab again therefore leaves it visible.
		if(_lastWidget != null && _lastWidget.gameObject.name != _resultWidget.gameObject.name)
		{
			_lastWidget.gameObject.SetActive(false);
		}

		PushViewInUIDic(_PrefabGameObj);
		// The page recorded here is the one hidden by the next InstantiateWidget call for a
		// different page.
		_lastWidget = _resultWidget;
		return _resultWidget;
	}

	//存储实例化的物体方面调用
	public void PushViewInUIDic (GameObject go)
	{
		GameObject _resultGO = null;
		
		//增加，用于离开战场的时候删除，保存所有出现的界面预制体
		if(!GameSingleton.Instance.dicUiPrefeb.TryGetValue(go.name , out _resultGO))
		{
			// Each prefab is added once by name, so repeated calls for the same page leave the
			// dictionary unchanged.
			GameSingleton.Instance.dicUiPrefeb.Add(go.name , go);
		}
	}
	
    /// <summary>
    /// 主要用于商店时 确保数据都被赋值完成之后才开始反应道具 的位置
    /// </summary>
    /// <returns></returns>
	IEnumerator WaitTimeToSetPosition(PropWidget propWidget)
	{
		// WaitForSeconds uses scaled time, so while Time.timeScale is zero this never resumes and
		// the position is never set.
		yield return new WaitForSeconds(0.1f);
		propWidget.SetPosition();
	}

    /// <summary>
    /// 开始夺宝清零按键被点击，，暂停夺宝时候按键无响应
    /// </summary>
    public void StartIndiana()
    {
        // Disables every tab button and the back button until EndIndiana turns them back on.
        ShowOrHideBtnCollider(false);
    }

    /// <summary>
    /// 关闭通过是否夺宝清零开启按键响应和无响应
    /// </summary>
    public void EndIndiana()
    {
        ShowOrHideBtnCollider(true);
    }

    /// <summary>
    /// 通过传送参数来判断时候开启按键响应，或无响应
    /// </summary>
    /// <param name="_Value">是否响应</param>
    private void ShowOrHideBtnCollider(bool _Value)
    {
        // Only the UIButton components are toggled, not their GameObjects, so the buttons stay
        // visible while disabled.
        _rechargeBtn.enabled = _Value;
        _propBtn.enabled = _Value;
        _giftsBtn.enabled = _Value;
        _indianaBtn.enabled = _Value;
        _shopBackBtn.enabled = _Value;
    }
}
