/*
 * Input handlers for a cursor-driven menu. Each public method reacts to one button or key on a
 * panel held in UIManager._intance.Jiemian. It hides or shows panels, reads and writes values in
 * UiDataStore, and sets _type (for prompts also the ercitype and gongnengtype fields) before
 * calling InitiaHand. The task handler switches between two tab lists, sorts each list by height,
 * snaps it onto fixed slots and puts the cursor on the top entry. The pre-battle handlers buy four
 * blessings at 10 zuanshi each and copy them into Tools when the run starts, and the lottery
 * handler picks either the day's free draw or a paid one at 10000 jinbi and then primes the spin
 * fields.
 */
using UnityEngine;
using System;

public partial class ActivityRewardController : MonoBehaviour
{
    //-任务左右刷新
    public void OnrenwuLeftAndRright()//移到另一侧
    {
        // Cursor is on a list entry. Each branch in this block that moves the cursor ends in
        // return, so the tab block further down is not reached in the same call.
        if (!currentButton.CompareTag(UIManager._intance.RenwuTag[0]))
        {
            
            // Only these two key and page pairs jump to renwuSprite[0]. The opposite arrow on each
            // page falls through and switches pages instead.
            if (Input.GetKeyUp(KeyCode.RightArrow) && _renwutype == renwutype.chengjiu)//当成就页面右键点击
            {
                currentButton = UIManager._intance.renwuSprite[0].gameObject;
                transform.localPosition = currentButton.transform.localPosition;
                return;
            }
            else if (Input.GetKeyUp(KeyCode.LeftArrow) && _renwutype == renwutype.meiri)//当每日任务页面左键点击
            {
                currentButton = UIManager._intance.renwuSprite[0].gameObject;
                transform.localPosition = currentButton.transform.localPosition;
                return;
            }
            else if(_renwutype==renwutype.meiri)//当在每日任务界面时
            {
        
                    // Tab art is swapped by sprite name, and the chengjiu child of Scroll View is
                    // shown in place of meiri. The child names must match the scene hierarchy,
                    // since Transform.Find returns null for a missing path.
                    UIManager._intance.Jiemian[4].transform.Find("meiri").GetComponent<UISprite>().spriteName = "renwu2";
                    UIManager._intance.Jiemian[4].transform.Find("meiribg").GetComponent<UISprite>().spriteName = "chengjiubg";
                    UIManager._intance.Jiemian[4].transform.Find("chengjiu").GetComponent<UISprite>().spriteName = "chengjiu";
                    UIManager._intance.Jiemian[4].transform.Find("chengjiubg").GetComponent<UISprite>().spriteName = "renwubg";
                    UIManager._intance.Jiemian[4].transform.Find("Scroll View").transform.Find("meiri").gameObject.SetActive(false);
                    UIManager._intance.Jiemian[4].transform.Find("Scroll View").transform.Find("chengjiu").gameObject.SetActive(true);

                // _renwutype changes here. The return at the end of this branch is what stops the
                // chengjiu block below from switching straight back to meiri in the same call.
                _renwutype = renwutype.chengjiu;
                 // sprites refers to UIManager's own array, so the sort below reorders
                 // renwuSprite3 itself and not a copy.
                 UISprite[] sprites=UIManager._intance.renwuSprite3;
                // Sorts by localPosition.y, highest first: for each i, any later entry that sits
                // higher is swapped into slot i. For example, y = 10, 30, 20 becomes 30, 10, 20
                // after i = 0, then 30, 20, 10 after i = 1.
                for (int i = 0; i < sprites.Length; i++)//冒泡重新排序
                {
                    for (int j = i; j < sprites.Length; j++)
                    {
                        if (sprites[j].transform.localPosition.y > sprites[i].transform.localPosition.y)
                        {
                            UISprite temp = sprites[i];
                            sprites[i] = sprites[j];
                            sprites[j] = temp;
                        }
                    }
                }
               // Snaps the sorted entries onto the fixed heights in floatRenwu2 and keeps each x,
               // so the on-screen order matches the array order. This needs at least 12 sprites
               // and 12 heights, or the indexing throws.
               sprites[0].transform.localPosition = new Vector2(sprites[0].transform.localPosition.x, UIManager._intance.floatRenwu2[0]);
               sprites[1].transform.localPosition = new Vector2(sprites[1].transform.localPosition.x, UIManager._intance.floatRenwu2[1]);
               sprites[2].transform.localPosition = new Vector2(sprites[2].transform.localPosition.x, UIManager._intance.floatRenwu2[2]);
               sprites[3].transform.localPosition = new Vector2(sprites[3].transform.localPosition.x, UIManager._intance.floatRenwu2[3]);
                sprites[4].transform.localPosition = new Vector2(sprites[4].transform.localPosition.x, UIManager._intance.floatRenwu2[4]);
                sprites[5].transform.localPosition = new Vector2(sprites[5].transform.localPosition.x, UIManager._intance.floatRenwu2[5]);
                sprites[6].transform.localPosition = new Vector2(sprites[6].transform.localPosition.x, UIManager._intance.floatRenwu2[6]);
                sprites[7].transform.localPosition = new Vector2(sprites[7].transform.localPosition.x, UIManager._intance.floatRenwu2[7]);
                sprites[8].transform.localPosition = new Vector2(sprites[8].transform.localPosition.x, UIManager._intance.floatRenwu2[8]);
                sprites[9].transform.localPosition = new Vector2(sprites[9].transform.localPosition.x, UIManager._intance.floatRenwu2[9]);
                sprites[10].transform.localPosition = new Vector2(sprites[10].transform.localPosition.x, UIManager._intance.floatRenwu2[10]);
                sprites[11].transform.localPosition = new Vector2(sprites[11].transform.localPosition.x, UIManager._intance.floatRenwu2[11]);
                if(sprites[0]!=null)
                {
                    // The cursor starts on the topmost entry of the newly shown list.
                    currentButton = sprites[0].gameObject;
                    transform.localPosition = currentButton.transform.localPosition;
                    return;
                }
                
            }
            // Runs on the chengjiu page when neither arrow case above matched. It switches to the
            // daily list, using the same steps as the branch above but with renwuSprite2.
            if (_renwutype == renwutype.chengjiu)//当在成就界面时
            {
                UIManager._intance.Jiemian[4].transform.Find("meiri").GetComponent<UISprite>().spriteName = "renwu";
                UIManager._intance.Jiemian[4].transform.Find("meiribg").GetComponent<UISprite>().spriteName = "renwubg";
                UIManager._intance.Jiemian[4].transform.Find("chengjiu").GetComponent<UISprite>().spriteName = "chengjiu2";
                UIManager._intance.Jiemian[4].transform.Find("chengjiubg").GetComponent<UISprite>().spriteName = "chengjiubg";
                 UIManager._intance.Jiemian[4].transform.Find("Scroll View").transform.Find("chengjiu").gameObject.SetActive(false);
                 UIManager._intance.Jiemian[4].transform.Find("Scroll View").transform.Find("meiri").gameObject.SetActive(true);
                _renwutype = renwutype.meiri;
                UISprite[] sprites=UIManager._intance.renwuSprite2;
                for (int i = 0; i < sprites.Length; i++)//冒泡重新排序
                {
                    for (int j = i; j <sprites.Length; j++)
                    {
                        if (sprites[j].transform.localPosition.y > sprites[i].transform.localPosition.y)
                        {
                            UISprite temp = sprites[i];
                            sprites[i] = sprites[j];
                            sprites[j] = temp;
                        }
                    }
                }
                // Daily entries use only the first seven floatRenwu2 heights, so the daily list
                // needs at least 7 sprites.
                sprites[0].transform.localPosition = new Vector2(sprites[0].transform.localPosition.x, UIManager._intance.floatRenwu2[0]);
                sprites[1].transform.localPosition = new Vector2(sprites[1].transform.localPosition.x, UIManager._intance.floatRenwu2[1]);
                sprites[2].transform.localPosition = new Vector2(sprites[2].transform.localPosition.x, UIManager._intance.floatRenwu2[2]);
                sprites[3].transform.localPosition = new Vector2(sprites[3].transform.localPosition.x, UIManager._intance.floatRenwu2[3]);
                sprites[4].transform.localPosition = new Vector2(sprites[4].transform.localPosition.x, UIManager._intance.floatRenwu2[4]);
                sprites[5].transform.localPosition = new Vector2(sprites[5].transform.localPosition.x, UIManager._intance.floatRenwu2[5]);
                sprites[6].transform.localPosition = new Vector2(sprites[6].transform.localPosition.x, UIManager._intance.floatRenwu2[6]);
                if(sprites[0]!=null)
                {
                    currentButton = sprites[0].gameObject;
                transform.localPosition = currentButton.transform.localPosition;
                    return;
                }
            }
        }
        // Cursor is on the tab itself. The if/else-if pair toggles the page exactly once per call,
        // using the same swap, sort and snap steps as above; nothing follows, so no early return
        // is needed.
        if(currentButton.CompareTag(UIManager._intance.RenwuTag[0]))
        {
            
            if (_renwutype==renwutype.chengjiu)//当在成就界面时
            {
                UIManager._intance.Jiemian[4].transform.Find("meiri").GetComponent<UISprite>().spriteName = "renwu";
                UIManager._intance.Jiemian[4].transform.Find("meiribg").GetComponent<UISprite>().spriteName = "renwubg";
                UIManager._intance.Jiemian[4].transform.Find("chengjiu").GetComponent<UISprite>().spriteName = "chengjiu2";
                UIManager._intance.Jiemian[4].transform.Find("chengjiubg").GetComponent<UISprite>().spriteName = "chengjiubg";
                 UIManager._intance.Jiemian[4].transform.Find("Scroll View").transform.Find("chengjiu").gameObject.SetActive(false);
                 UIManager._intance.Jiemian[4].transform.Find("Scroll View").transform.Find("meiri").gameObject.SetActive(true);
                _renwutype = renwutype.meiri;
                UISprite[] sprites=UIManager._intance.renwuSprite2;
                for (int i = 0; i <sprites.Length; i++)//冒泡重新排序
                {
                    for (int j = i; j < sprites.Length; j++)
                    {
                        if (sprites[j].transform.localPosition.y > sprites[i].transform.localPosition.y)
                        {
                            UISprite temp = sprites[i];
                            sprites[i] = sprites[j];
                            sprites[j] = temp;
                        }
                    }
                }
                sprites[0].transform.localPosition = new Vector2(sprites[0].transform.localPosition.x, UIManager._intance.floatRenwu2[0]);
                sprites[1].transform.localPosition = new Vector2(sprites[1].transform.localPosition.x, UIManager._intance.floatRenwu2[1]);
                sprites[2].transform.localPosition = new Vector2(sprites[2].transform.localPosition.x, UIManager._intance.floatRenwu2[2]);
                sprites[3].transform.localPosition = new Vector2(sprites[3].transform.localPosition.x, UIManager._intance.floatRenwu2[3]);
                sprites[4].transform.localPosition = new Vector2(sprites[4].transform.localPosition.x, UIManager._intance.floatRenwu2[4]);
                sprites[5].transform.localPosition = new Vector2(sprites[5].transform.localPosition.x, UIManager._intance.floatRenwu2[5]);
                sprites[6].transform.localPosition = new Vector2(sprites[6].transform.localPosition.x, UIManager._intance.floatRenwu2[6]);
                if(sprites[0]!=null)
                {
                    currentButton = sprites[0].gameObject;
                transform.localPosition = currentButton.transform.localPosition;
                }
            }
            else if (_renwutype == renwutype.meiri)//当在每日任务界面时
            {
                UIManager._intance.Jiemian[4].transform.Find("meiri").GetComponent<UISprite>().spriteName = "renwu2";
                UIManager._intance.Jiemian[4].transform.Find("meiribg").GetComponent<UISprite>().spriteName = "chengjiubg";
                UIManager._intance.Jiemian[4].transform.Find("chengjiu").GetComponent<UISprite>().spriteName = "chengjiu";
                UIManager._intance.Jiemian[4].transform.Find("chengjiubg").GetComponent<UISprite>().spriteName = "renwubg";
                UIManager._intance.Jiemian[4].transform.Find("Scroll View").transform.Find("meiri").gameObject.SetActive(false);
                 UIManager._intance.Jiemian[4].transform.Find("Scroll View").transform.Find("chengjiu").gameObject.SetActive(true);
                _renwutype = renwutype.chengjiu;
                UISprite[] sprites=UIManager._intance.renwuSprite3;
                for (int i = 0; i <sprites.Length; i++)//冒泡重新排序
                {
                    for (int j = i; j < sprites.Length; j++)
                    {
                        if (sprites[j].transform.localPosition.y > sprites[i].transform.localPosition.y)
                        {
                            UISprite temp = sprites[i];
                            sprites[i] = sprites[j];
                            sprites[j] = temp;
                        }
                    }
                }
                sprites[0].transform.localPosition = new Vector2(sprites[0].transform.localPosition.x, UIManager._intance.floatRenwu2[0]);
                sprites[1].transform.localPosition = new Vector2(sprites[1].transform.localPosition.x, UIManager._intance.floatRenwu2[1]);
                sprites[2].transform.localPosition = new Vector2(sprites[2].transform.localPosition.x, UIManager._intance.floatRenwu2[2]);
                sprites[3].transform.localPosition = new Vector2(sprites[3].transform.localPosition.x, UIManager._intance.floatRenwu2[3]);
                sprites[4].transform.localPosition = new Vector2(sprites[4].transform.localPosition.x, UIManager._intance.floatRenwu2[4]);
                sprites[5].transform.localPosition = new Vector2(sprites[5].transform.localPosition.x, UIManager._intance.floatRenwu2[5]);
                sprites[6].transform.localPosition = new Vector2(sprites[6].transform.localPosition.x, UIManager._intance.floatRenwu2[6]);
                sprites[7].transform.localPosition = new Vector2(sprites[7].transform.localPosition.x, UIManager._intance.floatRenwu2[7]);
                sprites[8].transform.localPosition = new Vector2(sprites[8].transform.localPosition.x, UIManager._intance.floatRenwu2[8]);
                sprites[9].transform.localPosition = new Vector2(sprites[9].transform.localPosition.x, UIManager._intance.floatRenwu2[9]);
                sprites[10].transform.localPosition = new Vector2(sprites[10].transform.localPosition.x, UIManager._intance.floatRenwu2[10]);
                sprites[11].transform.localPosition = new Vector2(sprites[11].transform.localPosition.x, UIManager._intance.floatRenwu2[11]);
                if (sprites[0] != null)
                {
                    currentButton = sprites[0].gameObject;
                transform.localPosition = currentButton.transform.localPosition;
                }
                
            }
        }

    }

