using UnityEngine;

/// <summary>
/// Global values kept across both scenes, like UiDataStore: the level to play, the menu panel to
/// open on return, the mode and one-run buff flags, and the upgrade tables indexed by the upgrade
/// level (0..9) read from the progress file. Level 0 of every table gives no bonus.
/// </summary>
public class Tools
{
	public static Tools _instance;
	public static Tools Getinstance()
	{
		if (_instance == null)
		{
			_instance = new Tools();
		}
		return _instance;
	}

	public int IntLeve = 1;//当前关卡
	public int UIjiemian;//返回主界面时打开的界面，0活动，1剧情，其他功能
	public bool BoolAudio = true;//声音开关
	public bool Boolxunbao;//寻宝模式
	public bool Boolwujing;//无尽模式
	//本局祝福
	public bool attack2;
	public bool coin2;
	public bool lianjin;
	public bool mi2;

	//属性升级表，下标为升级等级
	public int[] attack = { 0, 1, 1, 2, 2, 3, 3, 4, 5, 6 };//攻击加成
	public int[] hp = { 0, 1, 1, 2, 2, 3, 3, 4, 4, 5 };//血量加成
	public float[] flyTime = { 0, 0.05f, 0.1f, 0.15f, 0.2f, 0.25f, 0.3f, 0.35f, 0.4f, 0.5f };//起飞时间和地图速度的倍数
	public int[] coin = { 0, 2, 4, 6, 8, 10, 12, 14, 16, 20 };//掉落金币的概率加成
	//技能升级表
	public float[] UpSpeed = { 0, -0.01f, -0.02f, -0.03f, -0.04f, -0.05f, -0.06f, -0.07f, -0.08f, -0.1f };//每米少用的秒数
	public float[] DownSpeed = { 0, 0.02f, 0.04f, 0.06f, 0.08f, 0.1f, 0.12f, 0.14f, 0.16f, 0.2f };//下落减速的倍数
	public float[] mi = { 0, -0.01f, -0.02f, -0.03f, -0.04f, -0.05f, -0.06f, -0.07f, -0.08f, -0.1f };//每米少用的秒数
	public int[] zhadan = { 0, 1, 1, 2, 2, 3, 3, 4, 4, 5 };//炸弹伤害加成

	/// <summary>
	/// Hit points of an enemy on the given level: 1 on the first levels, one more every four levels.
	/// </summary>
	public int LeveHp(int leve)
	{
		return 1 + (leve - 1) / 4;
	}
}
