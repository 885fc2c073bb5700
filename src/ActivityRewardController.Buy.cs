/*
 * Applies the purchase or grant selected by the _ercitype field. Each case first rewrites counters
 * in the UiDataStore singleton, then fills in and opens the shared result panel at
 * UIManager._intance.Jiemian[(int)JieMian.SuijiChenggong], and finally invokes shijian with
 * Date.All. Relative counter changes read the key's finish value with loadUiData and write the new
 * total back with WriteUiDate and csenum.finish. The panel shows rewards in the child slots ge1 to
 * ge4, each with a UISprite icon and a Label child for the amount, plus a summary Label on the
 * panel root. Buy takes no arguments, so _ercitype must be set before it is called.
 */
using UnityEngine;

public partial class ActivityRewardController : MonoBehaviour
{
    /// <summary>
    /// Runs exactly one switch case per call and returns nothing. An _ercitype value with no
    /// matching case leaves the switch untouched, so no counter changes, no panel opens and shijian
    /// is not invoked. Any check that the player can afford a cost must happen before the call,
    /// because each subtraction is applied as is: with 80 in zuanshi, a 100 cost writes -20.
    /// </summary>
    public void Buy()
    {
        // The cases fall into groups. player2 to player6 spend zuanshi for a hero, and VipPass
        // sets the vip key. libao1 to libao9 grant bundles. jinbi1 to jinbi4 add jinbi, and jinbi2
        // to jinbi4 also spend zuanshi. zuanshi1 to zuanshi3 add zuanshi. Prop1 to Prop5 each
        // spend zuanshi for fifteen of one daoju key.
        switch (_ercitype)
        {
            // Each of the five hero cases writes three keys in the same order: the cost, the
            // ownership flag and then the player key. After that they run the same panel steps,
            // with only the icon name changing.
            case ercitype.player2:
                // Spends 100 zuanshi. The read runs while the argument list is evaluated, before
                // WriteUiDate itself runs, so the stored value becomes the old value minus 100:
                // 500 becomes 400.
                UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish, UiDataStore.GetInstance().loadUiData("zuanshi").finish - 100);
                // Marks this hero as owned by writing the absolute value 1, not an increment.
                // Buying the same hero a second time leaves the flag at 1 but still spends the
                // cost above.
                UiDataStore.GetInstance().WriteUiDate("player2", csenum.finish, 1);
                // Overwrites the player key with this hero's number, 2. Each hero case writes its
                // own number here, so the most recent hero purchase replaces any earlier value.
                UiDataStore.GetInstance().WriteUiDate("player", csenum.finish, 2);
                // The panel is found by using the integer value of the JieMian member as an index
                // into UIManager._intance.Jiemian, so the array order and the enum values must
                // agree. The panel is activated before its tween starts because Unity does not
                // update components on an inactive GameObject, and the scale animation would not
                // advance while the panel is hidden.
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
                // NGUI's TweenScale.PlayForward runs the scale tween from its from value toward
                // its to value. The panel must carry a TweenScale component; without one,
                // GetComponent returns null and this line throws.
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                // Single-reward cases use only slot ge3. Buy never deactivates any slot, so ge1,
                // ge2 and ge4 keep whatever active state, icon and text they already had when this
                // case runs.
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                // The hero icon differs per case: player2 uses libao9, player3 libao5, player4
                // libao10, player5 libao6 and player6 libao4. The bundles that grant a hero reuse
                // these same names: libao1 shows libao6 for player5, libao2 shows libao4 for
                // player6, and libao4 shows libao5 for player3.
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao9";
                // Slot amounts are string literals, separate from the numbers written to the store
                // above. Changing one does not change the other, so both have to be edited
                // together.
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "1";
                // The summary is the direct child named Label on the panel root, not the per-slot
                // ge3/Label. All five hero cases write the same summary text.
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得英雄！";

                // Fires only after every store write and panel change in this case. transform.Find
                // returns null for a missing child, and the chained .gameObject or GetComponent
                // call then throws. Because the store writes come first, such a throw leaves the
                // rewards applied but skips this call.
                shijian.Invoke(Date.All);
                break;
            // Same steps as player2, with a cost of 150, the key player3, a player value of 3 and
            // the icon libao5.
            case ercitype.player3:
                // With 150 zuanshi in store this writes 0. With 149 it writes -1, since nothing
                // here stops the total from going below zero.
                UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish, UiDataStore.GetInstance().loadUiData("zuanshi").finish - 150);
                UiDataStore.GetInstance().WriteUiDate("player3", csenum.finish, 1);
                UiDataStore.GetInstance().WriteUiDate("player", csenum.finish, 3);
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao5";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "1";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得英雄！";