    /// <summary>
    /// Closes the task panel and goes back to the gongneng panel kind.
    /// </summary>
    public void Onrenwuback()//返回
    {
        UIManager._intance.Jiemian[4].SetActive(false);
        _type = PanelKind.gongneng;
        InitiaHand();
    }

    /// <summary>
    /// Leaves Jiemian[12] for the gongneng panel and also shows its background, gongnengbg.
    /// </summary>
    public void Onkaishi1()
    {
        UIManager._intance.Jiemian[12].gameObject.SetActive(false);
        UIManager._intance.gongnengbg.gameObject.SetActive(true);
        _type = PanelKind.gongneng;
        InitiaHand();
    }

	/// <summary>
	/// Opens the help panel Jiemian[18] and sets _type to bangzhu without calling InitiaHand.
	/// Onbangzhu closes it again and sets _type to kaishi.
	/// </summary>
	public void Onkaishi2()
	{
		_type = PanelKind.bangzhu;
		UIManager._intance.Jiemian[18].gameObject.SetActive(true);
	}

    /// <summary>
    /// Toggles background music through Tools.BoolAudio. Turning it off clears the clip of the
    /// AudioSource on Root and sets the btn3 sprite on Jiemian[12] to "6". Turning it on assigns
    /// audios[1] (so audios needs at least two entries), calls Play and sets the sprite to "5".
    /// </summary>
    public void Onkaishi3()
    {
        if (Tools.Getinstance().BoolAudio)
        {
            Tools.Getinstance().BoolAudio = false;
            UIManager._intance.Root.gameObject.GetComponent<AudioSource>().clip = null;
            UIManager._intance.Jiemian[12].transform.Find("Container/btn3").GetComponent<UISprite>().spriteName = "6";
        }
        else
        {
            Tools.Getinstance().BoolAudio = true;
            UIManager._intance.Root.gameObject.GetComponent<AudioSource>().clip =UIManager._intance.audios[1];
            UIManager._intance.Root.gameObject.GetComponent<AudioSource>().Play();
            UIManager._intance.Jiemian[12].transform.Find("Container/btn3").GetComponent<UISprite>().spriteName = "5";
        }
    }

