/*
 * Moves an on-screen pointer across the entries of the menu panel that the current HandType
 * selects. Input comes only from key-up events on the arrow, Enter and Escape keys. Each frame,
 * Update runs the block for the current type. That block shows its panel, steps a per-state index
 * with wrap-around, copies the localPosition of the matching entry in a TranscriptUIManager array,
 * and on Enter or Escape calls the manager's handler for that panel. Some choices change the type:
 * one and Two lead to each other, Three leads to Buy or Five, and seven drives a card grid with a
 * free and a restricted navigation mode.
 */
using UnityEngine;

/// <summary>
/// Needs TranscriptUIManager._instance to exist before the first Update. Every array read here must
/// have at least one entry, because the wrapped index is used directly: with Length 0 the index
/// wraps to 0 and the lookup fails.
/// </summary>
public class TranscriptHand : MonoBehaviour {

    /// <summary>
    /// Selects which block of Update acts. Every place in Update that assigns type returns straight
    /// after, so at most one block acts per frame.
    /// </summary>
    public enum HandType
    {
        one,
        Two,
        Three,
        Four,
        Five,
        /// <summary>
        /// Entered from Three when entry 0 is confirmed. The request flag set there makes the Buy
        /// block start its cursor on entry 1.
        /// </summary>
        Buy,
        seven
    }

    /// <summary>
    /// Public and read fresh each frame, so setting it from outside switches panels on the next
    /// Update.
    /// </summary>
    public HandType type;
    /// <summary>
    /// Cursor indices, one per state. Each keeps its value while its state is inactive, so
    /// returning to a panel starts where the cursor was left. Each is wrapped into its array's
    /// range before use: with four entries, 3 plus Up becomes 0, and 0 plus Down becomes 3.
    /// </summary>
    public int IntOne=0;
    public int IntTwo=0;
    public int IntThree = 0;
    public int IntFour=0;
    public int IntFive=0;
    public int BuyIndex=0;
    /// <summary>
    /// The seven logic treats this as 0 to 7. Once boolkaipaiArray is set, only 5, 6 and 7 are
    /// reachable.
    /// </summary>
    public int IntSeven = 0;
    /// <summary>
    /// When true, the arrows in seven move only among 5, 6 and 7. It is set by the first Enter in
    /// seven that does not hit a btn entry, and nothing in this class clears it.
    /// </summary>
    private bool boolkaipaiArray=false;
    /// <summary>
    /// Set when a ka1 to ka5 entry is confirmed. After that, Enter on any of those names is
    /// ignored, so only one card call reaches Kapai while this flag holds.
    /// </summary>
    private bool kapaiBool=false;
    /// <summary>
    /// Marks that Buy has already forced BuyIndex to 1 for the current visit. It is cleared when
    /// Buy closes by Enter or Escape.
    /// </summary>
    private bool boolfuhuojiaodian = false;
    /// <summary>
    /// A request from Three to reset BuyIndex on the next Buy frame. The Buy block consumes it.
    /// </summary>
    private bool boolfuhuojiaodian2 = false;
    private bool end2;
    /// <summary>
    /// This class only reads the revive count, to choose the cost text, so it changes only through
    /// ReviveCount.
    /// </summary>
    private int intfuhuocishu=0;

