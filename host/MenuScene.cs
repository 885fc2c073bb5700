// Scene 0 "UI", the menu, built in code as the engine would load it: the objects, names, tags, components and
// inspector values that the scripts look up or read, no more. Every panel, button, the hand and the camera sit at
// the origin of one frame (the UIManager object), so the localPositions the cursor code copies and compares agree.
// Art is a blank placeholder.
using System.Collections.Generic;
using UnityEngine;
using Spine.Unity;

public static class MenuScene
{
    /// <summary>Names of the panels in UIManager.jiemian, by index (1 is unused and stays null).</summary>
    public static readonly string[] PanelNames = {
        "gongnengjiemian", null, "chongzhijiemian", "libaojiemian", "renwujiemian", "yingxiongjiemian",
        "tujianjiemian", "juqingjiemian", "qiandaojiemian", "zhanqianjiemian", "choujiangjiemian", "loadjiemian",
        "kaishijiemian", "vipjiemian", "ercijiemian", "tishijiemian", "jianglijiemian", "tishi2jiemian",
        "bangzhujiemian", "jinengjiemian" };

    /// <summary>The clips UIManager.Awake loads through Resources, as blank placeholders.</summary>
    public static void AddAssets()
    {
        foreach (string clip in new[] { "忍着怪兽 clik", "忍着怪兽 uibg", "click_tab" })
            Resources.Add("Audio/" + clip, new AudioClip { name = clip });
    }

