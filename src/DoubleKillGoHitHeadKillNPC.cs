/*
 * Double-kill popup for eKillNPCHitHead. DoubleKillGo gates each add and times hiding (3 s) and
 * clearing (10 s), while this class shakes the KillNum label and shows the accumulated count.
 */
using UnityEngine;

public class DoubleKillGoHitHeadKillNPC : DoubleKillGo
{
    private UILabel _labelKillNum = null;
    private int _num = 0;
    private iTween _shakeTween = null;
    private float _time = 0.1f;


    void Start()
    {
        base.Start();
        this._labelKillNum = transform.FindChild("KillNum").GetComponent<UILabel>();
    }

    public override bool AddKillNum(int _Num)
    {
        if (!base.AddKillNum(_Num))
        {
            return false;
        }

        // Removes any shake still on the label before starting a new one.
        _shakeTween = _labelKillNum.GetComponent<iTween>();
        if (_shakeTween != null)
        {
            Destroy(_shakeTween);
        }
        iTween.ShakePosition(_labelKillNum.gameObject, iTween.Hash("amount", new Vector3(0.1f, 0.1f, 0), "time", _time, "ignoretimescale", true));

        // The count accumulates from the last clear: adds of 1, 1 and 2 within 10 s show 1, 2 and
        // then 4.
        _num = _num + _Num;

        this._labelKillNum.text = _num.ToString();
        return true;
    }
    
    protected override float GetContinueTime()
    {
        return 3;
    }
    
    protected override  float GetResetTime()
    {
        return 10;
    }

    protected override eDoubleKillType SetDoubleKillType()
    {
        this.Type = eDoubleKillType.eKillNPCHitHead;

        return this.Type;
    }

    protected override void ResetNum()
    {
        this._num = 0;
    }
}
