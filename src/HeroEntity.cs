using UnityEngine;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// 玩家存档: currencies, counters, the catalogue's cars, guns and props with the player's ownership
/// on them (the same objects as GameSingleton's dictionaries), and one HeroMatchInfo per normal
/// level. Read from PlayerPrefs the first time Instance is read; Save writes it back.
/// Every public int and string field below is saved under "Hero_" + its name.
/// </summary>
public class HeroEntity
{
	private static HeroEntity _instance;
	public static HeroEntity Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new HeroEntity();
				_instance.Load();
			}
			return _instance;
		}
	}

	private const string StarterCar = "JMM_A_03";//新手车, 价格0
	private const string StarterGun = "JMC_A_01";//新手枪, 价格0

	//货币: a new player starts with enough gold for a few props and no diamonds
	public int CopperCoin = 1000;
	public int GoldCoin = 3000;
	public int Diamond = 0;
	//花费统计(任务)
	public int CopperCoinUsed;
	public int GoldCoinUsed;
	public int DiamondUsed;
	//备用子弹: a new player starts with two ammo packs' worth (prop ResName13 gives 50)
	public int BackShotCount = 100;
	//奖牌
	public int GoldMedalCount;
	public int SilverMedalCount;
	public int CopperMedalCount;
	//无尽模式最高分
	public int MaxScoreCarMode;
	public int MaxScoreGunMode;
	//任务计数
	public int KillNPCCount;
	public int CarModeCollectGoNum;
	public int CarModeGetAddSpeedNum;
	public int GunModeShootAddScoreNum;
	public int GunModeUseAbilityNum;
	public int GunModeUseBoomNum;
	public int GunModeUseBulletNum;
	public int SignINCount;
	//等级与称号 (GameResource sets both on each level exit)
	public int Level = 1;
	public string OtherName = GameSingleton.Instance.PlayerOtherNameList[0];
	//头像: the sprite name of the first head icon
	public string HeadPic = "HeadIcon01";

	public CarEntity CurrentCar;
	public GunEntity CurrentGun;
	public List<CarEntity> MyCarList = new List<CarEntity>();
	public List<GunEntity> MyGunList = new List<GunEntity>();
	public List<PropEntity> MyPropList = new List<PropEntity>();
	//本局选中的道具 (GameManager uses this very dictionary)
	public Dictionary<ePropName, PropEntity> MySelectPropDic = new Dictionary<ePropName, PropEntity>();
	//普通关卡进度, keyed like dicNormalMatchChapter
	private Dictionary<int, HeroMatchInfo> _dicNormalMatchInfo = new Dictionary<int, HeroMatchInfo>();

	private HeroEntity() {}

	#region 读取
	private void Load()
	{
		GameSingleton _game = GameSingleton.Instance;
		foreach (FieldInfo _field in SavedFields())
		{
			if (_field.FieldType == typeof(int))
				_field.SetValue(this, PlayerPrefs.GetInt("Hero_" + _field.Name, (int)_field.GetValue(this)));
			else
				_field.SetValue(this, PlayerPrefs.GetString("Hero_" + _field.Name, (string)_field.GetValue(this)));
		}

		// Ownership is written onto every catalogue object, so nothing from an earlier run stays on them.
		Dictionary<string, string[]> _cars = ReadTable("Hero_Cars");
		foreach (CarEntity _car in _game.dicCarEntity.Values)
		{
			string[] _row;
			bool _saved = _cars.TryGetValue(_car.ResName, out _row);
			_car.IsPlayerGeted = _saved ? _row[1] == "1" : _car.ResName == StarterCar;
			_car.Level = _saved ? int.Parse(_row[2]) : (_car.IsPlayerGeted ? 1 : 0);
			MyCarList.Add(_car);
		}
		Dictionary<string, string[]> _guns = ReadTable("Hero_Guns");
		foreach (GunEntity _gun in _game.dicGunEntity.Values)
		{
			string[] _row;
			bool _saved = _guns.TryGetValue(_gun.ResName, out _row);
			_gun.IsPlayerGeted = _saved ? _row[1] == "1" : _gun.ResName == StarterGun;
			_gun.Level = _saved ? int.Parse(_row[2]) : (_gun.IsPlayerGeted ? 1 : 0);
			MyGunList.Add(_gun);
		}
		Dictionary<string, string[]> _props = ReadTable("Hero_Props");
		foreach (PropEntity _prop in _game.dicPropEntity.Values)
		{
			string[] _row;
			_prop.Count = _props.TryGetValue(_prop.ResName, out _row) ? int.Parse(_row[1]) : 0;
			MyPropList.Add(_prop);
		}
		if (!_game.dicCarEntity.TryGetValue(PlayerPrefs.GetString("Hero_CurrentCar", StarterCar), out CurrentCar))
			CurrentCar = _game.dicCarEntity[StarterCar];
		if (!_game.dicGunEntity.TryGetValue(PlayerPrefs.GetString("Hero_CurrentGun", StarterGun), out CurrentGun))
			CurrentGun = _game.dicGunEntity[StarterGun];

		// Row: id, open, first pass, gold, silver, copper, best score, open date. Level 1 starts open.
		Dictionary<string, string[]> _levels = ReadTable("Hero_MatchLevels");
		foreach (int _id in _game.dicNormalMatchChapter.Keys)
		{
			string[] _row;
			HeroMatchInfo _info = new HeroMatchInfo();
			if (_levels.TryGetValue(_id.ToString(), out _row))
			{
				_info.IsOpenLock = _row[1] == "1";
				_info.IsFirstMatchOK = _row[2] == "1";
				_info.IsGetedGoldStar = _row[3] == "1";
				_info.IsGetedSilverStar = _row[4] == "1";
				_info.IsGetedCopperStar = _row[5] == "1";
				_info.MaxHighScores = int.Parse(_row[6]);
				_info.OpenLevelTimer = _row[7];
			}
			else
			{
				_info.IsOpenLock = _id == 1;
			}
			_dicNormalMatchInfo.Add(_id, _info);
		}
	}

	// The saved scalars: every public int and string field.
	private static IEnumerable<FieldInfo> SavedFields()
	{
		foreach (FieldInfo _field in typeof(HeroEntity).GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (_field.FieldType == typeof(int) || _field.FieldType == typeof(string))
				yield return _field;
		}
	}

	// A table is one string: rows split by ';', fields by ','; the first field is the key.
	private static Dictionary<string, string[]> ReadTable(string _Key)
	{
		Dictionary<string, string[]> _table = new Dictionary<string, string[]>();
		foreach (string _line in PlayerPrefs.GetString(_Key, string.Empty).Split(';'))
		{
			if (_line.Length > 0)
			{
				string[] _row = _line.Split(',');
				_table[_row[0]] = _row;
			}
		}
		return _table;
	}
	#endregion

	#region 保存
	public void Save()
	{
		foreach (FieldInfo _field in SavedFields())
		{
			if (_field.FieldType == typeof(int))
				PlayerPrefs.SetInt("Hero_" + _field.Name, (int)_field.GetValue(this));
			else
				PlayerPrefs.SetString("Hero_" + _field.Name, (string)_field.GetValue(this));
		}
		List<string> _rows = new List<string>();
		foreach (CarEntity _car in MyCarList)
			_rows.Add(_car.ResName + "," + (_car.IsPlayerGeted ? 1 : 0) + "," + _car.Level);
		PlayerPrefs.SetString("Hero_Cars", string.Join(";", _rows.ToArray()));
		_rows.Clear();
		foreach (GunEntity _gun in MyGunList)
			_rows.Add(_gun.ResName + "," + (_gun.IsPlayerGeted ? 1 : 0) + "," + _gun.Level);
		PlayerPrefs.SetString("Hero_Guns", string.Join(";", _rows.ToArray()));
		_rows.Clear();
		foreach (PropEntity _prop in MyPropList)
			_rows.Add(_prop.ResName + "," + _prop.Count);
		PlayerPrefs.SetString("Hero_Props", string.Join(";", _rows.ToArray()));
		PlayerPrefs.SetString("Hero_CurrentCar", CurrentCar.ResName);
		PlayerPrefs.SetString("Hero_CurrentGun", CurrentGun.ResName);
		SaveMatchLevelInfo();
	}

	public void SaveMatchLevelInfo()
	{
		List<string> _rows = new List<string>();
		foreach (KeyValuePair<int, HeroMatchInfo> _kv in _dicNormalMatchInfo)
		{
			HeroMatchInfo _info = _kv.Value;
			_rows.Add(_kv.Key + "," + (_info.IsOpenLock ? 1 : 0) + "," + (_info.IsFirstMatchOK ? 1 : 0) + "," + (_info.IsGetedGoldStar ? 1 : 0)
				+ "," + (_info.IsGetedSilverStar ? 1 : 0) + "," + (_info.IsGetedCopperStar ? 1 : 0) + "," + _info.MaxHighScores + "," + _info.OpenLevelTimer);
		}
		PlayerPrefs.SetString("Hero_MatchLevels", string.Join(";", _rows.ToArray()));
		PlayerPrefs.Save();
	}

	public void SaveMedalCountInfo()
	{
		PlayerPrefs.SetInt("Hero_GoldMedalCount", GoldMedalCount);
		PlayerPrefs.SetInt("Hero_SilverMedalCount", SilverMedalCount);
		PlayerPrefs.SetInt("Hero_CopperMedalCount", CopperMedalCount);
		PlayerPrefs.Save();
	}
	#endregion

	#region 查询
	/// <summary>
	/// A normal level's record; null for a level past the last one and for the endless modes,
	/// which keep no per-level record.
	/// </summary>
	public HeroMatchInfo GetHeroMatchInfoByMatchLevel(int _Index, eMatchLevelType _Type)
	{
		HeroMatchInfo _info = null;
		if (_Type == eMatchLevelType.Normal)
		{
			_dicNormalMatchInfo.TryGetValue(_Index, out _info);
		}
		return _info;
	}

	public PropEntity GetPropEntity(string _ResName)
	{
		return MyPropList.Find(p => p.ResName == _ResName);
	}

	/// <summary>
	/// Turns one bought ammo pack into its rounds of reserve ammunition.
	/// </summary>
	public void UpdateAddBackBulletNum(PropEntity _Prop)
	{
		if (_Prop.Count > 0)
		{
			_Prop.Count--;
			BackShotCount += _Prop.BulletNum;
			Save();
		}
	}

	//最远已解锁的普通关卡
	public int GetPlayerCanBestLastNormalLevelIndex()
	{
		int _index = 1;
		foreach (KeyValuePair<int, HeroMatchInfo> _kv in _dicNormalMatchInfo)
		{
			if (_kv.Value.IsOpenLock && _kv.Key > _index)
				_index = _kv.Key;
		}
		return _index;
	}

	// The catalogue has no special-level table, so no special level can be open: 0 = none.
	public int GetPlayerCanBestLastSpeciallLevelIndex()
	{
		return 0;
	}

	public int GetHaveOpenSpecialLevelNum()
	{
		return 0;
	}

	public int GetHaveOpenNormalLevelNum()
	{
		int _num = 0;
		foreach (HeroMatchInfo _info in _dicNormalMatchInfo.Values)
		{
			if (_info.IsOpenLock)
				_num++;
		}
		return _num;
	}

	public int GetHaveCarNum()
	{
		return MyCarList.FindAll(c => c.IsPlayerGeted).Count;
	}

	public int GetHaveGunNum()
	{
		return MyGunList.FindAll(g => g.IsPlayerGeted).Count;
	}
	#endregion
}
