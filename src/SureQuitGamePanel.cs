/*
 * A quit confirmation dialog. Yes saves the hero data and quits through SDKManager. No and Close
 * share a handler that plays a click sound and destroys the panel.
 */
using UnityEngine;

public class SureQuitGamePanel : MonoBehaviour {

	private GameObject _yesGo ;
	private GameObject _noGo ;
	private GameObject _closeGo ;

    //定义数据关键字的提示
    [SerializeField]
    private UILabel _oneLabel;
    [SerializeField]
    private UILabel _twoLabel;
    [SerializeField]
    private UILabel _yesLabel;
    [SerializeField]
    private UILabel _noLabel;

	void Awake () 
	{
		Init();
	}

    void Start()
    {
        // Texts are written in Start from references serialized in the Inspector, after Awake's
        // Init has wired the buttons.
        _oneLabel.text = "Dear player";
        _twoLabel.text = "Are you sure to quit? There are more zombies for you to kill";
        _yesLabel.text = "Exit";
        _noLabel.text = "Cancel";
    }

	void Init()
	{
		_yesGo = transform.FindChild("Yes").gameObject;
		_noGo = transform.FindChild("No").gameObject;
		_closeGo = transform.FindChild("Close").gameObject ;
		
		UIEventListener.Get(_yesGo).onClick = YesOnClick ;
		UIEventListener.Get(_noGo).onClick = NoOnClick ;
		// Close reuses NoOnClick, so closing behaves exactly like cancelling.
		UIEventListener.Get(_closeGo).onClick = NoOnClick ;
	}

	void YesOnClick(GameObject _Go)
	{
		// Hero data is saved before QuitApp is called, so the save is issued before the app exits.
		HeroEntity.Instance.Save();
        SDKManager.Instance.QuitApp();
	}

	void NoOnClick(GameObject _Go)
	{
        NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		DestroyObject(gameObject);
	}
}
