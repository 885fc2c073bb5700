/*
 * Drives the recharge screen held in UIManager._intance.Jiemian[2] and the purchase prompt held in
 * Jiemian[14]. Five tab handlers each record the chosen _gongnengtype and move this component's
 * own transform onto the tab button found by tag. They then switch every tab's outer and inner
 * sprite names between a selected and an unselected pair, and enable only the matching child under
 * "Scroll View". The return handler reads _gongnengtype and _inshangchengtype, set by earlier
 * calls, to keep the last jinbi or zuanshi button and reopen the panel the shop was entered from.
 * Purchase handlers fill the prompt, record _ercitype and switch _type before calling InitiaHand.
 */
using UnityEngine;

public partial class ActivityRewardController : MonoBehaviour {
	
	#region 点击充值礼包
	/// <summary>
	/// Selects the libao tab, whose selected pair is outer "4" with inner "13" (unselected it shows
	/// "3" and "14"). Every other tab is reset to its unselected pair and its list disabled, so
	/// after any one tab handler exactly one of the five named lists under Scroll View is active,
	/// whatever was shown before.
	/// </summary>
	public void OnChongzhiLibao(){
		
		// OnChongzhiFanhui reads this later; libao is not one of the values that makes it save
		// currentButton.
		_gongnengtype = gongnengtype.libao;
		
		// Scans every entry of chongzhiSprite for the one tagged ChongzhiTag[28]. The loop does
		// not stop at a match, so if several share the tag the last one wins; if none match,
		// currentButton and this object's position keep whatever the previous tab call left.
		for(int i=0;i<UIManager._intance.chongzhiSprite.Length;i++){
			if(UIManager._intance.chongzhiSprite[i].CompareTag(UIManager._intance.ChongzhiTag[28])){
				currentButton = UIManager._intance.chongzhiSprite[i].gameObject;
				// Only localPosition is copied, so this object lands on the button only when both
				// sit in the same parent space.
				transform.localPosition =currentButton.transform.localPosition;
			}
		}
		
		// Transform.Find returns null for a name it cannot find, and the chained call then throws,
		// so every child name used in these lookups must exist under Jiemian[2].
		UIManager._intance.Jiemian[2].transform.Find("Scroll View").Find("libao").gameObject.SetActive(true);
		
		// GetComponent<UISprite>().transform is the tab's own transform, so the second line sets
		// the sprite of the tab's child named Sprite, not the tab itself.
		UIManager._intance.Jiemian[2].transform.Find("libaoType").GetComponent<UISprite>().spriteName = "4";
		UIManager._intance.Jiemian[2].transform.Find("libaoType").GetComponent<UISprite>().transform.Find("Sprite").GetComponent<UISprite>().spriteName = "13";
		
		// Unselected jinbi pair is outer "5" and inner "16"; OnChongzhiJinbi switches it to "6"
		// and "15".
		UIManager._intance.Jiemian[2].transform.Find("jinbiType").GetComponent<UISprite>().spriteName = "5";
		UIManager._intance.Jiemian[2].transform.Find("jinbiType").GetComponent<UISprite>().transform.Find("Sprite").GetComponent<UISprite>().spriteName = "16";
		UIManager._intance.Jiemian[2].transform.Find("Scroll View").Find("jinbi").gameObject.SetActive(false);
		
		// Unselected zuanshi pair is "7" and "16"; selected it becomes "8" and "15".
		UIManager._intance.Jiemian[2].transform.Find("zuanshiType").GetComponent<UISprite>().spriteName = "7";
		UIManager._intance.Jiemian[2].transform.Find("zuanshiType").GetComponent<UISprite>().transform.Find("Sprite").GetComponent<UISprite>().spriteName = "16";
		UIManager._intance.Jiemian[2].transform.Find("Scroll View").Find("zuanshi").gameObject.SetActive(false);
		
		// Unselected juese pair is "9" and "16"; selected it becomes "10" and "15".
		UIManager._intance.Jiemian[2].transform.Find("jueseType").GetComponent<UISprite>().spriteName = "9";
		UIManager._intance.Jiemian[2].transform.Find("jueseType").GetComponent<UISprite>().transform.Find("Sprite").GetComponent<UISprite>().spriteName = "16";
		UIManager._intance.Jiemian[2].transform.Find("Scroll View").Find("juese").gameObject.SetActive(false);
		
		// Unselected daoju pair is "11" and "14"; selected it becomes "12" and "13".
		UIManager._intance.Jiemian[2].transform.Find("daojuType").GetComponent<UISprite>().spriteName = "11";
		UIManager._intance.Jiemian[2].transform.Find("daojuType").GetComponent<UISprite>().transform.Find("Sprite").GetComponent<UISprite>().spriteName = "14";
		UIManager._intance.Jiemian[2].transform.Find("Scroll View").Find("daoju").gameObject.SetActive(false);
	}
	#endregion
	
