/*
 * Displays one gift pack entry. SetGiftPackEntity stores the entity and swaps in a background
 * prefab. BuyTheGift records the purchase in PlayerPrefs and may show a bought marker.
 * SetGiftPackEntity must run before BuyTheGift, because it finds the marker sprite and sets the
 * entity.
 */
using UnityEngine;

public class GiftItem : MonoBehaviour
{
    private GiftPackEntity _giftPackEntity;
    private UISprite _isBuyedSprite;

    /// <summary>
    /// 获取礼包实体的值
    /// </summary>
    public GiftPackEntity GiftPackEntity { get { return _giftPackEntity; } }

    /// <summary>
    /// 初始化
    /// </summary>
    private void Init()
    {
        _isBuyedSprite = transform.FindChild("IsBuyedSprite").GetComponent<UISprite>();
        _isBuyedSprite.gameObject.SetActive(false);
    }

    /// <summary>
    /// 设置条目并更新相应内容
    /// </summary>
    /// <param name="_GiftPackEntity"></param>
    /// <param name="_GiftBg"></param>
    public void SetGiftPackEntity(GiftPackEntity _GiftPackEntity, GiftBg _GiftBg)
    {
        // Init hides the bought marker on every call, so reusing the item for another pack clears
        // the marker.
        Init();
        _giftPackEntity = _GiftPackEntity;
        GiftBg objChild = gameObject.GetComponentInChildren<GiftBg>();
        if (objChild != null)
        {
            // Only the first GiftBg found is removed. DestroyImmediate takes it out before the new
            // background is added.
            DestroyImmediate(objChild.gameObject);
        }
        UIWidget uiBg = NGUITools.AddChild(gameObject, _GiftBg.gameObject).GetComponent<UIWidget>();
        // Zero offsets anchor the new background to the item's own bounds, so it fills the item.
        uiBg.SetAnchor(gameObject, 0, 0, 0, 0);
    }

    /// <summary>
    /// 更新购买信息
    /// </summary>
    public void BuyTheGift()
    {
        //获取该礼包的唯一ID
        PlayerPrefs.SetInt("Key_GiftWidget_BuyedGiftResName_" + _giftPackEntity.ResName, 1);
        // The purchase is always saved, but the marker appears only for packs that include a car
        // or a gun.
        if (_giftPackEntity.GiftCar != null || _giftPackEntity.GiftGun != null)
        {
            _isBuyedSprite.gameObject.SetActive(true);
        }
    }

}