    public void Onbangzhu()
    {
        UIManager._intance.Jiemian[18].gameObject.SetActive(false);
        _type = PanelKind.kaishi;
        InitiaHand();
        
    }

    /// <summary>
    /// Clears dialogueFlag and hides the dialog. InitiaHand is called only when _type is gongneng;
    /// for any other panel kind it is not called here.
    /// </summary>
    public void OnDialogueClosed()
    {
        dialogueFlag = false;
        UIManager._intance.DialogObj.gameObject.SetActive(false);
        if (_type == PanelKind.gongneng)
        {
            InitiaHand();
        }
        
    }

    /// <summary>
    /// Closes the VIP panel Jiemian[13] and returns to gongneng.
    /// </summary>
    public void Onvip1()
    {
         UIManager._intance.Jiemian[13].SetActive(false);
        _type = PanelKind.gongneng;
        InitiaHand();
    }

    /// <summary>
    /// VIP status comes from vip.finish. A value of 0 opens the Secondary prompt on Jiemian[14] for
    /// the VIP offer, with _ercitype set to VipPass and _ercitype2 set to Vip. Any other value
    /// shows a Tishi message, closes Jiemian[13] and returns to gongneng.
    /// </summary>
    public void Onvip2()
    {
        if (UiDataStore.GetInstance().loadUiData("vip").finish == 0)
        {
            _ercitype = ercitype.VipPass;
            _ercitype2 = ercitype2.Vip;
            _type = PanelKind.Secondary;
            
            // The label is built with VirtualCurrency, and the 15 appears only in this text.
            // Nothing is charged or written to UiDataStore in this method.
            UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费15" + UiDataStore.GetInstance().VirtualCurrency + "成为VIP？";
            UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName = "vip";
			InitiaHand();
        }
        else
        {
            Tishi("你已经是VIP了！");
            UIManager._intance.Jiemian[13].SetActive(false);
            _type = PanelKind.gongneng;
            InitiaHand();
        }
        
    }

