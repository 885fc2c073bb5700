/*
 * A singleton battle-screen controller. On Awake it fills a nine-slot audio table, hides the
 * scene's "load" object, and writes the distance target for the current mode or level into
 * miLabel3. It then picks the Spine skeleton and rage prefabs for the selected character, based on
 * the stored "player" finish value. tishiEvent is a Spine completion callback for the prompt
 * animation held in tishiAni. It serves at most one pending request per call, in a fixed order:
 * rage first, then grenade, then the character skill. Each served branch clears its own flag and
 * Ended, and the skill flags stop any character skill from starting twice.
 */
using UnityEngine;

public partial class TranscriptUIManager : MonoBehaviour {
	/// <summary>
	/// Set in Awake, so whichever instance woke last is the one every caller reaches; tishiEvent
	/// itself plays sound through _instance.Audio.
	/// </summary>
	public static TranscriptUIManager _instance;
	/// <summary>
	/// The nine slots are filled by index in Awake, so code elsewhere addresses clips by position;
	/// for example, tishiEvent plays slot 4 for character 3.
	/// </summary>
	private AudioClip[] Audio2 = new AudioClip[9];
	/// <summary>
	/// Backs Ended; every branch of tishiEvent that handles a prompt sets it back to false.
	/// </summary>
	private bool End;
	public bool Ended{
		set{End = value;}
		get{return End;}
	}

	public AudioClip[] Audio{
		set{Audio2 = value;}
		get{return Audio2;}
	}

	private bool BoolStop;

	private GameObject gundongtiao;
	
	public GameObject playerGo;
	
	private GameObject map;
	public GameObject Map{
		set{map = value;}
		get{return map;}
	}
	
	public GameObject Godie;
	private Sprite[] spritenpcDie;
	private Sprite[] spritenpcDie2;
	public Sprite[] SpritenpcDie{
		set{spritenpcDie = value;}
		get{return spritenpcDie;}
	}
	public Sprite[] SpritenpcDie2{
		set{spritenpcDie2 = value;}
		get{return spritenpcDie2;}
	}

	public GameObject NpcDieEffect1;
	public GameObject NpcDieEffect2;
	public GameObject[] RageGos;
	private GameObject playerRageGo2;
	public GameObject GoPlayer2{
		set{playerRageGo2 = value;}
		get{return playerRageGo2;}
	}
	
	private GameObject GoPlayer_;
	public GameObject GoPlayer{
		set{GoPlayer_ = value;}
		get{return GoPlayer_;}
	}

	public GameObject npcAttackTx1;
	public GameObject npcAttackTx2;
	public GameObject npcAttackTx3;
	
	public GameObject npc16AttackTx4;
	public GameObject npc25AttackTx5;
	public GameObject npc38AttackTx6;
	
	public GameObject AttackTx7;
	
	public GameObject npc7zidan;
	public GameObject npc5zidan;
	public GameObject npc12zidan;
	public GameObject npc14zidan;
	public GameObject npc20zidan;
	public GameObject npc35zidan;
	public GameObject npc19zidan;
	public GameObject npc34zidan;
	public GameObject npc39zidan;
	public GameObject npc36zidan;
	public GameObject npc27zidan;
	public GameObject npc16zidan;
	public GameObject npc25zidan;
	public GameObject npc38zidan;
	public GameObject npc10zidan;
	public GameObject Npc30Go;

	public GameObject shoulei;
	public UISprite quan;
	private GameObject shouleigo;
	private GameObject shouleigo2;

	public GameObject skillGo;
	public GameObject zantingGo;
	public GameObject shengliGo;
	public GameObject shibaiGo;
	public GameObject ReviveGo;
	public GameObject buyGo;
	public GameObject kaipaiGo;

	public UISprite[] skill;
	public UISprite[] skill2;
	public UISprite[] zanting;
	public UISprite[] shengli;
	public UISprite[] shibai;
	public UISprite[] ReviveSprites;
	public UISprite[] buy;
	public UISprite[] kaipai;
	public UISprite[] kaipai2;
	public GameObject Hand;

