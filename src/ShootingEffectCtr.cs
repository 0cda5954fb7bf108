using UnityEngine;

/// <summary>
/// 射击特效: the gun's shot effects in the level world (not rebuilt); GameManager.PassGame switches it off.
/// </summary>
public class ShootingEffectCtr : MonoBehaviour
{
	public static ShootingEffectCtr Instance;

	void Awake()
	{
		Instance = this;
	}
}
