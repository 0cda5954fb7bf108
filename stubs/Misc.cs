// Stands in for the remaining add-ons the game names: Skidmarks (tyre marks, drawn by the car
// code in Unity; nothing is drawn here), HUDText (NGUI's floating hit numbers, only looked up and
// hidden by the game) and the Pathfinding.Serialization.JsonFx namespace (only named by a using).
using UnityEngine;

public class Skidmarks : MonoBehaviour
{
}

public class HUDText : MonoBehaviour
{
}

namespace Pathfinding.Serialization.JsonFx
{
    // Holds the namespace in place; the game calls nothing in it.
    public static class JsonFxNamespace
    {
    }
}
