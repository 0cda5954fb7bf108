/*
 * Gaming status, adding nothing beyond the base enter and leave callbacks.
 */
using UnityEngine;
using System;

public class GmStatusGaming : GameStatusItem  {
	public GmStatusGaming(eGameStatus _StatusType, System.EventHandler< GameStatusItem > _OnEnter, System.EventHandler< GameStatusItem > _OnLeave):base(_StatusType, _OnEnter, _OnLeave)
	{
	}
}
