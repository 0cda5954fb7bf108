using UnityEngine;

/// <summary>
/// 游戏设置: the four switches of the settings page, kept in PlayerPrefs.
/// Defaults: button steering, the far view, sound effects and music on.
/// </summary>
public class SetUpGameSingleton
{
	public static readonly SetUpGameSingleton Instance = new SetUpGameSingleton();

	private SetUpGameSingleton() {}

	//按钮控制(否则重力感应)
	public bool IsBtnController
	{
		get { return GetBool("SetUp_IsBtnController", true); }
		set { SetBool("SetUp_IsBtnController", value); }
	}
	//近视角
	public bool IsNearView
	{
		get { return GetBool("SetUp_IsNearView", false); }
		set { SetBool("SetUp_IsNearView", value); }
	}
	//音效
	public bool IsOpenSoundEffect
	{
		get { return GetBool("SetUp_IsOpenSoundEffect", true); }
		set { SetBool("SetUp_IsOpenSoundEffect", value); }
	}
	//音乐
	public bool IsOpenSoundMisic
	{
		get { return GetBool("SetUp_IsOpenSoundMisic", true); }
		set { SetBool("SetUp_IsOpenSoundMisic", value); }
	}

	private bool GetBool(string _Key, bool _Default)
	{
		return PlayerPrefs.GetInt(_Key, _Default ? 1 : 0) == 1;
	}

	private void SetBool(string _Key, bool _Value)
	{
		PlayerPrefs.SetInt(_Key, _Value ? 1 : 0);
		PlayerPrefs.Save();
	}
}