	#region 点击充值金币
	/// <summary>
	/// Selects the jinbi tab with the same steps as OnChongzhiLibao, using ChongzhiTag[29] and the
	/// selected pair "6" and "15".
	/// </summary>
	public void OnChongzhiJinbi(){
		
		// jinbi is one of the two values that make OnChongzhiFanhui copy currentButton, here into
		// activeButton3.
		_gongnengtype = gongnengtype.jinbi;
		
		for(int i=0;i<UIManager._intance.chongzhiSprite.Length;i++){
			if(UIManager._intance.chongzhiSprite[i].CompareTag(UIManager._intance.ChongzhiTag[29])){
				currentButton = UIManager._intance.chongzhiSprite[i].gameObject;
				transform.localPosition =currentButton.transform.localPosition;
			}
		}
		
		// The libao tab returns to its unselected "3" and "14" here, undoing what OnChongzhiLibao
		// set.
		UIManager._intance.Jiemian[2].transform.Find("libaoType").GetComponent<UISprite>().spriteName = "3";
		UIManager._intance.Jiemian[2].transform.Find("libaoType").GetComponent<UISprite>().transform.Find("Sprite").GetComponent<UISprite>().spriteName = "14";
		UIManager._intance.Jiemian[2].transform.Find("Scroll View").Find("libao").gameObject.SetActive(false);
		
		// The jinbi list is enabled before its tab sprites change; each call touches a different
		// object, so this order has no effect.
		UIManager._intance.Jiemian[2].transform.Find("Scroll View").Find("jinbi").gameObject.SetActive(true);
		UIManager._intance.Jiemian[2].transform.Find("jinbiType").GetComponent<UISprite>().spriteName = "6";
		UIManager._intance.Jiemian[2].transform.Find("jinbiType").GetComponent<UISprite>().transform.Find("Sprite").GetComponent<UISprite>().spriteName = "15";
		
		UIManager._intance.Jiemian[2].transform.Find("zuanshiType").GetComponent<UISprite>().spriteName = "7";
		UIManager._intance.Jiemian[2].transform.Find("zuanshiType").GetComponent<UISprite>().transform.Find("Sprite").GetComponent<UISprite>().spriteName = "16";
		UIManager._intance.Jiemian[2].transform.Find("Scroll View").Find("zuanshi").gameObject.SetActive(false);
		
		UIManager._intance.Jiemian[2].transform.Find("jueseType").GetComponent<UISprite>().spriteName = "9";
		UIManager._intance.Jiemian[2].transform.Find("jueseType").GetComponent<UISprite>().transform.Find("Sprite").GetComponent<UISprite>().spriteName = "16";
		UIManager._intance.Jiemian[2].transform.Find("Scroll View").Find("juese").gameObject.SetActive(false);
		
		UIManager._intance.Jiemian[2].transform.Find("daojuType").GetComponent<UISprite>().spriteName = "11";
		UIManager._intance.Jiemian[2].transform.Find("daojuType").GetComponent<UISprite>().transform.Find("Sprite").GetComponent<UISprite>().spriteName = "14";
		UIManager._intance.Jiemian[2].transform.Find("Scroll View").Find("daoju").gameObject.SetActive(false);
	}
	#endregion
	
