// Stand-in for the store's real-money billing (the payment SDK that PaySingleton.UseRMBToDiammon and
// UseRMBGetGifts ask). No money can move here: a purchase answers "not paid" unless a test has set
// AnswerPaid itself.
public static class BillingService
{
	/// <summary>Only tests set this; the game never does.</summary>
	public static bool AnswerPaid;

	/// <summary>Asks to charge rmb yuan for item; true only when paid.</summary>
	public static bool Pay(string item, int rmb)
	{
		UnityEngine.Debug.Log("Billing: " + item + " for " + rmb + " RMB: " + (AnswerPaid ? "paid" : "not paid"));
		return AnswerPaid;
	}
}
