using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Every clip the code plays, keyed by its Resources path (a missing key would throw at the caller).
/// </summary>
public class SoundSingleton
{
	public static readonly SoundSingleton Instance = new SoundSingleton();

	public Dictionary<string, AudioClip> AudioClipDic = new Dictionary<string, AudioClip>();

	private SoundSingleton()
	{
		string[] _Keys = {
			"AllSounds/BeforeInGameSounds/Click",
			"AllSounds/BeforeInGameSounds/Popup",
			"AllSounds/BeforeInGameSounds/get",
			"AllSounds/Sounds/ChangeMode/ChangeMode",
			"AllSounds/Sounds/Game/HeroDead1",
			"AllSounds/Sounds/Game/PassGame1",
		};
		foreach (string _Key in _Keys)
		{
			AudioClipDic.Add(_Key, Resources.Load<AudioClip>(_Key));
		}
	}
}
