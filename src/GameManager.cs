/*
 * Game-wide singleton that runs one level and routes its health, score, pause, pass and
 * end-of-level bookkeeping to whichever mode controller exists. StartMatchLevel records the chosen
 * level and starts scene loading. Awake then builds the camera, one car or gun controller and the
 * hero's health, and Start fixes the reward scales and starts the clock. Most methods check
 * CarModeCtrl first and fall back to GunModeCtrl, and ChangeModeCtrl keeps only one of them
 * non-null. State lives on one instance across scenes, so per-level counters are reset in
 * StartMatchLevel and InitHp rather than by construction.
 */
using UnityEngine;
using System.Collections.Generic;

public class GameManager
{
	#region
	public int GameCameraAutoNeedFieldofView = 55;
	public int GameCameraNeedFieldofView = 40;
	public int GameCameraNormalFieldofView = 60;
	public GameResource GMRes;
	public GameObject GameCamera;
	public CarModeController CarModeCtrl;
	public GunModeController GunModeCtrl;
	/// <summary>
	/// Created once by the static initializer; the private constructor leaves Instance as the only
	/// way to reach it.
	/// </summary>
	private static readonly GameManager ins = new GameManager();  
	private GameManager(){}
	public static GameManager Instance { 
		get { return ins;}
	}
	public int SelectedMatchLevel = 1;
	public eMatchLevelType SelectedMatchLevelType;
	/// <summary>
	/// Awake replaces this with the hero's own selection dictionary, so afterwards both names refer
	/// to one dictionary object.
	/// </summary>
	public Dictionary<ePropName, PropEntity> MyCurrentSelectPropDic = new Dictionary<ePropName, PropEntity>();
	public MatchLevel SelectedMatch;
	public GameUIController GameUIController;
	private GameSoundCtr _audioCtr;
	public int TheLevelHitGoodsNum = 0;
	public int TheLevelAllKillNPCCount = 0;
	public int TheLevelHitObstacleNum = 0;
	#endregion

	/// <summary>
	/// Needs SelectedMatch set first, as StartMatchLevel does, because the switch reads its
	/// PlayType. A PlayType outside the four cases creates no controller.
	/// </summary>
	public void Awake(GameResource _GMRes)
	{
		GMRes = _GMRes;
		//相机初始化
		GameCamera = Object.Instantiate(GMRes.CameraPrefabs) as GameObject;
		GameCamera.name = "GameCamera";
		// The UI controller must sit on the same GameObject as the GameResource passed in.
		GameUIController = _GMRes.gameObject.GetComponent<GameUIController>();
		switch(SelectedMatch.PlayType)
		{
			case eMatchLevelPlayType.All:
				CarModeCtrl = new CarModeController();
				CarModeCtrl.Awake();
				break;
			case eMatchLevelPlayType.OnlyCar:
				CarModeCtrl = new CarModeController();
				CarModeCtrl.Awake();
				break;
			case eMatchLevelPlayType.EarlyGun:
				GunModeCtrl = new GunModeController();
				GunModeCtrl.Awake();
				break;
			case eMatchLevelPlayType.OnlyGun:
				GunModeCtrl = new GunModeController();
				GunModeCtrl.Awake();
				break;
		}

		MyCurrentSelectPropDic = HeroEntity.Instance.MySelectPropDic;

		InitHp();
	}

	public void Start()
	{
		if(CarModeCtrl != null)
			CarModeCtrl.Start();
		else if(GunModeCtrl != null)
			GunModeCtrl.Start();
		// The level's clock starts here once; a mode change keeps it running.
		RealStartGame();

		// Normal levels earn coins at 0.1 and endless levels at 0.15, and both keep the final
		// score at scale 1. Any other type logs an error and keeps whatever scales were set last.
		if(SelectedMatchLevelType == eMatchLevelType.Normal)
		{
			GetGoldCoinScale = 0.1f;
			GetLastScoresScale = 1f;
		}
		else if(SelectedMatchLevelType == eMatchLevelType.CarEndLess || SelectedMatchLevelType == eMatchLevelType.GunEndLess)
		{
			GetGoldCoinScale = 0.15f;
			GetLastScoresScale = 1f;
		}
		else
		{
			Debug.LogError("关卡数据配置错误");
		}

		// Props are applied after the controller has started and the scales are set. The add-HP
		// prop UI is then shown or hidden from _propHp.
		UsePropAuto();
		CheckIsShowAddHpProp();
		InitAudioInfo();
	}

