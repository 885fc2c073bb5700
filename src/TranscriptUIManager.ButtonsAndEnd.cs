/*
 * Button callbacks and end-of-level flow for TranscriptUIManager: they move dropped objects, add
 * coins and health, spawn the shouleigo2 object, run the bomb/skill button, and handle pause,
 * victory and failure buttons, a card-draw reward and purchase dialogs. Most handlers switch on an
 * index passed by the button. Most paths adjust the shared flags Ended and BoolStop, and some also
 * set the Hand's TranscriptHand.type. FixedUpdate only moves objects while Ended is false, so any
 * path that sets Ended to true also freezes that motion. A purchase works in two steps: Skillbtn
 * or Kapai fills buyGo and stores _buytype, then BuyButton acts on the stored _buytype when the
 * player confirms or cancels.
 */
using UnityEngine;
using UnityEngine.UI;
using Spine;
using UnityEngine.SceneManagement;

public partial class TranscriptUIManager : MonoBehaviour
{
    /// <summary>
    /// Moves shouleigo and shouleigo2 straight down at 3 units per second in world terms. Inside
    /// FixedUpdate, Unity's Time.deltaTime returns the fixed step, so at a 0.02 s step each call
    /// moves an object 0.06 units.
    /// </summary>
    void FixedUpdate()
    {
        // Motion stops whenever Ended is true, for example while a buy dialog is open or a scene
        // change has started.
        if (!Ended)
        {
            // Either object may be null, either before it is spawned or after it is destroyed, so
            // each one is checked on its own before it is moved.
            if (shouleigo != null)
            {
                shouleigo.transform.Translate(new Vector2(0, -3) * Time.deltaTime);
            }
            if (shouleigo2 != null)
            {
                shouleigo2.transform.Translate(new Vector2(0, -3) * Time.deltaTime);
            }
        }
    }

    /// <summary>
    /// Adds one coin pickup to IntCoin and shows the new total on CoinLabel.
    /// </summary>
    public void AddCoin()
    {
        // The base amount is 50, or 100 when coin2 is set, plus 50 more when Boolxunbao is set.
        // For example, with both flags set one pickup adds 150, and with neither it adds 50.
        IntCoin += (Tools.Getinstance().coin2 ? 100 : 50) + (Tools.Getinstance().Boolxunbao ? 50 : 0);
        // Concatenating with string.Empty turns the int into label text.
        CoinLabel.GetComponent<UILabel>().text = string.Empty + IntCoin;
    }

    /// <summary>
    /// Heals the player by one point, never above MaxHealth.
    /// </summary>
    public void AddHp()
    {
        if (playerGo.GetComponent<player>().Health < playerGo.GetComponent<player>().MaxHealth)
        {
            playerGo.GetComponent<player>().Health += 1;
        }

        // PlayerHp is called even when health was already full, so the display is refreshed in
        // both cases.
        PlayerHp(playerGo.GetComponent<player>().Health);
    }

    /// <summary>
    /// Spawns shouleigo2 from the shoulei prefab, but only when no instance exists yet; a call
    /// while one exists does nothing.
    /// </summary>
    public void Addzhadan()
    {
        if (shouleigo2 == null)
        {
            // The spawn point is the x and y of the first non-null object tagged GameController.
            // Only the first match is used, because of the break.
            GameObject[] npcs = GameObject.FindGameObjectsWithTag("GameController");
            foreach (var npc in npcs)
            {
                if (npc != null)
                {
                    // z is fixed at -6 whatever the source object's depth.
                    shouleigo2 = GameObject.Instantiate(shoulei, new Vector3(npc.transform.position.x, npc.transform.position.y, -6), Quaternion.identity);
                    break;
                }
            }
            // If no tagged object was found, the spawn falls back to the world origin at z -6.
            if (shouleigo2 == null)
            {
                shouleigo2 = GameObject.Instantiate(shoulei, new Vector3(0, 0, -6), Quaternion.identity);
            }
            // shouleiEvent is attached to this instance's Spine Complete event. The instance is
            // moved downward by FixedUpdate until it is gone.
            shouleigo2.GetComponent<SkeletonAnimation>().state.Complete += shouleiEvent;
        }
    }

    /// <summary>
    /// Sets endGameBool and nothing else. Kapai case 1 reaches this after crediting the card
    /// reward.
    /// </summary>
    public void EndGame()
    {
        endGameBool = true;
    }

    public void EndGame2()
    {
        endGameBool2 = true;
    }

    /// <summary>
    /// Only raises fuhuoBool2; the health reset itself happens in ReviveButton.
    /// </summary>
    public void Revive()
    {
        fuhuoBool2 = true;
    }



