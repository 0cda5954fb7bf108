using UnityEngine;

/// <summary>
/// 关卡音效: on the root of GameResource.CameraPrefabs. The level's music and the scene's ambient
/// loop play on their own sources; short effects through NGUITools. The settings' music and effect
/// switches are honoured. Clip paths are this class's own (the art is not in the code).
/// </summary>
public class GameSoundCtr : MonoBehaviour
{
	public AudioSource BgSource;
	public AudioSource EffectBgSource;

	public void PlayLevelBgClip()
	{
		PlayLoop(BgSource, "AllSounds/Sounds/Game/LevelBg", SetUpGameSingleton.Instance.IsOpenSoundMisic);
	}

	public void PlayLevelEffectBgClip(string _SceneName)
	{
		PlayLoop(EffectBgSource, "AllSounds/Sounds/Scenes/" + _SceneName, SetUpGameSingleton.Instance.IsOpenSoundEffect);
	}

	public void PlayMinusHpClip()
	{
		PlayEffect("AllSounds/Sounds/Game/MinusHp");
	}

	public void PlayDeadClip()
	{
		PlayEffect("AllSounds/Sounds/Game/Dead");
	}

	public void PlayHPVeryLowClip()
	{
		PlayEffect("AllSounds/Sounds/Game/HpVeryLow");
	}

	public void PlayBackToLifeClip()
	{
		PlayEffect("AllSounds/Sounds/Game/BackToLife");
	}

	private void PlayLoop(AudioSource _Source, string _ClipPath, bool _IsOpen)
	{
		_Source.clip = Resources.Load<AudioClip>(_ClipPath);
		_Source.loop = true;
		if (_IsOpen)
			_Source.Play();
	}

	private void PlayEffect(string _ClipPath)
	{
		if (SetUpGameSingleton.Instance.IsOpenSoundEffect)
			NGUITools.PlaySound(Resources.Load<AudioClip>(_ClipPath));
	}
}
