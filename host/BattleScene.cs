// Scene 1, the battle, built in code as the engine would load it: the objects, components and inspector
// values the battle scripts look up or read. The HUD is laid out in NGUI pixels around its own origin,
// the field (camera, hero, maps) in world units; nothing is drawn.
using Spine.Unity;
using UnityEngine;

public static partial class BattleScene
{
    public static void Build()
    {
        GameObject cam = Go("Main Camera", null, 0, 0);
        cam.tag = "MainCamera";
        cam.transform.position = new Vector3(0, 0, -10);
        cam.AddComponent<Camera>();
        cam.AddComponent<AudioSource>().clip = Resources.Load("Audio/attackBGM") as AudioClip;
        Go("audio", cam).AddComponent<AudioSource>();
        // The hint animation played before a bomb, skill or rage; its Complete fires the action.
        Skel(Go("tishi", cam), null, false, tishiSkele);
        Go("load");
        Go("Camera", Go("UI Root")).AddComponent<Camera>();
        Go("SbyPort").AddComponent<SbyPort>();

        Lianji lianji = Go("lianji", null, 2f, 1.5f).AddComponent<Lianji>();
        lianji.digitPrefab = digit;
        lianji.labelPrefab = lianjiLabel;
        lianji.numberArray = numbers;
        lianji.lianjiArray = lianjiSprites;

        // The hero starts below the camera; the launch lifts it to camera + Startfly3.
        GameObject hero = Go("player", null, 0, -3f);
        Skel(Go("skeleton", hero, 0, 0, false), null, true, heroSkele);
        Go("playerPic", hero);
        Skel(Go("skill", hero, 0, 0, false), null, true, heroSkele);
        player p = hero.AddComponent<player>();
        p.intAttack = 1;
        p.Health = 4;
        p.Startfly = 4;
        p.Startfly3 = 0;
        p.Rage = 0;
        p._type = player.PlayerState.one;

        // The HUD is a root of its own: its coroutine must outlive "UI Root/Camera", which is hidden
        // when leaving for the menu.
        GameObject ui = Go("TranscriptUIManager");
        TranscriptUIManager m = ui.AddComponent<TranscriptUIManager>();
        m.playerGo = hero;

        GameObject zhandou = Go("zhandou", ui);
        GameObject gauge = Go("tishi", zhandou, -85, 160);
        Button(gauge, m, "click15");
        Go("Sprite", gauge).AddComponent<Gundongtiao>();
        m.HpLabel = Label("HpLabel", zhandou, -565, 310, "0");
        m.CoinLabel = Label("CoinLabel", zhandou, -565, 250, "0");
        GameObject mi = Go("mi", zhandou, 485, 300);
        m.miLabel2 = Label("miLabel2", mi, -60, 0, "0");
        m.miLabel3 = Label("miLabel3", mi, 60, 0, "100");
        Spr("Spritexiegang", mi, 0, 0);
        m.nuqiSlider = Go("nuqiSlider", zhandou, -580, -50).AddComponent<UISlider>();
        m.nuqiSlider2 = Go("nuqiSlider2", zhandou, -580, -120).AddComponent<UISlider>();
        m.nuqiSlider.value = m.nuqiSlider2.value = 0;
        m.BloodGo = Spr("BloodGo", zhandou, 0, 0, false).gameObject;
        m.tishiSprtie = Spr("tishiSprtie", zhandou, -450, 150, false);
        Spr("Sprite", m.tishiSprtie.gameObject, -60, 0);
        Label("Label", m.tishiSprtie.gameObject, 40, 0, "");
        m.NpcIntroSprite = Spr("NpcIntroSprite", zhandou, 0, 0, false);
        Button(m.NpcIntroSprite.gameObject, m, "click15");
        Label("Label", m.NpcIntroSprite.gameObject, 100, 0, "");
        Spr("Sprite", m.NpcIntroSprite.gameObject, -150, 0);
        Spr("name", m.NpcIntroSprite.gameObject, 0, 120);
        m.DialogPanel = Go("DialogPanel", zhandou, 0, -150, false).AddComponent<UIPanel>();
        Button(m.DialogPanel.gameObject, m, "click15");
        Label("Label", m.DialogPanel.gameObject, 0, 0, "");
        m.tishi = Go("tishiPanel", ui, 0, 0, false).AddComponent<UIPanel>();
        Label("Label", m.tishi.gameObject, 0, 0, "");
        m.quan = Spr("quan", ui, 0, 0, false);

        // Skill bar: skill[0] the hero skill (hidden for hero 1), skill[1] the bomb; hero 1 uses skill2.
        m.skillGo = Go("skill", ui);
        UISprite jineng = Spr("jineng", m.skillGo, 420, -300);
        Button(jineng.gameObject, m, "click11");
        Spr("bg", jineng.gameObject, 0, 0);
        Spr("bg2", jineng.gameObject, 0, 0);
        UISprite zhadan = Spr("zhadan", m.skillGo, 555, -300);
        Button(zhadan.gameObject, m, "click12");
        m.zhadanSprite = Spr("cd", zhadan.gameObject, 0, 0);
        m.zhadanSprite.fillAmount = 0;
        m.zhadanLabel = Label("Label", zhadan.gameObject, 30, -30, "0");
        m.skill = new[] { jineng, zhadan };
        m.skill2 = new[] { zhadan };

        m.zantingGo = Go("zanting", ui, 0, 0, false);
        m.zanting = Buttons(m.zantingGo, m, 0, "zanting1", "click1", "zanting2", "click2", "zanting3", "click3");
        // Resume also hides the pause panel, as its key does.
        m.zanting[1].GetComponent<UIButton>().onClick.Insert(0, new EventDelegate(() => m.zantingGo.SetActive(false)));

        m.shengliGo = Go("shengli", ui, 0, 0, false);
        TweenScale tween = m.shengliGo.AddComponent<TweenScale>();
        tween.from = Vector3.zero;
        tween.to = Vector3.one;
        tween.duration = 0.5f;
        foreach (string s in new[] { "xing1", "xing2", "xing3", "dui" }) Spr(s, m.shengliGo, 0, 150);
        m.shengliLabe = Label("shengliLabe", m.shengliGo, -100, 50, "");
        m.shengliLabe2 = Label("shengliLabe2", m.shengliGo, 100, 50, "");
        m.shengli = Buttons(m.shengliGo, m, -150, "shengli1", "click5", "shengli2", "click6", "shengli3", "click7");

        m.shibaiGo = Go("shibai", ui, 0, 0, false);
        m.UIEndGame = m.shibaiGo.AddComponent<UIWidget>();
        m.UIEndGame.enabled = false;
        m.shibaiLabe = Label("shibaiLabe", m.shibaiGo, -100, 50, "");
        m.shibaiLabe2 = Label("shibaiLabe2", m.shibaiGo, 100, 50, "");
        m.shibai = Buttons(m.shibaiGo, m, -150, "shibai1", "click8", "shibai2", "click9", "shibai3", "click10");

        // Revive offer: entry 0 revives (click4), entry 1 gives up (no touch callback exists for it).
        m.ReviveGo = Go("fuhuo", ui, 0, 0, false);
        m.ReviveWidget = m.ReviveGo.AddComponent<UIWidget>();
        Label("daojishi", m.ReviveGo, 0, 100, "15");
        m.ReviveSprites = Buttons(m.ReviveGo, m, -100, "fuhuo1", "click4", "fuhuo2", null);

        m.buyGo = Go("buy", ui, 0, 0, false);
        GameObject panel = Go("Panel", m.buyGo);
        Label("Label", Spr("Sprite", panel, 0, 100).gameObject, 0, -40, "");
        Label("Label", panel, 0, 0, "");
        m.buy = Buttons(m.buyGo, m, -150, "queding", "click13", "quxiao", "click14");
        // Both hide the prompt first, as their keys do (OK may put the next offer in it).
        foreach (UISprite b in m.buy) b.GetComponent<UIButton>().onClick.Insert(0, new EventDelegate(() => m.buyGo.SetActive(false)));

        // Cards after a win: ka1..ka5 in a row, btn1..btn3 below; actions are chosen by these names.
        m.kaipaiGo = Go("kaipai", ui, 0, 0, false);
        m.kaipai = new UISprite[8];
        for (int i = 0; i < 5; i++)
        {
            m.kaipai[i] = Spr("ka" + (i + 1), m.kaipaiGo, -400 + 200 * i, 50);
            Button(m.kaipai[i].gameObject, m, "click" + (16 + i));
            Skel(Go("kapai" + (i + 1), m.kaipai[i].gameObject), null, false, kapaiSkele);
        }
        string[] kaBtn = { "click22", "click21", "click21" };
        for (int i = 0; i < 3; i++)
        {
            m.kaipai[5 + i] = Spr("btn" + (i + 1), m.kaipaiGo, -250 + 250 * i, -250);
            Button(m.kaipai[5 + i].gameObject, m, kaBtn[i]);
        }
        GameObject kaPanel = Go("Panel", m.kaipaiGo);
        for (int i = 1; i <= 5; i++)
        {
            Label("Label" + i, kaPanel, -600 + 200 * i, 50, "", false);
            Spr("Sprite" + i, kaPanel, -600 + 200 * i, 0, false);
        }
        m.kaipai2 = new UISprite[0];
        m.nuqiSprite = new Sprite[0];

        // The cursor shares the buttons' frame (the panels sit at the HUD's origin).
        m.Hand = Go("Hand", ui);
        m.Hand.AddComponent<TranscriptHand>();
        Spr("hand", m.Hand, 0, 0);
        Skel(Go("handSkele", m.Hand, 0, 0, false), null, true, heroSkele);

        // Touch arrows (click); nothing sets the hero's BoolClick, so they have no effect.
        Go("clickzuo", ui, -560, -300).AddComponent<click>().RightSide = true;
        Go("clickyou", ui, -420, -300).AddComponent<click>();

        m.Godie = godie;
        m.NpcDieEffect1 = dieEffect1;
        m.NpcDieEffect2 = dieEffect2;
        m.RageGos = (GameObject[])rageGos.Clone();
        m.npcAttackTx3 = attackTx3;
        m.npc16AttackTx4 = attackTx4;
        m.npc25AttackTx5 = attackTx5;
        m.npc38AttackTx6 = attackTx6;
        m.AttackTx7 = attackTx7;
        m.npc5zidan = zidan[5];
        m.npc7zidan = zidan[7];
        m.npc10zidan = zidan[10];
        m.npc12zidan = zidan[12];
        m.npc14zidan = zidan[14];
        m.npc16zidan = zidan[16];
        m.npc19zidan = zidan[19];
        m.npc20zidan = zidan[20];
        m.npc25zidan = zidan[25];
        m.npc27zidan = zidan[27];
        m.npc34zidan = zidan[34];
        m.npc35zidan = zidan[35];
        m.npc36zidan = zidan[36];
        m.npc38zidan = zidan[38];
        m.npc39zidan = zidan[39];
        m.Npc30Go = npc30Go;
        m.shoulei = shoulei;
        m.npcDieCoin = dieCoin;
        m.npcDiezhandan = dieZhandan;
        m.NpcDieHp = dieHp;
        m.skill4Go = skill4Go;
        m.skill5Go = skill5Go;
    }

