using UnityEngine;

/// <summary>
/// 商城道具商品: shows one prop (icon, name, count, price); Buy buys one with gold coins, a refusal
/// opens the recharge prompt.
/// </summary>
public class ShopPropItem : MonoBehaviour {
	//显示的道具
	public PropEntity MyPropEntity { get; set; }

	private UISprite _iconSprite;
	private UILabel _nameLabel;
	private UILabel _numLabel;
	private UILabel _priceLabel;

	void Awake ()
	{
		_iconSprite = transform.FindChild("IconSprite").GetComponent<UISprite>();
		_nameLabel = transform.FindChild("NameLabel").GetComponent<UILabel>();
		_numLabel = transform.FindChild("NumLabel").GetComponent<UILabel>();
		_priceLabel = transform.FindChild("PriceLabel").GetComponent<UILabel>();
		UIEventListener.Get(transform.FindChild("BuyBtn").gameObject).onClick = BuyOnClick;
	}

	/// <summary>
	/// 更新显示的道具信息
	/// </summary>
	public void UpdateInfo(PropEntity _PropEntity)
	{
		_iconSprite.spriteName = _PropEntity.IconName;
		_nameLabel.text = _PropEntity.Name;
		_numLabel.text = "x" + _PropEntity.Count;
		_priceLabel.text = _PropEntity.GoldCoinPrice.ToString();
	}

	//金币购买一个道具
	void BuyOnClick(GameObject _Go)
	{
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		if(PaySingleton.Instance.UseCoinBuyProp(MyPropEntity, 1)._eLostCause == eLostCause.None)
		{
			UpdateInfo(MyPropEntity);
		}
		else
		{
			BeforeInGameController.Instance.ShowBPanel("UI/BeforeInGame/IsInRechargePanel", eDiammonOrGoldLimit.eLackOfGold);
		}
	}
}
