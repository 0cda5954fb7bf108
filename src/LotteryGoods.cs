/// <summary>
/// One lottery prize: Count of ResName (a prop's or gun's ResName; coins for GoldCoin), won when a
/// roll on 1…100 falls in MinNum…MaxNum (inclusive).
/// </summary>
public class LotteryGoods
{
	public int Id;
	public string LotteryGoodName = string.Empty;
	public string ResName = string.Empty;
	public eEntityType EntityType;
	public string IconName = string.Empty;
	public int Count;
	public int MinNum;
	public int MaxNum;

	public LotteryGoods(int _Id, string _LotteryGoodName, string _ResName, eEntityType _EntityType, string _IconName, int _Count, int _MinNum, int _MaxNum)
	{
		Id = _Id;
		LotteryGoodName = _LotteryGoodName;
		ResName = _ResName;
		EntityType = _EntityType;
		IconName = _IconName;
		Count = _Count;
		MinNum = _MinNum;
		MaxNum = _MaxNum;
	}
}