	#region 点击充值钻石
	/// <summary>
	/// Selects the zuanshi tab the same way, with ChongzhiTag[30] and the selected pair "8" and
	/// "15".
	/// </summary>
	public void OnChongzhiZuanshi(){
		
		// zuanshi makes OnChongzhiFanhui copy currentButton into activeButton4.
		_gongnengtype = gongnengtype.zuanshi;
		
		for(int i=0;i<UIManager._intance.chongzhiSprite.Length;i++){
			// Same last-match rule as the other tabs: a missing tag leaves the previous button and
			// position in place.
			if(UIManager._intance.chongzhiSprite[i].CompareTag(UIManager._intance.ChongzhiTag[30])){
				currentButton = UIManager._intance.chongzhiSprite[i].gameObject;
				transform.localPosition =currentButton.transform.localPosition;
			}
		}
		
		UIManager._intance.Jiemian[2].transform.Find("libaoType").GetComponent<UISprite>().spriteName = "3";
		UIManager._intance.Jiemian[2].transform.Find("libaoType").GetComponent<UISprite>().transform.Find("Sprite").GetComponent<UISprite>().spriteName = "14";
		UIManager._intance.Jiemian[2].transform.Find("Scroll View").Find("libao").gameObject.SetActive(false);
		
		UIManager._intance.Jiemian[2].transform.Find("jinbiType").GetComponent<UISprite>().spriteName = "5";
		UIManager._intance.Jiemian[2].transform.Find("jinbiType").GetComponent<UISprite>().transform.Find("Sprite").GetComponent<UISprite>().spriteName = "16";
		UIManager._intance.Jiemian[2].transform.Find("Scroll View").Find("jinbi").gameObject.SetActive(false);
		
		UIManager._intance.Jiemian[2].transform.Find("Scroll View").Find("zuanshi").gameObject.SetActive(true);
		UIManager._intance.Jiemian[2].transform.Find("zuanshiType").GetComponent<UISprite>().spriteName = "8";
		UIManager._intance.Jiemian[2].transform.Find("zuanshiType").GetComponent<UISprite>().transform.Find("Sprite").GetComponent<UISprite>().spriteName = "15";
		
		UIManager._intance.Jiemian[2].transform.Find("jueseType").GetComponent<UISprite>().spriteName = "9";
		UIManager._intance.Jiemian[2].transform.Find("jueseType").GetComponent<UISprite>().transform.Find("Sprite").GetComponent<UISprite>().spriteName = "16";
		UIManager._intance.Jiemian[2].transform.Find("Scroll View").Find("juese").gameObject.SetActive(false);
		
		UIManager._intance.Jiemian[2].transform.Find("daojuType").GetComponent<UISprite>().spriteName = "11";
		UIManager._intance.Jiemian[2].transform.Find("daojuType").GetComponent<UISprite>().transform.Find("Sprite").GetComponent<UISprite>().spriteName = "14";
		UIManager._intance.Jiemian[2].transform.Find("Scroll View").Find("daoju").gameObject.SetActive(false);
	}
	#endregion
	
