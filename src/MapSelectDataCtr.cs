using System.Collections.Generic;

/// <summary>
/// Keeps the normal-level table for the map. Init runs at the end of GameSingleton's constructor,
/// so it must not read GameSingleton.Instance.
/// </summary>
public class MapSelectDataCtr
{
	// Created on first use (the explicit static constructor keeps it from being made earlier), and
	// kept as long as the catalogue that fills it.
	public static readonly MapSelectDataCtr Instance = new MapSelectDataCtr();
	static MapSelectDataCtr() {}

	public Dictionary<int, MatchLevel> DicMatchLevel = new Dictionary<int, MatchLevel>();

	public void Init(Dictionary<int, MatchLevel> _DicMatchLevel)
	{
		DicMatchLevel = _DicMatchLevel;
	}
}
