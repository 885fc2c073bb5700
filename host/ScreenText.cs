// What the screen shows, as text: the panels that are up, the button under the cursor, and the label texts that
// appeared or changed since the last print (by path from the root, or from the UIManager object inside the menu).
// Read from the scene's objects and the scripts' own fields.
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using UnityEngine;

/// <summary>
/// shown maps each label path to the text printed by the previous Describe; panels holds the last
/// panel string printed, so Watch prints a screen only when it differs.
/// </summary>
public static class ScreenText
{
    static Dictionary<string, string> shown = new Dictionary<string, string>();
    static string panels = "";

    public static void Reset() { shown.Clear(); panels = ""; }

    /// <summary>Between the frames of a command: the panels, when they changed (so a long wait shows each screen).</summary>
    public static void Watch()
    {
        // Panels is read again on every frame after the first of a command, so a wait that passes
        // through several screens logs each new one with its frame number.
        string now = Panels();
        if (now != panels) System.Console.WriteLine("frame " + Engine.FrameCount + " screen:" + now);
        panels = now;
    }

    public static string Describe()
    {
        var sb = new StringBuilder();
        // Describe also stores the panel string, so the first Watch of the next command compares
        // against what Run last printed and stays silent if nothing moved.
        panels = Panels();
        sb.Append("screen:").Append(panels).Append('\n');
        string cursor = Cursor();
        if (cursor != null) sb.Append("cursor: ").Append(cursor).Append('\n');
        var now = new Dictionary<string, string>();
        // Every root is walked, but Labels skips inactive objects and disabled labels, so only
        // labels that are up end up in now.
        foreach (GameObject root in Engine.Roots) Labels(root.transform, root.name, now);
        foreach (var entry in now)
        {
            string before;
            // A path seen last time is printed when its text differs; a new path is printed unless
            // its text is empty. For example, a label that first shows "" is silent, and printed
            // once it becomes "Start".
            if (shown.TryGetValue(entry.Key, out before) ? before != entry.Value : entry.Value != "")
                sb.Append("label ").Append(entry.Key).Append(" = ").Append(entry.Value.Replace("\n", "\\n")).Append('\n');
        }
        // The whole map is replaced, so a label that goes away is forgotten and is printed again
        // if it comes back, even with the same text.
        shown = now;
        return sb.ToString();
    }

    // Menu: the UIManager panels that are up; battle: the HUD panels that are up; before the menu wakes
    // (logo, intro): the active root objects.
    static string Panels()
    {
        var sb = new StringBuilder();
        UIManager m = UIManager._intance;
        TranscriptUIManager t = TranscriptUIManager._instance;
        // The menu's UIManager takes precedence; the battle HUD is read only when no active
        // UIManager exists, and the roots only when neither is up.
        if (m != null && m.gameObject.activeInHierarchy)
        {
            for (int i = 0; i < m.jiemian.Length; i++)
                if (m.jiemian[i] != null && m.jiemian[i].activeInHierarchy) sb.Append(" J").Append(i).Append(':').Append(m.jiemian[i].name);
            // quan is read only when it is set, since its gameObject cannot be taken from a null
            // reference.
            foreach (GameObject go in new[] { m.huoDongObj, m.DialogObj, m.quan == null ? null : m.quan.gameObject })
                if (go != null && go.activeInHierarchy) sb.Append(' ').Append(go.name);
        }
        else if (t != null && t.gameObject.activeInHierarchy)
        {
            // The HUD game objects are appended first and these component panels after them, so
            // the order on the screen line is fixed.
            var panels = new Component[] { t.DialogPanel, t.tishi, t.tishiSprtie, t.NpcIntroSprite };
            foreach (GameObject go in new[] { t.skillGo, t.zantingGo, t.shengliGo, t.shibaiGo, t.ReviveGo, t.buyGo, t.kaipaiGo, t.BloodGo })
                if (go != null && go.activeInHierarchy) sb.Append(' ').Append(go.name);
            foreach (Component c in panels)
                if (c != null && c.gameObject.activeInHierarchy) sb.Append(" ").Append(c.gameObject.name);
        }
        else
        {
            // Here activeSelf is used, since roots have no parent whose state could hide them.
            foreach (GameObject root in Engine.Roots)
                if (root.activeSelf) sb.Append(' ').Append(root.name);
        }
        return sb.ToString();
    }

