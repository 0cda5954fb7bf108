/*
 * Builds one GiftItem per catalogue gift pack on wake-up and shows a pack as bought when its
 * PlayerPrefs flag equals 1. Every buy button opens the real-money confirm panel, and a successful
 * purchase marks that item as bought. ShowTheGiftPackEntity scrolls the list to the first pack
 * holding a given car or gun.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 商城礼包界面: one GiftItem (with its GiftBg) per catalogue pack; a pack is bought with real money
/// through SureBuyPanel; bought packs show their mark.
/// </summary>
public class GiftsWidget : MonoBehaviour {
	private UIGrid _grid;
	private UIScrollBar _scrollBar;
	private List<GiftItem> _giftItemList = new List<GiftItem>();

	// Built in Awake so the shop can call ShowTheGiftPackEntity right after creating the tab.
	void Awake ()
	{
		_grid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
		_scrollBar = transform.FindChild("Scroll Bar").GetComponent<UIScrollBar>();

		GameObject _itemPrefab = Resources.Load("UI/BeforeInGame/Shop/GiftItem") as GameObject;
		GiftBg _giftBg = (Resources.Load("UI/BeforeInGame/Shop/GiftBg") as GameObject).GetComponent<GiftBg>();
		foreach(GiftPackEntity _pack in GameSingleton.Instance.dicGiftEntity.Values)
		{
			GiftItem _item = NGUITools.AddChild(_grid.gameObject, _itemPrefab).GetComponent<GiftItem>();
			// Names run Gift1, Gift2 and so on in dictionary order, because the count is read
			// before this item joins the list.
			_item.name = "Gift" + (_giftItemList.Count + 1);
			_item.SetGiftPackEntity(_pack, _giftBg);
			_item.GetComponentInChildren<GiftBg>().GetComponent<UISprite>().spriteName = _pack.BgSpriteName;
			_item.transform.FindChild("NameLabel").GetComponent<UILabel>().text = _pack.Name;
			_item.transform.FindChild("PriceLabel").GetComponent<UILabel>().text = _pack.Price.ToString();
			// All buy buttons share one handler, which finds its pack through the button's parent
			// GiftItem.
			UIEventListener.Get(_item.transform.FindChild("BuyBtn").gameObject).onClick = BuyOnClick;
			//已购买过的礼包
			if(PlayerPrefs.GetInt("Key_GiftWidget_BuyedGiftResName_" + _pack.ResName, 0) == 1)
			{
				_item.BuyTheGift();
			}
			_giftItemList.Add(_item);
		}
		_grid.repositionNow = true;
		_scrollBar.value = 0f;
	}

	/// <summary>
	/// 直接显示含有该汽车或枪的礼包
	/// </summary>
	public void ShowTheGiftPackEntity(string _ResName, eEntityType _Type)
	{
		for(int i = 0; i < _giftItemList.Count; i++)
		{
			GiftPackEntity _pack = _giftItemList[i].GiftPackEntity;
			if((_Type == eEntityType.Car && _pack.GiftCar != null && _pack.GiftCar.ResName == _ResName)
				|| (_Type == eEntityType.Gun && _pack.GiftGun != null && _pack.GiftGun.ResName == _ResName))
			{
				// Maps the index to a scroll value from 0 to 1. For example, six items and a match
				// at i = 3 give 3 / 5 = 0.6. With Max(1, …), a one-item list gives 0 instead of
				// dividing by zero. If nothing matches, the scroll stays where it was.
				_scrollBar.value = (float)i / Mathf.Max(1, _giftItemList.Count - 1);
				return;
			}
		}
	}

	//人民币购买礼包
	void BuyOnClick(GameObject _Go)
	{
		GiftItem _item = _Go.transform.parent.GetComponent<GiftItem>();
		GiftPackEntity _pack = _item.GiftPackEntity;
		BeforeInGameController.Instance.ShowBPanel("UI/BeforeInGame/SureBuyPanel", eDiammonOrGoldLimit.None);
		// The callback captures this item, so only a None cause marks it as bought.
		SureBuyPanel.Instance.SetWantToBuyEntity(eSureBuyEntityType.eGift, _pack, _pack.Name, eCoinType.RMB, _pack.Price, delegate(eLostCause _LostCause)
		{
			if(_LostCause == eLostCause.None)
			{
				_item.BuyTheGift();
			}
		});
	}
}
