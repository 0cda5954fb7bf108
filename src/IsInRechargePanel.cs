/*
 * Runs the insufficient balance popup. Awake registers the instance, binds the close, yes and no
 * buttons, and writes the message texts into labels assigned in the inspector. Yes opens the
 * recharge shop, creating the shop widget if none exists, and passes LimitReson through; close and
 * no only play a click. Every button ends by destroying the popup.
 */
using UnityEngine;

public class IsInRechargePanel : MonoBehaviour {

	public static IsInRechargePanel Instance;
	
	//关闭按钮
	private UIButton _closeBtn;
	
	//Yes按钮
	private UIButton _yesBtn;
	
	//No按钮
	private UIButton _noBtn;
	
	//第一段文字内容
	[SerializeField]private UILabel _oneLabel;
	//第二段文字内容
	[SerializeField]private UILabel _twoLabel;
	//第三段文字内容
	[SerializeField]private UILabel _threeLabel;
	//第四段文字内容
	[SerializeField]private UILabel _fourLabel;
	
	//Yes文本
	[SerializeField]private UILabel _yesLabel;
	
	//No文字
	[SerializeField]private UILabel _noLabel;

	//判定是钻石不够还是金币不够，NOne为进游戏默认浏览界面
	public eDiammonOrGoldLimit LimitReson = eDiammonOrGoldLimit.None; 
	
	void Awake() {
		
		// Each new popup overwrites Instance, so it refers to the most recently awoken one.
		Instance = this;
		
		Init();
		
	}
	
	//初始化
	private void Init() {
		
		_closeBtn = transform.FindChild("Bg/CloseBtn").GetComponent<UIButton>();
		
		_yesBtn = transform.FindChild("Bg/YesBtn").GetComponent<UIButton>();
		
		_noBtn = transform.FindChild("Bg/NoBtn").GetComponent<UIButton>();
		
		_closeBtn.onClick.Add(new EventDelegate(this,"CloseOnClick"));
		
		_yesBtn.onClick.Add(new EventDelegate(this,"YesOnClick"));
		
		_noBtn.onClick.Add(new EventDelegate(this,"NoOnClick"));

		_oneLabel.text = "Your balance is";
		
		_twoLabel.text = "insufficient.";
		
		_threeLabel.text = "Recharge to become";
		
		_fourLabel.text = "a tycoon!!!";
		
		_yesLabel.text = "Recharge";
		
		_noLabel.text = "cancel";
		
	}
	
	private void CloseOnClick() {
		
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		
		Destroy(gameObject);
	}
	
	private void YesOnClick() {

		// An open shop is switched to its recharge page instead of a second shop widget being
		// created.
		if(ShopWidget.Instance==null) {
			
			BeforeInGameController.Instance.ShowBWidget("UI/BeforeInGame/ShopWidget",ShopTypeAboutUI.RechargeShop,LimitReson,true);
			
		}
		else{
			
			ShopWidget.Instance.ShowRechargeShop(LimitReson);

		}
		
		NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/Click"]);
		
		Destroy(gameObject);
		
	}
	
	private void NoOnClick() {
		
		// Shares CloseOnClick, so both buttons play the same sound and destroy the popup.
		CloseOnClick();
		
	}
	
}