    public bool end
    {
        set { end2 = value; }
        get { return end2; }
    }
    public int ReviveCount
    {
        set { intfuhuocishu = value; }
        get { return intfuhuocishu; }
    }



	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        // Input is ignored entirely while the manager's JumpBool2 is set, after end is set, or
        // while the player's _type is one. These checks come before any state block, so no panel
        // is shown or moved in those frames.
        if (TranscriptUIManager._instance.JumpBool2)
        {
            return;
        }
        if (end) {
            return;
        }
        if (TranscriptUIManager._instance.playerGo.GetComponent<player>()._type == player.PlayerState.one)
        {
            return;
        }
        if (type == HandType.one)
        {
            // Unlike the other states, this one never touches the hand and handSkele children, so
            // whichever one was last shown stays visible.
            TranscriptUIManager._instance.skillGo.SetActive(true);
            if (Input.GetKeyUp(KeyCode.UpArrow))
            {
                ++IntOne;
            }
            if (Input.GetKeyUp(KeyCode.DownArrow))
            {
                --IntOne;
            }
            // The array is skill2 when the stored player data has finish equal to 1, otherwise
            // skill. The same test is repeated for the wrap bound, the last index and the position
            // lookup.
            if (IntOne >= (UiDataStore.GetInstance().loadUiData("player").finish == 1 ? (TranscriptUIManager._instance.skill2).Length : (TranscriptUIManager._instance.skill).Length))
            {
                IntOne = 0;
            }
            if (IntOne < 0)
            {
                IntOne = (UiDataStore.GetInstance().loadUiData("player").finish == 1 ? (TranscriptUIManager._instance.skill2).Length : (TranscriptUIManager._instance.skill).Length) - 1;
            }
            transform.localPosition = (UiDataStore.GetInstance().loadUiData("player").finish == 1 ? (TranscriptUIManager._instance.skill2)[IntOne].transform.localPosition : (TranscriptUIManager._instance.skill)[IntOne].transform.localPosition);
            if (Input.GetKeyUp(KeyCode.Return) || Input.GetKeyUp(KeyCode.KeypadEnter))
            {
                TranscriptUIManager._instance.Skillbtn(IntOne);
                return;
            }
            else if (Input.GetKeyUp(KeyCode.Escape))
            {
                // Escape switches to Two and sets the manager's Ended. The return stops the Two
                // block from running in this frame, so its panel first appears on the next frame.
                type = HandType.Two;
                TranscriptUIManager._instance.Ended = true;
                return;
            }
        }
        if (type == HandType.Two)
        {
            // hand is shown and handSkele hidden on every frame of this state, which undoes the
            // swap that seven makes on Escape, btn2 or btn3.
            transform.Find("hand").gameObject.SetActive(true);
            transform.Find("handSkele").gameObject.SetActive(false);
            TranscriptUIManager._instance.zantingGo.SetActive(true);
            // Right and Up both advance, and Left and Down both step back, whereas one reacts only
            // to Up and Down.
            if (Input.GetKeyUp(KeyCode.UpArrow) || Input.GetKeyUp(KeyCode.RightArrow))
            {
                ++IntTwo;
            }
            if (Input.GetKeyUp(KeyCode.DownArrow) || Input.GetKeyUp(KeyCode.LeftArrow))
            {
                --IntTwo;
            }
            if (IntTwo >= (TranscriptUIManager._instance.zanting).Length)
            {
                IntTwo = 0;
            }
            if (IntTwo < 0)
            {
                IntTwo = (TranscriptUIManager._instance.zanting).Length - 1;
            }
            transform.localPosition = (TranscriptUIManager._instance.zanting)[IntTwo].transform.localPosition;
            if (Input.GetKeyUp(KeyCode.Return) || Input.GetKeyUp(KeyCode.KeypadEnter))
            {
                // This block leaves type as Two after Enter. If nothing else changes it, the next
                // frame activates zantingGo again at the top of this block.
                TranscriptUIManager._instance.Zantingbtn(IntTwo);
                if (TranscriptUIManager._instance.zantingGo.GetComponent<Transform>() != null)
                {
                    TranscriptUIManager._instance.zantingGo.SetActive(false);
                }
                return;
            }
            else if (Input.GetKeyUp(KeyCode.Escape))
            {
                // Escape acts as choosing entry 1, then hides the panel and returns to one.
                TranscriptUIManager._instance.Zantingbtn(1);
                if (TranscriptUIManager._instance.zantingGo.GetComponent<Transform>() != null)
                {
                    TranscriptUIManager._instance.zantingGo.SetActive(false);
                }
                type = HandType.one;
                return;
            }
        }
        if (type == HandType.Three)
        {
            transform.Find("hand").gameObject.SetActive(true);
            transform.Find("handSkele").gameObject.SetActive(false);
            TranscriptUIManager._instance.ReviveGo.SetActive(true);
            if (Input.GetKeyUp(KeyCode.UpArrow) || Input.GetKeyUp(KeyCode.RightArrow))
            {
                ++IntThree;
            }
            if (Input.GetKeyUp(KeyCode.DownArrow) || Input.GetKeyUp(KeyCode.LeftArrow))
            {
                --IntThree;
            }
            if (IntThree >= (TranscriptUIManager._instance.ReviveSprites).Length)
            {
                IntThree = 0;
            }
            if (IntThree < 0)
            {
                IntThree = (TranscriptUIManager._instance.ReviveSprites).Length - 1;
            }
            transform.localPosition = (TranscriptUIManager._instance.ReviveSprites)[IntThree].transform.localPosition;
            if (Input.GetKeyUp(KeyCode.Return) || Input.GetKeyUp(KeyCode.KeypadEnter))
            {
                // Entry 0 opens the buy prompt for a revive. Any other entry, like Escape, hides
                // ReviveGo and moves to Five with the hand pointer shown.
                if (IntThree == 0)
                {
                    // The cost text depends on ReviveCount: 0 shows a prompt with no amount, 1
                    // shows 2, 2 shows 4, 3 shows 6, and any other value, negatives included,
                    // shows 10, each followed by the store's VirtualCurrency. Apart from that
                    // text, all five branches do the same: switch to Buy, request the BuyIndex
                    // reset, hide ReviveGo, mark the buy type as Revive, set the sprite, clear its
                    // label and show buyGo.
                    if (intfuhuocishu == 0)
                    {
                        type = HandType.Buy;
                        boolfuhuojiaodian2 = true;
                        TranscriptUIManager._instance.ReviveGo.SetActive(false);
                        TranscriptUIManager._instance._buytype = TranscriptUIManager.buytype.Revive;
                        TranscriptUIManager._instance.buyGo.transform.Find("Panel/Sprite").GetComponent<UISprite>().spriteName = "fh";
                        TranscriptUIManager._instance.buyGo.transform.Find("Panel/Sprite/Label").GetComponent<UILabel>().text = string.Empty;
                        TranscriptUIManager._instance.buyGo.transform.Find("Panel/Label").GetComponent<UILabel>().text = "是否复活？";
                        TranscriptUIManager._instance.buyGo.SetActive(true);
                    }
                    else if (intfuhuocishu == 1)
                    {
                        type = HandType.Buy;
                        boolfuhuojiaodian2 = true;
                        TranscriptUIManager._instance.ReviveGo.SetActive(false);
                        TranscriptUIManager._instance._buytype = TranscriptUIManager.buytype.Revive;
                        TranscriptUIManager._instance.buyGo.transform.Find("Panel/Sprite").GetComponent<UISprite>().spriteName = "fh";
                        TranscriptUIManager._instance.buyGo.transform.Find("Panel/Sprite/Label").GetComponent<UILabel>().text = string.Empty;
                        TranscriptUIManager._instance.buyGo.transform.Find("Panel/Label").GetComponent<UILabel>().text = "是否花费2" + UiDataStore.GetInstance().VirtualCurrency + "复活？"; ;
                        TranscriptUIManager._instance.buyGo.SetActive(true);
                    }
                    else if (intfuhuocishu == 2)
                    {
                        type = HandType.Buy;
                        boolfuhuojiaodian2 = true;
                        TranscriptUIManager._instance.ReviveGo.SetActive(false);
                        TranscriptUIManager._instance._buytype = TranscriptUIManager.buytype.Revive;
                        TranscriptUIManager._instance.buyGo.transform.Find("Panel/Sprite").GetComponent<UISprite>().spriteName = "fh";
                        TranscriptUIManager._instance.buyGo.transform.Find("Panel/Sprite/Label").GetComponent<UILabel>().text = string.Empty;
                        TranscriptUIManager._instance.buyGo.transform.Find("Panel/Label").GetComponent<UILabel>().text = "是否花费4" + UiDataStore.GetInstance().VirtualCurrency + "复活？";
                        TranscriptUIManager._instance.buyGo.SetActive(true);
                    }
                    else if (intfuhuocishu == 3)
                    {
                        type = HandType.Buy;
                        boolfuhuojiaodian2 = true;
                        TranscriptUIManager._instance.ReviveGo.SetActive(false);
                        TranscriptUIManager._instance._buytype = TranscriptUIManager.buytype.Revive;
                        TranscriptUIManager._instance.buyGo.transform.Find("Panel/Sprite").GetComponent<UISprite>().spriteName = "fh";
                        TranscriptUIManager._instance.buyGo.transform.Find("Panel/Sprite/Label").GetComponent<UILabel>().text = string.Empty;
                        TranscriptUIManager._instance.buyGo.transform.Find("Panel/Label").GetComponent<UILabel>().text = "是否花费6" + UiDataStore.GetInstance().VirtualCurrency + "复活？";
                        TranscriptUIManager._instance.buyGo.SetActive(true);
                    }
                    else
                    {
                        type = HandType.Buy;
                        boolfuhuojiaodian2 = true;
                        TranscriptUIManager._instance.ReviveGo.SetActive(false);
                        TranscriptUIManager._instance._buytype = TranscriptUIManager.buytype.Revive;
                        TranscriptUIManager._instance.buyGo.transform.Find("Panel/Sprite").GetComponent<UISprite>().spriteName = "fh";
                        TranscriptUIManager._instance.buyGo.transform.Find("Panel/Sprite/Label").GetComponent<UILabel>().text = string.Empty;
                        TranscriptUIManager._instance.buyGo.transform.Find("Panel/Label").GetComponent<UILabel>().text = "是否花费10" + UiDataStore.GetInstance().VirtualCurrency + "复活？";
                        TranscriptUIManager._instance.buyGo.SetActive(true);
                    }
                }
                else
                {
                    TranscriptUIManager._instance.ReviveGo.SetActive(false);
                    type = HandType.Five;
                    transform.Find("hand").gameObject.SetActive(true);
                    transform.Find("handSkele").gameObject.SetActive(false);
                }
                return;
            }
            else if (Input.GetKeyUp(KeyCode.Escape))
            {
                TranscriptUIManager._instance.ReviveGo.SetActive(false);
                type = HandType.Five;
                transform.Find("hand").gameObject.SetActive(true);
                transform.Find("handSkele").gameObject.SetActive(false);
                return;
            }

        }
        if (type == HandType.Four)
        {
            transform.Find("hand").gameObject.SetActive(true);
            transform.Find("handSkele").gameObject.SetActive(false);
            // This state activates no panel, unlike the others.
            if (Input.GetKeyUp(KeyCode.UpArrow) || Input.GetKeyUp(KeyCode.RightArrow))
            {
                ++IntFour;
            }
            if (Input.GetKeyUp(KeyCode.DownArrow) || Input.GetKeyUp(KeyCode.LeftArrow))
            {
                --IntFour;
            }
            if (IntFour >= (TranscriptUIManager._instance.shengli).Length)
            {
                IntFour = 0;
            }
            if (IntFour < 0)
            {
                IntFour = (TranscriptUIManager._instance.shengli).Length - 1;
            }
            transform.localPosition = (TranscriptUIManager._instance.shengli)[IntFour].transform.localPosition;
            // Escape is tested before Enter here, the reverse of the other states, so if both keys
            // are released in the same frame, Shenglibtn(2) wins.
            if (Input.GetKeyUp(KeyCode.Escape))
            {
                TranscriptUIManager._instance.Shenglibtn(2);
                return;
            }
            else if (Input.GetKeyUp(KeyCode.Return) || Input.GetKeyUp(KeyCode.KeypadEnter))
            {
                TranscriptUIManager._instance.Shenglibtn(IntFour);
                return;
            }
        }
        if (type == HandType.Five)
        {
            transform.Find("hand").gameObject.SetActive(true);
            transform.Find("handSkele").gameObject.SetActive(false);
            TranscriptUIManager._instance.shibaiGo.SetActive(true);
            if (Input.GetKeyUp(KeyCode.UpArrow) || Input.GetKeyUp(KeyCode.RightArrow))
            {
                ++IntFive;
            }
            if (Input.GetKeyUp(KeyCode.DownArrow) || Input.GetKeyUp(KeyCode.LeftArrow))
            {
                --IntFive;
            }
            if (IntFive >= (TranscriptUIManager._instance.shibai).Length)
            {
                IntFive = 0;
            }
            if (IntFive < 0)
            {
                IntFive = (TranscriptUIManager._instance.shibai).Length - 1;
            }
            transform.localPosition = (TranscriptUIManager._instance.shibai)[IntFive].transform.localPosition;
            // This state has no Escape handling. Enter only calls Shibaibtn, and the type is not
            // changed here.
            if (Input.GetKeyUp(KeyCode.Return) || Input.GetKeyUp(KeyCode.KeypadEnter))
            {
                TranscriptUIManager._instance.Shibaibtn(IntFive);
                return;
            }
        }
        if (type == HandType.Buy)
        {
            transform.Find("hand").gameObject.SetActive(true);
            transform.Find("handSkele").gameObject.SetActive(false);
            // Stays true on every Buy frame and is cleared only when the prompt closes below.
            TranscriptUIManager._instance.fuhuoBool3 = true;
            // The reset runs once per visit started from Three. On that first frame BuyIndex
            // becomes 1 before the arrows are read, so an arrow released in the same frame moves
            // from 1. If Buy is entered without the request, BuyIndex keeps its last value.
            if (!boolfuhuojiaodian && boolfuhuojiaodian2)
            {
                BuyIndex = 1;
                boolfuhuojiaodian = true;
                boolfuhuojiaodian2 = false;
            }
            if (Input.GetKeyUp(KeyCode.UpArrow) || Input.GetKeyUp(KeyCode.RightArrow))
            {
                ++BuyIndex;
            }
            if (Input.GetKeyUp(KeyCode.DownArrow) || Input.GetKeyUp(KeyCode.LeftArrow))
            {
                --BuyIndex;
            }
            if (BuyIndex >= (TranscriptUIManager._instance.buy).Length)
            {
                BuyIndex = 0;
            }
            if (BuyIndex < 0)
            {
                BuyIndex = (TranscriptUIManager._instance.buy).Length - 1;
            }
            transform.localPosition = (TranscriptUIManager._instance.buy)[BuyIndex].transform.localPosition;
            if (Input.GetKeyUp(KeyCode.Return) || Input.GetKeyUp(KeyCode.KeypadEnter))
            {
                // buyGo is hidden before BuyButton runs. Clearing boolfuhuojiaodian afterwards
                // lets the next revive prompt reset BuyIndex again.
                TranscriptUIManager._instance.buyGo.SetActive(false);
                TranscriptUIManager._instance.BuyButton(BuyIndex);
                transform.Find("hand").gameObject.SetActive(true);
                transform.Find("handSkele").gameObject.SetActive(false);
                TranscriptUIManager._instance.fuhuoBool3 = false;
                boolfuhuojiaodian = false;
                return;
            }
            else if (Input.GetKeyUp(KeyCode.Escape))
            {
                TranscriptUIManager._instance.buyGo.SetActive(false);
                // Escape counts as confirming entry 1, the same entry the cursor starts on after a
                // revive prompt.
                TranscriptUIManager._instance.BuyButton(1);
                transform.Find("hand").gameObject.SetActive(true);
                transform.Find("handSkele").gameObject.SetActive(false);
                TranscriptUIManager._instance.fuhuoBool3 = false;
                boolfuhuojiaodian = false;
                return;
            }
        }
        if (type == HandType.seven) {
            transform.Find("hand").gameObject.SetActive(true);
            transform.Find("handSkele").gameObject.SetActive(false);
            TranscriptUIManager._instance.kaipaiGo.SetActive(true);
            // In free mode, Right steps 0 to 7 and wraps from 7 to 0, whatever the kaipai length.
            // In restricted mode, Right cycles 5 to 7, 7 to 6 and 6 to 5, then returns at once, so
            // the pointer moves on the next frame and Escape and Enter are not read in this frame.
            if (Input.GetKeyUp(KeyCode.RightArrow))
            {
                if (boolkaipaiArray)
                {
                    if (IntSeven == 5)
                    {
                        IntSeven = 7;
                    }
                    else if (IntSeven == 6)
                    {
                        IntSeven = 5;
                    }
                    else
                    {
                        IntSeven = 6;
                    }
                    return;
                }
                ++IntSeven;
                if (IntSeven > 7)
                {
                    IntSeven = 0;
                }
            }
            // In free mode, Up sends 0 to 4 to 7, 7 to 5, and 5 or 6 to 0. In restricted mode, 5
            // or 6 go to 7 and anything else goes to 5. If several arrows are released in one
            // free-mode frame, they apply in the order Right, Up, Down, Left.
            if (Input.GetKeyUp(KeyCode.UpArrow))
            {
                if (boolkaipaiArray)
                {
                    if (IntSeven == 5 || IntSeven == 6)
                    {
                        IntSeven = 7;
                    }
                    else
                    {
                        IntSeven = 5;
                    }
                    return;
                }
                if (IntSeven == 7)
                {
                    IntSeven = 5;
                }
                else if (IntSeven == 6)
                {
                    IntSeven = 0;
                }
                else if (IntSeven == 5)
                {
                    IntSeven = 0;
                }
                else if (IntSeven >= 0 && IntSeven <= 4)
                {
                    IntSeven = 7;
                }
            }
            // Free-mode Down mirrors Up: 0 to 4 go to 5, 5 or 6 go to 7, and 7 goes to 0.
            if (Input.GetKeyUp(KeyCode.DownArrow))
            {
                if (boolkaipaiArray)
                {
                    if (IntSeven == 5 || IntSeven == 6)
                    {
                        IntSeven = 7;
                    }
                    else
                    {
                        IntSeven = 5;
                    }
                    return;
                }
                if (IntSeven == 7)
                {
                    IntSeven = 0;
                }
                else if (IntSeven == 6)
                {
                    IntSeven = 7;
                }
                else if (IntSeven == 5)
                {
                    IntSeven = 7;
                }
                else if (IntSeven >= 0 && IntSeven <= 4)
                {
                    IntSeven = 5;
                }
            }
            // Restricted Left runs 5 to 6, 6 to 7 and 7 to 5, the reverse of Right. Free Left
            // steps down, with 0 wrapping to 7.
            if (Input.GetKeyUp(KeyCode.LeftArrow))
            {
                if (boolkaipaiArray)
                {
                    if (IntSeven == 5)
                    {
                        IntSeven = 6;
                    }
                    else if (IntSeven == 6)
                    {
                        IntSeven = 7;
                    }
                    else
                    {
                        IntSeven = 5;
                    }
                    return;
                }
                --IntSeven;
                if (IntSeven < 0)
                {
                    IntSeven = 7;
                }
            }
            // This wrap uses the real kaipai length. With six entries, for example, a free-mode
            // value of 6 or 7 becomes 0 here.
            if (IntSeven >= (TranscriptUIManager._instance.kaipai).Length)
            {
                IntSeven = 0;
            }
            if (IntSeven < 0)
            {
                IntSeven = (TranscriptUIManager._instance.kaipai).Length - 1;
            }
            transform.localPosition = (TranscriptUIManager._instance.kaipai)[IntSeven].transform.localPosition;
            // Escape swaps the pointer to handSkele and calls Kapai(1), the same as the btn2 and
            // btn3 entries.
            if (Input.GetKeyUp(KeyCode.Escape))
            {
                transform.Find("hand").gameObject.SetActive(false);
                transform.Find("handSkele").gameObject.SetActive(true);
                TranscriptUIManager._instance.Kapai(1);
            }
            else if (Input.GetKeyUp(KeyCode.Return) || Input.GetKeyUp(KeyCode.KeypadEnter))
            {
                // After one card has been taken, Enter on ka1 to ka5 does nothing, while the btn
                // entries still work.
                if (kapaiBool)
                {
                    if ((TranscriptUIManager._instance.kaipai[IntSeven]).name == "ka1" || (TranscriptUIManager._instance.kaipai[IntSeven]).name == "ka2" || (TranscriptUIManager._instance.kaipai[IntSeven]).name == "ka3" || (TranscriptUIManager._instance.kaipai[IntSeven]).name == "ka4" || (TranscriptUIManager._instance.kaipai[IntSeven]).name == "ka5")
                    {
                        return;
                    }
                }
                // Entries are matched by GameObject name, not by index. ka1 to ka5 call Kapai with
                // 2 to 6, mark a card as taken, and then fall through to the restricted-mode
                // switch below.
                if ((TranscriptUIManager._instance.kaipai[IntSeven]).name == "ka1")
                {
                    kapaiBool = true;
                    TranscriptUIManager._instance.Kapai(2);
                }
                if ((TranscriptUIManager._instance.kaipai[IntSeven]).name == "ka2")
                {
                    kapaiBool = true;
                    TranscriptUIManager._instance.Kapai(3);
                }
                if ((TranscriptUIManager._instance.kaipai[IntSeven]).name == "ka3")
                {
                    kapaiBool = true;
                    TranscriptUIManager._instance.Kapai(4);
                }
                if ((TranscriptUIManager._instance.kaipai[IntSeven]).name == "ka4")
                {
                    kapaiBool = true;
                    TranscriptUIManager._instance.Kapai(5);
                }
                if ((TranscriptUIManager._instance.kaipai[IntSeven]).name == "ka5")
                {
                    kapaiBool = true;
                    TranscriptUIManager._instance.Kapai(6);
                }
                // btn1 calls Kapai(0) and keeps the hand pointer. btn2 and btn3 both call Kapai(1)
                // and switch to handSkele.
                if ((TranscriptUIManager._instance.kaipai[IntSeven]).name == "btn1")
                {
                    TranscriptUIManager._instance.Kapai(0);
                    return;
                }
                else if ((TranscriptUIManager._instance.kaipai[IntSeven]).name == "btn2")
                {
                    TranscriptUIManager._instance.Kapai(1);
                    transform.Find("hand").gameObject.SetActive(false);
                    transform.Find("handSkele").gameObject.SetActive(true);
                    return;
                }
                else if ((TranscriptUIManager._instance.kaipai[IntSeven]).name == "btn3")
                {
                    TranscriptUIManager._instance.Kapai(1);
                    transform.Find("hand").gameObject.SetActive(false);
                    transform.Find("handSkele").gameObject.SetActive(true);
                    return;
                }
                // Reached after a ka entry or any unmatched name. The first time, restricted mode
                // starts with the cursor on 5, and the position is updated at once rather than on
                // the next frame.
                if (!boolkaipaiArray)
                {
                    boolkaipaiArray = true;
                    IntSeven = 5;
                    transform.localPosition = (TranscriptUIManager._instance.kaipai)[IntSeven].transform.localPosition;
                }
            }
        }
	}
}