    /// <summary>
    /// Leaves the pre-battle panel Jiemian[9]. If Boolxunbao or Boolwujing is set it returns to
    /// gongneng, otherwise to juqing. Both flags are cleared afterwards on either path.
    /// </summary>
    public void Onzhanqian1()
    {
        if (Tools.Getinstance().Boolxunbao || Tools.Getinstance().Boolwujing)
        {
            UIManager._intance.Jiemian[9].SetActive(false);
            _type =PanelKind.gongneng;
            InitiaHand();
        }
        else
        {
            UIManager._intance.Jiemian[9].SetActive(false);
            _type = PanelKind.juqing;
            InitiaHand();
        }
        Tools.Getinstance().Boolxunbao = false;
        Tools.Getinstance().Boolwujing = false;
    }

    /// <summary>
    /// Buys blessing 1 (key zhufu1, button btn1). If it is already bought, the method only shows
    /// the bought state: Label_ and Sprite_ hidden, Sprite__ shown. Otherwise, with at least 10
    /// zuanshi it shows that state, subtracts 10 (25 becomes 15), sets zhufu1 to 1 and invokes
    /// shijian with Date.jinbi. With fewer, for example 9, nothing is spent and the tishi2 prompt
    /// on Jiemian[17] opens with _ercitype2 set to Battle.
    /// </summary>
    public void Onzhanqian2()
    {
        if (UiDataStore.GetInstance().loadUiData("zhufu1").finish == 1)
        {
            UIManager._intance.Jiemian[9].transform.Find("btn1/Label_").gameObject.SetActive(false);
            UIManager._intance.Jiemian[9].transform.Find("btn1/Sprite_").gameObject.SetActive(false);
            UIManager._intance.Jiemian[9].transform.Find("btn1/Sprite__").gameObject.SetActive(true);

        }
        else
        {
            if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 10)
            {
                UIManager._intance.Jiemian[9].transform.Find("btn1/Label_").gameObject.SetActive(false);
                UIManager._intance.Jiemian[9].transform.Find("btn1/Sprite_").gameObject.SetActive(false);
                UIManager._intance.Jiemian[9].transform.Find("btn1/Sprite__").gameObject.SetActive(true);
                // The new amount comes from a fresh read of zuanshi, which the check above has
                // just shown to be at least 10.
                UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish,
                    UiDataStore.GetInstance().loadUiData("zuanshi").finish - 10);
                UiDataStore.GetInstance().WriteUiDate("zhufu1", csenum.finish, 1);
                // shijian is invoked only after both writes, the zuanshi deduction and the zhufu1
                // flag, have been made.
                shijian.Invoke(ActivityRewardController.Date.jinbi);
                
            }