	public void Update ()
	{
		if(CarModeCtrl != null)
		{
			CarModeCtrl.Update();
		}
		else if(GunModeCtrl != null)
		{
			GunModeCtrl.Update();
		}

		#region 更改场景
		// GameTimer only advances between RealStartGame and RealEndGame. In car endless mode the
		// middle stage turns on once between 40 and 100 seconds and the high stage once after 100.
		// A frame that jumps the timer from 39.9 to 100.5 skips the middle stage entirely. The
		// latches stop each switch from repeating, and StartMatchLevel clears them.
		if(GameType == eGameType.eStart)
		{
			GameTimer += Time.deltaTime;
			if(SelectedMatchLevelType == eMatchLevelType.CarEndLess)
			{
				if(GameTimer > 40 && GameTimer < 100 && !_isEnterMiddleEd)
				{
					_isEnterMiddleEd = true;
					IsEnterMiddle = true;
					IsEnterHight = false;
				}
				if(GameTimer > 100 && !_isEnterHightEd)
				{
					_isEnterHightEd = true;
					IsEnterMiddle = false;
					IsEnterHight = true;
				}
			}
		}
		#endregion
	}
	/// <summary>
	/// 脚本销毁
	/// </summary>
	public void Destroy()
	{
		// Time.timeScale is global and survives the scene change, so it is set back to 1 here.
		Time.timeScale = 1;
		if(GunModeCtrl != null)
		{
			GunModeCtrl.Destroy();
		}
		if(CarModeCtrl != null)
		{
			CarModeCtrl.Destroy();
		}
		CurrentCarConfig = null;
		// After Awake these usually name the same dictionary; clearing both also covers a
		// reassigned MyCurrentSelectPropDic.
		MyCurrentSelectPropDic.Clear();
		HeroEntity.Instance.MySelectPropDic.Clear();
		GMRes = null;
		GameCamera = null;
		CarModeCtrl = null;
		GunModeCtrl = null;
	}

	private void InitAudioInfo()
	{
		// Requires a GameSoundCtr on the camera prefab. MinusHp, UseBackToLifeProp and
		// CheckIsShowHpVeryLow use _audioCtr, so they depend on Start having run.
		_audioCtr = GameCamera.GetComponent<GameSoundCtr>();
		_audioCtr.PlayLevelBgClip();
		_audioCtr.PlayLevelEffectBgClip(SelectedMatch.SceneName);
	}

	/// <summary>
	/// Resets score, kill and hit counters, stage flags, the clock and time scale, then records the
	/// selection. It hands the scene name and play type to the loader; Awake later reads the
	/// SelectedMatch set here.
	/// </summary>
	public void StartMatchLevel(int _MatchLevel, eMatchLevelType _MatchLevelType, MatchLevel _RealMatchLevel)
	{
		//游戏初始化
		_playerScore = 0;
		EndPlayerRealScore = 0;
		TheLevelAllKillNPCCount = 0;
		TheLevelHitGoodsNum = 0;
		TheLevelHitObstacleNum = 0;
		GameTimer = 0;
		IsEnterMiddle = IsEnterHight = false;
		_isEnterMiddleEd = _isEnterHightEd = false;
		Time.timeScale = 1;
		SelectedMatchLevel = _MatchLevel;
		SelectedMatchLevelType = _MatchLevelType;
		SelectedMatch = _RealMatchLevel;
		DynLoadingScenesSingleton.Instance.NextScenes = SelectedMatch.SceneName;
		DynLoadingScenesSingleton.Instance.PlayType = SelectedMatch.PlayType;
		DynLoadingScenesSingleton.Instance.StartDynLoadScenes();
	}

