/*
 * Shows the remaining cooldown of an endless mode, which lasts 300 s from the start time
 * GameTimeCoolSingleton holds for Type. Awake works out whether the cooldown is running and how
 * long is left. Start pushes that state into CarParkWidget's CarIsCd or GunIsCd flag and greys or
 * whitens the mode name. Update counts down and clears the flag once the cooldown ends.
 */
using UnityEngine;
using System;

public class EndLessCdCtr : MonoBehaviour
{
    public eMatchLevelType Type;

    private UILabel _labelModeName;

    private UILabel _label;
    public bool IsCd;
    private DateTime _nowTime;
    private TimeSpan _span;
    private int _nowTimeCd;
    
    private int _needTimeCd;
    private int _leftTimeCd;
    private float _timer;

    void Awake()
    {
        _label = transform.FindChild("LabelGameCdTime").GetComponent<UILabel>();
        _labelModeName = transform.FindChild("Label").GetComponent<UILabel>();

        _nowTime = System.DateTime.Now;
        DateTime prveDate = GameTimeCoolSingleton.Instance.GetDateTime(this.Type);
        _span = _nowTime - prveDate;
        // Whole span, capped at the 300 s cooldown. A missing save gives DateTime.MaxValue and a
        // negative span, which counts as no cooldown.
        _nowTimeCd = (int)Math.Max(-1, Math.Min(300, _span.TotalSeconds));

        // Types other than the two endless ones leave _needTimeCd at 0, so they never cool down.
        switch (Type)
        {
            case eMatchLevelType.CarEndLess:
                _needTimeCd = 300;
                break;
            case eMatchLevelType.GunEndLess:
                _needTimeCd = 300;
                break;
        }
        
        
        // Example: a start 120 s ago gives 120, so 180 s are left. Values of 0 (started this
        // second), -1 and 300 all count as no cooldown.
        if (_nowTimeCd < _needTimeCd && 0 < _nowTimeCd)
        {
            IsCd = true;
            _label.gameObject.SetActive(true);
            _leftTimeCd = _needTimeCd - _nowTimeCd;

            _timer = _leftTimeCd;
        }
        else
        {
            IsCd = false;
            _label.gameObject.SetActive(false);
        }
    }

    void Start()
    {
        // CarParkWidget.Instance must be set by the time Start runs.
        CheckIsCd();
    }

    void Update()
    {
        if (IsCd)
        {
             _timer -= RealTime.deltaTime;

            // The label shows whole seconds, truncated, so it reads 0 during the last second.
            _label.text = ((int)(_timer)).ToString();
            
            if (_timer < 0)
            {
                _timer = 0;

                IsCd = false;
                _label.gameObject.SetActive(false);
                
                SetEndCd();
            }
        }

    }
    
    private void CheckIsCd()
    {
        if (IsCd)
        {
            SetStartCd();
        }
        else
        {
            SetEndCd();
        }
    }

    public void SetStartCd()
    {
        _labelModeName.color = Color.grey;
        switch (Type)
        {
            case eMatchLevelType.GunEndLess:
                CarParkWidget.Instance.GunIsCd = true;
                break;
            case eMatchLevelType.CarEndLess:
                CarParkWidget.Instance.CarIsCd = true;
                break;
        }
    }
    
    public void SetEndCd()
    {
        _labelModeName.color = Color.white;
        switch (Type)
        {
            case eMatchLevelType.GunEndLess:
                CarParkWidget.Instance.GunIsCd = false;
                break;
            case eMatchLevelType.CarEndLess:
                CarParkWidget.Instance.CarIsCd = false;
                break;
        }
    }
}
