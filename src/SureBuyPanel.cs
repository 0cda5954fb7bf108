/*
 * A confirmation dialog for purchases. A caller fills it through SetWantToBuyEntity with a
 * purchase type, a payload, display text, a coin type, a price and an optional result callback,
 * and Start plays the scale tween in reverse to show it. Yes sends the payload to the PaySingleton
 * method for that type. Where that method returns an eLostCause, the result goes to CallBack,
 * which runs the callback and hides the panel. Hiding plays the tween forward and destroys the
 * object half a second later.
 */
using UnityEngine;

/// <summary>
/// 购买物品属性
/// </summary>
public class WantToBuyEntity 
{
	/// <summary>
	/// Decides how YesOnClick reads SureBuyEntityValue: as an int[] pair for the currency
	/// exchanges, or as a gift, car or gun entity.
	/// </summary>
	public eSureBuyEntityType SureBuyEntityType = eSureBuyEntityType.None;
	public object SureBuyEntityValue;

	public WantToBuyEntity(eSureBuyEntityType _eSureBuyEntityType , object _SureBuyEntityValue)
	{
		SureBuyEntityType = _eSureBuyEntityType ;
		SureBuyEntityValue = _SureBuyEntityValue ;
	}
}

public class SureBuyPanel : MonoBehaviour {
	//实例
	public static SureBuyPanel Instance ;
	//是的按钮
	private GameObject _yesBtn ;
	//否的按钮
	private GameObject _noBtn;
	//关闭按钮
	private UIButton _closeBtn ;
	//要购买的名字;
	private UILabel _wantBuyNameLabel ;
	//消耗什么类型的钱币
	private UISprite _useCoinTypeSprite ;
	//消耗钱币的数量
	private UILabel _useCoinNumLabel ;
	private TweenScale _tween ;

    //定义数据关键字的提示
    [SerializeField]
    private UILabel _oneLabel;
    [SerializeField]
    private UILabel _twoLabel;
    [SerializeField]
    private UILabel _yesLabel;
    [SerializeField]
    private UILabel _noLabel;
	
	private EventDelegate _yesDel ;
	private EventDelegate _noDel ;
	private EventDelegate _closeDel ;
	
	/// <summary>
	/// Stays null until SetWantToBuyEntity runs. YesOnClick reads it, so that method must be called
	/// before a Yes click.
	/// </summary>
	private WantToBuyEntity WantToBuyEntity ;

	//购买结果的回调委托
	private SureBuyDel _sureBuyDel ;

	void Awake () 
	{
		Instance = this ;
		Init();
	}

	void Start()
	{
		// Showing waits until Start, so labels set through SetWantToBuyEntity right after creation
		// are already filled when the tween plays.
		ShowPanel();
	}
	void Init()
	{
		_yesBtn = transform.FindChild("YesBtn").gameObject ;
		_noBtn = transform.FindChild("NoBtn").gameObject ;
		_closeBtn = transform.FindChild("CloseBtn").GetComponent<UIButton>();
		_wantBuyNameLabel = transform.FindChild("WantBuyNameLabel").GetComponent<UILabel>();
		_useCoinTypeSprite = transform.FindChild("CoinTypeSprite").GetComponent<UISprite>();
		_useCoinNumLabel = transform.FindChild("CoinNumLabel").GetComponent<UILabel>();

		_tween = this.GetComponent<TweenScale>();

		_closeDel = new EventDelegate(this , "CloseOnClick");

		UIEventListener.Get(_yesBtn).onClick = YesOnClick;
		UIEventListener.Get(_noBtn).onClick = NoOnClick;
		
		_closeBtn.onClick.Add(_closeDel);

		_oneLabel.text = "Please confirm the order：";
		_twoLabel.text = "Amount：";
		_yesLabel.text = "Get";
		_noLabel.text = "Cancel";
	}

