using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One gun of the catalogue. Level and IsPlayerGeted are the player's state (HeroEntity sets them);
/// dicGunConfig holds the upgrade tiers keyed 1 to 5.
/// </summary>
public class GunEntity
{
	public string ResName = string.Empty;//预制件名
	public string SpriteName = string.Empty;
	public string Name = string.Empty;
	public string Desc = string.Empty;
	public eGunType TheType;
	public eGunOPType OPType;
	public eGetType GetWay;//eIndiana: 只能夺宝获得
	public int MassIndex;//品质, 从1开始, GameConstant.GunMassLevel[MassIndex-1]
	public int Level;//当前等级, 0 = 未拥有
	public bool IsPlayerGeted;
	public Dictionary<int, GunConfig> dicGunConfig = new Dictionary<int, GunConfig>();
	public GameObject GunPrefbsObject;

	public GunEntity(string _ResName, string _SpriteName, string _Name, string _Desc, eGunType _TheType, eGunOPType _OPType, eGetType _GetType, int _MassIndex)
	{
		ResName = _ResName;
		SpriteName = _SpriteName;
		Name = _Name;
		Desc = _Desc;
		TheType = _TheType;
		OPType = _OPType;
		GetWay = _GetType;
		MassIndex = _MassIndex;
	}

	/// <summary>
	/// 下一级的价格: the buy price when not owned, else the next tier's upgrade cost; -1 at the top tier.
	/// </summary>
	public int NextLevelPrice()
	{
		int _next = IsPlayerGeted ? Level + 1 : 1;
		return dicGunConfig.ContainsKey(_next) ? dicGunConfig[_next].Price : -1;
	}
}

/// <summary>
/// One upgrade tier of a gun. The names are inferred from the values (the crossbow's reserve is 999);
/// the aiming values are the level world's. Price is the buy price at tier 1, the upgrade cost above it.
/// </summary>
public class GunConfig
{
	public int Damage;
	public int HeadShotDamage;
	public int FireRate;
	public int Spread;
	public int Magazine;//弹夹
	public int Reserve;//备弹
	public int Price;//金币

	// The seventh and ninth arguments are 0 in every row and are not kept.
	public GunConfig(int _Damage, int _HeadShotDamage, int _FireRate, int _Spread, int _Magazine, int _Reserve, int _Arg7, int _Price, int _Arg9)
	{
		Damage = _Damage;
		HeadShotDamage = _HeadShotDamage;
		FireRate = _FireRate;
		Spread = _Spread;
		Magazine = _Magazine;
		Reserve = _Reserve;
		Price = _Price;
	}
}
