/*
 * One game status that raises its enter and leave callbacks. It derives from EventArgs so the
 * other status can travel as the event argument, with this status as sender and null as the
 * previous state on first entry.
 */
using System;
using UnityEngine;

public class GameStatusItem :  System.EventArgs
{
	public eGameStatus StatusType = eGameStatus.None;
	public  event System.EventHandler< GameStatusItem > OnEnter;
	public  event System.EventHandler< GameStatusItem > OnLeave;
	public GameStatusItem(eGameStatus _StatusType, System.EventHandler< GameStatusItem > _OnEnter, System.EventHandler< GameStatusItem > _OnLeave)
	{
		StatusType = _StatusType;
		OnEnter = _OnEnter;
		OnLeave = _OnLeave;
	}
	public virtual void Enter(GameStatusItem From)
	{
		if ( OnEnter != null)
			OnEnter(this, From);
	}
	
	public virtual void Leave(GameStatusItem To)
	{
		if ( OnLeave != null)
			OnLeave(this, To);
	}
}
