using UnityEngine;

/// <summary>
/// 卡车处理: frees a stuck car in the level world (not rebuilt); GameManager.PassGame switches it off.
/// </summary>
public class SolveCarQuestion : MonoBehaviour
{
	public static SolveCarQuestion Instance;

	void Awake()
	{
		Instance = this;
	}
}
