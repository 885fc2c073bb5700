/*
 * Three hero attributes are raised here, each kept as a level in the finish field of a
 * YingxiongTag key in UiDataStore and paid for from the coin balance stored under "jinbi".
 * Onyingxiong3, 5 and 7 buy one level for the tags at indexes 9, 11 and 13, while Onyingxiong4 and
 * 6 buy all remaining levels at once for indexes 9 and 11. Each handler reads the level, stops at
 * IntshuxingManji and picks a price from a hard-coded table. It then either writes the new balance
 * and level, redraws that attribute's shuxing bar and buttons on Jiemian[5] and invokes shijian
 * with Date.jinbi, or sets the panel fields for the coin prompt and calls InitiaHand.
 */
using UnityEngine;

public partial class ActivityRewardController : MonoBehaviour {

	/***********英雄***************/
	public void Onyingxiong3()
	{

		// Cap guard on the stored level: a click at or past IntshuxingManji changes neither coins
		// nor the UI. The same key is read again in each branch below instead of being cached.
		if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[9]).finish>=IntshuxingManji)
		{
			return;
		}
		// Price of the next level. It stays 0 when the stored level matches none of the branches 0
		// to 8.
		int shuxingjinbishu=0;

		// The one-step price table is 1000, 5000, 10000, 20000, 50000, 80000, 120000, 160000 and
		// 250000 for levels 0 to 8. Together they add up to 696000.
		if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[9]).finish==0)
		{
			shuxingjinbishu=1000;		
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[9]).finish==1){
			shuxingjinbishu=5000;	
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[9]).finish==2){
			shuxingjinbishu=10000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[9]).finish==3){
			shuxingjinbishu=20000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[9]).finish==4){
			shuxingjinbishu=50000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[9]).finish==5){
			shuxingjinbishu=80000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[9]).finish==6){
			shuxingjinbishu=120000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[9]).finish==7){
			shuxingjinbishu=160000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[9]).finish==8){
			shuxingjinbishu=250000;
		}
		// A balance equal to the price is enough. With exactly 1000 coins at level 0 the purchase
		// goes through and leaves 0.
		if(UiDataStore.GetInstance().loadUiData("jinbi").finish>=shuxingjinbishu)
		{
			// The balance is read again and reduced by the price, e.g. 3000 coins at level 0
			// become 3000 - 1000 = 2000. Coins are written before the level, both through the
			// finish field.
			UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish ,UiDataStore.GetInstance().loadUiData("jinbi").finish-shuxingjinbishu);
			// The level rises by exactly one from the value read now, e.g. from 0 to 1 after
			// paying 1000.
			UiDataStore.GetInstance().WriteUiDate(UIManager._intance.YingxiongTag[9],csenum.finish,UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[9]).finish+1);
			// The bar grows by a fixed 0.112 and is not set from the level, so it stays in step
			// only if it matched the level before the click. Nine steps add up to 1.008.
			UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2bg/frontbg").GetComponent<UISprite>().fillAmount+=0.112f;
			// The label case is chosen by the price just paid, not by the level. This works
			// because each price in the table belongs to exactly one level. Each case shows the
			// prices for the new level: the next single step on shuxing2btn and the go-to-max
			// price from Onyingxiong4's table on shuxing2btn2.
			switch(shuxingjinbishu)
			{
			// Paid at level 0, so the level is now 1. The next step costs 5000, and 690000 matches
			// Onyingxiong4's entry for level 1.
			case 1000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn/Label").GetComponent<UILabel>().text ="" + 5000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn2/Label").GetComponent<UILabel>().text ="" + 690000;
				break;
			case 5000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn/Label").GetComponent<UILabel>().text ="" + 10000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn2/Label").GetComponent<UILabel>().text ="" + 680000;
				break;
			case 10000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn/Label").GetComponent<UILabel>().text ="" + 20000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn2/Label").GetComponent<UILabel>().text ="" + 660000;
				break;
			case 20000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn/Label").GetComponent<UILabel>().text ="" + 50000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn2/Label").GetComponent<UILabel>().text ="" + 610000;
				break;
			case 50000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn/Label").GetComponent<UILabel>().text ="" + 80000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn2/Label").GetComponent<UILabel>().text ="" + 530000;
				break;
			case 80000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn/Label").GetComponent<UILabel>().text ="" + 120000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn2/Label").GetComponent<UILabel>().text ="" + 410000;
				break;
			case 120000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn/Label").GetComponent<UILabel>().text ="" + 160000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn2/Label").GetComponent<UILabel>().text ="" + 350000;
				break;
			// The level is now 8, where one step and going to max both cost 250000, so both labels
			// show the same number.
			case 160000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn/Label").GetComponent<UILabel>().text ="" + 250000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn2/Label").GetComponent<UILabel>().text ="" + 250000;
				break;
			// Last step paid. The step button's label and Sprite are hidden and its Sprite2 is
			// shown. On the max button, both sprites and the label are hidden and Sprite3 is
			// shown, which is the same end layout Onyingxiong4 draws.
			case 250000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn/Label").GetComponent<UILabel>().enabled =false;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn/Sprite").GetComponent<UISprite>().enabled =false;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn/Sprite2").GetComponent<UISprite>().enabled =true;
				
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn2/Sprite").GetComponent<UISprite>().enabled =false;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn2/Sprite2").GetComponent<UISprite>().enabled =false;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn2/Label").gameObject.SetActive(false);
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn2/Sprite3").GetComponent<UISprite>().enabled =true;
				break;
			// Reached only with a price of 0, when no level branch matched. The labels keep their
			// old text.
			default:
				break;
			}
			// Raised only after a successful purchase and after both store writes, so listeners
			// for the coin event read the new balance.
			shijian.Invoke(Date.jinbi);
		}else{
			// Not enough coins: nothing is written to the store, so the balance and level stay as
			// they were. The hero kind, prompt panel kind and coin function are set first.
			// Jiemian[17]'s label then gets the prompt asking whether to open the shop, and
			// InitiaHand runs last.
			_ercitype2=ercitype2.yingxiong;
			_type=PanelKind.tishi2;
			UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text ="金币不足是否进入商城？";
			_gongnengtype=gongnengtype.jinbi;
			InitiaHand();
			return;
		}		
	}
	/// <summary>
	/// Buys all remaining levels of the YingxiongTag[9] attribute in one payment. It ends in the
	/// same button layout as the last single step of Onyingxiong3.
	/// </summary>
	public void Onyingxiong4()
	{
		
		// Same cap check as the single-step handler. At the cap the max button does nothing.
		if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[9]).finish>=IntshuxingManji)
		{
			return;
		}
		int shuxingjinbishu=0;
		
		// The go-to-max price for each starting level comes from a fixed table. It is not computed
		// from the one-step prices. Starting from level 0 it costs 695000, 1000 less than buying all
		// nine steps one at a time.
		if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[9]).finish==0)
		{
			shuxingjinbishu=695000;		
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[9]).finish==1){
			shuxingjinbishu=690000;	
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[9]).finish==2){
			shuxingjinbishu=680000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[9]).finish==3){
			shuxingjinbishu=660000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[9]).finish==4){
			shuxingjinbishu=610000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[9]).finish==5){
			shuxingjinbishu=530000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[9]).finish==6){
			shuxingjinbishu=410000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[9]).finish==7){
			// From level 7, two single steps cost 160000 + 250000 = 410000, while this entry asks
			// 350000.
			shuxingjinbishu=350000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[9]).finish==8){
			// At level 8 only one step is left, so this price equals the single-step price.
			shuxingjinbishu=250000;
		}
		// A balance equal to the go-to-max price is enough, as in the single-step handler.
		if(UiDataStore.GetInstance().loadUiData("jinbi").finish>=shuxingjinbishu)
		{
			UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish ,UiDataStore.GetInstance().loadUiData("jinbi").finish-shuxingjinbishu);
			// The level is set straight to IntshuxingManji instead of being counted up. After
			// this, later clicks on either button for this tag return at the cap check.
			UiDataStore.GetInstance().WriteUiDate(UIManager._intance.YingxiongTag[9],csenum.finish,IntshuxingManji);
			// The bar is set to full directly instead of adding 0.112 for each level skipped.
			UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2bg/frontbg").GetComponent<UISprite>().fillAmount=1;
			// Same hide-and-show sequence as the 250000 case of Onyingxiong3. It runs whatever
			// level the purchase started from.
			UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn/Label").GetComponent<UILabel>().enabled =false;
			UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn/Sprite").GetComponent<UISprite>().enabled =false;
			UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn/Sprite2").GetComponent<UISprite>().enabled =true;
			
			UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn2/Sprite").GetComponent<UISprite>().enabled =false;
			UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn2/Sprite2").GetComponent<UISprite>().enabled =false;
			UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn2/Label").gameObject.SetActive(false);
			UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing2btn2/Sprite3").GetComponent<UISprite>().enabled =true;

			// Raised after both writes, and only on success.
			shijian.Invoke(Date.jinbi);
		}else{
			// Same coin-prompt path as in Onyingxiong3. Nothing is written, so coins and the level
			// are unchanged.
			_ercitype2=ercitype2.yingxiong;
			_type=PanelKind.tishi2;
			UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text ="金币不足是否进入商城？";
			_gongnengtype=gongnengtype.jinbi;
			InitiaHand();
			return;
		}
	}

	/// <summary>
	/// Single-step purchase for the attribute under YingxiongTag[11], drawn on the shuxing3 bar and
	/// buttons. Its prices and label texts match Onyingxiong3 step for step.
	/// </summary>
	public void Onyingxiong5()
	{
		// Each tag has its own level, so this attribute can be at the cap while the
		// YingxiongTag[9] one is not.
		if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[11]).finish>=IntshuxingManji)
		{
			return;
		}
		int shuxingjinbishu=0;
		
		// Same price table as Onyingxiong3; for example, level 3 costs 20000.
		if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[11]).finish==0)
		{
			shuxingjinbishu=1000;		
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[11]).finish==1){
			shuxingjinbishu=5000;	
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[11]).finish==2){
			shuxingjinbishu=10000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[11]).finish==3){
			shuxingjinbishu=20000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[11]).finish==4){
			shuxingjinbishu=50000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[11]).finish==5){
			shuxingjinbishu=80000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[11]).finish==6){
			shuxingjinbishu=120000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[11]).finish==7){
			shuxingjinbishu=160000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[11]).finish==8){
			shuxingjinbishu=250000;
		}
		if(UiDataStore.GetInstance().loadUiData("jinbi").finish>=shuxingjinbishu)
		{
			UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish ,UiDataStore.GetInstance().loadUiData("jinbi").finish-shuxingjinbishu);
			// The cap check, the price lookup and this write all use YingxiongTag[11]. They must
			// name the same key for the cap and prices to follow the stored level.
			UiDataStore.GetInstance().WriteUiDate(UIManager._intance.YingxiongTag[11],csenum.finish,UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[11]).finish+1);
			// Same fixed 0.112 step as Onyingxiong3, applied to the shuxing3 bar.
			UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3bg/frontbg").GetComponent<UISprite>().fillAmount+=0.112f;
			// The go-to-max numbers written to shuxing3btn2 follow Onyingxiong6's table for the
			// new level.
			switch(shuxingjinbishu)
			{
			case 1000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn/Label").GetComponent<UILabel>().text ="" + 5000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn2/Label").GetComponent<UILabel>().text ="" + 690000;
				break;
			case 5000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn/Label").GetComponent<UILabel>().text ="" + 10000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn2/Label").GetComponent<UILabel>().text ="" + 680000;
				break;
			case 10000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn/Label").GetComponent<UILabel>().text ="" + 20000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn2/Label").GetComponent<UILabel>().text ="" + 660000;
				break;
			case 20000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn/Label").GetComponent<UILabel>().text ="" + 50000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn2/Label").GetComponent<UILabel>().text ="" + 610000;
				break;
			case 50000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn/Label").GetComponent<UILabel>().text ="" + 80000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn2/Label").GetComponent<UILabel>().text ="" + 530000;
				break;
			case 80000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn/Label").GetComponent<UILabel>().text ="" + 120000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn2/Label").GetComponent<UILabel>().text ="" + 410000;
				break;
			case 120000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn/Label").GetComponent<UILabel>().text ="" + 160000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn2/Label").GetComponent<UILabel>().text ="" + 350000;
				break;
			// Level 8 is reached, so both labels show 250000.
			case 160000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn/Label").GetComponent<UILabel>().text ="" + 250000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn2/Label").GetComponent<UILabel>().text ="" + 250000;
				break;
			// Final step. It draws the same end layout that Onyingxiong6 draws for this attribute.
			case 250000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn/Label").GetComponent<UILabel>().enabled =false;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn/Sprite").GetComponent<UISprite>().enabled =false;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn/Sprite2").GetComponent<UISprite>().enabled =true;
				
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn2/Sprite").GetComponent<UISprite>().enabled =false;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn2/Sprite2").GetComponent<UISprite>().enabled =false;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn2/Label").gameObject.SetActive(false);
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn2/Sprite3").GetComponent<UISprite>().enabled =true;
				break;
			default:
				break;
			}
			// The coin event is raised only after a successful purchase.
			shijian.Invoke(Date.jinbi);
		}else{
			// Coin prompt as in the other handlers. The store is untouched.
			_ercitype2=ercitype2.yingxiong;
			_type=PanelKind.tishi2;
			UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text ="金币不足是否进入商城？";
			_gongnengtype=gongnengtype.jinbi;
			InitiaHand();
			return;
		}		
	}


	/// <summary>
	/// Go-to-max purchase for YingxiongTag[11], mirroring Onyingxiong4 on the shuxing3 widgets.
	/// </summary>
	public void Onyingxiong6()
	{
		
		if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[11]).finish>=IntshuxingManji)
		{
			return;
		}
		int shuxingjinbishu=0;
		
		// Same table as Onyingxiong4. From level 5 it costs 530000, against 80000 + 120000 +
		// 160000 + 250000 = 610000 in single steps.
		if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[11]).finish==0)
		{
			shuxingjinbishu=695000;		
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[11]).finish==1){
			shuxingjinbishu=690000;	
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[11]).finish==2){
			shuxingjinbishu=680000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[11]).finish==3){
			shuxingjinbishu=660000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[11]).finish==4){
			shuxingjinbishu=610000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[11]).finish==5){
			shuxingjinbishu=530000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[11]).finish==6){
			shuxingjinbishu=410000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[11]).finish==7){
			shuxingjinbishu=350000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[11]).finish==8){
			shuxingjinbishu=250000;
		}
		if(UiDataStore.GetInstance().loadUiData("jinbi").finish>=shuxingjinbishu)
		{
			UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish ,UiDataStore.GetInstance().loadUiData("jinbi").finish-shuxingjinbishu);
			// Jumps to the cap, so both shuxing3 buttons return early afterwards.
			UiDataStore.GetInstance().WriteUiDate(UIManager._intance.YingxiongTag[11],csenum.finish,IntshuxingManji);
			// Full bar, whatever level the purchase started from.
			UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3bg/frontbg").GetComponent<UISprite>().fillAmount=1;
			UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn/Label").GetComponent<UILabel>().enabled =false;
			UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn/Sprite").GetComponent<UISprite>().enabled =false;
			UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn/Sprite2").GetComponent<UISprite>().enabled =true;

			UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn2/Sprite").GetComponent<UISprite>().enabled =false;
			UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn2/Sprite2").GetComponent<UISprite>().enabled =false;
			UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn2/Label").gameObject.SetActive(false);
			UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing3btn2/Sprite3").GetComponent<UISprite>().enabled =true;
			// Raised after the coin and level writes.
			shijian.Invoke(Date.jinbi);
		}else{
			// Not enough coins: the prompt is set up and InitiaHand runs, with no store writes.
			_ercitype2=ercitype2.yingxiong;
			_type=PanelKind.tishi2;
			UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text ="金币不足是否进入商城？";
			_gongnengtype=gongnengtype.jinbi;
			InitiaHand();
			return;
		}	
		
	}

	/// <summary>
	/// Single-step purchase for YingxiongTag[13], drawn on the shuxing4 bar and buttons, with the
	/// same prices and label texts as Onyingxiong3.
	/// </summary>
	public void Onyingxiong7()
	{
		// Cap guard for this tag alone.
		if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[13]).finish>=IntshuxingManji)
		{
			return;
		}
		int shuxingjinbishu=0;
		
		// Same single-step table: level 0 costs 1000 and level 8 costs 250000.
		if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[13]).finish==0)
		{
			shuxingjinbishu=1000;		
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[13]).finish==1){
			shuxingjinbishu=5000;	
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[13]).finish==2){
			shuxingjinbishu=10000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[13]).finish==3){
			shuxingjinbishu=20000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[13]).finish==4){
			shuxingjinbishu=50000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[13]).finish==5){
			shuxingjinbishu=80000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[13]).finish==6){
			shuxingjinbishu=120000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[13]).finish==7){
			shuxingjinbishu=160000;
		}else if(UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[13]).finish==8){
			shuxingjinbishu=250000;
		}
		if(UiDataStore.GetInstance().loadUiData("jinbi").finish>=shuxingjinbishu)
		{
			UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish ,UiDataStore.GetInstance().loadUiData("jinbi").finish-shuxingjinbishu);
			UiDataStore.GetInstance().WriteUiDate(UIManager._intance.YingxiongTag[13],csenum.finish,UiDataStore.GetInstance().loadUiData(UIManager._intance.YingxiongTag[13]).finish+1);
			// The shuxing4 bar grows by 0.112 per step, like the other two bars.
			UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4bg/frontbg").GetComponent<UISprite>().fillAmount+=0.112f;
			// The shuxing4btn2 labels use the same go-to-max numbers as the other two attributes.
			// For example, after paying 50000 the level is 5 and the label shows 530000.
			switch(shuxingjinbishu)
			{
			case 1000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn/Label").GetComponent<UILabel>().text ="" + 5000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn2/Label").GetComponent<UILabel>().text ="" + 690000;
				break;
			case 5000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn/Label").GetComponent<UILabel>().text ="" + 10000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn2/Label").GetComponent<UILabel>().text ="" + 680000;
				break;
			case 10000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn/Label").GetComponent<UILabel>().text ="" + 20000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn2/Label").GetComponent<UILabel>().text ="" + 660000;
				break;
			case 20000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn/Label").GetComponent<UILabel>().text ="" + 50000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn2/Label").GetComponent<UILabel>().text ="" + 610000;
				break;
			case 50000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn/Label").GetComponent<UILabel>().text ="" + 80000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn2/Label").GetComponent<UILabel>().text ="" + 530000;
				break;
			case 80000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn/Label").GetComponent<UILabel>().text ="" + 120000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn2/Label").GetComponent<UILabel>().text ="" + 410000;
				break;
			case 120000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn/Label").GetComponent<UILabel>().text ="" + 160000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn2/Label").GetComponent<UILabel>().text ="" + 350000;
				break;
			case 160000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn/Label").GetComponent<UILabel>().text ="" + 250000;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn2/Label").GetComponent<UILabel>().text ="" + 250000;
				break;
			// Final step. The step and max buttons switch to their end sprites and the max label
			// object is deactivated.
			case 250000:
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn/Label").GetComponent<UILabel>().enabled =false;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn/Sprite").GetComponent<UISprite>().enabled =false;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn/Sprite2").GetComponent<UISprite>().enabled =true;
				
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn2/Sprite").GetComponent<UISprite>().enabled =false;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn2/Sprite2").GetComponent<UISprite>().enabled =false;
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn2/Label").gameObject.SetActive(false);
				UIManager._intance.Jiemian[5].transform.Find("shuxing/shuxing4btn2/Sprite3").GetComponent<UISprite>().enabled =true;
				break;
			default:
				break;
			}
			// The coin event is raised only when coins were actually spent.
			shijian.Invoke(Date.jinbi);
		}else{
			// Coin prompt. The balance and level for YingxiongTag[13] stay unchanged.
			_ercitype2=ercitype2.yingxiong;
			_type=PanelKind.tishi2;
			UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text ="金币不足是否进入商城？";
			_gongnengtype=gongnengtype.jinbi;
			InitiaHand();
			return;
		}		
	}
}
