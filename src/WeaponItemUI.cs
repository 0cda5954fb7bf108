/*
 * A clickable weapon entry that shows a gun's sprite and, when clicked, plays a sound and sends
 * that gun to the ancestor five levels up.
 */
using UnityEngine;

public class WeaponItemUI : MonoBehaviour {
	
	UIButton _weaponItemUIBtn;
	EventDelegate _weaponItemUIDel;
	public GunEntity MyGunEntity;
	public UISprite WeaponItemUISprite;
	
	void Awake () {
		
		_weaponItemUIBtn= GetComponent <UIButton>();
		// SetGunEntity writes to this sprite, so it must run after Awake.
		WeaponItemUISprite=transform.FindChild("Sprite").GetComponent<UISprite>();
		_weaponItemUIDel=new EventDelegate(this,"WeaponItemOnClickMethod");
		
		_weaponItemUIBtn.onClick.Add(_weaponItemUIDel);
	}
	
	public void SetGunEntity(GunEntity _gunEntity)
	{
		MyGunEntity=_gunEntity;
		WeaponItemUISprite.spriteName=MyGunEntity.SpriteName;
	}
	
	void WeaponItemOnClickMethod()
	{
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/get"]);
		// Both messages carry the gun from the latest SetGunEntity call.
		transform.parent.parent.parent.parent.parent.SendMessage("UpdateWeaponMessage",MyGunEntity);
		transform.parent.parent.parent.parent.parent.SendMessage("UpdateWeaponModel",MyGunEntity);
	}
}
