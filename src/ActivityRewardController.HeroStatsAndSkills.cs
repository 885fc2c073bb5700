/*
 * Upgrades three hero stats on panel Jiemian[5] and charges the cost in the coin value stored
 * under "jinbi": one attribute (YingxiongTag[13], the shuxing4 row) and two skills
 * (YingxiongTag[15] and [17], the jineng1 and jineng2 rows). Each method reads the stat's level
 * from UiDataStore, prices the step from a level-indexed table and, if the coins cover it, writes
 * the new coin total and the new level, then updates the progress bar and button labels.
 * Onyingxiong9 and Onyingxiong11 raise a skill by one level. Onyingxiong8, Onyingxiong10 and
 * Onyingxiong12 jump a stat straight to IntshuxingManji. When coins run short, every method fills
 * the same prompt state and calls InitiaHand instead.
 */
using UnityEngine;
public partial class ActivityRewardController : MonoBehaviour
{

    /// <summary>
    /// Buys every remaining level of the YingxiongTag[13] attribute in one purchase, setting it to
    /// IntshuxingManji for a single price taken from the max-upgrade table.
    /// </summary>
    public void Onyingxiong8()
    {
        // Once the stored level has reached IntshuxingManji, the click does nothing: no coins are
        // spent and no UI changes.
        if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[13]).finish >=
        IntshuxingManji)
        {
            return;
        }
        // Max-upgrade price table, keyed by current level: 695000 at level 0, falling to 250000 at
        // level 8. A level that matches none of 0–8 leaves the cost at 0, so the coin check below
        // passes and nothing is deducted.
        int yingxiongshuxingzuicheng = 0;
        if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[13]).finish == 0)
        {
            yingxiongshuxingzuicheng = 695000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[13]).finish == 1)
        {
            yingxiongshuxingzuicheng = 690000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[13]).finish == 2)
        {
            yingxiongshuxingzuicheng = 680000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[13]).finish == 3)
        {
            yingxiongshuxingzuicheng = 660000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[13]).finish == 4)
        {
            yingxiongshuxingzuicheng = 610000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[13]).finish == 5)
        {
            yingxiongshuxingzuicheng = 530000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[13]).finish == 6)
        {
            yingxiongshuxingzuicheng = 410000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[13]).finish == 7)
        {
            yingxiongshuxingzuicheng = 350000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[13]).finish == 8)
        {
            yingxiongshuxingzuicheng = 250000;
        }
        // Coins equal to the price are enough, so after the deduction the stored coin total never
        // goes below zero. Example: 700000 coins at level 0 costs 695000 and leaves 5000.
        if (UiDataStore.GetInstance().loadUiData("jinbi").finish >= yingxiongshuxingzuicheng)
        {
            // Coins are written before the level. Both writes go through UiDataStore with the
            // csenum.finish field, the same field that loadUiData(...).finish reads back.
            UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish - yingxiongshuxingzuicheng);
            // The level is set straight to IntshuxingManji instead of being increased, so the
            // early-return check above blocks any further purchase of this attribute.
            UiDataStore.GetInstance().WriteUiDate(UIManager._intance.YingxiongTag[13], csenum.finish, IntshuxingManji);
            // The bar is set to exactly 1 here, where single-step upgrades add a fixed amount per
            // level.
            UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4bg/frontbg").GetComponent<UISprite>().fillAmount = 1;
            // The single-step button drops its price label and swaps Sprite for Sprite2. The max
            // button hides its price and both of its sprites and shows Sprite3. This is the same
            // end state that a final single-step purchase produces for this attribute.
            UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn/Label").GetComponent<UILabel>().enabled = false;
            UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn/Sprite").GetComponent<UISprite>().enabled = false;
            UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn/Sprite2").GetComponent<UISprite>().enabled = true;
            UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn2/Sprite").GetComponent<UISprite>().enabled = false;
            UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn2/Sprite2").GetComponent<UISprite>().enabled = false;
            UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn2/Label").gameObject.SetActive(false);
            UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn2/Sprite3").GetComponent<UISprite>().enabled = true;
            // Raised only after both stored values and the UI have changed, so anything it
            // triggers reads the reduced coin total.
            shijian.Invoke(Date.jinbi);

        }
        else
        {
            // Not-enough-coins path: the secondary type, the panel kind (tishi2) and the function
            // type (jinbi) are all assigned before InitiaHand runs.
            _ercitype2 = ercitype2.yingxiong;
            _type = PanelKind.tishi2;
            // Sets the prompt on panel Jiemian[17], which says there is not enough gold and asks
            // whether to go to the shop.
            UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text = "金币不足是否进入商城？";
            _gongnengtype = gongnengtype.jinbi;
            // Returns at once after the prompt, so the level and coins stay unchanged.
            InitiaHand();
            return;
        }

    }
	//英雄界面技能升级
	public void Onyingxiong9()
	{
        // Single-step upgrade of the first skill (YingxiongTag[15], jineng1 row). It does nothing
        // once that level reaches IntshuxingManji.
        if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[15]).finish >=
        IntshuxingManji)
        {
            return;
        }
        // Single-step price table by current level: 1000, 5000, 10000, 20000, 50000, 80000,
        // 120000, 160000, 250000 for levels 0 to 8. Any other level keeps the cost at 0.
        int yingxiongshuxingzuicheng = 0;
        if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[15]).finish == 0)
        {
            yingxiongshuxingzuicheng = 1000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[15]).finish == 1)
        {
            yingxiongshuxingzuicheng = 5000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[15]).finish == 2)
        {
            yingxiongshuxingzuicheng = 10000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[15]).finish == 3)
        {
            yingxiongshuxingzuicheng = 20000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[15]).finish == 4)
        {
            yingxiongshuxingzuicheng = 50000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[15]).finish == 5)
        {
            yingxiongshuxingzuicheng = 80000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[15]).finish == 6)
        {
            yingxiongshuxingzuicheng = 120000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[15]).finish == 7)
        {
            yingxiongshuxingzuicheng = 160000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[15]).finish == 8)
        {
            yingxiongshuxingzuicheng = 250000;
        }
        // Coins equal to the price are enough. Example: 5000 coins at level 1 buys the step and
        // leaves 0.
        if (UiDataStore.GetInstance().loadUiData("jinbi").finish >= yingxiongshuxingzuicheng)
        {
            // Deducts the coins first and then raises the stored level by exactly one, read back
            // from the store.
            UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish - yingxiongshuxingzuicheng);
            UiDataStore.GetInstance().WriteUiDate(UIManager._intance.YingxiongTag[15], csenum.finish, UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[15]).finish + 1);
            // Each step adds 0.112 to the bar. From an empty bar, nine steps add 9 × 0.112 =
            // 1.008.
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1bg/frontbg").GetComponent<UISprite>().fillAmount += 0.112f;
            // Picks the new labels from the price just paid rather than from the level. Each
            // single-step price appears only once in the table, so each case matches one former
            // level. The labels then show the next level's single-step price and max-upgrade
            // price. Example: paying 1000 at level 0 moves to level 1 and shows 5000 and 690000,
            // which are the level-1 entries of both tables.
            switch (yingxiongshuxingzuicheng)
            {
                case 1000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn/Label").GetComponent<UILabel>().text = "" + 5000;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn2/Label").GetComponent<UILabel>().text = "" + 690000;
                    break;
                case 5000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn/Label").GetComponent<UILabel>().text = "" + 10000;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn2/Label").GetComponent<UILabel>().text = "" + 680000;
                    break;
                case 10000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn/Label").GetComponent<UILabel>().text = "" + 20000;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn2/Label").GetComponent<UILabel>().text = "" + 660000;
                    break;
                case 20000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn/Label").GetComponent<UILabel>().text = "" + 50000;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn2/Label").GetComponent<UILabel>().text = "" + 610000;

                    break;
                case 50000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn/Label").GetComponent<UILabel>().text = "" + 80000;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn2/Label").GetComponent<UILabel>().text = "" + 530000;
                    break;
                case 80000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn/Label").GetComponent<UILabel>().text = "" + 120000;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn2/Label").GetComponent<UILabel>().text = "" + 410000;
                    break;
                case 120000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn/Label").GetComponent<UILabel>().text = "" + 160000;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn2/Label").GetComponent<UILabel>().text = "" + 350000;
                    break;
                // After the step from level 7 to 8, both buttons show 250000, because the last
                // single step and the max upgrade cost the same at level 8.
                case 160000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn/Label").GetComponent<UILabel>().text = "" + 250000;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn2/Label").GetComponent<UILabel>().text = "" + 250000;
                    break;
                // Paying 250000 is the step from level 8. Both buttons switch to the same finished
                // appearance that Onyingxiong10 sets for this skill.
                case 250000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn/Label").GetComponent<UILabel>().enabled = false;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn/Sprite").GetComponent<UISprite>().enabled = false;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn/Sprite2").GetComponent<UISprite>().enabled = true;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn2/Sprite").GetComponent<UISprite>().enabled = false;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn2/Sprite2").GetComponent<UISprite>().enabled = false;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn2/Label").gameObject.SetActive(false);
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn2/Sprite3").GetComponent<UISprite>().enabled = true;
                    break;
                // A cost of 0, from a level outside 0–8, lands here and leaves the labels as they
                // were.
                default:
                    break;
            }
            // Fires only after the coin and level writes and the label changes.
            shijian.Invoke(Date.jinbi);

        }
        else
        {
            // Same short-of-coins prompt as the other upgrade methods. The level and coins are
            // left untouched.
            _ercitype2 = ercitype2.yingxiong;
            _type = PanelKind.tishi2;
            UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text = "金币不足是否进入商城？";
            _gongnengtype = gongnengtype.jinbi;
            InitiaHand();
            return;
        }

    }
        /// <summary>
        /// Max-upgrade for the first skill (YingxiongTag[15]). It uses the same descending price
        /// table as Onyingxiong8 and sets the level straight to IntshuxingManji.
        /// </summary>
        public void Onyingxiong10()
	{
        // Shares its stored level with Onyingxiong9, so once either method reaches
        // IntshuxingManji, both stop doing anything.
        if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[15]).finish >=
        IntshuxingManji)
        {
            return;
        }
        // The max price falls as the level rises: 695000 at level 0 but 250000 at level 8, where
        // it equals the final single-step price.
        int yingxiongshuxingzuicheng = 0;
        if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[15]).finish == 0)
        {
            yingxiongshuxingzuicheng = 695000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[15]).finish == 1)
        {
            yingxiongshuxingzuicheng = 690000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[15]).finish == 2)
        {
            yingxiongshuxingzuicheng = 680000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[15]).finish == 3)
        {
            yingxiongshuxingzuicheng = 660000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[15]).finish == 4)
        {
            yingxiongshuxingzuicheng = 610000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[15]).finish == 5)
        {
            yingxiongshuxingzuicheng = 530000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[15]).finish == 6)
        {
            yingxiongshuxingzuicheng = 410000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[15]).finish == 7)
        {
            yingxiongshuxingzuicheng = 350000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[15]).finish == 8)
        {
            yingxiongshuxingzuicheng = 250000;
        }
        // The price is charged in full from the coin total only when the coins cover it, so the
        // total cannot go negative.
        if (UiDataStore.GetInstance().loadUiData("jinbi").finish >= yingxiongshuxingzuicheng)
        {
            UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish - yingxiongshuxingzuicheng);
            // Writing IntshuxingManji directly skips every intermediate level, so no label switch
            // is needed the way Onyingxiong9 needs one.
            UiDataStore.GetInstance().WriteUiDate(UIManager._intance.YingxiongTag[15], csenum.finish, IntshuxingManji);
            // The bar is set to full regardless of how many single steps were taken before.
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1bg/frontbg").GetComponent<UISprite>().fillAmount = 1;
            // Puts the jineng1 buttons into the finished state that Onyingxiong9 reaches after its
            // last single step, so both paths leave the same UI.
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn/Label").GetComponent<UILabel>().enabled = false;
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn/Sprite").GetComponent<UISprite>().enabled = false;
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn/Sprite2").GetComponent<UISprite>().enabled = true;
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn2/Sprite").GetComponent<UISprite>().enabled = false;
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn2/Sprite2").GetComponent<UISprite>().enabled = false;
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn2/Label").gameObject.SetActive(false);
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng1btn2/Sprite3").GetComponent<UISprite>().enabled = true;
            // Raised after the stored values and the UI have been updated.
            shijian.Invoke(Date.jinbi);

        }
        else
        {
            // Short-of-coins path: the same prompt fields, text and InitiaHand call as the other
            // methods.
            _ercitype2 = ercitype2.yingxiong;
            _type = PanelKind.tishi2;
            UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text = "金币不足是否进入商城？";
            _gongnengtype = gongnengtype.jinbi;
            InitiaHand();
            return;
        }

    }
    /// <summary>
    /// Single-step upgrade of the second skill (YingxiongTag[17], jineng2 row). Its price table,
    /// labels and bar step match Onyingxiong9, aimed at the jineng2 paths.
    /// </summary>
    public void Onyingxiong11()
	{
        // Blocks the upgrade once the second skill's stored level reaches IntshuxingManji.
        if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[17]).finish >=
        IntshuxingManji)
        {
            return;
        }
        int yingxiongshuxingzuicheng = 0;
        // Uses the same single-step prices as the first skill: level 0 costs 1000, up to 250000 at
        // level 8.
        if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[17]).finish == 0)
        {
            yingxiongshuxingzuicheng = 1000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[17]).finish == 1)
        {
            yingxiongshuxingzuicheng = 5000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[17]).finish == 2)
        {
            yingxiongshuxingzuicheng = 10000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[17]).finish == 3)
        {
            yingxiongshuxingzuicheng = 20000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[17]).finish == 4)
        {
            yingxiongshuxingzuicheng = 50000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[17]).finish == 5)
        {
            yingxiongshuxingzuicheng = 80000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[17]).finish == 6)
        {
            yingxiongshuxingzuicheng = 120000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[17]).finish == 7)
        {
            yingxiongshuxingzuicheng = 160000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[17]).finish == 8)
        {
            yingxiongshuxingzuicheng = 250000;
        }
        // The coin check allows an exact match. A cost of 0, from a level outside 0–8, always
        // passes.
        if (UiDataStore.GetInstance().loadUiData("jinbi").finish >= yingxiongshuxingzuicheng)
        {
            UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish - yingxiongshuxingzuicheng);
            // Raises the level by one from the stored value. The single-step price above was also
            // chosen from that stored value, before the write.
            UiDataStore.GetInstance().WriteUiDate(UIManager._intance.YingxiongTag[17], csenum.finish, UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[17]).finish + 1);
            // Adds 0.112 per step to the jineng2 bar, the same amount the first skill uses.
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2bg/frontbg").GetComponent<UISprite>().fillAmount += 0.112f;
            // Keyed by the price paid. Each case writes the next level's single-step and
            // max-upgrade prices into the jineng2 labels. Example: paying 20000 at level 3 moves
            // to level 4 and shows 50000 and 610000.
            switch (yingxiongshuxingzuicheng)
            {
                case 1000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn/Label").GetComponent<UILabel>().text = "" + 5000;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn2/Label").GetComponent<UILabel>().text = "" + 690000;
                    break;
                case 5000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn/Label").GetComponent<UILabel>().text = "" + 10000;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn2/Label").GetComponent<UILabel>().text = "" + 680000;
                    break;
                case 10000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn/Label").GetComponent<UILabel>().text = "" + 20000;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn2/Label").GetComponent<UILabel>().text = "" + 660000;
                    break;
                case 20000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn/Label").GetComponent<UILabel>().text = "" + 50000;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn2/Label").GetComponent<UILabel>().text = "" + 610000;

                    break;
                case 50000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn/Label").GetComponent<UILabel>().text = "" + 80000;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn2/Label").GetComponent<UILabel>().text = "" + 530000;
                    break;
                case 80000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn/Label").GetComponent<UILabel>().text = "" + 120000;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn2/Label").GetComponent<UILabel>().text = "" + 410000;
                    break;
                case 120000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn/Label").GetComponent<UILabel>().text = "" + 160000;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn2/Label").GetComponent<UILabel>().text = "" + 350000;
                    break;
                case 160000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn/Label").GetComponent<UILabel>().text = "" + 250000;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn2/Label").GetComponent<UILabel>().text = "" + 250000;
                    break;
                // The final step from level 8 shows the finished button state, the same one
                // Onyingxiong12 sets for this skill.
                case 250000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn/Label").GetComponent<UILabel>().enabled = false;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn/Sprite").GetComponent<UISprite>().enabled = false;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn/Sprite2").GetComponent<UISprite>().enabled = true;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn2/Sprite").GetComponent<UISprite>().enabled = false;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn2/Sprite2").GetComponent<UISprite>().enabled = false;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn2/Label").gameObject.SetActive(false);
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn2/Sprite3").GetComponent<UISprite>().enabled = true;
                    break;
                default:
                    break;
            }
            // Fires after the coin and level writes for the second skill.
            shijian.Invoke(Date.jinbi);

        }
        else
        {
            // Not enough coins: the prompt state is set and InitiaHand is called, with no stored
            // value changed.
            _ercitype2 = ercitype2.yingxiong;
            _type = PanelKind.tishi2;
            UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text = "金币不足是否进入商城？";
            _gongnengtype = gongnengtype.jinbi;
            InitiaHand();
            return;
        }

    }
    /// <summary>
    /// Max-upgrade for the second skill (YingxiongTag[17]). It charges the max-upgrade price for
    /// the current level and sets the level to IntshuxingManji.
    /// </summary>
    public void Onyingxiong12()
	{
        // Shares the YingxiongTag[17] level with Onyingxiong11, so reaching IntshuxingManji
        // through either method turns both into no-ops.
        if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[17]).finish >=
        IntshuxingManji)
        {
            return;
        }
        int yingxiongshuxingzuicheng = 0;
        if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[17]).finish == 0)
        {
            // Descending max-upgrade prices, as in the other max methods. Example: level 5 costs
            // 530000.
            yingxiongshuxingzuicheng = 695000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[17]).finish == 1)
        {
            yingxiongshuxingzuicheng = 690000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[17]).finish == 2)
        {
            yingxiongshuxingzuicheng = 680000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[17]).finish == 3)
        {
            yingxiongshuxingzuicheng = 660000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[17]).finish == 4)
        {
            yingxiongshuxingzuicheng = 610000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[17]).finish == 5)
        {
            yingxiongshuxingzuicheng = 530000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[17]).finish == 6)
        {
            yingxiongshuxingzuicheng = 410000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[17]).finish == 7)
        {
            yingxiongshuxingzuicheng = 350000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[17]).finish == 8)
        {
            yingxiongshuxingzuicheng = 250000;
        }
        // Buys only when the stored coins are at least the price. Example: 400000 coins at level 6
        // (price 410000) shows the prompt instead.
        if (UiDataStore.GetInstance().loadUiData("jinbi").finish >= yingxiongshuxingzuicheng)
        {
            UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish - yingxiongshuxingzuicheng);
            // Jumps straight to IntshuxingManji, so no per-level label update is needed.
            UiDataStore.GetInstance().WriteUiDate(UIManager._intance.YingxiongTag[17], csenum.finish, IntshuxingManji);
            // Fills the jineng2 bar completely.
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2bg/frontbg").GetComponent<UISprite>().fillAmount = 1;
            // Same finished button layout as the final single step in Onyingxiong11, so the row
            // looks identical whichever path completed it.
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn/Label").GetComponent<UILabel>().enabled = false;
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn/Sprite").GetComponent<UISprite>().enabled = false;
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn/Sprite2").GetComponent<UISprite>().enabled = true;
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn2/Sprite").GetComponent<UISprite>().enabled = false;
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn2/Sprite2").GetComponent<UISprite>().enabled = false;
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn2/Label").gameObject.SetActive(false);
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng2btn2/Sprite3").GetComponent<UISprite>().enabled = true;
            // Raised after the stored values and the UI have been updated.
            shijian.Invoke(Date.jinbi);

        }
        else
        {
            // Same short-of-coins handling as the other methods. Nothing is written to the store.
            _ercitype2 = ercitype2.yingxiong;
            _type = PanelKind.tishi2;
            UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text = "金币不足是否进入商城？";
            _gongnengtype = gongnengtype.jinbi;
            InitiaHand();
            return;
        }

    }

}
