using UnityEngine;

/// <summary>
/// 支付: every purchase of the game. In-game currencies are checked and spent here; real money goes
/// through the billing service (BillingService stand-in here). A purchase takes the price only when
/// the balance covers it, else it returns why and changes nothing; a done purchase is saved.
/// For the two-number purchases the first number is what is paid, the second what is got.
/// </summary>
public class PaySingleton
{
	public static readonly PaySingleton Instance = new PaySingleton();

	private PaySingleton() {}

	private HeroEntity Hero { get { return HeroEntity.Instance; } }

	//金币买道具
	public PayPropArgs UseCoinBuyProp(PropEntity _Prop, int _Num)
	{
		PayPropArgs _args = new PayPropArgs();
		_args._eLostCause = PayGold(_Prop.GoldCoinPrice * _Num);
		if (_args._eLostCause == eLostCause.None)
		{
			_Prop.Count += _Num;
			Saved();
		}
		return _args;
	}

	//金币买车, 已拥有则升级
	public eLostCause UseCoinBuyCar(CarEntity _Car)
	{
		int _price = _Car.NextLevelPrice();
		if (_price < 0)
		{
			return eLostCause.eMaxLevel;
		}
		eLostCause _cause = PayGold(_price);
		if (_cause == eLostCause.None)
		{
			_Car.Level = _Car.IsPlayerGeted ? _Car.Level + 1 : 1;
			_Car.IsPlayerGeted = true;
			Saved();
		}
		return _cause;
	}

	//金币买枪, 已拥有则升级
	public eLostCause UseCoinBuyGun(GunEntity _Gun)
	{
		int _price = _Gun.NextLevelPrice();
		if (_price < 0)
		{
			return eLostCause.eMaxLevel;
		}
		eLostCause _cause = PayGold(_price);
		if (_cause == eLostCause.None)
		{
			_Gun.Level = _Gun.IsPlayerGeted ? _Gun.Level + 1 : 1;
			_Gun.IsPlayerGeted = true;
			Saved();
		}
		return _cause;
	}

	//钻石换金币
	public eLostCause UseDiammonAddGold(int _Diammon, int _Gold)
	{
		eLostCause _cause = PayDiammon(_Diammon);
		if (_cause == eLostCause.None)
		{
			Hero.GoldCoin += _Gold;
			Saved();
		}
		return _cause;
	}

	//钻石换铜币
	public eLostCause UseDiammonAddCopper(int _Diammon, int _Copper)
	{
		eLostCause _cause = PayDiammon(_Diammon);
		if (_cause == eLostCause.None)
		{
			Hero.CopperCoin += _Copper;
			Saved();
		}
		return _cause;
	}

	//关卡结算得到金币
	public void GetGold(int _Gold)
	{
		Hero.GoldCoin += _Gold;
		Saved();
	}

	//人民币买钻石
	public eLostCause UseRMBToDiammon(int _RMB, int _Diammon)
	{
		if (!BillingService.Pay(_Diammon + " Diamonds", _RMB))
		{
			return NotPaid();
		}
		Hero.Diamond += _Diammon;
		Saved();
		return Answered(eLostCause.None);
	}

	//人民币买礼包: its coins, diamonds, car or gun, and props
	public eLostCause UseRMBGetGifts(GiftPackEntity _Gift)
	{
		if (!BillingService.Pay(_Gift.Name, (int)System.Math.Round(_Gift.Price)))
		{
			return NotPaid();
		}
		Hero.GoldCoin += _Gift.GoldCoin;
		Hero.Diamond += _Gift.Diammon;
		if (_Gift.GiftCar != null && !_Gift.GiftCar.IsPlayerGeted)
		{
			_Gift.GiftCar.IsPlayerGeted = true;
			_Gift.GiftCar.Level = 1;
		}
		if (_Gift.GiftGun != null && !_Gift.GiftGun.IsPlayerGeted)
		{
			_Gift.GiftGun.IsPlayerGeted = true;
			_Gift.GiftGun.Level = 1;
		}
		foreach (PropEntity _prop in _Gift.GiftPropList)
		{
			int _num;
			if (_Gift.DicPropNum.TryGetValue(_prop.ResName, out _num))
				_prop.Count += _num;
		}
		Saved();
		return Answered(eLostCause.None);
	}

	//存档, 顶栏的钱数随之刷新
	private void Saved()
	{
		Hero.Save();
		if (TopWidget.Instance != null) TopWidget.Instance.UpdateInfo();
	}

	//扣金币 (不存档): also the lottery's price
	public eLostCause PayGold(int _Price)
	{
		if (Hero.GoldCoin < _Price)
		{
			return eLostCause.eLackOfGoldCoin;
		}
		Hero.GoldCoin -= _Price;
		Hero.GoldCoinUsed += _Price;
		return eLostCause.None;
	}

	private eLostCause PayDiammon(int _Price)
	{
		if (Hero.Diamond < _Price)
		{
			return eLostCause.eLackOfDiammon;
		}
		Hero.Diamond -= _Price;
		Hero.DiamondUsed += _Price;
		return eLostCause.None;
	}

	// The buyer is told.
	private eLostCause NotPaid()
	{
		InfoSingleton.Instance.Add("Payment was not completed");
		return Answered(eLostCause.eRMBPayFailed);
	}

	// SureBuyPanel leaves CallBack to this class for real-money purchases: its buyer learns the
	// result and the panel closes.
	private eLostCause Answered(eLostCause _Cause)
	{
		if (SureBuyPanel.Instance != null) SureBuyPanel.Instance.CallBack(_Cause);
		return _Cause;
	}
}
