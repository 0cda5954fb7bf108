/*
 * The menus' car park: Start looks up the buttons and grid by child path, adds one grid item per
 * car in HeroEntity.MyCarList and selects the current car. Every row tap, successful buy and drive
 * redraws all rows and both buttons through UpdateCarList. Buying opens SureBuyPanel with a
 * callback. The map, weapon, task and endless buttons hand over to BeforeInGameController, and all
 * but the task button destroy this widget as the next one opens. An endless button does nothing
 * but show a message while its cooldown flag is set.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 车库: the hub of the menus. Ways to the story map and the two endless modes, and the car to
/// drive: the cars of HeroEntity.MyCarList, bought or upgraded through SureBuyPanel, one of them the
/// current car.
/// </summary>
public class CarParkWidget : MonoBehaviour
{
	/// <summary>
	/// Set in Awake, so other scripts can reach the open car park before its Start runs.
	/// </summary>
	public static CarParkWidget Instance;

	//无尽模式冷却中 (EndLessCdCtr sets them)
	public bool CarIsCd;
	/// <summary>
	/// Read only when an endless button is clicked.
	/// </summary>
	public bool GunIsCd;

	private UIButton _mapBtn;
	private UIButton _carEndLessBtn;
	private UIButton _gunEndLessBtn;
	private UIButton _weaponBtn;
	private UIButton _taskBtn;
	private UIGrid _carGrid;
	private UIButton _buyBtn;
	private UILabel _buyLabel;
	private UIButton _driveBtn;
	private UILabel _carNameLabel;

	private GameObject _carItemPrefab;
	/// <summary>
	/// Keyed by the car object itself; a car listed twice in MyCarList would make Add throw.
	/// </summary>
	private Dictionary<CarEntity, GameObject> _carItems = new Dictionary<CarEntity, GameObject>();
	//选中的车
	private CarEntity _selectedCar;

	void Awake()
	{
		Instance = this;
	}

	void Start()
	{
		Init();
		// HeroEntity.CurrentCar must not be null here, since UpdateCarList reads the selected
		// car's price and name.
		_selectedCar = HeroEntity.Instance.CurrentCar;
		UpdateCarList();
	}

	private void Init()
	{
		_mapBtn = transform.Find("MapBtn").GetComponent<UIButton>();
		_carEndLessBtn = transform.Find("CarEndLessBtn").GetComponent<UIButton>();
		_gunEndLessBtn = transform.Find("GunEndLessBtn").GetComponent<UIButton>();
		_weaponBtn = transform.Find("WeaponBtn").GetComponent<UIButton>();
		_taskBtn = transform.Find("TaskBtn").GetComponent<UIButton>();
		_carGrid = transform.Find("CarList/Grid").GetComponent<UIGrid>();
		_carNameLabel = transform.Find("CarList/CarNameLabel").GetComponent<UILabel>();
		_buyBtn = transform.Find("CarList/BuyBtn").GetComponent<UIButton>();
		_buyLabel = transform.Find("CarList/BuyBtn/Label").GetComponent<UILabel>();
		_driveBtn = transform.Find("CarList/DriveBtn").GetComponent<UIButton>();
		_carItemPrefab = Resources.Load("UI/BeforeInGame/CarPark/CarItem") as GameObject;

		_mapBtn.onClick.Add(new EventDelegate(this, "MapOnClickMethod"));
		_carEndLessBtn.onClick.Add(new EventDelegate(this, "CarEndLessOnClickMethod"));
		_gunEndLessBtn.onClick.Add(new EventDelegate(this, "GunEndLessOnClickMethod"));
		_weaponBtn.onClick.Add(new EventDelegate(this, "WeaponOnClickMethod"));
		_taskBtn.onClick.Add(new EventDelegate(this, "TaskOnClickMethod"));
		_buyBtn.onClick.Add(new EventDelegate(this, "BuyOnClickMethod"));
		_driveBtn.onClick.Add(new EventDelegate(this, "DriveOnClickMethod"));

		// 一辆车一行, named by its ResName
		foreach (CarEntity _car in HeroEntity.Instance.MyCarList)
		{
			GameObject _item = NGUITools.AddChild(_carGrid.gameObject, _carItemPrefab);
			_item.name = _car.ResName;
			CarEntity _thisCar = _car;
			// Each row's click handler selects the car of its own row.
			UIEventListener.Get(_item).onClick = delegate(GameObject _Go) { SelectCar(_thisCar); };
			_carItems.Add(_car, _item);
		}
		_carGrid.Reposition();
	}

	#region 车
	private void SelectCar(CarEntity _Car)
	{
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		_selectedCar = _Car;
		UpdateCarList();
	}

	private void UpdateCarList()
	{
		foreach (KeyValuePair<CarEntity, GameObject> _kv in _carItems)
		{
			CarEntity _car = _kv.Key;
			Transform _item = _kv.Value.transform;
			_item.Find("NameLabel").GetComponent<UILabel>().text = _car.Name;
			// An unowned car reads "Not owned"; an owned one reads its level, for example "Lv3".
			_item.Find("LevelLabel").GetComponent<UILabel>().text = _car.IsPlayerGeted ? "Lv" + _car.Level : "Not owned";
			_item.Find("CurrentSprite").gameObject.SetActive(_car == HeroEntity.Instance.CurrentCar);
			_item.Find("SelectSprite").gameObject.SetActive(_car == _selectedCar);
		}

		// NextLevelPrice looks up tier 1 for an unowned car, else Level + 1. At level 5 it looks
		// up tier 6, finds none and returns -1, so the label reads "Max level" and Buy is
		// disabled.
		int _price = _selectedCar.NextLevelPrice();
		_carNameLabel.text = _selectedCar.Name;
		_buyLabel.text = _price < 0 ? "Max level" : (_selectedCar.IsPlayerGeted ? "Upgrade " : "Buy ") + _price;
		_buyBtn.isEnabled = _price >= 0;
		// Drive is enabled only for an owned car that is not already the current one.
		_driveBtn.isEnabled = _selectedCar.IsPlayerGeted && _selectedCar != HeroEntity.Instance.CurrentCar;
	}

	private void BuyOnClickMethod()
	{
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		int _price = _selectedCar.NextLevelPrice();
		// The panel is created first, because SureBuyPanel.Instance is read on the next line.
		BeforeInGameController.Instance.ShowBPanel("UI/BeforeInGame/SureBuyPanel", eDiammonOrGoldLimit.None);
		SureBuyPanel.Instance.SetWantToBuyEntity(eSureBuyEntityType.eCar, _selectedCar, _selectedCar.Name, eCoinType.GoldCoin, _price, BuyCarCallBack);
	}

	//购买结果
	private void BuyCarCallBack(eLostCause _Cause)
	{
		// 顶栏由PaySingleton刷新
		if (_Cause == eLostCause.None)
		{
			UpdateCarList();
		}
		else if (_Cause == eLostCause.eLackOfGoldCoin)
		{
			BeforeInGameController.Instance.ShowBPanel("UI/BeforeInGame/IsInRechargePanel", eDiammonOrGoldLimit.eLackOfGold);
		}
	}

	//开这辆车
	private void DriveOnClickMethod()
	{
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		// The choice is saved at once. The rows then move the current-car mark to this car.
		HeroEntity.Instance.CurrentCar = _selectedCar;
		HeroEntity.Instance.Save();
		UpdateCarList();
	}
	#endregion

	#region 去别的界面
	private void MapOnClickMethod()
	{
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		// The map widget is created before this one is destroyed.
		BeforeInGameController.Instance.FromAWidgetToBWidget(GetComponent<UIWidget>(), "UI/BeforeInGame/MapSelectWidget", true);
	}

	//武器库
	private void WeaponOnClickMethod()
	{
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		BeforeInGameController.Instance.FromAWidgetToBWidget(GetComponent<UIWidget>(), "UI/BeforeInGame/WeaponWidget", true);
	}

	//任务界面 (its Sign in button opens the sign-in window)
	private void TaskOnClickMethod()
	{
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		// Opened over the car park without destroying it, so closing the task widget returns here.
		BeforeInGameController.Instance.ShowBWidget("UI/BeforeInGame/TaskWidget", true);
	}

	private void CarEndLessOnClickMethod()
	{
		if (CarIsCd)
		{
			InfoSingleton.Instance.Add("Car endless mode is cooling down");
			return;
		}
		// Endless modes only have chapter entry 1.
		StartEndLess(eMatchLevelType.CarEndLess, GameSingleton.Instance.dicCarEndLessMatchChapter[1]);
	}

	private void GunEndLessOnClickMethod()
	{
		if (GunIsCd)
		{
			InfoSingleton.Instance.Add("Gun endless mode is cooling down");
			return;
		}
		StartEndLess(eMatchLevelType.GunEndLess, GameSingleton.Instance.dicGunEndLessMatchChaper[1]);
	}

	//无尽模式只有第1关; 先选道具
	private void StartEndLess(eMatchLevelType _Type, MatchLevel _Match)
	{
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		// The level, type and match are stored on GameManager before the car park is replaced by
		// the prop-select widget.
		GameManager.Instance.SelectedMatchLevel = 1;
		GameManager.Instance.SelectedMatchLevelType = _Type;
		GameManager.Instance.SelectedMatch = _Match;
		BeforeInGameController.Instance.FromAWidgetToBWidget(GetComponent<UIWidget>(), "UI/BeforeInGame/PropSelectWidget", true);
	}
	#endregion
}
