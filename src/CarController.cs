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

	// Dead cars are disabled (CarModeController.HeroDie); a revive drives on.
	public void BackToLife()
	{
		enabled = true;
	}
}
