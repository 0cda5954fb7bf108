using UnityEngine;

/// <summary>
/// 暂停面板: script of UI/Game/PauseGamePanel (GameUIController.ShowGamePauseUI). Instance is set
/// exactly while it is open; opening pauses the level. Continue, back to the menus, and the
/// steering and view switches that the car HUD reads back on continue.
/// </summary>
public class PauseGamePanel : MonoBehaviour
{
	public static PauseGamePanel Instance;

	private UILabel _ctrLabel;
	private UILabel _viewLabel;

	void Awake()
	{
		Instance = this;
		transform.FindChild("ContinueBtn").GetComponent<UIButton>().onClick.Add(new EventDelegate(ContinueOnClick));
		transform.FindChild("BackToMenuBtn").GetComponent<UIButton>().onClick.Add(new EventDelegate(BackToMenuOnClick));
		transform.FindChild("CtrBtn").GetComponent<UIButton>().onClick.Add(new EventDelegate(CtrOnClick));
		transform.FindChild("ViewBtn").GetComponent<UIButton>().onClick.Add(new EventDelegate(ViewOnClick));
		_ctrLabel = transform.FindChild("CtrBtn/Label").GetComponent<UILabel>();
		_viewLabel = transform.FindChild("ViewBtn/Label").GetComponent<UILabel>();
		UpdateSwitchLabels();
		GameManager.Instance.PauseGame();
	}

	void OnDestroy()
	{
		if (Instance == this)
			Instance = null;
	}

	/// <summary>
	/// Instance is cleared first: the car HUD ignores LetLeftAndRightBackToOld while a pause panel is open.
	/// </summary>
	private void ContinueOnClick()
	{
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		Instance = null;
		Destroy(gameObject);
		GameManager.Instance.ContinueGame();
		CarModelWidget _carUI = GameUIController.Instance.CarUI;
		if (_carUI != null)
		{
			_carUI.UpdateCarModeUIBackTopPausePanel();
			_carUI.UpdateBtnOrGrivityCtr();
			_carUI.LetLeftAndRightBackToOld();
		}
	}

	private void BackToMenuOnClick()
	{
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		GameManager.Instance.BackToMainMenu();
	}

	//按钮控制 / 重力感应
	private void CtrOnClick()
	{
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		SetUpGameSingleton.Instance.IsBtnController = !SetUpGameSingleton.Instance.IsBtnController;
		UpdateSwitchLabels();
	}

	//视界远近
	private void ViewOnClick()
	{
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		SetUpGameSingleton.Instance.IsNearView = !SetUpGameSingleton.Instance.IsNearView;
		CameraController.Instance.ChangeViewNearOrFar();
		UpdateSwitchLabels();
	}

	private void UpdateSwitchLabels()
	{
		_ctrLabel.text = SetUpGameSingleton.Instance.IsBtnController ? "Buttons" : "Gravity";
		_viewLabel.text = SetUpGameSingleton.Instance.IsNearView ? "Near" : "Far";
	}
}
