/*
 * Runs a prize wheel spin frame by frame, pays out a reward chosen by the wheel's final angle,
 * shows two kinds of prompt popup, clears a set of flags, and picks the neighbouring button in a
 * direction for pointer navigation. Choujiang shares its state across calls: the angle
 * floatchoujiang, the countdown floatchoujiangTime, the per-frame step floatchoujiang2, and the
 * phase flags choujiangBool2 and choujiangBool3. It reads Time.deltaTime, so it expects one call
 * per frame while a spin is running. The four hand*Move methods share one pattern. Each filters
 * shuzu against this transform, currentButton and CameraTra, then sorts the survivors to find the
 * nearest.
 */
using UnityEngine;
public partial class ActivityRewardController : MonoBehaviour
{
    /// <summary>
    /// Each call advances the spin by one frame. While the countdown runs, the wheel turns by a
    /// shrinking step. Once the countdown reaches zero, it creeps 2 degrees per frame until the
    /// angle lands within 5 degrees of floatchoujiangdu. It then grants the prize and resets for
    /// the next spin.
    /// </summary>
    void Choujiang()
    {
        // Nothing happens unless choujiangBool2 is true. This method only ever sets it to false,
        // at the end of a spin.
        if (choujiangBool2==true)
        {
            floatchoujiangTime -= Time.deltaTime;
            if (choujiangBool3 == false)
            {
                // The step shrinks in line with the remaining time, starting from floatchoujiang3
                // degrees per frame at 3 seconds. For example, with floatchoujiang3 at 24, there
                // are 12 degrees per frame at 1.5 seconds left.
                floatchoujiang2 = ((floatchoujiangTime / 3.0f) * floatchoujiang3);
                // The step never drops below 4 degrees, so the wheel keeps visibly turning until
                // the countdown ends. With floatchoujiang3 at 24, the floor applies for the last
                // 0.5 seconds.
                if (floatchoujiang2 < 4.0f)
                {
                    floatchoujiang2 = 4.0f;
                }
            }
          
            // The stop check runs only after the countdown has expired. If the angle already sits
            // inside the window at that moment, the spin ends on this same frame without any
            // creeping.
            if (floatchoujiangTime <= 0)
            {
                // The stop window is 10 degrees wide, centred on floatchoujiangdu. At the creep
                // step of 2 degrees, the angle cannot jump over it. For example, a target of 100
                // accepts any angle from 95 to 105.
                if (floatchoujiang >= (floatchoujiangdu - 5.0f) && floatchoujiang <= (floatchoujiangdu + 5.0f))
                {
                    //停留结束

                    if ((floatchoujiang > 345 && floatchoujiang <= 360) || (floatchoujiang >= 0 && floatchoujiang <= 35))
                    {
                        //10000金币
                        if (_choujiangtype == ActivityRewardController.choujiangtype.inui)
                        {
                            // Reads the current "jinbi" finish count and writes back that count
                            // plus 10000. The popup steps below only display the result and do not
                            // change stored data.
                            UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish + 10000);
                            // Each reward branch fills the SuijiChenggong panel the same way. It
                            // activates the panel, plays its scale tween, shows the "ge3" icon
                            // child, sets the icon sprite and amount label, and then sets the
                            // message on the panel's own "Label".
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "jinbiCoin";
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "10000";
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得10000金币！";
                        }
                        // This invoke sits outside the _choujiangtype check. Listeners of shijian
                        // are notified for every band even when the type is not inui and nothing
                        // was written to UiDataStore.
                        shijian.Invoke(ActivityRewardController.Date.All);
                    }
                    else if (floatchoujiang > 35 && floatchoujiang <= 85)
                    {
                        //5000-8000金币
                        if (_choujiangtype == ActivityRewardController.choujiangtype.inui)
                        {
                            // The int overload of Random.Range excludes its upper bound, so the
                            // amount is between 5000 and 7999 inclusive.
                            int _jinbiNum = UnityEngine.Random.Range(5000, 8000);

                            // The reward is added to the current stored count. The popup then
                            // shows the same _jinbiNum value, so the label always matches the amount
                            // granted.
                            UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish + _jinbiNum);
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "jinbiCoin";
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = _jinbiNum.ToString();
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得" + _jinbiNum + "金币！";
                        }
                        shijian.Invoke(ActivityRewardController.Date.All);
                    }
                        //15钻石
                    else if (floatchoujiang > 85 && floatchoujiang <= 136)
                    {
                        if (_choujiangtype == ActivityRewardController.choujiangtype.inui)
                        {
                            // Diamonds are stored under the "zuanshi" key, and the same key is
                            // used by the 50 reward further down. Both diamond rewards show the
                            // "libao11" sprite.
                            UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish, UiDataStore.GetInstance().loadUiData("zuanshi").finish + 15);
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao11";
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "15";
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得15钻石！";
                        }
                        shijian.Invoke(ActivityRewardController.Date.All);
                    }
                        //20000金币
                    else if (floatchoujiang > 136 && floatchoujiang <= 187)
                    {
                        if (_choujiangtype == ActivityRewardController.choujiangtype.inui)
                        {
                            UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish + 20000);
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "jinbiCoin";
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "20000";
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得20000金币！";
                        }
                        shijian.Invoke(ActivityRewardController.Date.All);
                    }
                        //1个炸弹
                    else if (floatchoujiang > 187 && floatchoujiang <= 240)
                    {
                        if (_choujiangtype == ActivityRewardController.choujiangtype.inui)
                        {
                            // The item count lives under "daoju1". This branch adds 1 and the last
                            // band adds 5, and both show the "libao2" sprite.
                            UiDataStore.GetInstance().WriteUiDate("daoju1", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju1").finish + 1);
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao2";
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "1";
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得1个炸弹！";
                        }
                        shijian.Invoke(ActivityRewardController.Date.All);
                    }
                        //50钻石
                    else if (floatchoujiang > 240 && floatchoujiang <= 294)
                    {
                        if (_choujiangtype == ActivityRewardController.choujiangtype.inui)
                        {
                            // Same read-then-write pattern as the other rewards, adding 50 to the
                            // stored "zuanshi" finish value.
                            UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish, UiDataStore.GetInstance().loadUiData("zuanshi").finish + 50);
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao11";
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "50";
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得50钻石！";
                        }
                        shijian.Invoke(ActivityRewardController.Date.All);
                    }
                        //5个炸弹
                    else if (floatchoujiang > 294 && floatchoujiang <= 345)
                    {
                        if (_choujiangtype == ActivityRewardController.choujiangtype.inui)
                        {
                            // Adds 5 to "daoju1". This band covers angles above 294 up to 345, and
                            // the angle just past 345 falls into the first band.
                            UiDataStore.GetInstance().WriteUiDate("daoju1", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju1").finish + 5);
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao2";
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "5";
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得5个炸弹！";
                        }
                        shijian.Invoke(ActivityRewardController.Date.All);
                    }
                    // Restoring the 3 second countdown and clearing both flags stops further calls
                    // from moving the wheel. The next spin starts again in the fast phase with a
                    // freshly computed step.
                    floatchoujiangTime = 3.0f;
                    choujiangBool2 = false;
                    choujiangBool3 = false;
                }
                else
                {
                    // Keeps the countdown at zero so that creeping continues on later frames.
                    // The next frame subtracts deltaTime again, which sends it back through this
                    // branch.
                    floatchoujiangTime = 0;
                    // The creep step is fixed at 2 degrees per frame. This is what makes the 10
                    // degree stop window impossible to skip.
                    floatchoujiang2 = 2;
                    // Marks the creep phase. While this flag is true, the shrinking-step formula
                    // at the top is skipped on later frames.
                    choujiangBool3 = true;
                    floatchoujiang += floatchoujiang2;
                    // Wrapping sets the angle to 0 rather than subtracting 360, so any excess is
                    // dropped. For example, 358 + 2 gives 360, which becomes 0.
                    if (floatchoujiang >= 360.0f)
                    {
                        floatchoujiang = 0;
                    }
                    // Sets the absolute z rotation of the "Panel/bg" child under the LunpanBtu
                    // panel. The displayed wheel therefore always equals floatchoujiang, which is
                    // the same value used to pick the reward band.
                    UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.LunpanBtu].transform.Find("Panel/bg").transform.eulerAngles = new Vector3(0, 0, floatchoujiang);
                }

            }
            else
            {
                // Fast phase: the countdown is still above zero, so the wheel moves by the step
                // computed above and no stop check is made.
                floatchoujiang += floatchoujiang2;
                // Here the dropped excess can be large. For example, 358 plus a 12 degree step
                // gives 370, which lands on 0 rather than 10.
                if (floatchoujiang >= 360.0f)
                {
                    floatchoujiang = 0;
                }
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.LunpanBtu].transform.Find("Panel/bg").transform.eulerAngles = new Vector3(0, 0, floatchoujiang);
            }
        }
    }
    /// <summary>
    /// Sets every flag listed here to false. It reads nothing and has no other effect, so calling
    /// it repeatedly gives the same result.
    /// </summary>
    void InitiaHand()
    {
        gongnengOneBool = false;
        shezhiOneBool = false;
        chongzhiOneBool = false;
        libaoOneBool = false;
        renwuOneBool = false;
        yingxiongOneBool = false;
        tujianOneBool = false;
        juqingOneBool = false;
        qiandaoOneBool = false;
        zhanqianOneBool = false;
        choujiangOneBool = false;
        loadOneBool = false;
        kaishiOneBool = false;
        vipOneBool = false;
        erciOneBool = false;
        tishi2OneBool = false;
        jinengneBool = false;
    }
    /// <summary>
    /// Shows the TishiTishi popup with the caller's text. It activates the panel, starts its scale
    /// tween, and then writes str into its "Label" child.
    /// </summary>
    public void Tishi(string str)
    {
        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.TishiTishi].SetActive(true);
        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.TishiTishi].GetComponent<TweenScale>().PlayForward();
        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.TishiTishi].transform.Find("Label").GetComponent<UILabel>().text = str;
    }
    /// <summary>
    /// Uses the same TishiTishi popup as Tishi but with a fixed message. Here the label is set
    /// before the tween starts rather than after.
    /// </summary>
    public void Tishi2()
    {
        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.TishiTishi].SetActive(true);
        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.TishiTishi].transform.Find("Label").GetComponent<UILabel>().text = "购买失败！";
        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.TishiTishi].GetComponent<TweenScale>().PlayForward();
    }

    /// <summary>
    /// Picks the nearest button above the pointer (this transform) within fanwei horizontally. It
    /// returns the current button when no button qualifies.
    /// </summary>
    GameObject handUpMove(UISprite[] shuzu, float fanwei)
    {
        // The current button is the fallback result. It is kept when no candidate passes the
        // filters below.
        GameObject _go = currentButton;
        // The array is sized to shuzu so count can never run past its end. Candidates are stored
        // from index 0 with no gaps, so any nulls are only at the tail.
        GameObject[] candidates = new GameObject[shuzu.Length];
        int count = 0;
        for (int i = 0; i < shuzu.Length; i++)
        {
            // Both y values are truncated to int before comparing, and equal values pass. For
            // example, a pointer at 100.7 and a button at 100.2 both become 100, so the button
            // counts as above.
            if ((int)transform.localPosition.y <= (int)shuzu[i].transform.localPosition.y)
            {
                // A button is skipped only when both its tag and its name match currentButton.
                // Another object that shares both is skipped too.
                if (currentButton.tag != shuzu[i].tag || currentButton.name != shuzu[i].name)
                {
                    // The horizontal offset must be strictly less than fanwei. A button exactly
                    // fanwei away is left out.
                    if (Mathf.Abs(transform.localPosition.x - shuzu[i].transform.localPosition.x) < fanwei)
                    {
                        // Only buttons strictly within 360 units above or below the camera's local
                        // y are kept. With the camera at 0, a button at y 360 is excluded.
                        if (
                            shuzu[i].transform.localPosition.y < (CameraTra.transform.localPosition.y + 360)
                            && shuzu[i].transform.localPosition.y > (CameraTra.transform.localPosition.y - 360)
                            )
                        {
                            candidates[count] = shuzu[i].gameObject;
                            count++;
                        }
                    }
                }
            }
        }

        // This is a selection sort on y, ascending. Afterwards candidates[0] holds the lowest
        // candidate that is still above the pointer, which is the nearest one upward.
        for (int i = 0; i < candidates.Length; i++)
        {
            if (candidates[i] !=null)
            {
                for (int j = i; j < candidates.Length; j++)
                {
                    if(candidates[j] != null)
                    {
                        // The swap happens only on a strictly smaller y. Among buttons at equal
                        // height, the one that comes first in shuzu stays in front.
                        if (candidates[j].transform.localPosition.y < candidates[i].transform.localPosition.y)
                        {
                            GameObject temp = candidates[i];
                            candidates[i] = candidates[j];
                            candidates[j] = temp;
                        }
                    }
                  
                    
                }

                // Whenever any candidate exists, candidates[0] is non-null here, so _go becomes the
                // nearest button. With no candidates, this block never runs and _go stays the current button.
                if(candidates[0] != null)
                {
                    _go = candidates[0];
                }
                else
                {
                    _go = currentButton;
                }
            }
        }

        return _go;
    }
    /// <summary>
    /// Mirrors handUpMove for buttons at or below the pointer. It keeps those within fanwei
    /// horizontally and inside the ±360 band around the camera, and returns the one with the
    /// highest y. If none qualify, it returns currentButton.
    /// </summary>
    GameObject handDownMove(UISprite[] shuzu, float fanwei)
    {

        GameObject _go = currentButton;
        GameObject[] candidates = new GameObject[shuzu.Length];
        int count = 0;
        for (int i = 0; i < shuzu.Length; i++)
        {
            // The same int truncation as in handUpMove applies, so a button whose truncated y
            // equals the pointer's counts as both above and below.
            if ((int)transform.localPosition.y >= (int)shuzu[i].transform.localPosition.y)
            {
                // As in handUpMove, a button matching currentButton on both tag and name is never
                // a candidate.
                if (currentButton.tag != shuzu[i].tag || currentButton.name != shuzu[i].name)
                {
                    if (Mathf.Abs(transform.localPosition.x - shuzu[i].transform.localPosition.x) < fanwei)
                    {
                        if (
                            shuzu[i].transform.localPosition.y < (CameraTra.transform.localPosition.y + 360)
                            && shuzu[i].transform.localPosition.y > (CameraTra.transform.localPosition.y - 360)
                            )
                        {
                            candidates[count] = shuzu[i].gameObject;
                            count++;
                        }
                    }
                }
            }
        }
        // Sorts in descending y, so candidates[0] becomes the closest candidate below the pointer.
        for (int i = 0; i < candidates.Length; i++)
        {
            if(candidates[i] !=null)
            {
                for (int j = i; j < candidates.Length; j++)
                {
                    if(candidates[j]!=null)
                    {
                        // Swapping only on a strictly greater y leaves the first of several
                        // equally high buttons in shuzu order at candidates[0].
                        if (candidates[j].transform.localPosition.y > candidates[i].transform.localPosition.y)
                        {
                            GameObject temp = candidates[i];
                            candidates[i] = candidates[j];
                            candidates[j] = temp;
                        }
                    }
                 
                }

                // For example, with the pointer at y 100 and candidates at 40 and 80, the sort
                // puts 80 first, so the button at 80 is chosen.
                if (candidates[0] != null)
                {
                    _go = candidates[0];
                }
                else
                {
                    _go = currentButton;
                }
            }
        }

        return _go;
    }
    /// <summary>
    /// Picks the nearest button to the right within fanwei vertically. It returns the current
    /// button when no button qualifies.
    /// </summary>
    GameObject handRightMove(UISprite[] shuzu, float fanwei)
    {
        // Fallback is currentButton, which is returned unchanged when no button passes the
        // filters.
        GameObject _go = currentButton;
        GameObject[] candidates = new GameObject[shuzu.Length];
        int count = 0;
        for (int i = 0; i < shuzu.Length; i++)
        {
            // The x values are truncated to int, and equal values pass. For example, a pointer at
            // 50.9 and a button at 50.1 both become 50, so the button counts as to the right.
            if ((int)transform.localPosition.x <= (int)shuzu[i].transform.localPosition.x)
            {
                if (currentButton.tag != shuzu[i].tag || currentButton.name != shuzu[i].name)
                {
                    // The vertical offset must be strictly under fanwei, which keeps the search to
                    // roughly the same row.
                    if (Mathf.Abs(transform.localPosition.y - shuzu[i].transform.localPosition.y) < fanwei)
                    {
                        // The band around the camera is ±640 on x here, against ±360 on y in the
                        // vertical searches. A button exactly 640 from the camera's x is excluded.
                        if (
                            shuzu[i].transform.localPosition.x < (CameraTra.transform.localPosition.x + 640)
                            && shuzu[i].transform.localPosition.x > (CameraTra.transform.localPosition.x - 640)
                            )
                        {
                            candidates[count] = shuzu[i].gameObject;
                            count++;
                        }
                    }
                }
            }
        }

        // Sorts by x ascending, so candidates[0] is the leftmost candidate on the right, the nearest
        // one.
        for (int i = 0; i < candidates.Length; i++)
        {
            if(candidates[i] !=null)
            {
                for (int j = i; j < candidates.Length; j++)
                {
                    if(candidates[j] !=null)
                    {
                        // The swap happens only on a strictly smaller x. Among equal x values, the
                        // first in shuzu order wins.
                        if (candidates[j].transform.localPosition.x < candidates[i].transform.localPosition.x)
                        {
                            GameObject temp = candidates[i];
                            candidates[i] = candidates[j];
                            candidates[j] = temp;
                        }
                    }
                   
                }

                if (candidates[0]==null)
                {
                    _go = currentButton;
                }
                else
                {
                    // For example, with the pointer at x 0 and candidates at 300 and 120, the sort
                    // puts 120 first and that button is returned.
                    _go = candidates[0];
                }
            }
        }

        return _go;
    }
    /// <summary>
    /// This mirrors handRightMove for buttons at or to the left of the pointer. It returns the
    /// current button when no button qualifies.
    /// </summary>
    GameObject handLeftMove(UISprite[] shuzu, float fanwei)
    {
        GameObject _go = currentButton;
        GameObject[] candidates = new GameObject[shuzu.Length];
        int count = 0;
        for (int i = 0; i < shuzu.Length; i++)
        {
            // The x values are truncated to int and equality passes, so a button in the same
            // truncated column counts as both left and right.
            if ((int)transform.localPosition.x >= (int)shuzu[i].transform.localPosition.x)
            {
                if (currentButton.tag != shuzu[i].tag || currentButton.name != shuzu[i].name)
                {
                    // As in handRightMove, the vertical offset must be strictly less than fanwei.
                    if (Mathf.Abs(transform.localPosition.y - shuzu[i].transform.localPosition.y) < fanwei)
                    {
                        // Uses the same ±640 horizontal band around the camera as handRightMove.
                        if (
                            shuzu[i].transform.localPosition.x < (CameraTra.transform.localPosition.x + 640)
                            && shuzu[i].transform.localPosition.x > (CameraTra.transform.localPosition.x - 640)
                            )
                        {
                            candidates[count] = shuzu[i].gameObject;
                            count++;
                        }
                    }
                }
            }
        }

        // Sorts by x descending, so candidates[0] is the rightmost candidate on the left, the nearest
        // one.
        for (int i = 0; i < candidates.Length; i++)
        {
            if (candidates[i] != null)
            {
                for (int j = i; j < candidates.Length; j++)
                {
                    if (candidates[j] != null)
                    {
                        // The swap happens only on a strictly greater x. For example, with the
                        // pointer at x 0 and candidates at -300 and -120, the button at -120 ends
                        // up first.
                        if (candidates[j].transform.localPosition.x > candidates[i].transform.localPosition.x)
                        {
                            GameObject temp = candidates[i];
                            candidates[i] = candidates[j];
                            candidates[j] = temp;
                        }
                    }
                }
                // With no candidates, this block never runs. _go then keeps the currentButton it
                // was given at the start.
                if (candidates[0] == null)
                {
                    _go = currentButton;
                }
                else
                {
                    _go = candidates[0];
                }
            }
        }

        return _go;
    }

}
