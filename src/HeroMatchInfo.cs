/// <summary>
/// The player's progress on one level (HeroEntity keeps one per level and saves it).
/// </summary>
public class HeroMatchInfo
{
	public bool IsOpenLock;//已解锁
	public string OpenLevelTimer = string.Empty;
	public bool IsFirstMatchOK;//已通关
	public bool IsGetedGoldStar;
	public bool IsGetedSilverStar;
	public bool IsGetedCopperStar;
	public int MaxHighScores;
}
