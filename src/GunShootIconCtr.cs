using UnityEngine;

/// <summary>
/// 准星: the crosshair on the gun HUD; the results panel hides it.
/// </summary>
public class GunShootIconCtr : MonoBehaviour
{
	public static GunShootIconCtr Instance;

	void Awake()
	{
		Instance = this;
	}

	public void HideIcon()
	{
		gameObject.SetActive(false);
	}
}
