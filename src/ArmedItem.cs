/*
 * Fills one list entry for an owned gun or vehicle. Awake caches the icon, name, description and
 * quality labels and five level pip sprites from fixed child paths, and SetGunEntity or
 * SetCarEntity then writes an entity's data into them. Both setters go through SetLevel, which
 * paints the first Level pips with the front sprite and the rest with the background sprite, then
 * hides the pips above the maximum level. Because the references are found in Awake, a setter only
 * works after the object has awoken.
 */
using UnityEngine;

public class ArmedItem : MonoBehaviour {

	private UISprite _iconSprite;
	private UILabel _nameLabel;
	private UILabel _desLabel;
	private UILabel _gunOrCarLabel;
	private UILabel _MassLevelLabel;
	
	private UISprite _bg1;
	private UISprite _bg2;
	private UISprite _bg3;
	private UISprite _bg4;
	private UISprite _bg5;
	
	/// <summary>
	/// Sprite for pips above the current level; _frontSpriteName marks the pips up to and including
	/// it.
	/// </summary>
	private string _bgSpriteName = "末日UI-档案-05等级单位02";
	
	private string _frontSpriteName = "末日UI-档案-05等级单位";
	
	private void Awake() {
		
		Init();
		
	}
	
	private void Init() {
		_iconSprite = transform.FindChild("IconSprite").GetComponent<UISprite>();
		_nameLabel = transform.FindChild("NameLabel").GetComponent<UILabel>();
		_desLabel = transform.FindChild("BriefLabel").GetComponent<UILabel>();
		_gunOrCarLabel = transform.FindChild("LevelBg/CarMassIndexLabel").GetComponent<UILabel>();
		_MassLevelLabel = transform.FindChild("LevelBg/CarMassIndexLabel/Label").GetComponent<UILabel>();
		
		_bg1 = transform.FindChild("LevelBg/NowLevelLebel/Bg1").GetComponent<UISprite>();
		_bg2 = transform.FindChild("LevelBg/NowLevelLebel/Bg2").GetComponent<UISprite>();
		_bg3 = transform.FindChild("LevelBg/NowLevelLebel/Bg3").GetComponent<UISprite>();
		_bg4 = transform.FindChild("LevelBg/NowLevelLebel/Bg4").GetComponent<UISprite>();
		_bg5 = transform.FindChild("LevelBg/NowLevelLebel/Bg5").GetComponent<UISprite>();

	}
	
	/// <summary>
	/// Guns always pass 5 as the maximum level, so all five pips stay visible. MassIndex is
	/// one-based: MassIndex 1 reads GunMassLevel[0].
	/// </summary>
	public void SetGunEntity(GunEntity _GunEntity) {
		
		SetLevel(_GunEntity.Level,5);
		
		_iconSprite.spriteName = _GunEntity.SpriteName;
		
		_iconSprite.MakePixelPerfect();
		
		// The icon is first sized pixel-perfect and then scaled; a factor of 1 keeps that size.
		float newSize = 1f;
		
		int height = _iconSprite.height;
		
		int width = _iconSprite.width;
		
		_iconSprite.width = (int)(newSize*width);
		
		_iconSprite.height = (int)(newSize*height);
		
		_nameLabel.text = _GunEntity.Name;
		
		_desLabel.text = _GunEntity.Desc;
		
		_gunOrCarLabel.text = "Firearm Quality";
		
		_MassLevelLabel.text = GameConstant.GunMassLevel[_GunEntity.MassIndex-1];
	}
	
