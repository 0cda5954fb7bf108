/*
 * Makes a head icon choice clickable: a click sends ChangeHeadIco to the object two levels up,
 * passing this component so the receiver can read its sprites, and then plays the click sound.
 */
using UnityEngine;

public class HeadIconBtn : MonoBehaviour {

	private UIButton _headIconBtn;
	
	public UISprite HeadIconSprite;
	
	public UISprite CurrentHeadIcon;
	
	void Awake() {
		
		_headIconBtn = GetComponent<UIButton>();
		
		HeadIconSprite = transform.Find("HeadSprite").GetComponent<UISprite>();
		
		CurrentHeadIcon = transform.Find("CurrentHeadIcon").GetComponent<UISprite>();
		
		_headIconBtn.onClick.Add(new EventDelegate(this,"OnHeadIconClick"));
		
	}
	
	//点击事件
	private void OnHeadIconClick() {
		
		gameObject.transform.parent.parent.SendMessage("ChangeHeadIco",this);
		
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		
	}
	
}
