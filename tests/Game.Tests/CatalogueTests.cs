/*
 * Rolls the car chest 200 times on a fixed seed. Every prize must come from the car entries of
 * dicChestEntity, and a failed roll must carry an empty name.
 */
using System.Linq;
using Xunit;

public class CatalogueTests
{
    [Fact]
    public void CarChestGivesACarPropOrNothingByTheRoll()
    {
        // A fixed seed makes the 200 rolls repeat the same way on every run.
        UnityEngine.Random.seed = 7;
        string[] carPool = GameSingleton.Instance.dicChestEntity.Values
            .Where(c => c.Type == eCarOrGun.eCar).Select(c => c.PropResName).ToArray();
        int won = 0;
        for (int i = 0; i < 200; i++)
        {
            ChestArgs prize = ChestSingleton.Instance.StartGetChest(eCarOrGun.eCar);
            if (prize.Success)
            {
                won++;
                Assert.Contains(prize.PropResName, carPool);
            }
            else
            {
                Assert.Equal(string.Empty, prize.PropResName);
            }
        }
        // The car pool's rates add up to 9: about one roll in eleven wins.
        Assert.InRange(won, 5, 40);
        // A chest type of None gives no result at all.
        Assert.Null(ChestSingleton.Instance.StartGetChest(eCarOrGun.None));
    }
}
