// Stands in for the camera-path add-on's CameraPathBezierAnimator: Play() moves animationTarget
// along the animator's child points (straight lines between them) over duration seconds of game
// time, then raises AnimationFinished; Stop() halts without raising it.
using UnityEngine;

public class CameraPathBezierAnimator : MonoBehaviour
{
    public delegate void AnimationFinishedEventHandler();
    public event AnimationFinishedEventHandler AnimationFinished;

    public Transform animationTarget;
    public float duration = 3f;

    bool mPlaying;
    float mElapsed;

    public void Play()
    {
        mElapsed = 0f;
        mPlaying = true;
    }

    public void Stop()
    {
        mPlaying = false;
    }

    void Update()
    {
        if (!mPlaying) return;
        mElapsed += Time.deltaTime;
        float t = duration > 0f ? Mathf.Clamp01(mElapsed / duration) : 1f;
        int points = transform.childCount;
        if (animationTarget != null && points > 0)
        {
            float along = t * (points - 1);
            int i = Mathf.Min((int)along, Mathf.Max(0, points - 2));
            Vector3 a = transform.GetChild(i).position;
            Vector3 b = transform.GetChild(Mathf.Min(i + 1, points - 1)).position;
            animationTarget.position = Vector3.Lerp(a, b, along - i);
        }
        if (t >= 1f)
        {
            mPlaying = false;
            if (AnimationFinished != null) AnimationFinished();
        }
    }
}