    static string Cursor()
    {
        UIManager m = UIManager._intance;
        TranscriptUIManager t = TranscriptUIManager._instance;
        if (m != null && m.hand != null && m.hand.activeInHierarchy)
        {
            if (m.huoDongObj != null && m.huoDongObj.activeInHierarchy)
            {
                // The events panel moves the hand onto a button's world position.
                var buttons = new List<GameObject>(m.huoDongLeftBtn);
                // Left buttons and all four right grids are joined, and whichever active one sits
                // exactly at the hand's world position is reported.
                foreach (GameObject[] list in new[] { m.huoDongRightBtnArrays1, m.huoDongRightBtnArrays2, m.huoDongRightBtnArrays3, m.huoDongRightBtnArrays4 })
                    buttons.AddRange(list);
                foreach (GameObject b in buttons)
                    if (b != null && b.activeInHierarchy && b.transform.position == m.hand.transform.position) return Path(b.transform);
                return null;
            }
            // currentButton is private to ActivityRewardController, so it is read by reflection
            // from the hand's component; the button's tag is printed with its name.
            var current = typeof(ActivityRewardController).GetField("currentButton", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(m.hand.GetComponent<ActivityRewardController>()) as GameObject;
            return current == null ? null : current.name + " [" + current.tag + "]";
        }
        if (t != null && t.Hand != null && t.Hand.activeInHierarchy)
        {
            TranscriptHand h = t.Hand.GetComponent<TranscriptHand>();
            UISprite[] list = null;
            int index = 0;
            switch (h.type)
            {
                case TranscriptHand.HandType.one:
                    // Once the player record's finish is 1, skill buttons come from skill2 instead
                    // of skill.
                    list = UiDataStore.GetInstance().loadUiData("player").finish == 1 ? t.skill2 : t.skill; index = h.IntOne; break;
                case TranscriptHand.HandType.Two: list = t.zanting; index = h.IntTwo; break;
                case TranscriptHand.HandType.Three: list = t.ReviveSprites; index = h.IntThree; break;
                case TranscriptHand.HandType.Four: list = t.shengli; index = h.IntFour; break;
                case TranscriptHand.HandType.Five: list = t.shibai; index = h.IntFive; break;
                case TranscriptHand.HandType.Buy: list = t.buy; index = h.BuyIndex; break;
                case TranscriptHand.HandType.seven: list = t.kaipai; index = h.IntSeven; break;
            }
            // An index outside the list, or a missing entry, prints just the hand type with no
            // target button.
            string on = list != null && index >= 0 && index < list.Length && list[index] != null ? " on " + list[index].gameObject.name : "";
            return "Hand " + h.type + on;
        }
        return null;
    }

    static void Labels(Transform t, string path, Dictionary<string, string> into)
    {
        // Stopping here hides a whole subtree when any object on the way down is inactive,
        // matching activeInHierarchy for the labels below it.
        if (!t.gameObject.activeSelf) return;
        UILabel label = t.gameObject.GetComponent<UILabel>();
        // A null label text is stored as "", so it counts as empty in Describe's comparison.
        if (label != null && label.enabled) into[path] = label.text ?? "";
        for (int i = 0; i < t.childCount; i++)
        {
            Transform child = t.GetChild(i);
            // Children of an object carrying UIManager restart their path at their own name; for
            // example Root/Camera/UIManager/Panel/Label is keyed as Panel/Label.
            Labels(child, t.GetComponent<UIManager>() != null ? child.name : path + "/" + child.name, into);
        }
    }

    static string Path(Transform t)
    {
        string path = t.name;
        // The walk stops below the UIManager object, so cursor paths match the label paths;
        // outside the menu it runs up to the root.
        for (Transform p = t.parent; p != null && p.GetComponent<UIManager>() == null; p = p.parent) path = p.name + "/" + path;
        return path;
    }
}
