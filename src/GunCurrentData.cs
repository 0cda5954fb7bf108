using UnityEngine;

/// <summary>
/// 枪模式数据: the mode this gun part plays and the seconds survived in it.
/// </summary>
public class GunCurrentData
{
	public eMatchPlayMode PlayMode;
	public float SurviveTimer;

	public GunCurrentData(eMatchPlayMode _PlayMode)
	{
		PlayMode = _PlayMode;
	}
}