    static GameObject Go(string name, GameObject parent = null, float x = 0, float y = 0, bool active = true)
    {
        GameObject go = new GameObject(name);
        if (parent != null) go.transform.parent = parent.transform;
        go.transform.localPosition = new Vector3(x, y, 0);
        if (!active) go.SetActive(false);
        return go;
    }

    static UISprite Spr(string name, GameObject parent, float x, float y, bool active = true)
    {
        return Go(name, parent, x, y, active).AddComponent<UISprite>();
    }

    static UILabel Label(string name, GameObject parent, float x, float y, string text, bool active = true)
    {
        UILabel l = Go(name, parent, x, y, active).AddComponent<UILabel>();
        l.text = text;
        return l;
    }

    /// <summary>An NGUI button whose click calls the manager's method (none: a plain sprite).</summary>
    static void Button(GameObject go, TranscriptUIManager m, string method)
    {
        if (method != null) go.AddComponent<UIButton>().onClick.Add(new EventDelegate(m, method));
    }

    /// <summary>A panel's entries in a row at height y, from pairs of name and touch callback.</summary>
    static UISprite[] Buttons(GameObject parent, TranscriptUIManager m, float y, params string[] pairs)
    {
        UISprite[] b = new UISprite[pairs.Length / 2];
        for (int i = 0; i < b.Length; i++)
        {
            b[i] = Spr(pairs[2 * i], parent, (i - (b.Length - 1) / 2f) * 250, y);
            Button(b[i].gameObject, m, pairs[2 * i + 1]);
        }
        return b;
    }
}
