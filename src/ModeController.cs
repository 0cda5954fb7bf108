using UnityEngine;

/// <summary>
/// 模式控制器: what the car and the gun part of a level share: the state machine, pause, death,
/// revival and the props used from the HUD.
/// </summary>
public abstract class ModeController
{
	public GameStatusController GmStatusController;

	private GameStatusItem _statusBeforePause;
	private float _timeScaleBeforePause = 1;

	protected void InitStatus()
	{
		GmStatusController = new GameStatusController();
		GmStatusController.OnEnter_GmStatusPaused += OnEnterPaused;
		GmStatusController.OnLeave_GmStatusPaused += OnLeavePaused;
		GmStatusController.SetOK();
	}

	//本模式的HUD滑入或滑出
	protected abstract void TweenHud(bool _IsShow);

	//停止玩家的操作 (死亡时)
	protected abstract void StopControl();

	public void HeroDie(ePlayerDeadReasonType _Reason)
	{
		SetStatus(eGameStatus.HeroDie);
		StopControl();
		GameManager.Instance.StatementGameDataMethod(false, _Reason);
	}

	public void UseReliveProp()
	{
		SetStatus(eGameStatus.Gaming);
		GameUIController.Instance.ShowUI();
	}

	/// <summary>
	/// true freezes the part once the level is over (no timers, no damage).
	/// </summary>
	public void SetGameIsPause(bool _IsPause)
	{
		SetStatus(_IsPause ? eGameStatus.Over : eGameStatus.Gaming);
	}

	public void PauseGame()
	{
		_statusBeforePause = GmStatusController.CurrentStatus;
		SetStatus(eGameStatus.Paused);
		TweenHud(false);
	}

	public void ContinueGame()
	{
		GmStatusController.ChangeGameStatus(_statusBeforePause);
		TweenHud(true);
	}

	public void UsePropMethodByPlayer(PropEntity _Prop)
	{
		_Prop.Count--;
		_Prop.UseProp();
		GameUIController.Instance.UpdatePropNum();
	}

	protected void SetStatus(eGameStatus _Status)
	{
		GmStatusController.ChangeGameStatus(System.Array.Find(GmStatusController.GmStatusItem, s => s.StatusType == _Status));
	}

	// A pause stops game time; leaving it restores the scale it had (a prop may have slowed it).
	private void OnEnterPaused(object _Sender, GameStatusItem _From)
	{
		_timeScaleBeforePause = Time.timeScale;
		Time.timeScale = 0;
	}

	private void OnLeavePaused(object _Sender, GameStatusItem _To)
	{
		Time.timeScale = _timeScaleBeforePause;
	}
}
