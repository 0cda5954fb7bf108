/*
 * Drives one normal level point on the map. Awake caches the button, name label and point sprite
 * and binds the click. Start applies the lock state and the star sprite, shows the level name and
 * registers the point with MapSelectWidget. A click passes Index and its MatchLevel to
 * MapSelectWidget.SureLevelSelect.
 */
using UnityEngine;

public class MatchLevelIndex : MonoBehaviour {

	/// <summary>
	/// Set per point in the inspector; it is the key for both dicNormalMatchChapter and the hero's
	/// match info.
	/// </summary>
	public int Index = 1;
	
	private UIButton _sureSelectMapBtn;
	
	private UILabel _mapNameLabel;
	
	private UISprite _mapPointSprite;
	
	private MatchLevel _matchLevel;
	
	private HeroMatchInfo _heroMatchInfo;
	
	void Awake() {
		
		_sureSelectMapBtn = GetComponent<UIButton>();
		
		_mapNameLabel = GetComponentInChildren<UILabel>();
		
		_mapPointSprite = transform.FindChild("MathchLevel").GetComponent<UISprite>();
		
		_sureSelectMapBtn.onClick.Add(new EventDelegate(this,"SureSelectMapOnClickMethod"));
		
	}
	
	void Start() {
		
		DesignIsShowLock();
		
		ShowLevelName();
		
		MapSelectWidget.Instance.AddLevelNormalPointInDic(Index,_mapPointSprite.transform);
		
		
	}
	
	private void SureSelectMapOnClickMethod() {
		
		MapSelectWidget.Instance.SureLevelSelect(Index,_matchLevel);
		
	}
	
	//显示关卡名
	private void ShowLevelName() {
		
		_matchLevel = GameSingleton.Instance.dicNormalMatchChapter[Index];
		
		_mapNameLabel.text = _matchLevel.Name;
		
	}
	
	//决定是否显示锁
	private void DesignIsShowLock() {
		
		_heroMatchInfo = HeroEntity.Instance.GetHeroMatchInfoByMatchLevel(Index,eMatchLevelType.Normal);
		
		SetIsOpenLockMethod(_heroMatchInfo.IsOpenLock);
		
		// Later checks override earlier ones, so gold beats silver and silver beats copper; a
		// locked level keeps the plain point sprite whatever stars are set.
		string spriteName = "末日地图-关卡点A";
		
		if(_heroMatchInfo.IsGetedCopperStar==true && _heroMatchInfo.IsOpenLock) {
			
			spriteName = "末日UI-03选则地图-A";
			
		}
		
		if(_heroMatchInfo.IsGetedSilverStar==true && _heroMatchInfo.IsOpenLock) {
			
			spriteName = "末日UI-03选则地图-S";
			
		}
		
		if(_heroMatchInfo.IsGetedGoldStar==true && _heroMatchInfo.IsOpenLock) {
			
			spriteName = "末日UI-03选则地图-SSS";
			
		}
		
		_mapPointSprite.spriteName = spriteName;
		
		_mapPointSprite.MakePixelPerfect();
		
	}
	
	private void SetIsOpenLockMethod(bool _Value) {
		
		_sureSelectMapBtn.enabled = _Value;
		
		// Locked points hide the name and are drawn grey, while open points restore both, so the
		// method also undoes an earlier lock.
		if(_Value == false) {
			
			_mapNameLabel.enabled = false;
			
			_mapPointSprite.color = Color.gray;
			
		}
		else{
			
			_mapNameLabel.enabled = true;
			
			_mapPointSprite.color = Color.white;
		}
		
	}
}
