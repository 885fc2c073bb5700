/*
 * Per-frame keyboard and joystick navigation for the menu's hand cursor. Update first honours the
 * payment wait and the turning wheel, then lets FirstFrame set up a newly entered panel, then
 * dispatches on _type to that panel's branch. A branch moves currentButton with HandMove or its
 * own scroll handlers and, on a confirm key, routes to an On handler chosen by the button's tag
 * index in a UIManager tag table or by its name; those handlers may switch _type. Each panel is
 * set up once per entry behind its own OneBool flag, which Update and FirstFrame set but never
 * clear.
 */
using UnityEngine;
using System;

public partial class ActivityRewardController : MonoBehaviour
{
    /// <summary>
    /// The menu's per-frame driver. A panel is first shown with the hand on its first button
    /// (FirstFrame); then the arrows move the hand, Return, KeypadEnter or JoystickButton0 press the
    /// button under it (chosen by its tag in UIManager's tag tables, or by its name where a panel
    /// has none; close buttons are named "back") and Escape backs out. Keys act on release, as in
    /// TranscriptHand, and each key is taken by one panel only.
    /// </summary>
    void Update()
    {
        // Waiting for the payment answer (SbyPort clears it).
        if (Ended)
        {
            // Returning here skips the key checks, and GetKeyUp reports a release for that frame
            // alone, so keys released during the wait are lost rather than queued.
            return;
        }
        // The wheel keeps turning whatever panel is shown.
        if (choujiangBool2)
        {
            // This runs before the early return below, so the wheel also advances on a frame that
            // only sets up a panel.
            Choujiang();
        }
        // On a frame where a panel is set up, no key is read at all, so a confirm released on that
        // same frame does nothing.
        if (FirstFrame())
        {
            return;
        }
        switch (_type)
        {
            case PanelKind.huodong:
                // This branch returns, so the trailing FirstFrame call is skipped for the events
                // panel.
                MoveForHuodong();
                // It reads key presses, so a panel it opens waits for the next frame,
                // where the release of the same key is not taken again.
                return;

            case PanelKind.kaishi:
                // Movement is read before the confirm keys, so if an arrow and Return are released
                // together the confirm acts on the button just moved to.
                HandMove(UIManager._intance.kaishiSprite);
                if (Queding())
                {
                    // Container/btn3 is the sound button; btn1 enters the game, btn2 is help.
                    switch (currentButton.name)
                    {
                        case "btn1":
                            Onkaishi1();
                            break;
                        case "btn2":
                            Onkaishi2();
                            break;
                        case "btn3":
                            Onkaishi3();
                            break;
                        default:
                            break;
                    }
                }
                else if (Input.GetKeyUp(KeyCode.Escape))
                {
                    // Exit prompt; Ontishi2 quits for kaishi, Ontishi1 comes back here.
                    _ercitype2 = ercitype2.kaishi;
                    // The trailing FirstFrame then shows panel 17 on this same frame while
                    // tishi2OneBool is false.
                    _type = PanelKind.tishi2;
                    // Panel 17's child named "Label" carries the question text, so the same dialog
                    // can ask other questions elsewhere.
                    UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text = "是否退出游戏？";
                    InitiaHand();
                }
                break;

            case PanelKind.bangzhu:
                // The help panel has no hand movement: either confirm or Escape closes it through
                // the same handler.
                if (Queding() || Input.GetKeyUp(KeyCode.Escape))
                {
                    Onbangzhu();
                }
                break;

            case PanelKind.gongneng:
                HandMove(UIManager._intance.gongnengSprite);
                if (Queding())
                {
                    // TagIndex gives -1 for a tag not in GongnengTag; index 4 has no case here, so
                    // it too falls to the name checks in default.
                    switch (TagIndex(UIManager._intance.GongnengTag))
                    {
                        case 0:
                            OnChongzhi();
                            break;
                        case 1:
                            OnShezhi();
                            break;
                        case 2:
                            OnLibao();
                            break;
                        case 3:
                            OnQuestsOpen();
                            break;
                        case 5:
                            OnJuqing();
                            break;
                        case 6:
                            OnTreasureHuntOpen();
                            break;
                        case 7:
                            OnWujing();
                            break;
                        case 8:
                            OnYingxiong();
                            break;
                        case 9:
                            OnTujian();
                            break;
                        case 10:
                            OnShangcheng();
                            break;
                        case 11:
                            OnCheckInOpen();
                            break;
                        case 12:
                            OnPlusOneOpen();
                            break;
                        case 13:
                            OnPlusTwoOpen();
                            break;
                        case 14:
                            OnChoujiang();
                            break;
                        default:
                            // VIP and hero select have no tag in the table.
                            if (currentButton.name == "vip")
                            {
                                OnVip();
                            }
                            else if (currentButton.name == "jineng")
                            {
                                Onjineng();
                            }
                            break;
                    }
                }
                else if (Input.GetKeyUp(KeyCode.Escape))
                {
                    // Back to the start screen, where the main menu was entered from.
                    OnShezhi();
                }
                break;

            case PanelKind.chongzhi:
            case PanelKind.shangcheng:
                // Left and right are handled here and not by HandMove, so each arrow moves the
                // hand once; the row handler runs first and the picker then reads the tab's array.
                if (Input.GetKeyUp(KeyCode.LeftArrow))
                {
                    // The row scrolls at its left edge, then the hand follows.
                    OnChongzhiLizuo();
                    currentButton = handLeftMove(ChongzhiShuzu(), 50);
                    transform.localPosition = currentButton.transform.localPosition;
                }
                else if (Input.GetKeyUp(KeyCode.RightArrow))
                {
                    OnChongzhiLiyou();
                    currentButton = handRightMove(ChongzhiShuzu(), 50);
                    transform.localPosition = currentButton.transform.localPosition;
                }
                else
                {
                    // Only up and down reach HandMove, since left and right were taken by the
                    // branches above.
                    HandMove(ChongzhiShuzu());
                }
                if (Queding())
                {
                    // Tags 0 to 2 repeat back and the row arrows, 3 to 27 are the goods of every
                    // tab, and 28 to 32 are the tab buttons, whose handlers FirstFrame also calls
                    // to open a tab.
                    switch (TagIndex(UIManager._intance.ChongzhiTag))
                    {
                        case 0:
                            OnChongzhiFanhui();
                            break;
                        case 1:
                            OnChongzhiLizuo();
                            break;
                        case 2:
                            OnChongzhiLiyou();
                            break;
                        case 3:
                            OnChongzhiLibao1();
                            break;
                        case 4:
                            OnChongzhiLibao2();
                            break;
                        case 5:
                            OnChongzhiLibao3();
                            break;
                        case 6:
                            OnChongzhiLibao4();
                            break;
                        case 7:
                            OnChongzhiLibao5();
                            break;
                        case 8:
                            OnChongzhiLibao6();
                            break;
                        case 9:
                            OnChongzhiLibao7();
                            break;
                        case 10:
                            OnChongzhiLibao8();
                            break;
                        case 11:
                            OnChongzhiLibao9();
                            break;
                        case 12:
                            OnChongzhiJinbi1();
                            break;
                        case 13:
                            OnChongzhiJinbi2();
                            break;
                        case 14:
                            OnChongzhiJinbi3();
                            break;
                        case 15:
                            OnChongzhiJinbi4();
                            break;
                        case 16:
                            OnChongzhiZuanshi1();
                            break;
                        case 17:
                            OnChongzhiZuanshi2();
                            break;
                        case 18:
                            OnChongzhiZuanshi3();
                            break;
                        case 19:
                            OnChongzhiJuese1();
                            break;
                        case 20:
                            OnChongzhiJuese2();
                            break;
                        case 21:
                            OnChongzhiJuese3();
                            break;
                        case 22:
                            OnChongzhiJuese4();
                            break;
                        case 23:
                            OnChongzhiDaoju1();
                            break;
                        case 24:
                            OnChongzhiDaoju2();
                            break;
                        case 25:
                            OnChongzhiDaoju3();
                            break;
                        case 26:
                            OnChongzhiDaoju4();
                            break;
                        case 27:
                            OnChongzhiDaoju5();
                            break;
                        case 28:
                            OnChongzhiLibao();
                            break;
                        case 29:
                            OnChongzhiJinbi();
                            break;
                        case 30:
                            OnChongzhiZuanshi();
                            break;
                        case 31:
                            OnChongzhiJuese();
                            break;
                        case 32:
                            OnChongzhiDaoju();
                            break;
                        default:
                            break;
                    }
                }
                else if (Input.GetKeyUp(KeyCode.Escape))
                {
                    // Escape does the same as the tag-0 back button.
                    OnChongzhiFanhui();
                }
                break;

            case PanelKind.libao:
                HandMove(UIManager._intance.libaoSprite);
                if (Queding())
                {
                    // Tag 0 and Escape both call Onlibao2; tag 1 calls Onlibao1; any other tag
                    // does nothing.
                    int n = TagIndex(UIManager._intance.LibaoTag);
                    if (n == 0)
                    {
                        Onlibao2();
                    }
                    else if (n == 1)
                    {
                        Onlibao1();
                    }
                }
                else if (Input.GetKeyUp(KeyCode.Escape))
                {
                    Onlibao2();
                }
                break;

            case PanelKind.Quests:
                // The task list has no HandMove: each arrow goes to its own handler, and the close
                // check below still runs on the same frame.
                if (Input.GetKeyUp(KeyCode.UpArrow))
                {
                    OnTaskPointerUp();
                }
                else if (Input.GetKeyUp(KeyCode.DownArrow))
                {
                    OnrenwuDown();
                }
                else if (Input.GetKeyUp(KeyCode.LeftArrow) || Input.GetKeyUp(KeyCode.RightArrow))
                {
                    OnrenwuLeftAndRright();
                }
                // Only the close button has a handler; the task rows have none.
                if ((Queding() && TagIndex(UIManager._intance.RenwuTag) == 0) || Input.GetKeyUp(KeyCode.Escape))
                {
                    Onrenwuback();
                }
                break;

            case PanelKind.yingxiong:
                HandMove(UIManager._intance.yingxiongSprite);
                // Tags 1 to 6 in YingxiongTag have no case, so those buttons do nothing on
                // confirm.
                if (Queding())
                {
                    // Tags 7..22 are the eight upgrades and their max buttons, Onyingxiong1..16.
                    switch (TagIndex(UIManager._intance.YingxiongTag))
                    {
                        case 0:
                            // Tag 0 and Escape both call Onyingxiong17.
                            Onyingxiong17();
                            break;
                        case 7:
                            Onyingxiong1();
                            break;
                        case 8:
                            Onyingxiong2();
                            break;
                        case 9:
                            Onyingxiong3();
                            break;
                        case 10:
                            Onyingxiong4();
                            break;
                        case 11:
                            Onyingxiong5();
                            break;
                        case 12:
                            Onyingxiong6();
                            break;
                        case 13:
                            Onyingxiong7();
                            break;
                        case 14:
                            Onyingxiong8();
                            break;
                        case 15:
                            Onyingxiong9();
                            break;
                        case 16:
                            Onyingxiong10();
                            break;
                        case 17:
                            Onyingxiong11();
                            break;
                        case 18:
                            Onyingxiong12();
                            break;
                        case 19:
                            Onyingxiong13();
                            break;
                        case 20:
                            Onyingxiong14();
                            break;
                        case 21:
                            Onyingxiong15();
                            break;
                        case 22:
                            Onyingxiong16();
                            break;
                        default:
                            break;
                    }
                }
                else if (Input.GetKeyUp(KeyCode.Escape))
                {
                    Onyingxiong17();
                }
                break;

            case PanelKind.jineng:
                // Onjineng7 takes the hand right and Onjineng8 left, scrolling the row at its ends.
                if (Input.GetKeyUp(KeyCode.RightArrow))
                {
                    Onjineng7();
                }
                else if (Input.GetKeyUp(KeyCode.LeftArrow))
                {
                    Onjineng8();
                }
                else
                {
                    // As in the shop, HandMove is reached only when neither left nor right was
                    // released.
                    HandMove(UIManager._intance.jinengSprite);
                }
                if (Queding())
                {
                    // Skill buttons are routed by name; "back" and Escape both call Onjineng9.
                    switch (currentButton.name)
                    {
                        case "btn1":
                            Onjineng1();
                            break;
                        case "btn2":
                            Onjineng2();
                            break;
                        case "btn3":
                            Onjineng3();
                            break;
                        case "btn4":
                            Onjineng4();
                            break;
                        case "btn5":
                            Onjineng5();
                            break;
                        case "btn6":
                            Onjineng6();
                            break;
                        case "back":
                            Onjineng9();
                            break;
                        default:
                            break;
                    }
                }
                else if (Input.GetKeyUp(KeyCode.Escape))
                {
                    Onjineng9();
                }
                break;

            case PanelKind.tujian:
                // Each arrow has its own handler and no picker is used; the close test reads
                // currentButton's name, so it must be set while this panel is up.
                if (Input.GetKeyUp(KeyCode.UpArrow))
                {
                    Ontujian2();
                }
                else if (Input.GetKeyUp(KeyCode.RightArrow))
                {
                    Ontujian3();
                }
                else if (Input.GetKeyUp(KeyCode.DownArrow))
                {
                    Ontujian4();
                }
                else if (Input.GetKeyUp(KeyCode.LeftArrow))
                {
                    Ontujian5();
                }
                if ((Queding() && currentButton.name == "tujianclose") || Input.GetKeyUp(KeyCode.Escape))
                {
                    Ontujian1();
                }
                break;

            case PanelKind.juqing:
                // Left and right go to the chapter handlers, other arrows to HandMove.
                if (Input.GetKeyUp(KeyCode.LeftArrow))
                {
                    Onjuqing11();
                }
                else if (Input.GetKeyUp(KeyCode.RightArrow))
                {
                    Onjuqing12();
                }
                else
                {
                    HandMove(UIManager._intance.juqingSprite);
                }
                if (Queding())
                {
                    // Tags 1 and 2 step the chapter back and forward, the pair FirstFrame uses to
                    // draw it; tags 5 to 12 map to Onjuqing1 to Onjuqing8 and tag 13 to
                    // Onjuqing10.
                    switch (TagIndex(UIManager._intance.JuqingTag))
                    {
                        case 0:
                            Onjuqing9();
                            break;
                        case 1:
                            PreviousStage();
                            break;
                        case 2:
                            xingyou();
                            break;
                        case 3:
                            // Hero upgrades and the shop come back to story select.
                            UIManager._intance.Jiemian[7].SetActive(false);
                            _inshangchengtype = Inshangchengtype.juqing;
                            _type = PanelKind.yingxiong;
                            InitiaHand();
                            break;
                        case 4:
                            UIManager._intance.Jiemian[7].SetActive(false);
                            _inshangchengtype = Inshangchengtype.juqing;
                            _type = PanelKind.chongzhi;
                            InitiaHand();
                            break;
                        case 5:
                            Onjuqing1();
                            break;
                        case 6:
                            Onjuqing2();
                            break;
                        case 7:
                            Onjuqing3();
                            break;
                        case 8:
                            Onjuqing4();
                            break;
                        case 9:
                            Onjuqing5();
                            break;
                        case 10:
                            Onjuqing6();
                            break;
                        case 11:
                            Onjuqing7();
                            break;
                        case 12:
                            Onjuqing8();
                            break;
                        case 13:
                            Onjuqing10();
                            break;
                        default:
                            break;
                    }
                }
                else if (Input.GetKeyUp(KeyCode.Escape))
                {
                    Onjuqing9();
                }
                break;

            case PanelKind.CheckIn:
                HandMove(UIManager._intance.qiandaoSprite);
                if (Queding())
                {
                    switch (currentButton.name)
                    {
                        // Check-in routes by name: "btn" is the normal claim, "btn2" the VIP
                        // claim, "back" and Escape leave.
                        case "btn":
                            OnNormalCheckInClaim();
                            break;
                        case "btn2":
                            OnVipCheckInClaim();
                            break;
                        case "back":
                            OnCheckInBack();
                            break;
                        default:
                            break;
                    }
                }
                else if (Input.GetKeyUp(KeyCode.Escape))
                {
                    OnCheckInBack();
                }
                break;

            case PanelKind.choujiang:
                HandMove(UIManager._intance.choujiangSprite);
                if (Queding())
                {
                    switch (currentButton.name)
                    {
                        // "back" and Escape both call Onchoujiang1; "one" and "five" match the two
                        // draw kinds.
                        case "back":
                            Onchoujiang1();
                            break;
                        case "one":
                            Onchoujiang2();
                            break;
                        case "five":
                            Onchoujiang3();
                            break;
                        default:
                            break;
                    }
                }
                else if (Input.GetKeyUp(KeyCode.Escape))
                {
                    Onchoujiang1();
                }
                break;

            case PanelKind.Battle:
                HandMove(UIManager._intance.zhanqianSprite);
                if (Queding())
                {
                    // btn1..btn4 are the blessings, kaishi starts the battle.
                    switch (currentButton.name)
                    {
                        // "back" and Escape both call Onzhanqian1.
                        case "back":
                            Onzhanqian1();
                            break;
                        case "btn1":
                            Onzhanqian2();
                            break;
                        case "btn2":
                            Onzhanqian3();
                            break;
                        case "btn3":
                            Onzhanqian4();
                            break;
                        case "btn4":
                            Onzhanqian5();
                            break;
                        case "yingxiong":
                            Onzhanqian6();
                            break;
                        case "jineng":
                            Onzhanqian7();
                            break;
                        case "kaishi":
                            Onzhanqian8();
                            break;
                        default:
                            break;
                    }
                }
                else if (Input.GetKeyUp(KeyCode.Escape))
                {
                    Onzhanqian1();
                }
                break;

            case PanelKind.Vip:
                HandMove(UIManager._intance.vipSprite);
                if (Queding())
                {
                    switch (currentButton.name)
                    {
                        // "back" and Escape both call Onvip1.
                        case "back":
                            Onvip1();
                            break;
                        case "buy":
                            Onvip2();
                            break;
                        default:
                            break;
                    }
                }
                else if (Input.GetKeyUp(KeyCode.Escape))
                {
                    Onvip1();
                }
                break;

            case PanelKind.Secondary:
                HandMove(UIManager._intance.erciSprite);
                if (Queding())
                {
                    // The confirm dialog and the prompt below use the same names: "queding"
                    // confirms, "quxiao" and Escape cancel.
                    switch (currentButton.name)
                    {
                        case "queding":
                            Onerci2();
                            break;
                        case "quxiao":
                            Onerci1();
                            break;
                        default:
                            break;
                    }
                }
                else if (Input.GetKeyUp(KeyCode.Escape))
                {
                    Onerci1();
                }
                break;

            case PanelKind.tishi2:
                HandMove(UIManager._intance.tishi2Sprite);
                if (Queding())
                {
                    switch (currentButton.name)
                    {
                        case "queding":
                            Ontishi2();
                            break;
                        case "quxiao":
                            Ontishi1();
                            break;
                        default:
                            break;
                    }
                }
                else if (Input.GetKeyUp(KeyCode.Escape))
                {
                    Ontishi1();
                }
                break;

            // Only load reaches here; its screen reads no keys in Update and is set up by
            // FirstFrame.
            default:
                break;
        }
        // A panel opened by the key just taken is shown at once.
        FirstFrame();
    }

