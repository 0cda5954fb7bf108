/*
 * A seven-day sign-in window that shows SignedSingleton's entries on seven item slots. Start gets
 * the references, registers NextWeek on the singleton, initializes the singleton's data, then
 * draws the slots and the button state, in that order. A claim takes the entry from
 * GetMySignedPeek, passes it to CurrentSignedOnClick, redraws, and reports the reward through
 * InfoSingleton. The singleton's data is saved when the window is destroyed.
 */
using UnityEngine;
using System.Collections.Generic;

public class SignedInWidget : MonoBehaviour {

    //所有签到组件
    private SingedInItem _signedInItem1;
    private SingedInItem _signedInItem2;
    private SingedInItem _signedInItem3;
    private SingedInItem _signedInItem4;
    private SingedInItem _signedInItem5;
    private SingedInItem _signedInItem6;
    private SingedInItem _signedInItem7;
    //说明信息
    private UILabel _desInfoLabel;
    //签到 领取的按钮        
    private UIButton _singed1Btn;
    //签到界面的返回按钮
    private UIButton _singedBackBtn;

    //签到的委托
    private EventDelegate _singed1Del;
    //返回按钮委托
    private EventDelegate _singedBackDel;


    //每一天领取的物品信息，全部存储在这个之中
    List<SignedEntity> _signedEntityList = new List<SignedEntity>();

    void Start()
    {
        Init();
        // Registered before InitSignedInDataInfo runs, so the delegate is already in place while
        // the data is being set up.
        SignedSingleton.Instance.ChangeWeekDel = NextWeek;
        SignedSingleton.Instance.InitSignedInDataInfo();
        // Init must run first because UpdateSignedUI and UpdateBtnIsCanClick use the slot, label
        // and button references it fills.
        UpdateSignedUI();
        UpdateBtnIsCanClick();
    }
    void OnDestroy()
    {
        // Saving here persists the singleton's state whenever this window is destroyed, including
        // after claims made while it was open.
        SignedSingleton.Instance.SaveSingletonInfo();
    }

    /// <summary>
    /// 根据时间控件签到按钮是否可以点击
    /// </summary>
    void UpdateBtnIsCanClick()
    {
        // The flag is read again after every claim. Disabling the button and greying its sprite
        // always happen together.
        if (SignedSingleton.Instance.NowIsCanSignedIn)
        {
            _singed1Btn.enabled = true;
            _singed1Btn.GetComponent<UISprite>().color = Color.white;
        }
        else
        {
            _singed1Btn.enabled = false;
            _singed1Btn.GetComponent<UISprite>().color = Color.grey;
        }

    }

    /// <summary>
    /// 点击 签到 领取按钮
    /// </summary>
    void GetSignedInOnClick()
    {
        // The flag is checked again here, so a click that reaches this handler while claiming is
        // not allowed does nothing.
        if (SignedSingleton.Instance.NowIsCanSignedIn)
        {
            NGUITools.PlaySound(SoundSingleton.Instance.AudioClipDic["AllSounds/BeforeInGameSounds/get"]);
            // The entry is fetched before CurrentSignedOnClick, so its Name and Count are still at
            // hand for the message below.
            SignedEntity _SignedEntity = SignedSingleton.Instance.GetMySignedPeek();
            //刷新界面值
            SignedSingleton.Instance.CurrentSignedOnClick(_SignedEntity);
            UpdateSignedUI();
            UpdateBtnIsCanClick();

            InfoSingleton.Instance.Add("Congratulations, you've got:" + _SignedEntity.Name + " *" + _SignedEntity.Count);
        }



    }

    /// <summary>
    /// 刷新界面上的UI
    /// </summary>
    void UpdateSignedUI()
    {
        //从集合中获取每一项目赋值给各自的组件
        object[] _Array = SignedSingleton.Instance.GetMySignedQuequ();
        // GetMySignedQuequ returns object[], and each element is cast to SignedEntity. A cast of
        // any other type throws InvalidCastException.
        _signedEntityList.Clear();
        for (int i = 0; i < _Array.Length; i++)
        {
            _signedEntityList.Add((SignedEntity)_Array[i]);
        }
        //当前签到物品信息
        _signedInItem1.UpdateInfoMessage(_signedEntityList[0], 0);
        // Slot k shows entry k with index k. Entries past the seventh are not displayed.
        _signedInItem2.UpdateInfoMessage(_signedEntityList[1], 1);
        _signedInItem3.UpdateInfoMessage(_signedEntityList[2], 2);
        _signedInItem4.UpdateInfoMessage(_signedEntityList[3], 3);
        _signedInItem5.UpdateInfoMessage(_signedEntityList[4], 4);
        _signedInItem6.UpdateInfoMessage(_signedEntityList[5], 5);
        _signedInItem7.UpdateInfoMessage(_signedEntityList[6], 6);

        //当前 说明信息 
        _desInfoLabel.text = _signedEntityList[0].Des;
    }

    void OnBackClick()
    {
        //返回是关闭界面 新手引导
        if (CarParkWidget.Instance != null)
        {
            // The tutorial step is started only when a CarParkWidget instance exists, and it runs
            // before the window is hidden.
            TutorialSingleton.Instance.StartMainMenuTheCourse(8);
        }
        //将界面回到销毁池中
        BeforeInGameController.Instance.HideB(this.GetComponent<UIWidget>());
		InfoSingleton.Instance.Quit();
    }

    void Init()
    {
        //初始化7个签到Item
        _signedInItem1 = transform.FindChild("SignedInSpriteBg/SingedInItem1").GetComponent<SingedInItem>();
        _signedInItem2 = transform.FindChild("SignedInSpriteBg/SingedInItem2").GetComponent<SingedInItem>();
        _signedInItem3 = transform.FindChild("SignedInSpriteBg/SingedInItem3").GetComponent<SingedInItem>();
        _signedInItem4 = transform.FindChild("SignedInSpriteBg/SingedInItem4").GetComponent<SingedInItem>();
        _signedInItem5 = transform.FindChild("SignedInSpriteBg/SingedInItem5").GetComponent<SingedInItem>();
        _signedInItem6 = transform.FindChild("SignedInSpriteBg/SingedInItem6").GetComponent<SingedInItem>();
        _signedInItem7 = transform.FindChild("SignedInSpriteBg/SingedInItem7").GetComponent<SingedInItem>();

        //签到领取的按钮
        _singed1Btn = _signedInItem1.GetComponent<UIButton>();
        //说明信息
        _desInfoLabel = _signedInItem1.transform.FindChild("DesLabel").GetComponent<UILabel>();
        //签到界面的返回按钮
        _singedBackBtn = transform.FindChild("SignedInSpriteBg/BackBtn").GetComponent<UIButton>();

        // These delegates are bound by method name string, as in ShopWidget, so a rename breaks
        // the link silently.
        _singed1Del = new EventDelegate(this, "GetSignedInOnClick");
        _singedBackDel = new EventDelegate(this, "OnBackClick");

        _singed1Btn.onClick.Add(_singed1Del);
        _singedBackBtn.onClick.Add(_singedBackDel);
    }

    /// <summary>
    /// 签到下一页面
    /// </summary>
    void NextWeek()
    {
        
    }

}
