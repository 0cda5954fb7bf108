using UnityEngine;

/// <summary>
/// 僵尸头顶血条: on each NPC of the level world (not rebuilt); a pass hides them, a revive (GunModeController.KillAllNPC) removes their NPCs.
/// </summary>
public class NPCTopHpInfo : MonoBehaviour
{
}
