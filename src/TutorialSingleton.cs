using UnityEngine;

/// <summary>
/// 新手引导: keeps the main-menu course step the player has reached (PlayerPrefs). The code holds
/// no tutorial content; a step is only recorded, and a screen change ends the step in progress.
/// </summary>
public class TutorialSingleton
{
	public static readonly TutorialSingleton Instance = new TutorialSingleton();

	private const string StepKey = "Tutorial_MainMenuStep";
	//当前进行中的步骤, 0 = none
	private int _currentStep;

	private TutorialSingleton() {}

	public void StartMainMenuTheCourse(int _Step)
	{
		_currentStep = _Step;
		// Steps only move forward: reopening an earlier window does not lower the step reached.
		if (_Step > PlayerPrefs.GetInt(StepKey, 0))
		{
			PlayerPrefs.SetInt(StepKey, _Step);
			PlayerPrefs.Save();
		}
	}

	public void ChangeScreen()
	{
		_currentStep = 0;
	}
}
