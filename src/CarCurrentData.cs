using UnityEngine;

/// <summary>
/// 车模式数据: the mode this car part plays and the player's car.
/// </summary>
public class CarCurrentData
{
	public eMatchPlayMode PlayMode;
	public CarController CarController;

	public CarCurrentData(eMatchPlayMode _PlayMode)
	{
		PlayMode = _PlayMode;
	}

	/// <summary>
	/// 重新摆出本段需要的箱子: the game-box groups laid under the car way points come back
	/// (GameResource.RealWaitTimeToUpdaterGameBoxGroup, 1 s later).
	/// </summary>
	public void ShowNeedGameBoxMethod()
	{
		GameResource _res = GameManager.Instance.GMRes;
		WayPointManager[] _points = GameManager.Instance.SelectedMatchLevelType == eMatchLevelType.CarEndLess ? _res.CarEndLessPoints : _res.CarNormalPoints;
		foreach (WayPointManager _point in _points)
		{
			foreach (Transform _box in _point.transform)
				_box.gameObject.SetActive(true);
		}
	}
}
