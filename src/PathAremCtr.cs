using UnityEngine;

/// <summary>
/// One play mode's camera paths in a level; the Live one holds the path played when the level is passed.
/// </summary>
public class PathAremCtr : MonoBehaviour
{
	public eMatchPlayMode PlayMode;
	public CameraPathBezierAnimator LiveModeEndPath;

	public CameraPathBezierAnimator GetLiveModeEndPath()
	{
		return LiveModeEndPath;
	}
}