	public buytype _buytype;
	private NpcKind _type;

	public UIWidget UIEndGame;
	public UIWidget ReviveWidget;

	private SkeletonDataAsset playerSkele;
	private SkeletonDataAsset playerSkeleSkill;
	public SkeletonDataAsset PlayerSkele{
		set{playerSkele = value;}
		get{return playerSkele;}
	}

	public GameObject npcDieCoin;
	public GameObject npcDiezhandan;
	public GameObject NpcDieHp;

	private int distance;
	private float Floatmi;
	public UILabel miLabel2;
	public UILabel miLabel3;
	public UILabel CoinLabel;

	public int IntCoin;
	public int Distance{
		set{distance = value;}
		get{return distance;}
	}

	private int Dienpc;
	public int Dienpc2{
		set{Dienpc = value;}
		get{return Dienpc;}
	}
	/// <summary>
	/// Awake sets this only for levels 14, 21 and 26 (120 or 150) and level 36 (150); every other
	/// level and both special modes leave it at 0.
	/// </summary>
	private float guoguanTime;
	public UILabel HpLabel;
	public UISlider nuqiSlider;
	public UISlider nuqiSlider2;
	public UISprite zhadanSprite;
	private float floatzhadan;

	private float floatSkill = 10f;
	/// <summary>
	/// Once-per-battle guards for the character skills in tishiEvent; the code here only ever sets
	/// them to true.
	/// </summary>
	private bool BoolSkill2;
	private bool BoolSkill3;
	private bool BoolSkill4;
	private bool BoolSkill5;
	private bool BoolSkill6;
	public GameObject skill4Go;
	public GameObject skill5Go;
	private GameObject CameraGo;
	private bool Boolaudio2;

	public Sprite[] nuqiSprite;
	public Sprite[] feijiSprite;

	private float fuhuoTime = 15f;
	private bool fuhuoBool;
	public GameObject BloodGo;
	public UILabel shengliLabe;
	public UILabel shengliLabe2;
	public UILabel shibaiLabe;
	public UILabel shibaiLabe2;
	public UISprite tishiSprtie;
	private bool endGameBool;
	public bool EndGameBool{
		set{endGameBool = value;}
		get{return endGameBool;}
	}
	private bool endGameBool2;
	public bool EndGameBool2{
		set{endGameBool2 = value;}
		get{return endGameBool2;}
	}

	private float endGameTime2 = 1f;

	private float fuhuoTime2 = 0.3f;
	private bool fuhuoBool2;
	public UILabel zhadanLabel;
	public UIPanel DialogPanel;
	private bool dialogShown;
	private bool dialogShown3;
	private bool dialogShown4;
	private bool dialogShown5;
	private bool dialogShown6;
	private bool dialogShown7;
	private bool jieshaoBool;
	private bool jieshaoBool2;
	public UIPanel tishi;
	public bool fuhuoBool3;
	public UISprite NpcIntroSprite;

	/// <summary>
	/// Five fixed slots; the length does not change after construction.
	/// </summary>
	private int[] Intkapai = new int[5];
	public bool npcDieBoolAudio;
	private float npcDieTimeAudio = 1f;
	private bool Boolqueding;

	/// <summary>
	/// Exposed through RenwudieNpc; the counter has no other logic here.
	/// </summary>
	private int missionNpcDeaths;
	public int RenwudieNpc{
		set{missionNpcDeaths = value;}
		get{return missionNpcDeaths;}
	}
	private bool BoolnuqiTishi;
	public bool BoolnuqiTishi2{
		set{BoolnuqiTishi = value;}
		get{return BoolnuqiTishi;}
	}
	private bool BoolzhadanTishi;
	private bool BooljinengTishi;
	private SkeletonAnimation tishiAni;
	private GameObject Goload;
	private bool JumpBool;
	public bool JumpBool2{
		set{JumpBool = value;}
		get{return JumpBool;}
	}
	private bool isLoad1;
	private bool isLoad2;
	private bool isLoad3;
	private bool isLoad4;
	private bool isLoad5;
	private bool isLoad6;
	private Texture2D[] dieArrays;
	private Texture2D[] dieArrays2;
	private bool isOver;
	private bool isOver1;

