using System.Collections.Generic;

/// <summary>
/// One gift pack bought with real money: Price (RMB), GoldCoin coins, the car or gun if any, and
/// each prop of GiftPropList DicPropNum[prop.ResName] times.
/// </summary>
public class GiftPackEntity
{
	// The prop of each quantity argument (arguments 7 to 18): the non-zero slots are exactly each
	// pack's props; slots 15-17 are 0 in every pack.
	private static readonly string[] PropSlots = { "ResName8", "ResName5", "ResName6", "ResName1", "ResName2", "ResName3", "ResName4", "ResName7", null, null, null, "ResName13" };

	public string ResName = string.Empty;//唯一ID
	public string Name = string.Empty;
	public string BgSpriteName = string.Empty;
	public float Price;//RMB
	public int GoldCoin;
	public int Diammon;//0 in every pack
	public Dictionary<string, int> DicPropNum = new Dictionary<string, int>();
	public GunEntity GiftGun;
	public CarEntity GiftCar;
	public List<PropEntity> GiftPropList = new List<PropEntity>();

	public GiftPackEntity(string _ResName, string _Name, string _BgSpriteName, float _Price, int _GoldCoin, int _Diammon, params int[] _PropNums)
	{
		ResName = _ResName;
		Name = _Name;
		BgSpriteName = _BgSpriteName;
		Price = _Price;
		GoldCoin = _GoldCoin;
		Diammon = _Diammon;
		for (int i = 0; i < _PropNums.Length && i < PropSlots.Length; i++)
		{
			if (PropSlots[i] != null && _PropNums[i] > 0)
			{
				DicPropNum.Add(PropSlots[i], _PropNums[i]);
			}
		}
	}
}
