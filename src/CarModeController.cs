using UnityEngine;

/// <summary>
/// 车模式控制器: created with new by GameManager (Awake, Start, Update, Destroy). Runs the car part
/// of a level: its state machine, the player car, the car HUD, the speed timer and the goal of the part.
/// </summary>
public class CarModeController : ModeController
{
	public CarCurrentData CarCurrentData;
	//本段已用的秒数 (Speed: 剩余 = UseTime - SpeedTimer)
	public float SpeedTimer;

	/// <summary>
	/// No last-ten-seconds warning unless the race is running.
	/// </summary>
	public bool IsPauseNoteTime
	{
		get { return GmStatusController.GetCurrentState() != eGameStatus.Gaming; }
	}

	public void Awake()
	{
		InitStatus();
		// The first part of a level plays the level's early mode, a second part (after the gun) its late mode.
		MatchLevel _match = GameManager.Instance.SelectedMatch;
		CarCurrentData = new CarCurrentData(_match.PlayType == eMatchLevelPlayType.EarlyGun ? _match.LatePlayMode : _match.EarlyPlayMode);
	}

	/// <summary>
	/// The player's car starts at the level's map points; the HUD reads it from its first Update on.
	/// </summary>
	public void Start()
	{
		Transform _start = GameManager.Instance.GMRes.MapPointMng.transform;
		GameObject _car = Object.Instantiate(HeroEntity.Instance.CurrentCar.CarPrefbsObject, _start.position, _start.rotation) as GameObject;
		CarCurrentData.CarController = _car.AddComponent<CarController>();
		CameraController.Instance.CarInit();

		GameUIController.Instance.ShowCarModelUI();
		SetStatus(eGameStatus.Gaming);
		GameUIController.Instance.CarUI.ShowUITweenMethod();
		GameManager.Instance.UpdatePlayerScore();
	}

	/// <summary>
	/// Counts the time while Gaming (not on the end path of a pass, PlayerIsGod) and checks the goal
	/// of a normal level: Collect and Hit pass the level once reached, a Speed level fails when its
	/// time runs out.
	/// </summary>
	public void Update()
	{
		if (GmStatusController.GetCurrentState() != eGameStatus.Gaming || GameManager.Instance.PlayerIsGod)
			return;
		SpeedTimer += Time.deltaTime;
		if (GameManager.Instance.SelectedMatchLevelType != eMatchLevelType.Normal)
			return;
		MatchLevel _match = GameManager.Instance.SelectedMatch;
		CarController _car = CarCurrentData.CarController;
		switch (CarCurrentData.PlayMode)
		{
			case eMatchPlayMode.Collect:
				if (_car.CollectGoodsNum >= _match.CollectGoNum)
					PassGame();
				break;
			case eMatchPlayMode.Hit:
				if (_car.TheLevelHitAllNum >= _match.HitNPCCount)
					PassGame();
				break;
			case eMatchPlayMode.Speed:
				if (SpeedTimer >= _match.UseTime)
				{
					SetGameIsPause(true);
					GameManager.Instance.StatementGameDataMethod(false, ePlayerDeadReasonType.None);
				}
				break;
		}
	}

	private void PassGame()
	{
		SetStatus(eGameStatus.Over);
		GameManager.Instance.PassGame();
	}

	public void Destroy()
	{
		GameUIController.Instance.HideCarModelUI();
		DoubleKillSingleton.Instance.HideDoubleKillInChangeView();
		if (CarCurrentData.CarController != null)
			Object.Destroy(CarCurrentData.CarController.gameObject);
	}

	#region 血量UI
	public void ShowAddHpPropUI()
	{
		GameUIController.Instance.CarUI.ShowAddPropUI();
	}

	public void HideAddHpPropUI()
	{
		GameUIController.Instance.CarUI.HideAddPropUI();
	}

	public void UpdateAddHpPropUI(int _Current, int _Max)
	{
		GameUIController.Instance.CarUI.UpdateAddPropUI(_Current, _Max);
	}

	public void UpdateHeroHPUI(int _Current, int _Max)
	{
		GameUIController.Instance.CarUI.UpdateHeroHpUI(_Current, _Max);
	}
	#endregion

	protected override void TweenHud(bool _IsShow)
	{
		if (_IsShow)
			GameUIController.Instance.CarUI.ShowUITweenMethod();
		else
			GameUIController.Instance.CarUI.HideUITweenMethod();
	}

	protected override void StopControl()
	{
		CarCurrentData.CarController.enabled = false;
	}
}
