// Stand-in for the NGUI widgets the game calls (global namespace, as NGUI 3.x): widgets keep the state the code
// sets and reads, TweenScale moves localScale frame by frame, UIButton runs its onClick list on the click message.
using System;
using System.Collections.Generic;
using UnityEngine;

public class EventDelegate
{
    public delegate void Callback();
    Callback mCallback;
    MonoBehaviour mTarget;
    string mMethodName;

    public EventDelegate(Callback call) { mCallback = call; }
    /// <summary>A method on a component, named as in the inspector (the way buttons are wired).</summary>
    public EventDelegate(MonoBehaviour target, string methodName) { mTarget = target; mMethodName = methodName; }

    public void Execute()
    {
        if (mCallback != null) mCallback();
        else if (mTarget != null) ((Callback)Delegate.CreateDelegate(typeof(Callback), mTarget, mMethodName))();
    }

    public static void Execute(List<EventDelegate> list)
    {
        foreach (EventDelegate d in list.ToArray()) d.Execute();
    }

    // As in NGUI, a callback already in the list is not added twice.
    public static void Add(List<EventDelegate> list, Callback callback)
    {
        foreach (EventDelegate d in list) if (d.mCallback != null && d.mCallback.Equals(callback)) return;
        list.Add(new EventDelegate(callback));
    }
}

public class UIRect : MonoBehaviour { }
public class UIWidget : UIRect
{
    public int width = 100;
    public int height = 100;
    public virtual void SetDimensions(int w, int h) { width = w; height = h; }
}
public abstract class UIBasicSprite : UIWidget
{
    float mFillAmount = 1f;
    public float fillAmount { get { return mFillAmount; } set { mFillAmount = Math.Clamp(value, 0f, 1f); } }
}
public class UISprite : UIBasicSprite { public string spriteName { get; set; } }
public class UILabel : UIWidget
{
    string mText = "";
    public string text { get { return mText; } set { mText = value ?? ""; } }
}
public class UIPanel : UIRect { }
public class UIWidgetContainer : MonoBehaviour { }
public class UIProgressBar : UIWidgetContainer
{
    float mValue = 1f;
    public float value { get { return mValue; } set { mValue = Math.Clamp(value, 0f, 1f); } }
}
public class UISlider : UIProgressBar { }

/// <summary>Runs its onClick list when the object gets NGUI's click message.</summary>
public class UIButton : UIWidgetContainer
{
    public List<EventDelegate> onClick = new List<EventDelegate>();
    void OnClick() { if (enabled) EventDelegate.Execute(onClick); }
}

/// <summary>Plays while enabled (from the frame it is enabled on an active object), then disables itself.</summary>
public abstract class UITweener : MonoBehaviour
{
    public float duration = 1f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    float mFactor;
    bool mForward = true;

    public void PlayForward() { Play(true); }
    public void PlayReverse() { Play(false); }

    public void Play(bool forward)
    {
        mForward = forward;
        enabled = true;
        Update();
    }

    public void AddOnFinished(EventDelegate.Callback del) { EventDelegate.Add(onFinished, del); }

    void Update()
    {
        mFactor += (mForward ? 1f : -1f) * (duration > 0f ? Time.deltaTime / duration : 1000f);
        if (duration == 0f || mFactor > 1f || mFactor < 0f)
        {
            mFactor = Math.Clamp(mFactor, 0f, 1f);
            OnUpdate(mFactor);
            enabled = false;
            EventDelegate.Execute(onFinished);
        }
        else OnUpdate(mFactor);
    }

    protected abstract void OnUpdate(float factor);
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;
    protected override void OnUpdate(float factor) { transform.localScale = from * (1f - factor) + to * factor; }
}

public static class NGUITools
{
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = UnityEngine.Object.Instantiate(prefab, Vector3.zero, Quaternion.identity);
        Transform t = go.transform;
        t.parent = parent.transform;
        t.localPosition = Vector3.zero;
        t.localScale = Vector3.one;
        return go;
    }

    public static void DestroyChildren(Transform t)
    {
        while (t.childCount != 0)
        {
            Transform child = t.GetChild(0);
            child.parent = null;
            UnityEngine.Object.Destroy(child.gameObject);
        }
    }
}
