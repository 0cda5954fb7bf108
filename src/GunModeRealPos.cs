/*
 * Each time the object is enabled, it hands its transform back to PoolCtr's pool one second later.
 */
using UnityEngine;

public class GunModeRealPos : MonoBehaviour
{
    void OnEnable()
    {
        Invoke("DestroyMySelf", 1);
    }
    
    void DestroyMySelf()
    {
        PoolCtr.Instance.DespawnPoolPrefab(transform);
    }
}
