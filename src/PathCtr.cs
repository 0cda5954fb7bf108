using UnityEngine;

/// <summary>
/// 关卡路径: the level scene's camera paths, one PathAremCtr per play mode among its children.
/// </summary>
public class PathCtr : MonoBehaviour
{
	public static PathCtr Instance;

	void Awake()
	{
		Instance = this;
	}

	void OnDestroy()
	{
		if (Instance == this)
			Instance = null;
	}

	public PathAremCtr GetCurrentLevelPathAremCtr(eMatchPlayMode _PlayMode)
	{
		foreach (PathAremCtr _arem in GetComponentsInChildren<PathAremCtr>())
		{
			if (_arem.PlayMode == _PlayMode)
				return _arem;
		}
		return null;
	}
}
