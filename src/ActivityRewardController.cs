/*
 * A Unity UI controller that, on Start, picks which panel opens from Tools.UIjiemian, fills the
 * currency labels from UiDataStore, and caches the activity panel's grids and reward labels by
 * transform path before calling ShowTaskLabel. UiDataStore is the shared store used throughout:
 * each record is fetched by a string key, and its finish or cishu value is either shown or
 * compared. Start also adds ClearDate as a handler of the shijian event. After that, raising
 * shijian with a Date value refreshes the coin and diamond labels, the attribute and skill bars,
 * or both.
 */
using UnityEngine;

public partial class ActivityRewardController : MonoBehaviour
{
	/// <summary>
	/// Panel chosen by Start from Tools.UIjiemian: huodong for 0, juqing for 1, gongneng for any
	/// other value.
	/// </summary>
	ActivityRewardController.PanelKind _type;
	ActivityRewardController.gongnengtype _gongnengtype;
	ActivityRewardController.renwutype _renwutype;
	ActivityRewardController.ercitype _ercitype;
	ActivityRewardController.ercitype2 _ercitype2;
	ActivityRewardController.renwuwangchengtype _renwuwangchengtype;
	ActivityRewardController.Changeyingxiongtype _changeyingxiongtype;
	ActivityRewardController.juqingtype _juqingtype;
	ActivityRewardController.qiandaotype _qiandaotype;
	ActivityRewardController.choujiangtype _choujiangtype;
	ActivityRewardController.Injinengype _Injinengype;
	ActivityRewardController.Inshangchengtype _inshangchengtype;
	/// <summary>
	/// Only _shezhi2 has an explicit start value; the other enum fields start at their enum's zero
	/// value.
	/// </summary>
	ActivityRewardController.shezhi2 _shezhi2 = ActivityRewardController.shezhi2.gongneng;
	bool isEnded;
	/// <summary>
	/// Plain wrapper over isEnded, with no checks or side effects on either get or set.
	/// </summary>
	public bool Ended {
		get {
			return isEnded;
		}
		set {
			isEnded = value;
		}
	}
	/// <summary>
	/// Only this class can raise the event. Start subscribes ClearDate once per Start call, so the
	/// Date passed on each raise picks which labels are reloaded.
	/// </summary>
	public event ActivityRewardController.ClearDelegate shijian;

    GameObject currentButton;
    GameObject activeButton2;
    GameObject activeButton3;
    GameObject activeButton4;
    GameObject activeButton5;
    bool gongnengOneBool;
    bool shezhiOneBool;
    bool chongzhiOneBool;
    bool libaoOneBool;
    bool renwuOneBool;
    bool yingxiongOneBool;
    bool tujianOneBool;
    bool juqingOneBool;
    bool qiandaoOneBool;
    bool zhanqianOneBool;
    bool choujiangOneBool;
    bool loadOneBool;
    bool kaishiOneBool;
    bool vipOneBool;
    bool erciOneBool;
    bool tishi2OneBool;
    bool jinengneBool;
    bool choujiangBool2;
    bool choujiangBool3;
    float floatchoujiang;
    /// <summary>
    /// floatchoujiangTime starts at 3 and floatchoujiang2 at 30, while floatchoujiang,
    /// floatchoujiang3 and floatchoujiangdu start at 0.
    /// </summary>
    float floatchoujiangTime=3;
    float floatchoujiang2=30;
    float floatchoujiang3;
    float floatchoujiangdu;
    /// <summary>
    /// Both caps start at 9. At ClearDate's 0.112 fill scale, a stored value of 9 maps to 1.008,
    /// just over a full bar.
    /// </summary>
    int IntshuxingManji=9;
    int IntjinengManji=9;
    private Transform CameraTra;
    bool qiandaoBooltovip;
    bool handbool=false;
    float handTime = 0.5f;
    float vipTime = 3;
    float qiandaoTime = 3;
    bool dialogueFlag ;
    string strduihua;
    bool isLeft=true;

