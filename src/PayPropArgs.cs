/// <summary>
/// Result of PaySingleton.UseCoinBuyProp: None when the prop was bought.
/// </summary>
public class PayPropArgs
{
	public eLostCause _eLostCause = eLostCause.None;
}
