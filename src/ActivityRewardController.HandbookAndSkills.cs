/*
 * Handles directional and confirm input for two panels through one cursor: the controller's own
 * transform is moved onto the sprite held in the shared field currentButton. For the tujianSprite
 * grid, Ontujian2 to Ontujian5 move up, right, down and left across cells gezi1 to gezi39 and a
 * separate tujianclose button. The cells sit in rows of five, with a last row of four (gezi36 to
 * gezi39). Moves wrap at row ends, and every sprite except tujianclose scrolls by 110 when the
 * cursor is beyond y 34 or y -184. Each move sets currentButton, copies that sprite's
 * localPosition to the cursor and calls Tujian(). The Onjineng handlers write the chosen hero
 * number into the "player" record in UiDataStore and restyle btn1 to btn6 on Jiemian[19], or, for
 * a hero not yet owned, set _type and related fields and call InitiaHand() to show a purchase or
 * shop prompt.
 */
using UnityEngine;

public partial class ActivityRewardController : MonoBehaviour
{
    /// <summary>
    /// 图鉴里面的
    /// </summary>
    public void Ontujian1()
    {
        // Hides Jiemian[6] and switches _type to gongneng before InitiaHand() is called, so
        // InitiaHand() runs with the new panel kind already in place.
        UIManager._intance.Jiemian[6].SetActive(false);
        _type = PanelKind.gongneng;
        InitiaHand();
    }
    public void Ontujian2()
    {
        // Moving up from tujianclose goes to gezi1. The loop finds the target by name in
        // tujianSprite and copies its localPosition to this transform, which is the cursor. If no
        // sprite has that name, currentButton and the cursor stay where they were.
        if (currentButton.name == "tujianclose")
        {
            foreach (UISprite item in UIManager._intance.tujianSprite)
            {
                if (item.name == "gezi1")
                {
                    currentButton = item.gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                }
            }
            Tujian();
        }
        else if (currentButton.name == "gezi1" || currentButton.name == "gezi2" || currentButton.name == "gezi3" || currentButton.name == "gezi4" || currentButton.name == "gezi5")
        {
            // Any cell of the top row (gezi1 to gezi5) has nothing above it in the grid, so up
            // leads out of the grid to tujianclose.
            foreach (UISprite item in UIManager._intance.tujianSprite)
            {
                if (item.name == "tujianclose")
                {
                    currentButton = item.gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                }
            }
            Tujian();
        }
        else
        {
            // Other cells use handUpMove with step 50 to choose the neighbour above. The cursor's
            // transform is not updated until the end of this branch, so the y test below still
            // reads the position of the cell being left.
            currentButton = handUpMove(UIManager._intance.tujianSprite, 50).gameObject;
            Tujian();
            // When the cell being left is above y 34, every sprite except tujianclose moves down
            // by 110, so the grid scrolls while the close button stays fixed. Example: a target at
            // y 150 ends at y 40 after the shift.
            if (transform.localPosition.y > 34)
            {
                if (currentButton.name != "gezi1" || currentButton.name != "gezi2" || currentButton.name != "gezi3" || currentButton.name != "gezi4" || currentButton.name != "gezi5")
                {
                    foreach (UISprite item in UIManager._intance.tujianSprite)
                    {
                        if (item.name!="tujianclose")
                        {
                            // Only y changes. x is carried over, and the Vector2 assignment sets z
                            // to 0.
                            item.transform.localPosition = new Vector2(item.transform.localPosition.x, item.transform.localPosition.y - 110);
                        }
                    }
                }
            }

            Tujian();
            // The position is copied after the scroll, so the cursor lands on the target's shifted
            // position and not on where it was before the scroll.
            transform.localPosition = currentButton.transform.localPosition;

        }
    }
    public void Ontujian3()
    {

        // Moving right from the end of a row (gezi15, gezi20, gezi25, gezi30 or gezi35) while the
        // cursor is below y -184 first scrolls every sprite except tujianclose up by 110. This
        // runs before the wrap branches below, so the first cell of the next row is looked up at
        // its shifted position.
        if (transform.localPosition.y < -184)
        {
            if (currentButton.name == "gezi15" || currentButton.name == "gezi20" || currentButton.name == "gezi25" || currentButton.name == "gezi30" || currentButton.name == "gezi35")
            {
                foreach (UISprite item in UIManager._intance.tujianSprite)
                {
                    if (item.name != "tujianclose")
                    {
                        item.transform.localPosition = new Vector2(item.transform.localPosition.x, item.transform.localPosition.y +110);
                    }
                }
            }
        }
        // From tujianclose, right enters the grid at gezi1, the same entry point used by every
        // direction.
        if (currentButton.name == "tujianclose")
        {
            foreach (UISprite item in UIManager._intance.tujianSprite)
            {
                if (item.name == "gezi1")
                {
                    currentButton = item.gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                }
            }
            Tujian();
        }
        else if (currentButton.name == "gezi5")
        {
            // The last cell of each five-cell row wraps to the first cell of the next row: gezi5
            // to gezi6, gezi10 to gezi11, and so on up to gezi35 to gezi36. gezi5 and gezi10 are
            // outside the scroll list above, so they never trigger a scroll.
            foreach (UISprite item in UIManager._intance.tujianSprite)
            {
                if (item.name == "gezi6")
                {
                    currentButton = item.gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                }
            }
            Tujian();
        }
        else if (currentButton.name == "gezi10")
        {
            foreach (UISprite item in UIManager._intance.tujianSprite)
            {
                if (item.name == "gezi11")
                {
                    currentButton = item.gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                }
            }
            Tujian();
        }
        else if (currentButton.name == "gezi15")
        {
            foreach (UISprite item in UIManager._intance.tujianSprite)
            {
                if (item.name == "gezi16")
                {
                    currentButton = item.gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                }
            }
            Tujian();
        }
        else if (currentButton.name == "gezi20")
        {
            foreach (UISprite item in UIManager._intance.tujianSprite)
            {
                if (item.name == "gezi21")
                {
                    currentButton = item.gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                }
            }
            Tujian();
        }
        else if (currentButton.name == "gezi25")
        {
            foreach (UISprite item in UIManager._intance.tujianSprite)
            {
                if (item.name == "gezi26")
                {
                    currentButton = item.gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                }
            }
            Tujian();
        }
        else if (currentButton.name == "gezi30")
        {
            foreach (UISprite item in UIManager._intance.tujianSprite)
            {
                if (item.name == "gezi31")
                {
                    currentButton = item.gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                }
            }
            Tujian();
        }
        else if (currentButton.name == "gezi35")
        {
            foreach (UISprite item in UIManager._intance.tujianSprite)
            {
                if (item.name == "gezi36")
                {
                    currentButton = item.gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                }
            }
            Tujian();
        }
        else if (currentButton.name == "gezi39")
        {
            // gezi39 ends the four-cell last row and wraps back to gezi36 in that same row. It
            // does not move to another row, and it triggers no scroll.
            foreach (UISprite item in UIManager._intance.tujianSprite)
            {
                if (item.name == "gezi36")
                {
                    currentButton = item.gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                }
            }
            Tujian();
        }
        else
        {
            // Inside a row, handRightMove finds the neighbour. The step argument of 50 is passed
            // the same way in every direction.
            currentButton = handRightMove(UIManager._intance.tujianSprite, 50).gameObject;
            // In this branch Tujian() runs before the cursor is moved. In the wrap branches above
            // the cursor is moved first.
            Tujian();
            transform.localPosition = currentButton.transform.localPosition;

        }
    }
    public void Ontujian4()
    {
        // Moving down from tujianclose also goes to gezi1.
        if (currentButton.name == "tujianclose")
        {
            foreach (UISprite item in UIManager._intance.tujianSprite)
            {
                if (item.name == "gezi1")
                {
                    currentButton = item.gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                }
            }
            Tujian();
        }
        else if (currentButton.name == "gezi36" || currentButton.name == "gezi37" || currentButton.name == "gezi38" || currentButton.name == "gezi39")
        {
            // Down from any cell of the last row (gezi36 to gezi39) wraps to the top. Every sprite
            // except tujianclose is moved by -550, which is five of the 110-unit scroll steps used
            // elsewhere, and only then is gezi1 looked up. This way the cursor takes gezi1's
            // shifted position.
            foreach (UISprite item in UIManager._intance.tujianSprite)
            {
                if (item.name != "tujianclose")
                {
                    item.transform.localPosition = new Vector2(item.transform.localPosition.x, item.transform.localPosition.y + -550);
                }
            }
            foreach (UISprite item in UIManager._intance.tujianSprite)
            {
                if (item.name == "gezi1")
                {
                    currentButton = item.gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                }
            }
            Tujian();
        }
        else if (currentButton.name == "gezi35")
        {
            // gezi35 is the fifth column, and the last row has only four cells, so down sends it
            // to gezi36. When the cursor is below y -184, the grid first scrolls up by 110 so
            // gezi36 is looked up after the shift.
            if (transform.localPosition.y < -184)
            {
                foreach (UISprite item in UIManager._intance.tujianSprite)
                {
                    if (item.name != "tujianclose")
                    {
                        item.transform.localPosition = new Vector2(item.transform.localPosition.x, item.transform.localPosition.y + 110);
                    }
                }
            }
            foreach (UISprite item in UIManager._intance.tujianSprite)
            {
                if (item.name == "gezi36")
                {
                    currentButton = item.gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                }
            }
            Tujian();
        }
        else
        {
            // Other cells use handDownMove with step 50. The cursor has not moved yet, so the -184
            // test below reads the cell being left.
            currentButton = handDownMove(UIManager._intance.tujianSprite, 50).gameObject;

            // When the cell being left is below y -184 and the new cell is gezi11 or later, every
            // sprite except tujianclose scrolls up by 110. Example: leaving a cell at y -200 for a
            // target at y -310, the target ends at y -200 and the cursor follows it.
            if (transform.localPosition.y < -184)
            {
                if (currentButton.name == "gezi11" || currentButton.name == "gezi12" || currentButton.name == "gezi13" || currentButton.name == "gezi14" || currentButton.name == "gezi15"
                    || currentButton.name == "gezi16" || currentButton.name == "gezi17" || currentButton.name == "gezi18" || currentButton.name == "gezi19" || currentButton.name == "gezi20"
                   || currentButton.name == "gezi21" || currentButton.name == "gezi22" || currentButton.name == "gezi23" || currentButton.name == "gezi24" || currentButton.name == "gezi25"
                   || currentButton.name == "gezi26" || currentButton.name == "gezi27" || currentButton.name == "gezi28" || currentButton.name == "gezi29" || currentButton.name == "gezi30"
                   || currentButton.name == "gezi31" || currentButton.name == "gezi32" || currentButton.name == "gezi33" || currentButton.name == "gezi34" || currentButton.name == "gezi35"
                   || currentButton.name == "gezi36" || currentButton.name == "gezi37" || currentButton.name == "gezi38" || currentButton.name == "gezi39")
                {
                    foreach (UISprite item in UIManager._intance.tujianSprite)
                    {
                        if (item.name != "tujianclose")
                        {
                            item.transform.localPosition = new Vector2(item.transform.localPosition.x, item.transform.localPosition.y + 110);
                        }
                    }
                }
            }

            Tujian();
            // This is copied after the scroll, like the up move, so the cursor sits on the
            // target's shifted position.
            transform.localPosition = currentButton.transform.localPosition;

        }
    }
    public void Ontujian5()
    {
        // Moving left while the cursor is above y 34 scrolls every sprite except tujianclose down
        // by 110, but only from the first cell of rows two to six (gezi6, gezi11, gezi16, gezi21,
        // gezi26). The scroll is done before the wrap below, so the previous row's last cell is
        // looked up after the shift.
        if (transform.localPosition.y > 34)
        {
            if (currentButton.name != "gezi1" || currentButton.name != "gezi2" || currentButton.name != "gezi3" || currentButton.name != "gezi4" || currentButton.name != "gezi5")
            {
                if (currentButton.name == "gezi6" || currentButton.name == "gezi11" || currentButton.name == "gezi16" || currentButton.name == "gezi21" || currentButton.name == "gezi26")
                {
                    foreach (UISprite item in UIManager._intance.tujianSprite)
                    {
                        if (item.name != "tujianclose")
                        {
                            item.transform.localPosition = new Vector2(item.transform.localPosition.x, item.transform.localPosition.y - 110);
                        }
                    }
                }

            }
        }
        // From tujianclose, left goes to gezi1.
        if (currentButton.name == "tujianclose")
        {
            foreach (UISprite item in UIManager._intance.tujianSprite)
            {
                if (item.name == "gezi1")
                {
                    currentButton = item.gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                }
            }
            Tujian();
        }
        else if (currentButton.name == "gezi1")
        {
            // gezi1 is the top-left cell, so left leaves the grid to tujianclose.
            foreach (UISprite item in UIManager._intance.tujianSprite)
            {
                if (item.name == "tujianclose")
                {
                    currentButton = item.gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                }
            }
            Tujian();
        }
        else if (currentButton.name == "gezi6")
        {
            // The first cell of each row wraps to the last cell of the row above: gezi6 to gezi5,
            // gezi11 to gezi10, and so on up to gezi36 to gezi35.
            foreach (UISprite item in UIManager._intance.tujianSprite)
            {
                if (item.name == "gezi5")
                {
                    currentButton = item.gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                }
            }
            Tujian();
        }
        else if (currentButton.name == "gezi11")
        {
            foreach (UISprite item in UIManager._intance.tujianSprite)
            {
                if (item.name == "gezi10")
                {
                    currentButton = item.gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                }
            }
            Tujian();
        }
        else if (currentButton.name == "gezi16")
        {
            foreach (UISprite item in UIManager._intance.tujianSprite)
            {
                if (item.name == "gezi15")
                {
                    currentButton = item.gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                }
            }
            Tujian();
        }
        else if (currentButton.name == "gezi21")
        {
            foreach (UISprite item in UIManager._intance.tujianSprite)
            {
                if (item.name == "gezi20")
                {
                    currentButton = item.gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                }
            }
            Tujian();
        }
        else if (currentButton.name == "gezi26")
        {
            foreach (UISprite item in UIManager._intance.tujianSprite)
            {
                if (item.name == "gezi25")
                {
                    currentButton = item.gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                }
            }
            Tujian();
        }
        else if (currentButton.name == "gezi31")
        {
            foreach (UISprite item in UIManager._intance.tujianSprite)
            {
                if (item.name == "gezi30")
                {
                    currentButton = item.gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                }
            }
            Tujian();
        }
        else if (currentButton.name == "gezi36")
        {
            foreach (UISprite item in UIManager._intance.tujianSprite)
            {
                if (item.name == "gezi35")
                {
                    currentButton = item.gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                }
            }
            Tujian();
        }
        else
        {
            // Cells inside a row use handLeftMove with step 50. Tujian() runs before the cursor is
            // moved, as in the right move.
            currentButton = handLeftMove(UIManager._intance.tujianSprite, 50).gameObject;
            Tujian();
            transform.localPosition = currentButton.transform.localPosition;

        }


    }
    /*---------------------------------------------------图鉴---------------------------*/
    /// <summary>
    /// 技能界面里面的
    /// </summary>
    public void Onjineng1()
    {

        // The finish field of the "player" record holds the number of the hero in use; these five
        // methods write 1 to 5. If hero 1 is already in use, only the Tishi message is shown.
        // Otherwise 1 is written, btn1 gets sprite "18" at 106 by 42, and btn2 to btn6 get "19" at
        // 72 by 42. Hero 1 goes through no ownership or diamond check.
        if (UiDataStore.GetInstance().loadUiData("player").finish == 1)
        {
            Tishi("英雄已出战！");
        }
        else
        {
            UiDataStore.GetInstance().WriteUiDate("player", csenum.finish, 1);
            UIManager._intance.Jiemian[19].transform.Find("btn1/Sprite").GetComponent<UISprite>().spriteName = "18";
            UIManager._intance.Jiemian[19].transform.Find("btn1/Sprite").GetComponent<UISprite>().SetDimensions(106, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn2/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn2/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn3/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn3/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn4/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn4/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn5/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn5/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn6/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn6/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
        }

    }
    public void Onjineng2()
    {
        // Hero 2 counts as owned when the "player2" record's finish is 1. Then the selection
        // becomes 2, btn2 gets the wide "18" sprite and every other button gets "19". There is no
        // already-in-use message here, so choosing it again just rewrites the same values.
        if (UiDataStore.GetInstance().loadUiData("player2").finish == 1)
        {
            UiDataStore.GetInstance().WriteUiDate("player", csenum.finish, 2);
            UIManager._intance.Jiemian[19].transform.Find("btn2/Sprite").GetComponent<UISprite>().spriteName = "18";
            UIManager._intance.Jiemian[19].transform.Find("btn2/Sprite").GetComponent<UISprite>().SetDimensions(106, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn1/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn1/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn3/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn3/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn4/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn4/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn5/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn5/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn6/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn6/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
        }
        else
        {
            // For a hero not owned, at least 100 in the "zuanshi" record opens the purchase prompt
            // on Jiemian[14] with the price text and image libao9. _ercitype records player2 and
            // _ercitype2 records jineng. No diamonds are taken and no record is written in this
            // method. Example: 99 fails the >= 100 test and leads to the shortfall branch.
            if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 100)
            {
                _ercitype = ercitype.player2;
                _ercitype2 = ercitype2.jineng;
                _type = PanelKind.Secondary;
                UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费100钻石购买英雄？";
                UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName = "libao9";
                InitiaHand();
            }
            else
            {
                // With fewer than 100, Jiemian[17] gets the shop prompt, _type becomes tishi2 and
                // _gongnengtype becomes zuanshi, while _ercitype keeps its earlier value. In both
                // branches all fields are set before InitiaHand() is called.
                _ercitype2 = ercitype2.jineng;
                _type = PanelKind.tishi2;
                UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text = "钻石不足是否进入商城？";
                _gongnengtype = gongnengtype.zuanshi;
                InitiaHand();
            }
        }
    }
    public void Onjineng3()
    {
        // Same pattern as Onjineng2 for hero 3, with the "player3" record marking ownership and 3
        // written as the selection, so btn3 becomes the wide sprite.
        if (UiDataStore.GetInstance().loadUiData("player3").finish == 1)
        {
            UiDataStore.GetInstance().WriteUiDate("player", csenum.finish, 3);
            UIManager._intance.Jiemian[19].transform.Find("btn3/Sprite").GetComponent<UISprite>().spriteName = "18";
            UIManager._intance.Jiemian[19].transform.Find("btn3/Sprite").GetComponent<UISprite>().SetDimensions(106, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn2/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn2/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn1/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn1/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn4/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn4/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn5/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn5/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn6/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn6/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
        }
        else
        {
            // Hero 3 costs 150. At 150 or more, the prompt uses image libao5 and _ercitype
            // player3; at 149 or less, the shop prompt is shown.
            if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 150)
            {
                _ercitype = ercitype.player3;
                _ercitype2 = ercitype2.jineng;
                _type = PanelKind.Secondary;
                UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费150钻石购买英雄？";
                UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName = "libao5";
                InitiaHand();
            }
            else
            {
                _ercitype2 = ercitype2.jineng;
                _type = PanelKind.tishi2;
                UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text = "钻石不足是否进入商城？";
                _gongnengtype = gongnengtype.zuanshi;
                InitiaHand();
            }
        }
    }
    public void Onjineng4()
    {
        // Hero 4 follows the same steps, using "player4", selection value 4 and btn4 as the wide
        // button.
        if (UiDataStore.GetInstance().loadUiData("player4").finish == 1)
        {
            UiDataStore.GetInstance().WriteUiDate("player", csenum.finish, 4);
            UIManager._intance.Jiemian[19].transform.Find("btn4/Sprite").GetComponent<UISprite>().spriteName = "18";
            UIManager._intance.Jiemian[19].transform.Find("btn4/Sprite").GetComponent<UISprite>().SetDimensions(106, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn2/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn2/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn3/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn3/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn1/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn1/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn5/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn5/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn6/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn6/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
        }
        else
        {
            // Hero 4 costs 300, the highest price here and more than hero 5. The prompt uses image
            // libao10 and _ercitype player4.
            if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 300)
            {
                _ercitype = ercitype.player4;
                _ercitype2 = ercitype2.jineng;
                _type = PanelKind.Secondary;
                UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费300钻石购买英雄？";
                UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName = "libao10";
                InitiaHand();
            }
            else
            {
                _ercitype2 = ercitype2.jineng;
                _type = PanelKind.tishi2;
                UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text = "钻石不足是否进入商城？";
                _gongnengtype = gongnengtype.zuanshi;
                InitiaHand();
            }
        }
    }
    public void Onjineng5()
    {
        // Hero 5 follows the same steps, using "player5", selection value 5 and btn5 as the wide
        // button. btn6 is reset to "19" here as in every branch, and no method here makes it wide.
        if (UiDataStore.GetInstance().loadUiData("player5").finish == 1)
        {
            UiDataStore.GetInstance().WriteUiDate("player", csenum.finish, 5);
            UIManager._intance.Jiemian[19].transform.Find("btn5/Sprite").GetComponent<UISprite>().spriteName = "18";
            UIManager._intance.Jiemian[19].transform.Find("btn5/Sprite").GetComponent<UISprite>().SetDimensions(106, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn2/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn2/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn3/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn3/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn4/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn4/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn1/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn1/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
            UIManager._intance.Jiemian[19].transform.Find("btn6/Sprite").GetComponent<UISprite>().spriteName = "19";
            UIManager._intance.Jiemian[19].transform.Find("btn6/Sprite").GetComponent<UISprite>().SetDimensions(72, 42);
        }
        else
        {
            // Hero 5 costs 250. The prompt uses image libao6 and _ercitype player5; with 249 or
            // less, the shop prompt is shown.
            if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 250)
            {
                _ercitype = ercitype.player5;
                _ercitype2 = ercitype2.jineng;
                _type = PanelKind.Secondary;
                UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费250钻石购买英雄？";
                UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName = "libao6";
                InitiaHand();
            }
            else
            {
                _ercitype2 = ercitype2.jineng;
                _type = PanelKind.tishi2;
                UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text = "钻石不足是否进入商城？";
                _gongnengtype = gongnengtype.zuanshi;
                InitiaHand();
            }
        }
    }

}
