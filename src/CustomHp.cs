/*
 * Drives a two-layer NGUI bar with a text label, used either as a health bar or as an energy bar.
 * UpdateValueLerp tweens the front and back sliders toward the same ratio over different
 * durations, so the back bar trails behind the front one. SetSliderValue instead tweens each
 * slider to its own target and counts the label up from the previous value. iTween calls the
 * public FontValueChange, BackValueChange and LabelValueLerp methods by name on each update. The
 * widget references are looked up lazily by Init the first time either public method runs.
 */
using UnityEngine;

public class CustomHp : MonoBehaviour
{
    //初始速度
    private float _fontSpeed = 1;
    /// <summary>
    /// The back bar takes twice as long as the front bar, so after a drop the back bar stays
    /// visibly ahead for about a second.
    /// </summary>
    private float _backSpeed = 2;
    private float _numSpeed = 1;
    /// <summary>
    /// One duration shared by all three tweens started in SetSliderValue.
    /// </summary>
    private float _timer = 0.2f;

    private UISlider _fontSlider;
    private UISlider _backSlider;
    private UILabel _hpLabel;
    /// <summary>
    /// The last target passed to SetSliderValue, used as the starting value for the next label
    /// count.
    /// </summary>
    private int _oldNum = 0;

    private void Awaek()
    {
        Init();
    }

    private void Start()
    {

    }

    /// <summary>
    /// Expects children named FontSlider, FontSlider/Label and BackSlider directly under this
    /// object.
    /// </summary>
    void Init()
    {
        _fontSlider = transform.FindChild("FontSlider").GetComponent<UISlider>();
        _hpLabel = transform.FindChild("FontSlider/Label").GetComponent<UILabel>();
        _backSlider = transform.FindChild("BackSlider").GetComponent<UISlider>();
    }

    //士兵HP
    public void UpdateValueLerp(float _Current, float _Max)
    {
        // The null check lets the public methods run before any lookup has been done.
        if (_fontSlider == null)
        {
            Init();
        }
        // The target ratio is current over max, so 30 of 120 gives 0.25. This is float division,
        // so a max of 0 gives infinity or NaN rather than an exception.
        iTween.ValueTo(gameObject, iTween.Hash("from"
            , _fontSlider.value, "to", _Current / _Max, "time", _fontSpeed, "ignoretimescale", true, "onupdate", "FontValueChange"));
        iTween.ValueTo(gameObject, iTween.Hash("from"
            , _backSlider.value, "to", _Current / _Max, "time", _backSpeed, "ignoretimescale", true, "onupdate", "BackValueChange"));
        // The text changes at once, while the bars are still animating.
        _hpLabel.text = _Current + "/" + _Max;
    }
    /// <summary>
    /// Called by iTween through the "onupdate" string, so renaming this method breaks the tween
    /// silently.
    /// </summary>
    public void FontValueChange(float _Value)
    {
        _fontSlider.value = _Value;
    }
    public void BackValueChange(float _Value)
    {
        _backSlider.value = _Value;
    }

    /// <summary>
    /// 能量条
    /// </summary>
    /// <param name="_CurrentLevelScale">当前等级的颜色条</param>
    /// <param name="_NextLevelScale">下一等级的颜色条</param>
    /// <param name="_CurrentValue">当前能量值</param>
    public void SetSliderValue(float _CurrentLevelScale, float _NextLevelScale, int _CurrentValue)
    {
        if (_fontSlider == null)
        {
            Init();
        }
        iTween.ValueTo(gameObject, iTween.Hash("from"
            , _fontSlider.value, "to", _CurrentLevelScale, "time", _timer, "ignoretimescale", true, "onupdate", "FontValueChange"));
        iTween.ValueTo(gameObject, iTween.Hash("from"
            , _backSlider.value, "to", _NextLevelScale, "time", _timer, "ignoretimescale", true, "onupdate", "BackValueChange"));
        // The label counts from the previously stored number to the new one, for example 40 up to
        // 55.
        iTween.ValueTo(gameObject, iTween.Hash("from"
            , _oldNum, "to", _CurrentValue, "time", _timer, "ignoretimescale", true, "onupdate", "LabelValueLerp"));

        // Stored straight away, so a second call made during a running count starts from this
        // target and not from the number currently on screen.
        _oldNum = _CurrentValue;
    }

    public void LabelValueLerp(int _Value)
    {
        _hpLabel.text = _Value.ToString();
    }


}
