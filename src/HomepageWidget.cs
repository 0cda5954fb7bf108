/*
 * Drives the home page's three buttons. Start looks each one up by child name and binds its click
 * to a method through an EventDelegate that names it. Quit opens the quit confirmation panel,
 * setup opens the settings widget, and continue moves from this widget to the car park widget,
 * each with a sound.
 */
using UnityEngine;

public class HomePageWidget : MonoBehaviour {

	private UIButton _quitGmaeButton;
	private UIButton _setUpGameButton;
	private UIButton _continueGameButton;
	
	private UITweener _topTween;
	private UITweener _quitTween;
	private UITweener _setupTween;
	private UITweener _continueTween;

	void Start () {
		
		Init();
		
	}
	
	//初始化
	private void Init() {
		
		_quitGmaeButton = transform.Find("QuitGameBtn").GetComponent<UIButton>();
		_setUpGameButton = transform.Find("SetupGameBtn").GetComponent<UIButton>();
		_continueGameButton = transform.Find("ContinueGameBtn").GetComponent<UIButton>();
		
		_topTween = transform.FindChild("Sprite").GetComponent<TweenPosition>();
		_quitTween = _quitGmaeButton.GetComponent<TweenPosition>();
		_setupTween = _setUpGameButton.GetComponent<TweenPosition>();
		_continueTween = _continueGameButton.GetComponent<TweenPosition>();
		
		// EventDelegate finds each handler by its name string, so renaming a handler method means
		// changing the string here too.
		_quitGmaeButton.onClick.Add(new EventDelegate(this,"QuitGameMethod"));
		_setUpGameButton.onClick.Add(new EventDelegate(this,"SetUpGameMethod"));
		_continueGameButton.onClick.Add(new EventDelegate(this,"ContinueGameMethod"));
		
	}
	
	
	private void QuitGameMethod() {
		
		BeforeInGameController.Instance.ShowBPanel("UI/BeforeInGame/SureQuitGame",eDiammonOrGoldLimit.None);
		
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Popup"]);
	}
	
	
	private void SetUpGameMethod() {
		
		BeforeInGameController.Instance.ShowBWidget("UI/BeforeInGame/SetUpGameWidget",false);
		
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		
	}
	
	private void ContinueGameMethod() {
		
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);

		BeforeInGameController.Instance.FromAWidgetToBWidget(GetComponent<UIWidget>(),"UI/BeforeInGame/CarParkWidget",true);
		
	}

}
