/*
 * Small state machine holding five status objects (Idle, Gaming, Paused, Over, HeroDie), in that
 * array order, and tracking the current one. SetOK builds them and enters Idle. ChangeGameStatus
 * calls Leave on the old state with the target, then Enter on the new one with the previous state.
 */
using UnityEngine;

public class GameStatusController
{
	public GameStatusItem CurrentStatus;
	public GameStatusItem[] GmStatusItem;

	private int GmStatusCount = 5;
	public event System.EventHandler< GameStatusItem > OnEnter_GmStatusIdle;
	public event System.EventHandler< GameStatusItem > OnLeave_GmStatusIdle;
	public event System.EventHandler< GameStatusItem > OnEnter_GmStatusGaming;
	public event System.EventHandler< GameStatusItem > OnLeave_GmStatusGaming;
	public event System.EventHandler< GameStatusItem > OnEnter_GmStatusPaused;
	public event System.EventHandler< GameStatusItem > OnLeave_GmStatusPaused;
	public event System.EventHandler< GameStatusItem > OnEnter_GmStatusOver;
	public event System.EventHandler< GameStatusItem > OnLeave_GmStatusOver;
	public event System.EventHandler< GameStatusItem > OnEnter_GmStatusHeroDie;
	public event System.EventHandler< GameStatusItem > OnLeave_GmStatusHeroDie;

	public void SetOK()
	{
		// Each item receives the event's delegate as it stands at this moment, so handlers added
		// to these events after SetOK never reach the items.
		GmStatusItem = new GameStatusItem[GmStatusCount];
		GmStatusItem[0] = new GmStatusIdle(eGameStatus.Idle, OnEnter_GmStatusIdle, OnLeave_GmStatusIdle);
		GmStatusItem[1] = new GmStatusGaming(eGameStatus.Gaming, OnEnter_GmStatusGaming, OnLeave_GmStatusGaming);
		GmStatusItem[2] = new GmStatusPaused(eGameStatus.Paused, OnEnter_GmStatusPaused, OnLeave_GmStatusPaused);
		GmStatusItem[3] = new GmStatusOver(eGameStatus.Over, OnEnter_GmStatusOver, OnLeave_GmStatusOver);
		GmStatusItem[4] = new GmStatusHeroDie(eGameStatus.HeroDie, OnEnter_GmStatusHeroDie, OnLeave_GmStatusHeroDie);
		ChangeGameStatus(GmStatusItem[0]);
	}
	
	public void ChangeGameStatus(GameStatusItem gsi)
	{
		// The first transition has no previous state, so Enter receives null.
		if (CurrentStatus == null)
		{
			CurrentStatus = gsi;
			gsi.Enter(null);
		}
		else
		{
			CurrentStatus.Leave(gsi);
			GameStatusItem previous = CurrentStatus;
			CurrentStatus = gsi;
			gsi.Enter(previous);
		}
	}
	public eGameStatus GetCurrentState()
	{
		// Requires SetOK first; before that CurrentStatus is null.
		return CurrentStatus.StatusType;
	}
}
