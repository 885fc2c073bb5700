/*
 * Resolves a confirmed purchase prompt and the story-level buttons for a partial MonoBehaviour
 * controller. Onerci2 reads the pending purchase kind in _ercitype. Some kinds are gated on the
 * finish value of the "zuanshi" record and lead to Buy or Tishi. The rest call the current Android
 * activity's pay method with a string id. It then hides Jiemian[14], picks the next _type from
 * _ercitype2 and calls InitiaHand. Onlibao1 sets both purchase fields and the prompt text that
 * Onerci2 later acts on. Each of Onjuqing1 to Onjuqing8 turns the row held in _juqingtype and its
 * own slot into a level number, and starts that level only when the matching "juqing" record is
 * finished.
 */
using UnityEngine;
using System.Timers;
using UnityEngine.UI;
public partial class ActivityRewardController : MonoBehaviour
{
    //充值到账确认
    public void Onerci2()
    {
        // Every case takes one of two shapes: a balance gate that calls Buy or Tishi, or an
        // Android pay request. A kind that matches no case skips the purchase step, but the close
        // and the panel switch below still run.
        switch (_ercitype)
        {
            case ercitype.player2:
                //解锁新角色
                if (UiDataStore.GetInstance().loadUiData("zuanshi").finish>=100)
                {Buy();}
                else
                {Tishi("钻石不足！");}
                break;
            // This is the same gate with a different threshold per kind. It needs 150 here, then
            // 300, 250 and 280 for player4, player5 and player6, so the thresholds do not rise
            // with the case number.
            case ercitype.player3:
                if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 150)
                { Buy(); }
                else
                { Tishi("钻石不足！"); }
                break;
            case ercitype.player4:
                if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 300)
                { Buy(); }
                else
                { Tishi("钻石不足！"); }
                break;
            case ercitype.player5:
                if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 250)
                { Buy(); }
                else
                { Tishi("钻石不足！"); }
                break;
            case ercitype.player6:
                if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 280)
                { Buy(); }
                else
                { Tishi("钻石不足！"); }
                break;
            case ercitype.VipPass:
                // Gets the running Android activity through Unity's JNI bridge: the static
                // currentActivity field of the UnityPlayer Java class, then a call to its Java
                // method "pay". A new AndroidJavaClass is built on every confirmation, and each
                // pay case repeats the same three lines with only the id string changed.
                AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
                // The id goes to Java as a string, not a number. The call's return is not read, so
                // this method never learns whether a payment went through.
                jo.Call("pay", "0");
                // The quan object is shown and Ended is set right after the request, before any
                // payment outcome reaches this code. Only the pay branches set Ended; the
                // balance-gated branches leave it unchanged.
                UIManager._intance.quan.gameObject.SetActive(true);
                Ended = true;
                break;
            case ercitype.libao1:
                AndroidJavaClass jc1 = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject jo1 = jc1.GetStatic<AndroidJavaObject>("currentActivity");
                jo1.Call("pay", "1");
                UIManager._intance.quan.gameObject.SetActive(true);
                Ended = true;
                break;
            case ercitype.libao2:
                AndroidJavaClass jc2 = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject jo2 = jc2.GetStatic<AndroidJavaObject>("currentActivity");
                jo2.Call("pay", "2");
                UIManager._intance.quan.gameObject.SetActive(true);
                Ended = true;
                break;
            case ercitype.libao3:
                AndroidJavaClass jc3 = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject jo3 = jc3.GetStatic<AndroidJavaObject>("currentActivity");
                jo3.Call("pay", "3");
                UIManager._intance.quan.gameObject.SetActive(true);
                Ended = true;
                break;
            case ercitype.libao4:
                AndroidJavaClass jc4 = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject jo4 = jc4.GetStatic<AndroidJavaObject>("currentActivity");
                jo4.Call("pay", "4");
                UIManager._intance.quan.gameObject.SetActive(true);
                Ended = true;
                break;
            case ercitype.libao5:
                AndroidJavaClass jc5 = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject jo5 = jc5.GetStatic<AndroidJavaObject>("currentActivity");
                jo5.Call("pay", "5");
                UIManager._intance.quan.gameObject.SetActive(true);
                Ended = true;
                break;
            case ercitype.libao6:
                AndroidJavaClass jc6 = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject jo6 = jc6.GetStatic<AndroidJavaObject>("currentActivity");
                jo6.Call("pay", "6");
                UIManager._intance.quan.gameObject.SetActive(true);
                Ended = true;
                break;
            case ercitype.libao7:
                // libao7 is the only libao kind settled by the balance gate rather than pay, with
                // a threshold of 50.
                if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 50)
                { Buy(); }
                else
                { Tishi("钻石不足！"); }
                break;
            case ercitype.libao8:
                AndroidJavaClass jc8 = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject jo8 = jc8.GetStatic<AndroidJavaObject>("currentActivity");
                // Pay ids do not follow the case suffixes. Because libao7 skips pay, libao8 sends
                // "7", libao9 sends "8" and jinbi1 sends "9". Across all pay branches the ids run
                // from "0" for VipPass to "12" for zuanshi3, each used once.
                jo8.Call("pay", "7");
                UIManager._intance.quan.gameObject.SetActive(true);
                Ended = true;
                break;
            case ercitype.libao9:
                AndroidJavaClass jc9 = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject jo9 = jc9.GetStatic<AndroidJavaObject>("currentActivity");
                jo9.Call("pay", "8");
                UIManager._intance.quan.gameObject.SetActive(true);
                Ended = true;
                break;
            case ercitype.jinbi1:
                // jinbi1 is the only jinbi kind that calls pay. jinbi2, jinbi3 and jinbi4 below
                // are balance gates at 300, 150 and 60.
                AndroidJavaClass jciba = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject joiba = jciba.GetStatic<AndroidJavaObject>("currentActivity");
                joiba.Call("pay", "9");
                UIManager._intance.quan.gameObject.SetActive(true);
                Ended = true;
                break;
            case ercitype.jinbi2:
                if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 300)
                { Buy(); }
                else
                { Tishi("钻石不足！"); }
                break;
            case ercitype.jinbi3:
                if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 150)
                { Buy(); }
                else
                { Tishi("钻石不足！"); }
                break;
            case ercitype.jinbi4:
                if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 60)
                { Buy(); }
                else
                { Tishi("钻石不足！"); }
                break;
            case ercitype.zuanshi1:
                // All three zuanshi kinds go through pay, with ids "10", "11" and "12".
                AndroidJavaClass jcda = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject joda = jcda.GetStatic<AndroidJavaObject>("currentActivity");
                joda.Call("pay", "10");
                UIManager._intance.quan.gameObject.SetActive(true);

                Ended = true;
                break;
            case ercitype.zuanshi2:
                AndroidJavaClass jcdb = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject jodb = jcdb.GetStatic<AndroidJavaObject>("currentActivity");
                jodb.Call("pay", "11");
                UIManager._intance.quan.gameObject.SetActive(true);

                Ended = true;
                break;
            case ercitype.zuanshi3:
                AndroidJavaClass jcdc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject jodc = jcdc.GetStatic<AndroidJavaObject>("currentActivity");
                jodc.Call("pay", "12");
                UIManager._intance.quan.gameObject.SetActive(true);

                Ended = true;
                break;
            case ercitype.Prop1:
                // Prop1 to Prop5 all use the same balance gate with a threshold of 100.
                if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 100)
                { Buy(); }
                else
                { Tishi("钻石不足！"); }
                break;
            case ercitype.Prop2:
                if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 100)
                { Buy(); }
                else
                { Tishi("钻石不足！"); }
                break;
            case ercitype.Prop3:
                if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 100)
                { Buy(); }
                else
                { Tishi("钻石不足！"); }
                break;
            case ercitype.Prop4:
                if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 100)
                { Buy(); }
                else
                { Tishi("钻石不足！"); }
                break;
            case ercitype.Prop5:
                if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 100)
                { Buy(); }
                else
                { Tishi("钻石不足！"); }
                break;
            // An unmatched kind buys nothing and leaves Ended alone. Control still falls through
            // to the close and the panel switch.
            default:
                break;
        }
        //去掉弹板
        UIManager._intance.Jiemian[14].SetActive(false);
        // Each _ercitype2 value maps to the PanelKind member with the same name. If none matches,
        // _type keeps whatever it held before, for example Secondary if that was set when the
        // prompt was opened.
        switch (_ercitype2)
        {
            case ercitype2.yingxiong:
                //選擇英雄
                _type = PanelKind.yingxiong;
                break;
            case ercitype2.Battle:
                //开战
                _type = PanelKind.Battle;
                break;
            case ercitype2.chongzhi:
                //充值
                _type = PanelKind.chongzhi;
                break;
            case ercitype2.Vip:
                //VIp
                _type = PanelKind.Vip;
                break;
            case ercitype2.shangcheng:
                //商城
                _type = PanelKind.shangcheng;
                break;
            case ercitype2.libao:
                //范围礼包
                _type = PanelKind.libao;
                break;
            case ercitype2.choujiang:
                //抽奖
                _type = PanelKind.choujiang;
                break;
            case ercitype2.jineng:
                //技能
                _type = PanelKind.jineng;
                break;
            case ercitype2.huodong:
                //活动
                _type = PanelKind.huodong;
                break;
            default:
                break;
        }
        // Called exactly once, on every path. _type is assigned first, so anything this call reads
        // from _type already sees the new kind.
        InitiaHand();
    }
    /// <summary>
    /// Arms the confirmation prompt for one fixed offer. Traced through Onerci2, confirming
    /// afterwards sends pay id "3" (the libao3 case), shows quan, sets Ended, closes Jiemian[14]
    /// and switches _type to libao. Setting _type to Secondary here makes the InitiaHand call below
    /// run with the prompt state, not the destination panel.
    /// </summary>
    public void Onlibao1()
    {
        _ercitype = ercitype.libao3;
        _ercitype2 = ercitype2.libao;
        _type = PanelKind.Secondary;
        // The price in this text is the literal "15" followed by the currency name from
        // VirtualCurrency; nothing here ties it to what pay "3" charges. The child is looked up by
        // the name "Label". If Transform.Find finds no such child it returns null, and the
        // GetComponent call then throws a NullReferenceException.
        UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费15" + UiDataStore.GetInstance().VirtualCurrency + "购买至尊道具礼包？";
        // Looks up the image child by the name "tu". The same null rule applies if it is missing
        // or renamed.
        UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName = "lb";
        InitiaHand();
    }
    /// <summary>
    /// Closes Jiemian[3] with no checks and moves to the gongneng panel kind, the same exit that
    /// Onjuqing9 uses for Jiemian[7].
    /// </summary>
    public void Onlibao2()
    {
        UIManager._intance.Jiemian[3].SetActive(false);
        _type = PanelKind.gongneng;
        InitiaHand();
    }
    /// <summary>
    /// Each of the eight Onjuqing handlers is one slot n in a row chosen by _juqingtype, and the
    /// level is row offset plus n. The offsets are 0, 8, 16, 24 and 32 for FirstStage, Row2, three,
    /// FourthStage and FifthStage. For example, slot 1 in FifthStage gives level 33 and reads the
    /// key "juqing33".
    /// </summary>
    public void Onjuqing1()
    {
        switch (_juqingtype)
        {
            case juqingtype.FirstStage:
                // The level opens only when finish equals exactly 1. Any other value, such as 0 or
                // 2, makes the handler return silently with no message, no panel change and no
                // InitiaHand call.
                if (UiDataStore.GetInstance().loadUiData("juqing1").finish==1)
                {
                    // IntLeve is set before Jiemian[7] is hidden and before InitiaHand runs, so
                    // the chosen level is in place by the time the battle panel is requested.
                    Tools.Getinstance().IntLeve = 1;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            // Row2 adds 8, so slot 1 reads "juqing9" and sets level 9. The key's number and the
            // level assigned always match within each case.
            case juqingtype.Row2:
                if (UiDataStore.GetInstance().loadUiData("juqing9").finish == 1)
                {
                    Tools.Getinstance().IntLeve = 9;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.three:
                if (UiDataStore.GetInstance().loadUiData("juqing17").finish == 1)
                {
                    Tools.Getinstance().IntLeve = 17;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.FourthStage:
                if (UiDataStore.GetInstance().loadUiData("juqing25").finish == 1)
                {
                    Tools.Getinstance().IntLeve = 25;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.FifthStage:
                if (UiDataStore.GetInstance().loadUiData("juqing33").finish == 1)
                {
                    Tools.Getinstance().IntLeve =33;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            // Any other _juqingtype value does nothing: the panel stays open and _type is
            // unchanged.
            default:
                break;
        }
    }
    /// <summary>
    /// This is slot 2 of the same scheme, giving levels 2, 10, 18, 26 and 34 for the five rows,
    /// each gated on its own "juqing" key being 1.
    /// </summary>
    public void Onjuqing2()
    {
        switch (_juqingtype)
        {
            case juqingtype.FirstStage:
                if (UiDataStore.GetInstance().loadUiData("juqing2").finish == 1)
                {
                    Tools.Getinstance().IntLeve = 2;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.Row2:
                if (UiDataStore.GetInstance().loadUiData("juqing10").finish == 1)
                {
                    Tools.Getinstance().IntLeve = 10;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.three:
                if (UiDataStore.GetInstance().loadUiData("juqing18").finish == 1)
                {
                    Tools.Getinstance().IntLeve = 18;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.FourthStage:
                if (UiDataStore.GetInstance().loadUiData("juqing26").finish == 1)
                {
                    Tools.Getinstance().IntLeve = 26;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.FifthStage:
                if (UiDataStore.GetInstance().loadUiData("juqing34").finish == 1)
                {
                    Tools.Getinstance().IntLeve =34;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// This is slot 3, giving levels 3, 11, 19, 27 and 35. For example, Row2 reads "juqing11" and
    /// sets IntLeve to 11 only when that record's finish is 1.
    /// </summary>
    public void Onjuqing3()
    {
        switch (_juqingtype)
        {
            case juqingtype.FirstStage:
                if (UiDataStore.GetInstance().loadUiData("juqing3").finish == 1)
                {
                    Tools.Getinstance().IntLeve = 3;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.Row2:
                if (UiDataStore.GetInstance().loadUiData("juqing11").finish == 1)
                {
                    Tools.Getinstance().IntLeve =11;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.three:
                if (UiDataStore.GetInstance().loadUiData("juqing19").finish == 1)
                {
                    Tools.Getinstance().IntLeve = 19;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.FourthStage:
                if (UiDataStore.GetInstance().loadUiData("juqing27").finish == 1)
                {
                    Tools.Getinstance().IntLeve = 27;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.FifthStage:
                if (UiDataStore.GetInstance().loadUiData("juqing35").finish == 1)
                {
                    Tools.Getinstance().IntLeve =35;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// This is slot 4, giving levels 4, 12, 20, 28 and 36, with the same exact-equality gate and a
    /// silent return otherwise.
    /// </summary>
    public void Onjuqing4()
    {
        switch (_juqingtype)
        {
            case juqingtype.FirstStage:
                if (UiDataStore.GetInstance().loadUiData("juqing4").finish == 1)
                {
                    Tools.Getinstance().IntLeve =4;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.Row2:
                if (UiDataStore.GetInstance().loadUiData("juqing12").finish == 1)
                {
                    Tools.Getinstance().IntLeve =12;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.three:
                if (UiDataStore.GetInstance().loadUiData("juqing20").finish == 1)
                {
                    Tools.Getinstance().IntLeve = 20;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.FourthStage:
                if (UiDataStore.GetInstance().loadUiData("juqing28").finish == 1)
                {
                    Tools.Getinstance().IntLeve = 28;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.FifthStage:
                if (UiDataStore.GetInstance().loadUiData("juqing36").finish == 1)
                {
                    Tools.Getinstance().IntLeve = 36;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// This is slot 5, giving levels 5, 13, 21, 29 and 37. For example, FourthStage adds 24 to 5
    /// and reads "juqing29".
    /// </summary>
    public void Onjuqing5()
    {
        switch (_juqingtype)
        {
            case juqingtype.FirstStage:
                if (UiDataStore.GetInstance().loadUiData("juqing5").finish == 1)
                {
                    Tools.Getinstance().IntLeve = 5;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.Row2:
                if (UiDataStore.GetInstance().loadUiData("juqing13").finish == 1)
                {
                    Tools.Getinstance().IntLeve = 13;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.three:
                if (UiDataStore.GetInstance().loadUiData("juqing21").finish == 1)
                {
                    Tools.Getinstance().IntLeve = 21;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.FourthStage:
                if (UiDataStore.GetInstance().loadUiData("juqing29").finish == 1)
                {
                    Tools.Getinstance().IntLeve = 29;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.FifthStage:
                if (UiDataStore.GetInstance().loadUiData("juqing37").finish == 1)
                {
                    Tools.Getinstance().IntLeve = 37;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// This is slot 6, giving levels 6, 14, 22, 30 and 38, following the same gate, hide, _type and
    /// InitiaHand order.
    /// </summary>
    public void Onjuqing6()
    {
        switch (_juqingtype)
        {
            case juqingtype.FirstStage:
                if (UiDataStore.GetInstance().loadUiData("juqing6").finish == 1)
                {
                    Tools.Getinstance().IntLeve =6;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.Row2:
                if (UiDataStore.GetInstance().loadUiData("juqing14").finish == 1)
                {
                    Tools.Getinstance().IntLeve = 14;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.three:
                if (UiDataStore.GetInstance().loadUiData("juqing22").finish == 1)
                {
                    Tools.Getinstance().IntLeve =22;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.FourthStage:
                if (UiDataStore.GetInstance().loadUiData("juqing30").finish == 1)
                {
                    Tools.Getinstance().IntLeve =30;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.FifthStage:
                if (UiDataStore.GetInstance().loadUiData("juqing38").finish == 1)
                {
                    Tools.Getinstance().IntLeve =38;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// This is slot 7, giving levels 7, 15, 23, 31 and 39. For example, three adds 16 to 7 and
    /// reads "juqing23".
    /// </summary>
    public void Onjuqing7()
    {
        switch (_juqingtype)
        {
            case juqingtype.FirstStage:
                if (UiDataStore.GetInstance().loadUiData("juqing7").finish == 1)
                {
                    Tools.Getinstance().IntLeve =7;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.Row2:
                if (UiDataStore.GetInstance().loadUiData("juqing15").finish == 1)
                {
                    Tools.Getinstance().IntLeve = 15;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.three:
                if (UiDataStore.GetInstance().loadUiData("juqing23").finish == 1)
                {
                    Tools.Getinstance().IntLeve =23;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.FourthStage:
                if (UiDataStore.GetInstance().loadUiData("juqing31").finish == 1)
                {
                    Tools.Getinstance().IntLeve = 31;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.FifthStage:
                if (UiDataStore.GetInstance().loadUiData("juqing39").finish == 1)
                {
                    Tools.Getinstance().IntLeve =39;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// This is slot 8, the last in each row, giving levels 8, 16, 24, 32 and 40. Level 40 is the
    /// highest any of these handlers can assign.
    /// </summary>
    public void Onjuqing8()
    {
        switch (_juqingtype)
        {
            case juqingtype.FirstStage:
                if (UiDataStore.GetInstance().loadUiData("juqing8").finish == 1)
                {
                    Tools.Getinstance().IntLeve = 8;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.Row2:
                if (UiDataStore.GetInstance().loadUiData("juqing16").finish == 1)
                {
                    Tools.Getinstance().IntLeve = 16;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.three:
                if (UiDataStore.GetInstance().loadUiData("juqing24").finish == 1)
                {
                    Tools.Getinstance().IntLeve = 24;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.FourthStage:
                if (UiDataStore.GetInstance().loadUiData("juqing32").finish == 1)
                {
                    Tools.Getinstance().IntLeve = 32;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            case juqingtype.FifthStage:
                if (UiDataStore.GetInstance().loadUiData("juqing40").finish == 1)
                {
                    Tools.Getinstance().IntLeve =40;
                    UIManager._intance.Jiemian[7].SetActive(false);
                    _type = PanelKind.Battle;
                    InitiaHand();
                }
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Unlike slots 1 to 8, this handler reads neither _juqingtype nor any record. It always closes
    /// Jiemian[7] and switches to the gongneng panel kind, and it does not touch IntLeve.
    /// </summary>
    public void Onjuqing9()
    {
        UIManager._intance.Jiemian[7].SetActive(false);
        _type = PanelKind.gongneng;
        InitiaHand();
    }
}