	/// <summary>
	/// Swaps the live controller for the other kind, running Awake then Start on the new one as the
	/// first setup did, and reinitialises the camera for it. Health and the level clock are
	/// untouched. If neither controller exists, only the sound and the score refresh run.
	/// </summary>
	public void ChangeModeCtrl()
	{
		if(CarModeCtrl != null)
		{
			CarModeCtrl.Destroy();
			CarModeCtrl = null;
			GunModeCtrl = new GunModeController();
			GunModeCtrl.Awake();
			GunModeCtrl.Start();
			CameraController.Instance.GunInit();
		}
		else if(GunModeCtrl != null)
		{
			GunModeCtrl.Destroy();
			GunModeCtrl = null;
			CarModeCtrl = new CarModeController();
			CarModeCtrl.Awake();
			CarModeCtrl.Start();
			CameraController.Instance.CarInit();
		}

		// The clip is looked up by its exact path key in the sound dictionary.
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/Sounds/ChangeMode/ChangeMode"]);

		UpdatePlayerScore();
	}

	/// <summary>
	/// Each Back method sets which widget BeforeInGameView should open, resets time scale and
	/// reloads that scene. This one also clears the selected match.
	/// </summary>
	public void BackToMainMenu()
	{
		//显示各种变量，游戏之前传递回来
		IsShowCarParkWidget = true;
		IsShowPropSelectWidget = false;
		IsShowGiftWidget = false;
		Time.timeScale = 1;
		SelectedMatch = null;
		SelectedMatchLevel = 0;
		Application.LoadLevel("BeforeInGameView");
	}

	public void BackToPropSelectMenu(int _Index, eMatchLevelType _eMatchLevelType)
	{
		Time.timeScale = 1;
		IsShowCarParkWidget = false;
		IsShowPropSelectWidget = true;
		IsShowGiftWidget = false;
		SelectedMatchLevel = _Index;
		SelectedMatchLevelType = _eMatchLevelType;
		MatchLevel _MatchLevel;
		// Only Normal reads the normal chapter table. CarEndLess reads the car endless table, and
		// every other type reads the gun endless table, each keyed by _Index.
		if(_eMatchLevelType == eMatchLevelType.Normal)
		{
			_MatchLevel = GameSingleton.Instance.dicNormalMatchChapter[_Index];
		}
		else
			_MatchLevel = _eMatchLevelType == eMatchLevelType.CarEndLess ? GameSingleton.Instance.dicCarEndLessMatchChapter[_Index] : GameSingleton.Instance.dicGunEndLessMatchChaper[_Index];
		SelectedMatch = _MatchLevel;
		Application.LoadLevel("BeforeInGameView");
	}

	public void BackToGiftMenu()
	{
		Time.timeScale = 1;
		IsShowCarParkWidget = false;
		IsShowPropSelectWidget = false;
		IsShowGiftWidget = true;
		Application.LoadLevel("BeforeInGameView");
	}

	public void BackToMapSelectMenu()
	{
		Time.timeScale = 1;
		IsShowCarParkWidget = false;
		IsShowPropSelectWidget = false;
		IsShowMapSelectWidget = true;
		Application.LoadLevel("BeforeInGameView");
	}

	/// <summary>
	/// Only the add-HP, add-money and add-score props fire automatically at level start; other
	/// selected props are left alone here.
	/// </summary>
	private void UsePropAuto()
	{
		foreach(KeyValuePair<ePropName, PropEntity> kv in Instance.MyCurrentSelectPropDic)
		{
			if(kv.Value.ePropName == ePropName.eAddHp ||
				kv.Value.ePropName == ePropName.eAddMoney ||
				kv.Value.ePropName == ePropName.eAddScores)
			{
				kv.Value.UseProp();
			}
		}
	}



	#region 主角血条

	private int _maxHp = 0;
	public int MaxHp
	{
		get{
			return _maxHp;
		}
		set{
			_maxHp = value;
		}          
	}
	private int _currentHp = 0;
	public int CurrentHp
	{
		get{
			return _currentHp;
		}
		set{
			_currentHp = value;
		}          
	}
	/// <summary>
	/// _propHp is the capacity of an extra HP pool granted by a prop, and _currentPropHp is what
	/// remains of it. The pool's UI is shown while _propHp is above zero.
	/// </summary>
	private int _propHp = 0;
	public int PropHp
	{
		get{
			return _propHp;
		}
		set{
			_propHp = value;
		}          
	}
	private int _currentPropHp = 0;
	public int CurrentPropHp
	{
		get{
			return _currentPropHp;
		}
		set{
			_currentPropHp = value;
		}          
	}

