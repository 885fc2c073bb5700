/*
 * Central NGUI menu controller that publishes itself through the static _intance and holds sound
 * clips, button tag tables, panel references and the hand-off to the game scene. Awake fills the
 * clips, tag arrays and hand offsets and looks up the load, version and activity objects, so those
 * getters return null before it runs. BeginLoad starts an async load of scene index 1 with
 * activation held back. Update then waits two seconds, releases every inspector reference,
 * destroys this object and its UI, unloads assets and only then lets the scene activate. Start,
 * Event2 and Event3 work with Update to pop two notice panels open and closed again.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using Spine.Unity;

/// <summary>
/// 有关UI所有控件
/// </summary>
public class UIManager : MonoBehaviour
{

    /****************
     * 为了节约游戏对象
     * 声明变量，然后通过
     * 字符查找，然后进行赋值。
     * ***************/

    #region 属性

    // UIManager 单例
    public static UIManager _intance;

    // Audio 资源集合
    private AudioClip[] audio2 = new AudioClip[3];
    /// <summary>
    /// Wraps audio2, which Awake fills by index with three clips; the setter replaces the whole
    /// array, and Update later nulls its elements.
    /// </summary>
    public AudioClip[] audios
    {
        get { return audio2; }
        set { audio2=value; }
    }

    // UIManager所有控件根窗口
    public GameObject Root;

    // 游戏开始按键
    public UISprite[] kaishiSprite;

    // 游戏场景加载
    public SkeletonDataAsset[] player;

    // 游戏开始按键
    public UISprite[] gongnengSprite;
    public UISprite[] shezhiSprite;
    public UISprite[] libaoSprite;
    public UISprite[] jinengSprite;
    public UISprite[] vipSprite;
    public UISprite[] renwuSprite;
    public UISprite[] renwuSprite2;
    public UISprite[] renwuSprite3;
    public UISprite[] yingxiongSprite;
    public UISprite[] erciSprite;
    public UISprite[] tujianSprite;
    public UISprite[] juqingSprite;
    public UISprite[] chongzhiSprite;
    public UISprite[] chongzhiSprite2;
    public UISprite[] chongzhiSprite3;
    public UISprite[] chongzhiSprite4;
    public UISprite[] chongzhiSprite5;
    public UISprite[] zhanqianSprite;
    public UISprite[] choujiangSprite;
    public UISprite[] qiandaoSprite;
    public UISprite[] tishi2Sprite;

    // 玩家金币，钻石
    public UILabel[] yunbiLabel;

    // 活动界面 父节点
    [HideInInspector]
    public GameObject huoDongObj;

    // 活动
    public GameObject[] huoDongLeftBtn;
    public GameObject[] huoDongRightBtnArrays1;
    public GameObject[] huoDongRightBtnArrays2;
    public GameObject[] huoDongRightBtnArrays3;
    public GameObject[] huoDongRightBtnArrays4;
    // 说明版本
    [HideInInspector]
    public UILabel verLabel;

    public Font font;
    // 玩家拥有的金币
    public UILabel CoinLabel;
    public UILabel zuanshiLabel;
    public UIWidget gongnengbg;

    // 手指位移
    public float[] floatRenwu;
    public float[] floatRenwu2;

    public GameObject DialogObj;
    public GameObject btnTx;
    public UISprite quan;
    // 游戏玩家的
    GameObject GOload;
    /// <summary>
    /// Holds the object named load, found and hidden in Awake.
    /// </summary>
    public GameObject GOLoad
    {
        get { return GOload; }
        set { GOload = value; }
    }

    // 游戏引导 按键的移动位置
    public GameObject hand;

    float[] handMove ;
    /// <summary>
    /// Twenty offsets assigned in Awake; the getter hands out the array itself, so callers share
    /// and can change its elements.
    /// </summary>
    public float[] HandMove
    {
        get { return handMove; }
    }

    // LoadCene
    private AsyncOperation async;

    // 功能界面
    string[] gongnengTag ;
    /// <summary>
    /// Like the other tag tables, this is built in Awake and returned without copying, so it is
    /// null before Awake runs.
    /// </summary>
    public string[] GongnengTag
    {
        get { return gongnengTag; }
    }

    // 设置界面
    string[] shezhiTag;
    public string[] ShezhiTag
    {
        get { return shezhiTag; }
    }

    // 充值界面
    string[] chongzhiTag;
    public string[] ChongzhiTag
    {
        get { return chongzhiTag; }
    }

    // Libao 
    string[] libaoTag;
    public string[] LibaoTag
    {
        get { return libaoTag; }
    }

    // 任务
    string[] renwuTag;
    public string[] RenwuTag
    {
        get { return renwuTag; }
    }

    // 英雄
    string[] yingxiongTag;
    public string[] YingxiongTag
    {
        get { return yingxiongTag; }
    }

    // 剧情界面
    string[] juqingTag;
    public string[] JuqingTag
    {
        get { return juqingTag; }
    }

    // 界面的集合
    public GameObject[] jiemian;
    public GameObject[] Jiemian
    {
        get { return jiemian; }
    }



    /// <summary>
    /// Holds 40 level distance targets read through Prices. Code that indexes this array depends on the
    /// order of the entries.
    /// </summary>
    int[] mi = new int[] { 100, 200, 300, 400, 600, 600, 800, 1000, 800, 1000, 
                                    1200, 1200, 1400, 800, 1600, 2000, 1800, 1800, 
                                    2000, 2000, 1500, 2200, 2500, 3000, 2800, 2000, 
                                    3300, 3300, 3500, 3500, 3500, 5000, 3500, 3800,4000,2500,
                                    4500,4500,5000,100000000};

    /// <summary>
    /// The setter replaces the whole table, so a different length changes which indexes readers may
    /// use.
    /// </summary>
    public int[] Prices
    {
        get { return mi; }
        set { mi = value; }
    }

    #endregion


    #region UIManagerAwake()

    void Awake()
    {
        // 单例
        _intance = this;

        // Resources.Load gives null for a missing asset and the as cast gives null for a non-clip,
        // so a slot can stay empty here without an error.
        audio2[0] = Resources.Load("Audio/忍着怪兽 clik") as AudioClip;
        audio2[1] = Resources.Load("Audio/忍着怪兽 uibg") as AudioClip;
        audio2[2] = Resources.Load("Audio/click_tab") as AudioClip;

        // GameObject.Find only sees active objects, so load must be active in the scene when Awake
        // runs; it is hidden straight away.
        GOload = GameObject.Find("load").gameObject;
        GOload.SetActive(false);
        // Transform.Find resolves this path under the manager and also finds inactive children.
        verLabel = this.transform.Find("bangzhujiemian/varLabel").GetComponent<UILabel>();

        // 功能界面
         gongnengTag = new string[] { "chongzhi", "shezhi", "libao", "renwujiangli", "fenxiangyouli"
            ,"juqing","xunbao","wujing","yingxiong","tujian","shangcheng","qiandao","jia1","jia2",
            "choujiang"};

        // 设置界面
         shezhiTag = new string[] { "shezhiclose", "yinyue", "yingxiao" };

        // 充值界面
         chongzhiTag = new string[] { "chongzhiclose", "zuo", "you", "libaobuy1", "libaobuy2"
            , "libaobuy3", "libaobuy4","libaobuy5","libaobuy6","libaobuy7","libaobuy8","libaobuy9",
                "jinbibuy1","jinbibuy2","jinbibuy3","jinbibuy4","zuanshibuy1","zuanshibuy2","zuanshibuy3",
                "juesebuy1","juesebuy2","juesebuy3","juesebuy4","daojubuy1","daojubuy2","daojubuy3"
            ,"daojubuy4","daojubuy5","libaotype","jinbitype","zuanshitype","juesetype","daojutype"};

        // Libao 
         libaoTag = new string[] { "libaoclose", "libaojiemianbuy" };

        // 任务
         renwuTag = new string[] { "renwuclose", "meiri", "chengjiu","meiri1","meiri2","meiri3",
            "meiri4","meiri5","meiri6","meiri7","chengjiu1","chengjiu2","chengjiu3",
            "chengjiu4","chengjiu5","chengjiu6","chengjiu7","chengjiu8","chengjiu9","chengjiu10",
            "chengjiu11","chengjiu12"};

        // 英雄
         yingxiongTag = new string[] { "yingxiongclose", "shuxing", "jineng", "yingxiongzuo", "yingxiongyou"
            , "yingxiongbtn", "yingxiongbaoxiang","shuxing1","shuxingmanji1","shuxing2","shuxingmanji2",
            "shuxing3","shuxingmanji3","shuxing4","shuxingmanji4",
                "jineng1","jinengmanji1","jineng2","jinengmanji2","jineng3","jinengmanji3","jineng4",
                "jinengmanji4" };

        // 剧情界面
         juqingTag = new string[] { "juqingclose", "juqingzuo", "juqingyou", "juqingyingxiong", "juqingshangcheng"
            , "guan1", "guan2","guan3","guan4","guan5","guan6","guan7","guan8","juqingbaoxiang" };

        handMove = new float[]{200,50,1000,1000,210,30,1000,1000,1000,1000,300,50,10,100,50,50,50,
            50,50,50 };

        // ShowHuoDong depends on this lookup, so it must not be called before Awake.
        huoDongObj = this.transform.Find("PanelHuodong").gameObject;
    }

    #endregion

    #region 资源加载

    /// <summary>
    /// Only starts the load; the release of resources and the scene switch happen later in Update
    /// once async is set.
    /// </summary>
    public void BeginLoad()
    {
        StartCoroutine(loadScene());
    }

    #region 减少资源

    void Update()
    {
        // async stays null until loadScene has begun loading, so this block is idle before
        // BeginLoad.
        if (async != null)
        {
            floatTime -= Time.deltaTime;
            // After two seconds the whole release runs in one frame; e.g. at 60 frames per second
            // that is about the 120th frame after async was set.
            if (floatTime <= 0)
            {
                for (int i = 0; i < audios.Length; i++)
                {
                    audios[i] = null;
                }

                for (int i = 0; i < kaishiSprite.Length; i++)
                {
                    kaishiSprite[i] = null;
                }
                for (int i = 0; i < player.Length; i++)
                {
                    player[i] = null;
                }

                for (int i = 0; i < gongnengSprite.Length; i++)
                {
                    gongnengSprite[i] = null;
                }

                for (int i = 0; i < shezhiSprite.Length; i++)
                {
                    shezhiSprite[i] = null;
                }

                for (int i = 0; i < libaoSprite.Length; i++)
                {
                    libaoSprite[i] = null;
                }

                for (int i = 0; i < vipSprite.Length; i++)
                {
                    vipSprite[i] = null;
                }

                for (int i = 0; i < renwuSprite.Length; i++)
                {
                    renwuSprite[i] = null;
                }

                for (int i = 0; i < renwuSprite2.Length; i++)
                {
                    renwuSprite2[i] = null;
                }

                for (int i = 0; i < renwuSprite3.Length; i++)
                {
                    renwuSprite3[i] = null;
                }

                for (int i = 0; i < yingxiongSprite.Length; i++)
                {
                    yingxiongSprite[i] = null;
                }

                for (int i = 0; i < erciSprite.Length; i++)
                {
                    erciSprite[i] = null;
                }

                for (int i = 0; i < tujianSprite.Length; i++)
                {
                    tujianSprite[i] = null;
                }

                for (int i = 0; i < juqingSprite.Length; i++)
                {
                    juqingSprite[i] = null;
                }


                for (int i = 0; i < chongzhiSprite.Length; i++)
                {
                    chongzhiSprite[i] = null;
                }

                for (int i = 0; i < chongzhiSprite2.Length; i++)
                {
                    chongzhiSprite2[i] = null;
                }

                for (int i = 0; i < chongzhiSprite3.Length; i++)
                {
                    chongzhiSprite3[i] = null;
                }

                for (int i = 0; i < chongzhiSprite4.Length; i++)
                {
                    chongzhiSprite4[i] = null;
                }

                for (int i = 0; i < chongzhiSprite5.Length; i++)
                {
                    chongzhiSprite5[i] = null;
                }

                for (int i = 0; i < zhanqianSprite.Length; i++)
                {
                    zhanqianSprite[i] = null;
                }

                for (int i = 0; i < choujiangSprite.Length; i++)
                {
                    choujiangSprite[i] = null;
                }

                for (int i = 0; i < qiandaoSprite.Length; i++)
                {
                    qiandaoSprite[i] = null;
                }

                for (int i = 0; i < tishi2Sprite.Length; i++)
                {
                    tishi2Sprite[i] = null;
                }
                for (int i = 0; i < Jiemian.Length; i++)
                {
                    Jiemian[i] = null;
                }

                for (int i = 0; i < yunbiLabel.Length; i++)
                {
                    yunbiLabel[i] = null;
                }

                CoinLabel = null;
                zuanshiLabel = null;
                gongnengbg = null;
                DialogObj = null;

                font = null;
                Root = null;

                // _intance is this manager, so its own object goes; Unity defers Destroy to the
                // end of the frame, so the rest of this Update still runs.
                Object.Destroy(_intance.gameObject);
                Object.Destroy(this.hand);
                this.hand = null;
                // Hides the bj background by disabling its renderer instead of destroying it.
                GameObject.Find("bj").GetComponent<SpriteRenderer>().enabled = false;
                NGUITools.DestroyChildren(this.transform);

                // Unloading after the references above are cleared lets the assets they held count
                // as unused; the collection then frees managed memory before the new scene starts.
                Resources.UnloadUnusedAssets();
                System.GC.Collect();

                // Allowing activation only now keeps the new scene from starting before this
                // cleanup has run.
                async.allowSceneActivation = true;
                floatTime = 2;
                

            }

            // isDone stays false while allowSceneActivation is false, so Loading is sent only
            // after activation was allowed; SendMessage calls it on every script on this object.
            if (async.isDone)
            {
                SendMessage("Loading");
                
            }
        }


        // Booltishi is set by Event2 once the notice has grown; the panel stays open for 0.5 s
        // before its tween is reversed.
        if (Booltishi)
        {
            Floattishi -= Time.deltaTime;
            if (Floattishi <= 0f)
            {
                // When the reverse play ends, the tween fires Event2 again, which now sees a small
                // scale and hides the panel.
                jiemian[(int)ActivityRewardController.JieMian.TishiTishi].GetComponent<TweenScale>().PlayReverse();
                // Reset so the next showing gets the same 0.5 s hold.
                Floattishi = 0.5f;
                Booltishi = false;
                
            }

        }

        if (Booltishi2)
        {
            Floattishi2 -= Time.deltaTime;
            if (Floattishi2 <= 0f)
            {
                jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayReverse();
                Floattishi2 = 0.5f;
                Booltishi2 = false;
                
            }
        }
    }
    
    private IEnumerator loadScene()
    {
        // Waits until the current frame has finished rendering before the load begins.
        yield return new WaitForEndOfFrame();

        async = SceneManager.LoadSceneAsync(1);
        // Holding activation lets build index 1 load in the background while this menu stays on
        // screen.
        async.allowSceneActivation = false;

        // Keeps the coroutine alive until the load completes; Update drives the actual switch.
        yield return async;
    }

    /// <summary>
    /// Seconds to wait after the load starts before releasing UI resources; reset to 2 after each
    /// release.
    /// </summary>
    float floatTime = 2;

    #endregion

    #endregion

    #region 提示UI

    
    void Start()
    {
        // Each callback is attached once here and fires every time the matching tween finishes, in
        // either direction.
        jiemian[(int)ActivityRewardController.JieMian.TishiTishi].GetComponent<TweenScale>().AddOnFinished(Event2);
        jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().AddOnFinished(Event3);
    }

    /// <summary>
    /// Hold times and pending flags for the two notice panels, each timer reset to 0.5 s after use.
    /// </summary>
    float Floattishi = 0.5f;
    float Floattishi2 = 0.5f;
    bool Booltishi;
    bool Booltishi2;

    public void Event2()
    {
        

        // The scale at finish tells the direction: at or above 0.5 the panel has just grown, so
        // the hold starts; below it the shrink has ended and the panel is hidden.
        if (jiemian[(int)ActivityRewardController.JieMian.TishiTishi].transform.localScale.x >= 0.5f)
        {
            Booltishi = true;
        }
        else
        {
            jiemian[(int)ActivityRewardController.JieMian.TishiTishi].gameObject.SetActive(false);
        }
        
    }

    public void Event3()
    {
        // Same scheme with a threshold of 1; e.g. a forward play ending at scale 1 starts the
        // hold, while a reverse ending below 1 hides the five ge rows and then the panel.
        if (jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.localScale.x >= 1)
        {
            Booltishi2 = true;
        }
        else
        {
            jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").gameObject.SetActive(false);
            jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").gameObject.SetActive(false);
            jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(false);
            jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4").gameObject.SetActive(false);
            jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge5").gameObject.SetActive(false);
            jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].gameObject.SetActive(false);

        }
        
        
    }

    #endregion
    // 活动界面 显示
    public void ShowHuoDong(bool _isShow)
    {
        // Shows or hides the activity panel found in Awake.
        if (_isShow)
        {
            huoDongObj.SetActive(true);
        }
        else
        {
            huoDongObj.SetActive(false);
        }
    }
    
}
