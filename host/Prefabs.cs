// The battle's prefabs and assets, built in code as assets outside any scene: the map tiles with the
// enemies they carry, projectiles, pickups, effects, and blank placeholders for the art the battle loads.
using System.Collections.Generic;
using Spine.Unity;
using UnityEngine;

public static partial class BattleScene
{
    // Inspector prefabs of the battle scene, built once by AddAssets.
    static GameObject godie, dieEffect1, dieEffect2, attackTx3, attackTx4, attackTx5, attackTx6, attackTx7;
    /// <summary>
    /// AddAssets fills these fields and BattleScene.Build reads them into the manager and the combo
    /// counter, so AddAssets has to run before Build or those inspector values come out null.
    /// </summary>
    static GameObject dieCoin, dieZhandan, dieHp, shoulei, skill4Go, skill5Go, npc30Go, digit, lianjiLabel;
    /// <summary>
    /// Six slots, filled by the loop at the end of AddAssets with nuqi1..nuqi6; Build hands the
    /// manager a Clone of the array, a new array holding the same six objects.
    /// </summary>
    static GameObject[] rageGos = new GameObject[6];
    /// <summary>
    /// Keyed by enemy id. Build reads ids 5, 7, 10, 12, 14, 16, 19, 20, 25, 27, 34, 35, 36, 38 and
    /// 39, and AddAssets creates every one of them; the Dictionary indexer throws for any id left
    /// out.
    /// </summary>
    static Dictionary<int, GameObject> zidan = new Dictionary<int, GameObject>();
    /// <summary>
    /// Index is the digit: numbers[3] is the sprite made from the texture "lianji3".
    /// </summary>
    static Sprite[] numbers = new Sprite[10];
    static Sprite[] lianjiSprites = new Sprite[1];
    /// <summary>
    /// One data asset of each kind, shared by every object given it through Skel.
    /// </summary>
    static SkeletonDataAsset npcSkele, txSkele, tishiSkele, kapaiSkele, heroSkele;

