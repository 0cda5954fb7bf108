/*
 * Fills one page of the prop shop with up to six ShopPropItem children. Awake collects the
 * children in hierarchy order. SetShopPropItem gives each shown slot its PropEntity and hides the
 * remaining slots.
 */
using UnityEngine;

public class ShopPropPageItem : MonoBehaviour {
	//引用6个道具商品
	public ShopPropItem _shopPropItem1 ;
	public ShopPropItem _shopPropItem2 ;
	public ShopPropItem _shopPropItem3 ;
	public ShopPropItem _shopPropItem4 ;
	public ShopPropItem _shopPropItem5 ;
	public ShopPropItem _shopPropItem6 ;

    private ShopPropItem[] _array;

	void Awake ()
	{
        // GetComponentsInChildren returns components in depth-first hierarchy order, so slot order
        // follows child order. By default it skips inactive children, and at least six must be
        // found for the assignments below.
        _array = transform.GetComponentsInChildren<ShopPropItem>();

		_shopPropItem1 = _array[0] ;
		_shopPropItem2 = _array[1] ;
		_shopPropItem3 = _array[2] ;
		_shopPropItem4 = _array[3] ;
		_shopPropItem5 = _array[4] ;
		_shopPropItem6 = _array[5] ;
	}

	void Init()
	{

	}

    /// <summary>
    /// 设置显示的道具信息
    /// </summary>
    /// <param name="_PropEntityArray">显示的道具信息数组</param>
    /// <param name="index">定义当页道具数组容量</param>
    /// <param name="All">当前页面剩余道具需要影藏，当等于20时，需要影藏最后一个道具</param>
    public void SetShopPropItem(PropEntity[] _PropEntityArray , int index = 6 , int All = 6)
	{
         // index is the number of slots to fill and All is the end of the range to hide. For
         // example, index 4 and All 6 fill slots 0–3 from array entries 0–3 and hide slots 4 and
         // 5. The array therefore needs at least index entries.
         for(int i = 0; i < index; i++)
         {
             _array[i].MyPropEntity = _PropEntityArray[i];
             _array[i].UpdateInfo(_array[i].MyPropEntity);
         }
         for (int i = index; i < All; i++)
         {
             _array[i].gameObject.SetActive(false);
         }
	}
}
