// Stands in for NGUI (the UI toolkit): widgets, labels, sprites, buttons, event delegates,
// event listener/trigger, grid, scroll view/bar, slider, panel, root, RealTime and NGUITools.
// Written from the game's calls; nothing is drawn, but every value the game sets is kept.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using UnityEngine;
using Object = UnityEngine.Object;

public class UIWidget : MonoBehaviour
{
    [SerializeField] protected Color mColor = Color.white;
    [SerializeField] protected int mWidth = 100;
    [SerializeField] protected int mHeight = 100;

    public Color color { get { return mColor; } set { mColor = value; } }
    public float alpha { get { return mColor.a; } set { mColor.a = Mathf.Clamp01(value); } }
    public int width { get { return mWidth; } set { mWidth = Mathf.Max(0, value); } }
    public int height { get { return mHeight; } set { mHeight = Mathf.Max(0, value); } }

    // Anchors all four edges to go; a target widget's size plus the offsets gives this size.
    public void SetAnchor(GameObject go, int left, int bottom, int right, int top)
    {
        UIWidget target = go != null ? go.GetComponent<UIWidget>() : null;
        if (target != null)
        {
            width = target.width + right - left;
            height = target.height + top - bottom;
        }
    }

    // Sizes to the art's pixels in NGUI; there is no art here, so the size stays.
    public virtual void MakePixelPerfect() { }
}

public class UILabel : UIWidget
{
    [SerializeField] string mText = "";
    [SerializeField] int mFontSize = 16;

    public string text { get { return mText; } set { mText = value ?? ""; } }
    public int fontSize { get { return mFontSize; } set { mFontSize = value; } }
}

public class UISprite : UIWidget
{
    [SerializeField] string mSpriteName = "";
    [SerializeField] float mFillAmount = 1f;

    public string spriteName { get { return mSpriteName; } set { mSpriteName = value; } }
    public float fillAmount { get { return mFillAmount; } set { mFillAmount = Mathf.Clamp01(value); } }
}

public class UIButton : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();
    [SerializeField] string mNormalSprite, mHoverSprite, mPressedSprite, mDisabledSprite;
    [SerializeField] Color mDefaultColor = Color.white;

    // A disabled button (or one whose collider is off) takes no tap.
    public bool isEnabled
    {
        get { return enabled && (collider == null || collider.enabled); }
        set { enabled = value; }
    }

    // The colour shown when idle; it is applied to the widget on the button's object.
    public Color defaultColor
    {
        get { return mDefaultColor; }
        set { mDefaultColor = value; UIWidget w = GetComponent<UIWidget>(); if (w != null) w.color = value; }
    }

    // The idle sprite is what the button shows, so it is applied to the sprite on its object.
    public string normalSprite
    {
        get { return mNormalSprite; }
        set { mNormalSprite = value; UISprite s = GetComponent<UISprite>(); if (s != null) s.spriteName = value; }
    }
    public string hoverSprite { get { return mHoverSprite; } set { mHoverSprite = value; } }
    public string pressedSprite { get { return mPressedSprite; } set { mPressedSprite = value; } }
    public string disabledSprite { get { return mDisabledSprite; } set { mDisabledSprite = value; } }
}

// A call to run later: a Callback, or a method named on a MonoBehaviour (private ones too).
public class EventDelegate
{
    public delegate void Callback();

    Callback mCall;
    MonoBehaviour mTarget;
    string mMethodName;

    public EventDelegate(Callback call) { mCall = call; }

    public EventDelegate(MonoBehaviour target, string methodName)
    {
        mTarget = target;
        mMethodName = methodName;
    }

    // Runs the call. A method the target lacks is reported, not thrown. A parameter gets its
    // default value (or null / zero).
    public bool Execute()
    {
        if (mCall != null) { mCall(); return true; }
        if (mTarget == null) return false;
        MethodInfo method = FindMethod(mTarget.GetType(), mMethodName);
        if (method == null)
        {
            Debug.LogError("EventDelegate: " + mTarget.GetType().Name + " has no method '" + mMethodName + "'");
            return false;
        }
        ParameterInfo[] ps = method.GetParameters();
        object[] args = new object[ps.Length];
        for (int i = 0; i < ps.Length; i++)
            args[i] = ps[i].HasDefaultValue ? ps[i].DefaultValue
                : ps[i].ParameterType.IsValueType ? Activator.CreateInstance(ps[i].ParameterType) : null;
        Invoke(method, mTarget, args);
        return true;
    }

    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        foreach (EventDelegate d in list.ToArray())
            if (d != null) d.Execute();
    }

    // The named instance method with the fewest parameters, searched up the class chain.
    internal static MethodInfo FindMethod(Type type, string name)
    {
        MethodInfo best = null;
        for (Type t = type; t != null && best == null; t = t.BaseType)
            foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if (m.Name == name && (best == null || m.GetParameters().Length < best.GetParameters().Length))
                    best = m;
        return best;
    }

    // Calls by reflection, rethrowing the callee's own exception with its stack.
    internal static object Invoke(MethodInfo method, object target, object[] args)
    {
        try { return method.Invoke(target, args); }
        catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
    }
}

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);

    public VoidDelegate onClick;
    public BoolDelegate onPress;

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        return listener != null ? listener : go.AddComponent<UIEventListener>();
    }
}

