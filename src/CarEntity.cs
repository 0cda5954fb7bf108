using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One car of the catalogue. Level and IsPlayerGeted are the player's state (HeroEntity sets them);
/// DicCarConfig holds the upgrade tiers keyed 1 to 5.
/// </summary>
public class CarEntity
{
	public string ResName = string.Empty;//预制件名
	public string IconName = string.Empty;
	public string Name = string.Empty;
	public string Desc = string.Empty;
	public int MassLevelIndex;//品质, 从1开始, GameConstant.CarMassLevel[MassLevelIndex-1]
	public int Level;//当前等级, 0 = 未拥有
	public bool IsPlayerGeted;
	public Dictionary<int, CarConfig> DicCarConfig = new Dictionary<int, CarConfig>();
	public GameObject CarPrefbsObject;

	// _Arg5 (175…220) has no reader; it is not kept.
	public CarEntity(string _ResName, string _IconName, string _Name, string _Desc, int _Arg5, int _MassLevelIndex)
	{
		ResName = _ResName;
		IconName = _IconName;
		Name = _Name;
		Desc = _Desc;
		MassLevelIndex = _MassLevelIndex;
	}

	/// <summary>
	/// 下一级的价格: the buy price when not owned, else the next tier's upgrade cost; -1 at the top tier.
	/// </summary>
	public int NextLevelPrice()
	{
		int _next = IsPlayerGeted ? Level + 1 : 1;
		return DicCarConfig.ContainsKey(_next) ? DicCarConfig[_next].Price : -1;
	}
}

/// <summary>
/// One upgrade tier of a car. Price is the buy price at tier 1 and the upgrade cost to this tier
/// above it (the starting truck's tier 1 is 0).
/// </summary>
public class CarConfig
{
	public int RedValue;//血量上限
	public float Speed;//速度
	public int Price;//金币: 1级为购买价, 以上为升级价

	// The third and fifth arguments are 0 in every row and are not kept.
	public CarConfig(int _RedValue, float _Speed, int _Arg3, int _Price, int _Arg5)
	{
		RedValue = _RedValue;
		Speed = _Speed;
		Price = _Price;
	}
}
