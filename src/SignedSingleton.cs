using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 签到: the week of the seven SignedEntity days of GameSingleton.dicSignedEntity as a queue whose head
/// is the next day to claim (a claimed day goes to its back). One claim a calendar day; the day after
/// the seventh claim starts a new week. Kept in PlayerPrefs: the days claimed this week and the date
/// of the last claim.
/// </summary>
public class SignedSingleton
{
	private static SignedSingleton _instance;
	public static SignedSingleton Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new SignedSingleton();
				_instance.Load();
			}
			return _instance;
		}
	}

	//新的一周开始时
	public Action ChangeWeekDel;

	private Queue _signedQueue = new Queue();
	//本周已签到天数
	private int _signedCount;
	//上次签到的日期
	private DateTime _lastSignedDate;

	private SignedSingleton() {}

	/// <summary>
	/// 读取签到数据: a finished week gives way to a new one on a later day; the queue starts at the
	/// first unclaimed day.
	/// </summary>
	public void InitSignedInDataInfo()
	{
		Load();
		List<SignedEntity> _days = new List<SignedEntity>(GameSingleton.Instance.dicSignedEntity.Values);
		_days.Sort((a, b) => a.Id.CompareTo(b.Id));
		if (_signedCount >= _days.Count && DateTime.Now.Date > _lastSignedDate)
		{
			_signedCount = 0;
			SaveSingletonInfo();
			if (ChangeWeekDel != null) ChangeWeekDel();
		}
		_signedQueue.Clear();
		for (int i = 0; i < _days.Count; i++)
		{
			SignedEntity _day = _days[(i + _signedCount) % _days.Count];
			_day.isGet = (i + _signedCount) % _days.Count < _signedCount;
			_signedQueue.Enqueue(_day);
		}
	}

	//今天还没签到, 本周还有没签的天
	public bool NowIsCanSignedIn
	{
		get { return DateTime.Now.Date > _lastSignedDate && _signedCount < _signedQueue.Count; }
	}

	public SignedEntity GetMySignedPeek()
	{
		return (SignedEntity)_signedQueue.Peek();
	}

	//签到: grants the day's reward
	public void CurrentSignedOnClick(SignedEntity _SignedEntity)
	{
		HeroEntity _hero = HeroEntity.Instance;
		switch (_SignedEntity.EntityType)
		{
			case eEntityType.GoldCoin:
				_hero.GoldCoin += _SignedEntity.Count;
				break;
			case eEntityType.Prop:
				_hero.MyPropList.Find(p => p.ePropName == _SignedEntity.ePropName).Count += _SignedEntity.Count;
				break;
		}
		_SignedEntity.isGet = true;
		_signedQueue.Enqueue(_signedQueue.Dequeue());
		_signedCount++;
		_lastSignedDate = DateTime.Now.Date;
		_hero.SignINCount++;
		_hero.Save();
		SaveSingletonInfo();
		if (TopWidget.Instance != null) TopWidget.Instance.UpdateInfo();
	}

	public object[] GetMySignedQuequ()
	{
		return _signedQueue.ToArray();
	}

	public void SaveSingletonInfo()
	{
		PlayerPrefs.SetInt("Signed_Count", _signedCount);
		PlayerPrefs.SetString("Signed_LastDate", _lastSignedDate.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));
		PlayerPrefs.Save();
	}

	private void Load()
	{
		_signedCount = PlayerPrefs.GetInt("Signed_Count", 0);
		if (!DateTime.TryParseExact(PlayerPrefs.GetString("Signed_LastDate", string.Empty), "yyyy-MM-dd",
			System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out _lastSignedDate))
			_lastSignedDate = DateTime.MinValue;
	}
}
