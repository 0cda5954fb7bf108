using UnityEngine;

/// <summary>
/// 路点组: the level's way-point sets, found by tag (GameResource.InitPoint); its points are its children.
/// </summary>
public class WayPointManager : MonoBehaviour
{
}