	void Awake(){
		// Assigned before any other setup in this method, so later lines and callbacks can already
		// reach the instance through _instance.
		_instance = this;
		// Resources.Load returns null for a path it cannot find, and the "as" cast then leaves
		// that slot null instead of throwing.
		Audio2[0] = Resources.Load ("Audio/attackBGM") as AudioClip;
		Audio2[1] = Resources.Load ("Audio/playerAttack2") as AudioClip;
		Audio2[2] = Resources.Load ("Audio/忍着怪兽 npc zidan") as AudioClip;
		Audio2[3] = Resources.Load ("Audio/忍着怪兽 Npcwushi") as AudioClip;
		Audio2[4] = Resources.Load ("Audio/忍着怪兽 playerfashe") as AudioClip;
		Audio2[5] = Resources.Load ("Audio/忍着怪兽 win") as AudioClip;
		Audio2[6] = Resources.Load ("Audio/忍着怪兽 shibai") as AudioClip;
		Audio2[7] = Resources.Load ("Audio/忍着怪兽 000go") as AudioClip;
		Audio2[8] = Resources.Load ("Audio/忍着怪兽 npcDie") as AudioClip;

		// GameObject.Find only sees active objects, so the lookup has to run while "load" is still
		// active. If no such object exists, .gameObject throws a NullReferenceException and the
		// rest of Awake is skipped.
		Goload=GameObject.Find("load").gameObject;
		Goload.SetActive (false);

		// The path is resolved relative to this object's transform, so the child hierarchy must
		// keep the zhandou/tishi/Sprite names.
		gundongtiao = this.transform.Find("zhandou/tishi/Sprite").gameObject;
		// The two special modes are checked first and bypass the per-level table entirely; if both
		// flags are set, both inner blocks run and the wujing one runs last.
		if(Tools.Getinstance().Boolxunbao||Tools.Getinstance().Boolwujing){
			if(Tools.Getinstance().Boolxunbao){
				// Reads chengjiu4's cishu and writes it back plus one, so the counter rises by one
				// each time a xunbao battle starts (for example 4 becomes 5).
				UiDataStore.GetInstance().WriteUiDate("chengjiu4",csenum.cishu,UiDataStore.GetInstance().loadUiData("chengjiu4").cishu+1);
				// Concatenating with string.Empty turns the int into its text, here "2000".
				miLabel3.GetComponent<UILabel>().text=string.Empty+2000;
			}
			if(Tools.Getinstance().Boolwujing){
				// In wujing mode there is no fixed target: the distance label moves, the target
				// label is blanked and the slash sprite beside it is disabled.
				miLabel2.transform.localPosition=new Vector3(460f,313f,0);
				miLabel3.GetComponent<UILabel>().text=string.Empty;
				miLabel3.GetComponent<UILabel>().transform.parent.Find("Spritexiegang").GetComponent<UISprite>().enabled=false;
			}
		}else{
			// Per-level target text for miLabel3. For example, IntLeve 14 shows "800" and also
			// sets guoguanTime to 120. A level outside 1–40 leaves the label's existing text
			// unchanged.
			if(Tools.Getinstance().IntLeve==1){
				miLabel3.GetComponent<UILabel>().text=string.Empty+100;
			}else if(Tools.Getinstance().IntLeve==2){
				miLabel3.GetComponent<UILabel>().text=string.Empty+200;
			}else if(Tools.Getinstance().IntLeve==3){
				miLabel3.GetComponent<UILabel>().text=string.Empty+300;
			}else if(Tools.Getinstance().IntLeve==4){
				miLabel3.GetComponent<UILabel>().text=string.Empty+400;
			}else if(Tools.Getinstance().IntLeve==5){
				miLabel3.GetComponent<UILabel>().text=string.Empty+600;
			}else if(Tools.Getinstance().IntLeve==6){
				miLabel3.GetComponent<UILabel>().text=string.Empty+600;
			}else if(Tools.Getinstance().IntLeve==7){
				miLabel3.GetComponent<UILabel>().text=string.Empty+800;

			}else if(Tools.Getinstance().IntLeve==8){
				miLabel3.GetComponent<UILabel>().text=string.Empty+1000;

			}else if(Tools.Getinstance().IntLeve==9){
				miLabel3.GetComponent<UILabel>().text=string.Empty+800;

			}else if(Tools.Getinstance().IntLeve==10){
				miLabel3.GetComponent<UILabel>().text=string.Empty+1000;

			}else if(Tools.Getinstance().IntLeve==11){
				miLabel3.GetComponent<UILabel>().text=string.Empty+1200;

			}else if(Tools.Getinstance().IntLeve==12){
				miLabel3.GetComponent<UILabel>().text=string.Empty+1200;

			}else if(Tools.Getinstance().IntLeve==13){
				miLabel3.GetComponent<UILabel>().text=string.Empty+1400;

			}else if(Tools.Getinstance().IntLeve==14){
				miLabel3.GetComponent<UILabel>().text=string.Empty+800;
				guoguanTime=120f;
			}else if(Tools.Getinstance().IntLeve==15){
				miLabel3.GetComponent<UILabel>().text=string.Empty+1600;

			}else if(Tools.Getinstance().IntLeve==16){
				miLabel3.GetComponent<UILabel>().text=string.Empty+2000;
			}else if(Tools.Getinstance().IntLeve==17){
				miLabel3.GetComponent<UILabel>().text=string.Empty+1800;

			}else if(Tools.Getinstance().IntLeve==18){
				miLabel3.GetComponent<UILabel>().text=string.Empty+1800;
			}else if(Tools.Getinstance().IntLeve==19){
				miLabel3.GetComponent<UILabel>().text=string.Empty+2000;

			}else if(Tools.Getinstance().IntLeve==20){
				miLabel3.GetComponent<UILabel>().text=string.Empty+2000;

			}else if(Tools.Getinstance().IntLeve==21){
				miLabel3.GetComponent<UILabel>().text=string.Empty+1500;
				guoguanTime=120f;
			}else if(Tools.Getinstance().IntLeve==22){
				miLabel3.GetComponent<UILabel>().text=string.Empty+2200;

			}else if(Tools.Getinstance().IntLeve==23){
				miLabel3.GetComponent<UILabel>().text=string.Empty+2500;

			}else if(Tools.Getinstance().IntLeve==24){
				miLabel3.GetComponent<UILabel>().text=string.Empty+3000;

			}else if(Tools.Getinstance().IntLeve==25){
				miLabel3.GetComponent<UILabel>().text=string.Empty+2800;

			}else if(Tools.Getinstance().IntLeve==26){
				miLabel3.GetComponent<UILabel>().text=string.Empty+2000;
				guoguanTime=150f;
			}else if(Tools.Getinstance().IntLeve==27){
				miLabel3.GetComponent<UILabel>().text=string.Empty+3300;

			}else if(Tools.Getinstance().IntLeve==28){
				miLabel3.GetComponent<UILabel>().text=string.Empty+3300;

			}else if(Tools.Getinstance().IntLeve==29){
				miLabel3.GetComponent<UILabel>().text=string.Empty+3500;

			}else if(Tools.Getinstance().IntLeve==30){
				miLabel3.GetComponent<UILabel>().text=string.Empty+3500;

			}else if(Tools.Getinstance().IntLeve==31){
				miLabel3.GetComponent<UILabel>().text=string.Empty+3500;

			}else if(Tools.Getinstance().IntLeve==32){
				miLabel3.GetComponent<UILabel>().text=string.Empty+5000;

			}else if(Tools.Getinstance().IntLeve==33){
				miLabel3.GetComponent<UILabel>().text=string.Empty+3500;

			}else if(Tools.Getinstance().IntLeve==34){
				miLabel3.GetComponent<UILabel>().text=string.Empty+3800;

			}else if(Tools.Getinstance().IntLeve==35){
				miLabel3.GetComponent<UILabel>().text=string.Empty+4000;

			}else if(Tools.Getinstance().IntLeve==36){
				miLabel3.GetComponent<UILabel>().text=string.Empty+2500;
				guoguanTime=150f;
			}else if(Tools.Getinstance().IntLeve==37){
				miLabel3.GetComponent<UILabel>().text=string.Empty+4500;

			}else if(Tools.Getinstance().IntLeve==38){
				miLabel3.GetComponent<UILabel>().text=string.Empty+4500;

			}else if(Tools.Getinstance().IntLeve==39){
				miLabel3.GetComponent<UILabel>().text=string.Empty+5000;

			}else if(Tools.Getinstance().IntLeve==40){
				miLabel3.GetComponent<UILabel>().text=string.Empty+10000;

			}
		}

		// Character selection: the stored "player" finish value picks one of six blocks. These are
		// separate ifs, so a value outside 1–6 loads nothing and leaves playerSkele and both rage
		// prefabs null.
		if(UiDataStore.GetInstance().loadUiData("player").finish==1){
			playerSkele = Resources.Load("spineAnimation/player1/player") as SkeletonDataAsset;
			playerRageGo2 = Resources.Load("Prefab/nuqi/Goplayer2_1") as GameObject;
			GoPlayer_ = Resources.Load("Prefab/nuqi/Goplayer_1") as GameObject;
			// Character 1 moves the Hand marker onto the second skill button and hides the first
			// skill button.
			Hand.transform.position=skill2[0].transform.position;
			skill[0].gameObject.SetActive(false);
		}

		if(UiDataStore.GetInstance().loadUiData("player").finish==2){
			playerSkele = Resources.Load("spineAnimation/player2/player2") as SkeletonDataAsset;
			// Only characters 2, 3 and 6 load playerSkeleSkill; those are also the only branches
			// in tishiEvent that assign it to the player's "skill" child.
			playerSkeleSkill = Resources.Load("spineAnimation/skill3/skill3") as SkeletonDataAsset;
			playerRageGo2 = Resources.Load("Prefab/nuqi/Goplayer2_2") as GameObject;
			GoPlayer_ = Resources.Load("Prefab/nuqi/Goplayer_2") as GameObject;
			// The other characters keep skill[0] visible and only swap its background sprite name
			// to their own icon.
			skill[0].transform.Find("bg").GetComponent<UISprite>().spriteName="24";
		}

		if(UiDataStore.GetInstance().loadUiData("player").finish==3){
			playerSkele = Resources.Load("spineAnimation/player3/player3") as SkeletonDataAsset;
			playerSkeleSkill =Resources.Load("spineAnimation/skill1/skill1") as SkeletonDataAsset;
			playerRageGo2 = Resources.Load("Prefab/nuqi/Goplayer2_3") as GameObject;
			GoPlayer_ = Resources.Load("Prefab/nuqi/Goplayer_3") as GameObject;
			skill[0].transform.Find("bg").GetComponent<UISprite>().spriteName="23";
		}

		if(UiDataStore.GetInstance().loadUiData("player").finish==4){
			playerSkele = Resources.Load("spineAnimation/player4/player4") as SkeletonDataAsset;
			playerRageGo2 = Resources.Load("Prefab/nuqi/Goplayer2_4") as GameObject;
			GoPlayer_ = Resources.Load("Prefab/nuqi/Goplayer_4") as GameObject;
			skill[0].transform.Find("bg").GetComponent<UISprite>().spriteName="27";
		}

		if(UiDataStore.GetInstance().loadUiData("player").finish==5){
			playerSkele = Resources.Load("spineAnimation/player5/player5") as SkeletonDataAsset;
			playerRageGo2 = Resources.Load("Prefab/nuqi/Goplayer2_5") as GameObject;
			GoPlayer_ = Resources.Load("Prefab/nuqi/Goplayer_5") as GameObject;
			skill[0].transform.Find("bg").GetComponent<UISprite>().spriteName="25";
		}

		if(UiDataStore.GetInstance().loadUiData("player").finish==6){
			playerSkele = Resources.Load("spineAnimation/player6/player6") as SkeletonDataAsset;
			playerSkeleSkill = Resources.Load("spineAnimation/skill2/skill2") as SkeletonDataAsset;
			playerRageGo2 = Resources.Load("Prefab/nuqi/Goplayer2_6") as GameObject;
			GoPlayer_ = Resources.Load("Prefab/nuqi/Goplayer_6") as GameObject;
			skill[0].transform.Find("bg").GetComponent<UISprite>().spriteName="22";
		}

		// Shows the stored bomb stock from "daoju1" finish; tishiEvent refreshes this same label
		// after spending one.
		zhadanLabel.text=string.Empty+UiDataStore.GetInstance().loadUiData("daoju1").finish;
	}
	
