using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 任务: the task chains of GameSingleton.TaskEntityList with the player's state on them. A task is
/// finished once its counter is reached and claimed once its reward is paid; both flags are kept in
/// PlayerPrefs under "Task_" + chain + "_" + tier (0 open, 1 finished, 2 claimed), since tier
/// ResNames repeat. Read from PlayerPrefs the first time Instance is read.
/// </summary>
public class TaskSingleton
{
	private static TaskSingleton _instance;
	public static TaskSingleton Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new TaskSingleton();
				_instance.Load();
			}
			return _instance;
		}
	}

	private TaskSingleton() {}

	/// <summary>
	/// Every chain from its first unclaimed tier; a chain whose tiers are all claimed is left out.
	/// </summary>
	public IEnumerable<TaskEntity[]> MyTaskEntityList
	{
		get
		{
			foreach (TaskEntity[] _chain in GameSingleton.Instance.TaskEntityList)
			{
				int _first = System.Array.FindIndex(_chain, t => !t.IsGetReward);
				if (_first >= 0)
					yield return new List<TaskEntity>(_chain).GetRange(_first, _chain.Length - _first).ToArray();
			}
		}
	}

	//完成任务
	public void FinshTask(TaskEntity _Task)
	{
		if (!_Task.IsFinshed)
		{
			_Task.IsFinshed = true;
			Save();
		}
	}

	//领取奖励: only once, and only for a finished task
	public bool GetRewardTask(TaskEntity _Task)
	{
		if (!_Task.IsFinshed || _Task.IsGetReward)
			return false;
		HeroEntity _hero = HeroEntity.Instance;
		switch (_Task.RewardType)
		{
			case eRewardType.eGold:
				_hero.GoldCoin += _Task.RewardNum;
				break;
			case eRewardType.eDiammon:
				_hero.Diamond += _Task.RewardNum;
				break;
			case eRewardType.eProp:
				_hero.GetPropEntity(_Task.ResName).Count += _Task.RewardNum;
				break;
		}
		_Task.IsGetReward = true;
		Save();
		_hero.Save();
		if (TopWidget.Instance != null) TopWidget.Instance.UpdateInfo();
		return true;
	}

	// The catalogue's tasks outlive a run, so every flag is set from the save (defaults: open).
	private void Load()
	{
		List<TaskEntity[]> _chains = GameSingleton.Instance.TaskEntityList;
		for (int i = 0; i < _chains.Count; i++)
		{
			for (int j = 0; j < _chains[i].Length; j++)
			{
				int _state = PlayerPrefs.GetInt("Task_" + i + "_" + j, 0);
				_chains[i][j].IsFinshed = _state >= 1;
				_chains[i][j].IsGetReward = _state >= 2;
			}
		}
	}

	private void Save()
	{
		List<TaskEntity[]> _chains = GameSingleton.Instance.TaskEntityList;
		for (int i = 0; i < _chains.Count; i++)
		{
			for (int j = 0; j < _chains[i].Length; j++)
			{
				TaskEntity _task = _chains[i][j];
				PlayerPrefs.SetInt("Task_" + i + "_" + j, _task.IsGetReward ? 2 : (_task.IsFinshed ? 1 : 0));
			}
		}
		PlayerPrefs.Save();
	}
}