	public CarConfig CurrentCarConfig;
	
	/// <summary>
	/// The car level is clamped down to the number of configs, so level 7 with 5 configs becomes 5,
	/// and the config is then looked up by that level. HP fills to the config's RedValue and the
	/// prop pool empties.
	/// </summary>
	private void InitHp()
	{
		CarEntity _CarEntity = HeroEntity.Instance.CurrentCar;
		if(_CarEntity.DicCarConfig.Count < _CarEntity.Level)
			_CarEntity.Level = _CarEntity.DicCarConfig.Count;
		else if(_CarEntity.Level < 1)
			Debug.LogError("怎么回事，还没有购买的汽车就拿来开啦?");
		CurrentCarConfig = _CarEntity.DicCarConfig[_CarEntity.Level];
		MaxHp = CurrentCarConfig.RedValue;
		CurrentHp = MaxHp;
		_propHp = 0;
		_currentPropHp = 0;
	}

	/// <summary>
	/// Damage only lands while the active controller reports Gaming and PlayerIsGod is false. The
	/// UI refresh calls at the end still run while invulnerable.
	/// </summary>
	public void MinusHp(int attack)
	{		
		if(GunModeCtrl != null)
			if(GunModeCtrl.GmStatusController.GetCurrentState() != eGameStatus.Gaming)
				return;
		if(CarModeCtrl != null)
			if(CarModeCtrl.GmStatusController.GetCurrentState() != eGameStatus.Gaming)
				return;
		if(!PlayerIsGod)
		{
			if(attack > 0)
			{
				_audioCtr.PlayMinusHpClip();
				GameParticleCtr.Instance.PlayMinusHp();
				GameParticleCtr.Instance.PlayHpVeryLow(false);
			}
			// While a prop pool exists it absorbs damage first and only the overflow reaches HP.
			// With 20 left in the pool and attack 50, the pool drops to 0 and HP loses 30, floored
			// at 0.
			if(_propHp > 0)
			{
				if(_currentPropHp >= attack)
				{
					_currentPropHp -= attack;
				}
				else
				{
					int _OverflowHp = attack - _currentPropHp;
					_currentPropHp = 0;
					_currentHp = Mathf.Max(0, _currentHp - _OverflowHp);
				}
			}
			else
			{
				// Without a pool, an attack equal to or above current HP sets HP to exactly 0.
				if(_currentHp > attack)
				{
					_currentHp -= attack;
				}
				else
				{
					_currentHp = 0;
					UpdateHeroHPUI();
				}
			}
			// This death check follows both branches, so overflow through the prop pool can also
			// kill.
			if(CurrentHp <= 0)
			{
				HeroDead(ePlayerDeadReasonType.eHpLowZero);
				_audioCtr.PlayDeadClip();
			}
		}
		CheckIsShowHpVeryLow();
		CheckIsShowAddHpProp();
		UpdateAddHPPropUI();
		UpdateHeroHPUI();
	}

	private void CheckIsShowAddHpProp()
	{
		if(_propHp > 0)
		{
			ShowAddHpPropUI();
		}
		else
		{
			HideAddHPPropUI();
		}
	}

	private void CheckIsShowHpVeryLow()
	{
		// The threshold truncates: MaxHp 100 gives 30, so each hit that leaves HP at 29 or below
		// replays the warning.
		if(_currentHp < (int)(MaxHp * 0.3f))
		{
			_audioCtr.PlayHPVeryLowClip();
			GameParticleCtr.Instance.PlayHpVeryLow(true);
		}
	}

	/// <summary>
	/// Assumes a controller exists; when CarModeCtrl is null the gun controller is used without a
	/// null check, as in the UI helpers below.
	/// </summary>
	public void ShowAddHpPropUI()
	{
		if(CarModeCtrl != null)
		{
			CarModeCtrl.ShowAddHpPropUI();
		}
		else
		{
			GunModeCtrl.ShowAddHpPropUI();
		}
	}

	public void HideAddHPPropUI()
	{
		if(CarModeCtrl != null)
		{
			CarModeCtrl.HideAddHpPropUI();

		}
		else
		{
			GunModeCtrl.HideAddHpPropUI();
		}
	}