    public static void Build()
    {
        // The intro chain: Logo shows dianying after 2 s, Test runs the 20 s intro, then the UI root wakes.
        GameObject logoGo = Go("Logo", null);
        GameObject dianying = Go("dianying", null);
        dianying.SetActive(false);
        GameObject bj = Go("bj", null);
        bj.AddComponent<SpriteRenderer>();
        GameObject load = Go("load", null);
        load.SetActive(false);
        GameObject heidi = Go("heidi", null);
        heidi.SetActive(false);
        GameObject introObj = Go("IntroObj", null);
        introObj.SetActive(false);
        GameObject uiRoot = Go("UI Root", null);
        uiRoot.SetActive(false);

        Logo logo = logoGo.AddComponent<Logo>();
        logo.dianying = dianying;
        logo.Background = bj;
        logo.UI = uiRoot;
        logo.load = load;

        dianying.AddComponent<SpriteRenderer>();
        GameObject countdown = Go("CountdownObj", dianying);
        countdown.AddComponent<SpriteRenderer>();
        Test test = dianying.AddComponent<Test>();
        test.load = load;
        test.heidi = heidi;
        test.IntroObj = introObj;
        test.CountdownObj = countdown;
        test.UiPanel = uiRoot;
        for (int i = 0; i < test.SpriteAry.Length; i++) test.SpriteAry[i] = Blank("daojishi" + (i + 1));
        for (int i = 0; i < test.SpriteAry2.Length; i++) test.SpriteAry2[i] = Blank("dianying" + (i + 1));

        // The menu UI: camera at the origin of the frame, the music root, the platform's message target.
        GameObject cam = Go("Camera", uiRoot, 0, 0, "MainCamera");
        cam.AddComponent<Camera>();
        GameObject root = Go("Root", uiRoot);
        root.AddComponent<AudioSource>().clip = Resources.Load("Audio/忍着怪兽 uibg") as AudioClip;
        test.MenuPanel = root;
        Go("SbyPort", uiRoot).AddComponent<SbyPort>();

        GameObject managerGo = Go("UIManager", uiRoot);
        UIManager m = managerGo.AddComponent<UIManager>();
        m.Root = root;
        m.hand = Go("hand", managerGo);
        m.hand.AddComponent<UISprite>().enabled = false;
        m.hand.AddComponent<ActivityRewardController>();

        GameObject bg = Go("gongnengbg", managerGo);
        m.gongnengbg = bg.AddComponent<UIWidget>();
        bg.SetActive(false);
        m.CoinLabel = Label("CoinLabel", bg, "", -400, 320);
        m.zuanshiLabel = Label("zuanshiLabel", bg, "", -150, 320);
        m.quan = Add<UISprite>("quan", managerGo);
        m.quan.gameObject.SetActive(false);
        m.DialogObj = Go("DialogObj", managerGo);
        m.DialogObj.SetActive(false);
        m.yunbiLabel = new UILabel[0];
        m.player = new SkeletonDataAsset[0];

        m.jiemian = new GameObject[20];
        for (int i = 0; i < 20; i++)
            if (PanelNames[i] != null)
            {
                m.jiemian[i] = Go(PanelNames[i], managerGo);
                m.jiemian[i].SetActive(false);
            }
        GameObject[] J = m.jiemian;

        // J[0] main function menu: the opener buttons in three rows of five, named after their tags.
        // VIP and hero select are found by name: their tags are not in the table.
        string[] gongneng = { "jia1", "jia2", "chongzhi", "qiandao", "shezhi",
                              "juqing", "xunbao", "wujing", "yingxiong", "tujian",
                              "renwujiangli", "libao", "shangcheng", "choujiang", "fenxiangyouli", "vip", "jineng" };
        m.gongnengSprite = new UISprite[gongneng.Length];
        for (int i = 0; i < gongneng.Length; i++)
            m.gongnengSprite[i] = i < 15 ? Btn(gongneng[i], J[0], -500 + 250 * (i % 5), 250 - 150 * (i / 5))
                : Add<UISprite>(gongneng[i], J[0], -500 + 250 * (i % 5), 250 - 150 * (i / 5));
        Label("Label", m.gongnengSprite[6].gameObject, "");

        // J[2] shop: five tabs in the top row over the item columns, the close button above the last; one
        // item row per tab at y -243, 250 apart, four of them inside -364..384.
        string[] types = { "libao", "jinbi", "zuanshi", "juese", "daoju" };
        var fixedButtons = new List<UISprite>();
        for (int i = 0; i < types.Length; i++)
        {
            UISprite tab = Btn(types[i] + "type", J[2], -365 + 250 * i, 250);
            tab.gameObject.name = types[i] + "Type";
            Add<UISprite>("Sprite", tab.gameObject);
            fixedButtons.Add(tab);
        }
        fixedButtons.Add(Btn("chongzhiclose", J[2], 635, 330));
        GameObject scroll = Go("Scroll View", J[2]);
        int[] counts = { 9, 4, 3, 4, 5 };
        var rows = new UISprite[5][];
        for (int t = 0; t < types.Length; t++)
        {
            GameObject list = Go(types[t], scroll);
            var row = new List<UISprite>(fixedButtons);
            for (int i = 0; i < counts[t]; i++)
                row.Add(Btn(types[t] + "buy" + (i + 1), list, -365 + 250 * i, -243));
            rows[t] = row.ToArray();
            list.SetActive(t == 0);
        }
        m.chongzhiSprite = rows[0];
        m.chongzhiSprite2 = rows[1];
        m.chongzhiSprite3 = rows[2];
        m.chongzhiSprite4 = rows[3];
        m.chongzhiSprite5 = rows[4];

        // J[3] gift pack.
        m.libaoSprite = new[] { Btn("libaojiemianbuy", J[3], 0, -250), Btn("libaoclose", J[3], 0, 250) };

        // J[4] tasks: the tab/close button, the two list headers, rows 103 apart at floatRenwu2 (four visible:
        // the top one above 112, the bottom one below -195) inside x -92..248.
        m.floatRenwu2 = new float[12];
        for (int i = 0; i < 12; i++) m.floatRenwu2[i] = 113 - 103 * i;
        UISprite meiriTab = Btn("meiri", J[4], -150, 250);
        UISprite chengjiuTab = Btn("chengjiu", J[4], 150, 250);
        Add<UISprite>("meiribg", J[4], -150, 250);
        Add<UISprite>("chengjiubg", J[4], 150, 250);
        m.renwuSprite = new[] { Btn("renwuclose", J[4], -400, 250), meiriTab, chengjiuTab };
        GameObject tasks = Go("Scroll View", J[4]);
        m.renwuSprite2 = Column(Go("meiri", tasks), "meiri", 7, m.floatRenwu2);
        GameObject chengjiu = Go("chengjiu", tasks);
        m.renwuSprite3 = Column(chengjiu, "chengjiu", 12, m.floatRenwu2);
        chengjiu.SetActive(false);

        // J[5] hero upgrades: per attribute/skill a bar, a one-level button and a max button, in rows 100 apart.
        var yingxiong = new List<UISprite>();
        string[] groups = { "shuxing", "jineng" };
        for (int g = 0; g < 2; g++)
        {
            GameObject group = Go(groups[g], J[5]);
            for (int i = 1; i <= 4; i++)
            {
                float x = -500 + 550 * g, y = 250 - 100 * i;
                Add<UISprite>("frontbg", Go(groups[g] + i + "bg", group, x, y));
                UISprite one = Btn(groups[g] + i, group, x + 150, y);
                one.gameObject.name = groups[g] + i + "btn";
                UISprite max = Btn(groups[g] + "manji" + i, group, x + 300, y);
                max.gameObject.name = groups[g] + i + "btn2";
                foreach (UISprite b in new[] { one, max })
                {
                    Label("Label", b.gameObject, "");
                    Add<UISprite>("Sprite", b.gameObject);
                    Add<UISprite>("Sprite2", b.gameObject);
                }
                Add<UISprite>("Sprite3", max.gameObject);
                yingxiong.Add(one);
                yingxiong.Add(max);
            }
        }
        yingxiong.Add(Btn("yingxiongclose", J[5], 350, 300));
        m.yingxiongSprite = yingxiong.ToArray();

        // J[6] handbook: gezi1..39 in five columns, rows 110 apart (three visible: the top one above 34, the
        // bottom one below -184), each holding its monster figure tagged GameController (Tujian() shows the
        // monster of a cell that holds one), the close button apart; the monster card beside.
        Add<UISprite>("npcSprite", J[6], 400, 100);
        Label("npcLabel", J[6], "", 400, -100);
        m.tujianSprite = new UISprite[40];
        for (int i = 0; i < 39; i++)
        {
            m.tujianSprite[i] = Add<UISprite>("gezi" + (i + 1), J[6], -520 + 110 * (i % 5), 35 - 110 * (i / 5));
            Add<UISprite>("npc", m.tujianSprite[i].gameObject, 0, 0, "GameController");
        }
        m.tujianSprite[39] = Add<UISprite>("tujianclose", J[6], 550, 300);

        // J[7] story select: guan1..4 over guan5..8, the close button above guan4, the chest under guan8.
        var juqing = new List<UISprite>();
        GameObject guan = Go("guan", J[7]);
        for (int i = 1; i <= 8; i++)
        {
            UISprite b = Btn("guan" + i, guan, -375 + 250 * ((i - 1) % 4), i <= 4 ? 100 : -100);
            Go("shuo", b.gameObject);
            Add<UISprite>("Sprite", b.gameObject);
            Add<UISprite>("Sprite2", b.gameObject);
            Add<UISprite>("Sprite3", b.gameObject);
            Label("Label", b.gameObject, "");
            juqing.Add(b);
        }
        UISprite baoxiang = Btn("juqingbaoxiang", J[7], 375, -280);
        baoxiang.gameObject.name = "baoxiang";
        Label("Label", baoxiang.gameObject, "0");
        juqing.Add(baoxiang);
        juqing.Add(Btn("juqingclose", J[7], 375, 280));
        m.juqingSprite = juqing.ToArray();

        // J[8] check-in: the normal and VIP claim buttons, seven slots of each kind.
        GameObject qiandao = Go("Panel", J[8]);
        Label("Label", qiandao, "");
        UISprite btn = Add<UISprite>("btn", qiandao, -150, -250);
        Add<UISprite>("Sprite", btn.gameObject);
        UISprite btn2 = Add<UISprite>("btn2", qiandao, 150, -250);
        Add<UISprite>("Sprite", btn2.gameObject);
        for (int i = 1; i <= 7; i++)
            foreach (string ge in new[] { "ge", "vipge" })
            {
                GameObject slot = Go(ge + i, qiandao, -450 + 150 * (i - 1), ge == "ge" ? 150 : 0);
                Go("skele", slot);
                Go("Sprite", slot).SetActive(false);
            }
        m.qiandaoSprite = new[] { btn, btn2, Add<UISprite>("back", J[8], 450, -250) };

        // J[9] pre-battle, in the order of its handlers: back, four blessings, hero upgrades, hero select, start.
        var zhanqian = new List<UISprite> { Add<UISprite>("back", J[9], -375, -250) };
        for (int i = 1; i <= 4; i++)
        {
            UISprite b = Add<UISprite>("btn" + i, J[9], -375 + 250 * (i - 1), 0);
            Go("Label_", b.gameObject);
            Go("Sprite_", b.gameObject);
            Go("Sprite__", b.gameObject).SetActive(false);
            zhanqian.Add(b);
        }
        zhanqian.Add(Add<UISprite>("yingxiong", J[9], -125, -250));
        zhanqian.Add(Add<UISprite>("jineng", J[9], 125, -250));
        zhanqian.Add(Add<UISprite>("kaishi", J[9], 375, -250));
        m.zhanqianSprite = zhanqian.ToArray();

        // J[10] lottery: the wheel and its buttons (close, one draw, five draws).
        GameObject lunpan = Go("Panel", J[10]);
        Add<UISprite>("OneSprite", lunpan, -150, -250);
        Go("bg", lunpan);
        m.choujiangSprite = new[] { Add<UISprite>("back", J[10], 450, -250), Add<UISprite>("one", J[10], -150, -250),
                                    Add<UISprite>("five", J[10], 150, -250) };

        // J[12] start screen: enter, help, sound.
        GameObject container = Go("Container", J[12]);
        m.kaishiSprite = new[] { Btn("shezhiclose", container, 0, 100), Btn("yingxiao", container, 0, 0),
                                 Btn("yinyue", container, 0, -100) };
        m.kaishiSprite[0].gameObject.name = "btn1";
        m.kaishiSprite[1].gameObject.name = "btn2";
        m.kaishiSprite[2].gameObject.name = "btn3";
        m.shezhiSprite = m.kaishiSprite;

        // J[13] VIP (close, buy), J[14] purchase confirm and J[17] "not enough" prompt (no, yes).
        m.vipSprite = new[] { Add<UISprite>("back", J[13], 150, -250), Add<UISprite>("buy", J[13], -150, -250) };
        Label("Label", J[14], "");
        Add<UISprite>("tu", J[14]);
        m.erciSprite = new[] { Add<UISprite>("quxiao", J[14], 150, -150), Add<UISprite>("queding", J[14], -150, -150) };
        Label("Label", J[17], "");
        m.tishi2Sprite = new[] { Add<UISprite>("quxiao", J[17], 150, -150), Add<UISprite>("queding", J[17], -150, -150) };

        // J[15] tip and J[16] reward popups open and close by a scale tween.
        foreach (int i in new[] { 15, 16 })
        {
            TweenScale tween = J[i].AddComponent<TweenScale>();
            tween.from = Vector3.zero;
            tween.to = Vector3.one;
            tween.duration = 0.2f;
            tween.enabled = false;
            J[i].transform.localScale = Vector3.zero;
            Label("Label", J[i], "");
        }
        for (int i = 1; i <= 5; i++)
        {
            UISprite ge = Add<UISprite>("ge" + i, J[16], -300 + 150 * (i - 1), 0);
            Label("Label", ge.gameObject, "");
            ge.gameObject.SetActive(false);
        }

        // J[18] help, holding the version label.
        Label("varLabel", J[18], "", 0, -300);

        // J[19] hero select: btn1..btn6 in a row (only -450..450 shown), back under the first column.
        var jineng = new List<UISprite>();
        float[] heroX = { -430, -144, 142, 430, 716, 1002 };
        for (int i = 0; i < 6; i++)
        {
            UISprite b = Add<UISprite>("btn" + (i + 1), J[19], heroX[i], 0);
            Add<UISprite>("Sprite", b.gameObject);
            b.gameObject.SetActive(heroX[i] <= 450);
            jineng.Add(b);
        }
        jineng.Add(Add<UISprite>("back", J[19], -430, -250));
        m.jinengSprite = jineng.ToArray();

        BuildHuodong(m, managerGo);
    }

