using UnityEngine;

/// <summary>
/// One prop of the catalogue; the subclass fixes what using it does. Count is how many the player
/// owns (HeroEntity keeps it). CD and ContinueTime are equal in every row.
/// </summary>
public class PropEntity
{
	public string ResName = string.Empty;
	public string IconName = string.Empty;
	public string Name = string.Empty;
	public string Desc = string.Empty;
	public ePropName ePropName;
	public int EffectValue;//护甲值 (eAddHp 100), 其余 10 或 100
	public float CD;//冷却时间
	public float ContinueTime;//持续时间
	public int BulletNum;//子弹数 (ResName13 50, ResName5 100)
	public float Scale;//倍数 (eAddScores, eAddMoney 1.5)
	public int GoldCoinPrice;
	public int Count;
	public GameObject PropGMObject;

	// The eleventh argument is 0 in every row and is not kept.
	public PropEntity(string _ResName, string _IconName, string _Name, string _Desc, ePropName _ePropName, int _EffectValue, int _CD, int _ContinueTime, int _BulletNum, float _Scale, int _Arg11, int _GoldCoinPrice)
	{
		ResName = _ResName;
		IconName = _IconName;
		Name = _Name;
		Desc = _Desc;
		ePropName = _ePropName;
		EffectValue = _EffectValue;
		CD = _CD;
		ContinueTime = _ContinueTime;
		BulletNum = _BulletNum;
		Scale = _Scale;
		GoldCoinPrice = _GoldCoinPrice;
	}

	// Each subclass's effect; the base (universal ammo, bought straight into BackShotCount) has none.
	public virtual void UseProp()
	{
	}

	// Undoes a timed effect when GameResource's wait for it ends.
	public virtual void EffectGone()
	{
	}

	// A copy of PropGMObject at _From.
	protected GameObject SpawnPropObject(Transform _From)
	{
		return Object.Instantiate(PropGMObject, _From.position, _From.rotation) as GameObject;
	}
}

public class eTimerBoomPropEntity : PropEntity
{
	public eTimerBoomPropEntity(string _ResName, string _IconName, string _Name, string _Desc, ePropName _ePropName, int _EffectValue, int _CD, int _ContinueTime, int _BulletNum, float _Scale, int _Arg11, int _GoldCoinPrice)
		: base(_ResName, _IconName, _Name, _Desc, _ePropName, _EffectValue, _CD, _ContinueTime, _BulletNum, _Scale, _Arg11, _GoldCoinPrice) { }

	private GameObject _boom;

	//报警炸弹: placed before the camera, gone (exploded) after ContinueTime
	public override void UseProp()
	{
		HeroEntity.Instance.GunModeUseBoomNum++;
		_boom = SpawnPropObject(GameManager.Instance.GameCamera.transform);
		GameManager.Instance.GMRes.WaitTimeToDestoryPropEffect(this);
	}

	public override void EffectGone()
	{
		if (_boom != null)
			Object.Destroy(_boom);
	}
}

public class eAbilityIntensivePropEntity : PropEntity
{
	public eAbilityIntensivePropEntity(string _ResName, string _IconName, string _Name, string _Desc, ePropName _ePropName, int _EffectValue, int _CD, int _ContinueTime, int _BulletNum, float _Scale, int _Arg11, int _GoldCoinPrice)
		: base(_ResName, _IconName, _Name, _Desc, _ePropName, _EffectValue, _CD, _ContinueTime, _BulletNum, _Scale, _Arg11, _GoldCoinPrice) { }

	// 肾上腺素: game time runs at half speed; GameResource waits ContinueTime * 0.5 game seconds for
	// this prop, i.e. ContinueTime real seconds.
	public override void UseProp()
	{
		HeroEntity.Instance.GunModeUseAbilityNum++;
		Time.timeScale = 0.5f;
		GameManager.Instance.GMRes.WaitTimeToDestoryPropEffect(this);
	}

	public override void EffectGone()
	{
		Time.timeScale = 1;
	}
}

public class eAddHpPropEntity : PropEntity
{
	public eAddHpPropEntity(string _ResName, string _IconName, string _Name, string _Desc, ePropName _ePropName, int _EffectValue, int _CD, int _ContinueTime, int _BulletNum, float _Scale, int _Arg11, int _GoldCoinPrice)
		: base(_ResName, _IconName, _Name, _Desc, _ePropName, _EffectValue, _CD, _ContinueTime, _BulletNum, _Scale, _Arg11, _GoldCoinPrice) { }

	// 强化护甲 (used at the start of a level): armour that takes damage before health.
	public override void UseProp()
	{
		Count--;
		GameManager.Instance.PropHp = EffectValue;
		GameManager.Instance.CurrentPropHp = EffectValue;
	}
}

public class eAddScoresPropEntity : PropEntity
{
	public eAddScoresPropEntity(string _ResName, string _IconName, string _Name, string _Desc, ePropName _ePropName, int _EffectValue, int _CD, int _ContinueTime, int _BulletNum, float _Scale, int _Arg11, int _GoldCoinPrice)
		: base(_ResName, _IconName, _Name, _Desc, _ePropName, _EffectValue, _CD, _ContinueTime, _BulletNum, _Scale, _Arg11, _GoldCoinPrice) { }