            else
            {
                _ercitype2 = ercitype2.Battle;
                _type = PanelKind.tishi2;
                UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text = "钻石不足是否进入商城？";
				_gongnengtype = gongnengtype.jinbi;
				InitiaHand();
            }
        }
    }

    /// <summary>
    /// Same purchase flow as Onzhanqian2, for the second blessing with key zhufu2 and button btn2.
    /// </summary>
    public void Onzhanqian3()
    {
        if (UiDataStore.GetInstance().loadUiData("zhufu2").finish == 1)
        {
            UIManager._intance.Jiemian[9].transform.Find("btn2/Label_").gameObject.SetActive(false);
            UIManager._intance.Jiemian[9].transform.Find("btn2/Sprite_").gameObject.SetActive(false);
            UIManager._intance.Jiemian[9].transform.Find("btn2/Sprite__").gameObject.SetActive(true);

        }
        else
        {
            if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 10)
            {
                UIManager._intance.Jiemian[9].transform.Find("btn2/Label_").gameObject.SetActive(false);
                UIManager._intance.Jiemian[9].transform.Find("btn2/Sprite_").gameObject.SetActive(false);
                UIManager._intance.Jiemian[9].transform.Find("btn2/Sprite__").gameObject.SetActive(true);
                UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish,
                    UiDataStore.GetInstance().loadUiData("zuanshi").finish - 10);
                UiDataStore.GetInstance().WriteUiDate("zhufu2", csenum.finish, 1);
                shijian.Invoke(ActivityRewardController.Date.jinbi);
                
            }

            else
            {
                _ercitype2 = ercitype2.Battle;
                _type = PanelKind.tishi2;
                UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text = "钻石不足是否进入商城？";
				_gongnengtype = gongnengtype.jinbi;
				InitiaHand();
            }
        }
    }

    /// <summary>
    /// Same purchase flow as Onzhanqian2, for the third blessing with key zhufu3 and button btn3.
    /// </summary>
    public void Onzhanqian4()
    {
        if (UiDataStore.GetInstance().loadUiData("zhufu3").finish == 1)
        {
            UIManager._intance.Jiemian[9].transform.Find("btn3/Label_").gameObject.SetActive(false);
            UIManager._intance.Jiemian[9].transform.Find("btn3/Sprite_").gameObject.SetActive(false);
            UIManager._intance.Jiemian[9].transform.Find("btn3/Sprite__").gameObject.SetActive(true);

        }
        else
        {
            if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 10)
            {
                UIManager._intance.Jiemian[9].transform.Find("btn3/Label_").gameObject.SetActive(false);
                UIManager._intance.Jiemian[9].transform.Find("btn3/Sprite_").gameObject.SetActive(false);
                UIManager._intance.Jiemian[9].transform.Find("btn3/Sprite__").gameObject.SetActive(true);
                UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish,
                    UiDataStore.GetInstance().loadUiData("zuanshi").finish - 10);
                UiDataStore.GetInstance().WriteUiDate("zhufu3", csenum.finish, 1);
                shijian.Invoke(ActivityRewardController.Date.jinbi);
                
            }

            else
            {
                _ercitype2 = ercitype2.Battle;
                _type = PanelKind.tishi2;
                UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text = "钻石不足是否进入商城？";
				_gongnengtype = gongnengtype.jinbi;
				InitiaHand();
            }
        }
    }

    /// <summary>
    /// Same purchase flow as Onzhanqian2, for the fourth blessing with key zhufu4 and button btn4.
    /// </summary>
    public void Onzhanqian5()
    {
        if (UiDataStore.GetInstance().loadUiData("zhufu4").finish == 1)
        {
            UIManager._intance.Jiemian[9].transform.Find("btn4/Label_").gameObject.SetActive(false);
            UIManager._intance.Jiemian[9].transform.Find("btn4/Sprite_").gameObject.SetActive(false);
            UIManager._intance.Jiemian[9].transform.Find("btn4/Sprite__").gameObject.SetActive(true);

        }
        else
        {
            if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 10)
            {
                UIManager._intance.Jiemian[9].transform.Find("btn4/Label_").gameObject.SetActive(false);
                UIManager._intance.Jiemian[9].transform.Find("btn4/Sprite_").gameObject.SetActive(false);
                UIManager._intance.Jiemian[9].transform.Find("btn4/Sprite__").gameObject.SetActive(true);
                UiDataStore.GetInstance().WriteUiDate("zuanshi", csenum.finish,
                    UiDataStore.GetInstance().loadUiData("zuanshi").finish - 10);
                UiDataStore.GetInstance().WriteUiDate("zhufu4", csenum.finish, 1);
                shijian.Invoke(ActivityRewardController.Date.jinbi);
                
            }

            else
            {
                _ercitype2 = ercitype2.Battle;
                _type = PanelKind.tishi2;
                UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text = "钻石不足是否进入商城？";
				_gongnengtype = gongnengtype.jinbi;
				InitiaHand();
            }
        }
    }

    /// <summary>
    /// Opens the yingxiong panel from pre-battle and records zhanqian in _inshangchengtype before
    /// switching.
    /// </summary>
    public void Onzhanqian6()
    {
        UIManager._intance.Jiemian[9].SetActive(false);
        _inshangchengtype = Inshangchengtype.zhanqian;
        _type = PanelKind.yingxiong;
        InitiaHand();
    }

    /// <summary>
    /// Opens the jineng panel from pre-battle and records zhanqian in _inshangchengtype, as
    /// Onzhanqian6 does.
    /// </summary>
    public void Onzhanqian7()
    {
        UIManager._intance.Jiemian[9].SetActive(false);
        _inshangchengtype = Inshangchengtype.zhanqian;
        _type = PanelKind.jineng;
        InitiaHand();
    }

    /// <summary>
    /// Starts the run from the pre-battle panel. When Boolxunbao is set, one use of xunbaocishu2 is
    /// spent and the xunbao label on Jiemian[0] shows what is left out of 3; for example, 3 becomes
    /// 2 and reads "2/3". The blessing flags in Tools are then taken from the zhufu keys, UIjiemian
    /// is set to 1 and _type becomes load. The zhufu values are only read here, not reset.
    /// </summary>
    public void Onzhanqian8()
    {
        if (Tools.Getinstance().Boolxunbao)
        {
            UiDataStore.GetInstance().WriteUiDate("xunbaocishu2",csenum.finish,UiDataStore.GetInstance().loadUiData("xunbaocishu2").finish-1);
            UIManager._intance.Jiemian[0].transform.Find("xunbao/Label").GetComponent<UILabel>().text =
                UiDataStore.GetInstance().loadUiData("xunbaocishu2").finish + "/" + 3;
        }
        // The blessings bought for this run, in the shop's order: 巨力, 冲刺, 点金, 炼金.
        Tools.Getinstance().attack2 = UiDataStore.GetInstance().loadUiData("zhufu1").finish == 1;
        Tools.Getinstance().mi2 = UiDataStore.GetInstance().loadUiData("zhufu2").finish == 1;
        Tools.Getinstance().coin2 = UiDataStore.GetInstance().loadUiData("zhufu3").finish == 1;
        Tools.Getinstance().lianjin = UiDataStore.GetInstance().loadUiData("zhufu4").finish == 1;
        Tools.Getinstance().UIjiemian = 1;
        UIManager._intance.Jiemian[9].SetActive(false);
         _type = PanelKind.load;
         InitiaHand();
        
    }

    /// <summary>
    /// Closes the lottery panel JieMian.LunpanBtu and returns to gongneng.
    /// </summary>
    public void Onchoujiang1()
    {
        UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.LunpanBtu].SetActive(false);
        _type = PanelKind.gongneng;
        InitiaHand();
    }

    //-抽奖
    public void Onchoujiang2()
    {
        // choujiangBool2 is set below whenever a spin starts, so further presses are ignored until
        // it is cleared again.
        if (choujiangBool2)
        {
            return;
        }
        // choujiang.finish holds a day of the year, and choujiang.cishu records whether that day's
        // free draw is used; this method writes only cishu. If the stored day is not today, or
        // cishu is not 0, the free path is skipped and the paid draw below applies.
        if (DateTime.Now.DayOfYear == UiDataStore.GetInstance().loadUiData("choujiang").finish)//判断是否记录的时间
        {
            if (UiDataStore.GetInstance().loadUiData("choujiang").cishu == 0)//当天还有免费抽奖机会
            {
                _choujiangtype = choujiangtype.inui;
                // VIP players get a second free draw: choujiang2.cishu counts VIP free draws, and
                // only when it reaches 2 is choujiang.cishu set to 1. The lottery panel clears
                // choujiang2 on a new day, so a VIP gets two free draws each day.
                if (UiDataStore.GetInstance().loadUiData("vip").finish == 1)//当是VIP时，可多次免费抽奖
                {
                    UiDataStore.GetInstance().WriteUiDate("choujiang2", csenum.cishu, UiDataStore.GetInstance().loadUiData("choujiang2").cishu + 1);
                        // Checked after the increment. The first VIP free draw takes
                        // choujiang2.cishu to 1 and leaves choujiang.cishu at 0; the second takes
                        // it to 2 and marks the day's free draws as used.
                        if (UiDataStore.GetInstance().loadUiData("choujiang2").cishu >= 2)
                        {
                            UiDataStore.GetInstance().WriteUiDate("choujiang", csenum.cishu, 1);
                            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.LunpanBtu].transform.Find("Panel/OneSprite").GetComponent<UISprite>().spriteName =
                                "10000jinbi";
                          UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.LunpanBtu].transform.Find("Panel/OneSprite").GetComponent<UISprite>().
                                SetDimensions(208, 50);
                        }

                }
                else//当不是VIP的时候，只有1次免费机会
                {
                    // Without VIP the single free draw is used at once, and the button image
                    // switches to the "10000jinbi" sprite at 208 by 50.
                    UiDataStore.GetInstance().WriteUiDate("choujiang", csenum.cishu, 1);
                    UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.LunpanBtu].transform.Find("Panel/OneSprite").GetComponent<UISprite>().spriteName = "10000jinbi";
                    UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.LunpanBtu].transform.Find("Panel/OneSprite").GetComponent<UISprite>().SetDimensions(208, 50);
                }
                // A free draw always sets floatchoujiangdu to 60, the same value the paid draw
                // gives for the 50 to 69 band. floatchoujiang3 copies floatchoujiang2,
                // floatchoujiang restarts at 0 and the wheel bg is turned back to 0 degrees before
                // the spin flag is set.
                floatchoujiangdu = 60;
                floatchoujiang2 = 30;
                floatchoujiang3 = floatchoujiang2;
                floatchoujiang = 0;
                UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.LunpanBtu].transform.Find("Panel/bg").transform.eulerAngles = new Vector3(0, 0, 0);
                choujiangBool2 = true;
                // This return stops a free draw from also running the paid branch and charging
                // 10000 jinbi.
                return;
            }

        }

        // Paid draw: costs 10000 jinbi, so 25000 leaves 15000. With less, nothing is spent and the
        // tishi2 prompt on Jiemian[17] opens with _ercitype2 set to choujiang.
        if (UiDataStore.GetInstance().loadUiData("jinbi").finish >= 10000)
        {
            UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish - 10000);
            _choujiangtype = choujiangtype.inui;
            // shijian is invoked with Date.All right after the deduction, before the spin value is
            // chosen.
            shijian.Invoke(ActivityRewardController.Date.All);
            // Random.Range with int arguments excludes the upper bound, so gailv runs from 1 to
            // 100. Values 1 to 49 give 10 (49%), 50 to 69 give 60 (20%), 70 to 99 give 210 (30%),
            // and only 100 gives 310 (1%).
            int gailv = UnityEngine.Random.Range(1, 101);
            if (gailv < 50)
            {
                floatchoujiangdu = 10;
            }
            else if (gailv < 70)
            {
                floatchoujiangdu = 60;
            }
            else if (gailv < 100)
            {
                floatchoujiangdu = 210;
            }
            else
            {
                floatchoujiangdu = 310;
            }
            // Same spin reset as the free path, so both kinds of draw start from floatchoujiang 0
            // and an unrotated wheel.
            floatchoujiang2 = 30;
            floatchoujiang3 = floatchoujiang2;
            floatchoujiang = 0;
            UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.LunpanBtu].transform.Find("Panel/bg").transform.eulerAngles = new Vector3(0, 0, 0);
            choujiangBool2 = true;
        }

        else
        {
            _type = PanelKind.tishi2;
            _ercitype2 = ercitype2.choujiang;
            UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text = "金币不足是否进入商城？";
			_gongnengtype = gongnengtype.jinbi;
            InitiaHand();
        }
    }
}
