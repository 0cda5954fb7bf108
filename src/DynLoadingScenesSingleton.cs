using UnityEngine;

/// <summary>
/// 关卡场景加载: GameManager.StartMatchLevel names the level's scene and play type, then starts the
/// load the way GameSingleton.dicSceneInfo gives for that scene (dynamic: in the background).
/// </summary>
public class DynLoadingScenesSingleton
{
	public static readonly DynLoadingScenesSingleton Instance = new DynLoadingScenesSingleton();

	private DynLoadingScenesSingleton() {}

	public string NextScenes { get; set; }
	public eMatchLevelPlayType PlayType { get; set; }

	public void StartDynLoadScenes()
	{
		if (GameSingleton.Instance.dicSceneInfo[NextScenes].LoadType == SceneLoadType.eDynamic)
			Application.LoadLevelAsync(NextScenes);
		else
			Application.LoadLevel(NextScenes);
	}
}
