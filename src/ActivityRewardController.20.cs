using UnityEngine;

public partial class ActivityRewardController : MonoBehaviour
{
	// Which panel the cursor is in.
	public enum PanelKind
	{
		gongneng, huodong, juqing, kaishi, chongzhi, CheckIn, Vip, Battle, jineng, yingxiong, tujian,
		libao, Quests, choujiang, Secondary, tishi2, bangzhu, load, shangcheng
	}
	// Shop tab.
	public enum gongnengtype { jinbi, zuanshi, libao, juese, daoju }
	// Task list shown.
	public enum renwutype { meiri, chengjiu }
	// What the confirm dialog buys.
	public enum ercitype
	{
		player2, player3, player4, player5, player6, VipPass,
		libao1, libao2, libao3, libao4, libao5, libao6, libao7, libao8, libao9,
		jinbi1, jinbi2, jinbi3, jinbi4, zuanshi1, zuanshi2, zuanshi3,
		Prop1, Prop2, Prop3, Prop4, Prop5
	}
	// Which screen opened the confirm dialog.
	public enum ercitype2 { yingxiong, Battle, chongzhi, Vip, shangcheng, libao, choujiang, kaishi, jineng, qiandao, huodong }
	public enum renwuwangchengtype { }
	public enum Changeyingxiongtype { }
	// Story chapter.
	public enum juqingtype { FirstStage, Row2, three, FourthStage, FifthStage }
	public enum qiandaotype { }
	// Lottery draw kind.
	public enum choujiangtype { one, five, inui }
	public enum Injinengype { gongneng }
	// Which screen opened the shop.
	public enum Inshangchengtype { gongneng, juqing, zhanqian, yingxiong, jineng, choujiang }
	public enum shezhi2 { gongneng }
	// What ClearDate refreshes.
	public enum Date { jinbi, zuanshi, shuxingAndjineng, All }
	// Indices of UIManager.Jiemian.
	public enum JieMian { LunpanBtu = 10, TishiTishi = 15, SuijiChenggong = 16 }
	public delegate void ClearDelegate(ActivityRewardController.Date _date);

	// TODO (issue 6): fill the event-panel labels; leave the events panel for the goal's place.
	void ShowTaskLabel() { }
	void GoGuanka() { }
	void GoZhishu() { }
	void GoBuyCoin() { }
}
