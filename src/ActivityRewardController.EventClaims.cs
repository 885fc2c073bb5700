  /*
   * Handles confirm and escape input for a reward-events screen with four tabs. ClickOnBtnHuodong
   * waits out a half-second guard, then finds which slot button sits at this controller's position
   * and reads that slot's "Sprite" child to choose an action: jump elsewhere, grant the reward, or
   * show a prompt. JiangliOne and JiangliTwo add amounts to UiDataStore counters, set the slot's
   * claim key to 1, fill the SuijiChenggong popup and invoke shijian with Date.All. CloseHuoDong
   * resets the shared navigation fields (leftNumShu, rightNumShu, isLeft, limit, cachedY,
   * publicTimer, _type) and hides the screen, so it reopens on tab 0.
   */
  using UnityEngine;
  using System.Linq;
  public partial class ActivityRewardController : MonoBehaviour
  {
    /// <summary>
    /// The selected slot is found by position: this object's transform is compared with each
    /// button's transform, and Unity's Vector3 == treats very close positions as equal. The slot
    /// checks are separate ifs, not else-ifs, so each one is tested on every confirm press.
    /// </summary>
    void ClickOnBtnHuodong()
    {
      // The timer only grows here and is reset to zero by CloseHuoDong, LikaiHuoDong and the VIP
      // prompt, so input is ignored for the first half second after any of them. This keeps the
      // keypress that opened the screen or closed a dialog from also confirming a slot.
      publicTimer += Time.deltaTime	;
      // The guard wraps the Escape check as well as confirm, so Escape is also ignored for the
      // first half second.
      if(publicTimer>0.5f)
      {
        // Return and joystick button 0 both count as confirm, and only on the frame the key goes
        // down.
        if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.JoystickButton0))
        {
          // leftNumShu picks the tab and its button array: 0 uses huoDongRightBtnArrays1, 1 uses
          // Arrays2, 2 uses Arrays3 and 3 uses Arrays4. In this tab, slots 0 to 7 hold rewards
          // with claim keys "1141" to "1148", and slot 8 closes the screen.
          if(leftNumShu==0)
          {
            // Each reward slot reads the spriteName of its "Sprite" child as its state.
            // "quwancheng" calls the tab's go-to method, "lingqu" grants the reward and "yilingqu"
            // shows a prompt. Any other name does nothing.
            if(this.transform.position==UIManager._intance.huoDongRightBtnArrays1[0].transform.position)
            {
              if( UIManager._intance.huoDongRightBtnArrays1[0].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="quwancheng")
              {
                GoGuanka();
              }
              else if( UIManager._intance.huoDongRightBtnArrays1[0].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="lingqu")
              {
                // Slot 0 adds 500 to the counter named by jiangliNameId[0], shows the
                // jiangliTubiao[0] icon and sets "1141" to 1.
                JiangliOne(jiangliNameId[0],500,jiangliTubiao[0],"获得金币500个","1141");
              }
              else if(UIManager._intance.huoDongRightBtnArrays1[0].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="yilingqu")
              {
                Tishi("已领取");

              }
            }
            // Slot 1 follows the same pattern with 20 on jiangliNameId[1] and claim key "1142".
            if(this.transform.position==UIManager._intance.huoDongRightBtnArrays1[1].transform.position)
            {
              if(UIManager._intance.huoDongRightBtnArrays1[1].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="quwancheng")
              {
                GoGuanka();
              }
              else if(UIManager._intance.huoDongRightBtnArrays1[1].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="lingqu")
              {
                JiangliOne(jiangliNameId[1],20,jiangliTubiao[1],"获得钻石20个","1142");
              }
              else if(UIManager._intance.huoDongRightBtnArrays1[1].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="yilingqu")
              {
                Tishi("已领取");

              }
            }
            // Slot 2 is the first of the hero-or-currency slots in this tab.
            if(this.transform.position==UIManager._intance.huoDongRightBtnArrays1[2].transform.position)
            {
              if(UIManager._intance.huoDongRightBtnArrays1[2].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="quwancheng")
              {
                GoGuanka();
              }
              else if(UIManager._intance.huoDongRightBtnArrays1[2].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="lingqu")
              {
                // If the store's "player2" finish is 0, one unit of jiangliNameId[6] is granted;
                // otherwise 100 of jiangliNameId[1] is given instead. Both paths set the same key
                // "1143", so the slot pays out only one of the two.
                if(UiDataStore.GetInstance().loadUiData("player2").finish==0)
                {
                  JiangliOne(jiangliNameId[6],1,jiangliTubiao[6],"获得英雄","1143");
                }
                else
                {
                  JiangliOne(jiangliNameId[1],100,jiangliTubiao[1],"获得钻石100个","1143");
                }

              }
              else if(UIManager._intance.huoDongRightBtnArrays1[2].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="yilingqu")
              {
                Tishi("已领取");

              }
            }
            // Slot 3 grants two items at once through JiangliTwo.
            if(this.transform.position==UIManager._intance.huoDongRightBtnArrays1[3].transform.position)
            {
              if(UIManager._intance.huoDongRightBtnArrays1[3].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="quwancheng")
              {
                GoGuanka();
              }
              else if(UIManager._intance.huoDongRightBtnArrays1[3].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="lingqu")
              {
                // Both amounts are 3. The first item (index 2) fills popup cell ge1 and the second
                // (index 3) fills ge2.
                JiangliTwo(jiangliNameId[2],3,jiangliTubiao[2],jiangliNameId[3],3,jiangliTubiao[3],"获得巨力祝福3个，冲刺祝福3个","1144");
              }
              else if(UIManager._intance.huoDongRightBtnArrays1[3].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="yilingqu")
              {
                Tishi("已领取");
              }
            }
            // Slot 4 mixes currency and an item.
            if(this.transform.position==UIManager._intance.huoDongRightBtnArrays1[4].transform.position)
            {
              if(UIManager._intance.huoDongRightBtnArrays1[4].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="quwancheng")
              {
                GoGuanka();
              }
              else if(UIManager._intance.huoDongRightBtnArrays1[4].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="lingqu")
              {
                // This adds 2000 to jiangliNameId[0] and 5 to jiangliNameId[4], then sets "1145".
                JiangliTwo(jiangliNameId[0], 2000,jiangliTubiao[0],jiangliNameId[4],5,jiangliTubiao[4],"获得金币2000，点金祝福5个","1145");
              }
              else if(UIManager._intance.huoDongRightBtnArrays1[4].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="yilingqu")
              {
                Tishi("已领取");
              }
            }
            // Slot 5 works like slot 2 but checks a different store key.
            if(this.transform.position==UIManager._intance.huoDongRightBtnArrays1[5].transform.position)
            {
              if(UIManager._intance.huoDongRightBtnArrays1[5].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="quwancheng")
              {
                GoGuanka();
              }
              else if(UIManager._intance.huoDongRightBtnArrays1[5].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="lingqu")
              {
                // "player3" finish 0 grants one jiangliNameId[7]; otherwise 150 of
                // jiangliNameId[1] is given. Both set "1146".
                if(UiDataStore.GetInstance().loadUiData("player3").finish==0)
                {
                  JiangliOne(jiangliNameId[7],1,jiangliTubiao[7],"获得英雄","1146");
                }
                else
                {
                  JiangliOne(jiangliNameId[1],150,jiangliTubiao[1],"获得钻石150个","1146");
                }

              }
              else if(UIManager._intance.huoDongRightBtnArrays1[5].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="yilingqu")
              {
                Tishi("已领取");
              }
            }
            // Slot 6 combines 100 of jiangliNameId[1] with 10 of jiangliNameId[5].
            if(this.transform.position==UIManager._intance.huoDongRightBtnArrays1[6].transform.position)
            {
              if(UIManager._intance.huoDongRightBtnArrays1[6].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="quwancheng")
              {
                GoGuanka();
              }
              else if(UIManager._intance.huoDongRightBtnArrays1[6].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="lingqu")
              {
                 JiangliTwo(jiangliNameId[1], 100,jiangliTubiao[1],jiangliNameId[5],10,jiangliTubiao[5],"获得钻石100，炼金祝福10个","1147");
              }
              else if(UIManager._intance.huoDongRightBtnArrays1[6].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="yilingqu")
              {
                Tishi("已领取");
              }
            }
            // Slot 7 is the last reward slot in this tab.
            if(this.transform.position==UIManager._intance.huoDongRightBtnArrays1[7].transform.position)
            {
              if(UIManager._intance.huoDongRightBtnArrays1[7].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="quwancheng")
              {
                GoGuanka();
              }
              else if(UIManager._intance.huoDongRightBtnArrays1[7].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="lingqu")
              {
                // The check here is "player6": finish 0 gives jiangliNameId[8], otherwise 280 of
                // jiangliNameId[1]. Both set "1148".
                if(UiDataStore.GetInstance().loadUiData("player6").finish==0)
                {
                  JiangliOne(jiangliNameId[8],1,jiangliTubiao[8],"获得英雄","1148");                 
                }
                else
                {
                  JiangliOne(jiangliNameId[1],280,jiangliTubiao[1],"获得钻石280个","1148");
                }     
              }
              else if(UIManager._intance.huoDongRightBtnArrays1[7].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="yilingqu")
              {
                Tishi("已领取");
              }
            }
            // Slot 8 has no sprite state and always closes the screen.
            if(this.transform.position==UIManager._intance.huoDongRightBtnArrays1[8].transform.position)
            {
                CloseHuoDong();
            }
          }
          // This tab has only two slots. CloseHuoDong resets leftNumShu to 0, so after a close the
          // later tab blocks in this same press do not match.
          if (leftNumShu == 1)
          {
            // Slot 0 ignores any sprite state and reads its claim key "1149" directly; finish 0
            // means not yet claimed.
            if (this.transform.position == UIManager._intance.huoDongRightBtnArrays2[0].transform.position)
            { 
              if (UiDataStore.GetInstance().loadUiData("1149").finish == 0)
              {
                // VIP players (vip finish 1) get a three-item bundle. It is written inline because
                // JiangliOne and JiangliTwo fill at most two cells; here all of ge1, ge2 and ge3
                // are used.
                if (UiDataStore.GetInstance().loadUiData("vip").finish == 1)
                {
                  // Each write reads the current finish and adds to it. For example, zuanshi at 40
                  // becomes 139.
                  UiDataStore.GetInstance().WriteUiDate("daoju4", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju4").finish + 5);
                    UiDataStore.GetInstance().WriteUiDate("zuanshi",csenum.finish,UiDataStore.GetInstance().loadUiData("zuanshi").finish+99);
                     UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish,UiDataStore.GetInstance().loadUiData("jinbi").finish+1999);
                     UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
                    UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
                    UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").gameObject.SetActive(true);               
                    UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").gameObject.SetActive(true);
                    UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
                     // The cell labels match the amounts written above: 99 in ge1, 5 in ge2 and
                     // 1999 in ge3.
                     UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").GetComponent<UISprite>().spriteName ="libao11";
                      UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1/Label").GetComponent<UILabel>().text ="99";
                      UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").GetComponent<UISprite>().spriteName ="daoju8";
                      UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2/Label").GetComponent<UILabel>().text ="5";
                     UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName ="libao14";
                     UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text ="1999";
                     UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text ="获得金币1999，点金祝福5个，钻石99个。";
                     // shijian is invoked before the claim flag is written, unlike JiangliOne and
                     // JiangliTwo, which set the flag first.
                     shijian.Invoke(Date.All);
                    // Once "1149" is 1, later presses on this slot go to the else branch below and
                    // only show the prompt.
                    UiDataStore.GetInstance().WriteUiDate("1149",csenum.finish,1);                
                }
                else
                {
                  // Players who are not VIP get a VIP purchase prompt instead, and nothing is
                  // granted.
                  publicTimer = 0;
                  // These three fields are set before InitiaHand runs. They record the dialog kind
                  // (VipPass), its origin (huodong) and the panel kind (Secondary).
                  _ercitype = ercitype.VipPass;
                  _ercitype2 = ercitype2.huodong;
                  _type = PanelKind.Secondary;
                  // The prompt text on panel 14 is built by inserting the store's VirtualCurrency
                  // string after "是否花费15".
                  UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text="是否花费15"+UiDataStore.GetInstance().VirtualCurrency+"成为VIP？";
                  UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName="vip";
                  InitiaHand();
                } 
              }
              else
              {
                Tishi("已领取");
              }
            }
            // Slot 1 in this tab closes the screen.
            if(this.transform.position ==UIManager._intance.huoDongRightBtnArrays2[1].transform.position)
            {
              CloseHuoDong();
            }
          }
          // This tab's reward slots use GoZhishu for the "quwancheng" state and claim keys "1151"
          // to "1158". Slot 8 closes the screen and slot 9 is the daily check-in.
          if(leftNumShu==2)
          {
             if(this.transform.position==UIManager._intance.huoDongRightBtnArrays3[0].transform.position)
            {
              if(UIManager._intance.huoDongRightBtnArrays3[0].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="quwancheng")
              {
                GoZhishu();
              }
              else if(UIManager._intance.huoDongRightBtnArrays3[0].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="lingqu")
              {
                // This adds 500 to jiangliNameId[0] and sets "1151", the same amount as tab 0's
                // first slot but with its own key.
                JiangliOne(jiangliNameId[0],500,jiangliTubiao[0],"获得金币500个","1151");
              }
              else if(UIManager._intance.huoDongRightBtnArrays3[0].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="yilingqu")
              {
                Tishi("已领取");
              }
            }
            if(this.transform.position==UIManager._intance.huoDongRightBtnArrays3[1].transform.position)
            {
              if(UIManager._intance.huoDongRightBtnArrays3[1].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="quwancheng")
              {
                GoZhishu();
              }
              else if(UIManager._intance.huoDongRightBtnArrays3[1].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="lingqu")
              {
                // This adds 50 to jiangliNameId[1] and sets "1152".
                JiangliOne(jiangliNameId[1],50,jiangliTubiao[1],"获得钻石50个","1152");
              }
              else if(UIManager._intance.huoDongRightBtnArrays3[1].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="yilingqu")
              {
                Tishi("已领取");
              }
            }
            if(this.transform.position==UIManager._intance.huoDongRightBtnArrays3[2].transform.position)
            {
              if(UIManager._intance.huoDongRightBtnArrays3[2].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="quwancheng")
              {
                GoZhishu();
              }
              else if(UIManager._intance.huoDongRightBtnArrays3[2].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="lingqu")
              {
                // Here the order is reversed compared with tab 0: jiangliNameId[4] fills ge1 and
                // jiangliNameId[2] fills ge2, 5 of each.
                JiangliTwo(jiangliNameId[4],5,jiangliTubiao[4],jiangliNameId[2],5,jiangliTubiao[2],"获得点金祝福5个，巨力祝福5个","1153");
              }
              else if(UIManager._intance.huoDongRightBtnArrays3[2].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="yilingqu")
              {
                Tishi("已领取");
              }
            }
            // Slot 3 uses the same "player2" test as tab 0's slot 2 but sets "1154".
            if(this.transform.position==UIManager._intance.huoDongRightBtnArrays3[3].transform.position)
            {
              if(UIManager._intance.huoDongRightBtnArrays3[3].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="quwancheng")
              {
                GoZhishu();
              }
              else if(UIManager._intance.huoDongRightBtnArrays3[3].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="lingqu")
              {
                if(UiDataStore.GetInstance().loadUiData("player2").finish==0)
                {
                  JiangliOne(jiangliNameId[6],1,jiangliTubiao[6],"获得英雄","1154");
                }
                else
                {
                  JiangliOne(jiangliNameId[1],100,jiangliTubiao[1],"获得钻石100个","1154");
                }

              }
              else if(UIManager._intance.huoDongRightBtnArrays3[3].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="yilingqu")
              {
                Tishi("已领取");
              }
            }
            // Slot 4 lists the item first and the currency second.
            if(this.transform.position==UIManager._intance.huoDongRightBtnArrays3[4].transform.position)
            {
              if(UIManager._intance.huoDongRightBtnArrays3[4].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="quwancheng")
              {
                GoZhishu();
              }
              else if(UIManager._intance.huoDongRightBtnArrays3[4].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="lingqu")
              {
                // 8 of jiangliNameId[5] go into ge1 and 50 of jiangliNameId[1] go into ge2. Both
                // counters are then written and "1155" is set.
                JiangliTwo(jiangliNameId[5], 8,jiangliTubiao[5],jiangliNameId[1], 50,jiangliTubiao[1],"获得炼金祝福8个，钻石50个","1155");
              }
              else if(UIManager._intance.huoDongRightBtnArrays3[4].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="yilingqu")
              {
                Tishi("已领取");
              }
            }
            // Slot 5 adds 100 to jiangliNameId[1] and 10 to jiangliNameId[4].
            if(this.transform.position==UIManager._intance.huoDongRightBtnArrays3[5].transform.position)
            {
              if(UIManager._intance.huoDongRightBtnArrays3[5].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="quwancheng")
              {
                GoZhishu();
              }
              else if(UIManager._intance.huoDongRightBtnArrays3[5].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="lingqu")
              {
                 JiangliTwo(jiangliNameId[1], 100,jiangliTubiao[1],jiangliNameId[4],10,jiangliTubiao[4],"获得钻石100个，点金祝福10个","1156");
              }
              else if(UIManager._intance.huoDongRightBtnArrays3[5].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="yilingqu")
              {
                Tishi("已领取");
              }
            }
            // Slot 6 adds 5000 to jiangliNameId[0] and 100 to jiangliNameId[1], then sets "1157".
            if(this.transform.position==UIManager._intance.huoDongRightBtnArrays3[6].transform.position)
            {
              if(UIManager._intance.huoDongRightBtnArrays3[6].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="quwancheng")
              {
                GoZhishu();
              }
              else if(UIManager._intance.huoDongRightBtnArrays3[6].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="lingqu")
              {
                 JiangliTwo(jiangliNameId[0], 5000, jiangliTubiao[0],jiangliNameId[1],100,jiangliTubiao[1],"获得金币5000个，钻石100个","1157");
              }
              else if(UIManager._intance.huoDongRightBtnArrays3[6].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="yilingqu")
              {
                Tishi("已领取");
              }
            }
            // Slot 7 is the hero slot for this tab.
            if(this.transform.position==UIManager._intance.huoDongRightBtnArrays3[7].transform.position)
            {
              if(UIManager._intance.huoDongRightBtnArrays3[7].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="quwancheng")
              {
                GoZhishu();
              }
              else if(UIManager._intance.huoDongRightBtnArrays3[7].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="lingqu")
              {
                // "player5" finish 0 grants one jiangliNameId[9]; otherwise 250 of
                // jiangliNameId[1] is given. Both set "1158".
                if(UiDataStore.GetInstance().loadUiData("player5").finish==0)
                {
                  JiangliOne(jiangliNameId[9],1,jiangliTubiao[9],"获得英雄","1158");
                }
                else
                {
                  JiangliOne(jiangliNameId[1],250,jiangliTubiao[1],"获得钻石250个","1158");
                }

              }
              else if(UIManager._intance.huoDongRightBtnArrays3[7].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="yilingqu")
              {
                Tishi("已领取");
              }
            }
            // Slot 8 closes the screen. CloseHuoDong sets publicTimer to 0, which matters for the
            // slot 9 test below.
            if(this.transform.position==UIManager._intance.huoDongRightBtnArrays3[8].transform.position)
            {
                CloseHuoDong();
            }
            // The extra publicTimer test fails if an earlier branch in this same press has already
            // reset the timer, for example the close on slot 8.
            if(this.transform.position==UIManager._intance.huoDongRightBtnArrays3[9].transform.position && publicTimer>0.5f)
            {
              // Key 1168 marks today's check-in as done, and its cishu keeps the day; opening the
              // events panel on another day clears it. Until then the player sees "明天在来哦".
              if(UiDataStore.GetInstance().loadUiData("1168").finish==0)
              {
                // VIP players add 2 to the "1150" counter per check-in and others add 1. Three
                // daily check-ins as a VIP take it from 0 to 6. Unlike the reward slots, no popup
                // is shown and shijian is not invoked.
                if(UiDataStore.GetInstance().loadUiData("vip").finish==1)
                {
                  UiDataStore.GetInstance().WriteUiDate("1150",csenum.finish,UiDataStore.GetInstance().loadUiData("1150").finish+2);
                }
                else
                {
                  UiDataStore.GetInstance().WriteUiDate("1150",csenum.finish,UiDataStore.GetInstance().loadUiData("1150").finish+1);
                }
                // The done flag is written before the day. Both must be set for the next press to
                // show the prompt.
                UiDataStore.GetInstance().WriteUiDate("1168",csenum.finish,1);
                // DayOfYear runs from 1 to 366. For example, February 1 stores 32.
                UiDataStore.GetInstance().WriteUiDate("1168",csenum.cishu,System.DateTime.Now.DayOfYear);
              }
              else
              {
                Tishi("明天在来哦");
              }
            }
          }
          // This tab's reward slots use GoBuyCoin for the "quwancheng" state and claim keys "1159"
          // to "1166". Slot 8 closes the screen.
          if(leftNumShu==3)
          {
            if(this.transform.position==UIManager._intance.huoDongRightBtnArrays4[0].transform.position)
            {
              if(UIManager._intance.huoDongRightBtnArrays4[0].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="quwancheng")
              {
                GoBuyCoin();
              }
              else if(UIManager._intance.huoDongRightBtnArrays4[0].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="lingqu")
              {
                // This adds 800 to jiangliNameId[0] and sets "1159".
                JiangliOne(jiangliNameId[0],800,jiangliTubiao[0],"获得金币800个","1159");
              }
              else if(UIManager._intance.huoDongRightBtnArrays4[0].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="yilingqu")
              {
                Tishi("已领取");
              }
            }
            if(this.transform.position==UIManager._intance.huoDongRightBtnArrays4[1].transform.position)
            {
              if(UIManager._intance.huoDongRightBtnArrays4[1].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="quwancheng")
              {
                GoBuyCoin();
              }
              else if(UIManager._intance.huoDongRightBtnArrays4[1].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="lingqu")
              {
                // This uses the same "player2" test with 100 of jiangliNameId[1] as the fallback,
                // under key "1160".
                if(UiDataStore.GetInstance().loadUiData("player2").finish==0)
                {
                  JiangliOne(jiangliNameId[6],1,jiangliTubiao[6],"获得英雄","1160");
                }
                else
                {
                  JiangliOne(jiangliNameId[1],100,jiangliTubiao[1],"获得钻石100个","1160");
                }

              }
              else if(UIManager._intance.huoDongRightBtnArrays4[1].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="yilingqu")
              {
                Tishi("已领取");
              }
            }
            if(this.transform.position==UIManager._intance.huoDongRightBtnArrays4[2].transform.position)
            {
              if(UIManager._intance.huoDongRightBtnArrays4[2].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="quwancheng")
              {
                GoBuyCoin();
              }
              else if(UIManager._intance.huoDongRightBtnArrays4[2].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="lingqu")
              {
                // This adds 3000 to jiangliNameId[0] and 80 to jiangliNameId[1], then sets "1161".
                JiangliTwo(jiangliNameId[0],3000,jiangliTubiao[0],jiangliNameId[1],80,jiangliTubiao[1],"获得金币3000个，钻石80个","1161");
              }
              else if(UIManager._intance.huoDongRightBtnArrays4[2].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="yilingqu")
              {
                Tishi("已领取");
              }
            }
            if(this.transform.position==UIManager._intance.huoDongRightBtnArrays4[3].transform.position)
            {
              if(UIManager._intance.huoDongRightBtnArrays4[3].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="quwancheng")
              {
                GoBuyCoin();
              }
              else if(UIManager._intance.huoDongRightBtnArrays4[3].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="lingqu")
              {
                // 5 of jiangliNameId[4] go into ge1 and 5 of jiangliNameId[3] go into ge2, under
                // key "1162".
                JiangliTwo(jiangliNameId[4],5,jiangliTubiao[4],jiangliNameId[3],5,jiangliTubiao[3],"获得点金祝福5个，冲刺祝福5个","1162");
              }
              else if(UIManager._intance.huoDongRightBtnArrays4[3].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="yilingqu")
              {
                Tishi("已领取");
              }
            }
           if(this.transform.position==UIManager._intance.huoDongRightBtnArrays4[4].transform.position)
            {
              if(UIManager._intance.huoDongRightBtnArrays4[4].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="quwancheng")
              {
                GoBuyCoin();
              }
              else if(UIManager._intance.huoDongRightBtnArrays4[4].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="lingqu")
              {
                // This matches tab 2's slot 6 (5000 and 100) but sets its own key "1163", so the
                // two claims are separate.
                JiangliTwo(jiangliNameId[0],5000,jiangliTubiao[0],jiangliNameId[1],100,jiangliTubiao[1],"获得金币5000个，钻石100个","1163");
              }
              else if(UIManager._intance.huoDongRightBtnArrays4[4].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="yilingqu")
              {
                Tishi("已领取");
              }
            }
            if(this.transform.position==UIManager._intance.huoDongRightBtnArrays4[5].transform.position)
            {
              if(UIManager._intance.huoDongRightBtnArrays4[5].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="quwancheng")
              {
                GoBuyCoin();
              }
              else if(UIManager._intance.huoDongRightBtnArrays4[5].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="lingqu")
              {
                // This uses the "player5" test with a 250 fallback, under key "1164".
                if(UiDataStore.GetInstance().loadUiData("player5").finish==0)
                {
                  JiangliOne(jiangliNameId[9],1,jiangliTubiao[9],"获得英雄","1164");
                }
                else
                {
                  JiangliOne(jiangliNameId[1],250,jiangliTubiao[1],"获得钻石250个","1164");
                }

              }
              else if(UIManager._intance.huoDongRightBtnArrays4[5].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="yilingqu")
              {
                Tishi("已领取");
              }
            }
            if(this.transform.position==UIManager._intance.huoDongRightBtnArrays4[6].transform.position)
            {
              if(UIManager._intance.huoDongRightBtnArrays4[6].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="quwancheng")
              {
                GoBuyCoin();
              }
              else if(UIManager._intance.huoDongRightBtnArrays4[6].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="lingqu")
              {
                 // Index 11 is the highest used in this method, so jiangliNameId and jiangliTubiao
                 // need at least 12 entries.
                 JiangliTwo(jiangliNameId[11], 10,jiangliTubiao[11],jiangliNameId[1], 200,jiangliTubiao[1],"获得炸弹10个，钻石200个","1165");
              }
              else if(UIManager._intance.huoDongRightBtnArrays4[6].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="yilingqu")
              {
                Tishi("已领取");
              }
            }
            if(this.transform.position==UIManager._intance.huoDongRightBtnArrays4[7].transform.position)
            {
              if(UIManager._intance.huoDongRightBtnArrays4[7].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="quwancheng")
              {
                GoBuyCoin();
              }
              else if(UIManager._intance.huoDongRightBtnArrays4[7].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="lingqu")
              {
                // "player4" finish 0 gives jiangliNameId[10]; otherwise 300 of jiangliNameId[1] is
                // given. Both set "1166".
                if(UiDataStore.GetInstance().loadUiData("player4").finish==0)
                {
                  JiangliOne(jiangliNameId[10],1,jiangliTubiao[10],"获得英雄","1166");
                }
                else
                {
                  JiangliOne(jiangliNameId[1],300,jiangliTubiao[1],"获得钻石300个","1166");
                }

              }
              else if(UIManager._intance.huoDongRightBtnArrays4[7].transform.Find("Sprite").GetComponent<UISprite>().spriteName=="yilingqu")
              {
                Tishi("已领取");
              }
            }
            // Slot 8 closes the screen, as the last slot does in the other tabs.
            if(this.transform.position==UIManager._intance.huoDongRightBtnArrays4[8].transform.position)
            {
                CloseHuoDong();
            }
          }
        }
        // Escape is checked after the confirm handling, so a press of both in one frame runs the
        // slot action first and then closes the screen.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
          CloseHuoDong();
        }
      }
    }
    /// <summary>
    /// Grants one reward: adds _jiangliNum to the finish value stored under _nameID, marks
    /// _isLIngquId as claimed and shows the popup with only cell ge3 filled. ge1 and ge2 are left
    /// as they are.
    /// </summary>
    void JiangliOne(string _nameID,int _jiangliNum,string _tubiaoName,string _jiangliMiaoshu,string _isLIngquId)
    {
      // This is a read-then-write on the same key. A counter at 1200 given 500 becomes 1700.
      UiDataStore.GetInstance().WriteUiDate(_nameID,csenum.finish,UiDataStore.GetInstance().loadUiData(_nameID).finish+_jiangliNum);
      // The claim key is set to 1, not incremented, so repeated grants still leave it at 1.
      UiDataStore.GetInstance().WriteUiDate(_isLIngquId,csenum.finish,1);
      UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
      UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
      UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
      UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName =_tubiaoName;
      // The number is turned into the label text by string concatenation, so 500 shows as "500".
      UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text =""+_jiangliNum;
      UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text =_jiangliMiaoshu; 
      // The event is raised after both store writes, so anything it triggers reads the updated
      // amounts.
      shijian.Invoke(Date.All);
    }
    /// <summary>
    /// Same flow as JiangliOne but with two counters shown in ge1 and ge2; ge3 is not touched. If
    /// both IDs are the same key, the second read sees the first write, so both amounts are added.
    /// </summary>
    void JiangliTwo(string _nameID1,int _jiangliNum1,string _tubiaoName1, string _nameID2,int _jiangliNum2,string _tubiaoName2,string _jiangliMiaoshu,string _isLIngquId)
    {
      UiDataStore.GetInstance().WriteUiDate(_nameID1,csenum.finish,UiDataStore.GetInstance().loadUiData(_nameID1).finish+_jiangliNum1);
      // The second counter is written before the claim flag, the same order JiangliOne uses.
      UiDataStore.GetInstance().WriteUiDate(_nameID2,csenum.finish,UiDataStore.GetInstance().loadUiData(_nameID2).finish+_jiangliNum2);
      UiDataStore.GetInstance().WriteUiDate(_isLIngquId,csenum.finish,1);
      UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
      UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
      UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").gameObject.SetActive(true);
      UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").gameObject.SetActive(true); 
      UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").GetComponent<UISprite>().spriteName =_tubiaoName1;
      UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1/Label").GetComponent<UILabel>().text =""+_jiangliNum1;
      UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").GetComponent<UISprite>().spriteName =_tubiaoName2;
      UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2/Label").GetComponent<UILabel>().text =""+_jiangliNum2;
      UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text =_jiangliMiaoshu;
      // This is raised once, after both counters and the flag have been written.
      shijian.Invoke(Date.All);
    }
    /// <summary>
    /// Leaves the events screen: it resets the cursor and navigation fields, hides the screen
    /// through ShowHuoDong(false) and sets _type back to kaishi.
    /// </summary>
    void CloseHuoDong()
    {
      InitiaHand();
      publicTimer = 0;
      // ResAllPos and InitiaHand run before the navigation fields are zeroed.
      ResAllPos();
      rightNumShu=0;
      isLeft=true;
      // leftNumShu is reset to 0, so the screen reopens on the first tab. It also stops later tab
      // blocks in the press that called this method.
      leftNumShu=0;
      limit=0;            
      cachedY=0;
      // Panel 12 is turned on while panel 0 and gongnengbg are turned off.
      UIManager._intance.Jiemian[12].gameObject.SetActive(true);
      UIManager._intance.gongnengbg.gameObject.SetActive(false);
      UIManager._intance.Jiemian[0].SetActive(false);
      UIManager._intance.Jiemian[12].SetActive(true);
      UIManager._intance.ShowHuoDong(false);
      // _type is set last, after the panels have changed.
      _type = PanelKind.kaishi;
    }
  }
