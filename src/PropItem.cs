/*
 * Draws one prop tile on the prop picker and toggles whether that prop goes into the level. The
 * selection is HeroEntity.Instance.MySelectPropDic, which is keyed by ePropName and shared by all
 * tiles. UpdateInfo binds the entity, and UpdatePropNum redraws the count and the selection mark
 * from that dictionary.
 */
using UnityEngine;
using System.Collections.Generic;

//
//Tips:道具选择界面里的一个道具: 图标, 名字, 拥有数量; 点击选中带入本局, 再点取消
//

public class PropItem : MonoBehaviour {

	//本关推荐的道具(排在前面, 显示推荐标记)
	public bool IsSuitItem;
	
	private PropEntity _propEntity;
	
	private UISprite _iconSprite;
	
	private UILabel _nameLabel;
	
	private UILabel _numLabel;
	
	private GameObject _suitSprite;
	
	private GameObject _selectSprite;
	
	void Awake() {
		
		_iconSprite = transform.FindChild("IconSprite").GetComponent<UISprite>();
		
		_nameLabel = transform.FindChild("NameLabel").GetComponent<UILabel>();
		
		_numLabel = transform.FindChild("NumLabel").GetComponent<UILabel>();
		
		_suitSprite = transform.FindChild("SuitSprite").gameObject;
		
		_selectSprite = transform.FindChild("SelectSprite").gameObject;
		
		// NGUI binds this handler by method name, so renaming the method unbinds the click.
		GetComponent<UIButton>().onClick.Add(new EventDelegate(this,"PropItemOnClickMethod"));
		
	}
	
	public void UpdateInfo(PropEntity _PropEntity) {
		
		_propEntity = _PropEntity;
		
		_iconSprite.spriteName = _propEntity.IconName;
		
		_nameLabel.text = _propEntity.Name;
		
		_suitSprite.SetActive(IsSuitItem);
		
		UpdatePropNum();
		
	}
	
	//刷新数量(买了道具之后); 用完的道具不再选中
	public void UpdatePropNum() {
		
		Dictionary<ePropName,PropEntity> _selectDic = HeroEntity.Instance.MySelectPropDic;
		
		// Removing an absent key does nothing, so an unselected prop at zero passes through
		// unchanged.
		if(_propEntity.Count < 1) {
			
			_selectDic.Remove(_propEntity.ePropName);
			
		}
		
		_numLabel.text = "x" + _propEntity.Count;
		
		_selectSprite.SetActive(_selectDic.ContainsKey(_propEntity.ePropName));
		
	}
	
	//点击: 有的道具选中, 已选中的取消
	private void PropItemOnClickMethod() {
		
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		
		Dictionary<ePropName,PropEntity> _selectDic = HeroEntity.Instance.MySelectPropDic;
		
		// A selected prop is dropped even at zero count, and an unselected one is added only if
		// owned. The ContainsKey check also keeps Add from throwing on a duplicate key.
		if(_selectDic.ContainsKey(_propEntity.ePropName)) {
			
			_selectDic.Remove(_propEntity.ePropName);
			
		}
		else if(_propEntity.Count > 0) {
			
			_selectDic.Add(_propEntity.ePropName,_propEntity);
			
		}
		
		UpdatePropNum();
		
	}
}
