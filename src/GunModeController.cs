using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 枪模式控制器: created with new by GameManager (Awake, Start, Update, Destroy). Runs the gun part
/// of a level: its state machine, the gun, the gun HUD, the survive timer and the goal of the part.
/// </summary>
public class GunModeController : ModeController
{
	public GunCurrentData GunCurrentData;

	private GunController _gunController;

	public void Awake()
	{
		InitStatus();
		// The first part of a level plays the level's early mode, a second part its late mode.
		MatchLevel _match = GameManager.Instance.SelectedMatch;
		bool _isFirstPart = _match.PlayType == eMatchLevelPlayType.EarlyGun || _match.PlayType == eMatchLevelPlayType.OnlyGun;
		GunCurrentData = new GunCurrentData(_isFirstPart ? _match.EarlyPlayMode : _match.LatePlayMode);
	}

	/// <summary>
	/// The gun is held by the game camera; the HUD reads it from its first Start on.
	/// </summary>
	public void Start()
	{
		GameObject _gun = new GameObject("Gun");
		_gun.transform.parent = GameManager.Instance.GameCamera.transform;
		_gunController = _gun.AddComponent<GunController>();
		CameraController.Instance.GunInit();

		GameUIController.Instance.ShowGunModelUI();
		SetStatus(eGameStatus.Gaming);
		GameUIController.Instance.GunUI.ShowUITweenMethod();
		GameUIController.Instance.GunUI.UpdateUI();
		GameManager.Instance.UpdatePlayerScore();
	}

	/// <summary>
	/// Counts the survive time while Gaming (not on the end path of a pass, PlayerIsGod) and checks
	/// the goal of a normal level: in an EarlyGun level the car part follows 4 s later, otherwise the
	/// level is passed.
	/// </summary>
	public void Update()
	{
		if (GmStatusController.GetCurrentState() != eGameStatus.Gaming || GameManager.Instance.PlayerIsGod)
			return;
		GunCurrentData.SurviveTimer += Time.deltaTime;
		if (GameManager.Instance.SelectedMatchLevelType != eMatchLevelType.Normal)
			return;
		MatchLevel _match = GameManager.Instance.SelectedMatch;
		bool _isDone = false;
		switch (GunCurrentData.PlayMode)
		{
			case eMatchPlayMode.Kill:
				_isDone = GunController.Instance.KillNPCNum >= _match.KillNPCCount;
				break;
			case eMatchPlayMode.Rescue:
				_isDone = GunController.Instance.RescueTheNPCNumber >= _match.RescueNPCCount;
				break;
			case eMatchPlayMode.Live:
				_isDone = GunCurrentData.SurviveTimer >= _match.SurviveTime;
				break;
		}
		if (!_isDone)
			return;
		SetStatus(eGameStatus.Over);
		if (_match.PlayType == eMatchLevelPlayType.EarlyGun)
			GameManager.Instance.GMRes.RealWaitTimeToChangeMode(GameManager.Instance.ChangeModeCtrl);
		else
			GameManager.Instance.PassGame();
	}

	public void Destroy()
	{
		GameUIController.Instance.HideGunModelUI();
		DoubleKillSingleton.Instance.HideDoubleKillInChangeView();
		if (_gunController != null)
			Object.Destroy(_gunController.gameObject);
	}

	#region 血量UI
	public void ShowAddHpPropUI()
	{
		GameUIController.Instance.GunUI.ShowPropHp();
	}

	public void HideAddHpPropUI()
	{
		GameUIController.Instance.GunUI.HidePropHp();
	}

	public void UpdateAddHpPropUI(int _Current, int _Max)
	{
		GameUIController.Instance.GunUI.UpdatePropHp(_Current, _Max);
	}

	public void UpdateHeroHPUI(int _Current, int _Max)
	{
		GameUIController.Instance.GunUI.UpdateHeroHp(_Current, _Max);
	}
	#endregion

	/// <summary>
	/// 周围的僵尸全部消灭 (revive): every NPC carries an NPCTopHpInfo.
	/// </summary>
	public void KillAllNPC()
	{
		foreach (NPCTopHpInfo _npc in Object.FindObjectsOfType<NPCTopHpInfo>())
			Object.Destroy(_npc.gameObject);
	}

	#region 换枪
	public void PreOnClickMethod(UIButton _ChangeGunBtn)
	{
		ChangeGun(-1);
	}

	public void NextOnClickMethod(UIButton _ChangeGunBtn)
	{
		ChangeGun(1);
	}

	// Steps through the owned guns in catalogue order, round the end.
	private void ChangeGun(int _Step)
	{
		List<GunEntity> _guns = HeroEntity.Instance.MyGunList.FindAll(g => g.IsPlayerGeted);
		int _index = _guns.IndexOf(HeroEntity.Instance.CurrentGun);
		GunEntity _gun = _guns[(_index + _Step + _guns.Count) % _guns.Count];
		if (_gun == HeroEntity.Instance.CurrentGun)
			return;
		GunController.Instance.ChangeGun(_gun);
		GameUIController.Instance.GunUI.UpdateUI();
	}
	#endregion

	protected override void TweenHud(bool _IsShow)
	{
		if (_IsShow)
			GameUIController.Instance.GunUI.ShowUITweenMethod();
		else
			GameUIController.Instance.GunUI.HideUITweenMethod();
	}

	protected override void StopControl()
	{
		GunController.Instance.enabled = false;
	}
}
