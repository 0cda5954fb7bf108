/*
 * Runs the armoury screen. Start builds the gun list and shows the current gun, and choosing a gun
 * stores it in _selectedGun, which the buy, use and callback handlers all act on. Purchases go
 * through the confirm panel, which reports to BuyGunCallBack.
 */
using UnityEngine;

/// <summary>
/// 武器库: reached from the car park. One WeaponItemUI per gun of HeroEntity.MyGunList (this script is
/// each item's fifth ancestor, the receiver of its UpdateWeaponMessage/UpdateWeaponModel); the chosen
/// gun's data, its model in the showroom (GunModelPathCtr), buying or upgrading it through SureBuyPanel,
/// and making an owned gun the current one.
/// </summary>
public class WeaponWidget : MonoBehaviour
{
	private UIGrid _gunGrid;
	private UILabel _nameLabel;
	private UILabel _descLabel;
	private UILabel _levelLabel;
	private UIButton _buyBtn;
	private UILabel _buyLabel;
	private UIButton _useBtn;
	private UIButton _backBtn;

	//选中的枪
	private GunEntity _selectedGun;

	void Start()
	{
		// Init must run first, because the two calls below write to labels and buttons it looks
		// up.
		Init();
		UpdateWeaponMessage(HeroEntity.Instance.CurrentGun);
		UpdateWeaponModel(HeroEntity.Instance.CurrentGun);
	}

	private void Init()
	{
		_gunGrid = transform.Find("Bg/GunList/Scroll View/Grid").GetComponent<UIGrid>();
		_nameLabel = transform.Find("GunInfo/NameLabel").GetComponent<UILabel>();
		_descLabel = transform.Find("GunInfo/DescLabel").GetComponent<UILabel>();
		_levelLabel = transform.Find("GunInfo/LevelLabel").GetComponent<UILabel>();
		_buyBtn = transform.Find("GunInfo/BuyBtn").GetComponent<UIButton>();
		_buyLabel = transform.Find("GunInfo/BuyBtn/Label").GetComponent<UILabel>();
		_useBtn = transform.Find("GunInfo/UseBtn").GetComponent<UIButton>();
		_backBtn = transform.Find("BackBtn").GetComponent<UIButton>();

		// NGUI resolves these handlers by method name, so renaming one unbinds its button.
		_buyBtn.onClick.Add(new EventDelegate(this, "BuyOnClickMethod"));
		_useBtn.onClick.Add(new EventDelegate(this, "UseOnClickMethod"));
		_backBtn.onClick.Add(new EventDelegate(this, "BackOnClickMethod"));

		// 一把枪一项, named by its ResName
		GameObject _itemPrefab = Resources.Load("UI/BeforeInGame/Weapon/WeaponItem") as GameObject;
		foreach (GunEntity _gun in HeroEntity.Instance.MyGunList)
		{
			GameObject _item = NGUITools.AddChild(_gunGrid.gameObject, _itemPrefab);
			_item.name = _gun.ResName;
			_item.GetComponent<WeaponItemUI>().SetGunEntity(_gun);
		}
		_gunGrid.Reposition();
	}

	//显示枪的信息 (WeaponItemUI)
	private void UpdateWeaponMessage(GunEntity _Gun)
	{
		_selectedGun = _Gun;
		// A negative NextLevelPrice marks the top level. At price 300, an owned gun reads "Upgrade
		// 300" and an unowned buyable one reads "Buy 300". A maxed gun reads "Max level", and an
		// unowned gun whose GetWay isn't eBuy reads "Lottery only". Use is enabled only for an
		// owned gun that isn't already current.
		int _price = _Gun.NextLevelPrice();
		// 夺宝枪只能抽奖获得
		bool _canBuy = _Gun.IsPlayerGeted || _Gun.GetWay == eGetType.eBuy;
		_nameLabel.text = _Gun.Name;
		_descLabel.text = _Gun.Desc;
		_levelLabel.text = _Gun.IsPlayerGeted ? "Lv" + _Gun.Level : "Not owned";
		_buyLabel.text = !_canBuy ? "Lottery only" : _price < 0 ? "Max level" : (_Gun.IsPlayerGeted ? "Upgrade " : "Buy ") + _price;
		_buyBtn.isEnabled = _canBuy && _price >= 0;
		_useBtn.isEnabled = _Gun.IsPlayerGeted && _Gun != HeroEntity.Instance.CurrentGun;
	}

	//展示枪的模型 (WeaponItemUI)
	private void UpdateWeaponModel(GunEntity _Gun)
	{
		// The upgraded look is shown only for an owned gun already at its top level.
		GunModelPathCtr.Instance.ChangeGun(_Gun.ResName);
		if (_Gun.IsPlayerGeted && _Gun.NextLevelPrice() < 0)
			GunModelPathCtr.Instance.GunUpgradeTheBest(_Gun.ResName);
	}

	private void BuyOnClickMethod()
	{
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		int _price = _selectedGun.NextLevelPrice();
		// SureBuyPanel receives the gun itself plus the price read above, and calls BuyGunCallBack
		// with the outcome.
		BeforeInGameController.Instance.ShowBPanel("UI/BeforeInGame/SureBuyPanel", eDiammonOrGoldLimit.None);
		SureBuyPanel.Instance.SetWantToBuyEntity(eSureBuyEntityType.eGun, _selectedGun, _selectedGun.Name, eCoinType.GoldCoin, _price, BuyGunCallBack);
	}

	//购买结果
	private void BuyGunCallBack(eLostCause _Cause)
	{
		if (_Cause == eLostCause.None)
		{
			GunAddLevelEffectCtr.Instance.ShowEffect(_selectedGun.ResName);
			// The price is read again after the purchase, so a buy that reaches the top level
			// switches the model to its best look at once.
			if (_selectedGun.NextLevelPrice() < 0)
				GunModelPathCtr.Instance.GunUpgradeTheBest(_selectedGun.ResName);
			UpdateWeaponMessage(_selectedGun);
		}
		else if (_Cause == eLostCause.eLackOfGoldCoin)
		{
			BeforeInGameController.Instance.ShowBPanel("UI/BeforeInGame/IsInRechargePanel", eDiammonOrGoldLimit.eLackOfGold);
		}
	}

	//装备这把枪
	private void UseOnClickMethod()
	{
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		// The choice is saved immediately. Redrawing then disables Use, since the gun now equals
		// CurrentGun.
		HeroEntity.Instance.CurrentGun = _selectedGun;
		HeroEntity.Instance.Save();
		UpdateWeaponMessage(_selectedGun);
	}

	//回车库
	private void BackOnClickMethod()
	{
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		GunModelPathCtr.Instance.QuitWeaponBanck();
		BeforeInGameController.Instance.FromAWidgetToBWidget(GetComponent<UIWidget>(), "UI/BeforeInGame/CarParkWidget", true);
	}
}