	private void UpdateAddHPPropUI()
	{
		if(CarModeCtrl != null)
		{
			CarModeCtrl.UpdateAddHpPropUI(_currentPropHp, _propHp);
		}
		else
		{
			GunModeCtrl.UpdateAddHpPropUI(_currentPropHp, _propHp);
		}
	}

	private void UpdateHeroHPUI()
	{
		if(CarModeCtrl != null)
		{
			CarModeCtrl.UpdateHeroHPUI(_currentHp, _maxHp);
		}
		else
		{
			GunModeCtrl.UpdateHeroHPUI(_currentHp, _maxHp);
		}
	}

	private void HeroDead(ePlayerDeadReasonType _PlayerDeadReasonType)
	{
		if(CarModeCtrl != null)
		{
			CarModeCtrl.HeroDie(_PlayerDeadReasonType);
		}
		else
		{
			GunModeCtrl.HeroDie(_PlayerDeadReasonType);
		}
	}

	/// <summary>
	/// Refills HP to MaxHp but leaves the prop pool as it is. Car mode applies the relive entity's
	/// speed and gold effect; gun mode kills all NPCs before reliving.
	/// </summary>
	public void UseBackToLifeProp()
	{
		GameParticleCtr.Instance.HideHPVeryLow();
		eBackToLifePropEntity _eBackToLifePropEntity = GameSingleton.Instance.BackToLifePropEntity;
		_audioCtr.PlayBackToLifeClip();
		if(CarModeCtrl != null)
		{
			CurrentHp = MaxHp;
			CarModeCtrl.CarCurrentData.CarController.UseAddSpeedAndGoldProp(_eBackToLifePropEntity);
			CarModeCtrl.UseReliveProp();
			CarModeCtrl.CarCurrentData.CarController.BackToLife();
		}
		else
		{
			CurrentHp = MaxHp;
			GunModeCtrl.KillAllNPC();
			GunModeCtrl.UseReliveProp();	
			GunController.Instance.BackToLife();
		}
		UpdateHeroHPUI();
	}

	public int EndPlayerRealScore = 0;
	public int UsePropAddScore = 0;

	private int _playerScore = 0;
	/// <summary>
	/// Setting the score refreshes the UI at once, preferring the car UI when both exist.
	/// </summary>
	public int PlayerScore
	{
		get{
			return _playerScore;
		}
		set{
			_playerScore = value;
			UpdatePlayerScore();
		}          
	}

	public void UpdatePlayerScore()
	{
		if(GameUIController.CarUI != null)
		{
			GameUIController.CarUI.UpdatePlayerScore();
		}
		else if(GameUIController.GunUI != null)
		{
			GameUIController.GunUI.UpdatePlayerScore();
		}
	}
	#endregion

