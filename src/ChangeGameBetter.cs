using UnityEngine;

/// <summary>
/// 局内难度控制: added by GameResource; it steers the world's difficulty from GameManager.IsEnterMiddle / IsEnterHight (the world is not rebuilt), nothing calls it.
/// </summary>
public class ChangeGameBetter : MonoBehaviour
{
}
