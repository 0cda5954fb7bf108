/// <summary>
/// 运行平台: this build runs on the desktop, so the car steers with the Horizontal axis.
/// </summary>
public class PlatfromCtr
{
	public static readonly PlatfromCtr Instance = new PlatfromCtr();

	public ePlatfromType PlatfromType = ePlatfromType.eWin;

	private PlatfromCtr() {}
}