	#region 游戏数据统计 关卡结束
	/// <summary>
	/// A failure caused by HP reaching zero only offers revival and ends nothing. A pass or any
	/// other death ends the game and scores it. For example, a failure with PlayerScore 5000 posts
	/// 5000 + 3000 = 8000, and with GetLastScoresScale at 1 UsePropAddScore comes out 0.
	/// </summary>
	public void StatementGameDataMethod(bool _IsPassGame, ePlayerDeadReasonType _HeroDeadReason)
	{
		if(!_IsPassGame && _HeroDeadReason == ePlayerDeadReasonType.eHpLowZero)
		{
			GameUIController.ShowReliveLife();
		}
		else
		{
			RealEndGame();

			int _PostPlayerScore = 0;
			eStarType _eStarType = eStarType.None;
			HeroMatchInfo _heroMatchInfo = HeroEntity.Instance.GetHeroMatchInfoByMatchLevel(SelectedMatchLevel, SelectedMatchLevelType);
			HeroMatchInfo _NextHeroMatchInfo = HeroEntity.Instance.GetHeroMatchInfoByMatchLevel(SelectedMatchLevel + 1, SelectedMatchLevelType);

			int _WinScores = MatchLevel.PassGameScores;
			int _LoseScores = 3000;

			if(_IsPassGame)
			{
				_PostPlayerScore = PlayerScore + _WinScores;
			}
			else
			{
				_PostPlayerScore = PlayerScore + _LoseScores;
			}

			// The cast truncates toward zero, so a fractional scale drops partial points.
			int _FinallyScores = (int)((_PostPlayerScore) * GetLastScoresScale);

			UsePropAddScore = _FinallyScores - _PostPlayerScore;

			EndPlayerRealScore = _FinallyScores;

			if(_IsPassGame)
			{
				// Passing the last level has no next level to open.
				if(_NextHeroMatchInfo != null)
				{
				_NextHeroMatchInfo.IsOpenLock = true;
				_NextHeroMatchInfo.OpenLevelTimer = "2030/" + System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Day.ToString();
				}
				_heroMatchInfo.IsFirstMatchOK = true;
				// The thresholds are strict and checked from gold down, so each result earns at
				// most one star. A medal counter rises only the first time that star is earned on
				// the level.
				if(_FinallyScores > SelectedMatch.GoldStarNeedScore)
				{
					if(!_heroMatchInfo.IsGetedGoldStar)
					{
						HeroEntity.Instance.GoldMedalCount++;
						_heroMatchInfo.IsGetedGoldStar = true;
					}
					_eStarType = eStarType.eGold;
				}
				else if(_FinallyScores > SelectedMatch.SilverStarNeedScore)
				{
					if(!_heroMatchInfo.IsGetedSilverStar)
					{
						HeroEntity.Instance.SilverMedalCount++;
						_heroMatchInfo.IsGetedSilverStar = true;
					}
					_eStarType = eStarType.eSilver;
				}
				else if(_FinallyScores > SelectedMatch.CopperStarNeedScore)
				{
					if(!_heroMatchInfo.IsGetedCopperStar)
					{
						HeroEntity.Instance.CopperMedalCount++;
						_heroMatchInfo.IsGetedCopperStar = true;
					}					
					_eStarType = eStarType.eCopper;
				}
			}

			// The medal and level-lock changes above are saved right after the result UI is shown.
			GameUIController.GameNoteData(_IsPassGame, _eStarType);

			HeroEntity.Instance.SaveMedalCountInfo();
			HeroEntity.Instance.SaveMatchLevelInfo();
		}

		// The record-high updates below run after either branch. On the revival branch
		// EndPlayerRealScore keeps its earlier value.
		if(CarModeCtrl != null && SelectedMatchLevelType == eMatchLevelType.CarEndLess)
		{
			if(HeroEntity.Instance.MaxScoreCarMode < EndPlayerRealScore)
			{
				HeroEntity.Instance.MaxScoreCarMode = EndPlayerRealScore;
			}
		}

		if(GunModeCtrl != null && SelectedMatchLevelType == eMatchLevelType.GunEndLess)
		{
			if(HeroEntity.Instance.MaxScoreGunMode < EndPlayerRealScore)
			{
				HeroEntity.Instance.MaxScoreGunMode = EndPlayerRealScore;
			}
		}

		// Only non-endless levels keep a per-level high score; endless modes use the hero-wide
		// maxima above.
		if(SelectedMatchLevelType != eMatchLevelType.CarEndLess && SelectedMatchLevelType != eMatchLevelType.GunEndLess)
		{
			HeroMatchInfo _heroMatchInfo = HeroEntity.Instance.GetHeroMatchInfoByMatchLevel(SelectedMatchLevel, SelectedMatchLevelType);
			if(_heroMatchInfo.MaxHighScores < EndPlayerRealScore)
			{
				_heroMatchInfo.MaxHighScores = EndPlayerRealScore;
			}
		}
	}

	#endregion

	#region 游戏过关方法
	/// <summary>
	/// Starts the closing camera path, then hides every active NPCTopHpInfo and HUDText object. It
	/// also disables the two effect singletons when they exist.
	/// </summary>
	public void PassGame()
	{
		PlayPassGamePathAnim();
		NPCTopHpInfo[] _NoteHp = GameObject.FindObjectsOfType<NPCTopHpInfo>();
		int _NoteHpLenth = _NoteHp.Length;
		for(int i=0; i<_NoteHpLenth; i++)
		{
			if(_NoteHp[i] != null)
			{
				_NoteHp[i].gameObject.SetActive(false);
			}
		}
		HUDText[] _HUDText = GameObject.FindObjectsOfType<HUDText>();
		_NoteHpLenth = _HUDText.Length;
		for(int i=0; i<_NoteHpLenth; i++)
		{
			if(_HUDText[i] != null)
			{
				_HUDText[i].gameObject.SetActive(false);
			}
		}
		
		if(ShootingEffectCtr.Instance != null)
		{
			ShootingEffectCtr.Instance.enabled = false;
		}

		if(SolveCarQuestion.Instance != null)
		{
			SolveCarQuestion.Instance.enabled = false;
		}
	}	