    /// <summary>
    /// Handles the bomb/skill button, where buttonIndex 0 and 1 are separate buttons. floatzhadan
    /// acts as a cooldown: a press is accepted only when it is at or below 0, and an accepted press
    /// sets it to 2.
    /// </summary>
    public void Skillbtn(int buttonIndex)
    {
        switch (buttonIndex)
        {
            case 0:
                // When the stored "player" finish value is 1, button 0 behaves like the bomb
                // button (case 1). Otherwise it only raises the skill prompt.
                if (UiDataStore.GetInstance().loadUiData("player").finish == 1)
                {
                    // The cooldown is consumed before the stock check, so a press that ends in the
                    // buy dialog still restarts the cooldown.
                    if (floatzhadan <= 0)
                    {
                        floatzhadan = 2;
                    }
                    else
                    {
                        // A press rejected by the cooldown still clears the hand's IntOne before
                        // returning.
                        Hand.GetComponent<TranscriptHand>().IntOne = 0;
                        return;
                    }

                    // With zero or fewer daoju1 left, the buy dialog is filled and shown instead
                    // of using a bomb. _buytype zhadan tells BuyButton which offer is on screen.
                    if (UiDataStore.GetInstance().loadUiData("daoju1").finish <= 0)
                    {
                        Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.Buy;
                        _buytype = TranscriptUIManager.buytype.zhadan;
                        buyGo.transform.Find("Panel/Sprite").GetComponent<UISprite>().spriteName = "libao2";
                        buyGo.transform.Find("Panel/Sprite/Label").GetComponent<UILabel>().text = "15";
                        buyGo.transform.Find("Panel/Label").GetComponent<UILabel>().text = "是否花费100钻石购买15个炸弹？";
                        _instance.buyGo.SetActive(true);
                        // Setting Ended pauses FixedUpdate motion while the dialog is open;
                        // BuyButton clears it again after a purchase or a cancel.
                        Ended = true;
                    }
                    else
                    {
                        // With stock available, the button only raises BoolzhadanTishi and does
                        // not change the daoju1 count here.
                        BoolzhadanTishi = true;
                    }
                }
                else
                {
                    // The skill prompt needs floatSkill to equal exactly 10. Any other value
                    // returns at once and leaves IntOne untouched.
                    if (floatSkill == 10)
                    {
                        BooljinengTishi = true;
                    }
                    else
                    {
                        return;
                    }
                }

                Hand.GetComponent<TranscriptHand>().IntOne = 0;
                break;
            // Same bomb path as button 0 in the "player" finish 1 case, without checking "player".
            case 1:
                if (floatzhadan <= 0)
                {
                    floatzhadan = 2;
                }
                else
                {
                    Hand.GetComponent<TranscriptHand>().IntOne = 0;
                    return;
                }

                if (UiDataStore.GetInstance().loadUiData("daoju1").finish <= 0)
                {
                    Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.Buy;
                    _buytype = TranscriptUIManager.buytype.zhadan;
                    buyGo.transform.Find("Panel/Sprite").GetComponent<UISprite>().spriteName = "libao2";
                    buyGo.transform.Find("Panel/Sprite/Label").GetComponent<UILabel>().text = "15";
                    buyGo.transform.Find("Panel/Label").GetComponent<UILabel>().text = "是否花费100钻石购买15个炸弹？";
                    buyGo.SetActive(true);
                    Ended = true;
                }
                else
                {
                    BoolzhadanTishi = true;
                }

                break;
        }
    }

