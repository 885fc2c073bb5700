/*
 * Runs a paid five-draw lottery and handles the answers to two confirmation dialogs. The lottery
 * spends 40 diamonds, rolls five prizes, adds them to the stored balances and shows them on the
 * result panel. Balances are read and written through UiDataStore under string keys, and shijian
 * is invoked with Date.All after each balance change. Each dialog handler reads the shared
 * _ercitype2 field, which a caller such as Onchoujiang3 sets before the dialog opens, and writes
 * _type before calling InitiaHand, so InitiaHand runs with the new panel kind. When diamonds run
 * short, Onchoujiang3 prepares the prompt at Jiemian[17] with _ercitype2 set to choujiang.
 * Ontishi1 then leads back to the lottery panel kind and Ontishi2 to the recharge panel kind.
 */
using UnityEngine;

public partial class ActivityRewardController : MonoBehaviour {

   //五连抽奖
   public void Onchoujiang3()
	{
		
		// Returns at once while choujiangBool2 is set, before any cost or state change, so a call
		// in that state has no effect at all.
		if(choujiangBool2)return;
		// Set before the balance check, so _choujiangtype becomes five even when the player cannot
		// pay and the prompt path runs instead.
		_choujiangtype=choujiangtype.five;

		// The test is >=, so a balance of exactly 40 may draw and ends at 0; with 39 the else
		// branch runs and nothing is spent.
		if( UiDataStore.GetInstance ().loadUiData ("zuanshi").finish >= 40)
		{
			// Deducts first and fires shijian, so the lowered diamond total is published before
			// any prize is added; a second Invoke follows once all five prizes are written.
			UiDataStore.GetInstance().WriteUiDate("zuanshi",csenum.finish,UiDataStore.GetInstance().loadUiData("zuanshi").finish-40);
			shijian.Invoke(Date.All);

		// Shows the result panel and all five slots. Every roll branch below overwrites both its
		// slot's sprite and its label, so no value from an earlier draw stays visible.
		UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].SetActive(true);
		UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].GetComponent<TweenScale>().PlayForward();
		UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").gameObject.SetActive(true);
		UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").gameObject.SetActive(true);
		UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").gameObject.SetActive(true);
		UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4").gameObject.SetActive(true);
		UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge5").gameObject.SetActive(true);

		// yetai holds the five rolls and jiangli the matching prize texts, index-aligned; both are
		// sized 5 to match the five slots ge1 to ge5.
		int[] yetai = new int[5];

		string[] jiangli = new string[5];

		for(int i=0;i<yetai.Length;i++)
		{
			// Integer Random.Range excludes its upper bound, so each roll is 1 to 100. The
			// thresholds below give: 1-39 (39 values) 10000 coins, 40-59 (20) 5000-7999 coins,
			// 60-64 (5) 15 diamonds, 65-69 (5) 20000 coins, 70-89 (20) one bomb under daoju1,
			// 90-94 (5) 50 diamonds, 95-100 (6) five bombs.
			yetai[i]=UnityEngine.Random.Range(1, 101);
		}

		//第一次抽
	
		if(yetai[0]<40)//10000金币
		{
			// Each prize re-reads the stored total with loadUiData before writing, so several coin
			// prizes in one call add up rather than replacing one another.
			UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish,UiDataStore.GetInstance().loadUiData("jinbi").finish+10000);

