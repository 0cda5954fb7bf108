using UnityEngine;

/// <summary>
/// 游戏相机: on the root of GameResource.CameraPrefabs. Sets the view of the current part from
/// GameManager's field-of-view values and the near/far setting (SetUpGameSingleton.IsNearView).
/// </summary>
public class CameraController : MonoBehaviour
{
	public static CameraController Instance;

	private Camera _camera;

	void Awake()
	{
		Instance = this;
		_camera = GetComponent<Camera>();
	}

	public void GunInit()
	{
		_camera.fieldOfView = SetUpGameSingleton.Instance.IsNearView ? GameManager.Instance.GameCameraNeedFieldofView : GameManager.Instance.GameCameraNormalFieldofView;
	}

	public void CarInit()
	{
		_camera.fieldOfView = SetUpGameSingleton.Instance.IsNearView ? GameManager.Instance.GameCameraNeedFieldofView : GameManager.Instance.GameCameraAutoNeedFieldofView;
	}

	/// <summary>
	/// Applies a changed near/far setting to the part being played.
	/// </summary>
	public void ChangeViewNearOrFar()
	{
		if (GameManager.Instance.CarModeCtrl != null)
			CarInit();
		else
			GunInit();
	}
}
