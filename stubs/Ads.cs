// Stand-in for the ad network SDK that SDKManager.ShowAdMob asks: shows nothing, only logs which ad
// would show.
public static class AdService
{
	public static void Show(string adType)
	{
		UnityEngine.Debug.Log("Ad: " + adType);
	}
}
