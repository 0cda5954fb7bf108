/// <summary>
/// One level: the scene, the two modes (EarlyPlayMode is played first, LatePlayMode second) and
/// the goal of each mode; only the goals of the level's two modes are non-zero.
/// </summary>
public class MatchLevel
{
	// GameManager.StatementGameDataMethod adds this flat bonus to every passed level's score before
	// comparing it with the medal thresholds.
	public const int PassGameScores = 10000;

	public string Name = string.Empty;
	public string IconName = string.Empty;
	public string SceneName = string.Empty;
	public string Plot1Des = string.Empty;//目标区域
	public string Plot2Desc = string.Empty;//事件描述
	public eMatchPlayMode EarlyPlayMode;//首次进入的模式
	public eDifficultyLevel EarlyDifficultyLevel;
	public eMatchPlayMode LatePlayMode;
	public eDifficultyLevel LateDifficultyLevel;
	public eMatchLevelPlayType PlayType;
	public float UseTime;//Speed: 限时秒数
	public int HitNPCCount;//Hit: 撞击数
	public int CollectGoNum;//Collect: 收集数
	public int KillNPCCount;//Kill: 击杀数
	public int RescueNPCCount;//Rescue: 救人数
	public float SurviveTime;//Live: 存活
	public int CopperStarNeedScore;
	public int SilverStarNeedScore;
	public int GoldStarNeedScore;

	// Not kept: the long level description (6), the star level (12), the literal 0 (13) and the
	// battle number (14), which nothing reads.
	public MatchLevel(string _Name, string _IconName, string _SceneName, string _Plot1Des, string _Plot2Desc, string _LevelDescription,
		eMatchPlayMode _EarlyPlayMode, eDifficultyLevel _EarlyDifficultyLevel, eMatchPlayMode _LatePlayMode, eDifficultyLevel _LateDifficultyLevel, eMatchLevelPlayType _PlayType,
		int _StarLevel, int _Arg13, int _BattleNum, float _UseTime, int _HitNPCCount, int _CollectGoNum, int _KillNPCCount, int _RescueNPCCount, float _SurviveTime,
		int _CopperScore, int _SilverScore, int _GoldScore)
	{
		Name = _Name;
		IconName = _IconName;
		SceneName = _SceneName;
		Plot1Des = _Plot1Des;
		Plot2Desc = _Plot2Desc;
		EarlyPlayMode = _EarlyPlayMode;
		EarlyDifficultyLevel = _EarlyDifficultyLevel;
		LatePlayMode = _LatePlayMode;
		LateDifficultyLevel = _LateDifficultyLevel;
		PlayType = _PlayType;
		UseTime = _UseTime;
		HitNPCCount = _HitNPCCount;
		CollectGoNum = _CollectGoNum;
		KillNPCCount = _KillNPCCount;
		RescueNPCCount = _RescueNPCCount;
		SurviveTime = _SurviveTime;
		// The last three arguments rise per level (500/1000/1500 for level 1, 100/2000/3000 after)
		// and are taken as the points a run must score for copper, silver and gold. The flat pass
		// bonus is added on top, so that a bare pass earns no medal and gold needs 3000 points,
		// not just any pass (the bonus alone is above every one of these values).
		CopperStarNeedScore = PassGameScores + _CopperScore;
		SilverStarNeedScore = PassGameScores + _SilverScore;
		GoldStarNeedScore = PassGameScores + _GoldScore;
	}
}