	#region 点击充值角色
	/// <summary>
	/// Selects the juese tab the same way, with ChongzhiTag[31] and the selected pair "10" and
	/// "15".
	/// </summary>
	public void OnChongzhiJuese(){
		
		// juese is not saved into any activeButton field when the shop is left.
		_gongnengtype = gongnengtype.juese;
		
		for(int i=0;i<UIManager._intance.chongzhiSprite.Length;i++){
			if(UIManager._intance.chongzhiSprite[i].CompareTag(UIManager._intance.ChongzhiTag[31])){
				currentButton = UIManager._intance.chongzhiSprite[i].gameObject;
				transform.localPosition =currentButton.transform.localPosition;
			}
		}
		
		UIManager._intance.Jiemian[2].transform.Find("libaoType").GetComponent<UISprite>().spriteName = "3";
		UIManager._intance.Jiemian[2].transform.Find("libaoType").GetComponent<UISprite>().transform.Find("Sprite").GetComponent<UISprite>().spriteName = "14";
		UIManager._intance.Jiemian[2].transform.Find("Scroll View").Find("libao").gameObject.SetActive(false);
		
		UIManager._intance.Jiemian[2].transform.Find("jinbiType").GetComponent<UISprite>().spriteName = "5";
		UIManager._intance.Jiemian[2].transform.Find("jinbiType").GetComponent<UISprite>().transform.Find("Sprite").GetComponent<UISprite>().spriteName = "16";
		UIManager._intance.Jiemian[2].transform.Find("Scroll View").Find("jinbi").gameObject.SetActive(false);
		
		UIManager._intance.Jiemian[2].transform.Find("zuanshiType").GetComponent<UISprite>().spriteName = "7";
		UIManager._intance.Jiemian[2].transform.Find("zuanshiType").GetComponent<UISprite>().transform.Find("Sprite").GetComponent<UISprite>().spriteName = "16";
		UIManager._intance.Jiemian[2].transform.Find("Scroll View").Find("zuanshi").gameObject.SetActive(false);
		
		UIManager._intance.Jiemian[2].transform.Find("Scroll View").Find("juese").gameObject.SetActive(true);
		UIManager._intance.Jiemian[2].transform.Find("jueseType").GetComponent<UISprite>().spriteName = "10";
		UIManager._intance.Jiemian[2].transform.Find("jueseType").GetComponent<UISprite>().transform.Find("Sprite").GetComponent<UISprite>().spriteName = "15";
		
		UIManager._intance.Jiemian[2].transform.Find("daojuType").GetComponent<UISprite>().spriteName = "11";
		UIManager._intance.Jiemian[2].transform.Find("daojuType").GetComponent<UISprite>().transform.Find("Sprite").GetComponent<UISprite>().spriteName = "14";
		UIManager._intance.Jiemian[2].transform.Find("Scroll View").Find("daoju").gameObject.SetActive(false);
	}
	#endregion
	
	#region 点击充值道具
	/// <summary>
	/// Same tab-switch pattern as the other four tab handlers. Like the gift-pack tab, the item tab
	/// uses "13" for its inner sprite when selected and "14" when not.
	/// </summary>
	public void OnChongzhiDaoju(){
		
		// daoju, like libao and juese, leaves currentButton unsaved on return.
		_gongnengtype = gongnengtype.daoju;
		
		for(int i=0;i<UIManager._intance.chongzhiSprite.Length;i++){
			// ChongzhiTag[32] picks the daoju button; as in the other tabs the last match wins.
			if(UIManager._intance.chongzhiSprite[i].CompareTag(UIManager._intance.ChongzhiTag[32])){
				currentButton = UIManager._intance.chongzhiSprite[i].gameObject;
				transform.localPosition =currentButton.transform.localPosition;
			}
		}
		
		UIManager._intance.Jiemian[2].transform.Find("libaoType").GetComponent<UISprite>().spriteName = "3";
		UIManager._intance.Jiemian[2].transform.Find("libaoType").GetComponent<UISprite>().transform.Find("Sprite").GetComponent<UISprite>().spriteName = "14";
		UIManager._intance.Jiemian[2].transform.Find("Scroll View").Find("libao").gameObject.SetActive(false);
		
		UIManager._intance.Jiemian[2].transform.Find("jinbiType").GetComponent<UISprite>().spriteName = "5";
		UIManager._intance.Jiemian[2].transform.Find("jinbiType").GetComponent<UISprite>().transform.Find("Sprite").GetComponent<UISprite>().spriteName = "16";
		UIManager._intance.Jiemian[2].transform.Find("Scroll View").Find("jinbi").gameObject.SetActive(false);
		
		UIManager._intance.Jiemian[2].transform.Find("zuanshiType").GetComponent<UISprite>().spriteName = "7";
		UIManager._intance.Jiemian[2].transform.Find("zuanshiType").GetComponent<UISprite>().transform.Find("Sprite").GetComponent<UISprite>().spriteName = "16";
		UIManager._intance.Jiemian[2].transform.Find("Scroll View").Find("zuanshi").gameObject.SetActive(false);
		
		UIManager._intance.Jiemian[2].transform.Find("jueseType").GetComponent<UISprite>().spriteName = "9";
		UIManager._intance.Jiemian[2].transform.Find("jueseType").GetComponent<UISprite>().transform.Find("Sprite").GetComponent<UISprite>().spriteName = "16";
		UIManager._intance.Jiemian[2].transform.Find("Scroll View").Find("juese").gameObject.SetActive(false);
		
		UIManager._intance.Jiemian[2].transform.Find("Scroll View").Find("daoju").gameObject.SetActive(true);
		UIManager._intance.Jiemian[2].transform.Find("daojuType").GetComponent<UISprite>().spriteName = "12";
		UIManager._intance.Jiemian[2].transform.Find("daojuType").GetComponent<UISprite>().transform.Find("Sprite").GetComponent<UISprite>().spriteName = "13";
	}
	#endregion
	
