/*
 * Confirmation dialog for buying gold at a price. ShowRMBToGoldSureWindow loads the prefab, adds
 * it under the first UIRoot found and calls Init. Init stores the values and callback, wires the
 * buttons and fills the label. Yes calls the callback with the price and gold count, then destroys
 * the dialog; No and Close only destroy it.
 */
using UnityEngine;
using System;

public class RMBToGoldSureWindow : MonoBehaviour
{
    private static string _path = "UI/BeforeInGame/Shop/RMBToGoldSureWindow";
    private Action<double, int> _del;
    private double _rmbPrice;
    private int _goldCount;

    private UILabel _labInfo;
    private UIButton _btnYes;
    private UIButton _btnNo;
    private UIButton _btnClose;

    /// <summary>
    /// Refers to the most recently opened dialog. It is overwritten on each show and is not cleared
    /// when the dialog is destroyed.
    /// </summary>
    private static RMBToGoldSureWindow _window;

    public void Init(double _RMBPrice, int _GoldCount, Action<double, int> _Del)
    {
        _del = _Del;
        _rmbPrice = _RMBPrice;
        _goldCount = _GoldCount;

        _labInfo = transform.FindChild("One").GetComponent<UILabel>();
        _btnYes = transform.FindChild("YesBtn").GetComponent<UIButton>();
        _btnNo = transform.FindChild("NoBtn").GetComponent<UIButton>();
        _btnClose = transform.FindChild("CloseBtn").GetComponent<UIButton>();

        _btnYes.onClick.Add(new EventDelegate(BtnYesClick));
        _btnNo.onClick.Add(new EventDelegate(BtnNoClick));
        _btnClose.onClick.Add(new EventDelegate(BtnNoClick));

        _labInfo.text = "Sure Use " + _rmbPrice + " Europe \n\nBuy " + _goldCount + " Gold";
    }

    private void BtnYesClick()
    {
        if (_del != null)
        {
            // Runs before the destroy and is skipped when no callback was given.
            _del(_rmbPrice, _goldCount);
        }
        DestroyObject(this.gameObject);
    }

    private void BtnNoClick()
    {
        DestroyObject(this.gameObject);
    }

    public static void ShowRMBToGoldSureWindow(double _RMBPrice, int _GoldCount, Action<double, int> _Del)
    {
        UIRoot uiRoot = GameObject.FindObjectOfType<UIRoot>();
        GameObject go = Resources.Load<GameObject>(_path);
        _window = NGUITools.AddChild(uiRoot.gameObject, go).GetComponent<RMBToGoldSureWindow>();
        _window.Init(_RMBPrice, _GoldCount, _Del);
    }
}