    /// <summary>
    /// Spine Complete handler for the player's "skill" child animation; the loopCount argument
    /// decides when the looping cases end.
    /// </summary>
    void npcSkillEvent(Spine.AnimationState state, int track, int loopCount)
    {
        // The stored "player" finish value picks the skill. Value 2 heals by one up to MaxHealth
        // and ends on the first completion. Values 3 and 6 switch state only after more than
        // 20 or more than 10 loops.
        if (UiDataStore.GetInstance().loadUiData("player").finish == 2)
        {
            if (playerGo.GetComponent<player>().Health < playerGo.GetComponent<player>().MaxHealth)
            {
                playerGo.GetComponent<player>().Health++;
            }
            PlayerHp(playerGo.GetComponent<player>().Health);
            // AnimationName is cleared to null before Reset and before the child is deactivated,
            // so the child is left with no animation assigned.
            playerGo.transform.Find("skill").GetComponent<SkeletonAnimation>().AnimationName = null;
            playerGo.transform.Find("skill").GetComponent<SkeletonAnimation>().Reset();
            playerGo.transform.Find("skill").gameObject.SetActive(false);
        }

        // The finish checks are independent ifs rather than else-ifs, but because they test
        // different values of one stored number, at most one branch runs per call.
        if (UiDataStore.GetInstance().loadUiData("player").finish == 3)
        {
            if (loopCount > 20)
            {
                playerGo.GetComponent<player>()._type = player.PlayerState.two;
                playerGo.transform.Find("skill").GetComponent<SkeletonAnimation>().AnimationName = null;
                playerGo.transform.Find("skill").GetComponent<SkeletonAnimation>().Reset();
                playerGo.transform.Find("skill").gameObject.SetActive(false);
            }
        }

        if (UiDataStore.GetInstance().loadUiData("player").finish == 6)
        {
            if (loopCount > 10)
            {
                playerGo.GetComponent<player>()._type = player.PlayerState.two;
                playerGo.transform.Find("skill").GetComponent<SkeletonAnimation>().AnimationName = null;
                playerGo.transform.Find("skill").GetComponent<SkeletonAnimation>().Reset();
                playerGo.transform.Find("skill").gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Pause-menu buttons: 0 goes to scene 1, 1 resumes, and 2 loads a scene through LoadSceness.
    /// Indexes 0 and 2 both clear the flags mi2, lianjin, attack2 and coin2 and write 0 to the
    /// finish of zhufu1 through zhufu4.
    /// </summary>
    public void Zantingbtn(int buttonIndex)
    {
        switch (buttonIndex)
        {
            case 0:
                // SceneManager.LoadScene takes effect after the current frame, so the resets below
                // it still run on this call.
                SceneManager.LoadScene(1);
                Tools.Getinstance().mi2 = false;
                Tools.Getinstance().lianjin = false;
                Tools.Getinstance().attack2 = false;
                Tools.Getinstance().coin2 = false;
                UiDataStore.GetInstance().WriteUiDate("zhufu1", csenum.finish, 0);
                UiDataStore.GetInstance().WriteUiDate("zhufu2", csenum.finish, 0);
                UiDataStore.GetInstance().WriteUiDate("zhufu3", csenum.finish, 0);
                UiDataStore.GetInstance().WriteUiDate("zhufu4", csenum.finish, 0);
                break;
            // Resuming sets the hand type back to one, clears Ended so that FixedUpdate motion
            // restarts, and raises BoolStop.
            case 1:
                Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.one;
                Ended = false;
                BoolStop = true;
                break;
            // Unlike case 0, this case also clears the Boolxunbao and Boolwujing mode flags and
            // loads through the coroutine instead of directly.
            case 2:
                Tools.Getinstance().Boolxunbao = false;
                Tools.Getinstance().Boolwujing = false;
                StartCoroutine(LoadSceness());
                Ended = true;
                // The UI camera is hidden and the Goload object is shown while LoadSceness runs;
                // both are looked up or held by this manager.
                GameObject.Find("UI Root/Camera").SetActive(false);
                Goload.SetActive(true);
                Tools.Getinstance().mi2 = false;
                Tools.Getinstance().lianjin = false;
                Tools.Getinstance().attack2 = false;
                Tools.Getinstance().coin2 = false;
                UiDataStore.GetInstance().WriteUiDate("zhufu1", csenum.finish, 0);
                UiDataStore.GetInstance().WriteUiDate("zhufu2", csenum.finish, 0);
                UiDataStore.GetInstance().WriteUiDate("zhufu3", csenum.finish, 0);
                UiDataStore.GetInstance().WriteUiDate("zhufu4", csenum.finish, 0);
                // Asks Unity to free assets that nothing references any more. The call starts the
                // unload and does not wait for it to finish.
                Resources.UnloadUnusedAssets();
                break;
        }
    }

    /// <summary>
    /// Victory-screen buttons. Before acting on the button, the method writes level-based records
    /// and a daily counter.
    /// </summary>
    public void Shenglibtn(int buttonIndex)
    {
        // Clearing level 5 sets the player2 finish to 1 and the chengjiu1 cishu to 1. Clearing
        // level 8 sets the chengjiu3 cishu to 1. Other levels write neither.
        if (Tools.Getinstance().IntLeve == 5)
        {
            UiDataStore.GetInstance().WriteUiDate("player2", csenum.finish, 1);
            UiDataStore.GetInstance().WriteUiDate("chengjiu1", csenum.cishu, 1);
        }
        if (Tools.Getinstance().IntLeve == 8)
        {
            UiDataStore.GetInstance().WriteUiDate("chengjiu3", csenum.cishu,1);
        }
        // The meiri1 cishu goes up by one per victory button press, but only while the meiri1
        // finish is still 0. For example, a cishu of 2 becomes 3.
        if (UiDataStore.GetInstance().loadUiData("meiri1").finish == 0)
        {
            UiDataStore.GetInstance().WriteUiDate("meiri1", csenum.cishu, UiDataStore.GetInstance().loadUiData("meiri1").cishu + 1);
        }
        switch (buttonIndex)
        {
            case 0:
                // Both branches load through LoadSceness and clear the Boolxunbao and
                // Boolwujing mode flags. The first also sets UIjiemian to 2; the second leaves
                // UIjiemian as it is.
                if (Tools.Getinstance().Boolxunbao || Tools.Getinstance().Boolwujing)
                {
                    Tools.Getinstance().Boolxunbao = false;
                    Tools.Getinstance().Boolwujing = false;
                    StartCoroutine(LoadSceness());
                    Ended = true;
                    GameObject.Find("UI Root/Camera").SetActive(false);
                    Goload.SetActive(true);
                    BoolStop = true;
                    Tools.Getinstance().UIjiemian = 2;
                }
                else
                {
                    Tools.Getinstance().Boolxunbao = false;
                    Tools.Getinstance().Boolwujing = false;
                    StartCoroutine(LoadSceness());
                    Ended = true;
                    GameObject.Find("UI Root/Camera").SetActive(false);
                    Goload.SetActive(true);
                    BoolStop = true;
                }
                Resources.UnloadUnusedAssets();
                break;
            // Loads scene 1 directly and calls ResetReferences. This is the only exit in this file
            // that calls ResetReferences.
            case 1:
                SceneManager.LoadScene(1);
                Ended = true;
                BoolStop = true;
                ResetReferences();
                Resources.UnloadUnusedAssets();
                break;
            // Same as the first branch of case 0, including UIjiemian = 2, whatever the mode flags
            // were.
            case 2:
                Tools.Getinstance().Boolxunbao = false;
                Tools.Getinstance().Boolwujing = false;
                StartCoroutine(LoadSceness());
                Ended = true;
                GameObject.Find("UI Root/Camera").SetActive(false);
                Goload.SetActive(true);
                BoolStop = true;
                Tools.Getinstance().UIjiemian = 2;
                Resources.UnloadUnusedAssets();
                break;
        }
    }

    /// <summary>
    /// Card-draw reward handler. Index 0 offers to claim every reward through the buy dialog, index
    /// 1 takes the fixed coin reward and ends, and indexes 2 to 6 flip cards ka1 to ka5.
    /// </summary>
    public void Kapai(int cardIndex)
    {
        switch (cardIndex)
        {
            // The dialog label shows 100000, which is exactly the sum of Intkapai[1] through
            // Intkapai[4] as computed at the end of this method.
            case 0:
                Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.Buy;
                _buytype = TranscriptUIManager.buytype.quanbulingqu;
                buyGo.transform.Find("Panel/Sprite").GetComponent<UISprite>().spriteName = "qblq2";
                buyGo.transform.Find("Panel/Sprite/Label").GetComponent<UILabel>().text = "100000";
                buyGo.transform.Find("Panel/Label").GetComponent<UILabel>().text = "是否花费8"+ UiDataStore.GetInstance().VirtualCurrency + "领取全部奖励？";
                buyGo.SetActive(true);
                break;
            // Credits Intkapai[0] to the coin label text. The value used is the one drawn by the
            // previous Kapai call, because the new values are drawn only after the switch.
            case 1:
                Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.Four;
                kaipaiGo.gameObject.SetActive(false);
                // int.Parse reads the label's current text, so the label must hold a plain integer
                // at this point.
                CoinLabel.text = string.Empty + (int.Parse(CoinLabel.text) + Intkapai[0]);
                EndGame();
                break;
            // Starts the chosen card's flip animation and attaches kapaiEvent to its Complete
            // event. kapaiEvent then flips the other cards and fills the labels.
            case 2:
                kaipaiGo.transform.Find("ka1/kapai1").GetComponent<SkeletonAnimation>().AnimationName = "animation";
                kaipaiGo.transform.Find("ka1/kapai1").GetComponent<SkeletonAnimation>().state.Complete += kapaiEvent;
                break;
            case 3:
                kaipaiGo.transform.Find("ka2/kapai2").GetComponent<SkeletonAnimation>().AnimationName = "animation";
                kaipaiGo.transform.Find("ka2/kapai2").GetComponent<SkeletonAnimation>().state.Complete += kapaiEvent;
                break;
            case 4:
                kaipaiGo.transform.Find("ka3/kapai3").GetComponent<SkeletonAnimation>().AnimationName = "animation";
                kaipaiGo.transform.Find("ka3/kapai3").GetComponent<SkeletonAnimation>().state.Complete += kapaiEvent;
                break;
            case 5:
                kaipaiGo.transform.Find("ka4/kapai4").GetComponent<SkeletonAnimation>().AnimationName = "animation";
                kaipaiGo.transform.Find("ka4/kapai4").GetComponent<SkeletonAnimation>().state.Complete += kapaiEvent;
                break;
            case 6:
                kaipaiGo.transform.Find("ka5/kapai5").GetComponent<SkeletonAnimation>().AnimationName = "animation";
                kaipaiGo.transform.Find("ka5/kapai5").GetComponent<SkeletonAnimation>().state.Complete += kapaiEvent;
                break;
        }

        // Random.Range with ints excludes the upper bound, so Intkapai[0] is 100 to 1000 and
        // Intkapai[1] to Intkapai[3] are 1000 to 29999 each.
        Intkapai[0] = Random.Range(100, 1001);
        Intkapai[1] = Random.Range(1000, 30000);
        Intkapai[2] = Random.Range(1000, 30000);
        Intkapai[3] = Random.Range(1000, 30000);
        // The last value makes the four larger values add up to 100000. For example, 10000, 20000
        // and 25000 leave 45000. Its range is 10003 to 97000.
        Intkapai[4] = 100000 - Intkapai[1] - Intkapai[2] - Intkapai[3];
    }

    /// <summary>
    /// Runs when the picked card's flip completes. Each card that is not yet showing "animation" is
    /// flipped and given its own handler, kapaiEvent2 to kapaiEvent6, which reveals its label. The
    /// card already showing "animation" (the picked one) has its label and sprite shown at once and
    /// gets Intkapai[0].
    /// </summary>
    void kapaiEvent(Spine.AnimationState state, int track, int loopCount)
    {
        // The blocks run in order ka1 to ka5, and each tests only its own card, so a card flipped
        // by an earlier block does not affect a later block's test.
        if (kaipaiGo.transform.Find("ka1/kapai1").GetComponent<SkeletonAnimation>().AnimationName != "animation")
        {
            kaipaiGo.transform.Find("ka1/kapai1").GetComponent<SkeletonAnimation>().AnimationName = "animation";
            kaipaiGo.transform.Find("ka1/kapai1").GetComponent<SkeletonAnimation>().state.Complete += kapaiEvent2;
        }
        else
        {
            // The picked card's label gets the small reward Intkapai[0]. The label that would
            // normally hold Intkapai[0] takes the picked card's large value instead. For ka1 no
            // swap is needed, because Label1 is already the slot for Intkapai[0].
            kaipaiGo.transform.Find("Panel/Label1").gameObject.SetActive(true);
            kaipaiGo.transform.Find("Panel/Sprite1").gameObject.SetActive(true);
            kaipaiGo.transform.Find("Panel/Label1").GetComponent<UILabel>().text = string.Empty + Intkapai[0];
            kaipaiGo.transform.Find("Panel/Label2").GetComponent<UILabel>().text = string.Empty + Intkapai[1];
            kaipaiGo.transform.Find("Panel/Label3").GetComponent<UILabel>().text = string.Empty + Intkapai[2];
            kaipaiGo.transform.Find("Panel/Label4").GetComponent<UILabel>().text = string.Empty + Intkapai[3];
            kaipaiGo.transform.Find("Panel/Label5").GetComponent<UILabel>().text = string.Empty + Intkapai[4];
        }

        if (kaipaiGo.transform.Find("ka2/kapai2").GetComponent<SkeletonAnimation>().AnimationName != "animation")
        {
            kaipaiGo.transform.Find("ka2/kapai2").GetComponent<SkeletonAnimation>().AnimationName = "animation";
            kaipaiGo.transform.Find("ka2/kapai2").GetComponent<SkeletonAnimation>().state.Complete += kapaiEvent3;
        }
        else
        {
            kaipaiGo.transform.Find("Panel/Label2").gameObject.SetActive(true);
            kaipaiGo.transform.Find("Panel/Sprite2").gameObject.SetActive(true);
            // When ka2 was picked, Label2 and Label1 swap places: Label2 shows Intkapai[0] and
            // Label1 shows Intkapai[1]. The ka3 to ka5 blocks swap Label1 with their own label in
            // the same way.
            kaipaiGo.transform.Find("Panel/Label2").GetComponent<UILabel>().text = string.Empty + Intkapai[0];
            kaipaiGo.transform.Find("Panel/Label1").GetComponent<UILabel>().text = string.Empty + Intkapai[1];
            kaipaiGo.transform.Find("Panel/Label3").GetComponent<UILabel>().text = string.Empty + Intkapai[2];
            kaipaiGo.transform.Find("Panel/Label4").GetComponent<UILabel>().text = string.Empty + Intkapai[3];
            kaipaiGo.transform.Find("Panel/Label5").GetComponent<UILabel>().text = string.Empty + Intkapai[4];
        }

        if (kaipaiGo.transform.Find("ka3/kapai3").GetComponent<SkeletonAnimation>().AnimationName != "animation")
        {
            kaipaiGo.transform.Find("ka3/kapai3").GetComponent<SkeletonAnimation>().AnimationName = "animation";
            kaipaiGo.transform.Find("ka3/kapai3").GetComponent<SkeletonAnimation>().state.Complete += kapaiEvent4;
        }
        else
        {
            kaipaiGo.transform.Find("Panel/Label3").gameObject.SetActive(true);
            kaipaiGo.transform.Find("Panel/Sprite3").gameObject.SetActive(true);
            kaipaiGo.transform.Find("Panel/Label3").GetComponent<UILabel>().text = string.Empty + Intkapai[0];
            kaipaiGo.transform.Find("Panel/Label2").GetComponent<UILabel>().text = string.Empty + Intkapai[1];
            kaipaiGo.transform.Find("Panel/Label1").GetComponent<UILabel>().text = string.Empty + Intkapai[2];
            kaipaiGo.transform.Find("Panel/Label4").GetComponent<UILabel>().text = string.Empty + Intkapai[3];
            kaipaiGo.transform.Find("Panel/Label5").GetComponent<UILabel>().text = string.Empty + Intkapai[4];
        }

        if (kaipaiGo.transform.Find("ka4/kapai4").GetComponent<SkeletonAnimation>().AnimationName != "animation")
        {
            kaipaiGo.transform.Find("ka4/kapai4").GetComponent<SkeletonAnimation>().AnimationName = "animation";
            kaipaiGo.transform.Find("ka4/kapai4").GetComponent<SkeletonAnimation>().state.Complete += kapaiEvent5;
        }
        else
        {
            kaipaiGo.transform.Find("Panel/Label4").gameObject.SetActive(true);
            kaipaiGo.transform.Find("Panel/Sprite4").gameObject.SetActive(true);
            kaipaiGo.transform.Find("Panel/Label4").GetComponent<UILabel>().text = string.Empty + Intkapai[0];
            kaipaiGo.transform.Find("Panel/Label2").GetComponent<UILabel>().text = string.Empty + Intkapai[1];
            kaipaiGo.transform.Find("Panel/Label3").GetComponent<UILabel>().text = string.Empty + Intkapai[2];
            kaipaiGo.transform.Find("Panel/Label1").GetComponent<UILabel>().text = string.Empty + Intkapai[3];
            kaipaiGo.transform.Find("Panel/Label5").GetComponent<UILabel>().text = string.Empty + Intkapai[4];
        }

        if (kaipaiGo.transform.Find("ka5/kapai5").GetComponent<SkeletonAnimation>().AnimationName != "animation")
        {
            kaipaiGo.transform.Find("ka5/kapai5").GetComponent<SkeletonAnimation>().AnimationName = "animation";
            kaipaiGo.transform.Find("ka5/kapai5").GetComponent<SkeletonAnimation>().state.Complete += kapaiEvent6;
        }
        else
        {
            kaipaiGo.transform.Find("Panel/Label5").gameObject.SetActive(true);
            kaipaiGo.transform.Find("Panel/Sprite5").gameObject.SetActive(true);
            kaipaiGo.transform.Find("Panel/Label5").GetComponent<UILabel>().text = string.Empty + Intkapai[0];
            kaipaiGo.transform.Find("Panel/Label2").GetComponent<UILabel>().text = string.Empty + Intkapai[1];
            kaipaiGo.transform.Find("Panel/Label3").GetComponent<UILabel>().text = string.Empty + Intkapai[2];
            kaipaiGo.transform.Find("Panel/Label4").GetComponent<UILabel>().text = string.Empty + Intkapai[3];
            kaipaiGo.transform.Find("Panel/Label1").GetComponent<UILabel>().text = string.Empty + Intkapai[4];
        }
    }

    /// <summary>
    /// Shows Label1 once ka1's flip completes. Its text is whatever the picked card's block in
    /// kapaiEvent wrote.
    /// </summary>
    void kapaiEvent2(Spine.AnimationState state, int track, int loopCount)
    {
        kaipaiGo.transform.Find("Panel/Label1").gameObject.SetActive(true);
    }

    void kapaiEvent3(Spine.AnimationState state, int track, int loopCount)
    {
        kaipaiGo.transform.Find("Panel/Label2").gameObject.SetActive(true);
    }

    void kapaiEvent4(Spine.AnimationState state, int track, int loopCount)
    {
        kaipaiGo.transform.Find("Panel/Label3").gameObject.SetActive(true);
    }

    void kapaiEvent5(Spine.AnimationState state, int track, int loopCount)
    {
        kaipaiGo.transform.Find("Panel/Label4").gameObject.SetActive(true);
    }

    void kapaiEvent6(Spine.AnimationState state, int track, int loopCount)
    {
        kaipaiGo.transform.Find("Panel/Label5").gameObject.SetActive(true);
    }

    /// <summary>
    /// Failure-screen buttons, matching the victory-screen exits but without the record writes and
    /// without ResetReferences.
    /// </summary>
    public void Shibaibtn(int buttonIndex)
    {
        switch (buttonIndex)
        {
            // Always sets UIjiemian to 2 and clears both mode flags before loading through
            // LoadSceness.
            case 0:
                Tools.Getinstance().Boolxunbao = false;
                Tools.Getinstance().Boolwujing = false;
                StartCoroutine(LoadSceness());
                Ended = true;
                GameObject.Find("UI Root/Camera").SetActive(false);
                Goload.SetActive(true);
                BoolStop = true;
                Tools.Getinstance().UIjiemian = 2;
                Resources.UnloadUnusedAssets();
                break;
            // Goes straight to scene 1 and does not call Resources.UnloadUnusedAssets.
            case 1:
                SceneManager.LoadScene(1);
                Ended = true;
                BoolStop = true;
                break;
            // Sets UIjiemian to 2 only if Boolxunbao or Boolwujing was set; both branches then
            // clear those flags and load through the coroutine.
            case 2:
                if (Tools.Getinstance().Boolxunbao || Tools.Getinstance().Boolwujing)
                {
                    Tools.Getinstance().Boolxunbao = false;
                    Tools.Getinstance().Boolwujing = false;
                    StartCoroutine(LoadSceness());
                    Ended = true;
                    GameObject.Find("UI Root/Camera").SetActive(false);
                    Goload.SetActive(true);
                    BoolStop = true;
                    Tools.Getinstance().UIjiemian = 2;
                }
                else
                {
                    Tools.Getinstance().Boolxunbao = false;
                    Tools.Getinstance().Boolwujing = false;
                    StartCoroutine(LoadSceness());
                    Ended = true;
                    GameObject.Find("UI Root/Camera").SetActive(false);
                    Goload.SetActive(true);
                    BoolStop = true;
                }
                Resources.UnloadUnusedAssets();
                break;
        }
    }
    /// <summary>
    /// Brings the player back at full health: state three, MaxHealth restored and shown, and the
    /// hand set back to type one.
    /// </summary>
    public void ReviveButton()
    {
        Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.one;
        playerGo.GetComponent<player>()._type = player.PlayerState.three;
        playerGo.GetComponent<player>().Health = playerGo.GetComponent<player>().MaxHealth;
        PlayerHp(playerGo.GetComponent<player>().Health);
        Ended = false;
        BoolStop = true;
        // Clearing fuhuoBool and setting fuhuoTime back to 15 resets the revive prompt for the
        // next death.
        fuhuoBool = false;
        fuhuoTime = 15;
    }

    /// <summary>
    /// Confirm (Length 0) or cancel (Length 1) for the dialog in buyGo. The offer being answered is
    /// the stored _buytype.
    /// </summary>
    public void BuyButton(int Length)
    {
        switch (Length)
        {
            case 0:
                switch (_buytype)
                {
                    // The first revive confirm is free. Each later confirm calls the Android
                    // activity's pay method instead, with a code picked by ReviveCount: 1 gives
                    // "13", 2 gives "15", 3 gives "16", and 4 or more gives "17".
                    case TranscriptUIManager.buytype.Revive:
                        if (Hand.GetComponent<TranscriptHand>().ReviveCount == 0)
                        {
                            ReviveButton();
                            Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.one;
                            Ended = false;
                            BoolStop = true;
                        }
                        else if (Hand.GetComponent<TranscriptHand>().ReviveCount == 1)
                        {
                            // The current activity is reached through the UnityPlayer Java class.
                            // The revive itself is not done in this branch; quan is shown, the
                            // hand's end flag is raised and Ended is set.
                            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                            AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
                            jo.Call("pay", "13");
                            quan.gameObject.SetActive(true);
                            Ended = true;
                            Hand.GetComponent<TranscriptHand>().end = true;
                            Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.one;
                            BoolStop = true;
                        }
                        else if (Hand.GetComponent<TranscriptHand>().ReviveCount == 2)
                        {
                            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                            AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
                            jo.Call("pay", "15");
                            quan.gameObject.SetActive(true);
                            Ended = true;
                            Hand.GetComponent<TranscriptHand>().end = true;
                            Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.one;
                            BoolStop = true;
                        }
                        else if (Hand.GetComponent<TranscriptHand>().ReviveCount == 3)
                        {
                            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                            AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
                            jo.Call("pay", "16");
                            quan.gameObject.SetActive(true);
                            Ended = true;
                            Hand.GetComponent<TranscriptHand>().end = true;
                            Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.one;
                            BoolStop = true;
                        }
                        else
                        {
                            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                            AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
                            jo.Call("pay", "17");
                            quan.gameObject.SetActive(true);
                            Ended = true;
                            Hand.GetComponent<TranscriptHand>().end = true;
                            Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.one;
                            BoolStop = true;
                        }

                        // ReviveCount goes up after every confirm, paid or free. For example, a
                        // count of 0 revives free and becomes 1, and the next confirm then pays
                        // with code "13".
                        Hand.GetComponent<TranscriptHand>().ReviveCount++;
                        break;
                    // Buys bombs with the stored zuanshi finish value used as currency.
                    case TranscriptUIManager.buytype.zhadan:
                        if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 100)
                        {
                            // Takes 100 from zuanshi and adds 15 to daoju1. For example, 250 and 0
                            // become 150 and 15. The label is then updated from the stored count.
                            UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish, UiDataStore.GetInstance().loadUiData("zuanshi").finish - 100);
                            UiDataStore.GetInstance().WriteUiDate("daoju1", csenum.finish, UiDataStore.GetInstance().loadUiData("daoju1").finish + 15);
                            Buy2("购买成功！");
                            zhadanLabel.text = string.Empty + UiDataStore.GetInstance().loadUiData("daoju1").finish;
                            Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.one;
                            Ended = false;
                        }
                        else
                        {
                            // With fewer than 100 zuanshi, the same dialog is refilled with a
                            // different offer, and _buytype switches to zuanshi. The next confirm
                            // therefore goes to the zuanshi case below.
                            Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.Buy;
                            buyGo.transform.Find("Panel/Sprite").GetComponent<UISprite>().spriteName = "libao11";
                            buyGo.transform.Find("Panel/Sprite/Label").GetComponent<UILabel>().text = "450";
                            buyGo.transform.Find("Panel/Label").GetComponent<UILabel>().text = "钻石不足!\n\n是否花费20"+ UiDataStore.GetInstance().VirtualCurrency + "购买大包钻石？";
                            buyGo.SetActive(true);
                            _buytype = TranscriptUIManager.buytype.zuanshi;


                        }
                        // Ended is not set on this path; it keeps the value it had when the dialog
                        // opened.
                        BoolStop = true;
                        break;
                    // The zuanshi and quanbulingqu offers each call pay once, with codes "10" and
                    // "14", and otherwise only show quan and set the stop flags.
                    case TranscriptUIManager.buytype.zuanshi:
                        AndroidJavaClass jc2 = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                        AndroidJavaObject jo2 = jc2.GetStatic<AndroidJavaObject>("currentActivity");
                        jo2.Call("pay", "10");
                        quan.gameObject.SetActive(true);
                        Ended = true;
                        Hand.GetComponent<TranscriptHand>().end = true;
                        Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.one;
                        BoolStop = true;
                        break;
                    case TranscriptUIManager.buytype.quanbulingqu:
                        AndroidJavaClass jc3 = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                        AndroidJavaObject jo3 = jc3.GetStatic<AndroidJavaObject>("currentActivity");
                        jo3.Call("pay", "14");
                        quan.gameObject.SetActive(true);
                        Ended = true;
                        // This branch leaves the hand type as it is, unlike the other pay
                        // branches, which set it back to one.
                        Hand.GetComponent<TranscriptHand>().end = true;
                        Ended = true;
                        BoolStop = true;
                        break;
                }
                break;
            // Cancel: a revive offer moves the hand to type Five, the bomb and zuanshi offers
            // resume play with Ended false, and the claim-all offer moves to type seven with Ended
            // still true.
            case 1:
                switch (_buytype)
                {
                    case TranscriptUIManager.buytype.Revive:
                        Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.Five;
                        BoolStop = true;
                        break;
                    case TranscriptUIManager.buytype.zuanshi:
                        Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.one;
                        BoolStop = true;
                        Ended = false;
                        break;
                    case TranscriptUIManager.buytype.zhadan:
                        Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.one;
                        BoolStop = true;
                        Ended = false;
                        break;
                    case TranscriptUIManager.buytype.quanbulingqu:
                        Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.seven;
                        BoolStop = true;
                        Ended = true;
                        break;
                }
                break;
        }
    }
}
