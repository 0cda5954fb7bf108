/// <summary>
/// One sign-in day's reward: Count coins (EntityType GoldCoin) or Count of the prop ePropName.
/// Day and isGet are the sign-in state (SignedSingleton sets them).
/// </summary>
public class SignedEntity
{
	public int Id;
	public eEntityType EntityType;
	public string IconName = string.Empty;
	public string Name = string.Empty;
	public string Des = string.Empty;
	public int Count;
	public ePropName ePropName;
	public int Day;//显示为 "Day"+Day
	public bool isGet;//已领取

	public SignedEntity(int _Id, eEntityType _EntityType, string _IconName, string _Name, string _Des, int _Count, ePropName _ePropName)
	{
		Id = _Id;
		EntityType = _EntityType;
		IconName = _IconName;
		Name = _Name;
		Des = _Des;
		Count = _Count;
		ePropName = _ePropName;
		Day = _Id;
	}
}
