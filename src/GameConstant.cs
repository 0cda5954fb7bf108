/// <summary>
/// Fixed tables of the menus. No code in src fixes these values: they are plain choices.
/// </summary>
public static class GameConstant
{
	//品质名, 下标 = CarEntity.MassLevelIndex-1 / GunEntity.MassIndex-1 (1…5)
	public static string[] CarMassLevel = { "D", "C", "B", "A", "S" };
	public static string[] GunMassLevel = { "D", "C", "B", "A", "S" };

	//充值选项, 下标 = ShopRechargeItem.Order: RMB -> 钻石
	public static int[] RMBUseArray = { 6, 12, 30, 68, 128, 328 };
	public static int[] DiammonAddArray = { 60, 125, 320, 740, 1420, 3700 };

	//兑换选项, 下标 = ShopRechargeItem.Order: 钻石 -> 金币
	public static int[] DiammonUseAddGoldArray = { 10, 50, 100, 300, 600, 1200 };
	public static int[] GoldAddArray = { 1000, 5500, 12000, 39000, 84000, 180000 };

	//兑换选项, 下标 = ShopRechargeItem.Order: 钻石 -> 铜币 (RechargeWidget)
	public static int[] DiammonUseAddCopperArray = { 10, 50, 100 };
	public static int[] CopperAddArray = { 2000, 11000, 24000 };
}
