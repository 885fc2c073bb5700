/*
 * Runs the story-chapter and hero-attribute handlers on the shared ActivityRewardController,
 * keeping all progress in UiDataStore entries. The chest handler adds up eight star counts per
 * chapter and compares the shared "baoxiang" counter with the chapter. On a match it pays gold,
 * advances the counter and raises shijian; otherwise it picks a message with Tishi. The two juqing
 * navigation handlers move currentButton between juqingSprite buttons by tag, and this transform
 * follows the chosen button. The hero handlers read the level stored under YingxiongTag[7], charge
 * "jinbi" gold from a per-level price table, write the new level and update the shuxing widgets on
 * Jiemian[5].
 */
using UnityEngine;

public partial class ActivityRewardController : MonoBehaviour
{
	/// <summary>
	/// Opens the star chest for the chapter chosen by _juqingtype. The chapter must have at least
	/// 24 stars and the chest counter must be on this chapter; the chest pays the chapter's own
	/// tier. If any check fails, a message explains why.
	/// </summary>
	public void Onjuqing10(){
		// The chapter's chest tier: 24 times the chapter number once the chapter's own stars reach
		// 24, else 24. For example, the fourth chapter with 24 or more stars gives 96.
		int kaixiangtodate = 24;
		// IntJindu becomes 1 only when the chest counter matches this chapter's tier. IntJinduDate
		// holds this chapter's star total, and the payout check below needs it again.
		int IntJindu = 0;
		int IntJinduDate = 0;
		// Each chapter owns eight consecutive "juqing" entries, and their cishu values are summed:
		// the first chapter reads juqing1 to juqing8, the fifth reads juqing33 to juqing40. If
		// _juqingtype matches no case, the sum stays 0, nothing is paid, and the failure switch
		// below shows no message either.
		switch(_juqingtype){
		case juqingtype.FirstStage:
			for(int i=1;i<9;i++){
				IntJinduDate += UiDataStore.GetInstance().loadUiData("juqing"+i).cishu;
			}
			// Below 24 stars the tier stays 24 for any chapter. The counter may then match 0, but
			// the payout condition also tests the star sum, so nothing is paid.
			if(IntJinduDate>=24){
				kaixiangtodate = 24;
			}
			break;
		case juqingtype.Row2:
			for(int i=9;i<17;i++){
				IntJinduDate += UiDataStore.GetInstance().loadUiData("juqing"+i).cishu;
			}
			if(IntJinduDate>=24){
				kaixiangtodate = 48;
			}
			break;
		case juqingtype.three:
			for(int i=17;i<25;i++){
				IntJinduDate += UiDataStore.GetInstance().loadUiData("juqing"+i).cishu;
			}
			if(IntJinduDate>=24){
				kaixiangtodate = 72;
			}
			break;
		case juqingtype.FourthStage:
			for(int i=25;i<33;i++){
				IntJinduDate += UiDataStore.GetInstance().loadUiData("juqing"+i).cishu;
			}
			if(IntJinduDate>=24){
				kaixiangtodate = 96;
			}
			break;
		case juqingtype.FifthStage:
			for(int i=33;i<41;i++){
				IntJinduDate += UiDataStore.GetInstance().loadUiData("juqing"+i).cishu;
			}
			if(IntJinduDate>=24){
				kaixiangtodate = 120;
			}
			break;
		}

		//初始化是否开过箱子
		if(kaixiangtodate == 120){
			if(UiDataStore.GetInstance().loadUiData("baoxiang").finish == 4){
				IntJindu = 1;
			}
		} else if(kaixiangtodate == 96){
			if(UiDataStore.GetInstance().loadUiData("baoxiang").finish == 3){
				IntJindu = 1;
			}
		} else if(kaixiangtodate == 72){
			if(UiDataStore.GetInstance().loadUiData("baoxiang").finish == 2){
				IntJindu = 1;
			}
		} else if(kaixiangtodate == 48){
			if(UiDataStore.GetInstance().loadUiData("baoxiang").finish == 1){
				IntJindu = 1;
			}
		} else if(kaixiangtodate == 24){
			if(UiDataStore.GetInstance().loadUiData("baoxiang").finish == 0){
				IntJindu = 1;
			}
		}

		// The chest opens with the chapter's 24 stars, after the chest of the chapter before, and
		// pays the chapter's own tier. For example, the fourth chapter pays the 96 tier.
		if(IntJinduDate>=24 && IntJindu == 1){
			// Each tier step pays 10000 gold, from 10000 at tier 24 up to 50000 at tier 120. The
			// branches differ only in the amount, the label texts and the counter value they
			// write.
			if(kaixiangtodate>= 120){
				// Gold is read from and written back to "jinbi".finish, so the new total is the
				// stored balance plus the reward.
				UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish,UiDataStore.GetInstance().loadUiData("jinbi").finish+50000);
				// The success panel is activated and its TweenScale is played forward. Its ge3
				// slot gets the libao14 sprite and the amount, and the main label gets the reward
				// text.
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao14";
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "50000";
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得金币5万。";
				// Every branch sets the baoxiang sprite on Jiemian[7] to "6".
				UIManager._intance.Jiemian[7].transform.Find("baoxiang").GetComponent<UISprite>().spriteName = "6";
				// Writing 5 moves the counter past every value the check above tests for (0 to 4),
				// so no chapter's chest can match again.
				UiDataStore.GetInstance().WriteUiDate("baoxiang",csenum.finish,5);
				// shijian is raised with Date.All only after both store writes. Listeners
				// therefore see the new gold and the new counter together.
				shijian.Invoke(Date.All);
			}else if(kaixiangtodate>= 96){
				// The fourth chapter writes counter 4, which is the value the fifth chapter's
				// check needs.
				UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish,UiDataStore.GetInstance().loadUiData("jinbi").finish+40000);
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao14";
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "40000";
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得金币4万。";
				UIManager._intance.Jiemian[7].transform.Find("baoxiang").GetComponent<UISprite>().spriteName = "6";
				UiDataStore.GetInstance().WriteUiDate("baoxiang",csenum.finish,4);
				shijian.Invoke(Date.All);
			}else if(kaixiangtodate>= 72){
				UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish,UiDataStore.GetInstance().loadUiData("jinbi").finish+30000);
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao14";
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "30000";
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得金币3万。";
				UIManager._intance.Jiemian[7].transform.Find("baoxiang").GetComponent<UISprite>().spriteName = "6";
				UiDataStore.GetInstance().WriteUiDate("baoxiang",csenum.finish,3);
				shijian.Invoke(Date.All);
			}else if(kaixiangtodate>= 48){
				UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish,UiDataStore.GetInstance().loadUiData("jinbi").finish+20000);
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao14";
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "20000";
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得金币2万。";
				UIManager._intance.Jiemian[7].transform.Find("baoxiang").GetComponent<UISprite>().spriteName = "6";
				UiDataStore.GetInstance().WriteUiDate("baoxiang",csenum.finish,2);
				shijian.Invoke(Date.All);
			}else{
				UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish,UiDataStore.GetInstance().loadUiData("jinbi").finish+10000);
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName = "libao14";
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text = "10000";
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text = "获得金币1万。";
				UIManager._intance.Jiemian[7].transform.Find("baoxiang").GetComponent<UISprite>().spriteName = "6";
				// After the first chapter's payout the counter is 1, so a second press on that
				// chapter no longer matches and falls to the messages.
				UiDataStore.GetInstance().WriteUiDate("baoxiang",csenum.finish,1);
				shijian.Invoke(Date.All);
			}
		}else{
			// The star sum is counted again. With 24 or more stars, the failure came from the
			// counter not matching, and the reward-claimed message shows. With fewer stars, the
			// collect-more-stars message shows.
			int IntKaixiang = 0;
			switch(_juqingtype){
			case juqingtype.FirstStage:
				for(int i=1;i<9;i++){
					IntKaixiang += UiDataStore.GetInstance().loadUiData("juqing"+i).cishu;
				}
				if(IntKaixiang >= 24){
					Tishi("已领取奖励！");
				}else{
					Tishi("星星不足，继续收集即可开宝箱！");
				}
				break;
			case juqingtype.Row2:
				for(int i=9;i<17;i++){
					IntKaixiang += UiDataStore.GetInstance().loadUiData("juqing"+i).cishu;
				}
				if(IntKaixiang >= 24){
					Tishi("已领取奖励！");
				}else{
					Tishi("星星不足，继续收集即可开宝箱！");
				}
				break;
			case juqingtype.three:
				for(int i=17;i<25;i++){
					IntKaixiang += UiDataStore.GetInstance().loadUiData("juqing"+i).cishu;
				}
				if(IntKaixiang >= 24){
					Tishi("已领取奖励！");
				}else{
					Tishi("星星不足，继续收集即可开宝箱！");
				}
				break;
			case juqingtype.FourthStage:
				for(int i=25;i<33;i++){
					IntKaixiang += UiDataStore.GetInstance().loadUiData("juqing"+i).cishu;
				}
				if(IntKaixiang >= 24){
					Tishi("已领取奖励！");
				}else{
					Tishi("星星不足，继续收集即可开宝箱！");
				}
				break;
			case juqingtype.FifthStage:
				for(int i=33;i<41;i++){
					IntKaixiang += UiDataStore.GetInstance().loadUiData("juqing"+i).cishu;
				}
				if(IntKaixiang >= 24){
					Tishi("已领取奖励！");
				}else{
					Tishi("星星不足，继续收集即可开宝箱！");
				}
				break;
			}
		}

	}
	/// <summary>
	/// Moves currentButton to another juqingSprite button and sets this controller's localPosition
	/// to that button's. The special tags are handled first: tag 0 goes to tag 5, tag 5 calls
	/// PreviousStage and then goes to tag 12, tag 9 goes to tag 8, and tag 13 goes to tag 12. Any
	/// other button moves through handLeftMove with 50.
	/// </summary>
	public void Onjuqing11(){
		if(currentButton.CompareTag(UIManager._intance.JuqingTag[0])){
			// The first matching button in juqingSprite order wins, and return ends the method. If
			// nothing matches, currentButton and the position stay as they were.
			for(int i=0;i< UIManager._intance.juqingSprite.Length ;i++){			
				if( UIManager._intance.juqingSprite[i].CompareTag( UIManager._intance.JuqingTag[5])){
					currentButton =  UIManager._intance.juqingSprite[i].gameObject;
					transform.localPosition = currentButton.transform.localPosition;
					return;
				}
			}
		}else if( currentButton.CompareTag( UIManager._intance.JuqingTag[5])){
			// The stage steps back before searching for the target. This leaves the pointer on
			// the target-tag button of the new stage.
			PreviousStage();
			// If no tag-12 button is found after PreviousStage, the stage has already changed but
			// the pointer has not moved.
			for(int i=0;i< UIManager._intance.juqingSprite.Length ;i++){
				if( UIManager._intance.juqingSprite[i].CompareTag( UIManager._intance.JuqingTag[12])){
					currentButton =  UIManager._intance.juqingSprite[i].gameObject;
					transform.localPosition = currentButton.transform.localPosition;
					return;
				}
			}
		}else if(currentButton.CompareTag(UIManager._intance.JuqingTag[9])){
			for(int i=0;i< UIManager._intance.juqingSprite.Length ;i++){
				if( UIManager._intance.juqingSprite[i].CompareTag( UIManager._intance.JuqingTag[8])){
					currentButton =  UIManager._intance.juqingSprite[i].gameObject;
					transform.localPosition = currentButton.transform.localPosition;
					return;
				}
			}
		}else if(currentButton.CompareTag(UIManager._intance.JuqingTag[13])){
			for(int i=0;i< UIManager._intance.juqingSprite.Length ;i++){
				if( UIManager._intance.juqingSprite[i].CompareTag( UIManager._intance.JuqingTag[12])){
					currentButton =  UIManager._intance.juqingSprite[i].gameObject;
					transform.localPosition = currentButton.transform.localPosition;
					return;
				}
			}
		}else{
			// The component that handLeftMove returns supplies both the new currentButton and the
			// position.
			currentButton = handLeftMove( UIManager._intance.juqingSprite,50).gameObject;
			transform.localPosition = currentButton.transform.localPosition;
		}
	}
	/// <summary>
	/// Mirrors Onjuqing11. Tag 0 goes to tag 5, tag 8 goes to tag 9, tag 13 goes to tag 12, and tag
	/// 12 calls xingyou and then goes to tag 5; any other button moves through handRightMove with
	/// 50. Tags 0 and 13 reach the same target in both handlers. Tags 8 and 9 swap with each other
	/// across the two handlers, and tags 5 and 12 are where the stage changes.
	/// </summary>
	public void Onjuqing12(){
		if(currentButton.CompareTag( UIManager._intance.JuqingTag[0])){
			for(int i=0;i< UIManager._intance.juqingSprite.Length ;i++){
				if( UIManager._intance.juqingSprite[i].CompareTag( UIManager._intance.JuqingTag[5])){
					currentButton =  UIManager._intance.juqingSprite[i].gameObject;
					transform.localPosition = currentButton.transform.localPosition;
					return;
				}
			}
		}else if(currentButton.CompareTag(UIManager._intance.JuqingTag[8])){
			// The search returns on the first tag-9 button. If none exists, the pointer stays on
			// the tag-8 button.
			for(int i=0;i< UIManager._intance.juqingSprite.Length ;i++){
				if( UIManager._intance.juqingSprite[i].CompareTag( UIManager._intance.JuqingTag[9])){
					currentButton =  UIManager._intance.juqingSprite[i].gameObject;
					transform.localPosition = currentButton.transform.localPosition;
					return;
				}
			}
		}else if(currentButton.CompareTag(UIManager._intance.JuqingTag[13])){
			for(int i=0;i< UIManager._intance.juqingSprite.Length ;i++){
				if( UIManager._intance.juqingSprite[i].CompareTag( UIManager._intance.JuqingTag[12])){
					currentButton =  UIManager._intance.juqingSprite[i].gameObject;
					transform.localPosition = currentButton.transform.localPosition;
					return;
				}
			}
		}else if(currentButton.CompareTag(UIManager._intance.JuqingTag[12])){
			// The chapter is moved on once before searching for the target, as Onjuqing11 does.
			xingyou();
			// If no tag-5 button is found after xingyou, the chapter has already moved on but the
			// pointer has not.
			for(int i=0;i< UIManager._intance.juqingSprite.Length ;i++){
				if( UIManager._intance.juqingSprite[i].CompareTag( UIManager._intance.JuqingTag[5])){
					currentButton =  UIManager._intance.juqingSprite[i].gameObject;
					transform.localPosition = currentButton.transform.localPosition;
					return;
				}
			}
		}else{
			// With no special tag, the pointer moves right using handRightMove with 50.
			currentButton = handRightMove( UIManager._intance.juqingSprite,50).gameObject;
			// The component that handRightMove returns supplies both the new currentButton and the
			// position.
			transform.localPosition = currentButton.transform.localPosition;
		}
	}
	/// <summary>
	/// Buys one level of the attribute whose level is stored in YingxiongTag[7].finish. At or above
	/// IntshuxingManji it returns at once, with no charge and no UI change.
	/// </summary>
	public void Onyingxiong1(){
		if( UiDataStore.GetInstance().loadUiData( UIManager._intance.YingxiongTag[7]).finish >= IntshuxingManji)
			return;
		// The price depends on the current level: 0→1000, 1→5000, 2→10000, 3→20000, 4→50000,
		// 5→80000, 6→120000, 7→160000, 8→250000.
		int IntJinbi = 0;
		if( UiDataStore.GetInstance().loadUiData( UIManager._intance.YingxiongTag[7]).finish == 0){
			IntJinbi = 1000;
		}else if(UiDataStore.GetInstance().loadUiData( UIManager._intance.YingxiongTag[7]).finish == 1){
			IntJinbi = 5000;
		}else if(UiDataStore.GetInstance().loadUiData( UIManager._intance.YingxiongTag[7]).finish == 2){
			IntJinbi = 10000;
		}else if(UiDataStore.GetInstance().loadUiData( UIManager._intance.YingxiongTag[7]).finish == 3){
			IntJinbi = 20000;
		}else if(UiDataStore.GetInstance().loadUiData( UIManager._intance.YingxiongTag[7]).finish == 4){
			IntJinbi = 50000;
		}else if(UiDataStore.GetInstance().loadUiData( UIManager._intance.YingxiongTag[7]).finish == 5){
			IntJinbi = 80000;
		}else if(UiDataStore.GetInstance().loadUiData( UIManager._intance.YingxiongTag[7]).finish == 6){
			IntJinbi = 120000;
		}else if(UiDataStore.GetInstance().loadUiData( UIManager._intance.YingxiongTag[7]).finish == 7){
			IntJinbi = 160000;
		}else if(UiDataStore.GetInstance().loadUiData( UIManager._intance.YingxiongTag[7]).finish == 8){
			IntJinbi = 250000;
		}
		
		// A balance equal to the price is enough. For example, 5000 gold at level 1 buys level 2
		// and leaves 0.
		if(UiDataStore.GetInstance().loadUiData("jinbi").finish >= IntJinbi){
			UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish,UiDataStore.GetInstance().loadUiData("jinbi").finish-IntJinbi);
			// The level is read again and increased by one, so each purchase moves exactly one
			// step.
			UiDataStore.GetInstance().WriteUiDate( UIManager._intance.YingxiongTag[7],csenum.finish,UiDataStore.GetInstance().loadUiData( UIManager._intance.YingxiongTag[7]).finish+1);
			 // Each purchase adds 0.112 to the progress bar's fill. Nine purchases from level 0
			 // add 1.008 in total.
			 UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1bg/frontbg").GetComponent<UISprite>().fillAmount += 0.112f;
			// The switch is keyed on the price just paid, which identifies the old level, and it
			// shows the prices for the new level. shuxing1btn gets the next single-step price, and
			// shuxing1btn2 gets the price Onyingxiong2 charges at the new level. For example,
			// paying 1000 at level 0 reaches level 1 and shows 5000 and 690000.
			switch(IntJinbi){
			case 1000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn/Label").GetComponent<UILabel>().text = ""+5000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn2/Label").GetComponent<UILabel>().text = ""+(690000);
				break;
			case 5000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn/Label").GetComponent<UILabel>().text = ""+10000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn2/Label").GetComponent<UILabel>().text = ""+(680000);
				break;
			case 10000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn/Label").GetComponent<UILabel>().text = ""+20000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn2/Label").GetComponent<UILabel>().text = ""+(660000);
				break;
			case 20000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn/Label").GetComponent<UILabel>().text = ""+50000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn2/Label").GetComponent<UILabel>().text = ""+(610000);
				break;
			case 50000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn/Label").GetComponent<UILabel>().text = ""+80000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn2/Label").GetComponent<UILabel>().text = ""+(530000);
				break;
			case 80000:
				 UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn/Label").GetComponent<UILabel>().text = ""+120000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn2/Label").GetComponent<UILabel>().text = ""+(410000);
				break;
			case 120000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn/Label").GetComponent<UILabel>().text = ""+160000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn2/Label").GetComponent<UILabel>().text = ""+(350000);
				break;
			case 160000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn/Label").GetComponent<UILabel>().text = ""+250000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn2/Label").GetComponent<UILabel>().text = ""+(250000);
				break;
			// 250000 is the level-8 price, so the new level is 9. The buttons get the same state
			// that Onyingxiong2 sets on success: the price label and the buy sprites are turned
			// off, and Sprite2 and Sprite3 are turned on.
			case 250000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn/Label").GetComponent<UILabel>().enabled = false;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn/Sprite").GetComponent<UISprite>().enabled = false;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn/Sprite2").GetComponent<UISprite>().enabled = true;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn2/Sprite").GetComponent<UISprite>().enabled = false;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn2/Sprite2").GetComponent<UISprite>().enabled = false;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn2/Label").gameObject.SetActive(false);
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn2/Sprite3").GetComponent<UISprite>().enabled = true;
				break;
			default:
				break;
			}
			// shijian is raised with Date.jinbi, not Date.All, and only on the successful path
			// after the store writes.
			shijian.Invoke(Date.jinbi);
		}else{
			// When gold is short, nothing is written to the store. These fields record that the
			// prompt comes from the hero screen, uses the tishi2 panel kind and concerns gold.
			// Jiemian[17]'s label gets the go-to-shop question, and then InitiaHand runs.
			_ercitype2 = ercitype2.yingxiong;
			_type = PanelKind.tishi2;
			UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text = "金币不足是否进入商城？";
			_gongnengtype = gongnengtype.jinbi;
			InitiaHand();
			return;
		}
	}
	/// <summary>
	/// Buys every remaining level in one step, at a price picked by the current level. The table
	/// falls from 695000 at level 0 to 250000 at level 8, where it equals the single-step price. On
	/// success it writes IntshuxingManji directly instead of adding one.
	/// </summary>
	public void Onyingxiong2(){
		if( UiDataStore.GetInstance().loadUiData( UIManager._intance.YingxiongTag[7]).finish >= IntshuxingManji)
			return;
		int IntJinbi = 0;
		if( UiDataStore.GetInstance().loadUiData( UIManager._intance.YingxiongTag[7]).finish == 0){
			IntJinbi = 695000;
		}else if(UiDataStore.GetInstance().loadUiData( UIManager._intance.YingxiongTag[7]).finish == 1){
			IntJinbi = 690000;
		}else if(UiDataStore.GetInstance().loadUiData( UIManager._intance.YingxiongTag[7]).finish == 2){
			IntJinbi = 680000;
		}else if(UiDataStore.GetInstance().loadUiData( UIManager._intance.YingxiongTag[7]).finish == 3){
			IntJinbi = 660000;
		}else if(UiDataStore.GetInstance().loadUiData( UIManager._intance.YingxiongTag[7]).finish == 4){
			IntJinbi = 610000;
		}else if(UiDataStore.GetInstance().loadUiData( UIManager._intance.YingxiongTag[7]).finish == 5){
			IntJinbi = 530000;
		}else if(UiDataStore.GetInstance().loadUiData( UIManager._intance.YingxiongTag[7]).finish == 6){
			IntJinbi = 410000;
		}else if(UiDataStore.GetInstance().loadUiData( UIManager._intance.YingxiongTag[7]).finish == 7){
			IntJinbi = 350000;
		}else if(UiDataStore.GetInstance().loadUiData( UIManager._intance.YingxiongTag[7]).finish == 8){
			IntJinbi = 250000;
		}
		
		// For example, at level 3 with exactly 660000 gold, the balance becomes 0 and the level
		// becomes IntshuxingManji.
		if(UiDataStore.GetInstance().loadUiData("jinbi").finish >= IntJinbi){
			UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish,UiDataStore.GetInstance().loadUiData("jinbi").finish-IntJinbi);
			UiDataStore.GetInstance().WriteUiDate( UIManager._intance.YingxiongTag[7],csenum.finish,IntshuxingManji);
			// The fill is set to exactly 1 rather than added, so the bar ends full whatever single
			// steps came before.
			UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1bg/frontbg").GetComponent<UISprite>().fillAmount = 1;
			UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn/Label").GetComponent<UILabel>().enabled = false;
			UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn/Sprite").GetComponent<UISprite>().enabled = false;
			UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn/Sprite2").GetComponent<UISprite>().enabled = true;
			UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn2/Sprite").GetComponent<UISprite>().enabled = false;
			UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn2/Sprite2").GetComponent<UISprite>().enabled = false;
			UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn2/Label").gameObject.SetActive(false);
			UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing1btn2/Sprite3").GetComponent<UISprite>().enabled = true;
			shijian.Invoke(Date.jinbi);
		}else{
			// This is the same short-of-gold path as in Onyingxiong1: the store is left unchanged
			// and the shop prompt state is set.
			_ercitype2 = ercitype2.yingxiong;
			_type = PanelKind.tishi2;
			UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text = "金币不足是否进入商城？";
			_gongnengtype = gongnengtype.jinbi;
			InitiaHand();
			return;
		}
	}
}
