/*
 * Runs the map selection screen. Awake publishes Instance so the level point buttons can register
 * with it. Start caches the UI, fills the bottom labels from the hero's current maximum normal
 * level, shows the gold star count and plays the entry tweens. Shortly afterwards the gold star
 * requirement of the lowest-indexed locked special level is shown and the scroll bar is placed
 * from a per-level table; 0.4 seconds after entry, particles are started on the current normal and
 * special level points. Choosing a level stores it in GameManager and moves to the prop selection
 * widget.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

//
//Tips:管理关卡的类
//

public class MapSelectWidget : MonoBehaviour {

	public static MapSelectWidget Instance;
	
	private UIButton _mapSelectBackBtn;
	
	//当前最大普通关卡Index	
	private int _currentMaxNormalIndex;
	
	//当前最大特殊关卡Index
	private int _currentMaxSpecialIndex;
	
	/// <summary>
	/// Maps a level index to the point transform that particles are attached to; it is filled by
	/// AddLevelNormalPointInDic.
	/// </summary>
	private Dictionary<int,Transform> _allNormalLevelPointDic = new Dictionary<int, Transform>();
	
	private Dictionary<int,Transform> _allSpecialLevelPointDic = new Dictionary<int, Transform>();
	
	private UILabel _oneLabel;
	private UILabel _twoLabel;
	private UILabel _threeLabel;
	private UILabel _fourLabel;
	
	private UIButton _goldStarIconBtn;
	
	private UILabel _goldStarNumLabel;
	
	private UILabel _goldStarClickShowLabelTwo;
	private UILabel _goldStarClickShowLabelOne;
	
	private TweenPosition _bottomTween;
	private TweenPosition _topTween;
	private TweenAlpha _scrollTween;
	
	/// <summary>
	/// Maps a special level index to the gold stars it needs, and holds only levels added as not
	/// open.
	/// </summary>
	private Dictionary<int,int> specialLevelNeedGoldStarNumDic = new Dictionary<int, int>();
	
	private MatchLevel _currentMatchLevel;
	
	private UILabel _exLabel;
	
	private UIScrollBar _bar;
	
	private UIScrollView _view;
	
	void Awake() {
		
		// Set in Awake, before any Start runs, so level points that use MapSelectWidget.Instance
		// in their own Start find it.
		Instance = this;
		
	}
	
	void Start () {
		
		_exLabel = transform.FindChild("ShowMessagePanel/BottomWidget/ExLabel").GetComponent<UILabel>();
		
		_exLabel.enabled = false;
		
		Init();
		
		//初始化设置下面的label
		SetLabelMessage();
		
		//进入动画
		ComeIn();
		
		//等下动画
		Invoke("WaitTimeToSurePos",0.01f);

	}

	//初始化
	private void Init() {
		
		_mapSelectBackBtn = transform.Find("ShowMessagePanel/TopWidget/MapSelectBackButton").GetComponent<UIButton>();
		
		_mapSelectBackBtn.onClick.Add(new EventDelegate(this,"MapSelectBackOnClickMethod"));
		
		_oneLabel = transform.FindChild("ShowMessagePanel/BottomWidget/OneLabel").GetComponent<UILabel>();
		
		_twoLabel = transform.FindChild("ShowMessagePanel/BottomWidget/TwoLabel").GetComponent<UILabel>();
		
		_threeLabel = transform.FindChild("ShowMessagePanel/BottomWidget/ThreeLabel").GetComponent<UILabel>();
		
		_fourLabel = transform.FindChild("ShowMessagePanel/BottomWidget/FourLabel").GetComponent<UILabel>();
		
		_goldStarClickShowLabelTwo = transform.FindChild("ShowMessagePanel/TopWidget/NeedGoldStarNumLabel").GetComponent<UILabel>();
		
		_goldStarClickShowLabelOne = _goldStarClickShowLabelTwo.transform.FindChild("Label").GetComponent<UILabel>();
		
		_goldStarIconBtn = transform.FindChild("ShowMessagePanel/TopWidget/GoldStarIcon").GetComponent<UIButton>();
		
		_goldStarNumLabel = transform.FindChild("ShowMessagePanel/TopWidget/GoldStarNumLabel").GetComponent<UILabel>();
		
		_topTween = transform.FindChild("ShowMessagePanel/TopWidget").GetComponent<TweenPosition>();
		_bottomTween = transform.FindChild("ShowMessagePanel/BottomWidget").GetComponent<TweenPosition>();
		_scrollTween = transform.FindChild("Scroll View").GetComponent<TweenAlpha>();
		
		_bar = transform.FindChild("Scroll Bar").GetComponent<UIScrollBar>();
		
		_view = transform.FindChild("Scroll View").GetComponent<UIScrollView>();
		
	}
	
	//点击显示金星达成的星数
	private void GoldStarOnPress() {
	
		// Finds the lowest key in specialLevelNeedGoldStarNumDic, seeding the search with the
		// first entry, and shows that key's requirement: with {5:30, 3:20} the index ends at 3 and
		// the label shows 20. An empty dictionary leaves the text without a colon and an empty
		// number.
		int index = 0;
		int pairCount = 0;
		int needGoldStarNum = 0;
		
		foreach(KeyValuePair<int,int> pair in specialLevelNeedGoldStarNumDic) {
			
			if(pairCount == 0) {
				index = pair.Key;
				needGoldStarNum = pair.Value;
			}
			
			if(pair.Key<index) {
				index = pair.Key;
				needGoldStarNum = pair.Value;
			}
			
			pairCount++;
		}
		
		_goldStarClickShowLabelOne.text = "The next Forbidden Zone requires:";
		
		_goldStarClickShowLabelTwo.text = needGoldStarNum.ToString();
		
		_goldStarClickShowLabelTwo.gameObject.SetActive(true);
		
		if(specialLevelNeedGoldStarNumDic.Count<1) {
			
			_goldStarClickShowLabelOne.text = "The next Forbidden Zone requires";
			_goldStarClickShowLabelTwo.text = string.Empty;
		}
		
	}
	
	/// <summary>
	/// Press form of the same lookup: pressing shows the requirement as above, and releasing hides
	/// the number label.
	/// </summary>
	private void GoldStarOnPress(GameObject _Go,bool _Press) {
	
		if(_Press == true) {
			int index = 0;
			int pairCount = 0;
			int needGoldStarNum = 0;
			
			foreach(KeyValuePair<int,int> pair in specialLevelNeedGoldStarNumDic) {
				
				if(pairCount == 0) {
					index = pair.Key;
					needGoldStarNum = pair.Value;
				}
				
				if(pair.Key<index) {
					index = pair.Key;
					needGoldStarNum = pair.Value;
				}
				
				pairCount++;
			}
			
			_goldStarClickShowLabelOne.text = "The next Forbidden Zone requires:";
			
			_goldStarClickShowLabelTwo.text = needGoldStarNum.ToString();
			
			_goldStarClickShowLabelTwo.gameObject.SetActive(true);
			
			if(specialLevelNeedGoldStarNumDic.Count<1) {
				
				_goldStarClickShowLabelOne.text = "The next Forbidden Zone requires";
				_goldStarClickShowLabelTwo.text = string.Empty;
			}
		}
		else{
			
			_goldStarClickShowLabelTwo.gameObject.SetActive(false);
			
		}
	}
	
	//选中某个地图，并保存
	public void SureLevelSelect(int _Index,MatchLevel _MatchLevel) {
		
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);

		// This path only selects normal levels, so the type stored is always Normal.
		GameManager.Instance.SelectedMatchLevel = _Index;
		
		GameManager.Instance.SelectedMatchLevelType = eMatchLevelType.Normal;
		
		GameManager.Instance.SelectedMatch = _MatchLevel;
		
		// Leaves the static Instance's widget; TopWidget is tweened only if one exists.
		BeforeInGameController.Instance.FromAWidgetToBWidget(Instance.GetComponent<UIWidget>(),"UI/BeforeInGame/PropSelectWidget",true);
		
		if(TopWidget.Instance!=null) {
			
			TopWidget.Instance.TweenPlayForward();	
			
		}
		
	}
	
	//点击回退到汽车界面
	private void MapSelectBackOnClickMethod() {
		
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		
		BeforeInGameController.Instance.FromAWidgetToBWidget(GetComponent<UIWidget>(),"UI/BeforeInGame/CarParkWidget",true);
		
		if(TopWidget.Instance!=null) {
			
			TopWidget.Instance.TweenPlayForward();	
			
		}

	}
	
	//设置标签信息
	private void SetLabelMessage() {
		
		// dicNormalMatchChapter must contain the returned index as a key, or the lookup throws
		// KeyNotFoundException.
		_currentMaxNormalIndex = HeroEntity.Instance.GetPlayerCanBestLastNormalLevelIndex();
		
		_currentMaxSpecialIndex = HeroEntity.Instance.GetPlayerCanBestLastSpeciallLevelIndex();
		
		_currentMatchLevel = GameSingleton.Instance.dicNormalMatchChapter[_currentMaxNormalIndex];
		
		_oneLabel.text = _currentMatchLevel.Plot1Des;
		
		_twoLabel.text = "checkpoint:";
		
		_threeLabel.text = _currentMatchLevel.Name;
		
		_fourLabel.text = _currentMatchLevel.Plot2Desc;
		
		// With no gold stars, the icon button and the count are hidden; with 12, the icon shows
		// along with the text 12.
		float goldStarNum = HeroEntity.Instance.GoldMedalCount;
		
		if(goldStarNum>0) {
			
			_goldStarIconBtn.gameObject.SetActive(true);
			
			_goldStarNumLabel.enabled = true;
			
			_goldStarNumLabel.text = goldStarNum.ToString();
			
		}
		else{
			
			_goldStarIconBtn.gameObject.SetActive(false);
			
			_goldStarNumLabel.enabled = false;
			
		}
		
	}

	//得到第一关状态数据
	public string[] GetFirstLevelDesInfo() {
		
		MatchLevel _matchLevel;
		
		_matchLevel = GameSingleton.Instance.dicNormalMatchChapter[1];
		
		// Returns the same four texts in the same order as the bottom labels in SetLabelMessage,
		// but always for level 1.
		return new string[4]{_matchLevel.Plot1Des,"checkpoint:",_matchLevel.Name,_matchLevel.Plot2Desc};
	}

	//添加关卡点到字典（普通）
	public void AddLevelNormalPointInDic(int _Index,Transform _Value) {
		
		// A repeated index is ignored, so the first transform registered for it is kept.
		if(_allNormalLevelPointDic.ContainsKey(_Index) == false) {
			
			_allNormalLevelPointDic.Add(_Index,_Value);
			
		}
		
	}
	
	//添加关卡点到字典（特殊）
	public void AddLevelSpecialPointInDic(int _Index,Transform _Value) {
		
		if(_allSpecialLevelPointDic.ContainsKey(_Index) == false) {
			
			_allSpecialLevelPointDic.Add(_Index,_Value);
			
		}
		
	}
	
	//添加到特殊关卡需要金星数的字典里
	public void AddSpecialLevel(int _Index,int _NeedGoldStarNum,bool _IsOpen) {
		
		// Open special levels are not recorded; Dictionary.Add throws ArgumentException if the
		// same locked index is added twice.
		if(_IsOpen == false) {
			
			//将当前特殊关卡Index 所需要达成的金星数插入到特殊关卡字典里
			specialLevelNeedGoldStarNumDic.Add(_Index,_NeedGoldStarNum);
			
		}
		
	}
	
	//等下时间，为了调整滚动条的位置
	private void WaitTimeToSurePos() {
		
		// Shows the requirement label once at start, then refreshes the scroll bars so the value
		// set below applies to the current content size.
		GoldStarOnPress();
		
		_view.UpdateScrollbars();
		
		float value = 0;
		
		// Maps the current maximum normal level to a scroll bar position between 0 and 1; for
		// example, level 19 gives 0.47, and indices outside 1 to 30 keep 0.
		switch(_currentMaxNormalIndex) {
			
		case 1:value = 0f;
			break;
		case 2:value = 0f;
			break;
		case 3:value = 0f;
			break;
		case 4:value = 0f;
			break;
		case 5:value = 0.1f;
			break;
		case 6:value = 0.1f;
			break;
		case 7:value = 0.1f;
			break;
		case 8:value = 0.1f;
			break;
		case 9:value = 0.1f;
			break;
		case 10:value = 0.1f;
			break;
		case 11:value = 0f;
			break;
		case 12:value = 0f;
			break;
		case 13:value = 0.1f;
			break;
		case 14:value = 0.2f;
			break;
		case 15:value = 0.22f;
			break;
		case 16:value = 0.22f;
			break;
		case 17:value = 0.4f;
			break;
		case 18:value = 0.4f;
			break;
		case 19:value = 0.47f;
			break;
		case 20:value = 0.53f;
			break;
		case 21:value = 0.5f;
			break;
		case 22:value = 0.5f;
			break;
		case 23:value = 0.53f;
			break;
		case 24:value = 0.62f;
			break;
		case 25:value = 0.71f;
			break;
		case 26:value = 0.75f;
			break;
		case 27:value = 0.77f;
			break;
		case 28:value = 0.88f;
			break;
		case 29:value = 0.88f;
			break;
		case 30:value = 1f;
			break;
			
		}
		
		_bar.value = value;
	
	}
	
	//等下时间，initip粒子特效
	private IEnumerator WaitTimeToInstantiateNormalParticle() {
		
		yield return new WaitForSeconds(0.5f);
		
		// The lookup throws KeyNotFoundException if no level point registered this index.
		Transform t = _allNormalLevelPointDic[_currentMaxNormalIndex].transform;
		
		GameObject particleObj = ParticleSingleton.Instance.ParticleInstantiatOnNGUI(eParticleType.eMapCurrentNormalMaxLevel,t);
		
		particleObj.transform.localPosition = Vector3.zero;
		
	}
	
	//等下时间，initip粒子特效(特殊关卡)
	private IEnumerator WaitTimeToInstantiateSpecialParticle() {
	
		yield return new WaitForSeconds(0.5f);
		
		// A special index of 0 skips the particle entirely.
		if(_currentMaxSpecialIndex!=0) {
			
			GameObject particleObj = ParticleSingleton.Instance.ParticleInstantiatOnNGUI(eParticleType.eMapCurrentSpecialMaxLevel,_allSpecialLevelPointDic[_currentMaxSpecialIndex].transform);
		
			particleObj.transform.localPosition = Vector3.zero;
		}
		
	}
	
	
	private void AfterComeIn() {
		
		// Both particle coroutines wait 0.5 seconds, so the particles appear about 0.9 seconds
		// after ComeIn.
		StartCoroutine(WaitTimeToInstantiateNormalParticle());
		
		StartCoroutine(WaitTimeToInstantiateSpecialParticle());
		
		TutorialSingleton.Instance.StartMainMenuTheCourse(4);
		
	}
	
	private void AfterQuit() {
		
	}
	
	//进入动画
	public void ComeIn() {
		
		_scrollTween.PlayForward();
		
		_topTween.PlayForward();
		
		_bottomTween.PlayForward();
		
		// AfterComeIn runs 0.4 seconds later, called by name through Invoke.
		Invoke("AfterComeIn",0.4f);
	}
	
	//退出动画
	public void Quit() {
		
		_scrollTween.PlayReverse();
		
		_topTween.PlayReverse();
		
		_bottomTween.PlayReverse();
		
		Invoke("AfterQuit",0.4f);
		
	}

}
