using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 玩家的枪: held by the game camera in a gun part. Aiming and shooting are the level world's (not
/// rebuilt); this keeps the ammunition and the part's counters that the HUD and the goal read.
/// </summary>
public class GunController : MonoBehaviour
{
	public static GunController Instance;

	//弹夹中的子弹
	public int GunCurrentBulletNum;
	//这把枪本局的备弹 (GunConfig.Reserve)
	public int GunCartridge;
	//本段击杀的僵尸
	public int KillNPCNum;
	//本段救出的人质
	public int RescueTheNPCNumber;

	// Rounds left per gun this level (magazine, reserve), kept when the player changes guns.
	private Dictionary<string, int[]> _dicGunBullet = new Dictionary<string, int[]>();

	void Awake()
	{
		Instance = this;
		TakeGun(HeroEntity.Instance.CurrentGun);
	}

	public void ChangeGun(GunEntity _Gun)
	{
		_dicGunBullet[HeroEntity.Instance.CurrentGun.ResName] = new int[] { GunCurrentBulletNum, GunCartridge };
		HeroEntity.Instance.CurrentGun = _Gun;
		TakeGun(_Gun);
	}

	// A gun first drawn this level comes with a full magazine and its reserve.
	private void TakeGun(GunEntity _Gun)
	{
		int[] _bullet;
		if (!_dicGunBullet.TryGetValue(_Gun.ResName, out _bullet))
		{
			GunConfig _config = _Gun.dicGunConfig[_Gun.Level];
			_bullet = new int[] { _config.Magazine, _config.Reserve };
		}
		GunCurrentBulletNum = _bullet[0];
		GunCartridge = _bullet[1];
	}

	/// <summary>
	/// 换弹夹: fills the magazine from the gun's reserve, then from the hero's universal ammo
	/// (BackShotCount); a limitless gun refills for nothing. Nothing left to load tells the HUD.
	/// </summary>
	public void ChangeCartridge()
	{
		GunEntity _gun = HeroEntity.Instance.CurrentGun;
		int _need = _gun.dicGunConfig[_gun.Level].Magazine - GunCurrentBulletNum;
		if (_gun.TheType == eGunType.eLimitless)
		{
			GunCurrentBulletNum += _need;
		}
		else
		{
			int _fromGun = Mathf.Min(_need, GunCartridge);
			int _fromHero = Mathf.Min(_need - _fromGun, HeroEntity.Instance.BackShotCount);
			GunCartridge -= _fromGun;
			HeroEntity.Instance.BackShotCount -= _fromHero;
			GunCurrentBulletNum += _fromGun + _fromHero;
		}
		GunModelWidget _ui = GameUIController.Instance.GunUI;
		_ui.UpdateGunBulletNumUI();
		if (GunCurrentBulletNum == 0)
			_ui.NoBullet();
	}

	#region 关卡世界报告的事件 (the world's scripts, not rebuilt here, call these)
	/// <summary>
	/// 开一枪: one round from the magazine; an empty magazine sends the player to reload.
	/// </summary>
	public void Shoot()
	{
		if (GunCurrentBulletNum == 0)
			return;
		GunCurrentBulletNum--;
		HeroEntity.Instance.GunModeUseBulletNum++;
		GameUIController.Instance.GunUI.UpdateGunBulletNumUI();
	}

	/// <summary>
	/// 击杀僵尸: counts for the goal, the results and the tasks, scores the zombie and feeds its combo.
	/// </summary>
	public void KillNPC(NPCEntity _Npc, bool _IsHitHead)
	{
		KillNPCNum++;
		GameManager.Instance.TheLevelAllKillNPCCount++;
		HeroEntity.Instance.KillNPCCount++;
		GameManager.Instance.PlayerScore += _Npc.Scores;
		DoubleKillSingleton.Instance.AddDoubleNum(_IsHitHead ? eDoubleKillType.eKillNPCHitHead : eDoubleKillType.eKillNPCNormal);
	}

	//击中场景中的物品 (得分)
	public void ShootGameBox(GameBoxEntity _Box)
	{
		HeroEntity.Instance.GunModeShootAddScoreNum++;
		GameManager.Instance.PlayerScore += _Box.Scores;
	}

	//救出人质
	public void RescueNPC()
	{
		RescueTheNPCNumber++;
	}
	#endregion

	// A dead hero's gun is disabled (GunModeController.HeroDie); a revive gives a full magazine.
	public void BackToLife()
	{
		enabled = true;
		GunEntity _gun = HeroEntity.Instance.CurrentGun;
		GunCurrentBulletNum = _gun.dicGunConfig[_gun.Level].Magazine;
		GameUIController.Instance.GunUI.UpdateUI();
	}
}
