using UnityEngine;

/// <summary>
/// 过关车特效: on the car shown on the end path (GameManager.PlayPassGamePathAnim); knows which car it shows.
/// </summary>
public class CarParticleCtr : MonoBehaviour
{
	public CarEntity CarEntity;

	public void SetCarEntity(string _CarResName)
	{
		CarEntity = GameSingleton.Instance.dicCarEntity[_CarResName];
	}
}
