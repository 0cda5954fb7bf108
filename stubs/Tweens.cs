// Stands in for NGUI's tweeners (UITweener, TweenPosition, TweenAlpha, TweenScale): a value run
// from "from" to "to" (forward) or back (reverse) over duration seconds of game time, then onFinished.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public float duration = 1f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    // 0 = at "from", 1 = at "to". A tween only runs once played; it does not play by itself.
    float mFactor;
    int mDirection;

    public void PlayForward() { Play(1); }
    public void PlayReverse() { Play(-1); }

    void Play(int direction)
    {
        mDirection = direction;
        enabled = true;
    }

    // Protected so the engine finds it on each subclass.
    protected void Update()
    {
        if (mDirection == 0) return;
        float step = duration > 0f ? Time.deltaTime / duration : 1f;
        mFactor = Mathf.Clamp01(mFactor + mDirection * step);
        Apply(mFactor);
        if (mFactor == (mDirection > 0 ? 1f : 0f))
        {
            mDirection = 0;
            EventDelegate.Execute(onFinished);
        }
    }

    protected abstract void Apply(float factor);
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void Apply(float factor)
    {
        transform.localPosition = Vector3.Lerp(from, to, factor);
    }
}

// Fades the widget on its object (or, lacking one, the panel).
public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    protected override void Apply(float factor)
    {
        float value = Mathf.Lerp(from, to, factor);
        UIWidget widget = GetComponent<UIWidget>();
        if (widget != null) widget.alpha = value;
        else
        {
            UIPanel panel = GetComponent<UIPanel>();
            if (panel != null) panel.alpha = value;
        }
    }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;

    protected override void Apply(float factor)
    {
        transform.localScale = Vector3.Lerp(from, to, factor);
    }
}
