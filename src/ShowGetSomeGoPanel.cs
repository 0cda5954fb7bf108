/*
 * A reward popup that shows the count and name of a lottery prize. Both of its buttons clear the
 * stored prize and destroy the popup.
 */
using UnityEngine;

public class ShowGetSomeGoPanel : MonoBehaviour {
	
	//指向要显示的文本框
	private UILabel _messageLabel ;
	//确定按钮
	private GameObject _sureBtnGo ;
	//关闭按钮
	private GameObject _closeBtnGo ;
	//指向抽奖奖品对象，得到其名字和数量
	private LotteryGoods _theLotteryGood ;

	void Awake () 
	{
		Init();
	}

	void Init()
	{
		// These references are filled in Awake, so SetLotteryGood can be called right after the
		// popup is created.
		_messageLabel = transform.FindChild("ShowMessageLabel").GetComponent<UILabel>();
		_sureBtnGo = transform.FindChild("SureBtn").gameObject;
		_closeBtnGo = transform.FindChild("CloseBtn").gameObject;

		UIEventListener.Get(_sureBtnGo).onClick = SureBtnOnClick;
		UIEventListener.Get(_closeBtnGo).onClick = CloseBtnOnClick;
	}

	void SureBtnOnClick(GameObject _Go)
	{
		_theLotteryGood = null ;
		Destroy(gameObject);
	}

	void CloseBtnOnClick(GameObject _Go)
	{
		_theLotteryGood = null ;
		Destroy(gameObject);
	}
	//设置指向抽奖类型
	public void SetLotteryGood( LotteryGoods _TheLotteryGoos)
	{
		_theLotteryGood = _TheLotteryGoos;
		// For example, a prize with Count 3 shows its count 3 before its name. The prize must be
		// non-null, since both of its fields are read here.
		_messageLabel.text = "恭喜您，获得 " + _theLotteryGood.Count + "个" + _theLotteryGood.LotteryGoodName;
	}
}