    // The events panel: four tabs on the left, the reward lists on the right (grids at (220,-40), rows 150
    // apart, each with its task and reward labels and a button with a Sprite), one close button.
    static void BuildHuodong(UIManager m, GameObject managerGo)
    {
        GameObject panel = Go("PanelHuodong", managerGo);
        panel.SetActive(false);
        GameObject huodong = Go("huodong", panel);
        m.huoDongLeftBtn = new GameObject[4];
        for (int i = 0; i < 4; i++) m.huoDongLeftBtn[i] = Go("leftBtn" + (i + 1), huodong, -450, 150 - 100 * i);
        Go("left_bgNow", huodong, -450, 150);
        Label("neiyongLabel", Go("timeBg", huodong, 0, 280), "");
        Label("neiyongLabel", Go("neirongBg", huodong, 0, 200), "");
        GameObject showBg = Go("showBg", huodong, -200, -300);
        Label("Label", Go("aixinBg", showBg), "");
        GameObject close = Go("close", huodong, 560, 300);
        GameObject aixin = Go("aixinBtn", showBg, 100, 0);
        showBg.SetActive(false);

        GameObject scroll = Go("Scroll View", huodong);
        var lists = new GameObject[4][];
        for (int g = 1; g <= 4; g++)
        {
            GameObject grid = Go("Grid_huodong" + g, scroll, 220, -40);
            int n = g == 2 ? 1 : 8;
            var list = new List<GameObject>();
            for (int i = 1; i <= n; i++)
            {
                GameObject row = Go("jiangliBg" + i, grid, 0, -150 * (i - 1));
                Label("renwuName", row, "");
                Label("jiangli", row, "");
                GameObject b = Go("btn", row, 250, 0);
                Add<UISprite>("Sprite", b);
                list.Add(b);
            }
            list.Add(close);
            if (g == 3) list.Add(aixin);
            lists[g - 1] = list.ToArray();
            grid.SetActive(g == 1);
        }
        m.huoDongRightBtnArrays1 = lists[0];
        m.huoDongRightBtnArrays2 = lists[1];
        m.huoDongRightBtnArrays3 = lists[2];
        m.huoDongRightBtnArrays4 = lists[3];
    }