    /// <summary>Registers the battle's prefabs and placeholder assets with Resources.</summary>
    public static void AddAssets()
    {
        // Each clip is registered under "Audio/" plus its name; Build loads "Audio/attackBGM" for
        // the camera's music.
        foreach (string clip in new[] { "attackBGM", "playerAttack2", "忍着怪兽 npc zidan", "忍着怪兽 Npcwushi",
            "忍着怪兽 playerfashe", "忍着怪兽 win", "忍着怪兽 shibai", "忍着怪兽 000go", "忍着怪兽 npcDie" })
            Resources.Add("Audio/" + clip, new AudioClip { name = clip });
        // The hero and skill skeletons are registered under "spineAnimation/" plus the folder/file
        // pair, all with a 0.5 duration.
        foreach (string s in new[] { "player1/player", "player2/player2", "player3/player3", "player4/player4",
            "player5/player5", "player6/player6", "skill1/skill1", "skill2/skill2", "skill3/skill3" })
            Resources.Add("spineAnimation/" + s, new SkeletonDataAsset { name = s, duration = 0.5f });
        // Death pieces of enemies 1..38 (19, 22, 27, 34 and 36 play DIE instead), each in two halves.
        for (int n = 1; n <= 38; n++)
        {
            // These five ids get no death pieces at all.
            if (n == 19 || n == 22 || n == 27 || n == 34 || n == 36) continue;
            Resources.Add("Picture/npcdie/npc" + n, Tex("npc" + n));
            // The second half uses the same key with a trailing dot: n = 1 registers
            // "Picture/npcdie/npc1" and "Picture/npcdie/npc1.".
            Resources.Add("Picture/npcdie/npc" + n + ".", Tex("npc" + n + "."));
        }
        // Two rage prefabs per hero 1..6, under "Goplayer_n" and "Goplayer2_n".
        for (int n = 1; n <= 6; n++)
        {
            Resources.Add("Prefab/nuqi/Goplayer_" + n, Asset("Goplayer_" + n));
            Resources.Add("Prefab/nuqi/Goplayer2_" + n, Asset("Goplayer2_" + n));
        }

        // The durations differ per asset: 1 s for the enemies and the hint, 0.5 s for effects,
        // cards and the hero.
        npcSkele = new SkeletonDataAsset { name = "npc", duration = 1f };
        txSkele = new SkeletonDataAsset { name = "tx", duration = 0.5f };
        tishiSkele = new SkeletonDataAsset { name = "tishi", duration = 1f };
        kapaiSkele = new SkeletonDataAsset { name = "kapai", duration = 0.5f };
        heroSkele = new SkeletonDataAsset { name = "hero", duration = 0.5f };

        // The debris prefab carries DeathDebris and a child "Sprite" with a SpriteRenderer.
        godie = Asset("Godie", "npcDie");
        godie.AddComponent<DeathDebris>();
        Go("Sprite", godie).AddComponent<SpriteRenderer>();
        dieEffect1 = Asset("NpcDieEffect1", "npcDie");
        dieEffect2 = Asset("NpcDieEffect2", "npcDie");
        attackTx3 = Effect("npcAttackTx3");
        attackTx4 = Effect("npc16AttackTx4");
        attackTx5 = Effect("npc25AttackTx5");
        attackTx6 = Effect("npc38AttackTx6");
        attackTx7 = Asset("AttackTx7", "npcDie");
        // Shots go up (the enemies sit below the falling hero), 12/14/20/35 go sideways, the homing one
        // turns toward the hero, and the beams of 19/34/39 strike along their column while they last.
        foreach (int n in new[] { 5, 7, 16, 25, 27, 36, 38 }) zidan[n] = Zidan(n, 0, 4, false, false);
        // speedx 4 and speedy 0, so these four fly along x only.
        foreach (int n in new[] { 12, 14, 20, 35 }) zidan[n] = Zidan(n, 4, 0, false, false);
        // The one homing shot, with Boolzuizong set and a starting speedy of -3.
        zidan[10] = Zidan(10, 0, -3, true, false);
        // Zero speed with Boolshandian set: these stay in place.
        foreach (int n in new[] { 19, 34, 39 }) zidan[n] = Zidan(n, 0, 0, false, true);

        // Pickup type codes follow the order here: 0 for the coin, 1 for the bomb pickup, 2 for
        // health.
        dieCoin = Pickup("npcDieCoin", 0);
        dieZhandan = Pickup("npcDiezhandan", 1);
        dieHp = Pickup("NpcDieHp", 2);
        shoulei = Asset("shoulei");
        Skel(shoulei, "animation", true, txSkele);
        skill4Go = Asset("skill4");
        skill5Go = Asset("skill5");
        // Each of the six rage prefabs gets a RageGo; the stored value is its GameObject, not the
        // component.
        for (int n = 0; n < 6; n++)
            rageGos[n] = Asset("nuqi" + (n + 1)).AddComponent<RageGo>().gameObject;
        // The companion that every WanderingEnemy brings along; its clones count as "npc30(Clone)".
        npc30Go = Asset("npc30", "GameController");
        // Set up as a WanderingEnemy with id 30, the same way a map enemy is.
        Enemy(npc30Go, "WanderingEnemy", 30);

        digit = Asset("lianjiNumber");
        digit.AddComponent<SpriteRenderer>();
        lianjiLabel = Asset("lianjiLabel");
        // Boolqie is set on the label prefab, so every clone starts with it true.
        lianjiLabel.AddComponent<Lianji2>().Boolqie = true;
        Go("lianjiSprite", lianjiLabel).AddComponent<SpriteRenderer>();
        // The Rect covers the whole 64x64 texture Tex makes, with the pivot at its centre.
        for (int n = 0; n < 10; n++) numbers[n] = Sprite.Create(Tex("lianji" + n), new Rect(0, 0, 64, 64), new Vector2(0.5f, 0.5f));
        lianjiSprites[0] = Sprite.Create(Tex("lianji"), new Rect(0, 0, 64, 64), new Vector2(0.5f, 0.5f));

        // Map index m 0..4 is registered as "Prefab/map/map1-1".."map1-5" and reads Enemies[m] and
        // Goals[m], so both tables need five rows.
        for (int m = 0; m < 5; m++)
            Resources.Add("Prefab/map/map1-" + (m + 1), Map(m));
    }

