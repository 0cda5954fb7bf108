/*
 * Builds the armed equipment list. Awake caches the grid, scroll bar and alpha tween, then fills
 * the grid with one ArmedItem per owned gun followed by one per owned vehicle, resets the scroll
 * bar and fades the panel in.
 */
using UnityEngine;

public class ArmedWidget : MonoBehaviour {

	private UIGrid _uigrid;
	private UIScrollBar _scrollBar;
	
	private float _timer = 1;
	
	private TweenAlpha _alpha;
	
	private void Awake() {
		Init();
	}
	
	private void OnEnable()
	{
	}
	
	//初始化
	private void Init() {
		
		_uigrid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
		
		_scrollBar = transform.FindChild("Scroll Bar").GetComponent<UIScrollBar>();
		
		_alpha = GetComponent<TweenAlpha>();
		
		UpdateUIInfo();
		
	}
	
	//更新扩展包列表
	public void UpdateUIInfo() {
		
		// The item prefab is loaded once and instantiated for each owned entity, with guns added
		// before vehicles.
		GameObject go = Resources.Load("UI/BeforeInGame/PlayerFile/ArmedItem") as GameObject;
		
		foreach(GunEntity g in HeroEntity.Instance.MyGunList) {
			
			if(g.IsPlayerGeted) {
				
				ArmedItem item = NGUITools.AddChild(_uigrid.gameObject,go).GetComponent<ArmedItem>();
				
				_uigrid.AddChild(item.transform);
				
				item.SetGunEntity(g);
			}
			
		}
		
		foreach(CarEntity c in HeroEntity.Instance.MyCarList) {
			if(c.IsPlayerGeted) {
				
				ArmedItem item = NGUITools.AddChild(_uigrid.gameObject,go).GetComponent<ArmedItem>();
				
				_uigrid.AddChild(item.transform);
				
				item.SetCarEntity(c);

			}
		}
		
		_scrollBar.value = 0f;
		
		_alpha.PlayForward();

	}
	
	//颜色变化条
	private void UpdateBarSize() {
		
		float barSize = _scrollBar.barSize;
		
		// iTween calls ScrollBarSize by name on every update with a value rising from 0 to the
		// current bar size over _timer seconds, so the bar grows from nothing.
		iTween.ValueTo(gameObject,iTween.Hash("from",0,"to",barSize,"onupdate","ScrollBarSize","time",_timer));
		
	}
	
	//颜色变化条
	private void ScrollBarSize(float _Value) {
		
		_scrollBar.barSize = _Value;
		
	}

}
