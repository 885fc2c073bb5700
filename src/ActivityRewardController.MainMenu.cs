/*
 * Runs the main-menu buttons of ActivityRewardController: the normal and VIP daily check-in
 * claims, and the handlers that leave the menu for a feature panel. Both claim handlers work on
 * the same stored keys through the UiDataStore singleton: "qiandao3" holds today's two claim
 * flags, "qiandao4" holds the cumulative count, "qiandaodongxi1" to "qiandaodongxi14" hold the
 * per-slot claimed flags, and "qiandao" holds the last claim day. Each claim grants at most one
 * reward, shows it in the SuijiChenggong popup, and then syncs the slot ticks on panel 8. Every
 * open handler checks that _type is gongneng, sets the new _type, and only then calls InitiaHand,
 * which reads that state.
 */
using UnityEngine;

public partial class ActivityRewardController : MonoBehaviour
{
    /// <summary>
    /// Closes check-in panel 8 and returns to the main menu. qiandaoTime is reset to 3.
    /// </summary>
    public void OnCheckInBack()
    {
        UIManager._intance.Jiemian[8].SetActive(false);
        // _type goes back to gongneng before InitiaHand, so the open handlers below accept taps
        // again. Each of them requires gongneng, and while the check-in panel was up _type was
        // CheckIn.
        _type = PanelKind.gongneng;
        InitiaHand();
        qiandaoTime = 3;
    }

