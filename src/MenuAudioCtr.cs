using UnityEngine;

/// <summary>
/// 菜单背景音乐: plays while the music setting is on.
/// </summary>
public class MenuAudioCtr : MonoBehaviour
{
    private AudioSource _source;

    private void Awake()
    {
        _source = gameObject.AddComponent<AudioSource>();
        _source.clip = Resources.Load<AudioClip>("AllSounds/BeforeInGameSounds/BgMusic");
        _source.loop = true;
    }

    /// <summary>
    /// Starts or stops the music by SetUpGameSingleton.IsOpenSoundMisic.
    /// </summary>
    public void PlayBgMusicClip()
    {
        if (SetUpGameSingleton.Instance.IsOpenSoundMisic)
        {
            if (!_source.isPlaying) _source.Play();
        }
        else
        {
            _source.Stop();
        }
    }
}
