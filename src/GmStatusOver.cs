/*
 * Game-over status, identical to its base apart from its type.
 */
using System;

public class GmStatusOver : GameStatusItem {
	public GmStatusOver(eGameStatus _StatusType, System.EventHandler< GameStatusItem > _OnEnter, System.EventHandler< GameStatusItem > _OnLeave):base(_StatusType, _OnEnter, _OnLeave)
	{
	}
}
