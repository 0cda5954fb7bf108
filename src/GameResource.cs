/*
 * Scene MonoBehaviour that drives GameManager by forwarding Unity's Awake, Start and Update calls
 * to the singleton. In Awake it first collects tagged waypoint managers and then adds helper
 * components. It hosts coroutines that end timed prop effects or call back after a delay. On
 * destroy it tears down GameManager, recomputes the hero's level and title, and saves.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class GameResource : MonoBehaviour
{
	//相机prefabs
	public GameObject CameraPrefabs;
	public WayPointManager MapPointMng;
	public WayPointManager[] GunNormalPoints;
	public WayPointManager[] GunEndLessPoints;
	public WayPointManager[] CarNormalPoints;
	public WayPointManager[] CarEndLessPoints;

	/// <summary>
	/// 带有  Skidmarks脚本的轮胎印记
	/// </summary>
	public Skidmarks SkidMarks;

	public Transform BulletPrefab;

	#region  组件初始化
	/// <summary>
	/// Awake this instance.
	/// </summary>
	void Awake()
	{
		// Waypoints are gathered before GameManager.Awake, which stores this component as GMRes
		// and reads its GameUIController.
		InitPoint();
		GameManager.Instance.Awake(this);
		//对象池挂载
		this.gameObject.AddComponent<PoolCtr>();
		//展示页面初始化
		TutorialSingleton.Instance.ChangeScreen();
		//NPC点初始化
		this.gameObject.AddComponent<NPCSpawnCtr>();
		//局内难度控制
		this.gameObject.AddComponent<ChangeGameBetter>();
		//分数控制
		this.gameObject.AddComponent<ScoreDynSingleton>();
	}
	void Start()
	{
		GameManager.Instance.Start();
	}
	#endregion

	void Update()
	{
		GameManager.Instance.Update();
	}

	/// <summary>
	/// Flipped by each OnApplicationFocus call.
	/// </summary>
	private bool _isFocus;
	void OnApplicationFocus()
	{
		// The pause UI is requested only on every second call, and only when no pause panel exists
		// yet and the game UI is present.
		if(_isFocus)
		{
			if(PauseGamePanel.Instance == null && GameUIController.Instance != null)
			{
				GameUIController.Instance.ShowGamePauseUI();
			}
			_isFocus = false;		
		}
		else
		{
			_isFocus = true;	
		}
	}

	/// <summary>
	/// 脚本销毁方法
	/// </summary>
	void OnDestroy()
	{
		DoubleKillSingleton.Instance.Destroy();
		GameManager.Instance.Destroy();
		#region 等级与称号
		int _KillNPCCount = HeroEntity.Instance.KillNPCCount;
		// Level is one plus each full 100 kills, so 250 kills gives level 3. The title index is
		// Level/5, changing every five levels, and levels past the list keep its last title.
		HeroEntity.Instance.Level = _KillNPCCount/100 + 1;

		int _Index = HeroEntity.Instance.Level/5;
		int _ListCount = GameSingleton.Instance.PlayerOtherNameList.Count;
		if( _Index < _ListCount)
		{
			HeroEntity.Instance.OtherName = GameSingleton.Instance.PlayerOtherNameList[_Index];
		}
		else
		{
			HeroEntity.Instance.OtherName = GameSingleton.Instance.PlayerOtherNameList[_ListCount - 1];
		}
		#endregion
		HeroEntity.Instance.Save();
	}

	public void InitPoint()
	{
		//位移地图
		MapPointMng = GameObject.FindGameObjectWithTag("MapPoints").GetComponent<WayPointManager>();
		GunNormalPoints = GetWayPointMngByTag("GunNormalPoints");
		GunEndLessPoints = GetWayPointMngByTag("GunEndLessPoints");
		CarNormalPoints = GetWayPointMngByTag("CarNormalPoints");
		CarEndLessPoints = GetWayPointMngByTag("CarEndLessPoints");
	}
	/// <summary>
	/// Collects the WayPointManager components under every active object carrying the tag, in find
	/// order. The result is an empty array when no object has the tag.
	/// </summary>
	private WayPointManager[] GetWayPointMngByTag(string Tag_Points)
	{
		List<WayPointManager> _List = new List<WayPointManager> ();
		GameObject[] _GameObjectArr = GameObject.FindGameObjectsWithTag(Tag_Points);
		foreach(GameObject g in _GameObjectArr)
		{
			WayPointManager[] _Mgr = g.GetComponentsInChildren<WayPointManager>();
			foreach(WayPointManager m in _Mgr)
			{
				_List.Add(m);
			}
		}
		return _List.ToArray();
	}

	public void WaitTimeToDestoryPropEffect(PropEntity _PropEntity)
	{
		// These coroutines are started by method name, so renaming an IEnumerator breaks its call
		// without a compile error.
		StartCoroutine("WaitTimeToEffectGone", _PropEntity);
	}
	
	IEnumerator WaitTimeToEffectGone(PropEntity _PropEntity)
	{
		if(!_PropEntity.ResName.Equals("ResName2"))
		{
			// Every resource name but ResName2 lasts its whole ContinueTime; ResName2 lasts half.
			yield return new WaitForSeconds(_PropEntity.ContinueTime);
		}
		else
		{
			yield return new WaitForSeconds(_PropEntity.ContinueTime * 0.5f);
		}			
		_PropEntity.EffectGone();
	}
	
	public void RealWaitTimeToEffectGoneAddSpeedProp(PropEntity _PropEntity)
	{
		StartCoroutine("WaitTimeToEffectGoneAddSpeedProp", _PropEntity);
	}
	
	IEnumerator WaitTimeToEffectGoneAddSpeedProp(PropEntity _PropEntity)
	{
		yield return new WaitForSeconds(_PropEntity.ContinueTime);
		_PropEntity.EffectGone();
	}
	
	public void RealWaitTimeToEffectGoneMachineGun(PropEntity _PropEntity)
	{
		StartCoroutine("WaitTimeToEffectGoneMachineGun", _PropEntity);
	}
	
	IEnumerator WaitTimeToEffectGoneMachineGun(PropEntity _PropEntity)
	{
		yield return new WaitForSeconds(_PropEntity.ContinueTime);
		_PropEntity.EffectGone();
	}

	public void RealWaitTimeToChangeMode(WaitTimeToCallMethod _Del)
	{
		StartCoroutine("WaitTimeToChangeMode", _Del);
	}
	/// <summary>
	/// Always waits a fixed 4 seconds before invoking the delegate.
	/// </summary>
	IEnumerator WaitTimeToChangeMode(WaitTimeToCallMethod _Del)
	{
		yield return new WaitForSeconds(4);
		_Del.Invoke();
	}

	public void RealWaitTimeToUpdaterGameBoxGroup()
	{
		StartCoroutine(WaitTimeToUpdaterGameBoxGroup());
	}
	/// <summary>
	/// After 1 second it refreshes the game box group, and only in car mode.
	/// </summary>
	IEnumerator WaitTimeToUpdaterGameBoxGroup()
	{
		yield return new WaitForSeconds(1);
		if(GameManager.Instance.CarModeCtrl != null)
		{
			GameManager.Instance.CarModeCtrl.CarCurrentData.ShowNeedGameBoxMethod();
		}
	}
}
