/*
 * Component that tags a gift background prefab with its gift type.
 */
using UnityEngine;

public class GiftBg : MonoBehaviour
{
    public eGiftType CurrentGuftType = eGiftType.None;
}
