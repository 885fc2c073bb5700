/*
 * Sets up a level scene when it starts. It creates the arrays used for death sprites and calls
 * LoadDieSprite. It then places one of five map prefabs, chosen at random in the Boolwujing and
 * Boolxunbao modes and by the IntLeve band otherwise. Next it turns the camera's audio on or off
 * from BoolAudio. For certain levels outside those two modes, it fills a hint panel with an icon
 * and a goal whose counter starts at zero. Every setting is read from the Tools.Getinstance()
 * singleton, so that singleton must be set before this scene starts.
 */
using Spine.Unity;
using UnityEngine;

public partial class TranscriptUIManager : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        // The four arrays get 39 slots each, and they are created before LoadDieSprite is called
        // below.
        dieArrays = new Texture2D[39];
        dieArrays2 = new Texture2D[39];
        SpritenpcDie = new Sprite[39];
        SpritenpcDie2 = new Sprite[39];
        fuhuoTime = 15f;
        // GameObject.Find only returns active objects, so the "Main Camera/tishi" object is looked
        // up before it is deactivated on the next line. If the two steps were swapped, this lookup
        // would return null when the scene is reloaded.
        tishiAni = GameObject.Find("Main Camera/tishi").gameObject.GetComponent<SkeletonAnimation>();
        tishiAni.gameObject.SetActive(false);
        LoadDieSprite();
        // CameraGo has to be found here, before the audio region, which reads its AudioSource and
        // its "audio" child.
        CameraGo = GameObject.FindGameObjectWithTag("MainCamera");

        #region 创建地图
        // In either of these two modes the level number plays no part, and the map is drawn at
        // random from the same five prefabs that the levels use.
        if (Tools.Getinstance().Boolwujing || Tools.Getinstance().Boolxunbao)
        {
            // The int overload of Random.Range leaves out the upper bound, so it yields 0 to 4 and
            // the default branch is never reached. If a sixth map is added, the bound must become
            // 6.
            switch (Random.Range(0, 5))
            {
                case 0:
                    Map = Resources.Load("Prefab/map/map1-1") as GameObject;
                    break;
                case 1:
                    Map = Resources.Load("Prefab/map/map1-2") as GameObject;
                    break;
                case 2:
                    Map = Resources.Load("Prefab/map/map1-3") as GameObject;
                    break;
                case 3:
                    Map = Resources.Load("Prefab/map/map1-4") as GameObject;
                    break;
                case 4:
                    Map = Resources.Load("Prefab/map/map1-5") as GameObject;
                    break;
                default:
                    break;
            }
            // The copy is placed at the position stored in the prefab, with no rotation. Map keeps
            // a reference to the prefab asset, not to the spawned copy.
            Instantiate(Map, Map.transform.position, Quaternion.identity);
        }
        else if (Tools.Getinstance().IntLeve <= 8)
        {
            //--------------------地面背景--------------------------------
            Map = Resources.Load("Prefab/map/map1-1") as GameObject;
            // Levels fall into bands of eight, each checked with an inclusive upper limit. For
            // example, IntLeve 20 fails the tests for 8 and 16, passes the test for 24, and loads
            // map1-3. Levels 0 or below fall into this first band, and every level above 32 uses
            // map1-5.
            Instantiate(Map, Map.transform.position, Quaternion.identity);
        }
        else if (Tools.Getinstance().IntLeve <= 16)
        {
            //--------------------地面背景--------------------------------
            Map = Resources.Load("Prefab/map/map1-2") as GameObject;
            Instantiate(Map, Map.transform.position, Quaternion.identity);

        }
        else if (Tools.Getinstance().IntLeve <= 24)
        {
            //--------------------地面背景--------------------------------
            Map = Resources.Load("Prefab/map/map1-3") as GameObject;
            Instantiate(Map, Map.transform.position, Quaternion.identity);
        }
        else if (Tools.Getinstance().IntLeve <= 32)
        {
            //--------------------地面背景--------------------------------
            Map = Resources.Load("Prefab/map/map1-4") as GameObject;
            Instantiate(Map, Map.transform.position, Quaternion.identity);
        }
        else
        {
            //--------------------地面背景--------------------------------
            Map = Resources.Load("Prefab/map/map1-5") as GameObject;
            Instantiate(Map, Map.transform.position, Quaternion.identity);
        }
        #endregion

        #region 设置音乐音效
        // The test is against != true, so a false BoolAudio takes this branch.
        if (Tools.Getinstance().BoolAudio != true)
        {
            // Turning sound off clears the main camera's clip and also disables the child "audio"
            // source.
            CameraGo.GetComponent<AudioSource>().clip = null;
            CameraGo.transform.Find("audio").GetComponent<AudioSource>().enabled = false;
        }
        else
        {
            // Turning sound on only re-enables the child source. The camera clip is not set again
            // here, so it stays as it is in the scene.
            CameraGo.transform.Find("audio").GetComponent<AudioSource>().enabled = true;
        }
        #endregion
        #region 提示
        // Hints appear only in normal level play. Each level check below is a separate if, and no
        // level number repeats, so at most one block runs. For a level that is not listed,
        // tishiSprtie is left in whatever state the scene gave it.
        if (!Tools.Getinstance().Boolwujing && !Tools.Getinstance().Boolxunbao)
        {
            // Each kill-goal block shows the monster icon, sizes it in pixels, and writes a label
            // whose last line is a counter of the form 0/N. For level 5, N is 10, so the counter
            // reads 0/10.
            if (Tools.Getinstance().IntLeve == 5)
            {
                tishiSprtie.gameObject.SetActive(true);
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "赤红兽";
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(72, 80);
                tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭10只怪物即可快速通关！\n\n0/10";
            }
            if (Tools.Getinstance().IntLeve == 7)
            {
                tishiSprtie.gameObject.SetActive(true);
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "恶毒眼";
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(84, 81);
                tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭8只怪物即可快速通关！\n\n0/8";
            }
            if (Tools.Getinstance().IntLeve == 8)
            {
                tishiSprtie.gameObject.SetActive(true);
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "双子石";
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(95, 82);
                tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭5只怪物即可快速通关！\n\n0/5";
            }

            if (Tools.Getinstance().IntLeve == 11)
            {
                tishiSprtie.gameObject.SetActive(true);
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "绿飞刺";
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(81, 84);
                tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭15只怪物即可快速通关！\n\n0/15";
            }
            if (Tools.Getinstance().IntLeve == 16)
            {
                tishiSprtie.gameObject.SetActive(true);
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "赤炎龙";
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(87, 76);
                tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭4只怪物即可快速通关！\n\n0/4";
            }

            if (Tools.Getinstance().IntLeve == 19)
            {
                tishiSprtie.gameObject.SetActive(true);
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "红三眼";
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(81, 89);
                tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭30只怪物即可快速通关！\n\n0/30";
            }
            if (Tools.Getinstance().IntLeve == 23)
            {
                tishiSprtie.gameObject.SetActive(true);
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "绿三眼";
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(91, 85);
                tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭30只怪物即可快速通关！\n\n0/30";
            }
            if (Tools.Getinstance().IntLeve == 24)
            {
                tishiSprtie.gameObject.SetActive(true);
                // The sprite name here contains two spaces, and it must match the atlas entry name
                // exactly for the icon to show.
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "黑  巫师";
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(61, 86);
                tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭3只怪物即可快速通关！\n\n0/3";
            }

            if (Tools.Getinstance().IntLeve == 28)
            {
                tishiSprtie.gameObject.SetActive(true);
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "蓝恶魔";
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(85, 77);
                tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭30只怪物即可快速通关！\n\n0/30";
            }
            if (Tools.Getinstance().IntLeve == 32)
            {
                tishiSprtie.gameObject.SetActive(true);
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "雪恶魔";
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(73, 93);
                tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭4只怪物即可快速通关！\n\n0/4";
            }

            if (Tools.Getinstance().IntLeve == 38)
            {
                tishiSprtie.gameObject.SetActive(true);
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "雪人怪";
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(97, 86);
                tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭5只怪物即可快速通关！\n\n0/5";
            }
            if (Tools.Getinstance().IntLeve == 40)
            {
                tishiSprtie.gameObject.SetActive(true);
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "擎天恶魔";
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(173, 80);
                // Level 40 uses a wider icon, 173 by 80, and a single-target counter of 0/1.
                tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭BOSS！\n\n0/1";
            }

            // Levels 14, 21, 26 and 36 show a time goal instead of a kill goal. They share the
            // "sl" icon at 78 by 76, and the counter's denominator is the limit in seconds: 120
            // for levels 14 and 21, and 150 for levels 26 and 36.
            if (Tools.Getinstance().IntLeve == 14)
            {
                tishiSprtie.gameObject.SetActive(true);
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "sl";
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(78, 76);
                tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "120秒内通关！\n\n0/120";
            }
            if (Tools.Getinstance().IntLeve == 21)
            {
                tishiSprtie.gameObject.SetActive(true);
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "sl";
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(78, 76);
                tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "120秒内通关！\n\n0/120";
            }
            if (Tools.Getinstance().IntLeve == 26)
            {
                tishiSprtie.gameObject.SetActive(true);
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "sl";
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(78, 76);
                tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "150秒内通关！\n\n0/150";
            }
            if (Tools.Getinstance().IntLeve == 36)
            {
                tishiSprtie.gameObject.SetActive(true);
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "sl";
                tishiSprtie.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(78, 76);
                tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "150秒内通关！\n\n0/150";
            }
        }
        #endregion
        // This runs last so that assets loaded during setup and no longer referenced can be
        // released. The chosen prefab stays loaded because the Map field still refers to it.
        Resources.UnloadUnusedAssets();
    }
}