    static GameObject Go(string name, GameObject parent, float x = 0, float y = 0, string tag = null)
    {
        GameObject go = new GameObject(name);
        if (parent != null) go.transform.SetParent(parent.transform, false);
        go.transform.localPosition = new Vector3(x, y, 0);
        if (tag != null) go.tag = tag;
        return go;
    }

    static T Add<T>(string name, GameObject parent, float x = 0, float y = 0, string tag = null) where T : Component
    {
        return Go(name, parent, x, y, tag).AddComponent<T>();
    }

    // A button named after its tag.
    static UISprite Btn(string tag, GameObject parent, float x, float y)
    {
        return Add<UISprite>(tag, parent, x, y, tag);
    }

    static UILabel Label(string name, GameObject parent, string text, float x = 0, float y = 0)
    {
        UILabel label = Add<UILabel>(name, parent, x, y);
        label.text = text;
        return label;
    }

    // A task list: rows tagged and named prefix1..n at the given heights.
    static UISprite[] Column(GameObject parent, string prefix, int n, float[] ys)
    {
        var rows = new UISprite[n];
        for (int i = 0; i < n; i++) rows[i] = Btn(prefix + (i + 1), parent, 78, ys[i]);
        return rows;
    }

    static Sprite Blank(string name)
    {
        Sprite s = Sprite.Create(new Texture2D { width = 1, height = 1 }, new Rect(0, 0, 1, 1), new Vector2(0.5f, 0.5f));
        s.name = name;
        return s;
    }
}