    // The enemies each map carries (no spawner exists): kind, id, name, start position below the
    // camera. Names follow the special cases ("npc7", "npc22", ...) and the kill goals ("npcN(Clone)").
    static readonly (string kind, int id, string name, float x, float y)[][] Enemies =
    {
        new[] { ("NpcEnemy", 1, "npc1(Clone)", -3f, -6f), ("NpcEnemy", 2, "npc2", 3f, -9f), ("PatrolNpc", 3, "npc3", 1f, -11f),
            ("RoamerNpc", 1, "npc1(Clone)", -2f, -14f), ("NpcEnemy", 4, "npc4(Clone)", 2f, -17f), ("WanderingEnemy", 3, "npc3", -4f, -20f),
            ("NpcEnemy", 5, "npc5", 3f, -23f), ("NpcEnemy", 7, "npc7", -2f, -27f), ("NpcEnemy", 7, "npc7(Clone)", 2f, -31f),
            ("Npc1", 6, "npc6", 2f, -6f), ("ChaserNpc", 8, "npc8", -2f, -6f), ("Npc2", 9, "npc9", -7f, -2f) },
        new[] { ("NpcEnemy", 8, "npc8(Clone)", -3f, -6f), ("PatrolNpc", 12, "npc12", 3f, -9f), ("NpcEnemy", 10, "npc10", 1f, -12f),
            ("RoamerNpc", 11, "npc11", -2f, -15f), ("PatrolNpc", 14, "npc14(Clone)", 2f, -18f), ("WanderingEnemy", 13, "npc13", -4f, -21f),
            ("NpcEnemy", 16, "npc16", 3f, -24f), ("Npc1", 9, "npc9", 2f, -6f), ("ChaserNpc", 15, "npc15", -2f, -6f), ("Npc2", 17, "npc17", -7f, -2f) },
        new[] { ("NpcEnemy", 15, "npc15(Clone)", -3f, -6f), ("PatrolNpc", 20, "npc20", 3f, -9f), ("NpcEnemy", 19, "npc19", 1f, -12f),
            ("RoamerNpc", 22, "npc22", -2f, -15f), ("RoamerNpc", 22, "npc22(Clone)", 2f, -18f), ("WanderingEnemy", 21, "npc21", -4f, -21f),
            ("NpcEnemy", 25, "npc25", 3f, -24f), ("Npc1", 18, "npc18", 2f, -6f), ("ChaserNpc", 23, "npc23", -2f, -6f), ("Npc2", 24, "npc24", -7f, -2f) },
        new[] { ("NpcEnemy", 21, "npc21(Clone)", -3f, -6f), ("NpcEnemy", 27, "npc27", 3f, -9f), ("NpcEnemy", 28, "npc28", 1f, -12f),
            ("PatrolNpc", 26, "npc26", -2f, -15f), ("RoamerNpc", 29, "npc29", 2f, -18f), ("WanderingEnemy", 30, "npc30", -4f, -21f),
            ("NpcEnemy", 32, "npc32", 3f, -24f), ("Npc1", 23, "npc23", 2f, -6f), ("ChaserNpc", 24, "npc24", -2f, -6f), ("Npc2", 26, "npc26", -7f, -2f) },
        new[] { ("NpcEnemy", 32, "npc32(Clone)", -3f, -6f), ("PatrolNpc", 35, "npc35", 3f, -9f), ("NpcEnemy", 34, "npc34", 1f, -12f),
            ("NpcEnemy", 36, "npc36", -2f, -15f), ("NpcEnemy", 38, "npc38", 2f, -18f), ("NpcEnemy", 39, "npc39", -4f, -21f),
            ("NpcEnemy", 39, "npc39(Clone)", 3f, -24f), ("RoamerNpc", 33, "npc33", -3f, -27f), ("WanderingEnemy", 37, "npc37", 4f, -30f),
            ("Npc1", 31, "npc31", 2f, -6f), ("ChaserNpc", 37, "npc37", -2f, -6f), ("Npc2", 33, "npc33", -7f, -2f) },
    };

    // The enemies the kill-goal levels of each map count (level: goal): kind, id, name, how many the
    // map carries in all, so that every goal can be met. They wait further down and rise in turn.
    static readonly (string kind, int id, string name, int count)[][] Goals =
    {
        new[] { ("NpcEnemy", 1, "npc1(Clone)", 10), ("NpcEnemy", 4, "npc4(Clone)", 8), ("NpcEnemy", 7, "npc7(Clone)", 5) },
        new[] { ("NpcEnemy", 8, "npc8(Clone)", 15), ("PatrolNpc", 14, "npc14(Clone)", 4) },
        new[] { ("NpcEnemy", 15, "npc15(Clone)", 30), ("RoamerNpc", 22, "npc22(Clone)", 30) },
        new[] { ("NpcEnemy", 21, "npc21(Clone)", 30), ("WanderingEnemy", 30, "npc30", 4) },
        new[] { ("NpcEnemy", 32, "npc32(Clone)", 5) },
    };

