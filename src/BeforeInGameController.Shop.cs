using UnityEngine;

/// <summary>
/// The shop's and the recharge prompt's arguments, set before their Start. Joins the build with
/// ShopWidget.cs and IsInRechargePanel.cs.
/// </summary>
public partial class BeforeInGameController
{
    partial void SetShopArgs(GameObject Shop, ShopTypeAboutUI ShopType, eDiammonOrGoldLimit LimitReson)
    {
        ShopWidget _shop = Shop.GetComponent<ShopWidget>();
        _shop.MyShopType = ShopType;
        _shop.LimitReson = LimitReson;
    }

    partial void SetRechargeLimit(GameObject Panel, eDiammonOrGoldLimit LimitReson)
    {
        IsInRechargePanel _recharge = Panel.GetComponent<IsInRechargePanel>();
        if (_recharge != null)
        {
            _recharge.LimitReson = LimitReson;
        }
    }
}