	/// <summary>
	/// Matches the three-argument Spine completion delegate (state, track, loopCount). The three
	/// flags are tested in a fixed order and each handled branch returns, so if two flags are set
	/// only the first is served on this call. When no flag is set the call does nothing.
	/// </summary>
	void tishiEvent(Spine.AnimationState state, int track, int loopCount){
		if(BoolnuqiTishi){
			BoolnuqiTishi=false;
			// Ended is cleared and the prompt hidden before the action runs, so the prompt
			// animation is gone when the player's rage starts.
			Ended=false;
			tishiAni.gameObject.SetActive(false);
			playerGo.GetComponent<player>().ActivateRage();
			return;
		}

		if(BoolzhadanTishi){
			BoolzhadanTishi=false;
			Ended=false;
			tishiAni.gameObject.SetActive(false);
			// Each grenade use adds one to the chengjiu5 counter. The meiri2 counter only grows
			// while meiri2's finish value is still 0.
			UiDataStore.GetInstance().WriteUiDate("chengjiu5",csenum.cishu,UiDataStore.GetInstance().loadUiData("chengjiu5").cishu+1);
			if(UiDataStore.GetInstance().loadUiData("meiri2").finish==0){
				UiDataStore.GetInstance().WriteUiDate("meiri2",csenum.cishu,UiDataStore.GetInstance().loadUiData("meiri2").cishu+1);
			}
			// Shoulei runs before the player's Renshoulei and before the stock change, so the
			// throw happens even though the stored count has not yet gone down.
			Shoulei();
			playerGo.GetComponent<player>().Renshoulei();
			// The stock drops by one and the label is reread from storage, so a stock of 3
			// displays 2 afterwards.
			UiDataStore.GetInstance().WriteUiDate("daoju1",csenum.finish,UiDataStore.GetInstance().loadUiData("daoju1").finish-1);
			zhadanLabel.text=string.Empty+UiDataStore.GetInstance().loadUiData("daoju1").finish;
			return;
		}

		// Only the branch for the stored character runs, and it runs only if that character's
		// BoolSkill flag is still false. A repeated prompt completion therefore cannot start the
		// skill again or subscribe npcSkillEvent a second time.
		if(BooljinengTishi){
			BooljinengTishi=false;
			Ended=false;
			tishiAni.gameObject.SetActive(false);
			if(UiDataStore.GetInstance().loadUiData("player").finish==2&&!BoolSkill2){
				playerGo.transform.Find("skill").gameObject.SetActive(true);
				// The "skill" child's data asset is swapped to the one Awake loaded for this
				// character. Reset rebuilds the skeleton from that asset before the animation name
				// and loop are applied.
				playerGo.transform.Find("skill").GetComponent<SkeletonAnimation>().skeletonDataAsset=playerSkeleSkill;
				playerGo.transform.Find("skill").GetComponent<SkeletonAnimation>().Reset();
				playerGo.transform.Find("skill").GetComponent<SkeletonAnimation>().AnimationName="animation";
				playerGo.transform.Find("skill").GetComponent<SkeletonAnimation>().loop=true;
				// npcSkillEvent is attached to the rebuilt state's Complete event, so it fires at
				// the end of each loop of the skill animation.
				playerGo.transform.Find("skill").GetComponent<SkeletonAnimation>().state.Complete+=npcSkillEvent;
				BoolSkill2=true;
			}
			if(UiDataStore.GetInstance().loadUiData("player").finish==3&&!BoolSkill3){
				// The launch clip in slot 4 plays only while audio is enabled, and it plays
				// through CameraGo's AudioSource, so CameraGo must be set by the time this branch
				// runs.
				if(Tools.Getinstance().BoolAudio){
					CameraGo.GetComponent<AudioSource>().PlayOneShot(_instance.Audio[4]);
				}
				
				// Character 3 also switches the player into the Rising state before its looping
				// skill animation starts.
				playerGo.GetComponent<player>()._type=player.PlayerState.Rising;
				playerGo.transform.Find("skill").gameObject.SetActive(true);
				playerGo.transform.Find("skill").GetComponent<SkeletonAnimation>().skeletonDataAsset=playerSkeleSkill;
				playerGo.transform.Find("skill").GetComponent<SkeletonAnimation>().Reset();
				playerGo.transform.Find("skill").GetComponent<SkeletonAnimation>().loop=true;
				playerGo.transform.Find("skill").GetComponent<SkeletonAnimation>().AnimationName="animation";
				playerGo.transform.Find("skill").GetComponent<SkeletonAnimation>().state.Complete+=npcSkillEvent;
				BoolSkill3=true;
			}
			if(UiDataStore.GetInstance().loadUiData("player").finish==4&&!BoolSkill4){
				// Character 4 spawns one skill4Go at a fixed world position, (0, 5, -6), instead
				// of animating the player.
				Instantiate(skill4Go,new Vector3(0f,5f,-6f),Quaternion.identity);
				BoolSkill4=true;
			}
			if(UiDataStore.GetInstance().loadUiData("player").finish==5&&!BoolSkill5){
				// Character 5 finds every object tagged GameController. Only those with a
				// MeshRenderer have it disabled and get a skill5Go child through
				// NGUITools.AddChild; objects without a MeshRenderer are left untouched.
				GameObject[] gameObjects =GameObject.FindGameObjectsWithTag("GameController");
				foreach(GameObject npc in gameObjects){
					if(npc!=null&&npc.GetComponent<MeshRenderer>()!=null){
						npc.GetComponent<MeshRenderer>().enabled=false;
						NGUITools.AddChild(npc,skill5Go);
					}
				}
				BoolSkill5=true;
			}
			if(UiDataStore.GetInstance().loadUiData("player").finish==6&&!BoolSkill6){
				// Character 6 puts the player into the seven state, then runs the same looping
				// skill setup as character 2.
				playerGo.GetComponent<player>()._type=player.PlayerState.seven;
				playerGo.transform.Find("skill").gameObject.SetActive(true);
				playerGo.transform.Find("skill").GetComponent<SkeletonAnimation>().skeletonDataAsset=playerSkeleSkill;
				playerGo.transform.Find("skill").GetComponent<SkeletonAnimation>().Reset();
				playerGo.transform.Find("skill").GetComponent<SkeletonAnimation>().AnimationName="animation";
				playerGo.transform.Find("skill").GetComponent<SkeletonAnimation>().loop=true;
				playerGo.transform.Find("skill").GetComponent<SkeletonAnimation>().state.Complete+=npcSkillEvent;
				BoolSkill6=true;
			}
			// Returns whether or not a skill branch ran; the BooljinengTishi flag was already
			// cleared above, so a later callback will not come back into this block unless the
			// flag is set again.
			return;
		}
	}
}