                shijian.Invoke(Date.All);
                break;
            // Same steps, with a cost of 300, the key player4, a player value of 4 and the icon
            // libao10. This is the highest hero cost in this method.
            case ercitype.player4:
                UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish, UiDataStore.GetInstance().loadUiData("zuanshi").finish - 300);
                UiDataStore.GetInstance().WriteUiDate("player4", csenum.finish, 1);
                UiDataStore.GetInstance().WriteUiDate("player", csenum.finish, 4);
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao10";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "1";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得英雄！";

                shijian.Invoke(Date.All);
                break;
            // Same steps, with a cost of 250, the key player5, a player value of 5 and the icon
            // libao6. libao1 also writes player5 without spending zuanshi.
            case ercitype.player5:
                UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish, UiDataStore.GetInstance().loadUiData("zuanshi").finish - 250);
                UiDataStore.GetInstance().WriteUiDate("player5", csenum.finish, 1);
                UiDataStore.GetInstance().WriteUiDate("player", csenum.finish, 5);
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao6";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "1";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得英雄！";

                shijian.Invoke(Date.All);
                break;
            // Same steps, with a cost of 280, the key player6, a player value of 6 and the icon
            // libao4. libao2 also writes player6 without spending zuanshi.
            case ercitype.player6:
                UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish, UiDataStore.GetInstance().loadUiData("zuanshi").finish - 280);
                UiDataStore.GetInstance().WriteUiDate("player6", csenum.finish, 1);
                UiDataStore.GetInstance().WriteUiDate("player", csenum.finish, 6);
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao4";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "1";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得英雄！";

                shijian.Invoke(Date.All);
                break;
            // Sets the vip key without spending any counter in this method. The only extra work
            // depends on the qiandao3 value read below.
            case ercitype.VipPass:
                // Writes the absolute value 1, so repeating VipPass keeps vip at 1 instead of
                // counting up.
                UiDataStore.GetInstance().WriteUiDate("vip", csenum.finish, 1);
                // qiandao4 is touched only when qiandao3's finish equals exactly 1. Any other
                // value, including 0 or 2, skips the block.
                if(UiDataStore.GetInstance().loadUiData("qiandao3").finish == 1)
                {
                    // Lowers qiandao4 by one each time this branch runs, with no lower bound:
                    // qiandao4 at 0 becomes -1. Repeating VipPass while qiandao3 stays at 1 lowers
                    // it again.
                    UiDataStore.GetInstance().WriteUiDate("qiandao4", csenum.finish, UiDataStore.GetInstance().loadUiData("qiandao4").finish - 1);
                    // This method only ever sets Boolqiandaotovip to true and never back to false.
                    // Once set, it stays true unless other code clears it.
                    Boolqiandaotovip = true;
                }
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                // The slot icon is the sprite named vip, and the summary text differs from the
                // hero cases.
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "vip";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "1";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "恭喜成为VIP！";


                // Runs whether or not the qiandao branch above was taken.
                shijian.Invoke(Date.All);
                break;
            // libao1 grants four rewards, and this method deducts no cost for them: five daoju1,
            // the hero player5, 50000 jinbi and five daoju2.
            case ercitype.libao1:
                // Adds 5 to daoju1: 3 becomes 8. Each key in this case is read and written
                // separately, so the order of these four writes does not change the totals.
                UiDataStore.GetInstance().WriteUiDate("daoju1", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju1").finish + 5);
                // Like the hero cases, this writes player5 as the absolute value 1. Unlike them,
                // it leaves the player key unchanged, and if player5 is already 1 the slot still
                // shows 1.
                UiDataStore.GetInstance().WriteUiDate("player5", csenum.finish, 1);
                UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish + 50000);
                UiDataStore.GetInstance().WriteUiDate("daoju2", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju2").finish + 5);
			// Same panel open and tween start as the hero cases. The panel is shared, so content
			// from a previous purchase stays in place until the lines below overwrite it.
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                // Four-reward cases activate ge1 to ge4, three-reward cases activate ge1 to ge3,
                // and single-reward cases activate only ge3.
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4").gameObject.SetActive(true);

                // The slot order differs from the order of the store writes: ge1 shows the hero,
                // ge2 daoju1, ge3 jinbi and ge4 daoju2. Amounts read 1, 5, 50000 and 5, in the
                // same order as the amounts in the summary text.
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").GetComponent<UISprite>().spriteName = "libao6";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1/Label").GetComponent<UILabel>().text = "1";
                // The icon for each key is the same across Buy: libao2 for daoju1, daoju10 for
                // daoju2, daoju9 for daoju3, daoju8 for daoju4, daoju7 for daoju5, libao14 for
                // jinbi and libao11 for zuanshi. Changing an icon means changing it in every case
                // that shows that key.
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").GetComponent<UISprite>().spriteName = "libao2";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2/Label").GetComponent<UILabel>().text = "5";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao14";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "50000";
                // daoju10 is the icon used for daoju2, matching the five added to daoju2 above.
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4").GetComponent<UISprite>().spriteName = "daoju10";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4/Label").GetComponent<UILabel>().text = "5";

                // The summary joins two string literals and lists the same four amounts as the
                // slots. Changing any grant means editing the store write, the slot label and this
                // text together.
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得" + "英雄1个，炸弹5个，金币50000，巨力祝福5个。";

                shijian.Invoke(Date.All);
                break;
            // libao2 grants five daoju1, the hero player6, 100000 jinbi and five daoju3, and this
            // method deducts nothing for them. Compared with libao1, the jinbi is doubled and
            // daoju3 replaces daoju2.
            case ercitype.libao2:
                UiDataStore.GetInstance().WriteUiDate("daoju1", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju1").finish + 5);
                // Writes player6 as the absolute value 1 and leaves the player key alone. If
                // player6 is already 1, this grant changes nothing for it, though the slot below
                // still shows 1.
                UiDataStore.GetInstance().WriteUiDate("player6", csenum.finish, 1);
                UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish + 100000);
                UiDataStore.GetInstance().WriteUiDate("daoju3", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju3").finish + 5);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4").gameObject.SetActive(true);

                // Here the slots follow the write order: ge1 daoju1, ge2 the hero, ge3 jinbi and
                // ge4 daoju3. libao1 puts the hero first instead.
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").GetComponent<UISprite>().spriteName = "libao2";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1/Label").GetComponent<UILabel>().text = "5";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").GetComponent<UISprite>().spriteName = "libao4";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2/Label").GetComponent<UILabel>().text = "1";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao14";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "100000";
                // daoju9 is the icon used for daoju3, matching the five added to daoju3 above.
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4").GetComponent<UISprite>().spriteName = "daoju9";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4/Label").GetComponent<UILabel>().text = "5";

                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得" + "英雄1个，巨力祝福5个，金币100000，冲刺祝福5个。";

                shijian.Invoke(Date.All);
                break;
            // libao3 is an item-only bundle: fifteen daoju1 and five each of daoju2, daoju3 and
            // daoju4. It changes no hero, jinbi or zuanshi key.
            case ercitype.libao3:
                // Adds 15 rather than the 5 used for daoju1 in the other bundles: 2 becomes 17.
                UiDataStore.GetInstance().WriteUiDate("daoju1", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju1").finish + 15);
                UiDataStore.GetInstance().WriteUiDate("daoju2", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju2").finish + 5);
                UiDataStore.GetInstance().WriteUiDate("daoju3", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju3").finish + 5);
                UiDataStore.GetInstance().WriteUiDate("daoju4", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju4").finish + 5);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4").gameObject.SetActive(true);

                // The slots follow the write order: ge1 holds daoju1 with 15, then ge2 to ge4 hold
                // daoju2, daoju3 and daoju4 with 5 each.
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").GetComponent<UISprite>().spriteName = "libao2";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1/Label").GetComponent<UILabel>().text = "15";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").GetComponent<UISprite>().spriteName = "daoju10";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2/Label").GetComponent<UILabel>().text = "5";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "daoju9";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "5";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4").GetComponent<UISprite>().spriteName = "daoju8";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4/Label").GetComponent<UILabel>().text = "5";

                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得" + "炸弹15个，巨力祝福5个，冲刺祝福5个，点金祝福5个。";

                shijian.Invoke(Date.All);
                break;
            // libao4 grants the hero player3, 30000 jinbi, ten daoju4 and five daoju1.
            case ercitype.libao4:
                // Ownership is written before the counters. Each write touches a different key, so
                // their order does not change the result.
                UiDataStore.GetInstance().WriteUiDate("player3", csenum.finish, 1);
                UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish + 30000);
                UiDataStore.GetInstance().WriteUiDate("daoju4", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju4").finish + 10);
                UiDataStore.GetInstance().WriteUiDate("daoju1", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju1").finish + 5);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4").gameObject.SetActive(true);

                // The slots follow the write order: ge1 is the hero with libao5, ge2 is jinbi with
                // 30000, ge3 is daoju4 with its daoju8 icon and 10, and ge4 is daoju1 with libao2
                // and 5.
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").GetComponent<UISprite>().spriteName = "libao5";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1/Label").GetComponent<UILabel>().text = "1";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").GetComponent<UISprite>().spriteName = "libao14";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2/Label").GetComponent<UILabel>().text = "30000";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "daoju8";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "10";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4").GetComponent<UISprite>().spriteName = "libao2";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4/Label").GetComponent<UILabel>().text = "5";

                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得" + "英雄1个，金币30000，点金祝福10个，炸弹祝福5个。";

                shijian.Invoke(Date.All);
                break;
            // libao5 adds five to each of daoju2, daoju3, daoju4 and daoju5. It is the only bundle
            // that touches daoju5.
            case ercitype.libao5:
                // Adds 5 to daoju2: 0 becomes 5. All four writes here use the same amount, so only
                // the icons tell the slots apart.
                UiDataStore.GetInstance().WriteUiDate("daoju2", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju2").finish + 5);
                UiDataStore.GetInstance().WriteUiDate("daoju3", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju3").finish + 5);
                UiDataStore.GetInstance().WriteUiDate("daoju4", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju4").finish + 5);
                UiDataStore.GetInstance().WriteUiDate("daoju5", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju5").finish + 5);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4").gameObject.SetActive(true);

                // ge1 shows daoju7, the icon Prop5 uses for daoju5, and ge2 to ge4 then show
                // daoju2 to daoju4. The last key written appears first.
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").GetComponent<UISprite>().spriteName = "daoju7";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1/Label").GetComponent<UILabel>().text = "5";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").GetComponent<UISprite>().spriteName = "daoju10";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2/Label").GetComponent<UILabel>().text = "5";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "daoju9";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "5";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4").GetComponent<UISprite>().spriteName = "daoju8";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4/Label").GetComponent<UILabel>().text = "5";

                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "炼金祝福5个，巨力祝福5个，冲刺祝福5个，点金祝福5个。";

                shijian.Invoke(Date.All);
                break;
            // libao6 grants three rewards: five daoju1 and three each of daoju2 and daoju4. This
            // method deducts nothing for them.
            case ercitype.libao6:
                // Adds 5 to daoju1. daoju3 is skipped in this bundle, so the two writes below use
                // daoju2 and daoju4.
                UiDataStore.GetInstance().WriteUiDate("daoju1", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju1").finish + 5);
                UiDataStore.GetInstance().WriteUiDate("daoju2", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju2").finish + 3);
                UiDataStore.GetInstance().WriteUiDate("daoju4", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju4").finish + 3);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                // Only ge1 to ge3 are activated. Buy does not touch ge4 in this case, so its
                // active state, icon and text are whatever they were before the call.
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);

                // ge1 is daoju1 (libao2, 5), ge2 is daoju2 (daoju10, 3) and ge3 is daoju4 (daoju8,
                // 3), in write order.
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").GetComponent<UISprite>().spriteName = "libao2";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1/Label").GetComponent<UILabel>().text = "5";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").GetComponent<UISprite>().spriteName = "daoju10";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2/Label").GetComponent<UILabel>().text = "3";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "daoju8";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "3";

                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得炸弹5个，巨力祝福3个，点金祝福3个。";

                shijian.Invoke(Date.All);
                break;
            // libao7 is the only libao case that spends zuanshi: it takes 50, then grants 20000
            // jinbi, five daoju1 and three daoju2.
            case ercitype.libao7:
                // The cost is applied first: 120 zuanshi becomes 70. The grants below do not
                // depend on this result, so they are applied even if zuanshi ends up negative.
                UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish, UiDataStore.GetInstance().loadUiData("zuanshi").finish - 50);
                UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish + 20000);
                UiDataStore.GetInstance().WriteUiDate("daoju1", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju1").finish + 5);
                UiDataStore.GetInstance().WriteUiDate("daoju2", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju2").finish + 3);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);

                // Only the three grants get slots, with jinbi first in ge1, unlike libao1, where
                // jinbi sits in ge3. The 50 spent is not shown in any slot, and ge4 is left as it
                // was.
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").GetComponent<UISprite>().spriteName = "libao14";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1/Label").GetComponent<UILabel>().text = "20000";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").GetComponent<UISprite>().spriteName = "libao2";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2/Label").GetComponent<UILabel>().text = "5";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "daoju10";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "3";

                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得金币20000，炸弹5个，巨力祝福3个。";

                shijian.Invoke(Date.All);
                break;
            // libao8 grants five daoju1, five daoju2 and 50000 jinbi, and adds 50 zuanshi. zuanshi
            // rises here, while libao7 lowers it by 50.
            case ercitype.libao8:
                UiDataStore.GetInstance().WriteUiDate("daoju1", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju1").finish + 5);
                UiDataStore.GetInstance().WriteUiDate("daoju2", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju2").finish + 5);
                UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish + 50000);
                // The amount is positive: 70 zuanshi becomes 120.
                UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish, UiDataStore.GetInstance().loadUiData("zuanshi").finish + 50);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4").gameObject.SetActive(true);

                // The slots follow the write order: daoju1, daoju2, jinbi, then zuanshi in ge4.
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").GetComponent<UISprite>().spriteName = "libao2";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1/Label").GetComponent<UILabel>().text = "5";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").GetComponent<UISprite>().spriteName = "daoju10";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2/Label").GetComponent<UILabel>().text = "5";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao14";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "50000";
                // ge4 uses libao11, the zuanshi icon, with 50, matching the addition above.
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4").GetComponent<UISprite>().spriteName = "libao11";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4/Label").GetComponent<UILabel>().text = "50";

                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得金币50000，炸弹5个，巨力祝福5个，钻石50。";

                shijian.Invoke(Date.All);
                break;
            // libao9 grants two daoju1, five zuanshi and 5000 jinbi. It uses three slots and
            // leaves ge4 untouched.
            case ercitype.libao9:
                // Adds 2 to daoju1, the smallest daoju1 grant in Buy.
                UiDataStore.GetInstance().WriteUiDate("daoju1", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju1").finish + 2);
                // Adds 5 zuanshi: 10 becomes 15.
                UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish, UiDataStore.GetInstance().loadUiData("zuanshi").finish + 5);
                UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish + 5000);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);

                // The slot order differs from the write order: ge1 is zuanshi (libao11, 5), ge2 is
                // daoju1 (libao2, 2) and ge3 is jinbi (libao14, 5000).
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").GetComponent<UISprite>().spriteName = "libao11";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1/Label").GetComponent<UILabel>().text = "5";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").GetComponent<UISprite>().spriteName = "libao2";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2/Label").GetComponent<UILabel>().text = "2";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao14";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "5000";

                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得金币5000，炸弹2个，钻石5个。";

                shijian.Invoke(Date.All);
                break;
            // jinbi1 adds 600000 jinbi, and this method deducts nothing for it. It is the largest
            // single jinbi grant in Buy.
            case ercitype.jinbi1:
                UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish + 600000);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                // Single-slot layout: only ge3 is activated, with the jinbi icon libao14.
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao14";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "600000";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得金币600000。";

                shijian.Invoke(Date.All);
                break;
            // jinbi2 turns 300 zuanshi into 300000 jinbi. jinbi2 to jinbi4 all give 1000 jinbi per
            // zuanshi spent: 150 gives 150000 and 60 gives 60000.
            case ercitype.jinbi2:
                // The cost comes first and the grant second. The two keys are independent, so a
                // negative zuanshi result still grants the full jinbi amount.
                UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish, UiDataStore.GetInstance().loadUiData("zuanshi").finish - 300);
                UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish + 300000);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao14";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "300000";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得金币300000。";

                shijian.Invoke(Date.All);
                break;
            // jinbi3 spends 150 zuanshi for 150000 jinbi, with the same single-slot layout and
            // libao14 icon.
            case ercitype.jinbi3:
                UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish, UiDataStore.GetInstance().loadUiData("zuanshi").finish - 150);
                UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish + 150000);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao14";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "150000";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得金币150000。";

                shijian.Invoke(Date.All);
                break;
            // jinbi4 spends 60 zuanshi for 60000 jinbi, the smallest of the paid jinbi cases.
            case ercitype.jinbi4:
                UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish, UiDataStore.GetInstance().loadUiData("zuanshi").finish - 60);
                UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish + 60000);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao14";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "60000";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得金币60000。";

                shijian.Invoke(Date.All);
                break;
            // zuanshi1 to zuanshi3 only add zuanshi, in amounts of 450, 200 and 60. This method
            // deducts nothing for them, and each shows the libao11 icon in ge3.
            case ercitype.zuanshi1:
                // With 30 zuanshi in store this writes 480.
                UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish, UiDataStore.GetInstance().loadUiData("zuanshi").finish + 450);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao11";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "450";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得钻石450。";

                shijian.Invoke(Date.All);
                break;
            // Adds 200: 480 becomes 680. Otherwise identical to zuanshi1.
            case ercitype.zuanshi2:
                UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish, UiDataStore.GetInstance().loadUiData("zuanshi").finish + 200);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao11";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "200";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得钻石200。";

                shijian.Invoke(Date.All);
                break;
            // Adds 60, the same number that jinbi4 spends.
            case ercitype.zuanshi3:
                UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish, UiDataStore.GetInstance().loadUiData("zuanshi").finish + 60);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao11";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "60";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得钻石60。";

                shijian.Invoke(Date.All);
                break;
            // Prop1 to Prop5 each spend a flat 100 zuanshi for 15 of one key, daoju1 to daoju5 in
            // that order.
            case ercitype.Prop1:
                // The cost is applied before the grant, with no floor: 40 zuanshi becomes -60
                // while daoju1 still gains 15.
                UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish, UiDataStore.GetInstance().loadUiData("zuanshi").finish - 100);
                UiDataStore.GetInstance().WriteUiDate("daoju1", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju1").finish + 15);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                // Prop1 shows daoju1 with libao2, the same icon the bundles use for daoju1.
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao2";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "15";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得炸弹15。";


                shijian.Invoke(Date.All);
                break;
            // Prop2 spends 100 zuanshi for fifteen daoju2 and shows the icon daoju10.
            case ercitype.Prop2:
                UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish, UiDataStore.GetInstance().loadUiData("zuanshi").finish - 100);
                UiDataStore.GetInstance().WriteUiDate("daoju2", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju2").finish + 15);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "daoju10";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "15";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得巨力祝福15。";

                shijian.Invoke(Date.All);
                break;
            // Prop3 spends 100 zuanshi for fifteen daoju3 and shows the icon daoju9.
            case ercitype.Prop3:
                UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish, UiDataStore.GetInstance().loadUiData("zuanshi").finish - 100);
                UiDataStore.GetInstance().WriteUiDate("daoju3", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju3").finish + 15);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "daoju9";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "15";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得冲刺祝福15。";

                shijian.Invoke(Date.All);
                break;
            // Prop4 spends 100 zuanshi for fifteen daoju4 and shows the icon daoju8.
            case ercitype.Prop4:
                UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish, UiDataStore.GetInstance().loadUiData("zuanshi").finish - 100);
                UiDataStore.GetInstance().WriteUiDate("daoju4", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju4").finish + 15);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "daoju8";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "15";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得点金祝福15。";

                shijian.Invoke(Date.All);
                break;
            // Prop5 spends 100 zuanshi for fifteen daoju5 and shows the icon daoju7. From daoju2
            // to daoju5, the icon number counts down as the key number goes up.
            case ercitype.Prop5:
                UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish, UiDataStore.GetInstance().loadUiData("zuanshi").finish - 100);
                UiDataStore.GetInstance().WriteUiDate("daoju5", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju5").finish + 15);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "daoju7";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "15";
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得炼金祝福15。";

                // Every case ends with this same call, so listeners receive Date.All no matter
                // which keys the case changed.
                shijian.Invoke(Date.All);
                // C# does not allow one non-empty case to fall through into the next, so each case
                // needs its own break.
                break;
        }

    }
}