    /// <summary>
    /// First frame in a panel (its OneBool flag false): shows the panel and puts the hand on its
    /// first button. Returns false when the panel is already set up or has no first frame.
    /// </summary>
    bool FirstFrame()
    {
        // Returns true only when it set up a panel on this call; bangzhu and huodong have no case
        // and return false.
        switch (_type)
        {
            case PanelKind.kaishi:
                if (kaishiOneBool)
                {
                    return false;
                }
                // Panel indices used: kaishi 12, gongneng 0, shop 2, libao 3, Quests 4, yingxiong
                // 5, tujian 6, juqing 7, CheckIn 8, Battle 9, choujiang 10, load 11, Vip 13,
                // Secondary 14, tishi2 17, jineng 19.
                ShowPanel(12, UIManager._intance.kaishiSprite);
                kaishiOneBool = true;
                return true;

            case PanelKind.gongneng:
                if (gongnengOneBool)
                {
                    return false;
                }
                ShowPanel(0, UIManager._intance.gongnengSprite);
                gongnengOneBool = true;
                return true;

            case PanelKind.chongzhi:
            case PanelKind.shangcheng:
                // Recharge and shop share one flag, so once it is set, changing between the two
                // kinds does not set the panel up again.
                if (chongzhiOneBool)
                {
                    return false;
                }
                // Unlike ShowPanel, no first button is chosen here; the hand is only made visible.
                UIManager._intance.Jiemian[2].SetActive(true);
                GetComponent<UISprite>().enabled = true;
                // The tab handler shows the tab's list and puts the hand on the tab button.
                switch (_gongnengtype)
                {
                    case gongnengtype.libao:
                        OnChongzhiLibao();
                        break;
                    case gongnengtype.zuanshi:
                        OnChongzhiZuanshi();
                        break;
                    case gongnengtype.juese:
                        OnChongzhiJuese();
                        break;
                    case gongnengtype.daoju:
                        OnChongzhiDaoju();
                        break;
                    // jinbi and any other value open the coin tab.
                    default:
                        OnChongzhiJinbi();
                        break;
                }
                chongzhiOneBool = true;
                return true;

            case PanelKind.libao:
                if (libaoOneBool)
                {
                    return false;
                }
                ShowPanel(3, UIManager._intance.libaoSprite);
                libaoOneBool = true;
                return true;

            case PanelKind.Quests:
                if (renwuOneBool)
                {
                    return false;
                }
                ShowPanel(4, UIManager._intance.renwuSprite);
                renwuOneBool = true;
                return true;

            case PanelKind.yingxiong:
                if (yingxiongOneBool)
                {
                    return false;
                }
                ShowPanel(5, UIManager._intance.yingxiongSprite);
                // Draws the eight upgrade bars from the stored levels.
                shijian.Invoke(Date.shuxingAndjineng);
                yingxiongOneBool = true;
                return true;

            case PanelKind.jineng:
                if (jinengneBool)
                {
                    return false;
                }
                ShowPanel(19, UIManager._intance.jinengSprite);
                jinengneBool = true;
                return true;

            case PanelKind.tujian:
                if (tujianOneBool)
                {
                    return false;
                }
                ShowPanel(6, UIManager._intance.tujianSprite);
                Tujian();
                tujianOneBool = true;
                return true;

            case PanelKind.juqing:
                if (juqingOneBool)
                {
                    return false;
                }
                ShowPanel(7, UIManager._intance.juqingSprite);
                // One step forward and one back draws the chapter that is shown.
                xingyou();
                PreviousStage();
                juqingOneBool = true;
                return true;

            case PanelKind.CheckIn:
                if (qiandaoOneBool)
                {
                    return false;
                }
                ShowPanel(8, UIManager._intance.qiandaoSprite);
                // A new day opens both daily claims again; "qiandao" holds the day of the last claim.
                if (UiDataStore.GetInstance().loadUiData("qiandao").finish != DateTime.Now.DayOfYear)
                {
                    // This block writes only "qiandao3", so while "qiandao" holds another day the
                    // reset repeats on each entry. For example, a stored 40 on day 41 zeroes both
                    // qiandao3 values.
                    UiDataStore.GetInstance().WriteUiDate("qiandao3", csenum.finish, 0);
                    UiDataStore.GetInstance().WriteUiDate("qiandao3", csenum.cishu, 0);
                }
                qiandaoOneBool = true;
                return true;

            case PanelKind.choujiang:
                if (choujiangOneBool)
                {
                    return false;
                }
                ShowPanel((int)ActivityRewardController.JieMian.LunpanBtu, UIManager._intance.choujiangSprite);
                // A new day gives the free draws again: Onchoujiang2 offers them while
                // "choujiang" holds today's day of the year.
                if (UiDataStore.GetInstance().loadUiData("choujiang").finish != DateTime.Now.DayOfYear)
                {
                    // Today's day is stored here, so the reset runs once per day: with 40 stored
                    // on day 41 it writes 41 and zeroes both draw counts, and a second entry that
                    // day skips it.
                    UiDataStore.GetInstance().WriteUiDate("choujiang", csenum.finish, DateTime.Now.DayOfYear);
                    UiDataStore.GetInstance().WriteUiDate("choujiang", csenum.cishu, 0);
                    UiDataStore.GetInstance().WriteUiDate("choujiang2", csenum.cishu, 0);
                }
                choujiangOneBool = true;
                return true;

            case PanelKind.Battle:
                if (zhanqianOneBool)
                {
                    return false;
                }
                ShowPanel(9, UIManager._intance.zhanqianSprite);
                zhanqianOneBool = true;
                return true;

            case PanelKind.Vip:
                if (vipOneBool)
                {
                    return false;
                }
                ShowPanel(13, UIManager._intance.vipSprite);
                vipOneBool = true;
                return true;

            case PanelKind.Secondary:
                if (erciOneBool)
                {
                    return false;
                }
                ShowPanel(14, UIManager._intance.erciSprite);
                erciOneBool = true;
                return true;

            case PanelKind.tishi2:
                if (tishi2OneBool)
                {
                    return false;
                }
                ShowPanel(17, UIManager._intance.tishi2Sprite);
                tishi2OneBool = true;
                return true;

            case PanelKind.load:
                // The loading screen hides the hand; Loading shows it again.
                if (loadOneBool)
                {
                    return false;
                }
                // The flag guards BeginLoad, so it is called once per entry into the loading
                // screen.
                UIManager._intance.Jiemian[11].SetActive(true);
                GetComponent<UISprite>().enabled = false;
                UIManager._intance.BeginLoad();
                loadOneBool = true;
                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// Shows a panel and puts the hand, visible, on its first button.
    /// </summary>
    void ShowPanel(int _jiemian, UISprite[] shuzu)
    {
        // The array must have at least one button; its first element is where the hand starts.
        UIManager._intance.Jiemian[_jiemian].SetActive(true);
        GetComponent<UISprite>().enabled = true;
        currentButton = shuzu[0].gameObject;
        // The hand takes the button's localPosition, not its world position.
        transform.localPosition = currentButton.transform.localPosition;
    }

    /// <summary>
    /// Moves the hand with the arrow keys over a panel's buttons. The pickers give back the
    /// current button when none lies that way, so the hand then stays where it is.
    /// </summary>
    void HandMove(UISprite[] shuzu)
    {
        // Only one arrow is taken per frame, in the order up, down, left, right.
        if (Input.GetKeyUp(KeyCode.UpArrow))
        {
            currentButton = handUpMove(shuzu, 50);
        }
        else if (Input.GetKeyUp(KeyCode.DownArrow))
        {
            currentButton = handDownMove(shuzu, 50);
        }
        else if (Input.GetKeyUp(KeyCode.LeftArrow))
        {
            currentButton = handLeftMove(shuzu, 50);
        }
        else if (Input.GetKeyUp(KeyCode.RightArrow))
        {
            currentButton = handRightMove(shuzu, 50);
        }
        else
        {
            // With no arrow released the hand is neither moved nor repositioned.
            return;
        }
        transform.localPosition = currentButton.transform.localPosition;
    }

    // The confirm keys.
    bool Queding()
    {
        // True when any of the three keys is released this frame, so holding one does nothing
        // until it goes up.
        return Input.GetKeyUp(KeyCode.Return) || Input.GetKeyUp(KeyCode.KeypadEnter) || Input.GetKeyUp(KeyCode.JoystickButton0);
    }

    // Place of the current button's tag in one of UIManager's tag tables, or -1.
    int TagIndex(string[] tags)
    {
        // Array.IndexOf gives the first match or -1; for instance a tag equal to tags[3] gives 3,
        // and an unlisted tag falls to a switch's default.
        return Array.IndexOf(tags, currentButton.tag);
    }

    // The shop's buttons of the tab shown: gift packs and items scroll in their own arrays.
    UISprite[] ChongzhiShuzu()
    {
        // libao, like any value not listed, uses chongzhiSprite.
        switch (_gongnengtype)
        {
            case gongnengtype.jinbi:
                return UIManager._intance.chongzhiSprite2;
            case gongnengtype.zuanshi:
                return UIManager._intance.chongzhiSprite3;
            case gongnengtype.juese:
                return UIManager._intance.chongzhiSprite4;
            case gongnengtype.daoju:
                return UIManager._intance.chongzhiSprite5;
            default:
                return UIManager._intance.chongzhiSprite;
        }
    }
}
