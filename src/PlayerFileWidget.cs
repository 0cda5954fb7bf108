/*
 * Fills the profile labels once in Start from HeroEntity, and marks the head icon in use. Picking
 * an icon writes HeadPic, saves, moves the mark, then refreshes the top bar's icon.
 */
using UnityEngine;

/// <summary>
/// 玩家档案: the hero's title, level and medals, the owned guns and cars (ArmedWidget) and the head
/// icons (HeadIconBtn, two levels under this script, send ChangeHeadIco here).
/// </summary>
public class PlayerFileWidget : MonoBehaviour
{
	private UILabel _otherNameLabel;
	private UILabel _levelLabel;
	private UILabel _goldMedalLabel;
	private UILabel _silverMedalLabel;
	private UILabel _copperMedalLabel;
	private UIButton _closeBtn;

	void Start()
	{
		_otherNameLabel = transform.Find("OtherNameLabel").GetComponent<UILabel>();
		_levelLabel = transform.Find("LevelLabel").GetComponent<UILabel>();
		_goldMedalLabel = transform.Find("GoldMedalLabel").GetComponent<UILabel>();
		_silverMedalLabel = transform.Find("SilverMedalLabel").GetComponent<UILabel>();
		_copperMedalLabel = transform.Find("CopperMedalLabel").GetComponent<UILabel>();
		_closeBtn = transform.Find("CloseBtn").GetComponent<UIButton>();
		// The delegate is bound by method name, so renaming CloseOnClickMethod silently breaks the
		// button.
		_closeBtn.onClick.Add(new EventDelegate(this, "CloseOnClickMethod"));

		HeroEntity _hero = HeroEntity.Instance;
		_otherNameLabel.text = _hero.OtherName;
		_levelLabel.text = "Lv" + _hero.Level;
		_goldMedalLabel.text = _hero.GoldMedalCount.ToString();
		_silverMedalLabel.text = _hero.SilverMedalCount.ToString();
		_copperMedalLabel.text = _hero.CopperMedalCount.ToString();
		UpdateHeadIconMarks();
	}

	//换头像 (HeadIconBtn)
	private void ChangeHeadIco(HeadIconBtn _Btn)
	{
		HeroEntity.Instance.HeadPic = _Btn.HeadIconSprite.spriteName;
		HeroEntity.Instance.Save();
		UpdateHeadIconMarks();
		TopWidget.Instance.UpdateHeroHeadIcon();
	}

	//当前头像的标记
	private void UpdateHeadIconMarks()
	{
		// GetComponentsInChildren skips inactive objects by default, so icons under hidden parents
		// keep their old mark.
		foreach (HeadIconBtn _btn in GetComponentsInChildren<HeadIconBtn>())
		{
			// Exactly the icons whose sprite equals HeadPic show the mark; if none match, all are
			// hidden.
			_btn.CurrentHeadIcon.gameObject.SetActive(_btn.HeadIconSprite.spriteName == HeroEntity.Instance.HeadPic);
		}
	}

	private void CloseOnClickMethod()
	{
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		BeforeInGameController.Instance.HideB(GetComponent<UIWidget>());
	}
}
