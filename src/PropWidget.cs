using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 商城道具界面: the catalogue's props in pages of six (ShopPropPageItem), the last page hiding its
/// empty slots.
/// </summary>
public class PropWidget : MonoBehaviour {
	//每页道具数
	private const int PageSize = 6;
	//道具页的父物体
	private UIGrid _grid;
	//是否已经排列过道具页
	private bool _isSet;

	void Awake ()
	{
		_grid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
	}

	/// <summary>
	/// 第一次打开时按页排列道具, 之后只刷新道具数量
	/// </summary>
	public void SetPosition()
	{
		if(!_isSet)
		{
			_isSet = true;
			GameObject _pagePrefab = Resources.Load("UI/BeforeInGame/Shop/ShopPropPageItem") as GameObject;
			List<PropEntity> _props = new List<PropEntity>(GameSingleton.Instance.dicPropEntity.Values);
			for(int i = 0; i < _props.Count; i += PageSize)
			{
				ShopPropPageItem _page = NGUITools.AddChild(_grid.gameObject, _pagePrefab).GetComponent<ShopPropPageItem>();
				_page.name = "Page" + (i / PageSize + 1);
				int _num = Mathf.Min(PageSize, _props.Count - i);
				_page.SetShopPropItem(_props.GetRange(i, _num).ToArray(), _num, PageSize);
			}
			_grid.repositionNow = true;
		}
		foreach(ShopPropItem _item in GetComponentsInChildren<ShopPropItem>())
		{
			_item.UpdateInfo(_item.MyPropEntity);
		}
	}
}