	#region 点击充值返回
	/// <summary>
	/// Leaves the shop in two steps. First, if the current tab is jinbi or zuanshi, the button this
	/// object was moved onto is kept in activeButton3 or activeButton4; the other tabs keep
	/// nothing. Then the recorded entry point decides which panel replaces Jiemian[2].
	/// </summary>
	public void OnChongzhiFanhui(){
		switch(_gongnengtype){
			case (gongnengtype.jinbi):
			activeButton3=currentButton;
			break;
			case (gongnengtype.zuanshi):
			activeButton4=currentButton;
			break;
		}
		
		// For gongneng only Jiemian[2] is hidden and no other panel is shown. Every other listed
		// entry point shows its own panel, sets the matching PanelKind, calls InitiaHand and
		// resets _inshangchengtype to gongneng. Example: entered from zhanqian, return shows
		// Jiemian[9] and sets Battle; a second return with no new entry point set just hides
		// Jiemian[2].
		switch(_inshangchengtype){
			case (Inshangchengtype.gongneng):
			UIManager._intance.Jiemian[2].SetActive(false);
			_type = PanelKind.gongneng;
			// In every branch InitiaHand runs after _type has its new value.
			InitiaHand();
			break;
			case (Inshangchengtype.juqing):
			UIManager._intance.Jiemian[2].SetActive(false);
			UIManager._intance.Jiemian[7].SetActive(true);
			_type = PanelKind.juqing;
			InitiaHand();
			_inshangchengtype = Inshangchengtype.gongneng;
			break;
			case (Inshangchengtype.zhanqian):
			UIManager._intance.Jiemian[2].SetActive(false);
			UIManager._intance.Jiemian[9].SetActive(true);
			_type = PanelKind.Battle;
			InitiaHand();
			_inshangchengtype = Inshangchengtype.gongneng;
			break;
			case (Inshangchengtype.yingxiong):
			UIManager._intance.Jiemian[2].SetActive(false);
			UIManager._intance.Jiemian[5].SetActive(true);
			_type = PanelKind.yingxiong;
			InitiaHand();
			_inshangchengtype = Inshangchengtype.gongneng;
			break;
			case (Inshangchengtype.jineng):
			UIManager._intance.Jiemian[2].SetActive(false);
			UIManager._intance.Jiemian[19].SetActive(true);
			_type = PanelKind.jineng;
			InitiaHand();
			_inshangchengtype = Inshangchengtype.gongneng;
			break;
			case (Inshangchengtype.choujiang):
			UIManager._intance.Jiemian[2].SetActive(false);
			// This branch indexes Jiemian by the JieMian.LunpanBtu enum cast to int rather than by
			// a literal index.
			UIManager._intance.Jiemian[(int)ActivityRewardController.JieMian.LunpanBtu].SetActive(true);
			_type = PanelKind.choujiang;
			InitiaHand();
			_inshangchengtype = Inshangchengtype.gongneng;
			break;
			// Any other value leaves Jiemian[2] open and _type unchanged, though the button saved
			// above is still kept.
			default:
			break;
		}
	}
	#endregion
	