    bool juesebool1 ;
    bool shuxingbool1 ;
    bool Boolqiandaotovip ;
    /// <summary>
    /// The four huodongGrid objects and the labels below are all resolved once in Start by fixed
    /// transform paths under UIManager._intance.huoDongObj.
    /// </summary>
    GameObject huodongGrid1;
    GameObject huodongGrid2;
    GameObject huodongGrid3;
    GameObject huodongGrid4;
    GameObject aixinshuObj;
    UILabel huodongTime;
    UILabel huodongNeirong;
    string[] timeArray;
    string[] neirongArray;
    UILabel shuNumLabel;
    GameObject leftLiangkuang;
    float publicTimer;
    UILabel task1Label1;
    UILabel jiangLi1Label1;
    UILabel task1Label2;
    UILabel jiangLi1Label2;
    UILabel task1Label3;
    UILabel jiangLi1Label3;
    UILabel task1Label4;
    UILabel jiangLi1Label4;
    UILabel task1Label5;
    UILabel jiangLi1Label5;
    UILabel task1Label6;
    UILabel jiangLi1Label6;
    UILabel task1Label7;
    UILabel jiangLi1Label7;
    UILabel task1Label8;
    UILabel jiangLi1Label8;
    UILabel task2Label1;
    UILabel jiangLi2Label1;
    UILabel task3Label1;
    UILabel jiangLi3Label1;
    UILabel task3Label2;
    UILabel jiangLi3Label2;
    UILabel task3Label3;
    UILabel jiangLi3Label3;
    UILabel task3Label4;
    UILabel jiangLi3Label4;
    UILabel task3Label5;
    UILabel jiangLi3Label5;
    UILabel task3Label6;
    UILabel jiangLi3Label6;
    UILabel task3Label7;
    UILabel jiangLi3Label7;
    UILabel task3Label8;
    UILabel jiangLi3Label8;
    UILabel task4Label1;
    UILabel jiangLi4Label1;
    UILabel task4Label2;
    UILabel jiangLi4Label2;
    UILabel task4Label3;
    UILabel jiangLi4Label3;
    UILabel task4Label4;
    UILabel jiangLi4Label4;
    UILabel task4Label5;
    UILabel jiangLi4Label5;
    UILabel task4Label6;
    UILabel jiangLi4Label6;
    UILabel task4Label7;
    UILabel jiangLi4Label7;
    UILabel task4Label8;
    UILabel jiangLi4Label8;

    string[] jiangliTubiao;
    string[] jiangliNameId;

