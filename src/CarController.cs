using UnityEngine;

/// <summary>
/// 玩家赛车: on the player's car in a car part. The driving itself is the level world's (not
/// rebuilt); this keeps what the HUD and the props read: the part's counters and the prop states.
/// </summary>
public class CarController : MonoBehaviour
{
	//本段收集的物资
	public int CollectGoodsNum;
	//本段撞击的总数
	public int TheLevelHitAllNum;
	//氮气加速中 (无敌)
	public bool IsAddSpeed;
	//车载机枪开火中
	public bool IsMachineGun;
	public CarAudioCtr AudioCtr;

	void Awake()
	{
		AudioCtr = gameObject.AddComponent<CarAudioCtr>();
	}

	/// <summary>
	/// A speed burst (the nitrogen prop, and the revive) that ends through the prop's EffectGone.
	/// </summary>
	public void UseAddSpeedAndGoldProp(PropEntity _Prop)
	{
		IsAddSpeed = true;
		GameManager.Instance.GMRes.RealWaitTimeToEffectGoneAddSpeedProp(_Prop);
	}

	public void AddSpeedEnd()
	{
		IsAddSpeed = false;
	}

	#region 关卡世界报告的事件 (the world's scripts, not rebuilt here, call these)
	//收集物资: counts for the goal, the results and the tasks, scores and feeds its combo
	public void CollectGo(GameBoxEntity _Box)
	{
		CollectGoodsNum++;
		GameManager.Instance.TheLevelHitGoodsNum++;
		HeroEntity.Instance.CarModeCollectGoNum++;
		GameManager.Instance.PlayerScore += _Box.Scores;
		DoubleKillSingleton.Instance.AddDoubleNum(eDoubleKillType.eCollectGo);
	}

	//撞击障碍物或僵尸: counts for the goal and the results, scores and feeds its combo
	public void HitObstacle(GameBoxEntity _Box)
	{
		TheLevelHitAllNum++;
		GameManager.Instance.TheLevelHitObstacleNum++;
		GameManager.Instance.PlayerScore += _Box.Scores;
		DoubleKillSingleton.Instance.AddDoubleNum(eDoubleKillType.eHitObstacle);
	}
	#endregion

	// Dead cars are disabled (CarModeController.HeroDie); a revive drives on.
	public void BackToLife()
	{
		enabled = true;
	}
}
