using UnityEngine;

/// <summary>
/// One road object (obstacle, pickup, NPC weapon). The numbers follow the catalogue's obstacle
/// comment (速降值, 生命值, 得分, 权重因子); GameBoxType and ObstacleType are set from the prefab.
/// </summary>
public class GameBoxEntity
{
	public string ResName = string.Empty;//预制件名
	public string Des = string.Empty;
	public int PassSpeed;//速降值
	public int HpLimit;//生命值
	public int Scores;//得分
	public float WeightFactor;//权重因子
	public eGameBoxType GameBoxType;
	public eObstacleType ObstacleType;
	public GameObject GbPrefbsObject;

	public GameBoxEntity(string _ResName, string _Des, int _PassSpeed, int _HpLimit, int _Scores, float _WeightFactor)
	{
		ResName = _ResName;
		Des = _Des;
		PassSpeed = _PassSpeed;
		HpLimit = _HpLimit;
		Scores = _Scores;
		WeightFactor = _WeightFactor;
	}
}
