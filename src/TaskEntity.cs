/// <summary>
/// One task tier. IsFinshed and IsGetReward are the player's state (TaskSingleton sets and saves
/// them). ResName is the prop given for an eProp reward.
/// </summary>
public class TaskEntity
{
	public string ResName = string.Empty;
	public string Name = string.Empty;
	public string IconName = string.Empty;
	public string DesMessage = string.Empty;
	public eTaskType TaskType;
	public eConditionType ConditionType;
	public int FullConditionNum;
	public eRewardType RewardType;
	public int RewardNum;
	public bool IsFinshed;
	public bool IsGetReward;

	public TaskEntity(string _ResName, string _Name, string _IconName, string _DesMessage, eTaskType _TaskType, eConditionType _ConditionType, int _FullConditionNum, eRewardType _RewardType, int _RewardNum)
	{
		ResName = _ResName;
		Name = _Name;
		IconName = _IconName;
		DesMessage = _DesMessage;
		TaskType = _TaskType;
		ConditionType = _ConditionType;
		FullConditionNum = _FullConditionNum;
		RewardType = _RewardType;
		RewardNum = _RewardNum;
	}
}
