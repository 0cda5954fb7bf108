using UnityEngine;

/// <summary>
/// 分数控制: added by GameResource; the world's scoring (not rebuilt) sets GameManager.PlayerScore, nothing calls it.
/// </summary>
public class ScoreDynSingleton : MonoBehaviour
{
}
