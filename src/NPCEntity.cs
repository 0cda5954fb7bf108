using UnityEngine;

/// <summary>
/// One zombie or hostage. Field names follow the catalogue's comment (名称, 描述, 权重, 颜色, NPC类型,
/// 生命, 攻击力, 速度, 分数, 因子); the tenth argument is unnamed there and is not kept.
/// </summary>
public class NPCEntity
{
	public string ResName = string.Empty;//预制件名
	public string NPCName = string.Empty;
	public int Weight;
	public Color NPCColor;
	public eNPCType NPCType;
	public int Hp;
	public int Attack;
	public int Speed;
	public int Scores;
	public float WeightFactor;
	public GameBoxEntity WeaponEntity;//远程攻击的武器
	public GameObject NPCGMObject;

	public NPCEntity(string _ResName, string _NPCName, int _Weight, Color _NPCColor, eNPCType _NPCType, int _Hp, int _Attack, int _Speed, int _Scores, int _Arg10, float _WeightFactor, GameBoxEntity _WeaponEntity)
	{
		ResName = _ResName;
		NPCName = _NPCName;
		Weight = _Weight;
		NPCColor = _NPCColor;
		NPCType = _NPCType;
		Hp = _Hp;
		Attack = _Attack;
		Speed = _Speed;
		Scores = _Scores;
		WeightFactor = _WeightFactor;
		WeaponEntity = _WeaponEntity;
	}
}