public class UIEventTrigger : MonoBehaviour
{
    public List<EventDelegate> onPress = new List<EventDelegate>();
    public List<EventDelegate> onRelease = new List<EventDelegate>();
    public List<EventDelegate> onClick = new List<EventDelegate>();
}

// Lays its active children out in cells, in hierarchy order: one row, or rows of maxPerLine.
public class UIGrid : MonoBehaviour
{
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public int maxPerLine = 0;
    bool mReposition;

    // Asks for a layout on the grid's next update.
    public bool repositionNow { set { mReposition = value; } }

    public void AddChild(Transform trans)
    {
        if (trans.parent != transform) trans.parent = transform;
        Reposition();
    }

    public bool RemoveChild(Transform t)
    {
        if (t == null || t.parent != transform) return false;
        t.parent = null;
        Reposition();
        return true;
    }

    public void Reposition()
    {
        mReposition = false;
        int index = 0;
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform child = transform.GetChild(i);
            if (!child.gameObject.activeSelf) continue;
            int col = maxPerLine > 0 ? index % maxPerLine : index;
            int row = maxPerLine > 0 ? index / maxPerLine : 0;
            child.localPosition = new Vector3(col * cellWidth, -row * cellHeight, 0f);
            index++;
        }
    }

    void Update()
    {
        if (mReposition) Reposition();
    }
}

public class UIScrollView : MonoBehaviour
{
    public UIScrollBar verticalScrollBar;
    public float viewHeight = 400f;

    // Sizes the linked bar to the share of the content (the span of the children) in view.
    public void UpdateScrollbars()
    {
        if (verticalScrollBar == null) return;
        float min = 0f, max = 0f;
        for (int i = 0; i < transform.childCount; i++)
        {
            float y = transform.GetChild(i).localPosition.y;
            if (i == 0 || y < min) min = y;
            if (i == 0 || y > max) max = y;
        }
        float content = max - min;
        verticalScrollBar.barSize = content > viewHeight ? viewHeight / content : 1f;
    }
}

public class UIScrollBar : MonoBehaviour
{
    [SerializeField] float mValue;
    [SerializeField] float mBarSize = 1f;

    public float value { get { return mValue; } set { mValue = Mathf.Clamp01(value); } }
    public float barSize { get { return mBarSize; } set { mBarSize = Mathf.Clamp01(value); } }
}

public class UISlider : MonoBehaviour
{
    [SerializeField] float mValue = 1f;

    public float value { get { return mValue; } set { mValue = Mathf.Clamp01(value); } }
}

public class UIPanel : MonoBehaviour
{
    public enum RenderQueue { StartAt }

    public RenderQueue renderQueue;
    public int startingRenderQueue = 3000;
    public float alpha = 1f;
    [SerializeField] int mDepth;

    public int depth { get { return mDepth; } set { mDepth = value; } }
}

public class UIRoot : MonoBehaviour
{
    public enum Scaling { FixedSizeOnMobiles }

    public Scaling scalingStyle;
    public int manualHeight = 720;
}

// Unscaled frame time: keeps running while Time.timeScale is 0.
public class RealTime : MonoBehaviour
{
    public static float deltaTime { get { return Time.unscaledDeltaTime; } }
}

public static class NGUITools
{
    // A copy of prefab under parent, on the parent's layer, at local zero with scale one.
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = (GameObject)Object.Instantiate(prefab);
        if (parent != null)
        {
            go.transform.parent = parent.transform;
            go.layer = parent.layer;
        }
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        return go;
    }

    // No sound here.
    public static AudioSource PlaySound(AudioClip clip)
    {
        return null;
    }

    // A "UI Root" (UIRoot + UIPanel) with a child "Camera" (Camera + AudioListener), all on layer.
    // advanced3D picks a perspective camera in NGUI; nothing is drawn here, so it changes nothing.
    public static UIPanel CreateUI(bool advanced3D, int layer)
    {
        GameObject root = new GameObject("UI Root");
        root.layer = layer;
        root.AddComponent<UIRoot>();
        UIPanel panel = root.AddComponent<UIPanel>();
        GameObject cam = new GameObject("Camera");
        cam.layer = layer;
        cam.transform.parent = root.transform;
        cam.AddComponent<Camera>();
        cam.AddComponent<AudioListener>();
        return panel;
    }
}

// The host's taps: what a touch on an object's collider does in NGUI.
public static class UITouch
{
    // A disabled collider or button takes no tap (false); otherwise runs the object's click handlers.
    public static bool Click(GameObject go)
    {
        Collider col = go.GetComponent<Collider>();
        UIButton button = go.GetComponent<UIButton>();
        if ((col != null && !col.enabled) || (button != null && !button.isEnabled)) return false;
        if (button != null) EventDelegate.Execute(button.onClick);
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener != null && listener.onClick != null) listener.onClick(go);
        UIEventTrigger trigger = go.GetComponent<UIEventTrigger>();
        if (trigger != null) EventDelegate.Execute(trigger.onClick);
        return true;
    }

    // Press (true) or release (false); a disabled collider takes none.
    public static bool Press(GameObject go, bool pressed)
    {
        Collider col = go.GetComponent<Collider>();
        if (col != null && !col.enabled) return false;
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener != null && listener.onPress != null) listener.onPress(go, pressed);
        UIEventTrigger trigger = go.GetComponent<UIEventTrigger>();
        if (trigger != null) EventDelegate.Execute(pressed ? trigger.onPress : trigger.onRelease);
        return true;
    }
}
