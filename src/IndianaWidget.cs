/*
 * Runs one paid prize draw. The click handler takes the coins, rolls, gives the prize and saves
 * before the coroutine spins the select mark, so the animation only shows a result that is already
 * stored. Awake builds one grid item per prize and keeps their select sprites in the same order as
 * _goodsList. TurnToLotteryGood relies on that shared order, through IndexOf, to stop on the right
 * item.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 夺宝(抽奖): a draw costs GoldCoinPrice gold coins, rolls 1…100 and wins the prize whose band holds
/// the roll; the prize goes to the hero at once, the select mark runs round the prizes while the
/// shop's buttons are off, then ShowGetSomeGoPanel shows it.
/// </summary>
public class IndianaWidget : MonoBehaviour {
	//所在商城
	public ShopWidget ShopWidget { get; set; }
	//每次夺宝花费的金币 (set in the view)
	public int GoldCoinPrice;

	private UIButton _startBtn;
	//所有奖品和它们的选中框, 同一顺序
	private List<LotteryGoods> _goodsList;
	private List<UISprite> _selectSpriteList = new List<UISprite>();

	void Awake ()
	{
		UIGrid _grid = transform.FindChild("Grid").GetComponent<UIGrid>();
		_startBtn = transform.FindChild("StartBtn").GetComponent<UIButton>();
		transform.FindChild("PriceLabel").GetComponent<UILabel>().text = GoldCoinPrice.ToString();

		GameObject _prefab = Resources.Load("UI/BeforeInGame/Shop/LotteryGoodItem") as GameObject;
		// Both lists are filled in this loop's order, so index i of _goodsList and of
		// _selectSpriteList is the same prize.
		_goodsList = new List<LotteryGoods>(GameSingleton.Instance.dicLotteryGoodEntity.Values);
		foreach(LotteryGoods _good in _goodsList)
		{
			GameObject _go = NGUITools.AddChild(_grid.gameObject, _prefab);
			_go.GetComponent<UISprite>().spriteName = _good.IconName;
			_go.transform.FindChild("NumLabel").GetComponent<UILabel>().text = "x" + _good.Count;
			UISprite _select = _go.transform.FindChild("SelectSprite").GetComponent<UISprite>();
			_select.enabled = false;
			_selectSpriteList.Add(_select);
		}
		_grid.repositionNow = true;

		_startBtn.onClick.Add(new EventDelegate(StartOnClick));
	}

	//开始夺宝
	void StartOnClick()
	{
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		// PayGold only deducts and does not save; the save comes after the prize is applied.
		if(PaySingleton.Instance.PayGold(GoldCoinPrice) != eLostCause.None)
		{
			BeforeInGameController.Instance.ShowBPanel("UI/BeforeInGame/IsInRechargePanel", eDiammonOrGoldLimit.eLackOfGold);
			return;
		}
		// The integer Random.Range excludes its upper bound, so the roll is 1…100.
		int _roll = Random.Range(1, 101);
		// If bands overlap, Find returns the first matching prize in list order.
		LotteryGoods _good = _goodsList.Find(g => g.MinNum <= _roll && _roll <= g.MaxNum);
		GetLotteryGood(_good);
		HeroEntity.Instance.Save();
		TopWidget.Instance.UpdateInfo();
		StartCoroutine(TurnToLotteryGood(_good));
	}

	//奖品给玩家
	void GetLotteryGood(LotteryGoods _Good)
	{
		switch(_Good.EntityType)
		{
		case eEntityType.GoldCoin:
			HeroEntity.Instance.GoldCoin += _Good.Count;
			break;
		case eEntityType.Prop:
			// Adds to the hero's prop entry for ResName.
			HeroEntity.Instance.GetPropEntity(_Good.ResName).Count += _Good.Count;
			break;
		case eEntityType.Gun:
			GunEntity _gun = GameSingleton.Instance.dicGunEntity[_Good.ResName];
			// A gun already owned keeps its level; winning it again adds nothing.
			if(!_gun.IsPlayerGeted)
			{
				_gun.IsPlayerGeted = true;
				_gun.Level = 1;
			}
			break;
		}
	}

	//选中框转两圈后停在奖品上, 期间商城按键无响应
	IEnumerator TurnToLotteryGood(LotteryGoods _Good)
	{
		// The shop and the start button stay off until the spin ends, so no second draw can start
		// midway.
		ShopWidget.StartIndiana();
		_startBtn.enabled = false;
		int _count = _selectSpriteList.Count;
		int _last = 0;
		// With 8 prizes and the prize at index 3, i runs from 0 to 19: twenty 0.05 s steps, ending
		// on 19 % 8 = 3.
		for(int i = 0; i <= _count * 2 + _goodsList.IndexOf(_Good); i++)
		{
			// Turns off the previous mark before lighting the next one, so only one is lit.
			_selectSpriteList[_last].enabled = false;
			_last = i % _count;
			_selectSpriteList[_last].enabled = true;
			yield return new WaitForSeconds(0.05f);
		}
		ShopWidget.EndIndiana();
		_startBtn.enabled = true;
		BeforeInGameController.Instance.ShowBPanel("UI/BeforeInGame/Shop/ShowGetSomeGoPanel", eDiammonOrGoldLimit.None).GetComponent<ShowGetSomeGoPanel>().SetLotteryGood(_Good);
	}
}
