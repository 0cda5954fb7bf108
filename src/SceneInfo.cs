/// <summary>
/// How a level scene is loaded (GameSingleton.dicSceneInfo).
/// </summary>
public class SceneInfo
{
	public SceneLoadType LoadType;

	public SceneInfo(SceneLoadType _LoadType)
	{
		LoadType = _LoadType;
	}
}