	//点帖是的按钮
	void YesOnClick(GameObject _Go)
	{
		eLostCause _LostCause = eLostCause.None ;

		switch(WantToBuyEntity.SureBuyEntityType)
		{
		case eSureBuyEntityType.eRMBToDiammon:
			// The pair's elements 0 and 1 are passed in that order. An as cast yields null when
			// the value is not an int[].
			int[] _RMBToDiammonNum = WantToBuyEntity.SureBuyEntityValue as int [];
			// The RMB-to-diamond and gift cases do not call CallBack. The panel then stays open
			// until CallBack is invoked from outside or No or X is clicked.
			PaySingleton.Instance.UseRMBToDiammon(_RMBToDiammonNum[0] , _RMBToDiammonNum[1]);
			break;
		case eSureBuyEntityType.eDiammonToGold:
			_RMBToDiammonNum = WantToBuyEntity.SureBuyEntityValue as int [];
			_LostCause = PaySingleton.Instance.UseDiammonAddGold(_RMBToDiammonNum[0] , _RMBToDiammonNum[1]);
			CallBack(_LostCause);
			break;
		case eSureBuyEntityType.eDiammonToCopper:
			_RMBToDiammonNum = WantToBuyEntity.SureBuyEntityValue as int [];
			_LostCause = PaySingleton.Instance.UseDiammonAddCopper(_RMBToDiammonNum[0] , _RMBToDiammonNum[1]);
			CallBack(_LostCause);
			break;
		case eSureBuyEntityType.eGift :
			PaySingleton.Instance.UseRMBGetGifts((GiftPackEntity)WantToBuyEntity.SureBuyEntityValue);
			break;
		case eSureBuyEntityType.eCar:
			_LostCause = PaySingleton.Instance.UseCoinBuyCar((CarEntity)WantToBuyEntity.SureBuyEntityValue);
			CallBack(_LostCause);
			break;
		case eSureBuyEntityType.eGun:
			_LostCause = PaySingleton.Instance.UseCoinBuyGun((GunEntity)WantToBuyEntity.SureBuyEntityValue);
			CallBack(_LostCause);
			break;
		}
	}

	/// <summary>
	/// 外界传进来参数
	/// </summary>
	/// <param name="_LostCause"></param>
	public void CallBack(eLostCause _LostCause)
	{
		if(_sureBuyDel != null)
		{
			_sureBuyDel(_LostCause);
		}

		// The panel hides even when no callback was given, so every path that reaches CallBack
		// closes it.
		HidePanel();
	}

	/// <summary>
	/// 点击否按钮
	/// </summary>
	void NoOnClick(GameObject _Go)
	{
		HidePanel();
	}

	/// <summary>
	/// 点击X按钮
	/// </summary>
	/// <param name="_Go"></param>
	void CloseOnClick(GameObject _Go)
	{
		HidePanel();
	}

	/// <summary>
	/// _T is stored as object, so a value type is boxed. Its runtime type must match what
	/// YesOnClick casts to for _Type.
	/// </summary>
	public void SetWantToBuyEntity<T> (eSureBuyEntityType _Type , T _T , string _ShowStr , eCoinType _CoinType , double _CoinNum , SureBuyDel _SureBuyDel = null)
	{
		_wantBuyNameLabel.text = _ShowStr ;
		// The price uses double.ToString in the current culture, so 60 shows as "60" and 6.5 as
		// "6.5" or "6,5".
		_useCoinNumLabel.text = _CoinNum.ToString();
		// A coin type without a case below leaves the sprite name empty.
		string _SpriteName = string.Empty ;
		switch(_CoinType)
		{
		case eCoinType.CopperCoin:
			_SpriteName = "末日UI-货币C";
			break;
		case eCoinType.GoldCoin:
			_SpriteName = "末日UI-货币B";
			break;
		case eCoinType.Diammon:
			_SpriteName = "末日UI-货币A";
			break;
		case eCoinType.RMB:
			_SpriteName = "末日UI-商城-05-RMB符号";
			break;
		}
		_useCoinTypeSprite.spriteName = _SpriteName;
		WantToBuyEntity = new WantToBuyEntity(_Type , _T) ;
		_sureBuyDel = _SureBuyDel ;
	}
	
	void ShowPanel()
	{
		// Playing in reverse is the showing direction, and HidePanel plays forward to hide.
		_tween.PlayReverse();
	}
	
	void HidePanel()
	{
		_tween.PlayForward();
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		// The 0.5 s delay gives the hide tween time to play before destruction. Invoke finds the
		// method by name and counts scaled time.
		Invoke("DestoryGameobject" , 0.5F);
	}
	/// <summary>
	/// 销毁界面
	/// </summary>
	void DestoryGameobject()
	{
		Destroy(gameObject);
	}
}
