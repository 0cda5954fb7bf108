// Stands in for iTween (the tweening add-on): ValueTo (a float or Vector3 run from "from" to "to",
// eased by "easetype" (linear without one), sent each frame to the "onupdate" method, then
// "oncomplete") and ShakePosition. Each tween is an iTween component on the target object that
// runs in its Update and removes itself when done.
using System;
using System.Collections;
using System.Reflection;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType { easeInCubic, easeOutCubic }

    bool mShake;
    object mFrom, mTo;
    Vector3 mAmount, mStart;
    float mTime = 1f, mElapsed;
    bool mIgnoreTimeScale, mDone;
    string mOnUpdate, mOnComplete;
    GameObject mOnCompleteTarget;
    object mOnCompleteParams;
    object mEase;
    int mFrames;

    // Key/value pairs: Hash("from", 0, "to", 1, ...).
    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new Hashtable();
        if (args.Length % 2 != 0)
        {
            Debug.LogError("iTween.Hash: an odd number of arguments; the last one is dropped");
        }
        for (int i = 0; i + 1 < args.Length; i += 2)
            table[args[i]] = args[i + 1];
        return table;
    }

    public static void ValueTo(GameObject target, Hashtable args)
    {
        iTween tween = Begin(target, args);
        tween.mFrom = args["from"];
        tween.mTo = args["to"];
        tween.mOnUpdate = args["onupdate"] as string;
        tween.mOnComplete = args["oncomplete"] as string;
        tween.mOnCompleteTarget = (args["oncompletetarget"] as GameObject) ?? target;
        tween.mOnCompleteParams = args["oncompleteparams"];
        tween.mEase = args["easetype"];
    }

    // Shakes the local position by up to "amount", fading out over "time", then puts it back.
    public static void ShakePosition(GameObject target, Hashtable args)
    {
        Vector3 start = target.transform.localPosition;
        foreach (iTween old in target.GetComponents<iTween>())
        {
            // A shake still running is cut short; its rest position is the one to return to.
            if (old.mShake && !old.mDone) { start = old.mStart; old.Finish(); }
        }
        iTween tween = Begin(target, args);
        tween.mShake = true;
        tween.mStart = start;
        tween.mAmount = args["amount"] is Vector3 ? (Vector3)args["amount"] : Vector3.zero;
    }

    static iTween Begin(GameObject target, Hashtable args)
    {
        iTween tween = target.AddComponent<iTween>();
        if (args["time"] != null) tween.mTime = Convert.ToSingle(args["time"]);
        tween.mIgnoreTimeScale = args["ignoretimescale"] is bool && (bool)args["ignoretimescale"];
        return tween;
    }

    void Update()
    {
        if (mDone) return;
        mElapsed += mIgnoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
        float t = mTime > 0f ? Mathf.Clamp01(mElapsed / mTime) : 1f;
        if (mShake)
        {
            // Alternate sides each frame, shrinking to nothing by the end.
            float side = ++mFrames % 2 == 1 ? 1f : -1f;
            transform.localPosition = t < 1f ? mStart + mAmount * ((1f - t) * side) : mStart;
        }
        else
        {
            float e = mEase is EaseType.easeInCubic ? t * t * t
                : mEase is EaseType.easeOutCubic ? 1f - (1f - t) * (1f - t) * (1f - t) : t;
            object value = mFrom is Vector3 || mTo is Vector3
                ? (object)Vector3.Lerp(AsVector(mFrom), AsVector(mTo), e)
                : Mathf.Lerp(Convert.ToSingle(mFrom), Convert.ToSingle(mTo), e);
            // Callbacks go out like a message that needs no receiver: a target without the method is passed over.
            if (!string.IsNullOrEmpty(mOnUpdate)) Send(gameObject, mOnUpdate, value);
        }
        if (t >= 1f)
        {
            Finish();
            if (!mShake && !string.IsNullOrEmpty(mOnComplete)) Send(mOnCompleteTarget, mOnComplete, mOnCompleteParams);
        }
    }

    void Finish()
    {
        mDone = true;
        if (mShake) transform.localPosition = mStart;
        Destroy(this);
    }

    static Vector3 AsVector(object v)
    {
        return v is Vector3 ? (Vector3)v : Vector3.zero;
    }

    // Calls the named method on the object's MonoBehaviours (private ones too), converting a
    // number to the parameter's type.
    static void Send(GameObject target, string method, object arg)
    {
        if (target == null) return;
        foreach (MonoBehaviour behaviour in target.GetComponents<MonoBehaviour>())
        {
            // The tweens themselves are not receivers: their own methods (Finish) are not callbacks.
            if (behaviour == null || behaviour is iTween) continue;
            MethodInfo m = EventDelegate.FindMethod(behaviour.GetType(), method);
            if (m == null) continue;
            ParameterInfo[] ps = m.GetParameters();
            object[] args = new object[ps.Length];
            if (ps.Length > 0)
            {
                Type type = ps[0].ParameterType;
                args[0] = arg != null && !type.IsInstanceOfType(arg) && arg is IConvertible
                    ? Convert.ChangeType(arg, type) : arg;
            }
            EventDelegate.Invoke(m, behaviour, args);
        }
    }
}