	#region 购买礼包
	/// <summary>
	/// Purchase handlers share one shape. _ercitype names the item and _ercitype2 is set to
	/// chongzhi. Jiemian[14]'s Label gets a prompt asking whether to spend the price and its tu
	/// sprite gets an image. _type then becomes PanelKind.Secondary and InitiaHand runs. Packs
	/// priced in VirtualCurrency, like this one, open the prompt without checking any balance.
	/// </summary>
	public void OnChongzhiLibao1(){
		_ercitype=ercitype.libao1;
		_ercitype2=ercitype2.chongzhi;
		// The price digits are joined with the VirtualCurrency string, giving "是否花费20", then that
		// string, then the pack name. Here _type is set after the prompt while the others set it
		// before; InitiaHand is called last in all of them, so it sees the same state either way.
		UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费20"+UiDataStore.GetInstance().VirtualCurrency+"购买辉煌英雄礼包？";
		UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName =  "lb";
		_type = PanelKind.Secondary;
		
		InitiaHand();
	}
	
	public void OnChongzhiLibao2(){
		_ercitype=ercitype.libao2;
		_ercitype2=ercitype2.chongzhi;
		_type = PanelKind.Secondary;
		UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费20"+UiDataStore.GetInstance().VirtualCurrency+"购买荣耀角色礼包？";
		UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName =  "lb";
		InitiaHand();
	}
	
	public void OnChongzhiLibao3(){
		_ercitype=ercitype.libao3;
		_ercitype2=ercitype2.chongzhi;
		_type = PanelKind.Secondary;
		UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费15"+UiDataStore.GetInstance().VirtualCurrency+"购买至尊道具礼包？";
		UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName =  "lb";
		InitiaHand();
	}
	
	public void OnChongzhiLibao4(){
		_ercitype=ercitype.libao4;
		_ercitype2=ercitype2.chongzhi;
		_type = PanelKind.Secondary;
		UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费10"+UiDataStore.GetInstance().VirtualCurrency+"购买特惠礼包？";
		UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName =  "lb";
		InitiaHand();
	}
	
	public void OnChongzhiLibao5(){
		_ercitype=ercitype.libao5;
		_ercitype2=ercitype2.chongzhi;
		_type = PanelKind.Secondary;
		UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费10"+UiDataStore.GetInstance().VirtualCurrency+"购买豪华祝福礼包？";
		UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName =  "lb";
		InitiaHand();
	}
	
	public void OnChongzhiLibao6(){
		_ercitype=ercitype.libao6;
		_ercitype2=ercitype2.chongzhi;
		_type = PanelKind.Secondary;
		// Same flow at a price of 5 in VirtualCurrency.
		UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费5"+UiDataStore.GetInstance().VirtualCurrency+"购买战斗礼包？";
		UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName =  "lb";
		InitiaHand();
	}
	
	public void OnChongzhiLibao7(){
		// Diamond-priced packs compare the stored zuanshi value with the price before anything
		// else. With finish at 49 the message goes to Tishi and no _ercitype is recorded; at 50 or
		// more the prompt opens. Nothing in this method deducts the diamonds.
		if(UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 50){
			_ercitype=ercitype.libao7;
			_ercitype2=ercitype2.chongzhi;
			_type = PanelKind.Secondary;
			// This prompt has a fixed diamond price, so VirtualCurrency is not appended.
			UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费50钻石购买成长礼包？";
			UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName =  "lb";
			InitiaHand();
		}else Tishi("钻石不足！");
	}
	
