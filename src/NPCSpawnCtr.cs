using UnityEngine;

/// <summary>
/// NPC点初始化: added by GameResource; spawning NPCs is the level world's (not rebuilt), nothing calls it.
/// </summary>
public class NPCSpawnCtr : MonoBehaviour
{
}
