/*
 * Tracks an enemy's health. A fatal hit either calls Die at once, when an NpcCoin component is
 * present, or starts a short death delay. Repeated UpdateDeathTimer calls run out that delay, call
 * Die and record the kill once: rage, kill counters, task and achievement data, level targets and
 * a random pickup. Color plays a flashing hit effect and raises BoolAttack2 when it ends.
 */
using UnityEngine;
public class ByDamage : MonoBehaviour
{
	protected int health;//血量
	/// <summary>
	/// Set when the death delay finishes; from then on byDamage ignores every hit.
	/// </summary>
	protected bool DieBool=false;
	/// <summary>
	/// True from a fatal hit without NpcCoin until UpdateDeathTimer finishes the delay.
	/// </summary>
	protected bool DieBool2=false;
	/// <summary>
	/// Seconds between a fatal hit and the death handling; it is never reset, so the delay runs
	/// once.
	/// </summary>
	private float dieTime=0.2f;
	public bool BoolAttack;
	protected bool Boolcolor=false;
	private float floatColor=1;
	private float intColor=0.5f;
	private float intColor2=0.3f;
	protected bool BoolAttack2=false;
	private bool Boolrenwu=false;
	private int RenwudieNpc=0;
	
	//受伤的血量传入
	public void byDamage(int shanghai)
	{
		if (DieBool) {
			return;
		}
		health -= shanghai;
		if (health <= 0) {
			//当有下落的硬币时，就执行死亡特效
			if (gameObject.GetComponent<NpcCoin>() != null) {
				
				Die ();
			} else {
				//如果是有执行死亡动作的特效就执行以下
				if (Tools.Getinstance ().BoolAudio && !TranscriptUIManager._instance.npcDieBoolAudio) {
					GameObject.FindGameObjectWithTag("MainCamera").GetComponent<AudioSource> ().PlayOneShot (TranscriptUIManager._instance.Audio[8]);
					TranscriptUIManager._instance.npcDieBoolAudio=true;
				}
				DieBool2 = true;
			}
		}

	}
	
	protected void UpdateDeathTimer()
	{
		//npc死亡计时器，到达时间在执行死亡任务
		dieTime -= Time.deltaTime;
		if (dieTime <= 0) {
			Die ();

			// Boolrenwu makes the kill bookkeeping below run only once per object.
			if (!Boolrenwu) {
				Boolrenwu = true;
				player._instance.Rage ++;
				TranscriptUIManager._instance.RenwudieNpc ++;
				// When the shared kill count reaches 100, the daily task meiri3 gets a count of
				// 100 if it is not finished yet.
				if (TranscriptUIManager._instance.RenwudieNpc >= 100) {
					if (UiDataStore.GetInstance ().loadUiData ("meiri3").finish == 0) {
						UiDataStore.GetInstance ().WriteUiDate ("meiri3", csenum.cishu, 100);
					}
				}
				UiDataStore.GetInstance ().WriteUiDate ("chengjiu2",csenum.cishu,UiDataStore.GetInstance ().loadUiData ("chengjiu2").cishu+1);
				// A kill counts toward Dienpc2 only when both the level and the clone name match
				// one pair, e.g. level 7 with npc4(Clone); the listed levels all differ, so at
				// most one pair matches.
				if (Tools.Getinstance ().IntLeve == 5 && gameObject.name == "npc1(Clone)") {
					TranscriptUIManager._instance.Dienpc2 ++;
				}
				if (Tools.Getinstance ().IntLeve == 7 && gameObject.name == "npc4(Clone)") {
					TranscriptUIManager._instance.Dienpc2 ++;
				}
				if (Tools.Getinstance ().IntLeve == 8 && gameObject.name == "npc7(Clone)") {
					TranscriptUIManager._instance.Dienpc2 ++;
				}
				if (Tools.Getinstance ().IntLeve == 11 && gameObject.name == "npc8(Clone)") {
					TranscriptUIManager._instance.Dienpc2 ++;
				}
				if (Tools.Getinstance ().IntLeve == 16 && gameObject.name == "npc14(Clone)") {
					TranscriptUIManager._instance.Dienpc2 ++;
				}
				if (Tools.Getinstance ().IntLeve == 19 && gameObject.name == "npc15(Clone)") {
					TranscriptUIManager._instance.Dienpc2 ++;
				}
				if (Tools.Getinstance ().IntLeve == 23 && gameObject.name == "npc22(Clone)") {
					TranscriptUIManager._instance.Dienpc2 ++;
				}
				if (Tools.Getinstance ().IntLeve == 28 && gameObject.name == "npc21(Clone)") {
					TranscriptUIManager._instance.Dienpc2 ++;
				}
				if (Tools.Getinstance ().IntLeve == 32 && gameObject.name == "npc30(Clone)") {
					TranscriptUIManager._instance.Dienpc2 ++;
				}
				if (Tools.Getinstance ().IntLeve == 38 && gameObject.name == "npc32(Clone)") {
					TranscriptUIManager._instance.Dienpc2 ++;
				}
				if (Tools.Getinstance ().IntLeve == 40 && gameObject.name == "npc39(Clone)") {
					TranscriptUIManager._instance.Dienpc2 ++;
				}
				if (gameObject.GetComponent<NpcCoin>() == null) {
					// A roll of 1 to 100, plus a bonus looked up by the shuxing4 level, must beat
					// 60, or 30 with lianjin; e.g. a roll of 50 plus a bonus of 15 gives 65, which
					// drops an item.
					if (Random.Range (1, 101) + Tools.Getinstance ().coin [UiDataStore.GetInstance ().loadUiData ("shuxing4").finish] > (!Tools.Getinstance ().lianjin ? 60 : 30)) {
						int RanBuff = Random.Range (0, 101);//很少掉落， 10%
						// RanBuff is 0 to 100: 11 to 100 gives a coin, 6 to 10 a health pickup,
						// and 0 to 5 the third prefab.
						if (RanBuff > 10) {
							GameObject.Instantiate (TranscriptUIManager._instance.npcDieCoin, gameObject.transform.position, Quaternion.identity);
						} else if (RanBuff > 5) {
							GameObject.Instantiate (TranscriptUIManager._instance.NpcDieHp, gameObject.transform.position, Quaternion.identity);
						} else {
							GameObject.Instantiate (TranscriptUIManager._instance.npcDiezhandan, gameObject.transform.position, Quaternion.identity);
						}
					}
				}
			}
			DieBool = true;
			DieBool2 = false;
		}
	}

	public virtual void Die(){

	}


	//受伤时的颜色效果
	protected void Color(){
		if (Boolcolor) {
			floatColor-=Time.deltaTime;
			// Brightness rises 0.08 per call and wraps back to 0.5 at 1; from 0.5 it reaches 0.98
			// after six calls and resets on the seventh, which makes it flicker.
			intColor+=0.08f;
			intColor2+=0.08f;
			if(intColor>=1){
				intColor=0.5f;
				intColor2=0.1f;
			}
			GetComponent<MeshRenderer> ().material.color = new Color (intColor,intColor,intColor);
			// After about a second, the start values come back, the material is set to grey with
			// alpha 0.3, and BoolAttack2 is raised.
			if(floatColor<=0){
				Boolcolor=false;
				floatColor=1;
				intColor=0.5f;
				intColor2=0.3f;
				GetComponent<MeshRenderer> ().material.color = new Color (intColor,intColor,intColor,intColor2);
				BoolAttack2=true;
			}

		}
	}


}