	public void OnChongzhiLibao8(){
		_ercitype=ercitype.libao8;
		_ercitype2=ercitype2.chongzhi;
		_type = PanelKind.Secondary;
		UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费20"+UiDataStore.GetInstance().VirtualCurrency+"购买新手大礼包？";
		UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName =  "lb";
		InitiaHand();
	}
	
	public void OnChongzhiLibao9(){
		_ercitype=ercitype.libao9;
		_ercitype2=ercitype2.chongzhi;
		_type = PanelKind.Secondary;
		// Same flow at a price of 1 in VirtualCurrency.
		UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费1"+UiDataStore.GetInstance().VirtualCurrency+"购买新手特惠礼包？";
		UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName =  "lb";
		InitiaHand();
	}
	#endregion
	
	#region 购买金币
	/// <summary>
	/// The only coin pack priced in VirtualCurrency; it opens without a balance check and uses the
	/// "lb" image like the gift packs.
	/// </summary>
	public void OnChongzhiJinbi1(){
		_ercitype=ercitype.jinbi1;
		_ercitype2=ercitype2.chongzhi;
		_type = PanelKind.Secondary;
		UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费20"+UiDataStore.GetInstance().VirtualCurrency+"购买金币特惠礼包？";
		UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName =  "lb";
		InitiaHand();
	}
	
	public void OnChongzhiJinbi2(){
		// The other coin packs are priced in diamonds: 300, 150 and 60 for jinbi2, jinbi3 and
		// jinbi4. Each check uses >=, so an exact balance is enough, and each shows the libao14
		// image.
		if(UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 300){
			_ercitype=ercitype.jinbi2;
			_ercitype2=ercitype2.chongzhi;
			_type = PanelKind.Secondary;
			UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费300钻石购买大包金币？";
			UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName =  "libao14";
			InitiaHand();
		}else Tishi("钻石不足！");
	}
	
	public void OnChongzhiJinbi3(){
		// Same check at 150; with 149 diamonds only the message is shown.
		if(UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 150){
			_ercitype=ercitype.jinbi3;
			_ercitype2=ercitype2.chongzhi;
			_type = PanelKind.Secondary;
			UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费150钻石购买中包金币？";
			UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName =  "libao14";
			InitiaHand();
		}else Tishi("钻石不足！");
	}
	
	public void OnChongzhiJinbi4(){
		// Same check at 60.
		if(UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 60){
			_ercitype=ercitype.jinbi4;
			_ercitype2=ercitype2.chongzhi;
			_type = PanelKind.Secondary;
			UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费60钻石购买小包金币？";
			UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName =  "libao14";
			InitiaHand();
		}else Tishi("钻石不足！");
	}
	#endregion
	
	#region 购买钻石
	/// <summary>
	/// The diamond packs are bought with VirtualCurrency at 20, 15 and 6. They open the prompt with
	/// no balance check, and all three use the libao11 image.
	/// </summary>
	public void OnChongzhiZuanshi1(){
		_ercitype=ercitype.zuanshi1;
		_ercitype2=ercitype2.chongzhi;
		_type = PanelKind.Secondary;
		UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费20"+UiDataStore.GetInstance().VirtualCurrency+"购买大包钻石？";
		UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName =  "libao11";
		InitiaHand();
	}
	
	public void OnChongzhiZuanshi2(){
		_ercitype=ercitype.zuanshi2;
		_ercitype2=ercitype2.chongzhi;
		_type = PanelKind.Secondary;
		UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费15"+UiDataStore.GetInstance().VirtualCurrency+"购买中包钻石？";
		UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName =  "libao11";
		InitiaHand();
	}
	