    /// <summary>Map prefab m: the background tiles (7.2 tall, three per layer) and the enemies it carries.</summary>
    static GameObject Map(int m)
    {
        GameObject map = Asset("map1-" + (m + 1));
        foreach (string layer in new[] { "map1", "map3" })
            for (int i = 0; i < 3; i++)
            {
                // Tile i is named layer, layer_2 or layer_3 and placed at y 0, 7.2 or 14.4.
                GameObject tile = Go(i == 0 ? layer : layer + "_" + (i + 1), map, 0, 7.2f * i);
                tile.AddComponent<MapMove>();
                // Only the first tile of map1 gets the child "di".
                if (layer == "map1" && i == 0) Go("di", tile);
            }
        // y ends as the lowest y of the fixed enemies, floored at -30, so every goal extra lands
        // below them; on map 0 the lowest is -31, so the first extra goes to -33.5.
        float y = -30f;
        foreach (var e in Enemies[m])
        {
            // The tuple's own name is used, so a name such as "npc1(Clone)" is set on purpose
            // rather than made by Instantiate.
            GameObject go = Go(e.name, map, e.x, e.y);
            go.tag = "GameController";
            Enemy(go, e.kind, e.id);
            y = System.Math.Min(y, e.y);
        }
        foreach (var g in Goals[m])
        {
            int have = 0;
            // Any fixed enemy with the goal's name counts, whatever its kind. On map 0, two
            // enemies are named "npc1(Clone)", so a goal of 10 adds 8 more.
            foreach (var e in Enemies[m]) if (e.name == g.name) have++;
            for (int i = have; i < g.count; i++)
            {
                // y is lowered before each placement and keeps falling across all goals of the
                // map, so the extras stand in one column 2.5 apart.
                y -= 2.5f;
                // Extras alternate sides by their running index: even i at x -3, odd i at x 3.
                GameObject go = Go(g.name, map, i % 2 == 0 ? -3f : 3f, y);
                go.tag = "GameController";
                Enemy(go, g.kind, g.id);
            }
        }
        return map;
    }

    /// <summary>An enemy: Spine skeleton playing "UP", a mesh whose colour flashes, and its class with the inspector values.</summary>
    static void Enemy(GameObject go, string kind, int id)
    {
        Skel(go, "UP", true, npcSkele);
        // Each enemy gets its own new Material, so a colour change on one does not reach the
        // others.
        go.AddComponent<MeshRenderer>().material = new Material();
        // An unknown kind adds no behaviour class, leaving only the skeleton and the mesh.
        switch (kind)
        {
            case "NpcEnemy": { var c = go.AddComponent<NpcEnemy>(); c.NpcId = id; c.speedx = 1.5f; break; }
            case "PatrolNpc": { var c = go.AddComponent<PatrolNpc>(); c.ID = id; c.speedx = 1.5f; c.speedy = 1f; break; }
            case "RoamerNpc": { var c = go.AddComponent<RoamerNpc>(); c.ID = id; c.speedx = 1.5f; c.speedy = 1f; break; }
            // For WanderingEnemy the id goes into SpriteIndex instead of an ID field.
            case "WanderingEnemy": { var c = go.AddComponent<WanderingEnemy>(); c.SpriteIndex = id; c.speedx = 1f; c.speedy = 0.5f; break; }
            case "Npc1": go.AddComponent<Npc1>().ID = id; break;
            // ChaserNpc starts with BoolStop set and has no speeds assigned here.
            case "ChaserNpc": { var c = go.AddComponent<ChaserNpc>(); c.ID = id; c.BoolStop = true; break; }
            case "Npc2": { var c = go.AddComponent<Npc2>(); c.ID = id; c.speedx = 1f; c.speedy = 0.3f; break; }
        }
    }

    static GameObject Zidan(int n, float speedx, float speedy, bool zuizong, bool shandian)
    {
        // Every projectile is named "npc" + n + "zidan", tagged "npcDie" and loops the shared
        // effect skeleton's "animation".
        GameObject go = Asset("npc" + n + "zidan", "npcDie");
        Skel(go, "animation", true, txSkele);
        var p = go.AddComponent<EnemyProjectile>();
        p.speedx = speedx;
        p.speedy = speedy;
        p.Boolzuizong = zuizong;
        p.Boolshandian = shandian;
        return go;
    }

    static GameObject Effect(string name)
    {
        GameObject go = Asset(name, "npcDie");
        // Effects play "animation" once, without looping.
        Skel(go, "animation", false, txSkele);
        return go;
    }

    static GameObject Pickup(string name, int type)
    {
        // Pickups carry the "GameController" tag like the enemies, plus an NpcCoin holding their
        // type code.
        GameObject go = Asset(name, "GameController");
        go.AddComponent<NpcCoin>().IntType = type;
        return go;
    }

    static SkeletonAnimation Skel(GameObject go, string anim, bool loop, SkeletonDataAsset data)
    {
        // The component is returned so callers can go on setting it up; a null anim is passed
        // through to _animationName unchanged.
        var s = go.AddComponent<SkeletonAnimation>();
        s.skeletonDataAsset = data;
        s._animationName = anim;
        s.loop = loop;
        return s;
    }

    static Texture2D Tex(string name)
    {
        // The 64x64 size matches the Rect that Sprite.Create uses for the combo digits.
        return new Texture2D { name = name, width = 64, height = 64 };
    }

    /// <summary>A prefab root: an asset outside any scene.</summary>
    static GameObject Asset(string name, string tag = null)
    {
        GameObject go = Engine.NewAsset(name);
        // The tag is set only when one is passed; otherwise whatever tag NewAsset gives stays.
        if (tag != null) go.tag = tag;
        return go;
    }
}
