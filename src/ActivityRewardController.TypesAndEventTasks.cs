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
	// Lottery draw kind: inui is the single draw, five the five-draw.
	public enum choujiangtype { inui, five }
	public enum Injinengype { gongneng }
	// Which screen opened the shop.
	public enum Inshangchengtype { gongneng, juqing, zhanqian, yingxiong, jineng, choujiang }
	public enum shezhi2 { gongneng }
	// What ClearDate refreshes.
	public enum Date { jinbi, zuanshi, shuxingAndjineng, All }
	// Indices of UIManager.Jiemian.
	public enum JieMian { LunpanBtu = 10, TishiTishi = 15, SuijiChenggong = 16 }
	public delegate void ClearDelegate(ActivityRewardController.Date _date);

	/// <summary>
	/// Fills the task name and reward of every row of the four event grids with the thresholds and
	/// rewards that ClickOnBtnHuodong grants: tab 0 counts unlocked levels ("tongguan"), tab 1 is the
	/// VIP gift, tab 2 counts love points ("1150") and tab 3 the spend total ("1167"). A hero row
	/// shows the diamonds it gives instead once that hero is owned.
	/// </summary>
	void ShowTaskLabel()
	{
		UILabel[] _renwuName = { task1Label1, task1Label2, task1Label3, task1Label4, task1Label5, task1Label6, task1Label7, task1Label8,
			task2Label1,
			task3Label1, task3Label2, task3Label3, task3Label4, task3Label5, task3Label6, task3Label7, task3Label8,
			task4Label1, task4Label2, task4Label3, task4Label4, task4Label5, task4Label6, task4Label7, task4Label8 };
		UILabel[] _jiangli = { jiangLi1Label1, jiangLi1Label2, jiangLi1Label3, jiangLi1Label4, jiangLi1Label5, jiangLi1Label6, jiangLi1Label7, jiangLi1Label8,
			jiangLi2Label1,
			jiangLi3Label1, jiangLi3Label2, jiangLi3Label3, jiangLi3Label4, jiangLi3Label5, jiangLi3Label6, jiangLi3Label7, jiangLi3Label8,
			jiangLi4Label1, jiangLi4Label2, jiangLi4Label3, jiangLi4Label4, jiangLi4Label5, jiangLi4Label6, jiangLi4Label7, jiangLi4Label8 };
		int[] _tiaojian = { 1, 3, 5, 10, 15, 20, 25, 30, 0, 1, 2, 3, 5, 7, 10, 15, 18, 5, 10, 15, 20, 25, 30, 40, 50 };
		string[] _jiangliMiaoshu = { "金币500个", "钻石20个", "钻石100个", "巨力祝福3个，冲刺祝福3个", "金币2000，点金祝福5个", "钻石150个", "钻石100，炼金祝福10个", "钻石280个",
			"金币1999，点金祝福5个，钻石99个",
			"金币500个", "钻石50个", "点金祝福5个，巨力祝福5个", "钻石100个", "炼金祝福8个，钻石50个", "钻石100个，点金祝福10个", "金币5000个，钻石100个", "钻石250个",
			"金币800个", "钻石100个", "金币3000个，钻石80个", "点金祝福5个，冲刺祝福5个", "金币5000个，钻石100个", "钻石250个", "炸弹10个，钻石200个", "钻石300个" };
		// The hero each row grants while it is not owned yet.
		string[] _yingxiong = { null, null, "player2", null, null, "player3", null, "player6",
			null,
			null, null, null, "player2", null, null, null, "player5",
			null, "player2", null, null, null, "player5", null, "player4" };
		for (int i = 0; i < _renwuName.Length; i++)
		{
			if (i < 8)
			{
				_renwuName[i].text = "解锁第" + _tiaojian[i] + "关";
			}
			else if (i == 8)
			{
				_renwuName[i].text = "激活VIP特权";
			}
			else if (i < 17)
			{
				_renwuName[i].text = "爱心数目达到" + _tiaojian[i] + "颗";
			}
			else
			{
				_renwuName[i].text = "累计消费" + _tiaojian[i] + UiDataStore.GetInstance().VirtualCurrency;
			}
			if (_yingxiong[i] != null && UiDataStore.GetInstance().loadUiData(_yingxiong[i]).finish == 0)
			{
				_jiangli[i].text = "英雄";
			}
			else
			{
				_jiangli[i].text = _jiangliMiaoshu[i];
			}
		}
	}

	/// <summary>
	/// Leaves the events panel the way CloseHuoDong does, but for the main-menu side of the game:
	/// the function background and the hand come back, as Start shows them outside the events.
	/// </summary>
	void LikaiHuoDong(PanelKind _kind)
	{
		InitiaHand();
		publicTimer = 0;
		ResAllPos();
		rightNumShu = 0;
		isLeft = true;
		leftNumShu = 0;
		UIManager._intance.ShowHuoDong(false);
		UIManager._intance.gongnengbg.gameObject.SetActive(true);
		GetComponent<UISprite>().enabled = true;
		_type = _kind;
	}

	// Level goal not reached yet: go to story select.
	void GoGuanka()
	{
		LikaiHuoDong(PanelKind.juqing);
	}

	// Love goal not reached yet: go to the daily love button, the last one of the same tab.
	void GoZhishu()
	{
		ResAllPos();
		isLeft = false;
		rightNumShu = UIManager._intance.huoDongRightBtnArrays3.Length - 1;
	}

	// Spend goal not reached yet: go to the coin tab of the shop.
	void GoBuyCoin()
	{
		_gongnengtype = gongnengtype.jinbi;
		LikaiHuoDong(PanelKind.chongzhi);
	}
}
