using UnityEngine;

/// <summary>
/// 赛车音效: on the player's car (CarController.AudioCtr).
/// </summary>
public class CarAudioCtr : MonoBehaviour
{
	private AudioSource _speedAtOnceEndSource;

	void Awake()
	{
		_speedAtOnceEndSource = gameObject.AddComponent<AudioSource>();
		_speedAtOnceEndSource.clip = Resources.Load<AudioClip>("AllSounds/Sounds/Car/SpeedAtOnceEnd");
	}

	/// <summary>
	/// The hurry-up sound of a Speed race's last ten seconds: asked every frame, started once.
	/// </summary>
	public void PlaySpeedAtOnceEnd()
	{
		if (SetUpGameSingleton.Instance.IsOpenSoundEffect && !_speedAtOnceEndSource.isPlaying)
			_speedAtOnceEndSource.Play();
	}
}
