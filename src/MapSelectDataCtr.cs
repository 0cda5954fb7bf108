using System.Collections.Generic;

/// <summary>
/// Keeps the normal-level table for the map. Init runs at the end of GameSingleton's constructor,
/// so it must not read GameSingleton.Instance.
/// </summary>
public class MapSelectDataCtr
{
	private static MapSelectDataCtr _instance;
	public static MapSelectDataCtr Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new MapSelectDataCtr();
			}
			return _instance;
		}
	}

	public Dictionary<int, MatchLevel> DicMatchLevel = new Dictionary<int, MatchLevel>();

	public void Init(Dictionary<int, MatchLevel> _DicMatchLevel)
	{
		DicMatchLevel = _DicMatchLevel;
	}
}