    /// <summary>
    /// Claims the normal daily check-in when the pressed button is "btn", then refreshes every
    /// slot's claimed mark. Key "qiandao3" tracks today's claims: finish=1 means the normal claim
    /// is done, cishu=1 means the VIP claim is done.
    /// </summary>
    public void OnNormalCheckInClaim()
    {
        // Only the button named "btn" enters the claim block. A call from any other button still
        // runs the tick refresh, the pending-flag step and the date write below, but grants
        // nothing.
        if (currentButton.name == "btn")
        {
            // A normal claim already made today stops here, with a prompt in popup 15 while the
            // VIP claim is still open. Nothing is granted or counted on that path.
            if (UiDataStore.GetInstance().loadUiData("qiandao3").finish == 1)
            {
                // Both claims are checked here. When finish and cishu are both 1, the method
                // returns silently. The tick refresh, the count step and the date write are all
                // skipped for that press.
                if (UiDataStore.GetInstance().loadUiData("qiandao3").cishu == 0)
                {
                    UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.TishiTishi].SetActive(true);
                    UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.TishiTishi].GetComponent<TweenScale>().PlayForward();
                    // The prompt text asks the player to also make the VIP check-in. This line
                    // runs only while the VIP flag cishu is still 0.
                    UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.TishiTishi].transform.Find("Label").GetComponent<UILabel>().text = "VIP签到还没签呢！";
                    return;
                }
                // This return covers the case where both of today's claims are done. No prompt is
                // shown and nothing below runs.
                return;
            }

            // Marks the normal claim done for today. If the VIP claim was already made,
            // "qiandao2".cishu is also set to 1, so that flag means both claims are done.
            if (UiDataStore.GetInstance().loadUiData("qiandao3").finish == 0)
            {
                // The flag is written before the cishu check that follows. A second press of "btn"
                // then hits the early return above until "qiandao3".finish is 0 again.
                UiDataStore.GetInstance().WriteUiDate("qiandao3", csenum.finish,1);

                if (UiDataStore.GetInstance().loadUiData("qiandao3").cishu == 1)
                {
                    UiDataStore.GetInstance().WriteUiDate("qiandao3", csenum.finish, 1);
                    // "qiandao2".cishu is written here and at the matching VIP step. Neither
                    // handler in this file reads it back.
                    UiDataStore.GetInstance().WriteUiDate("qiandao2", csenum.cishu, 1);
                }
            }

            // The cumulative count in "qiandao4".finish picks the reward slot: 0 gives ge1 with
            // 10000 coins, 1 gives ge2 with 2 of item "daoju1", and so on up to 6, which gives ge7
            // with 30000 coins. The count is only raised after all these checks, so exactly one
            // block matches per call. A count of 7 or more matches none, grants nothing, and is
            // still raised below.
            if (UiDataStore.GetInstance().loadUiData("qiandao4").finish == 0)
            {
                // This is the slot flag that the tick loop below reads. Setting it first makes the
                // ge1 tick appear during this same call.
                UiDataStore.GetInstance().WriteUiDate("qiandaodongxi1", csenum.finish, 1);
                // Hiding "skele" on the slot removes its animation once the slot is claimed. The
                // reward is written to storage before popup 16 is filled in.
                UIManager._intance.Jiemian[8].transform.Find("Panel/ge1").gameObject.transform.Find("skele").gameObject.SetActive(false);
                // The coin total is read and rewritten in one expression. A stored 2500 becomes
                // 12500.
                UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish + 10000);
                // Every reward block in both handlers reuses this popup and its child "ge3". Each
                // block overwrites the sprite name, the amount label and the message, so no text
                // from an earlier claim stays on screen.
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                // "ge3" is switched on explicitly in each block before its sprite is set, so the
                // icon shows whatever its previous active state was.
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao14";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "10000";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "签到成功！获得10000金币";
                // Notifies listeners with Date.All so they can refresh after the stored values
                // change.
                shijian.Invoke(Date.All);
            }

            if (UiDataStore.GetInstance().loadUiData("qiandao4").finish == 1)
            {
                UiDataStore.GetInstance().WriteUiDate("qiandaodongxi2", csenum.finish, 1);
                UIManager._intance.Jiemian[8].transform.Find("Panel/ge2").gameObject.transform.Find("skele").gameObject.SetActive(false);
                // The item key "daoju1" grows by 2 here. The VIP slot vipge4 adds 8 to the same
                // key.
                UiDataStore.GetInstance().WriteUiDate("daoju1", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju1").finish + 2);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao2";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "2";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "签到成功！获得2个炸弹";
                shijian.Invoke(Date.All);
            }
            // With the count at 2, this block pays 15000 coins and hides the animation on ge3 of
            // the check-in panel. That "ge3" is a different object from the popup's "ge3" child.
            if (UiDataStore.GetInstance().loadUiData("qiandao4").finish == 2)
            {
                UiDataStore.GetInstance().WriteUiDate("qiandaodongxi3", csenum.finish, 1);
                UIManager._intance.Jiemian[8].transform.Find("Panel/ge3").gameObject.transform.Find("skele").gameObject.SetActive(false);
                UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish + 15000);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao14";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "15000";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "签到成功！获得15000金币";
                shijian.Invoke(Date.All);
            }

            if (UiDataStore.GetInstance().loadUiData("qiandao4").finish == 3)
            {
                UiDataStore.GetInstance().WriteUiDate("qiandaodongxi4", csenum.finish, 1);
                UIManager._intance.Jiemian[8].transform.Find("Panel/ge4").gameObject.transform.Find("skele").gameObject.SetActive(false);
                // The storage key and the icon name differ here: "daoju4" is credited but the
                // popup shows sprite "daoju8". The VIP slot vipge6 uses the same pair with 10
                // instead of 5.
                UiDataStore.GetInstance().WriteUiDate("daoju4", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju4").finish + 5);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "daoju8";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "5";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "签到成功！获得5个点金祝福";
                shijian.Invoke(Date.All);
            }

            if (UiDataStore.GetInstance().loadUiData("qiandao4").finish == 4)
            {
                UiDataStore.GetInstance().WriteUiDate("qiandaodongxi5", csenum.finish, 1);
                UIManager._intance.Jiemian[8].transform.Find("Panel/ge5").gameObject.transform.Find("skele").gameObject.SetActive(false);
                // "daoju2" is shown with sprite "daoju10". The same key and icon appear in VIP
                // slot vipge2, which also grants 5.
                UiDataStore.GetInstance().WriteUiDate("daoju2", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju2").finish + 5);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "daoju10";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "5";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "签到成功！获得5个巨力祝福";
                shijian.Invoke(Date.All);
            }

            if (UiDataStore.GetInstance().loadUiData("qiandao4").finish == 5)
            {
                UiDataStore.GetInstance().WriteUiDate("qiandaodongxi6", csenum.finish, 1);
                UIManager._intance.Jiemian[8].transform.Find("Panel/ge6").gameObject.transform.Find("skele").gameObject.SetActive(false);
                // With the count at 5, this block adds 20000 coins. For example, 40000 stored
                // becomes 60000.
                UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish + 20000);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao14";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "20000";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "签到成功！获得20000金币";
                shijian.Invoke(Date.All);
            }

            if (UiDataStore.GetInstance().loadUiData("qiandao4").finish == 6)
            {
                UiDataStore.GetInstance().WriteUiDate("qiandaodongxi7", csenum.finish, 1);
                UIManager._intance.Jiemian[8].transform.Find("Panel/ge7").gameObject.transform.Find("skele").gameObject.SetActive(false);
                // This is the last slot of the normal track. After it the count reaches 7, and
                // later presses of "btn" match no block but still swap the button sprite and raise
                // the count.
                UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish + 30000);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao14";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "30000";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "签到成功！获得30000金币";
                shijian.Invoke(Date.All);
            }

            // Swaps the button to its claimed sprite. The size is forced to 108x44 so the new
            // sprite is not drawn at the old sprite's dimensions.
            UIManager._intance.Jiemian[8].transform.Find("Panel/btn").gameObject.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "已签到2";
            UIManager._intance.Jiemian[8].transform.Find("Panel/btn").gameObject.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(108, 44);
        }

        // Syncs the claimed tick on all 14 slots with storage. Indices 1 to 7 map to "ge1" to
        // "ge7" and 8 to 14 map to "vipge1" to "vipge7"; for example, i=9 maps to "vipge2".
        for (int i = 1; i < 15; i++)
        {
            // Both branches are set on every pass, so a flag that is 0 in storage also hides its
            // tick. The loop follows the store, not what was on screen before.
            if (UiDataStore.GetInstance().loadUiData("qiandaodongxi" + i).finish == 1)
            {
                if (i < 8)
                {
                    // Only the "Sprite" child is touched here. The "skele" child hidden by the
                    // reward blocks is a separate object, and this loop does not show it again.
                    UIManager._intance.Jiemian[8].transform.Find("Panel/ge" + i).gameObject.transform.Find("Sprite").gameObject.SetActive(true);
                }
                else
                {
                    // The offset of 7 turns VIP flag indices into panel names. For example, i=14
                    // becomes "vipge7".
                    UIManager._intance.Jiemian[8].transform.Find("Panel/vipge" + (i - 7)).gameObject.transform.Find("Sprite").gameObject.SetActive(true);
                }
            }
            else
            {
                if (i < 8)
                {
                    UIManager._intance.Jiemian[8].transform.Find("Panel/ge" + i).gameObject.transform.Find("Sprite").gameObject.SetActive(false);
                }
                else
                {
                    UIManager._intance.Jiemian[8].transform.Find("Panel/vipge" + (i - 7)).gameObject.transform.Find("Sprite").gameObject.SetActive(false);
                }
            }
        }

        // A pending flag adds one to the cumulative count and clears itself, so it counts only
        // once.
        if (Boolqiandaotovip)
        {
            UiDataStore.GetInstance().WriteUiDate("qiandao4", csenum.finish,UiDataStore.GetInstance().loadUiData("qiandao4").finish+1);
            // The label is rebuilt from a fresh read after the write, so it shows the raised
            // count, not the old one.
            UIManager._intance.Jiemian[8].transform.Find("Panel/Label").GetComponent<UILabel>().text = "累计签到次数：" + UiDataStore.GetInstance().loadUiData("qiandao4").finish;
            Boolqiandaotovip = false;
        }

        // A press of "btn" adds one to the count. This runs after the reward blocks, so the next
        // claim moves on to the next slot.
        if (currentButton.name == "btn")
        {
            // The count rises after the reward chain and after the tick loop. With the count at 3,
            // ge4 is paid, then the count becomes 4, and the label reads "累计签到次数：4".
            UiDataStore.GetInstance().WriteUiDate("qiandao4", csenum.finish, UiDataStore.GetInstance().loadUiData("qiandao4").finish + 1);
            UIManager._intance.Jiemian[8].transform.Find("Panel/Label").GetComponent<UILabel>().text = "累计签到次数：" + UiDataStore.GetInstance().loadUiData("qiandao4").finish;
        }

        // Stores today's day of year as the date of the last claim. The value runs 1 to 366 and
        // wraps back to 1 in January, so any comparison against it must expect the drop.
        UiDataStore.GetInstance().WriteUiDate("qiandao", csenum.finish, System.DateTime.Now.DayOfYear);
    }

    /// <summary>
    /// Claims the VIP daily check-in for button "btn2". Unlike the normal claim, the reward slot is
    /// the first unclaimed VIP slot, not the cumulative count.
    /// </summary>
    public void OnVipCheckInClaim()
    {

        // Only the button named "btn2" enters the VIP claim. Any other caller still gets the tick
        // refresh, the pending-flag step, the "btn" count step and the date write below.
        if (currentButton.name=="btn2")
        {
            // Players without VIP ("vip".finish != 1) are sent to the VIP panel instead. They get
            // a flag, the check-in panel is hidden, and nothing is granted.
            if (UiDataStore.GetInstance().loadUiData("vip").finish != 1)
            {
                // This flag has a different name from Boolqiandaotovip, which this method reads
                // and clears further down. This method sets qiandaoBooltovip but never reads it.
                qiandaoBooltovip = true;
                // The redirect returns before the tick refresh and the date write. A press by a
                // player without VIP therefore leaves every stored key unchanged.
                UIManager._intance.Jiemian[8].SetActive(false);
                // _type becomes Vip before InitiaHand, as in OnVip. Unlike OnVip, this path does
                // not activate panel 13 itself.
                _type = PanelKind.Vip;
                InitiaHand();
                qiandaoTime = 3;
                return;
            }else
            {
                // A VIP claim already made today stops here, with a prompt in popup 15 while the
                // normal claim is still open.
                if (UiDataStore.GetInstance().loadUiData("qiandao3").cishu == 1)
                {
                    // Inside the "VIP already claimed" branch, the prompt appears only while the
                    // normal claim is still open. This mirrors the normal handler.
                    if (UiDataStore.GetInstance().loadUiData("qiandao3").finish == 0)
                    {
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.TishiTishi].SetActive(true);
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.TishiTishi].GetComponent<TweenScale>().PlayForward();
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.TishiTishi].transform.Find("Label").GetComponent<UILabel>().text = "普通签到还没签呢！";
                        return;
                    }
                    // Both of today's claims are done: the method returns without a prompt, and
                    // the tick refresh and date write are skipped.
                    return;
                }
                // Marks the VIP claim done. If the normal claim was already made, "qiandao2".cishu
                // is set as well, which mirrors the normal path.
                if (UiDataStore.GetInstance().loadUiData("qiandao3").cishu == 0)
                {
                    // cishu is set before the reward chain runs, so a second "btn2" press on the
                    // same day hits the early return above.
                    UiDataStore.GetInstance().WriteUiDate("qiandao3", csenum.cishu, 1);
                    
                    if (UiDataStore.GetInstance().loadUiData("qiandao3").finish == 1)
                    {
                        UiDataStore.GetInstance().WriteUiDate("qiandao3", csenum.cishu, 1);
                        UiDataStore.GetInstance().WriteUiDate("qiandao2", csenum.cishu, 1);
                    }
                }


                // This else-if chain grants only the lowest slot from 8 to 14 whose flag is still
                // 0. Once all seven are claimed, no reward is given, but the button still switches
                // to its claimed sprite.
                if (UiDataStore.GetInstance().loadUiData("qiandaodongxi8").finish == 0)
                {
                    // The VIP check is repeated inside every slot, so a reward is written only
                    // while "vip".finish is 1.
                    if (UiDataStore.GetInstance().loadUiData("vip").finish == 1)
                    {
                        // The slot flag is written first, so the next "btn2" press falls through
                        // to "qiandaodongxi9" and vipge2. For example, if flags 8 and 9 are 1 and
                        // flag 10 is 0, the third block pays 50 diamonds on vipge3.
                        UiDataStore.GetInstance().WriteUiDate("qiandaodongxi8", csenum.finish, 1);
                        UIManager._intance.Jiemian[8].transform.Find("Panel/vipge1").gameObject.transform.Find("skele").gameObject.SetActive(false);
                        // The VIP slots alternate between diamonds ("zuanshi" gains 20, 50, 100
                        // and 150) and items.
                        UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish, UiDataStore.GetInstance().loadUiData("zuanshi").finish + 20);
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao11";
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "20";
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "签到成功！获得20钻石。";
                        shijian.Invoke(Date.All);
                    }
                }

                else if (UiDataStore.GetInstance().loadUiData("qiandaodongxi9").finish == 0)
                {
                    if (UiDataStore.GetInstance().loadUiData("vip").finish == 1)
                    {
                        UiDataStore.GetInstance().WriteUiDate("qiandaodongxi9", csenum.finish, 1);
                        UIManager._intance.Jiemian[8].transform.Find("Panel/vipge2").gameObject.transform.Find("skele").gameObject.SetActive(false);
                        // This block adds 5 to "daoju2", the same key and amount as normal slot
                        // ge5.
                        UiDataStore.GetInstance().WriteUiDate("daoju2", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju2").finish + 5);
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "daoju10";
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "5";
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "签到成功！获得5个巨力祝福。";
                        shijian.Invoke(Date.All);
                    }
                }

                else if (UiDataStore.GetInstance().loadUiData("qiandaodongxi10").finish == 0)
                {
                    if (UiDataStore.GetInstance().loadUiData("vip").finish == 1)
                    {
                        UiDataStore.GetInstance().WriteUiDate("qiandaodongxi10", csenum.finish, 1);
                        UIManager._intance.Jiemian[8].transform.Find("Panel/vipge3").gameObject.transform.Find("skele").gameObject.SetActive(false);
                        // This block adds 50 diamonds. A stored 30 becomes 80.
                        UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish, UiDataStore.GetInstance().loadUiData("zuanshi").finish + 50);
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao11";
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "50";
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "签到成功！获得50钻石。";
                        shijian.Invoke(Date.All);
                    }
                }

                else if (UiDataStore.GetInstance().loadUiData("qiandaodongxi11").finish == 0)
                {
                    if (UiDataStore.GetInstance().loadUiData("vip").finish == 1)
                    {
                        UiDataStore.GetInstance().WriteUiDate("qiandaodongxi11", csenum.finish, 1);
                        UIManager._intance.Jiemian[8].transform.Find("Panel/vipge4").gameObject.transform.Find("skele").gameObject.SetActive(false);
                        // This block adds 8 to "daoju1", four times the 2 granted by normal slot
                        // ge2.
                        UiDataStore.GetInstance().WriteUiDate("daoju1", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju1").finish + 8);
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao2";
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "8";
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "签到成功！获得8个炸弹。";
                        shijian.Invoke(Date.All);
                    }
                }

                else if (UiDataStore.GetInstance().loadUiData("qiandaodongxi12").finish == 0)
                {
                    if (UiDataStore.GetInstance().loadUiData("vip").finish == 1)
                    {
                        UiDataStore.GetInstance().WriteUiDate("qiandaodongxi12", csenum.finish, 1);
                        UIManager._intance.Jiemian[8].transform.Find("Panel/vipge5").gameObject.transform.Find("skele").gameObject.SetActive(false);
                        // This block adds 100 diamonds and hides the animation on vipge5.
                        UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish, UiDataStore.GetInstance().loadUiData("zuanshi").finish + 100);
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao11";
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "100";
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "签到成功！获得100钻石。";
                        shijian.Invoke(Date.All);
                    }
                }

                else if (UiDataStore.GetInstance().loadUiData("qiandaodongxi13").finish == 0)
                {
                    if (UiDataStore.GetInstance().loadUiData("vip").finish == 1)
                    {
                        UiDataStore.GetInstance().WriteUiDate("qiandaodongxi13", csenum.finish, 1);
                        UIManager._intance.Jiemian[8].transform.Find("Panel/vipge6").gameObject.transform.Find("skele").gameObject.SetActive(false);
                        // This block adds 10 to "daoju4", twice the 5 granted by normal slot ge4,
                        // with the same "daoju8" icon.
                        UiDataStore.GetInstance().WriteUiDate("daoju4", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju4").finish + 10);
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "daoju8";
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "10";
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "签到成功！获得10个点金祝福。";
                        shijian.Invoke(Date.All);
                    }
                }

                else if (UiDataStore.GetInstance().loadUiData("qiandaodongxi14").finish == 0)
                {
                    if (UiDataStore.GetInstance().loadUiData("vip").finish == 1)
                    {
                        UiDataStore.GetInstance().WriteUiDate("qiandaodongxi14", csenum.finish, 1);
                        UIManager._intance.Jiemian[8].transform.Find("Panel/vipge7").gameObject.transform.Find("skele").gameObject.SetActive(false);
                        // This is the last VIP slot. After it all seven flags 8 to 14 are 1, and
                        // nothing in this method sets them back to 0, so later VIP claims grant
                        // nothing.
                        UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish, UiDataStore.GetInstance().loadUiData("zuanshi").finish + 150);
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao11";
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "150";
                        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "签到成功！获得150钻石。";
                        shijian.Invoke(Date.All);
                    }
                }


                // Shows the claimed sprite on "btn2" at a fixed 108x44, matching the normal
                // button.
                UIManager._intance.Jiemian[8].transform.Find("Panel/btn2").gameObject.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "已签到2";
                UIManager._intance.Jiemian[8].transform.Find("Panel/btn2").gameObject.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(108, 44);
            }
            
        }

        // Refreshes the claimed ticks for all 14 slots using the same mapping as the normal claim.
        for (int i = 1; i < 15; i++)
        {
            if (UiDataStore.GetInstance().loadUiData("qiandaodongxi" + i).finish == 1)
            {
                if (i < 8)
                {
                    // Both claim handlers refresh all 14 ticks, so a press on either track also
                    // brings the other track's ticks in line with storage.
                    UIManager._intance.Jiemian[8].transform.Find("Panel/ge" + i).gameObject.transform.Find("Sprite").gameObject.SetActive(true);
                }
                else
                {
                    UIManager._intance.Jiemian[8].transform.Find("Panel/vipge" + (i - 7)).gameObject.transform.Find("Sprite").gameObject.SetActive(true);
                }
            }
            else
            {
                if (i < 8)
                {
                    UIManager._intance.Jiemian[8].transform.Find("Panel/ge" + i).gameObject.transform.Find("Sprite").gameObject.SetActive(false);
                }
                else
                {
                    UIManager._intance.Jiemian[8].transform.Find("Panel/vipge" + (i - 7)).gameObject.transform.Find("Sprite").gameObject.SetActive(false);
                }
            }
        }


        // Consumes the pending count flag, as on the normal path.
        if (Boolqiandaotovip)
        {
            // The count raised here is what the normal handler uses to pick its next slot. Raising
            // it from the VIP path therefore moves the normal track forward as well.
            UiDataStore.GetInstance().WriteUiDate("qiandao4", csenum.finish, UiDataStore.GetInstance().loadUiData("qiandao4").finish + 1);
            UIManager._intance.Jiemian[8].transform.Find("Panel/Label").GetComponent<UILabel>().text = "累计签到次数：" + UiDataStore.GetInstance().loadUiData("qiandao4").finish;
            Boolqiandaotovip = false;
        }

        // Inside this handler this only matches when the handler was invoked from the normal
        // button.
        if (currentButton.name == "btn")
        {
            UiDataStore.GetInstance().WriteUiDate("qiandao4", csenum.finish, UiDataStore.GetInstance().loadUiData("qiandao4").finish + 1);
            // The label is read back after the write, as in the normal handler, so it shows the
            // new total.
            UIManager._intance.Jiemian[8].transform.Find("Panel/Label").GetComponent<UILabel>().text = "累计签到次数：" + UiDataStore.GetInstance().loadUiData("qiandao4").finish;
        }

        // Records the claim date as a day of year, shared with the normal claim.
        UiDataStore.GetInstance().WriteUiDate("qiandao", csenum.finish, System.DateTime.Now.DayOfYear);
    }

    /// <summary>
    /// Every open handler below acts only from the main menu (PanelKind.gongneng), so repeated taps
    /// while another panel is up are ignored. Each handler hides menu panel 0, sets the new state
    /// before InitiaHand, and stores the opening button in activeButton2.
    /// </summary>
    public void OnChongzhi()
    {
        // The recharge state only hides panel 0. No panel is activated in this handler.
        if(_type==PanelKind.gongneng)
        {
            UIManager._intance.Jiemian[0].SetActive(false);
            _type = PanelKind.chongzhi;
            InitiaHand();
            activeButton2 = currentButton;
        }
    }

    /// <summary>
    /// This handler opens panel 8, the panel the claim handlers update, and puts _type in CheckIn.
    /// OnCheckInBack hides panel 8 and sets gongneng again.
    /// </summary>
    public void OnCheckInOpen()
    {
        if (_type == PanelKind.gongneng)
        {
            UIManager._intance.Jiemian[0].SetActive(false);
            // The slot ticks are not synced in this handler. Only the two claim handlers set them
            // from storage.
            UIManager._intance.Jiemian[8].SetActive(true);
            _type = PanelKind.CheckIn;
            InitiaHand();
            activeButton2 = currentButton;
        }
    }

    /// <summary>
    /// OnPlusOneOpen, OnPlusTwoOpen, OnChongzhi and OnShangcheng all end in PanelKind.chongzhi.
    /// They differ only in which button ends up in activeButton2.
    /// </summary>
    public void OnPlusOneOpen()
    {
        if (_type == PanelKind.gongneng)
        {
            UIManager._intance.Jiemian[0].SetActive(false);
            _type = PanelKind.chongzhi;
            InitiaHand();
            activeButton2 = currentButton;
        }
    }

    /// <summary>
    /// This handler has the same body as OnPlusOneOpen. It hides panel 0 and enters the chongzhi
    /// state.
    /// </summary>
    public void OnPlusTwoOpen()
    {
        if (_type == PanelKind.gongneng)
        {
            UIManager._intance.Jiemian[0].SetActive(false);
            _type = PanelKind.chongzhi;
            InitiaHand();
            activeButton2 = currentButton;
        }
    }
    /// <summary>
    /// Settings hides the menu and its background and moves to the start state. It does not record
    /// activeButton2.
    /// </summary>
    public void OnShezhi()
    {
        if (_type == PanelKind.gongneng)
        {
            // This is the only handler here that hides gongnengbg as well as panel 0. It activates
            // index 12.
            UIManager._intance.Jiemian[12].gameObject.SetActive(true);
            UIManager._intance.Jiemian[0].gameObject.SetActive(false);
            UIManager._intance.gongnengbg.gameObject.SetActive(false);
            // Setting _type to kaishi leaves the gongneng state, so the other open handlers ignore
            // taps until something sets gongneng again.
            _type = PanelKind.kaishi;
            InitiaHand();
        }
    }

    public void OnJuqing()
    {
        if (_type == PanelKind.gongneng)
        {
            UIManager._intance.Jiemian[0].SetActive(false);
            // This handler shows index 7 and switches to the juqing state.
            UIManager._intance.Jiemian[7].SetActive(true);
            _type = PanelKind.juqing;
            InitiaHand();
            activeButton2 = currentButton;
        }
    }

    /// <summary>
    /// Treasure hunt needs "tongguan" above 16 and at least one remaining try in "xunbaocishu2".
    /// Otherwise a prompt is shown and the state is unchanged.
    /// </summary>
    public void OnTreasureHuntOpen()
    {
        if (_type == PanelKind.gongneng)
        {
            // The threshold is strict: a "tongguan" value of 16 is refused and 17 is accepted.
            // This check comes first, so a player below it sees the chapter prompt even with tries
            // left.
            if (UiDataStore.GetInstance().loadUiData("tongguan").finish>16)
            {
                // The test uses "<= 0", so a negative try count is refused as well as 0. The count
                // is only checked here and is not reduced by this handler.
                if (UiDataStore.GetInstance().loadUiData("xunbaocishu2").finish<=0)
                {
                    Tishi("寻宝次数不足，明日再来挑战吧！");
                    return;
                }

                UIManager._intance.Jiemian[0].SetActive(false);
                UIManager._intance.Jiemian[9].SetActive(true);
                // Sets a battle-mode flag on the shared Tools instance before entering the battle
                // state, so the battle panel knows which mode it is running.
                Tools.Getinstance().Boolxunbao = true;
                // Both battle entries use PanelKind.Battle. They are told apart only by the Tools
                // flag set just before.
                _type = PanelKind.Battle;
                InitiaHand();
                activeButton2 = currentButton;
            }
            else
            {
                // This prompt appears when "tongguan" is 16 or less. _type stays gongneng, so the
                // menu still takes taps.
                Tishi("需通关第二章。");
            }

        }
    }

    /// <summary>
    /// The skill panel also records that it was entered from the main menu through _Injinengype.
    /// </summary>
    public void Onjineng()
    {
        if (_type == PanelKind.gongneng)
        {
            UIManager._intance.Jiemian[0].SetActive(false);
            UIManager._intance.Jiemian[19].SetActive(true);
            _type = PanelKind.jineng;
            // _Injinengype is set before InitiaHand, so it already holds gongneng when InitiaHand
            // runs for the jineng state.
            _Injinengype = Injinengype.gongneng;
            InitiaHand();
            activeButton2 = currentButton;
        }
    }


    /// <summary>
    /// Endless mode needs "tongguan" above 8. Like treasure hunt, it opens battle panel 9 with its
    /// own mode flag.
    /// </summary>
    public void OnWujing()
    {
        if (_type == PanelKind.gongneng)
        {
            // The threshold is strict: a "tongguan" value of 8 gets the prompt and 9 opens the
            // mode. Unlike treasure hunt, no try counter is checked.
            if (UiDataStore.GetInstance().loadUiData("tongguan").finish>8)
            {
                UIManager._intance.Jiemian[0].SetActive(false);
                UIManager._intance.Jiemian[9].SetActive(true);
                // This handler sets Boolwujing on the shared Tools instance instead of Boolxunbao,
                // then enters the same Battle state as treasure hunt.
                Tools.Getinstance().Boolwujing = true;
                _type = PanelKind.Battle;
                InitiaHand();
                activeButton2 = currentButton;
            }
            else
            {
                Tishi("需通关第一章。");
            }
           
        }
    }

    public void OnYingxiong()
    {
        if (_type == PanelKind.gongneng)
        {
            UIManager._intance.Jiemian[0].SetActive(false);
            // This handler activates index 5 and moves to the yingxiong state.
            UIManager._intance.Jiemian[5].SetActive(true);
            _type = PanelKind.yingxiong;
            InitiaHand();
            activeButton2 = currentButton;
        }
    }

    public void OnTujian()
    {
        if (_type == PanelKind.gongneng)
        {
            UIManager._intance.Jiemian[0].SetActive(false);
            // This handler activates index 6 and moves to the tujian state.
            UIManager._intance.Jiemian[6].SetActive(true);
            _type = PanelKind.tujian;
            InitiaHand();
            activeButton2 = currentButton;
        }
    }

    /// <summary>
    /// The shop and the recharge handlers switch state without activating a panel here; InitiaHand
    /// handles the state change.
    /// </summary>
    public void OnShangcheng()
    {
        if (_type == PanelKind.gongneng)
        {
            // The shop uses the same chongzhi state as the recharge handlers, so InitiaHand cannot
            // tell them apart by _type alone.
            UIManager._intance.Jiemian[0].SetActive(false);
            _type = PanelKind.chongzhi;
            InitiaHand();
            activeButton2 = currentButton;
        }
    }

    public void OnLibao()
    {
        if (_type == PanelKind.gongneng)
        {
            UIManager._intance.Jiemian[0].SetActive(false);
            // This handler activates index 3 and moves to the libao state.
            UIManager._intance.Jiemian[3].SetActive(true);
            _type = PanelKind.libao;
            InitiaHand();
            activeButton2 = currentButton;
        }
    }


    public void OnQuestsOpen()
    {
        if (_type == PanelKind.gongneng)
        {
            UIManager._intance.Jiemian[0].SetActive(false);
            // This handler activates index 4 and moves to the Quests state.
            UIManager._intance.Jiemian[4].SetActive(true);
            _type = PanelKind.Quests;
            InitiaHand();
            activeButton2 = currentButton;
        }
    }

    public void OnChoujiang()
    {
        if (_type == PanelKind.gongneng)
        {
            UIManager._intance.Jiemian[0].SetActive(false);
            // This handler addresses its panel through the JieMian enum value LunpanBtu cast to an
            // index, not a literal number.
            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.LunpanBtu].SetActive(true);
            _type = PanelKind.choujiang;
            InitiaHand();
            activeButton2 = currentButton;
        }
    }

    public void OnVip()
    {
        if (_type == PanelKind.gongneng)
        {
            UIManager._intance.Jiemian[0].SetActive(false);
            // This handler activates index 13 and enters the Vip state, the same state the VIP
            // check-in redirect uses.
            UIManager._intance.Jiemian[13].SetActive(true);
            _type = PanelKind.Vip;
            InitiaHand();
            activeButton2 = currentButton;
        }
    }
}
