using UnityEngine;

/// <summary>
/// 对象池: added to the level's GameResource object. A despawned object is put away (inactive,
/// under the pool) for reuse.
/// </summary>
public class PoolCtr : MonoBehaviour
{
	public static PoolCtr Instance;

	void Awake()
	{
		Instance = this;
	}

	public void DespawnPoolPrefab(Transform _Prefab)
	{
		_Prefab.gameObject.SetActive(false);
		_Prefab.parent = transform;
	}
}
