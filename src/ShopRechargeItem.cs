/*
 * A recharge option button that, when clicked, reads its gain and cost amounts from paired
 * GameConstant tables, using its Order as the index and its RechargeType to pick the pair. The
 * first money-to-diamond option does this once in Awake without a click.
 */
using UnityEngine;

public class ShopRechargeItem : MonoBehaviour {
	//充值类型
	public eRechargeType RechargeType = eRechargeType.None;
	//充值选项排序，用作充值信息数组的下标
	public int Order;
	//增加多少钻石或金币，替代数组，取数组下表
	private int _addNum;
	//减少多少RMB或钻石，替代数组，取数组下表
	private int _miunsNum;
	//确认按钮
	private UIButton _sureBtn;
	//确认按钮选这框
	private UISprite _sureSelectSprite;

	void Awake ()
	{
		Init();
		//充值帐号按钮,排序默认为 0 
		if(RechargeType == eRechargeType.eUseRMBToDiammon && Order == 0)
		{
			// Only the RMB-to-diamond option with Order 0 is loaded without a click. Other options
			// keep zero amounts until they are clicked.
			UpdateInfo();
		}
	}

	void Init()
	{
		_sureBtn = GetComponent<UIButton>();
		_sureSelectSprite = transform.FindChild("Item/SureSelectSprite").GetComponent<UISprite>();

		UIEventListener.Get(_sureBtn.gameObject).onClick = SureOnClick ;

		_sureSelectSprite.enabled = false ;
	}

	private void SureOnClick(GameObject _Go)
	{
		UpdateInfo();
	}

	/// <summary>
	/// 点击确认按钮后更新充值信息
	/// </summary>
	private void UpdateInfo()
	{
		// Order indexes both arrays of the chosen pair, so it must be below both lengths. For None
		// or any other type without a case, neither field changes.
		switch(RechargeType)
		{
		case eRechargeType.eUseRMBToDiammon:
			_addNum = GameConstant.DiammonAddArray[Order];
			_miunsNum = GameConstant.RMBUseArray[Order];
			break;
		case eRechargeType.eUseDiammonToGold:
			_addNum = GameConstant.GoldAddArray[Order];
			_miunsNum = GameConstant.DiammonUseAddGoldArray[Order];
			break;
		}
	}
}