    int leftNumShu;
    int rightNumShu;
    int limit;
    float cachedY;
    /// <summary>
    /// Runs in a fixed order: store flag, currency labels, panel selection, camera lookup, coin and
    /// diamond labels, event hookup, audio, then the huodong lookups. ShowTaskLabel is called last,
    /// after every label field has been assigned.
    /// </summary>
    void Start ()
	{
        // After this check, init is true whether or not it was already set.
        if (UiDataStore.GetInstance().init == false)
        {
            UiDataStore.GetInstance().init = true;
            
        }
         

        
        
        
        Resources.UnloadUnusedAssets();
		// Writes the same VirtualCurrency value into every yunbi label. Prepending string.Empty
		// turns the number into text.
		for (int i = 0; i < UIManager._intance.yunbiLabel.Length; i++) {
			UIManager._intance.yunbiLabel [i].text = string.Empty + UiDataStore.GetInstance ().VirtualCurrency;
		}


        // The 0 branch only shows the huodong panel and leaves this object's UISprite and
        // gongnengbg as they are. The other two branches enable both, so the panel has its
        // background.
        if (Tools.Getinstance().UIjiemian == 0)
        {
            UIManager._intance.ShowHuoDong(true);
            _type = ActivityRewardController.PanelKind.huodong;
            // A new day opens the daily love check-in again; "1168" keeps its day in cishu.
            if (UiDataStore.GetInstance().loadUiData("1168").cishu != System.DateTime.Now.DayOfYear)
            {
                // Sets the finish field of record "1168" back to 0. This happens only when the
                // stored cishu differs from today's DayOfYear. For example, cishu 130 on day 131
                // resets it, while a second Start on day 131 with cishu 131 leaves it alone.
                UiDataStore.GetInstance().WriteUiDate("1168", csenum.finish, 0);
            }
        }
        else if (Tools.Getinstance().UIjiemian == 1)
        {
            _type = ActivityRewardController.PanelKind.juqing;
            GetComponent<UISprite>().enabled = true;
            UIManager._intance.gongnengbg.gameObject.SetActive(true);
        }
        else
        {
            _type = ActivityRewardController.PanelKind.gongneng;
            GetComponent<UISprite>().enabled = true;
            UIManager._intance.gongnengbg.gameObject.SetActive(true);
        }
        // FindGameObjectWithTag returns null when no object carries the MainCamera tag, and
        // reading .transform would then throw and stop the rest of Start.
        CameraTra = GameObject.FindGameObjectWithTag("MainCamera").transform;

        // Both labels show the finish value of the "jinbi" and "zuanshi" records. ClearDate
        // repeats these same two lines when shijian is raised with jinbi, zuanshi or All.
        UIManager._intance.CoinLabel.text = UiDataStore.GetInstance().loadUiData("jinbi").finish.ToString();
        UIManager._intance.zuanshiLabel.text = UiDataStore.GetInstance().loadUiData("zuanshi").finish.ToString();

        shijian += new ClearDelegate(ClearDate);

        if (!Tools.Getinstance().BoolAudio)
        {
            // With audio turned off, the root AudioSource loses its clip instead of being stopped.
            // The UnloadUnusedAssets call just after can then release that clip if nothing else
            // refers to it.
            UIManager._intance.Root.gameObject.GetComponent<AudioSource>().clip = null;
        }
        Resources.UnloadUnusedAssets();



        // Transform.Find returns null for a path it cannot match, and the .gameObject or
        // GetComponent call after it would then throw. Renaming a node in the huodong hierarchy
        // therefore breaks Start before ShowTaskLabel runs.
        huodongGrid1 = UIManager._intance.huoDongObj.transform.Find("huodong/Scroll View/Grid_huodong1").gameObject;
        huodongGrid2 = UIManager._intance.huoDongObj.transform.Find("huodong/Scroll View/Grid_huodong2").gameObject;
        huodongGrid3 = UIManager._intance.huoDongObj.transform.Find("huodong/Scroll View/Grid_huodong3").gameObject;
        huodongGrid4 = UIManager._intance.huoDongObj.transform.Find("huodong/Scroll View/Grid_huodong4").gameObject;
        aixinshuObj = UIManager._intance.huoDongObj.transform.Find("huodong/showBg").gameObject;
        huodongTime = UIManager._intance.huoDongObj.transform.Find("huodong/timeBg/neiyongLabel").GetComponent<UILabel>();
        huodongNeirong = UIManager._intance.huoDongObj.transform.Find("huodong/neirongBg/neiyongLabel").GetComponent<UILabel>();
        shuNumLabel = UIManager._intance.huoDongObj.transform.Find("huodong/showBg/aixinBg/Label").GetComponent<UILabel>();
        leftLiangkuang = UIManager._intance.huoDongObj.transform.Find("huodong/left_bgNow").gameObject;
       

        // Four description and four time strings, the same count as the four huodong grids.
        timeArray = new string[] { "2017年5月12日起永久有效", "2017年5月12日起永久有效", "2017年5月12日起永久有效", "2017年5月12日起永久有效" };
        neirongArray = new string[] { "活动期间解锁关卡达到指定关卡要求即可获得对应奖励。", "为了奖励植树节绿化环境的小伙伴们，活动日期内激活VIP特权的玩家可免费领取豪华大礼包一份。", "玩家每天可献爱心1次，普通玩家每次献爱心得1颗爱心，VIP玩家每次献爱心得2颗爱心，爱心数目达到指定要求即可免费领取对应奖励。", "自活动日起消费金额累计达到指定数目即可领取对应奖励。" };
        // jiangliTubiao and jiangliNameId each hold twelve entries in matching order, pairing an
        // icon name with a store key such as "jinbi" or "zuanshi". Keep the two arrays the same
        // length and order when editing either one.
        jiangliTubiao = new string[] { "libao14", "libao11", "daoju10", "daoju9", "daoju8", "daoju7", "libao9", "libao5", "libao3", "libao6", "libao10", "libao2" };
        jiangliNameId = new string[] { "jinbi", "zuanshi", "daoju2", "daoju3", "daoju4", "daoju5", "player2", "player3", "player6", "player5", "player4", "daoju1" };

        // Grids 1, 3 and 4 each expose eight slots, jiangliBg1 to jiangliBg8, and grid 2 exposes
        // only jiangliBg1. Every slot holds a renwuName label and a jiangli label.
        task1Label1 = huodongGrid1.transform.Find("jiangliBg1/renwuName").GetComponent<UILabel>();
        jiangLi1Label1 = huodongGrid1.transform.Find("jiangliBg1/jiangli").GetComponent<UILabel>();
        task1Label2 = huodongGrid1.transform.Find("jiangliBg2/renwuName").GetComponent<UILabel>();
        jiangLi1Label2 = huodongGrid1.transform.Find("jiangliBg2/jiangli").GetComponent<UILabel>();
        task1Label3 = huodongGrid1.transform.Find("jiangliBg3/renwuName").GetComponent<UILabel>();
        jiangLi1Label3 = huodongGrid1.transform.Find("jiangliBg3/jiangli").GetComponent<UILabel>();
        task1Label4 = huodongGrid1.transform.Find("jiangliBg4/renwuName").GetComponent<UILabel>();
        jiangLi1Label4 = huodongGrid1.transform.Find("jiangliBg4/jiangli").GetComponent<UILabel>();
        task1Label5 = huodongGrid1.transform.Find("jiangliBg5/renwuName").GetComponent<UILabel>();
        jiangLi1Label5 = huodongGrid1.transform.Find("jiangliBg5/jiangli").GetComponent<UILabel>();
        task1Label6 = huodongGrid1.transform.Find("jiangliBg6/renwuName").GetComponent<UILabel>();
        jiangLi1Label6 = huodongGrid1.transform.Find("jiangliBg6/jiangli").GetComponent<UILabel>();
        task1Label7 = huodongGrid1.transform.Find("jiangliBg7/renwuName").GetComponent<UILabel>();
        jiangLi1Label7 = huodongGrid1.transform.Find("jiangliBg7/jiangli").GetComponent<UILabel>();
        task1Label8 = huodongGrid1.transform.Find("jiangliBg8/renwuName").GetComponent<UILabel>();
        jiangLi1Label8 = huodongGrid1.transform.Find("jiangliBg8/jiangli").GetComponent<UILabel>();


        task2Label1 = huodongGrid2.transform.Find("jiangliBg1/renwuName").GetComponent<UILabel>();
        jiangLi2Label1 = huodongGrid2.transform.Find("jiangliBg1/jiangli").GetComponent<UILabel>();


        task3Label1 = huodongGrid3.transform.Find("jiangliBg1/renwuName").GetComponent<UILabel>();
        jiangLi3Label1 = huodongGrid3.transform.Find("jiangliBg1/jiangli").GetComponent<UILabel>();
        task3Label2 = huodongGrid3.transform.Find("jiangliBg2/renwuName").GetComponent<UILabel>();
        jiangLi3Label2 = huodongGrid3.transform.Find("jiangliBg2/jiangli").GetComponent<UILabel>();
        task3Label3 = huodongGrid3.transform.Find("jiangliBg3/renwuName").GetComponent<UILabel>();
        jiangLi3Label3 = huodongGrid3.transform.Find("jiangliBg3/jiangli").GetComponent<UILabel>();
        task3Label4 = huodongGrid3.transform.Find("jiangliBg4/renwuName").GetComponent<UILabel>();
        jiangLi3Label4 = huodongGrid3.transform.Find("jiangliBg4/jiangli").GetComponent<UILabel>();
        task3Label5 = huodongGrid3.transform.Find("jiangliBg5/renwuName").GetComponent<UILabel>();
        jiangLi3Label5 = huodongGrid3.transform.Find("jiangliBg5/jiangli").GetComponent<UILabel>();
        task3Label6 = huodongGrid3.transform.Find("jiangliBg6/renwuName").GetComponent<UILabel>();
        jiangLi3Label6 = huodongGrid3.transform.Find("jiangliBg6/jiangli").GetComponent<UILabel>();
        task3Label7 = huodongGrid3.transform.Find("jiangliBg7/renwuName").GetComponent<UILabel>();
        jiangLi3Label7 = huodongGrid3.transform.Find("jiangliBg7/jiangli").GetComponent<UILabel>();
        task3Label8 = huodongGrid3.transform.Find("jiangliBg8/renwuName").GetComponent<UILabel>();
        jiangLi3Label8 = huodongGrid3.transform.Find("jiangliBg8/jiangli").GetComponent<UILabel>();


        task4Label1 = huodongGrid4.transform.Find("jiangliBg1/renwuName").GetComponent<UILabel>();
        jiangLi4Label1 = huodongGrid4.transform.Find("jiangliBg1/jiangli").GetComponent<UILabel>();
        task4Label2 = huodongGrid4.transform.Find("jiangliBg2/renwuName").GetComponent<UILabel>();
        jiangLi4Label2 = huodongGrid4.transform.Find("jiangliBg2/jiangli").GetComponent<UILabel>();
        task4Label3 = huodongGrid4.transform.Find("jiangliBg3/renwuName").GetComponent<UILabel>();
        jiangLi4Label3 = huodongGrid4.transform.Find("jiangliBg3/jiangli").GetComponent<UILabel>();
        task4Label4 = huodongGrid4.transform.Find("jiangliBg4/renwuName").GetComponent<UILabel>();
        jiangLi4Label4 = huodongGrid4.transform.Find("jiangliBg4/jiangli").GetComponent<UILabel>();
        task4Label5 = huodongGrid4.transform.Find("jiangliBg5/renwuName").GetComponent<UILabel>();
        jiangLi4Label5 = huodongGrid4.transform.Find("jiangliBg5/jiangli").GetComponent<UILabel>();
        task4Label6 = huodongGrid4.transform.Find("jiangliBg6/renwuName").GetComponent<UILabel>();
        jiangLi4Label6 = huodongGrid4.transform.Find("jiangliBg6/jiangli").GetComponent<UILabel>();
        task4Label7 = huodongGrid4.transform.Find("jiangliBg7/renwuName").GetComponent<UILabel>();
        jiangLi4Label7 = huodongGrid4.transform.Find("jiangliBg7/jiangli").GetComponent<UILabel>();
        task4Label8 = huodongGrid4.transform.Find("jiangliBg8/renwuName").GetComponent<UILabel>();
        jiangLi4Label8 = huodongGrid4.transform.Find("jiangliBg8/jiangli").GetComponent<UILabel>();
        ShowTaskLabel();
    }


   



