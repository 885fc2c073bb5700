/*
 * Moves an on-screen hand cursor across two menus and acts on the selected entry. The hero row in
 * Jiemian[19] is driven by Onjineng6 to Onjineng9. Horizontal moves scroll the six btn sprites in
 * 286-unit steps, hide those outside x -450..450 and wrap between btn1 and btn6. Onjineng6 either
 * writes 6 into the player record or opens a purchase or shop prompt, and Onjineng9 closes the row
 * and shows the screen named by _inshangchengtype. The task lists in renwuSprite2 and
 * renwuSprite3, chosen by _renwutype, are walked vertically by OnrenwuDown and OnTaskPointerUp,
 * which scroll rows by 103 and jump to a tab button at either end. All of these share
 * currentButton and the hand's own transform, and each move method ends by placing the hand on
 * currentButton.
 */
using UnityEngine;

public partial class ActivityRewardController : MonoBehaviour {  //控制所有指示手的上下移动
	/// <summary>
	/// Handles confirming the sixth hero slot. Which branch runs depends only on two stored values:
	/// player6's finish field and the zuanshi balance.
	/// </summary>
	public void Onjineng6()
	{
        // A finish value of exactly 1 takes the owned path. Any other value falls through to the
        // price check.
        if(UiDataStore.GetInstance().loadUiData("player6").finish==1)
        {
            // Stores 6 in the finish field of the player key before the button sprites are
            // updated.
            UiDataStore.GetInstance().WriteUiDate("player", csenum.finish, 6);
            // Gives btn6 sprite 18 at 106x42 and every other button sprite 19 at 72x42, so btn6
            // alone carries the wider sprite. btn1 is set last but is treated the same as btn2 to
            // btn5.
            UIManager._intance.Jiemian[19].transform.Find("btn6/Sprite").GetComponent<UISprite>().spriteName = "18";
            UIManager._intance.Jiemian[19].transform.Find("btn6/Sprite").GetComponent<UISprite>().SetDimensions(106, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn2/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn2/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn3/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn3/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn4/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn4/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn5/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn5/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn1/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn1/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
        }
        else
        {
            // The check is inclusive: a balance of exactly 280 opens the purchase prompt, while
            // 279 opens the shop prompt.
            if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 280)
            {
                // Records which item and menu the prompt belongs to and switches _type to the
                // Secondary panel. That panel's label in Jiemian[14] asks whether to spend 280
                // diamonds on the hero, and its picture is set to libao4. InitiaHand is called
                // only after all of this state is set.
                _ercitype = ercitype.player6;
                _ercitype2 = ercitype2.jineng;
                _type = PanelKind.Secondary;
                UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费280钻石购买英雄？";
                UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName = "libao4";
                InitiaHand();
            }
            else
            {
                // Only _ercitype2 is set here; _ercitype keeps whatever value it had. The label in
                // Jiemian[17] asks whether to enter the shop because diamonds are short, and
                // _gongnengtype is pointed at zuanshi.
                _ercitype2 = ercitype2.jineng;
                _type = PanelKind.tishi2;
                UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text = "钻石不足是否进入商城？"; 
                _gongnengtype = gongnengtype.zuanshi;
                InitiaHand();
            }
        }

   
		
	}
    /// <summary>
    /// Moves the hand one button to the right along the hero row. Buttons scroll left first when
    /// needed, then visibility is refreshed. After that, either a wrap (from back or btn6 to btn1)
    /// or the neighbour search picks the new currentButton. The sprite named back is never moved or
    /// hidden by these loops.
    /// </summary>
    public void Onjineng7()   //左移
    {
        
        // Example: in the start layout btn4 sits at 430, which is past 420. Every button then
        // moves 286 left (btn1 -716, btn2 -430, btn3 -144, btn4 144, btn5 430, btn6 716) before
        // the neighbour search reads the new positions.
        if (currentButton.transform.localPosition.x > 420)
        {
            for (var i = 0; i < UIManager._intance.jinengSprite.Length; i++)
            {
                if (UIManager._intance.jinengSprite[i].name != "back")
                {
                    UIManager._intance.jinengSprite[i].transform.localPosition = new Vector2(UIManager._intance.jinengSprite[i].transform.localPosition.x - 286, UIManager._intance.jinengSprite[i].transform.localPosition.y);
                }
                
            }
        }
        
        // Any button whose x falls outside -450..450 is deactivated, and any button inside that
        // range is activated. After the example shift, btn1 and btn6 are hidden and btn2 to btn5
        // are shown.
        for (var i = 0; i < UIManager._intance.jinengSprite.Length; i++)
        {
            if (UIManager._intance.jinengSprite[i].name != "back")
            {
                if (UIManager._intance.jinengSprite[i].transform.localPosition.x < -450 || UIManager._intance.jinengSprite[i].transform.localPosition.x > 450)
                {
                    UIManager._intance.jinengSprite[i].gameObject.SetActive(false);
                }
                else
                {
                    UIManager._intance.jinengSprite[i].gameObject.SetActive(true);
                }
            }
            
        }

        // From "back", moving right goes to btn1 and skips the normal neighbour search.
        if (currentButton.name == "back")
        {
            // If no sprite is named btn1, this loop ends without returning and the neighbour
            // search at the end still runs.
            for (var i = 0; i < UIManager._intance.jinengSprite.Length; i++)
            {
                if (UIManager._intance.jinengSprite[i].name == "btn1")
                {
                    currentButton = UIManager._intance.jinengSprite[i].gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                    return;
                }
            }
        }
        else if (currentButton.name == "btn6")
        {
            // From btn6 the row wraps around. The absolute positions below restore the start
            // layout, overwriting any shift already made earlier in this call.
            for (var i = 0; i < UIManager._intance.jinengSprite.Length; i++)
            {
                if (UIManager._intance.jinengSprite[i].name != "back")
                {
                    if (UIManager._intance.jinengSprite[i].name == "btn1")
                    {
                        // The start layout spaces buttons about 286 apart: btn1 -430, btn2 -144,
                        // btn3 142, btn4 430, btn5 716, btn6 1002. Only btn1 to btn4 fall inside
                        // the visible range.
                        UIManager._intance.jinengSprite[i].transform.localPosition = new Vector2(-430, UIManager._intance.jinengSprite[i].transform.localPosition.y);
                    }
                    if (UIManager._intance.jinengSprite[i].name == "btn2")
                    {
                        UIManager._intance.jinengSprite[i].transform.localPosition = new Vector2(-144, UIManager._intance.jinengSprite[i].transform.localPosition.y);
                    }
                    if (UIManager._intance.jinengSprite[i].name == "btn3")
                    {
                        UIManager._intance.jinengSprite[i].transform.localPosition = new Vector2(142, UIManager._intance.jinengSprite[i].transform.localPosition.y);
                    }
                    if (UIManager._intance.jinengSprite[i].name == "btn4")
                    {
                        UIManager._intance.jinengSprite[i].transform.localPosition = new Vector2(430, UIManager._intance.jinengSprite[i].transform.localPosition.y);
                    }
                    if (UIManager._intance.jinengSprite[i].name == "btn5")
                    {
                        UIManager._intance.jinengSprite[i].transform.localPosition = new Vector2(716, UIManager._intance.jinengSprite[i].transform.localPosition.y);
                    }
                    if (UIManager._intance.jinengSprite[i].name == "btn6")
                    {
                        UIManager._intance.jinengSprite[i].transform.localPosition = new Vector2(1002, UIManager._intance.jinengSprite[i].transform.localPosition.y);
                    }


                }
            }
            // Visibility has to be recomputed here, because the earlier pass used the positions
            // from before the reset.
            for (var i = 0; i < UIManager._intance.jinengSprite.Length; i++)
            {
                if (UIManager._intance.jinengSprite[i].name != "back")
                {
                    if (UIManager._intance.jinengSprite[i].transform.localPosition.x < -450 || UIManager._intance.jinengSprite[i].transform.localPosition.x > 450)
                    {
                        UIManager._intance.jinengSprite[i].gameObject.SetActive(false);
                    }
                    else
                    {
                        UIManager._intance.jinengSprite[i].gameObject.SetActive(true);
                    }
                }

            }
            // The hand lands on btn1, which is now back at x -430.
            for (var i = 0; i < UIManager._intance.jinengSprite.Length; i++)
            {
                if (UIManager._intance.jinengSprite[i].name == "btn1")
                {
                    currentButton = UIManager._intance.jinengSprite[i].gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                    return;
                }
            }
        }
        // This runs only when no wrap or jump happened.
        currentButton = handRightMove(UIManager._intance.jinengSprite, 50);
        transform.localPosition = currentButton.transform.localPosition;
    }
   /// <summary>
   /// Moves the hand one button to the left. It follows the same steps as Onjineng7, but wraps from
   /// btn1 to btn6 and falls back to handLeftMove.
   /// </summary>
   public void Onjineng8()   //右移
    {
        // This mirrors the right move. Once the hand is past x -420, every button except "back"
        // shifts 286 right, bringing the previous button into view.
        if (currentButton.transform.localPosition.x < -420)
        {
            // Example: from the scrolled layout (btn1 -716, btn2 -430 ... btn6 716), a hand on
            // btn2 at -430 is below -420. Every button then shifts +286, which returns btn1 to
            // -430 and sends btn6 to 1002.
            for (var i = 0; i < UIManager._intance.jinengSprite.Length; i++)
            {
                if (UIManager._intance.jinengSprite[i].name != "back")
                {
                    UIManager._intance.jinengSprite[i].transform.localPosition = new Vector2(UIManager._intance.jinengSprite[i].transform.localPosition.x + 286, UIManager._intance.jinengSprite[i].transform.localPosition.y);
                }
                
            }
        }
        
        for (var i = 0; i < UIManager._intance.jinengSprite.Length; i++)
        {
            if (UIManager._intance.jinengSprite[i].name != "back")
            {
                if (UIManager._intance.jinengSprite[i].transform.localPosition.x < -450 || UIManager._intance.jinengSprite[i].transform.localPosition.x > 450)
                {
                    UIManager._intance.jinengSprite[i].gameObject.SetActive(false);
                }
                else
                {
                    UIManager._intance.jinengSprite[i].gameObject.SetActive(true);
                }
            }
        }
        // From back, the left move also goes to btn1, just as the right move does.
        if (currentButton.name == "back")
        {
            for (var i = 0; i < UIManager._intance.jinengSprite.Length; i++)
            {
                if (UIManager._intance.jinengSprite[i].name == "btn1")
                {
                    currentButton = UIManager._intance.jinengSprite[i].gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                    return;
                }
            }
        }
        else if (currentButton.name == "btn1")
        {
            // Wrapping from btn1 first restores the start layout, then slides it 572 to the left
            // (two 286 steps) so the row ends on btn6.
            for (var i = 0; i < UIManager._intance.jinengSprite.Length; i++)
            {
                if (UIManager._intance.jinengSprite[i].name != "back")
                {
                    if (UIManager._intance.jinengSprite[i].name == "btn1")
                    {
                        UIManager._intance.jinengSprite[i].transform.localPosition = new Vector2(-430, UIManager._intance.jinengSprite[i].transform.localPosition.y);
                    }
                    if (UIManager._intance.jinengSprite[i].name == "btn2")
                    {
                        UIManager._intance.jinengSprite[i].transform.localPosition = new Vector2(-144, UIManager._intance.jinengSprite[i].transform.localPosition.y);
                    }
                    if (UIManager._intance.jinengSprite[i].name == "btn3")
                    {
                        UIManager._intance.jinengSprite[i].transform.localPosition = new Vector2(142, UIManager._intance.jinengSprite[i].transform.localPosition.y);
                    }
                    if (UIManager._intance.jinengSprite[i].name == "btn4")
                    {
                        UIManager._intance.jinengSprite[i].transform.localPosition = new Vector2(430, UIManager._intance.jinengSprite[i].transform.localPosition.y);
                    }
                    if (UIManager._intance.jinengSprite[i].name == "btn5")
                    {
                        UIManager._intance.jinengSprite[i].transform.localPosition = new Vector2(716, UIManager._intance.jinengSprite[i].transform.localPosition.y);
                    }
                    if (UIManager._intance.jinengSprite[i].name == "btn6")
                    {
                        UIManager._intance.jinengSprite[i].transform.localPosition = new Vector2(1002, UIManager._intance.jinengSprite[i].transform.localPosition.y);
                    }

                }
            }
            // After this shift the positions are btn1 -1002, btn2 -716, btn3 -430, btn4 -142, btn5
            // 144, btn6 430. The next loop therefore shows btn3 to btn6 and hides btn1 and btn2.
            for (var i = 0; i < UIManager._intance.jinengSprite.Length; i++)
            {
                if (UIManager._intance.jinengSprite[i].name != "back")
                {
                    UIManager._intance.jinengSprite[i].transform.localPosition = new Vector2(UIManager._intance.jinengSprite[i].transform.localPosition.x - 572, UIManager._intance.jinengSprite[i].transform.localPosition.y);
                }
                    
            }
            for (var i = 0; i < UIManager._intance.jinengSprite.Length; i++)
            {
                if (UIManager._intance.jinengSprite[i].name != "back")
                {
                    if (UIManager._intance.jinengSprite[i].transform.localPosition.x < -450 || UIManager._intance.jinengSprite[i].transform.localPosition.x > 450)
                    {
                        UIManager._intance.jinengSprite[i].gameObject.SetActive(false);
                    }
                    else
                    {
                        UIManager._intance.jinengSprite[i].gameObject.SetActive(true);
                    }
                }
            }
            // The hand lands on btn6 at x 430.
            for (var i = 0; i < UIManager._intance.jinengSprite.Length; i++)
            {
                if (UIManager._intance.jinengSprite[i].name == "btn6")
                {
                    currentButton = UIManager._intance.jinengSprite[i].gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                    return;
                }
            }
        }
        

        // Reached when currentButton is neither back nor btn1, or when the named target sprite is
        // not found in the row.
        currentButton = handLeftMove(UIManager._intance.jinengSprite, 50);
        transform.localPosition = currentButton.transform.localPosition;
    }
    /// <summary>
    /// Closes the hero row in Jiemian[19] and hands control to the screen recorded in
    /// _inshangchengtype. When juesebool1 is set, it overrides that record and forces the zhanqian
    /// path.
    /// </summary>
    public void Onjineng9()
    {
        UIManager._intance.Jiemian[19].SetActive(false);
		if (juesebool1)
		{
			_inshangchengtype = Inshangchengtype.zhanqian;
		}

        // In the gongneng case, _type becomes the gongneng panel and no other Jiemian is shown.
        // The juqing case shows Jiemian[7], and the zhanqian case shows Jiemian[9] and clears
        // juesebool1.
        switch (_inshangchengtype)
        {
            case Inshangchengtype.gongneng:
				UIManager._intance.Jiemian[19].SetActive(false);//隐藏第十九界面
                _type = PanelKind.gongneng;
                InitiaHand();

                break;
            case Inshangchengtype.juqing:
				UIManager._intance.Jiemian[19].SetActive(false);
				UIManager._intance.Jiemian[7].SetActive(true);
                _type = PanelKind.juqing;
				_inshangchengtype = Inshangchengtype.gongneng;//为了打开后出来的第十九界面从功能开始
                InitiaHand();
                break;
			case Inshangchengtype.zhanqian:
				UIManager._intance.Jiemian[19].SetActive(false);
				UIManager._intance.Jiemian[9].SetActive(true);
				_type = PanelKind.Battle;
				// Resetting the record here matches the juqing case, so the next close without the
				// override takes the gongneng path.
				_inshangchengtype = Inshangchengtype.gongneng;
				InitiaHand();
				// Clearing the flag stops the override from firing again on the next call.
				juesebool1 = false;
				break;
            default:
                break;
		}
        // InitiaHand runs again after the switch. The three listed cases therefore call it twice,
        // and any other value calls it only once.
        InitiaHand();
    }
    /// <summary>
    /// Moves the hand down through the task list picked by _renwutype: renwuSprite2 for meiri and
    /// renwuSprite3 for chengjiu. From a tab button it jumps to the top row, and from the last row
    /// it wraps back to a tab. Otherwise it may scroll the rows up by 103, then asks handDownMove
    /// for the next row.
    /// </summary>
    public void OnrenwuDown()
    {
        // RenwuTag[0] marks the tab buttons. Pressing down on one selects the highest row of the
        // active list.
        if (currentButton.CompareTag(UIManager._intance.RenwuTag[0]))   //按的是按钮
        {
            if (_renwutype == renwutype.chengjiu)    //如果是成就列表
            {
                // tu is the same array object as renwuSprite3, so this sort reorders UIManager's
                // array in place. Each pass swaps in any later entry with a higher y, leaving the
                // array ordered from top to bottom. For example, y values 10, 50, 30 become 50,
                // 30, 10.
                UISprite[] tu = UIManager._intance.renwuSprite3;
                for (var i = 0; i < tu.Length; i++)
                {
                    for (var j = i; j < tu.Length; j++)
                    {
                        if (tu[j].transform.localPosition.y > tu[i].transform.localPosition.y)
                        {
                            UISprite temp = tu[i];
                            tu[i] = tu[j];
                            tu[j] = temp;
                        }
                    }
                }
                currentButton = tu[0].gameObject;
                transform.localPosition = currentButton.transform.localPosition;
            }
            else    //如果是每日列表
            {
                // This is the same sort for the daily list. Any _renwutype other than chengjiu
                // takes this branch.
                UISprite[] tu = UIManager._intance.renwuSprite2;
                for (var i = 0; i < tu.Length; i++)
                {
                    for (var j = i; j < tu.Length; j++)
                    {
                        if (tu[j].transform.localPosition.y > tu[i].transform.localPosition.y)
                        {
                            UISprite temp = tu[i];
                            tu[i] = tu[j];
                            tu[j] = temp;
                        }
                    }
                }
                currentButton = tu[0].gameObject;
                transform.localPosition = currentButton.transform.localPosition;
            }
            return;
        }
        // Only meiri and chengjiu move the hand. Any other value leaves currentButton unchanged,
        // and the last line just reapplies its position.
        switch (_renwutype)
        {
            case renwutype.meiri:
                UISprite[] meiriTu = UIManager._intance.renwuSprite2;
                for (var i = 0; i < meiriTu.Length; i++)
                {
                    for (var j = i; j < meiriTu.Length; j++)
                    {
                        if (meiriTu[j].transform.localPosition.y > meiriTu[i].transform.localPosition.y)
                        {
                            UISprite temp = meiriTu[i];
                            meiriTu[i] = meiriTu[j];
                            meiriTu[j] = temp;
                        }
                    }
                }
                // The match is by tag, not by object, so any current row that shares the lowest
                // row's tag counts as the end of the list.
                if(currentButton.CompareTag(meiriTu[meiriTu.Length-1].tag))
                {
                    
                    // Every daily entry, tab-tagged ones included, moves down 309 (three of the
                    // 103 steps added below). The hand then jumps to the first tab-tagged sprite
                    // in renwuSprite.
                    for(var i=0;i<UIManager._intance.renwuSprite2.Length;i++)
                    {
                        UIManager._intance.renwuSprite2[i].transform.localPosition = new Vector2(UIManager._intance.renwuSprite2[i].transform.localPosition.x, UIManager._intance.renwuSprite2[i].transform.localPosition.y-309);
                    }
                    for(var i=0;i<UIManager._intance.renwuSprite.Length;i++)
                    {
                        if(UIManager._intance.renwuSprite[i].CompareTag(UIManager._intance.RenwuTag[0]))
                        {
                            currentButton = UIManager._intance.renwuSprite[i].gameObject;
                            transform.localPosition = currentButton.transform.localPosition;
                            return;
                        }
                    }
                }
                // The list scrolls one row only while the hand is below y -195 and strictly
                // between x -92 and 248. For example, a hand at (100, -200) moves every non-tab
                // row up 103 before the search, while a hand at (300, -200) moves nothing.
                if (transform.localPosition.y < -195)
                {
                    if (transform.localPosition.x > -92)
                    {
                        if(transform.localPosition.x < 248)
                        {
                            for (var i = 0; i < UIManager._intance.renwuSprite2.Length; i++)
                            {
                                if (!UIManager._intance.renwuSprite2[i].CompareTag(UIManager._intance.RenwuTag[0]))
                                {
                                    UIManager._intance.renwuSprite2[i].transform.localPosition = new Vector2(UIManager._intance.renwuSprite2[i].transform.localPosition.x, UIManager._intance.renwuSprite2[i].transform.localPosition.y+103);
                                }
                            }
                        }
                    }
                }
                // handDownMove receives the reordered array and 50 and returns a sprite whose
                // GameObject becomes currentButton. It reads positions after any scroll, so it
                // sees the shifted rows.
                currentButton = (handDownMove(UIManager._intance.renwuSprite2, 50)).gameObject;
                break;
            case renwutype.chengjiu:
                UISprite[] tu = UIManager._intance.renwuSprite3;
                for (var i = 0; i < tu.Length; i++)
                {
                    for (var j = i; j < tu.Length; j++)
                    {
                        if (tu[j].transform.localPosition.y > tu[i].transform.localPosition.y)
                        {
                            UISprite temp = tu[i];
                            tu[i] = tu[j];
                            tu[j] = temp;
                        }
                    }
                }
                // Achievements use the same tag-based end test. Here the wrap shifts every
                // achievement entry down 824, which is eight 103 steps.
                if (currentButton.CompareTag(tu[tu.Length - 1].tag))
                {

                    for (var i = 0; i < UIManager._intance.renwuSprite3.Length; i++)
                    {
                        UIManager._intance.renwuSprite3[i].transform.localPosition = new Vector2(UIManager._intance.renwuSprite3[i].transform.localPosition.x, UIManager._intance.renwuSprite3[i].transform.localPosition.y - 824);
                    }
                    for (var i = 0; i < UIManager._intance.renwuSprite.Length; i++)
                    {
                        if (UIManager._intance.renwuSprite[i].CompareTag(UIManager._intance.RenwuTag[0]))
                        {
                            currentButton = UIManager._intance.renwuSprite[i].gameObject;
                            transform.localPosition = currentButton.transform.localPosition;
                            return;
                        }
                    }
                }
                // This is the same scroll band as the daily list, applied to the achievement rows.
                if (transform.localPosition.y < -195)
                {
                    if (transform.localPosition.x > -92)
                    {
                        if (transform.localPosition.x < 248)
                        {
                            for (var i = 0; i < UIManager._intance.renwuSprite3.Length; i++)
                            {
                                if (!UIManager._intance.renwuSprite3[i].CompareTag(UIManager._intance.RenwuTag[0]))
                                {
                                    UIManager._intance.renwuSprite3[i].transform.localPosition = new Vector2(UIManager._intance.renwuSprite3[i].transform.localPosition.x, UIManager._intance.renwuSprite3[i].transform.localPosition.y + 103);
                                }
                            }
                        }
                    }
                }
                // The search runs on the achievement array after the sort and any scroll.
                currentButton = (handDownMove(UIManager._intance.renwuSprite3, 50)).gameObject;
                break;
            default:
                break;
        }
        transform.localPosition = currentButton.transform.localPosition;
    }
    /// <summary>
    /// Moves the hand up through the active task list. A tab button still leads to the top row, the
    /// top row leads back to a tab, and otherwise the rows may scroll down by 103 before handUpMove
    /// picks the next row.
    /// </summary>
    public void OnTaskPointerUp()
    {
        // This uses the same tab test and top-row selection as the downward move.
        if (currentButton.CompareTag(UIManager._intance.RenwuTag[0]))   //按的是按钮
        {
            if (_renwutype == renwutype.chengjiu)    //如果是成就列表
            {
                UISprite[] tu = UIManager._intance.renwuSprite3;
                for (var i = 0; i < tu.Length; i++)
                {
                    for (var j = i; j < tu.Length; j++)
                    {
                        if (tu[j].transform.localPosition.y > tu[i].transform.localPosition.y)
                        {
                            UISprite temp = tu[i];
                            tu[i] = tu[j];
                            tu[j] = temp;
                        }
                    }
                }
                currentButton = tu[0].gameObject;
                transform.localPosition = currentButton.transform.localPosition;
            }
            else    //如果是每日列表
            {
                UISprite[] tu = UIManager._intance.renwuSprite2;
                for (var i = 0; i < tu.Length; i++)
                {
                    for (var j = i; j < tu.Length; j++)
                    {
                        if (tu[j].transform.localPosition.y > tu[i].transform.localPosition.y)
                        {
                            UISprite temp = tu[i];
                            tu[i] = tu[j];
                            tu[j] = temp;
                        }
                    }
                }
                currentButton = tu[0].gameObject;
                transform.localPosition = currentButton.transform.localPosition;
            }
            return;
        }
        switch (_renwutype)
        {
            case renwutype.meiri:
                UISprite[] meiriTu = UIManager._intance.renwuSprite2;
                for (var i = 0; i < meiriTu.Length; i++)
                {
                    for (var j = i; j < meiriTu.Length; j++)
                    {
                        if (meiriTu[j].transform.localPosition.y > meiriTu[i].transform.localPosition.y)
                        {
                            UISprite temp = meiriTu[i];
                            meiriTu[i] = meiriTu[j];
                            meiriTu[j] = temp;
                        }
                    }
                }
                // The upward wrap starts from the highest row, which is meiriTu[0] after the sort,
                // again matched by tag. Unlike the downward wrap, no rows are shifted before the
                // hand jumps to the tab.
                if(currentButton.CompareTag(meiriTu[0].tag))
                {
                    for(var i=0;i<UIManager._intance.renwuSprite.Length;i++)
                    {
                        if (UIManager._intance.renwuSprite[i].CompareTag(UIManager._intance.RenwuTag[0]))
                        {
                            currentButton = UIManager._intance.renwuSprite[i].gameObject;
                            transform.localPosition = currentButton.transform.localPosition;
                            return;
                        }
                    }
                }
                // The scroll band here is above y 112, with the same x bounds as the downward
                // move. For example, a hand at (0, 120) moves every non-tab row down 103.
                if (transform.localPosition.y > 112)
                {
                    if (transform.localPosition.x > -92)
                    {
                        if (transform.localPosition.x < 248)
                        {
                            if (!currentButton.CompareTag(UIManager._intance.RenwuTag[0]))
                            {
                                for (var i = 0; i < UIManager._intance.renwuSprite2.Length; i++)
                                {
                                    if (!UIManager._intance.renwuSprite2[i].CompareTag(UIManager._intance.RenwuTag[0]))
                                    {
                                        UIManager._intance.renwuSprite2[i].transform.localPosition = new Vector2(UIManager._intance.renwuSprite2[i].transform.localPosition.x, UIManager._intance.renwuSprite2[i].transform.localPosition.y - 103);
                                    }
                                }
                            }
                        }
                    }
                }
                // handUpMove searches the rows after any shift and returns the sprite that becomes
                // currentButton.
                currentButton = (handUpMove(UIManager._intance.renwuSprite2, 50)).gameObject;
                break;
            case renwutype.chengjiu:
                UISprite[] tu = UIManager._intance.renwuSprite3;
                for (var i = 0; i < tu.Length; i++)
                {
                    for (var j = i; j < tu.Length; j++)
                    {
                        if (tu[j].transform.localPosition.y > tu[i].transform.localPosition.y)
                        {
                            UISprite temp = tu[i];
                            tu[i] = tu[j];
                            tu[j] = temp;
                        }
                    }
                }
                // This is the same top-row test for achievements, again with no shift before
                // jumping to the tab.
                if (currentButton.CompareTag(tu[0].tag))
                {
                    for (var i = 0; i < UIManager._intance.renwuSprite.Length; i++)
                    {
                        if (UIManager._intance.renwuSprite[i].CompareTag(UIManager._intance.RenwuTag[0]))
                        {
                            currentButton = UIManager._intance.renwuSprite[i].gameObject;
                            transform.localPosition = currentButton.transform.localPosition;
                            return;
                        }
                    }
                }
                // This is the same upward scroll band, applied to the achievement rows.
                if (transform.localPosition.y > 112)
                {
                    if (transform.localPosition.x > -92)
                    {
                        if (transform.localPosition.x < 248)
                        {
                            if (!currentButton.CompareTag(UIManager._intance.RenwuTag[0]))
                            {
                                for (var i = 0; i < UIManager._intance.renwuSprite3.Length; i++)
                                {
                                    if (!UIManager._intance.renwuSprite3[i].CompareTag(UIManager._intance.RenwuTag[0]))
                                    {
                                        UIManager._intance.renwuSprite3[i].transform.localPosition = new Vector2(UIManager._intance.renwuSprite3[i].transform.localPosition.x, UIManager._intance.renwuSprite3[i].transform.localPosition.y - 103);
                                    }
                                }
                            }
                        }
                    }
                }
                currentButton = (handUpMove(UIManager._intance.renwuSprite3, 50)).gameObject;
                break;
            default:
                break;
        }
        // Reapplies the hand position from currentButton. For an unmatched _renwutype, this is the
        // button that was already selected.
        transform.localPosition = currentButton.transform.localPosition;
    }
}