	public void SetCarEntity(CarEntity _CarEntity) {
		
		// The vehicle's maximum level is the number of entries in DicCarConfig; for example, 3
		// entries leaves only the first three pips visible.
		SetLevel(_CarEntity.Level,_CarEntity.DicCarConfig.Count);
		
		_iconSprite.spriteName = _CarEntity.IconName;
		
		_iconSprite.MakePixelPerfect();
		
		// Scales the pixel-perfect size to 80 percent and truncates, so a 101 by 50 icon becomes
		// 80 by 40.
		float newSize = 0.8f;
		
		int height = _iconSprite.height;
		
		int width = _iconSprite.width;
		
		_iconSprite.width = (int)(newSize*width);
		
		_iconSprite.height = (int)(newSize*height);
		
		_nameLabel.text = _CarEntity.Name;
		
		_desLabel.text = _CarEntity.Desc;
		
		_gunOrCarLabel.text = "Vehicle Quality";

		// MassLevelIndex is one-based, like the gun's MassIndex.
		_MassLevelLabel.text = GameConstant.CarMassLevel[_CarEntity.MassLevelIndex-1];
	}
	
	/// <summary>
	/// Only levels 1 to 5 change the sprites, and any other level leaves the pips as they were.
	/// SetMaxLevel runs afterwards in every case: for example, level 2 of max 3 gives two front
	/// pips, one background pip, and pips 4 and 5 hidden.
	/// </summary>
	private void SetLevel(int _Level,int _MaxLevel) {
		
		switch(_Level) {
			
		case 1:
			
			_bg1.spriteName = _frontSpriteName;
			
			_bg2.spriteName = _bgSpriteName;
			
			_bg3.spriteName = _bgSpriteName;
			
			_bg4.spriteName = _bgSpriteName;
			
			_bg5.spriteName = _bgSpriteName;
			
			break;
			
		case 2:
			
			_bg1.spriteName = _frontSpriteName;
			
			_bg2.spriteName = _frontSpriteName;
			
			_bg3.spriteName = _bgSpriteName;
			
			_bg4.spriteName = _bgSpriteName;
			
			_bg5.spriteName = _bgSpriteName;
			
			break;
			
		case 3:
			
			_bg1.spriteName = _frontSpriteName;
			
			_bg2.spriteName = _frontSpriteName;
			
			_bg3.spriteName = _frontSpriteName;
			
			_bg4.spriteName = _bgSpriteName;
			
			_bg5.spriteName = _bgSpriteName;
			
			break;
			
		case 4:
			
			_bg1.spriteName = _frontSpriteName;
			
			_bg2.spriteName = _frontSpriteName;
			
			_bg3.spriteName = _frontSpriteName;
			
			_bg4.spriteName = _frontSpriteName;
			
			_bg5.spriteName = _bgSpriteName;
			
			break;
			
		case 5:
			
			_bg1.spriteName = _frontSpriteName;
			
			_bg2.spriteName = _frontSpriteName;
			
			_bg3.spriteName = _frontSpriteName;
			
			_bg4.spriteName = _frontSpriteName;
			
			_bg5.spriteName = _frontSpriteName;
			
			break;
		}	
		
		SetMaxLevel(_MaxLevel);
	}
	
	/// <summary>
	/// Enables the first _Level pips and disables the rest; a value outside 1 to 5 changes nothing,
	/// so the visibility from the previous call stays.
	/// </summary>
	private void SetMaxLevel(int _Level) {
		
		switch(_Level) {
			case 1:
				_bg1.enabled = true;
				_bg2.enabled = false;
				_bg3.enabled = false;
				_bg4.enabled = false;
				_bg5.enabled = false;
				break;
			case 2:
				_bg1.enabled = true;
				_bg2.enabled = true;
				_bg3.enabled = false;
				_bg4.enabled = false;
				_bg5.enabled = false;
				break;
			case 3:
				_bg1.enabled = true;
				_bg2.enabled = true;
				_bg3.enabled = true;
				_bg4.enabled = false;
				_bg5.enabled = false;
				break;
			case 4:
				_bg1.enabled = true;
				_bg2.enabled = true;
				_bg3.enabled = true;
				_bg4.enabled = true;
				_bg5.enabled = false;
				break;
			case 5:
				_bg1.enabled = true;
				_bg2.enabled = true;
				_bg3.enabled = true;
				_bg4.enabled = true;
				_bg5.enabled = true;
				break;
			default:
				break;
			}
	}
}