    /// <summary>
    /// Handler added to shijian in Start. It reloads display values from UiDataStore and writes
    /// nothing back. Date.All runs both blocks, and any Date value not named in either condition
    /// changes nothing.
    /// </summary>
    void ClearDate(ActivityRewardController.Date _date)
    {
        if (_date == ActivityRewardController.Date.jinbi || _date == ActivityRewardController.Date.zuanshi || _date == ActivityRewardController.Date.All)
        {
            
          
            UIManager._intance.CoinLabel.text = UiDataStore.GetInstance().loadUiData("jinbi").finish.ToString();
            UIManager._intance.zuanshiLabel.text = UiDataStore.GetInstance().loadUiData("zuanshi").finish.ToString();

        }
        // Each of the four shuxing and four jineng bars inside Jiemian[5] gets its record's finish
        // value times 0.112 as fillAmount. For example, a stored 4 gives 0.448, or about half a
        // bar, and 9 gives 1.008.
        if (_date == ActivityRewardController.Date.shuxingAndjineng || _date == ActivityRewardController.Date.All)
        {
            UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1bg/frontbg").GetComponent<UISprite>().fillAmount = UiDataStore.GetInstance().loadUiData("shuxing1").finish * 0.112f;
            UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2bg/frontbg").GetComponent<UISprite>().fillAmount = UiDataStore.GetInstance().loadUiData("shuxing2").finish * 0.112f;
            UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3bg/frontbg").GetComponent<UISprite>().fillAmount = UiDataStore.GetInstance().loadUiData("shuxing3").finish * 0.112f;
            UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4bg/frontbg").GetComponent<UISprite>().fillAmount = UiDataStore.GetInstance().loadUiData("shuxing4").finish * 0.112f;
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1bg/frontbg").GetComponent<UISprite>().fillAmount = UiDataStore.GetInstance().loadUiData("jineng1").finish * 0.112f;
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2bg/frontbg").GetComponent<UISprite>().fillAmount = UiDataStore.GetInstance().loadUiData("jineng2").finish * 0.112f;
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3bg/frontbg").GetComponent<UISprite>().fillAmount = UiDataStore.GetInstance().loadUiData("jineng3").finish * 0.112f;
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4bg/frontbg").GetComponent<UISprite>().fillAmount = UiDataStore.GetInstance().loadUiData("jineng4").finish * 0.112f;

        }
    }
    
   
   
}
