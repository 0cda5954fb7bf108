/*
 * Turns a click on one of the child ShopRechargeItems into a confirm request on SureBuyPanel. The
 * item's RechargeType chooses the trade and its Order chooses the amounts, and the panel reports
 * the outcome to BuyCallBack.
 */
using UnityEngine;

/// <summary>
/// 商城充值界面: its ShopRechargeItems (RechargeType and Order set in the view); choosing one asks
/// SureBuyPanel to confirm: real money to diamonds, diamonds to gold or to copper.
/// </summary>
public class RechargeWidget : MonoBehaviour {

	void Awake ()
	{
		foreach(ShopRechargeItem _item in GetComponentsInChildren<ShopRechargeItem>())
		{
			// Each delegate captures its own copy, so every button reports its own item.
			ShopRechargeItem _theItem = _item;
			_item.GetComponent<UIButton>().onClick.Add(new EventDelegate(() => ItemOnClick(_theItem)));
		}
	}

	//确认购买: 第一个数是付出的, 第二个是得到的
	void ItemOnClick(ShopRechargeItem _Item)
	{
		// Order indexes parallel GameConstant arrays. For example, Order 1 on a money item pays
		// RMBUseArray[1] and grants DiammonAddArray[1], and that grant also builds the label, such
		// as "N Diamonds".
		int _order = _Item.Order;
		BeforeInGameController.Instance.ShowBPanel("UI/BeforeInGame/SureBuyPanel", eDiammonOrGoldLimit.None);
		switch(_Item.RechargeType)
		{
		case eRechargeType.eUseRMBToDiammon:
			SureBuyPanel.Instance.SetWantToBuyEntity(eSureBuyEntityType.eRMBToDiammon, new int[] { GameConstant.RMBUseArray[_order], GameConstant.DiammonAddArray[_order] },
				GameConstant.DiammonAddArray[_order] + " Diamonds", eCoinType.RMB, GameConstant.RMBUseArray[_order], BuyCallBack);
			break;
		case eRechargeType.eUseDiammonToGold:
			SureBuyPanel.Instance.SetWantToBuyEntity(eSureBuyEntityType.eDiammonToGold, new int[] { GameConstant.DiammonUseAddGoldArray[_order], GameConstant.GoldAddArray[_order] },
				GameConstant.GoldAddArray[_order] + " Gold", eCoinType.Diammon, GameConstant.DiammonUseAddGoldArray[_order], BuyCallBack);
			break;
		case eRechargeType.eUseDiammonToCopper:
			SureBuyPanel.Instance.SetWantToBuyEntity(eSureBuyEntityType.eDiammonToCopper, new int[] { GameConstant.DiammonUseAddCopperArray[_order], GameConstant.CopperAddArray[_order] },
				GameConstant.CopperAddArray[_order] + " Copper", eCoinType.Diammon, GameConstant.DiammonUseAddCopperArray[_order], BuyCallBack);
			break;
		}
	}

	//购买结果: 钻石不足时弹出充值提示
	void BuyCallBack(eLostCause _LostCause)
	{
		// Only a diamond shortfall is answered here; success and every other cause need nothing
		// further.
		if(_LostCause == eLostCause.eLackOfDiammon)
		{
			BeforeInGameController.Instance.ShowBPanel("UI/BeforeInGame/IsInRechargePanel", eDiammonOrGoldLimit.eLackOfDiammon);
		}
	}
}