			// The first roll fills slot ge2, not ge1. Rolls 0 to 3 go to ge2 to ge5 and roll 4 to
			// ge1.
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").GetComponent<UISprite>().spriteName="jinbiCoin";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2/Label").GetComponent<UILabel>().text="10000";
			jiangli[0]="10000金币";
		}
		else if(yetai[0]<60)//5000-8000金币
		{
			// Integer Random.Range excludes 8000, so this prize is 5000 to 7999 coins. The one
			// drawn number feeds the balance, the label and jiangli, so all three agree. Example:
			// a draw of 6421 adds 6421 coins and shows "6421".
			int jinbi = UnityEngine.Random.Range(5000,8000);
			UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish,UiDataStore.GetInstance().loadUiData("jinbi").finish+jinbi);

			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").GetComponent<UISprite>().spriteName="jinbiCoin";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2/Label").GetComponent<UILabel>().text=""+jinbi;
			jiangli[0]=jinbi+"金币";
		}
		else if(yetai[0]<65)//15钻石
		{
			// Diamond prizes use sprite libao11, bomb prizes libao2 and coin prizes jinbiCoin. The
			// slot label carries only the amount; the unit appears only in the jiangli text.
			UiDataStore.GetInstance().WriteUiDate("zuanshi",csenum.finish,UiDataStore.GetInstance().loadUiData("zuanshi").finish+15);

			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").GetComponent<UISprite>().spriteName="libao11";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2/Label").GetComponent<UILabel>().text="15";
			jiangli[0]="15钻石";
		}
		else if(yetai[0]<70)//20000金币
		{
			UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish,UiDataStore.GetInstance().loadUiData("jinbi").finish+20000);

			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").GetComponent<UISprite>().spriteName="jinbiCoin";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2/Label").GetComponent<UILabel>().text="20000";
			jiangli[0]="20000金币";
		}
		else if(yetai[0]<90)//1个炸弹
		{
			UiDataStore.GetInstance().WriteUiDate("daoju1",csenum.finish,UiDataStore.GetInstance().loadUiData("daoju1").finish+1);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").GetComponent<UISprite>().spriteName="libao2";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2/Label").GetComponent<UILabel>().text="1";
			jiangli[0]="1个炸弹";
		}
		else if(yetai[0]<95)//50钻石
		{
			UiDataStore.GetInstance().WriteUiDate("zuanshi",csenum.finish,UiDataStore.GetInstance().loadUiData("zuanshi").finish+50);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").GetComponent<UISprite>().spriteName="libao11";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2/Label").GetComponent<UILabel>().text="50";
			jiangli[0]="50钻石";
		}
		else//5个炸弹
		{
			// Reached for rolls 95 to 100, six values, because the last threshold is <95 and a
			// roll never exceeds 100.
			UiDataStore.GetInstance().WriteUiDate("daoju1",csenum.finish,UiDataStore.GetInstance().loadUiData("daoju1").finish+5);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2").GetComponent<UISprite>().spriteName="libao2";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge2/Label").GetComponent<UILabel>().text="5";
			jiangli[0]="5个炸弹";
		}

		//第二次抽
		
		if(yetai[1]<40)//10000金币
		{
			// Second roll, same table and thresholds as the first, written to slot ge3 and
			// jiangli[1].
			UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish,UiDataStore.GetInstance().loadUiData("jinbi").finish+10000);

			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName="jinbiCoin";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text="10000";
			jiangli[1]="10000金币";
		}
		else if(yetai[1]<60)//5000-8000金币
		{
			// Each coin-range branch draws its own amount, so two such prizes in one call usually
			// differ.
			int jinbi = UnityEngine.Random.Range(5000,8000);
			UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish,UiDataStore.GetInstance().loadUiData("jinbi").finish+jinbi);

			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName="jinbiCoin";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text=""+jinbi;
			jiangli[1]=jinbi+"金币";
		}
		else if(yetai[1]<65)//15钻石
		{
			UiDataStore.GetInstance().WriteUiDate("zuanshi",csenum.finish,UiDataStore.GetInstance().loadUiData("zuanshi").finish+15);

			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName="libao11";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text="15";
			jiangli[1]="15钻石";
		}
		else if(yetai[1]<70)//20000金币
		{
			UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish,UiDataStore.GetInstance().loadUiData("jinbi").finish+20000);

			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName="jinbiCoin";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text="20000";
			jiangli[1]="20000金币";
		}
		else if(yetai[1]<90)//1个炸弹
		{
			UiDataStore.GetInstance().WriteUiDate("daoju1",csenum.finish,UiDataStore.GetInstance().loadUiData("daoju1").finish+1);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName="libao2";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text="1";
			jiangli[1]="1个炸弹";
		}
		else if(yetai[1]<95)//50钻石
		{
			UiDataStore.GetInstance().WriteUiDate("zuanshi",csenum.finish,UiDataStore.GetInstance().loadUiData("zuanshi").finish+50);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName="libao11";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text="50";
			jiangli[1]="50钻石";
		}
		else//5个炸弹
		{
			UiDataStore.GetInstance().WriteUiDate("daoju1",csenum.finish,UiDataStore.GetInstance().loadUiData("daoju1").finish+5);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3").GetComponent<UISprite>().spriteName="libao2";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge3/Label").GetComponent<UILabel>().text="5";
			jiangli[1]="5个炸弹";
		}


		//第三次抽
		
		if(yetai[2]<40)//10000金币
		{
			// Third roll, written to slot ge4 and jiangli[2].
			UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish,UiDataStore.GetInstance().loadUiData("jinbi").finish+10000);

			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4").GetComponent<UISprite>().spriteName="jinbiCoin";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4/Label").GetComponent<UILabel>().text="10000";
			jiangli[2]="10000金币";
		}
		else if(yetai[2]<60)//5000-8000金币
		{
			int jinbi = UnityEngine.Random.Range(5000,8000);
			UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish,UiDataStore.GetInstance().loadUiData("jinbi").finish+jinbi);

			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4").GetComponent<UISprite>().spriteName="jinbiCoin";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4/Label").GetComponent<UILabel>().text=""+jinbi;
			jiangli[2]=jinbi+"金币";
		}
		else if(yetai[2]<65)//15钻石
		{
			UiDataStore.GetInstance().WriteUiDate("zuanshi",csenum.finish,UiDataStore.GetInstance().loadUiData("zuanshi").finish+15);

			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4").GetComponent<UISprite>().spriteName="libao11";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4/Label").GetComponent<UILabel>().text="15";
			jiangli[2]="15钻石";
		}
		else if(yetai[2]<70)//20000金币
		{
			UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish,UiDataStore.GetInstance().loadUiData("jinbi").finish+20000);

			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4").GetComponent<UISprite>().spriteName="jinbiCoin";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4/Label").GetComponent<UILabel>().text="20000";
			jiangli[2]="20000金币";
		}
		else if(yetai[2]<90)//1个炸弹
		{
			UiDataStore.GetInstance().WriteUiDate("daoju1",csenum.finish,UiDataStore.GetInstance().loadUiData("daoju1").finish+1);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4").GetComponent<UISprite>().spriteName="libao2";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4/Label").GetComponent<UILabel>().text="1";
			jiangli[2]="1个炸弹";
		}
		else if(yetai[2]<95)//50钻石
		{
			UiDataStore.GetInstance().WriteUiDate("zuanshi",csenum.finish,UiDataStore.GetInstance().loadUiData("zuanshi").finish+50);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4").GetComponent<UISprite>().spriteName="libao11";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4/Label").GetComponent<UILabel>().text="50";
			jiangli[2]="50钻石";
		}
		else//5个炸弹
		{
			UiDataStore.GetInstance().WriteUiDate("daoju1",csenum.finish,UiDataStore.GetInstance().loadUiData("daoju1").finish+5);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4").GetComponent<UISprite>().spriteName="libao2";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge4/Label").GetComponent<UILabel>().text="5";
			jiangli[2]="5个炸弹";
		}


		//第四次抽
		
		if(yetai[3]<40)//10000金币
		{
			// Fourth roll, written to slot ge5 and jiangli[3].
			UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish,UiDataStore.GetInstance().loadUiData("jinbi").finish+10000);

			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge5").GetComponent<UISprite>().spriteName="jinbiCoin";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge5/Label").GetComponent<UILabel>().text="10000";
			jiangli[3]="10000金币";
		}
		else if(yetai[3]<60)//5000-8000金币
		{
			int jinbi = UnityEngine.Random.Range(5000,8000);
			UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish,UiDataStore.GetInstance().loadUiData("jinbi").finish+jinbi);

			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge5").GetComponent<UISprite>().spriteName="jinbiCoin";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge5/Label").GetComponent<UILabel>().text=""+jinbi;
			jiangli[3]=jinbi+"金币";
		}
		else if(yetai[3]<65)//15钻石
		{
			UiDataStore.GetInstance().WriteUiDate("zuanshi",csenum.finish,UiDataStore.GetInstance().loadUiData("zuanshi").finish+15);

			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge5").GetComponent<UISprite>().spriteName="libao11";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge5/Label").GetComponent<UILabel>().text="15";
			jiangli[3]="15钻石";
		}
		else if(yetai[3]<70)//20000金币
		{
			UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish,UiDataStore.GetInstance().loadUiData("jinbi").finish+20000);

			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge5").GetComponent<UISprite>().spriteName="jinbiCoin";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge5/Label").GetComponent<UILabel>().text="20000";
			jiangli[3]="20000金币";
		}
		else if(yetai[3]<90)//1个炸弹
		{
			UiDataStore.GetInstance().WriteUiDate("daoju1",csenum.finish,UiDataStore.GetInstance().loadUiData("daoju1").finish+1);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge5").GetComponent<UISprite>().spriteName="libao2";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge5/Label").GetComponent<UILabel>().text="1";
			jiangli[3]="1个炸弹";
		}
		else if(yetai[3]<95)//50钻石
		{
			UiDataStore.GetInstance().WriteUiDate("zuanshi",csenum.finish,UiDataStore.GetInstance().loadUiData("zuanshi").finish+50);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge5").GetComponent<UISprite>().spriteName="libao11";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge5/Label").GetComponent<UILabel>().text="50";
			jiangli[3]="50钻石";
		}
		else//5个炸弹
		{
			UiDataStore.GetInstance().WriteUiDate("daoju1",csenum.finish,UiDataStore.GetInstance().loadUiData("daoju1").finish+5);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge5").GetComponent<UISprite>().spriteName="libao2";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge5/Label").GetComponent<UILabel>().text="5";
			jiangli[3]="5个炸弹";
		}
	
		//第五次抽
		
		if(yetai[4]<40)//10000金币
		{
			// Fifth roll, written to slot ge1 and jiangli[4], which is why it comes first in the
			// summary text.
			UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish,UiDataStore.GetInstance().loadUiData("jinbi").finish+10000);

			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").GetComponent<UISprite>().spriteName="jinbiCoin";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1/Label").GetComponent<UILabel>().text="10000";
			jiangli[4]="10000金币";
		}
		else if(yetai[4]<60)//5000-8000金币
		{
			int jinbi = UnityEngine.Random.Range(5000,8000);
			UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish,UiDataStore.GetInstance().loadUiData("jinbi").finish+jinbi);

			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").GetComponent<UISprite>().spriteName="jinbiCoin";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1/Label").GetComponent<UILabel>().text=""+jinbi;
			jiangli[4]=jinbi+"金币";
		}
		else if(yetai[4]<65)//15钻石
		{
			UiDataStore.GetInstance().WriteUiDate("zuanshi",csenum.finish,UiDataStore.GetInstance().loadUiData("zuanshi").finish+15);

			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").GetComponent<UISprite>().spriteName="libao11";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1/Label").GetComponent<UILabel>().text="15";
			jiangli[4]="15钻石";
		}
		else if(yetai[4]<70)//20000金币
		{
			UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish,UiDataStore.GetInstance().loadUiData("jinbi").finish+20000);

			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").GetComponent<UISprite>().spriteName="jinbiCoin";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1/Label").GetComponent<UILabel>().text="20000";
			jiangli[4]="20000金币";
		}
		else if(yetai[4]<90)//1个炸弹
		{
			UiDataStore.GetInstance().WriteUiDate("daoju1",csenum.finish,UiDataStore.GetInstance().loadUiData("daoju1").finish+1);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").GetComponent<UISprite>().spriteName="libao2";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1/Label").GetComponent<UILabel>().text="1";
			jiangli[4]="1个炸弹";
		}
		else if(yetai[4]<95)//50钻石
		{
			UiDataStore.GetInstance().WriteUiDate("zuanshi",csenum.finish,UiDataStore.GetInstance().loadUiData("zuanshi").finish+50);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").GetComponent<UISprite>().spriteName="libao11";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1/Label").GetComponent<UILabel>().text="50";
			jiangli[4]="50钻石";
		}
		else//5个炸弹
		{
			UiDataStore.GetInstance().WriteUiDate("daoju1",csenum.finish,UiDataStore.GetInstance().loadUiData("daoju1").finish+5);
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1").GetComponent<UISprite>().spriteName="libao2";
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("ge1/Label").GetComponent<UILabel>().text="5";
			jiangli[4]="5个炸弹";
		}


		// Joins the prizes in on-screen slot order ge1 to ge5, that is jiangli[4] then 0 to 3,
		// with 、 between them. Example: rolls 12, 75, 50, 96, 3 with a 6000 coin draw give
		// "10000金币、10000金币、1个炸弹、6000金币、5个炸弹!".
		UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.SuijiChenggong].transform.Find("Label").GetComponent<UILabel>().text=jiangli[4]+"、"+jiangli[0]+"、"+jiangli[1]+"、"+jiangli[2]+"、"+jiangli[3]+"!";
		// Second Invoke, after all five prizes are stored, so it publishes the final coin, diamond
		// and daoju1 totals.
		shijian.Invoke(Date.All);
		return;
		}

		else
		{
			// Short-diamond path: nothing is spent. _ercitype2 = choujiang is what Ontishi1 and
			// Ontishi2 later read to pick a destination, so it must be set before the prompt is
			// answered.
			_type=PanelKind.tishi2;
			_ercitype2=ercitype2.choujiang;
			// Only the label text of prompt index 17 is set here; Ontishi1 and Ontishi2 both hide
			// index 17 when they handle the answer.
			UIManager._intance.Jiemian[17].transform.Find("Label").GetComponent<UILabel>().text="钻石不足是否进入商城？";
			_gongnengtype = gongnengtype.jinbi;
			// InitiaHand runs last, after _type, _ercitype2, the label and _gongnengtype are all
			// set.
			InitiaHand();
			return;
		}

	}

	//1处理函数
	public void Ontishi1()
	{
		// Closes prompt 17 and turns the origin in _ercitype2 into the panel kind to return to.
		// Example: after a short-diamond lottery, choujiang maps back to PanelKind.choujiang.
		UIManager._intance.Jiemian[17].SetActive(false);
		switch (_ercitype2) {

		case ercitype2.yingxiong:    
			_type=PanelKind.yingxiong; 
			break;

		case ercitype2.Battle :
			_type=PanelKind.Battle;
			break;
			
		case ercitype2.chongzhi:
			_type = PanelKind.chongzhi;
			break;
			
		case ercitype2.Vip:
			_type = PanelKind.Vip;
			break;
			
		case ercitype2.shangcheng:
			_type = PanelKind.shangcheng;
			break;
			
		case ercitype2.libao:
			_type = PanelKind.libao;
			break;
			
		case ercitype2.choujiang:
			_type = PanelKind.choujiang;
			break;

		case ercitype2.kaishi:
			_type = PanelKind.kaishi;
			break;

		case ercitype2.jineng:
			_type = PanelKind.jineng;
			break;

		case ercitype2.qiandao:
			// qiandao maps to PanelKind.CheckIn, the one case whose enum names differ.
			_type = PanelKind.CheckIn;
			break;

		// Any other value, such as huodong, leaves _type as it was, so InitiaHand then runs with
		// the previous panel kind.
		default:     break;

		}
		// Runs in every case, the default included.
		InitiaHand ();
	}
	//2处理函数
	public void Ontishi2()
	{
		// For kaishi this choice ends the app: it calls exit on the current Android activity
		// through UnityPlayer.currentActivity, then Application.Quit. None of the panel steps
		// below run.
		if(_ercitype2 == ercitype2.kaishi)
		{
			// These AndroidJavaClass and AndroidJavaObject calls go through the Java runtime of an
			// Android player.
			AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");		
			AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");  
			jo.Call("exit");	

			Application.Quit();	
		}

		else
		{
			// Every other origin hides its own panel and, for some origins, records the shop
			// context in _inshangchengtype. It then reaches the shared tail that shows the
			// recharge panel kind.
			switch (_ercitype2) {
				
			case ercitype2.yingxiong:    
				UIManager._intance.Jiemian[5].SetActive(false);
				// _inshangchengtype is set only for yingxiong, Battle, choujiang and jineng; the
				// other origins keep whatever value it held before.
				_inshangchengtype = Inshangchengtype.yingxiong;
				break;
				
			case ercitype2.Battle :
				UIManager._intance.Jiemian[9].SetActive(false);
				_inshangchengtype = Inshangchengtype.zhanqian;
				break;
				
			case ercitype2.chongzhi:
				// chongzhi and shangcheng both close Jiemian[2].
				UIManager._intance.Jiemian[2].SetActive(false);
				break;
				
			case ercitype2.Vip:
				UIManager._intance.Jiemian[13].SetActive(false);
				break;
				
			case ercitype2.shangcheng:
				UIManager._intance.Jiemian[2].SetActive(false);
				break;
				
			case ercitype2.libao:
				UIManager._intance.Jiemian[3].SetActive(false);
				break;
				
			case ercitype2.choujiang:
				// The lottery origin closes the LunpanBtu panel, looked up through the JieMian
				// enum rather than by a literal index.
				UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.LunpanBtu].SetActive(false);
				_inshangchengtype = Inshangchengtype.choujiang;
				break;
			case ercitype2.jineng:
				UIManager._intance.Jiemian[19].SetActive(false);
			     _inshangchengtype = Inshangchengtype.jineng;
				break;
			// qiandao is the only origin that skips the recharge panel. It closes 8 and the
			// prompt, shows the Vip panel at 13, sets _type to Vip and returns before the shared
			// tail.
			case ercitype2.qiandao :
				UIManager._intance.Jiemian[8].SetActive(false);
				UIManager._intance.Jiemian[17].SetActive(false);
				_type = PanelKind.Vip;
				UIManager._intance.Jiemian[13].SetActive(true);
				InitiaHand();
				return;
			// Unmatched values, such as huodong, hide no origin panel but still reach the recharge
			// panel below.
			default:     break;
				
			}	
			// Shared tail for every origin except kaishi and qiandao: closes prompt 17, then sets
			// _type to chongzhi before InitiaHand so the recharge panel kind is used.
			UIManager._intance.Jiemian[17].SetActive(false);
			_type = PanelKind.chongzhi;
			InitiaHand ();
		}

		
		
	}
		 
	//1er-处理函数
	public void Onerci1()
	{
		// Same mapping as Ontishi1 but for the dialog at index 14. It adds a huodong case and has
		// no kaishi or qiandao case.
		UIManager._intance.Jiemian[14].SetActive(false);
		switch (_ercitype2) {
		
		case ercitype2.yingxiong:    
			_type=PanelKind.yingxiong; 
			break;
		
		case ercitype2.Battle :
			_type=PanelKind.Battle;
			break;
			
		case ercitype2.chongzhi:
			_type = PanelKind.chongzhi;
			break;
			
		case ercitype2.Vip:
			_type = PanelKind.Vip;
			break;
			
		case ercitype2.shangcheng:
			_type = PanelKind.shangcheng;
			break;
			
		case ercitype2.libao:
			_type = PanelKind.libao;
			break;
			
		case ercitype2.choujiang:
			_type = PanelKind.choujiang;
			break;

		case ercitype2.jineng:
			_type = PanelKind.jineng;
			break;

		case ercitype2.huodong:
			_type = PanelKind.huodong;
			break;

		// kaishi, qiandao and any other unmatched value leave _type unchanged, so InitiaHand runs
		// with the earlier panel kind.
		default:     break;

		}
		InitiaHand ();
		
	}
	
}