	public void OnChongzhiZuanshi3(){
		_ercitype=ercitype.zuanshi3;
		_ercitype2=ercitype2.chongzhi;
		_type = PanelKind.Secondary;
		UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费6"+UiDataStore.GetInstance().VirtualCurrency+"购买小包钻石？";
		UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName =  "libao11";
		InitiaHand();
	}
	#endregion
	
	#region 购买角色
	/// <summary>
	/// Checks two stored values: the zuanshi balance against the price and player3's finish flag.
	/// Enough diamonds with finish 0 opens the prompt; enough diamonds with any other finish gives
	/// the owned message. Too few diamonds gives the owned message only when finish is exactly 1,
	/// otherwise "钻石不足！". Example: 100 diamonds with finish 1 reports owned, and 100 with finish 0
	/// reports too few.
	/// </summary>
	public void OnChongzhiJuese1(){
		if(UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 150){
			// Only finish 0 counts as not owned here. loadUiData is called again in each condition
			// rather than cached, so each test reads the stored value afresh.
			if(UiDataStore.GetInstance().loadUiData("player3").finish == 0){
				_ercitype=ercitype.player3;
				_ercitype2=ercitype2.chongzhi;
				_type = PanelKind.Secondary;
				UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费150钻石购买英雄？";
				UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName =  "libao5";
				InitiaHand();
			}else Tishi("已拥有角色！");
		}else if(UiDataStore.GetInstance().loadUiData("player3").finish == 1) Tishi("已拥有角色！");
		else Tishi("钻石不足！");
	}
	
	/// <summary>
	/// Same two-step check for player4 at 300 diamonds, with the libao10 image.
	/// </summary>
	public void OnChongzhiJuese2(){
		if(UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 300){
			if(UiDataStore.GetInstance().loadUiData("player4").finish == 0){
				_ercitype=ercitype.player4;
				_ercitype2=ercitype2.chongzhi;
				_type = PanelKind.Secondary;
				UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费300钻石购买英雄？";
				UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName =  "libao10";
				InitiaHand();
			}else Tishi("已拥有角色！");
		}else if(UiDataStore.GetInstance().loadUiData("player4").finish == 1) Tishi("已拥有角色！");
		else Tishi("钻石不足！");
	}
	
	/// <summary>
	/// Same two-step check for player5 at 250 diamonds, with the libao6 image.
	/// </summary>
	public void OnChongzhiJuese3(){
		if(UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 250){
			if(UiDataStore.GetInstance().loadUiData("player5").finish == 0){
				_ercitype=ercitype.player5;
				_ercitype2=ercitype2.chongzhi;
				_type = PanelKind.Secondary;
				UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费250钻石购买英雄？";
				UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName =  "libao6";
				InitiaHand();
			}else Tishi("已拥有角色！");
		}else if(UiDataStore.GetInstance().loadUiData("player5").finish == 1) Tishi("已拥有角色！");
		else Tishi("钻石不足！");
	}
	
	/// <summary>
	/// Same two-step check for player6, with the libao4 image and the owned message on the same
	/// branches as the other characters.
	/// </summary>
	public void OnChongzhiJuese4(){
		if(UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 250){
			if(UiDataStore.GetInstance().loadUiData("player6").finish == 0){
				_ercitype=ercitype.player6;
				_ercitype2=ercitype2.chongzhi;
				_type = PanelKind.Secondary;
				UIManager._intance.Jiemian[14].transform.Find("Label").GetComponent<UILabel>().text = "是否花费280钻石购买英雄？";
				UIManager._intance.Jiemian[14].transform.Find("tu").GetComponent<UISprite>().spriteName =  "libao4";
				InitiaHand();
			}else Tishi("已拥有角色！");
		}else if(UiDataStore.GetInstance().loadUiData("player6").finish == 1) Tishi("已拥有角色！");
		else Tishi("钻石不足！");
	}
	#endregion
}
