// Stand-in for the NGUI widgets the game calls (global namespace, as NGUI 3.x).
// SKELETON: the widget behaviour is filled in by the NGUI stand-in work.
using System;
using UnityEngine;

public class EventDelegate { public delegate void Callback(); }
public class UIRect : MonoBehaviour { }
public class UIWidget : UIRect
{
    public virtual void SetDimensions(int w, int h) { }
}
public abstract class UIBasicSprite : UIWidget { public float fillAmount { get; set; } }
public class UISprite : UIBasicSprite { public string spriteName { get; set; } }
public class UILabel : UIWidget { public string text { get; set; } }
public class UIPanel : UIRect { }
public class UIWidgetContainer : MonoBehaviour { }
public class UIProgressBar : UIWidgetContainer { public float value { get; set; } }
public class UISlider : UIProgressBar { }
public abstract class UITweener : MonoBehaviour
{
    public void PlayForward() { throw new NotImplementedException(); }
    public void PlayReverse() { throw new NotImplementedException(); }
    public void AddOnFinished(EventDelegate.Callback del) { throw new NotImplementedException(); }
}
public class TweenScale : UITweener { }
public static class NGUITools
{
    public static GameObject AddChild(GameObject parent, GameObject prefab) { throw new NotImplementedException(); }
    public static void DestroyChildren(Transform t) { throw new NotImplementedException(); }
}
