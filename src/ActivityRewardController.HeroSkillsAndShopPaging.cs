/*
 * Buys level upgrades for two entries stored under YingxiongTag[19] and YingxiongTag[21], paying
 * in gold, and pages two shop sprite lists sideways. Every purchase reads the current level from
 * the `finish` value under the entry's key and gold from the "jinbi" entry in UiDataStore. It
 * deducts the cost, writes the new level, redraws the bar and button widgets on Jiemian[5], and
 * invokes shijian with Date.jinbi. When gold is short, it sets the shared _ercitype2, _type and
 * _gongnengtype fields, writes a prompt on Jiemian[17] and calls InitiaHand. The paging methods
 * move sprites in 250-unit steps, and only while this object's local position sits on a list edge.
 */
using UnityEngine;

public partial class ActivityRewardController : MonoBehaviour
{
    #region 英雄
    /// <summary>
    /// Single-step upgrade for the YingxiongTag[19] entry, which the jineng3 widgets draw.
    /// Onyingxiong14 is its buy-to-max counterpart on the same key, and the labels written here
    /// show both the next step price and the next max-out price.
    /// </summary>
    public void Onyingxiong13()
    {
        // At or above IntshuxingManji the method returns at once: nothing is charged and no prompt
        // is shown.
        if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[19]).finish >= IntshuxingManji)
        {
            return;
        }
        // Price of the next single step, picked by the current level: 0→1000, 1→5000, 2→10000,
        // 3→20000, 4→50000, 5→80000, 6→120000, 7→160000, 8→250000. A level above 8 that is still
        // below IntshuxingManji matches no branch and leaves jifei1 at 0.
        int jifei1 = 0;
        if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[19]).finish == 0)
        {
            jifei1 = 1000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[19]).finish == 1)
        {
            jifei1 = 5000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[19]).finish == 2)
        {
            jifei1 = 10000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[19]).finish == 3)
        {
            jifei1 = 20000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[19]).finish == 4)
        {
            jifei1 = 50000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[19]).finish == 5)
        {
            jifei1 = 80000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[19]).finish == 6)
        {
            jifei1 = 120000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[19]).finish == 7)
        {
            jifei1 = 160000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[19]).finish == 8)
        {
            jifei1 = 250000;
        }

        // With jifei1 at 0 this test passes for any non-negative balance.
        if (UiDataStore.GetInstance().loadUiData("jinbi").finish >= jifei1)
        {
            // Gold is written before the level. Both writes reread the store rather than reuse an
            // earlier read.
            UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish - jifei1);
            // The level goes up by exactly one. The next call's price lookup and cap test both
            // read this new value.
            UiDataStore.GetInstance().WriteUiDate(UIManager._intance.YingxiongTag[19], csenum.finish, UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[19]).finish + 1);
            // Each step adds 0.112 to the bar. After nine steps from an empty bar the sum is 9 ×
            // 0.112 = 1.008.
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3bg/frontbg").GetComponent<UISprite>().fillAmount += 0.112f;
            // The switch keys on the price just paid, not on the new level, so each case redraws
            // the labels for the level that follows. For example, paying 1000 at level 0 gives
            // level 1. The step label then shows 5000 and the max label shows 690000, which is
            // Onyingxiong14's price at level 1.
            switch (jifei1)
            {
                case 1000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn/Label").GetComponent<UILabel>().text = "" + 5000;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn2/Label").GetComponent<UILabel>().text = "" + 690000;
                    break;
                case 5000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn/Label").GetComponent<UILabel>().text = "" + 10000;
                     UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn2/Label").GetComponent<UILabel>().text = "" + 680000;
                    break;
                case 10000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn/Label").GetComponent<UILabel>().text = "" + 20000;
                     UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn2/Label").GetComponent<UILabel>().text = "" + 660000;
                    break;
                case 20000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn/Label").GetComponent<UILabel>().text = "" + 50000;
                     UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn2/Label").GetComponent<UILabel>().text = "" + 610000;
                    break;
                case 50000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn/Label").GetComponent<UILabel>().text = "" + 80000;
                     UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn2/Label").GetComponent<UILabel>().text = "" + 530000;
                    break;
                case 80000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn/Label").GetComponent<UILabel>().text = "" + 120000;
                     UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn2/Label").GetComponent<UILabel>().text = "" + 410000;
                    break;
                case 120000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn/Label").GetComponent<UILabel>().text = "" + 160000;
                     UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn2/Label").GetComponent<UILabel>().text = "" + 350000;
                    break;
                case 160000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn/Label").GetComponent<UILabel>().text = "" + 250000;
                     UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn2/Label").GetComponent<UILabel>().text = "" + 250000;
                    break;
                // Paying 250000 means level 8 became 9. Both buttons switch to their finished
                // look: the step label and sprite are hidden and Sprite2 is shown, and the max
                // button's label object is deactivated and its Sprite3 is shown.
                case 250000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn/Label").GetComponent<UILabel>().enabled = false;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn/Sprite").GetComponent<UISprite>().enabled = false;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn/Sprite2").GetComponent<UISprite>().enabled = true;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn2/Sprite").GetComponent<UISprite>().enabled = false;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn2/Sprite2").GetComponent<UISprite>().enabled = false;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn2/Label").gameObject.SetActive(false);
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn2/Sprite3").GetComponent<UISprite>().enabled = true;
                    break;
                // Reached when jifei1 stayed 0. The purchase has still been recorded, but no label
                // changes.
                default:
                    break;
            }
            // Raised only after a successful purchase, once both store writes are done.
            shijian.Invoke(Date.jinbi);
        }
        else
        {
            // The shortfall path sets _ercitype2, _type and _gongnengtype before InitiaHand, so
            // InitiaHand runs with the prompt panel kind and the gold context already set.
            _ercitype2 = ercitype2.yingxiong;
            _type = PanelKind.tishi2;
            // Asks the player whether to open the shop because gold is insufficient.
            UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text = "金币不足是否进入商城？";
            _gongnengtype = ActivityRewardController.gongnengtype.jinbi;
            InitiaHand();
            return;
        }    
    }

    /// <summary>
    /// Buy-to-max for the YingxiongTag[19] entry. Its price depends on the current level and is set
    /// in one payment, unlike the per-step prices of Onyingxiong13.
    /// </summary>
    public void Onyingxiong14()
    {
        if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[19]).finish >= IntshuxingManji)
        {
            return;
        }
        // Max-out price by level: 0→695000, 1→690000, 2→680000, 3→660000, 4→610000, 5→530000,
        // 6→410000, 7→350000, 8→250000. At level 8 it equals the last single step. Levels outside
        // 0–8 leave jifei1 at 0.
        int jifei1 = 0;
        if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[19]).finish == 0)
        {
            jifei1 = 695000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[19]).finish == 1)
        {
            jifei1 = 690000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[19]).finish == 2)
        {
            jifei1 = 680000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[19]).finish == 3)
        {
            jifei1 = 660000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[19]).finish == 4)
        {
            jifei1 = 610000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[19]).finish == 5)
        {
            jifei1 = 530000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[19]).finish == 6)
        {
            jifei1 = 410000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[19]).finish == 7)
        {
            jifei1 = 350000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[19]).finish == 8)
        {
            jifei1 = 250000;
        }

        if (UiDataStore.GetInstance().loadUiData("jinbi").finish >= jifei1)
        {
            UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish - jifei1);
            // The level jumps straight to IntshuxingManji, so the cap test at the top of both
            // upgrade methods stops any further purchase on this key.
            UiDataStore.GetInstance().WriteUiDate(UIManager._intance.YingxiongTag[19], csenum.finish, IntshuxingManji);
            // The bar is set to full directly rather than stepped, whatever level it started from.
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3bg/frontbg").GetComponent<UISprite>().fillAmount = 1;
            // This widget setup matches the 250000 case of Onyingxiong13, so both routes to the
            // cap leave the same final look.
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn/Label").GetComponent<UILabel>().enabled = false;
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn/Sprite").GetComponent<UISprite>().enabled = false;
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn/Sprite2").GetComponent<UISprite>().enabled = true;
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn2/Sprite").GetComponent<UISprite>().enabled = false;
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn2/Sprite2").GetComponent<UISprite>().enabled = false;
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn2/Label").gameObject.SetActive(false);
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng3btn2/Sprite3").GetComponent<UISprite>().enabled = true;
            
            shijian.Invoke(Date.jinbi);
        }
        else
        {
            // Same shortfall prompt as the single-step button.
            _ercitype2 = ercitype2.yingxiong;
            _type = PanelKind.tishi2;
            UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text = "金币不足是否进入商城？";
            _gongnengtype = ActivityRewardController.gongnengtype.jinbi;
            InitiaHand();
            return;
        }    
    }

    /// <summary>
    /// Same flow as Onyingxiong13, but on the YingxiongTag[21] key and the jineng4 widgets. The
    /// price table and label values are identical.
    /// </summary>
    public void Onyingxiong15()
    {
        // Cap test on the YingxiongTag[21] level. At or above IntshuxingManji nothing happens.
        if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[21]).finish >= IntshuxingManji)
        {
            return;
        }
        // Same step prices as for YingxiongTag[19]: 1000 at level 0, rising to 250000 at level 8.
        // Any other level leaves 0.
        int jifei1 = 0;
        if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[21]).finish == 0)
        {
            jifei1 = 1000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[21]).finish == 1)
        {
            jifei1 = 5000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[21]).finish == 2)
        {
            jifei1 = 10000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[21]).finish == 3)
        {
            jifei1 = 20000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[21]).finish == 4)
        {
            jifei1 = 50000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[21]).finish == 5)
        {
            jifei1 = 80000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[21]).finish == 6)
        {
            jifei1 = 120000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[21]).finish == 7)
        {
            jifei1 = 160000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[21]).finish == 8)
        {
            jifei1 = 250000;
        }

        // Compares the step price against the shared "jinbi" balance. Both upgrade entries draw
        // from that one pool.
        if (UiDataStore.GetInstance().loadUiData("jinbi").finish >= jifei1)
        {
            UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish - jifei1);
            // Adds one to the YingxiongTag[21] level, read back from the store.
            UiDataStore.GetInstance().WriteUiDate(UIManager._intance.YingxiongTag[21], csenum.finish, UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[21]).finish + 1);
            // Adds 0.112 per step to the jineng4 bar, the same amount as the jineng3 bar.
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4bg/frontbg").GetComponent<UISprite>().fillAmount += 0.112f;
            // Keyed on the price paid. Each case shows the next step price and the next max-out
            // price from Onyingxiong16's table: for example, after paying 5000 it shows 10000 and
            // 680000.
            switch (jifei1)
            {
                case 1000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn/Label").GetComponent<UILabel>().text = "" + 5000;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn2/Label").GetComponent<UILabel>().text = "" + 690000;
                    break;
                case 5000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn/Label").GetComponent<UILabel>().text = "" + 10000;
                     UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn2/Label").GetComponent<UILabel>().text = "" + 680000;
                    break;
                case 10000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn/Label").GetComponent<UILabel>().text = "" + 20000;
                     UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn2/Label").GetComponent<UILabel>().text = "" + 660000;
                    break;
                case 20000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn/Label").GetComponent<UILabel>().text = "" + 50000;
                     UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn2/Label").GetComponent<UILabel>().text = "" + 610000;
                    break;
                case 50000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn/Label").GetComponent<UILabel>().text = "" + 80000;
                     UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn2/Label").GetComponent<UILabel>().text = "" + 530000;
                    break;
                case 80000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn/Label").GetComponent<UILabel>().text = "" + 120000;
                     UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn2/Label").GetComponent<UILabel>().text = "" + 410000;
                    break;
                case 120000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn/Label").GetComponent<UILabel>().text = "" + 160000;
                     UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn2/Label").GetComponent<UILabel>().text = "" + 350000;
                    break;
                case 160000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn/Label").GetComponent<UILabel>().text = "" + 250000;
                     UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn2/Label").GetComponent<UILabel>().text = "" + 250000;
                    break;
                // Level 8 to 9: the jineng4 buttons take their finished look.
                case 250000:
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn/Label").GetComponent<UILabel>().enabled = false;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn/Sprite").GetComponent<UISprite>().enabled = false;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn/Sprite2").GetComponent<UISprite>().enabled = true;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn2/Sprite").GetComponent<UISprite>().enabled = false;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn2/Sprite2").GetComponent<UISprite>().enabled = false;
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn2/Label").gameObject.SetActive(false);
                    UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn2/Sprite3").GetComponent<UISprite>().enabled = true;
                    break;
                default:
                    break;
            }
            // Notifies shijian subscribers of the gold change after a successful step.
            shijian.Invoke(Date.jinbi);
        }
        else
        {
            // Not enough gold: same prompt state and InitiaHand call as the other upgrade methods.
            _ercitype2 = ercitype2.yingxiong;
            _type = PanelKind.tishi2;
            UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text = "金币不足是否进入商城？";
            _gongnengtype = ActivityRewardController.gongnengtype.jinbi;
            InitiaHand();
            return;
        }    
    }

    /// <summary>
    /// Buy-to-max for the YingxiongTag[21] entry. It mirrors Onyingxiong14 but uses the jineng4
    /// widgets.
    /// </summary>
    public void Onyingxiong16()
    {
        if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[21]).finish >= IntshuxingManji)
        {
            return;
        }
        // Same max-out price table as Onyingxiong14, from 695000 at level 0 down to 250000 at
        // level 8.
        int jifei1 = 0;
        if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[21]).finish == 0)
        {
            jifei1 = 695000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[21]).finish == 1)
        {
            jifei1 = 690000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[21]).finish == 2)
        {
            jifei1 = 680000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[21]).finish == 3)
        {
            jifei1 = 660000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[21]).finish == 4)
        {
            jifei1 = 610000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[21]).finish == 5)
        {
            jifei1 = 530000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[21]).finish == 6)
        {
            jifei1 = 410000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[21]).finish == 7)
        {
            jifei1 = 350000;
        }
        else if (UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[21]).finish == 8)
        {
            jifei1 = 250000;
        }

        if (UiDataStore.GetInstance().loadUiData("jinbi").finish >= jifei1)
        {
            UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish - jifei1);
            // Writes IntshuxingManji as the level directly, which ends all upgrades on this key.
            UiDataStore.GetInstance().WriteUiDate(UIManager._intance.YingxiongTag[21], csenum.finish, IntshuxingManji);
            // Fills the jineng4 bar to 1 and switches both jineng4 buttons to the finished widget
            // state.
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4bg/frontbg").GetComponent<UISprite>().fillAmount = 1;
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn/Label").GetComponent<UILabel>().enabled = false;
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn/Sprite").GetComponent<UISprite>().enabled = false;
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn/Sprite2").GetComponent<UISprite>().enabled = true;
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn2/Sprite").GetComponent<UISprite>().enabled = false;
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn2/Sprite2").GetComponent<UISprite>().enabled = false;
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn2/Label").gameObject.SetActive(false);
            UIManager._intance.Jiemian[5].transform.Find("jineng/jineng4btn2/Sprite3").GetComponent<UISprite>().enabled = true;
            // Raised after the gold and level writes, as in the other successful purchases.
            shijian.Invoke(Date.jinbi);
        }
        else
        {
            // Shortfall path, identical to the other three upgrade methods.
            _ercitype2 = ercitype2.yingxiong;
            _type = PanelKind.tishi2;
            UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text = "金币不足是否进入商城？";
            _gongnengtype = ActivityRewardController.gongnengtype.jinbi;
            InitiaHand();
            return;
        }    
    }
    #endregion



    /// <summary>
    /// Leaves Jiemian[5] for a destination chosen by _inshangchengtype. The juqing and zhanqian
    /// cases reset _inshangchengtype to gongneng, so a later call defaults to the gongneng target.
    /// </summary>
    public void Onyingxiong17()
    {
        // When shuxingbool1 is set, zhanqian is forced whatever _inshangchengtype held before.
        if (shuxingbool1)
        {
            _inshangchengtype = ActivityRewardController.Inshangchengtype.zhanqian;
        }
        switch (_inshangchengtype)
        {
            // Only hides Jiemian[5] and sets _type. No other panel is activated here, and
            // _inshangchengtype is left unchanged.
            case Inshangchengtype.gongneng:
                UIManager._intance.Jiemian[5].SetActive(false);
                _type = PanelKind.gongneng;
                InitiaHand();
                break;
            // Hides Jiemian[5], shows Jiemian[7] and sets _type to juqing.
            case Inshangchengtype.juqing:
                UIManager._intance.Jiemian[5].SetActive(false);
                UIManager._intance.Jiemian[7].SetActive(true);
                _type = PanelKind.juqing;
                // Reset before InitiaHand, so only this call uses the juqing target.
                _inshangchengtype = ActivityRewardController.Inshangchengtype.gongneng;
                InitiaHand();
                break;
            // Hides Jiemian[5], shows Jiemian[9] and sets _type to Battle.
            case Inshangchengtype.zhanqian:
                UIManager._intance.Jiemian[5].SetActive(false);
                UIManager._intance.Jiemian[9].SetActive(true);
                _type = PanelKind.Battle;
                _inshangchengtype = ActivityRewardController.Inshangchengtype.gongneng;
                InitiaHand();
                // shuxingbool1 is cleared only on this path and after InitiaHand, so InitiaHand
                // still sees it set.
                shuxingbool1 = false;
                break;
            default:
                break;
        }

    }


    /// <summary>
    /// Pages the shop list one slot left. Items move only when the cursor sits on the left edge: x
    /// below -364 and y strictly between -253 and -233. It runs before the hand moves, so the
    /// edge test reads the button the hand is on.
    /// </summary>
    public void OnChongzhiLizuo()
    {
        // Only the libao and daoju shop kinds page. Any other _gongnengtype value does nothing.
        switch (_gongnengtype)
        {
            case gongnengtype.libao:
                // The bounds are checked one at a time. A cursor anywhere else scrolls nothing.
                if (transform.localPosition.x < -364)
                {
                    if ((transform.localPosition.y > -253))
                    {
                        if ((transform.localPosition.y < -233))
                        {
                            // currentButton tagged ChongzhiTag[3] marks the first libao slot. The
                            // list then moves 1250 left (five 250-unit slots) instead of one slot
                            // right.
                            if (currentButton.CompareTag(UIManager._intance.ChongzhiTag[3]))
                            {
                                foreach (UISprite s in UIManager._intance.chongzhiSprite)
                               {
                                   // Sprites tagged as the close button or one of the five
                                   // category tabs stay put. Only the list entries in
                                   // chongzhiSprite move.
                                   if ((!s.CompareTag("chongzhiclose")) && ((!s.CompareTag("libaotype")) && ((!s.CompareTag("jinbitype")) && ((!s.CompareTag("zuanshitype"))&& (( !s.CompareTag("juesetype")&& ((!s.CompareTag("daojutype")))))))))
                                   {
                                       s.transform.localPosition = new Vector2(s.transform.localPosition.x - 1250, s.transform.localPosition.y);
                                   }
                               }
                            }
                            // The exact opposite of the test above. currentButton does not change
                            // between the two tests, so at most one loop runs per call.
                            if ((!currentButton.CompareTag(UIManager._intance.ChongzhiTag[3])))
                            {
                                foreach (UISprite s in UIManager._intance.chongzhiSprite)
                                {
                                    if ((!s.CompareTag("chongzhiclose")) && ((!s.CompareTag("libaotype")) && ((!s.CompareTag("jinbitype")) && ((!s.CompareTag("zuanshitype")) && ((!s.CompareTag("juesetype") && ((!s.CompareTag("daojutype")))))))))
                                    {
                                        // Any other libao button moves every list entry one
                                        // 250-unit slot right.
                                        s.transform.localPosition = new Vector2(s.transform.localPosition.x + 250, s.transform.localPosition.y);
                                    }
                                }
                            }
                        }
                    }   
                }
                break;
            // Same edge window as libao, but it pages chongzhiSprite5 and uses ChongzhiTag[23] as
            // the special button.
            case gongnengtype.daoju:
                if (transform.localPosition.x < -364)
                {
                    if ((transform.localPosition.y > -253))
                    {
                        if ((transform.localPosition.y < -233))
                        {
                            // On ChongzhiTag[23] the daoju list moves 250 left. That is one slot,
                            // unlike the 1250 used for libao.
                            if (currentButton.CompareTag(UIManager._intance.ChongzhiTag[23]))
                            {
                                foreach (UISprite s in UIManager._intance.chongzhiSprite5)
                                {
                                    if ((!s.CompareTag("chongzhiclose")) && ((!s.CompareTag("libaotype")) && ((!s.CompareTag("jinbitype")) && ((!s.CompareTag("zuanshitype")) && ((!s.CompareTag("juesetype") && ((!s.CompareTag("daojutype")))))))))
                                    {
                                        s.transform.localPosition = new Vector2(s.transform.localPosition.x - 250, s.transform.localPosition.y);
                                    }
                                }
                            }
                            // Every other daoju button moves the list 250 right.
                            if ((!currentButton.CompareTag(UIManager._intance.ChongzhiTag[23])))
                            {
                                foreach (UISprite s in UIManager._intance.chongzhiSprite5)
                                {
                                    if ((!s.CompareTag("chongzhiclose")) && ((!s.CompareTag("libaotype")) && ((!s.CompareTag("jinbitype")) && ((!s.CompareTag("zuanshitype")) && ((!s.CompareTag("juesetype") && ((!s.CompareTag("daojutype")))))))))
                                    {
                                        s.transform.localPosition = new Vector2(s.transform.localPosition.x + 250, s.transform.localPosition.y);
                                    }
                                }
                            }
                        }
                    }
                }
                break;
            default:
                break;

        }

    }
    /// <summary>
    /// Pages the shop list right, mirroring OnChongzhiLizuo. Items move only when this object's
    /// local x is above 384 and y is strictly between -252 and -232, a window one unit higher than
    /// the left-edge one.
    /// </summary>
    public void OnChongzhiLiyou()
    {
        // libao pages chongzhiSprite and daoju pages chongzhiSprite5. Other shop kinds leave the
        // lists alone.
        switch (_gongnengtype)
        {
            case gongnengtype.libao:
                // The three bounds are tested one after another. Any position outside them moves
                // nothing.
                if (transform.localPosition.x > 384)
                {
                    if ((transform.localPosition.y > -252))
                    {
                        if ((transform.localPosition.y < -232))
                        {
                            // currentButton tagged ChongzhiTag[11] moves the libao entries 1250
                            // right (five slots), the opposite of the 1250 left move from
                            // ChongzhiTag[3] in OnChongzhiLizuo.
                            if (currentButton.CompareTag(UIManager._intance.ChongzhiTag[11]))
                            {
                                foreach (UISprite s in UIManager._intance.chongzhiSprite)
                                {
                                    // Same tag filter as the left pager: the close sprite and
                                    // category tab sprites keep their place.
                                    if ((!s.CompareTag("chongzhiclose")) && ((!s.CompareTag("libaotype")) && ((!s.CompareTag("jinbitype")) && ((!s.CompareTag("zuanshitype")) && ((!s.CompareTag("juesetype") && ((!s.CompareTag("daojutype")))))))))
                                    {
                                        s.transform.localPosition = new Vector2(s.transform.localPosition.x + 1250, s.transform.localPosition.y);
                                    }
                                }
                            }
                            // Exclusive of the test above, so each call moves the list in one
                            // direction only.
                            if ((!currentButton.CompareTag(UIManager._intance.ChongzhiTag[11])))
                            {
                                foreach (UISprite s in UIManager._intance.chongzhiSprite)
                                {
                                    if ((!s.CompareTag("chongzhiclose")) && ((!s.CompareTag("libaotype")) && ((!s.CompareTag("jinbitype")) && ((!s.CompareTag("zuanshitype")) && ((!s.CompareTag("juesetype") && ((!s.CompareTag("daojutype")))))))))
                                    {
                                        // Any other libao button moves the entries one 250-unit
                                        // slot left.
                                        s.transform.localPosition = new Vector2(s.transform.localPosition.x - 250, s.transform.localPosition.y);
                                    }
                                }
                            }
                        }
                    }
                }
                break;
            // Right-edge paging for the daoju list, with ChongzhiTag[27] as the special button.
            case gongnengtype.daoju:
                if (transform.localPosition.x > 384)
                {
                    if ((transform.localPosition.y > -252))
                    {
                        if ((transform.localPosition.y < -232))
                        {
                            // On ChongzhiTag[27] the daoju entries shift 250 right. Every other
                            // button shifts them 250 left.
                            if (currentButton.CompareTag(UIManager._intance.ChongzhiTag[27]))
                            {
                                foreach (UISprite s in UIManager._intance.chongzhiSprite5)
                                {
                                    if ((!s.CompareTag("chongzhiclose")) && ((!s.CompareTag("libaotype")) && ((!s.CompareTag("jinbitype")) && ((!s.CompareTag("zuanshitype")) && ((!s.CompareTag("juesetype") && ((!s.CompareTag("daojutype")))))))))
                                    {
                                        s.transform.localPosition = new Vector2(s.transform.localPosition.x + 250, s.transform.localPosition.y);
                                    }
                                }
                            }
                            // Any other daoju button takes this branch instead of the one above.
                            if ((!currentButton.CompareTag(UIManager._intance.ChongzhiTag[27])))
                            {
                                foreach (UISprite s in UIManager._intance.chongzhiSprite5)
                                {
                                    if ((!s.CompareTag("chongzhiclose")) && ((!s.CompareTag("libaotype")) && ((!s.CompareTag("jinbitype")) && ((!s.CompareTag("zuanshitype")) && ((!s.CompareTag("juesetype") && ((!s.CompareTag("daojutype")))))))))
                                    {
                                        // Same step size as the libao branch, one 250-unit slot.
                                        s.transform.localPosition = new Vector2(s.transform.localPosition.x - 250, s.transform.localPosition.y);
                                    }
                                }
                            }
                        }
                    }
                }
                break;
            default:
                break;

        }
        
    }
}
