using UnityEngine;

/// <summary>
/// 第三方SDK: ads go to the ad service (AdService stand-in here), quitting ends the application.
/// </summary>
public class SDKManager
{
	public static readonly SDKManager Instance = new SDKManager();

	private SDKManager() {}

	public void ShowAdMob(eAdMobType _Type)
	{
		AdService.Show(_Type.ToString());
	}

	public void QuitApp()
	{
		Application.Quit();
	}
}