	// 奖章碎片 (used at the start of a level): the final score is multiplied by Scale.
	public override void UseProp()
	{
		Count--;
		GameManager.Instance.GetLastScoresScale = Scale;
	}
}

public class eMachineGunPropEntity : PropEntity
{
	public eMachineGunPropEntity(string _ResName, string _IconName, string _Name, string _Desc, ePropName _ePropName, int _EffectValue, int _CD, int _ContinueTime, int _BulletNum, float _Scale, int _Arg11, int _GoldCoinPrice)
		: base(_ResName, _IconName, _Name, _Desc, _ePropName, _EffectValue, _CD, _ContinueTime, _BulletNum, _Scale, _Arg11, _GoldCoinPrice) { }

	// 车载机枪: fires for ContinueTime.
	public override void UseProp()
	{
		GameManager.Instance.CarModeCtrl.CarCurrentData.CarController.IsMachineGun = true;
		GameManager.Instance.GMRes.RealWaitTimeToEffectGoneMachineGun(this);
	}

	public override void EffectGone()
	{
		GameManager.Instance.CarModeCtrl.CarCurrentData.CarController.IsMachineGun = false;
	}
}

public class eMissilePropEntity : PropEntity
{
	public eMissilePropEntity(string _ResName, string _IconName, string _Name, string _Desc, ePropName _ePropName, int _EffectValue, int _CD, int _ContinueTime, int _BulletNum, float _Scale, int _Arg11, int _GoldCoinPrice)
		: base(_ResName, _IconName, _Name, _Desc, _ePropName, _EffectValue, _CD, _ContinueTime, _BulletNum, _Scale, _Arg11, _GoldCoinPrice) { }

	private GameObject _missile;

	// RPG导弹: launched from the car, gone after ContinueTime.
	public override void UseProp()
	{
		_missile = SpawnPropObject(GameManager.Instance.CarModeCtrl.CarCurrentData.CarController.transform);
		GameManager.Instance.GMRes.WaitTimeToDestoryPropEffect(this);
	}

	public override void EffectGone()
	{
		if (_missile != null)
			Object.Destroy(_missile);
	}
}

public class eAddMoneyPropEntity : PropEntity
{
	public eAddMoneyPropEntity(string _ResName, string _IconName, string _Name, string _Desc, ePropName _ePropName, int _EffectValue, int _CD, int _ContinueTime, int _BulletNum, float _Scale, int _Arg11, int _GoldCoinPrice)
		: base(_ResName, _IconName, _Name, _Desc, _ePropName, _EffectValue, _CD, _ContinueTime, _BulletNum, _Scale, _Arg11, _GoldCoinPrice) { }

	// 幸运钥匙 (used at the start of a level): coins from the level are multiplied by Scale.
	public override void UseProp()
	{
		Count--;
		GameManager.Instance.GetGoldCoinScale *= Scale;
	}
}

public class eAddSpeedPropEntity : PropEntity
{
	public eAddSpeedPropEntity(string _ResName, string _IconName, string _Name, string _Desc, ePropName _ePropName, int _EffectValue, int _CD, int _ContinueTime, int _BulletNum, float _Scale, int _Arg11, int _GoldCoinPrice)
		: base(_ResName, _IconName, _Name, _Desc, _ePropName, _EffectValue, _CD, _ContinueTime, _BulletNum, _Scale, _Arg11, _GoldCoinPrice) { }

	// 超级氮气: a speed burst of the car for ContinueTime.
	public override void UseProp()
	{
		HeroEntity.Instance.CarModeGetAddSpeedNum++;
		GameManager.Instance.CarModeCtrl.CarCurrentData.CarController.UseAddSpeedAndGoldProp(this);
	}

	public override void EffectGone()
	{
		GameManager.Instance.CarModeCtrl.CarCurrentData.CarController.AddSpeedEnd();
	}
}

public class eAddBackShootBulletPropEntity : PropEntity
{
	public eAddBackShootBulletPropEntity(string _ResName, string _IconName, string _Name, string _Desc, ePropName _ePropName, int _EffectValue, int _CD, int _ContinueTime, int _BulletNum, float _Scale, int _Arg11, int _GoldCoinPrice)
		: base(_ResName, _IconName, _Name, _Desc, _ePropName, _EffectValue, _CD, _ContinueTime, _BulletNum, _Scale, _Arg11, _GoldCoinPrice) { }
}

//复活道具 (GameSingleton.BackToLifePropEntity)
public class eBackToLifePropEntity : PropEntity
{
	public eBackToLifePropEntity(string _ResName, string _IconName, string _Name, string _Desc, ePropName _ePropName, int _EffectValue, int _CD, int _ContinueTime, int _BulletNum, float _Scale, int _Arg11, int _GoldCoinPrice)
		: base(_ResName, _IconName, _Name, _Desc, _ePropName, _EffectValue, _CD, _ContinueTime, _BulletNum, _Scale, _Arg11, _GoldCoinPrice) { }

	// The revive's speed burst (CarController.UseAddSpeedAndGoldProp) ends here.
	public override void EffectGone()
	{
		GameManager.Instance.CarModeCtrl.CarCurrentData.CarController.AddSpeedEnd();
	}
}
