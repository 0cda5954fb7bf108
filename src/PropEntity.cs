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

	// issue 6: each subclass's effect (GameManager/GameResource do not build yet); the base does nothing.
	public virtual void UseProp()
	{
	}

	// issue 6: undoes what UseProp did.
	public virtual void EffectGone()
	{
	}
}

public class eTimerBoomPropEntity : PropEntity
{
	public eTimerBoomPropEntity(string _ResName, string _IconName, string _Name, string _Desc, ePropName _ePropName, int _EffectValue, int _CD, int _ContinueTime, int _BulletNum, float _Scale, int _Arg11, int _GoldCoinPrice)
		: base(_ResName, _IconName, _Name, _Desc, _ePropName, _EffectValue, _CD, _ContinueTime, _BulletNum, _Scale, _Arg11, _GoldCoinPrice) { }
}

public class eAbilityIntensivePropEntity : PropEntity
{
	public eAbilityIntensivePropEntity(string _ResName, string _IconName, string _Name, string _Desc, ePropName _ePropName, int _EffectValue, int _CD, int _ContinueTime, int _BulletNum, float _Scale, int _Arg11, int _GoldCoinPrice)
		: base(_ResName, _IconName, _Name, _Desc, _ePropName, _EffectValue, _CD, _ContinueTime, _BulletNum, _Scale, _Arg11, _GoldCoinPrice) { }
}

public class eAddHpPropEntity : PropEntity
{
	public eAddHpPropEntity(string _ResName, string _IconName, string _Name, string _Desc, ePropName _ePropName, int _EffectValue, int _CD, int _ContinueTime, int _BulletNum, float _Scale, int _Arg11, int _GoldCoinPrice)
		: base(_ResName, _IconName, _Name, _Desc, _ePropName, _EffectValue, _CD, _ContinueTime, _BulletNum, _Scale, _Arg11, _GoldCoinPrice) { }
}

public class eAddScoresPropEntity : PropEntity
{
	public eAddScoresPropEntity(string _ResName, string _IconName, string _Name, string _Desc, ePropName _ePropName, int _EffectValue, int _CD, int _ContinueTime, int _BulletNum, float _Scale, int _Arg11, int _GoldCoinPrice)
		: base(_ResName, _IconName, _Name, _Desc, _ePropName, _EffectValue, _CD, _ContinueTime, _BulletNum, _Scale, _Arg11, _GoldCoinPrice) { }
}

public class eMachineGunPropEntity : PropEntity
{
	public eMachineGunPropEntity(string _ResName, string _IconName, string _Name, string _Desc, ePropName _ePropName, int _EffectValue, int _CD, int _ContinueTime, int _BulletNum, float _Scale, int _Arg11, int _GoldCoinPrice)
		: base(_ResName, _IconName, _Name, _Desc, _ePropName, _EffectValue, _CD, _ContinueTime, _BulletNum, _Scale, _Arg11, _GoldCoinPrice) { }
}

public class eMissilePropEntity : PropEntity
{
	public eMissilePropEntity(string _ResName, string _IconName, string _Name, string _Desc, ePropName _ePropName, int _EffectValue, int _CD, int _ContinueTime, int _BulletNum, float _Scale, int _Arg11, int _GoldCoinPrice)
		: base(_ResName, _IconName, _Name, _Desc, _ePropName, _EffectValue, _CD, _ContinueTime, _BulletNum, _Scale, _Arg11, _GoldCoinPrice) { }
}

public class eAddMoneyPropEntity : PropEntity
{
	public eAddMoneyPropEntity(string _ResName, string _IconName, string _Name, string _Desc, ePropName _ePropName, int _EffectValue, int _CD, int _ContinueTime, int _BulletNum, float _Scale, int _Arg11, int _GoldCoinPrice)
		: base(_ResName, _IconName, _Name, _Desc, _ePropName, _EffectValue, _CD, _ContinueTime, _BulletNum, _Scale, _Arg11, _GoldCoinPrice) { }
}

public class eAddSpeedPropEntity : PropEntity
{
	public eAddSpeedPropEntity(string _ResName, string _IconName, string _Name, string _Desc, ePropName _ePropName, int _EffectValue, int _CD, int _ContinueTime, int _BulletNum, float _Scale, int _Arg11, int _GoldCoinPrice)
		: base(_ResName, _IconName, _Name, _Desc, _ePropName, _EffectValue, _CD, _ContinueTime, _BulletNum, _Scale, _Arg11, _GoldCoinPrice) { }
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
}
