/*
 * Handles the diamond shop's item buttons, the monster-guide detail panel and a return from the
 * loading screen, all on the shared panel array UIManager._intance.Jiemian. Each OnChongzhiDaoju
 * method reads the "zuanshi" record from UiDataStore. When its finish value is at least 100, it
 * stores the chosen item in _ercitype, sets _ercitype2 and _type, fills confirmation panel
 * Jiemian[14] with a prompt and icon, and calls InitiaHand. Otherwise it calls Tishi. Tujian reads
 * currentButton to find a guide cell and fills Jiemian[6]. Loading hides Jiemian[11] and hands
 * control back through InitiaHand.
 */
using UnityEngine;
public partial class ActivityRewardController : MonoBehaviour {
  //购买道具界面点击按键函数组成
    //买炸弹按钮
    public void OnChongzhiDaoju1()
    {
        // The test is inclusive, so a finish value of exactly 100 passes and 99 falls to the else
        // branch. The value is only compared here; nothing in this method lowers it.
        if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 100)
        {
            // Records which of the five shop items this confirmation refers to. It is written
            // before InitiaHand runs, so anything that later reads _ercitype sees this item and
            // not the one chosen last time.
            _ercitype = ercitype.Prop1;
            // Marks the pending action as a diamond purchase. The same value is set in all five
            // item methods, so only _ercitype tells them apart.
            _ercitype2 = ercitype2.chongzhi;
            // Switches the controller's panel mode to the secondary panel. It is set before
            // InitiaHand, in the same order as the other two fields.
            _type = PanelKind.Secondary;
            // Transform.Find looks up the child named "Label" under panel 14. If that child is
            // renamed or missing, Find returns null and the GetComponent call throws, so the
            // object names in the scene must match these strings.
            UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费100钻石购买炸弹？";
            // The icon is chosen by sprite name, and the name must exist in the UISprite's atlas
            // for the icon to show.
            UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName = "libao2";
            // Called last, after the three fields and the panel's text and icon are set, so the
            // prompt is already filled in when InitiaHand runs.
            InitiaHand();
           
            
        }
        else
        {
            // Shown instead of the confirmation when the balance is under 100. None of the three
            // fields is changed on this path, so they keep the values from the previous choice.
            Tishi("钻石不足！");
        }
        
    }
    //买巨力祝福按钮
    public void OnChongzhiDaoju2()
    {
        
        // The threshold is the same inclusive 100 as in the other four item methods. The prompt
        // text repeats this price, so a changed price has to be updated in both places.
        if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 100)
        {
            // Prop2 is what separates this purchase from the other four, since _ercitype2 and
            // _type are the same for all of them.
            _ercitype = ercitype.Prop2;
            _ercitype2 = ercitype2.chongzhi;
            _type = PanelKind.Secondary;
            UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费100钻石购买巨力祝福？";
            // Uses the icon "daoju10". Each item method sets its own sprite name on the shared
            // "tu" child of panel 14.
            UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName = "daoju10"; ;
            InitiaHand();
           
        }
        else
        {
            Tishi("钻石不足！");
        }
       
    }
    /// <summary>
    /// Opens the confirmation for the 冲刺祝福 item at 100 diamonds. It uses the same check and field
    /// order as the methods above, with Prop3 and icon "daoju9".
    /// </summary>
    public void OnChongzhiDaoju3()
    {
        // If this value is under 100, the method takes the else branch, calls Tishi and leaves all
        // fields unchanged.
        if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 100)
        {
            // Prop3 marks this confirmation as the 冲刺祝福 purchase for whatever code later reads
            // _ercitype.
            _ercitype = ercitype.Prop3;
            _ercitype2 = ercitype2.chongzhi;
            _type = PanelKind.Secondary;
            UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费100钻石购买冲刺祝福？";
            UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName = "daoju9"; ;
            InitiaHand();
           
        }
        else
        {
            Tishi("钻石不足！");
        }
    }
    /// <summary>
    /// Opens the confirmation for the 点金祝福 item at 100 diamonds, using Prop4 and the icon "daoju8".
    /// </summary>
    public void OnChongzhiDaoju4()
    {
        if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 100)
        {
            // Prop4 separates this purchase from the other four, since _ercitype2 and _type are
            // the same for all of them.
            _ercitype = ercitype.Prop4;
            _ercitype2 = ercitype2.chongzhi;
            _type = PanelKind.Secondary;
            // Panel 14's label text is replaced on every call, so only the prompt of the last item
            // clicked stays on screen.
            UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费100钻石点金祝福？";
            UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName = "daoju8";
            InitiaHand();
           
        }
        else
        {
            Tishi("钻石不足！");
        }
    }
    /// <summary>
    /// Opens the confirmation for the 炼金祝福 item at 100 diamonds, using Prop5 and the icon "daoju7".
    /// </summary>
    public void OnChongzhiDaoju5()
    {
        if (UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 100)
        {
            // Prop5 is the last of the five item values that these methods set.
            _ercitype = ercitype.Prop5;
            _ercitype2 = ercitype2.chongzhi;
            _type = PanelKind.Secondary;
            UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费100钻石炼金祝福？";
            UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName = "daoju7";
            // As in the other four item methods, InitiaHand runs only on the enough-diamonds path.
            InitiaHand();
           
        }
        else
        {
            Tishi("钻石不足！");
        }
    }
     



     /// <summary>
     /// Fills the monster-guide panel Jiemian[6] for the cell whose name matches currentButton. A
     /// cell counts as discovered when any object tagged "GameController" has that cell as its
     /// parent. For example, clicking "gezi5" while a tagged object sits under gezi5 shows the
     /// sprite 子弹花怪 at 134x110. Without such an object, the placeholder is shown.
     /// </summary>
     void Tujian()
     {
         // A button named "tujianclose" skips all the work, so clicking close leaves the panel
         // contents as they are.
         if (currentButton.name !="tujianclose") 
         {
             // Only names from "gezi1" through "gezi40" can match. Any other button name runs the
             // loop without a match and changes nothing.
             for (int i = 1; i < 41; i++)
             {
                 // The loop keeps running after a match, but the later indexes cannot equal the
                 // same name, so at most one cell is handled per click.
                 if (currentButton.name == "gezi" + i)
                 {
                     // The search is repeated on every matching click, so a tagged object added or
                     // re-parented since the last click is taken into account.
                     GameObject[] go = GameObject.FindGameObjectsWithTag("GameController");
                     bool discovered = false;
                     // The scan does not stop at the first hit. Any number of tagged children
                     // under the cell gives the same result as one.
                     for (int j = 0; j < go.Length; j++)
                     {
                         // A tagged object is compared by its direct parent's name only. One
                         // placed deeper under the cell, or under a parent with a different name,
                         // does not mark the cell as discovered.
                         if (go[j].transform.parent.name == "gezi" + i)
                         {
                             discovered = true;
                         }
                     }
                     // An undiscovered cell gets the same placeholder whatever its index, so
                     // locked monsters cannot be told apart in the panel.
                     if (!discovered)
                     {
                         // The placeholder uses sprite "4" with the text "暂无描述" (no description).
                         UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "4";
                         UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "暂无描述";
                         // The size is set after the sprite name. The guide sprites vary in size,
                         // so each branch sets its own dimensions, and here the placeholder is
                         // 40x60.
                         UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(40, 60);
                     }
                     else
                     {
                         // Each discovered index has its own if block that sets three things in a
                         // fixed order: the sprite name, the two-part description and the size.
                         // The blocks are independent ifs, and only the one equal to i runs.
                         if(i==1)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "赤红兽";
                             // Adding a string and a char in C# gives a string, so the two '\n'
                             // characters put a blank line between the attack line and the
                             // strategy line.
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：暂无描述" +'\n'+'\n'+"攻略：可以无脑去砍杀赤红小兽.";
                             // The size is set explicitly because SetDimensions fixes the widget's
                             // width and height, and the previous monster's size would otherwise
                             // stay.
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(160, 178);
                         }
                         if(i==2)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "紫飞怪";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：冒出尖刺" +'\n'+'\n'+"攻略：冒出尖刺时不要攻击它.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(114, 84);
                         }
                         if(i==3)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "幼年怪";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：暂无描述" +'\n'+'\n'+"攻略：捕捉轨迹，就能任你凌虐.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(102, 82);
                         }
                         if(i==4)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "恶毒眼";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：暂无描述" +'\n'+'\n'+"攻略：纯属垫脚怪物，可以放心砍杀.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(124, 120);
                         }
                         if(i==5)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "子弹花怪";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：发射子弹" +'\n'+'\n'+"攻略：只会向上发射子弹笨蛋小怪，躲过子弹就能凌虐它.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(134, 110);
                         }
                         if(i==6)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "绿毛怪";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：暂无描述" +'\n'+'\n'+"攻略：捕捉轨迹，就能任你凌虐.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(114, 130);
                         }
                         if(i==7)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "双子石";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：喷射子弹" +'\n'+'\n'+"攻略：头上两个孔是子弹的发射轨迹.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(150, 130);
                         }
                         // From here on the conditions are written with spaces around ==, but they
                         // work exactly like the blocks above.
                         if (i == 8)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "绿飞刺";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：冒出尖刺" +'\n'+'\n'+"攻略：冒尖刺时不要攻击它.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(124, 128);
                         }
                         if (i == 9)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "绿恶怪";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：暂无描述" +'\n'+'\n'+"攻略：纯属垫脚怪物，可以放心砍杀.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(148, 108);
                         }
                         if (i == 10)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "双蛋怪";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：发射子弹" +'\n'+'\n'+"攻略：头上两个孔是子弹的发射轨迹，躲过子弹后就能凌虐它.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(134, 150);
                         }
                         if (i == 11)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "恶刺球";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：冒出尖刺" +'\n'+'\n'+"攻略：冒尖刺时不要攻击它.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(196, 122);
                         }
                         if (i == 12)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "蓝龙";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：喷出火焰" +'\n'+'\n'+"攻略：只会横向喷火的小龙，最好在它喷出火焰前砍死它.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(152, 154);
                         }
                         if (i == 13)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "黄蝠怪";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：暂无描述" +'\n'+'\n'+"攻略：捕捉轨迹，就能任你凌虐.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(178, 154);
                         }
                         if (i == 14)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "赤炎龙";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：喷出火焰" +'\n'+'\n'+"攻略：只会横向喷火的小龙，最好在它喷出火焰前砍死它.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(179, 156);
                         }
                         if (i == 15)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "红三眼";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：暂无描述" +'\n'+'\n'+"攻略：纯属垫脚怪物，可以放心砍杀.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(156, 172);
                         }
                         // Cells 16, 25 and 38 use the same 180x170 size and the same three-hole
                         // strategy text, and differ only in sprite name.
                         if (i == 16)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "紫三弹";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：发射子弹" +'\n'+'\n'+"攻略：头上三个孔是子弹的发射轨迹，躲过子弹后就能凌虐它.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(180, 170);
                         }
                         if (i == 17)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "蓝飞刺";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：冒出尖刺" +'\n'+'\n'+"攻略：冒尖刺时不要攻击它.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(124, 128);
                         }
                         if (i == 18)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "绿刺球";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：冒出尖刺" +'\n'+'\n'+"攻略：冒尖刺时不要攻击它.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(106, 136);
                         }
                         if (i == 19)
                         {
                             // The sprite name contains two spaces and must match the atlas entry
                             // character for character, or no image is shown.
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "黑  巫师";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：发射光束" +'\n'+'\n'+"攻略：在发射光束期间不要去触碰它.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(96, 136);
                         }
                         if (i == 20)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "红龙";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：喷出火焰" +'\n'+'\n'+"攻略：只会横向喷火的小龙，最好在它喷出火焰前砍死它.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(154, 156);
                         }
                         if (i == 21)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "蓝恶魔";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：暂无描述" +'\n'+'\n'+"攻略：捕捉轨迹，就能任你凌虐.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(144, 130);
                         }
                         if (i == 22)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "蛇刺龙";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：尖刺攻击" +'\n'+'\n'+"攻略：弱点是没有冒出尖刺的头部，其他时间你无从下手.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(110, 186);
                         }
                         if (i == 23)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "绿三眼";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：暂无描述" +'\n'+'\n'+"攻略：纯属垫脚怪物，可以放心砍杀.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(132, 124);
                         }
                         if (i == 24)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "紫恶刺";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：冒出尖刺" +'\n'+'\n'+"攻略：冒尖刺时不要攻击它.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(124, 128);
                         }
                         if (i == 25)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "绿三弹";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：发射子弹" +'\n'+'\n'+"攻略：头上三个孔是子弹的发射轨迹，躲过子弹后就能凌虐它.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(180, 170);
                         }
                         if (i == 26)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "紫蛇刺";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：冒出尖刺" +'\n'+'\n'+"攻略：冒尖刺时不要攻击它.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(108, 176);
                         }
                         if (i == 27)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "子弹球";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：发射子弹" +'\n'+'\n'+"攻略：会发射跟踪子弹，最好在发射子弹前消灭它.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(144, 126);
                         }
                         if (i == 28)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "绿毛人";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：发射子弹" +'\n'+'\n'+"攻略：会发射子弹，最好在发射子弹前消灭它.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(222, 132);
                         }
                         if (i == 29)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "蓝颜怪";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：暂无描述" +'\n'+'\n'+"攻略：纯属垫脚怪物，可以放心砍杀.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(166, 128);
                         }
                         if (i == 30)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "雪恶魔";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：发射子弹" +'\n'+'\n'+"攻略：擅长消失与出现.学会躲避就能消灭它";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(162, 206);
                         }
                         if (i == 31)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "恶飞刺";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：冒出尖刺" +'\n'+'\n'+"攻略：冒尖刺时不要攻击它.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(120, 168);
                         }
                         if (i == 32)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "雪人怪";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：发射子弹" +'\n'+'\n'+"攻略：会发射子弹，最好在发射子弹前消灭它.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(174, 154);
                         }
                         if (i == 33)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "紫恶魔";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：暂无描述" +'\n'+'\n'+"攻略：捕捉轨迹，就能任你凌虐.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(144, 130);
                         }
                         if (i == 34)
                         {
                             // This name has a single space, unlike the one for cell 19, and must
                             // match its own atlas entry exactly.
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "绿 巫师";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：发射光束" +'\n'+'\n'+"攻略：在发射光束期间不要去触碰它.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(94, 136);
                         }
                         if (i == 35)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "绿林龙";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：喷出火焰" +'\n'+'\n'+"攻略：只会横向喷火的小龙，最好在它喷出火焰前砍死它.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(154, 156);
                         }
                         if (i == 36)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "黄子弹球";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：发射子弹" +'\n'+'\n'+"攻略：会发射跟踪子弹，最好在发射子弹前消灭它.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(144, 126);
                         }
                         if (i == 37)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "恶刺蛇";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：身体尖刺" +'\n'+'\n'+"攻略：冒尖刺时不要攻击它.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(256, 164);
                         }
                         if (i == 38)
                         {
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "蓝三弹";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：发射子弹" +'\n'+'\n'+"攻略：头上三个孔是子弹的发射轨迹，躲过子弹后就能凌虐它.";
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(180, 170);
                         }
                         if (i == 39)
                         {
                             // Index 39 is the last branch with content, and its strategy text
                             // gives no advice on purpose.
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().spriteName = "擎天恶魔";
                             UIManager._intance.Jiemian[6].transform.Find("npcLabel").GetComponent<UILabel>().text = "攻击方式：发射光束" +'\n'+'\n'+"攻略：别幻想我告诉你.";
                             // At 262x121 this is the widest sprite in the guide, set the same way
                             // as the others.
                             UIManager._intance.Jiemian[6].transform.Find("npcSprite").GetComponent<UISprite>().SetDimensions(262, 121);
                         }
                     }


                 }
             }

         }
     }






    /// <summary>
    /// Ends the loading screen: it hides panel Jiemian[11], re-enables the UISprite on this object
    /// and puts the controller into function-panel mode before calling InitiaHand.
    /// </summary>
    public void Loading()
    {
        // Deactivating the GameObject hides panel 11 together with all its children in one step.
        UIManager._intance.Jiemian[11].SetActive(false);
        
        // The sprite on this object is turned back on here.
        transform.GetComponent <UISprite >().enabled =true;
        // The mode is switched to gongneng before InitiaHand, in the same field-then-call order
        // used by the shop buttons.
        _type = PanelKind.gongneng;
        // Called last, so InitiaHand runs with the loading panel already hidden and the mode
        // already set to gongneng.
        InitiaHand();
    }
	
	
}