	/// <summary>
	/// Spawns the hero car at the tagged LiveCarPoint, hides the UI and sets PlayerIsGod so MinusHp
	/// ignores hits during the path. RealPassGame runs when the live-mode end path reports it has
	/// finished.
	/// </summary>
	private void PlayPassGamePathAnim()
	{
		Transform _LiveCarPoint = GameObject.FindGameObjectWithTag("LiveCarPoint").transform;
		GameObject _GameObject = Object.Instantiate(HeroEntity.Instance.CurrentCar.CarPrefbsObject) as GameObject;
		_GameObject.transform.position = _LiveCarPoint.position;
		_GameObject.transform.rotation = _LiveCarPoint.rotation;
		CarParticleCtr _CarParticleCtr = _GameObject.AddComponent<CarParticleCtr>();
		_CarParticleCtr.SetCarEntity(HeroEntity.Instance.CurrentCar.ResName);
		Instance.GameUIController.HideUI();
		Instance.PlayerIsGod = true;
		if(GunModeCtrl != null)
		{
			GunController.Instance.enabled = false;
		}
		PathAremCtr _PathAremCtr = PathCtr.Instance.GetCurrentLevelPathAremCtr(eMatchPlayMode.Live);
		CameraPathBezierAnimator _CameraPathBezierAnimator = _PathAremCtr.GetLiveModeEndPath();
		_CameraPathBezierAnimator.Play();
		_CameraPathBezierAnimator.AnimationFinished += RealPassGame;
	}
	/// <summary>
	/// Pauses the active controller, scores the level as a pass, then lifts invulnerability.
	/// </summary>
	private void RealPassGame()
	{		
		if(CarModeCtrl != null)
		{

			CarModeCtrl.SetGameIsPause(true);
			StatementGameDataMethod(true, ePlayerDeadReasonType.None);
		}
		else if(GunModeCtrl != null)
		{
			GunModeCtrl.SetGameIsPause(true);
			StatementGameDataMethod(true, ePlayerDeadReasonType.None);
		}
		Instance.PlayerIsGod = false;
	}
	#endregion

	#region 游戏时间
	public float GameTimer = 0;
	#endregion
	#region 游戏里程中用到的奖赏系数
	public float GetGoldCoinScale;
	public float GetLastScoresScale;
	#endregion
	#region 用至界面显示用到的
	public bool IsShowCarParkWidget;
	public bool IsShowPropSelectWidget;
	public bool IsShowMapSelectWidget;
	public bool IsShowGiftWidget;
	#endregion

	public bool IsEnterMiddle = false;
	public bool IsEnterHight = false;

	private bool _isEnterMiddleEd = false;
	private bool _isEnterHightEd = false;

	public bool PlayerIsGod = false;

	#region 人/枪主角相关结构

	public eGameStatus TheLevelGameStatus;

	/// <summary>
	/// IsPauseGame mirrors the last PauseGame or ContinueGame call.
	/// </summary>
	public bool IsPauseGame = false;

	public void PauseGame()
	{
		IsPauseGame = true;
		if(CarModeCtrl != null)
		{
			CarModeCtrl.PauseGame();
		}
		else if(GunModeCtrl != null)
		{
			GunModeCtrl.PauseGame();
		}
	}

	public void ContinueGame()
	{
		IsPauseGame = false;
		if(CarModeCtrl != null)
		{
			CarModeCtrl.ContinueGame();
		}
		else
		{
			GunModeCtrl.ContinueGame();
		}
	}

	public eGameType GameType = eGameType.None;

	/// <summary>
	/// Update counts GameTimer only while GameType is eStart, and RealEndGame freezes it at its
	/// current value.
	/// </summary>
	public void RealStartGame()
	{
		GameType = eGameType.eStart;
		GameTimer = 0;
	}

	public void RealEndGame()
	{
		GameType = eGameType.eEnd;
	}
	#endregion
}
