/*
 * Runs the player character across a stage of scrolling map layers: a timed launch, then a
 * falling, steerable phase, then a bounce-attack cycle against NPCs tagged "GameController". Start
 * reads upgrade levels from UiDataStore and indexes tables on Tools with them to set attack,
 * health, animation names and scroll speeds. Update runs timers, the invulnerability blink, the
 * penalty for dropping off the bottom and death, and FixedUpdate dispatches on _type to Move and
 * attack. Move2 starts the launch, and ByDamage, Renshoulei and ActivateRage push hits, bounces
 * and rage mode in through the shared flags such as attackBool, attackBool2, floatSpeedy and
 * Boolyinshen.
 */
using UnityEngine;
using Spine;
using Spine.Unity;
using SimpleJSON;
public class player : MonoBehaviour
{
		/// <summary>
		/// Assigned in Awake so other scripts can reach the active player; a later instance
		/// replaces it.
		/// </summary>
		public static player _instance;
		/// <summary>
		/// When true, Move steers from the clickyuo and clickzuo flags instead of the arrow keys.
		/// </summary>
		bool BoolClick;//是否按下按钮
	//按钮传递过来的数据
	public enum FacingDirection{
		/// <summary>
		/// Left and Right select the walk animations, while AttackLeft and attackyou select the
		/// attack animations. Only player 1 is mirrored through localScale for the right-hand ones.
		/// </summary>
		Left,Right,AttackLeft,attackyou
	}
	FacingDirection enumZuoyou;
	/// <summary>
	/// Holds the facing last applied to the skeleton; Update compares it with enumZuoyou to restart
	/// the animation when the facing changes.
	/// </summary>
	FacingDirection enumZuoyou2;
	string zuoyouStr;
	/// <summary>
	/// Goes up by one for each NPC hit in attack, and the sliders show it as Rage/100. Above 100,
	/// Update raises the rage hint; ActivateRage sets it back to zero.
	/// </summary>
	public int Rage;
	private float speedyTime=1;
	/// <summary>
	/// speedy1 is the upward bounce speed; speedy2 is the fast fall used after a bounce peaks.
	/// </summary>
	private float speedy1 = 10;
	private float speedy2 = -20;
	float speedy;//下落的速度，在下落的时间发生变化
	private float speedxTime=0.5f;
	private float speedxTime2=1.5f;
	/// <summary>
	/// Counts down the launch time in FixedUpdate; Move2 overwrites it before a launch.
	/// </summary>
	public float Startfly = 4;
	private float floatSpeedy2 ;//用于向上移动的速度变化
	private bool speedyBool;//判断当前是否进行速度变化
	private float startSpeedy = 10;//向上移动的速度
	private float floatMapSpeedy = 20;//Map移动的速度
	private float floatMapSpeedy2=5;
	float floatSpeedy;//移动向量
	bool boolAttackNpc;
	private SkeletonAnimation playAni;
	public enum PlayerState
	{
		one,two,three,four,five,Rising,seven
	}
	public PlayerState _type;//用于判断玩家当前处于什么阶段，其中two默认帆船位移动阶段
	/// <summary>
	/// Holds the value Startfly had when Move2 ran, so Startfly/Startfly2 falls from 1 towards 0
	/// over the launch.
	/// </summary>
	private float Startfly2;//用于记录初时的位置
	/// <summary>
	/// Height above the camera at which the launch rise stops.
	/// </summary>
	public float Startfly3;//用于位置判断
	bool StartBool;
	Transform Camera;//获取当前的摄像机
	public bool attackBool;
	bool attackBool2=false;
	/// <summary>
	/// Invulnerability lasts 3 s, and the blood overlay toggles every 0.3 s while it lasts.
	/// </summary>
	float floatyinshenTime = 3;
	float floatyinshenTime2 = 0.3f;
	bool attackBool3;
	public int intAttack;
	public int Health;
	public int MaxHealth;
	/// <summary>
	/// Limits the bottom-edge penalty to one health point per bounce; attack clears it when the
	/// bounce peaks.
	/// </summary>
	bool BoolHp;
	public bool BoolOneMap = false;
	bool Boolyinshen;
	bool Boolyinshen3;
	public bool Boolyinshen2 { get { return Boolyinshen; } set { Boolyinshen = value; } }
	GameObject lianji;
	/// <summary>
	/// Combo count shown by Lianji; it starts at 1 and resets to 1 at each peak.
	/// </summary>
	int intlianji=1;
	bool Boolnuqi;
	bool BoolAttackNuqi;//判断女猪的按空格键发动的近身攻击
	/// <summary>
	/// True while in state seven and cleared in state two. It blocks contact damage in attack and
	/// pushes the player up when near the bottom of the view.
	/// </summary>
	bool SevenBool;

	bool clickzuo;//按钮移动使用
	public bool LeftClick { get { return clickzuo; }set { clickzuo = value; } }
	bool clickyuo;
	public bool Clickyuo { get { return clickyuo; }set { clickyuo = value; } }
	/// <summary>
	/// Last NPC hit. The same NPC cannot be hit again until Update clears this 0.5 s later.
	/// </summary>
	GameObject npcGo;
	float floatNpcgo = 0.5f;
	/// <summary>
	/// Registering here, before any Start runs, lets other objects' Start methods use
	/// player._instance.
	/// </summary>
	private void Awake () {
				_instance = this;
		}
		// Use this for initialization
		void Start () {
				// The attack bonus is looked up by the shuxing1 upgrade level, and the attack2
				// flag doubles it. For example, a table value of 3 adds 6 instead of 3.
				if (Tools.Getinstance().attack2) {
						intAttack += Tools.Getinstance().attack [UiDataStore.GetInstance ().loadUiData ("shuxing1").finish] * 2;
				} else {
						intAttack += Tools.Getinstance().attack[UiDataStore.GetInstance().loadUiData("shuxing1").finish];
				}
				// Base health by character id; an id outside 1 to 6 keeps the inspector value.
				if (UiDataStore.GetInstance().loadUiData ("player").finish == 1) {
						Health = 4;
				} else if (UiDataStore.GetInstance().loadUiData ("player").finish == 2) {
						Health = 5;
				} else if (UiDataStore.GetInstance().loadUiData ("player").finish == 3) {
						Health = 7;
				} else if (UiDataStore.GetInstance().loadUiData ("player").finish == 4) {
						Health = 10;
				} else if (UiDataStore.GetInstance().loadUiData ("player").finish == 5) {
						Health = 10;
				} else if (UiDataStore.GetInstance().loadUiData ("player").finish == 6) {
						Health = 11;
				}
				// Replaces the base health with 20 when neither Boolwujing nor Boolxunbao is set
				// and IntLeve is 1; the hp bonus below is still added afterwards.
				if(!Tools.Getinstance().Boolwujing && !Tools.Getinstance().Boolxunbao && Tools.Getinstance().IntLeve == 1)
				{
						Health = 20;
				}
				Health += Tools.Getinstance().hp[UiDataStore.GetInstance().loadUiData("shuxing2").finish];
				// Clears the animation before swapping in TranscriptUIManager's skeleton data, so
				// that Reset rebuilds the skeleton from the new asset.
				transform.Find ("skeleton").GetComponent<SkeletonAnimation> ().AnimationName = null;

				transform.Find ("skeleton").GetComponent<SkeletonAnimation> ().skeletonDataAsset = TranscriptUIManager._instance.PlayerSkele;
				transform.Find ("skeleton").GetComponent<SkeletonAnimation> ().Reset ();
				// Ids 2 and 4 use prefixed animation names, and the other ids use the plain ones.
				if (UiDataStore.GetInstance().loadUiData ("player").finish == 1) {
						AniAttack1 = "gj";
						AniAttack2 = "gj1";
						AniWalk1 = "fx";
						AniWalk2 = "fx1";
				} else if (UiDataStore.GetInstance().loadUiData ("player").finish == 2) {
						AniAttack1 = "nvhai2_gj";
						AniAttack2 = "nvhai2_gj1";
						AniWalk1 = "nvhai2_fx";
						AniWalk2 = "nvhai2_fx1";
				} else if (UiDataStore.GetInstance().loadUiData ("player").finish == 3) {
						AniAttack1 = "gj";
						AniAttack2 = "gj1";
						AniWalk1 = "fx";
						AniWalk2 = "fx1";
				} else if (UiDataStore.GetInstance().loadUiData ("player").finish == 4) {
						AniAttack1 = "nvhai3_gj";
						AniAttack2 = "nvhai3_gj1";
						AniWalk1 = "nvhai3_fx";
						AniWalk2 = "nvhai3_fx1";
				} else if (UiDataStore.GetInstance().loadUiData ("player").finish == 5) {
						AniAttack1 = "gj";
						AniAttack2 = "gj1";
						AniWalk1 = "fx";
						AniWalk2 = "fx1";
				} else if (UiDataStore.GetInstance().loadUiData ("player").finish == 6) {
						AniAttack1 = "gj";
						AniAttack2 = "gj1";
						AniWalk1 = "fx";
						AniWalk2 = "fx1";
				}
				transform.Find ("skeleton").GetComponent<SkeletonAnimation> ().AnimationName = AniWalk1;
				Camera = GameObject.Find ("Main Camera").transform;

				playAni = transform.Find ("skeleton").GetComponent<SkeletonAnimation> ();
				// attack moves the player by floatSpeedy, which starts at the fall speed.
				floatSpeedy = speedy2;
				// Taken only after every bonus has been applied, so MaxHealth is the full starting
				// health.
				MaxHealth = Health;
				TranscriptUIManager._instance.PlayerHp(Health);

				lianji = GameObject.Find ("lianji").gameObject;

				// Scales the launch scroll speed by the shuxing3 flyTime entry; for example, 20
				// with 0.5 gives 30. floatMapSpeedy2 is the lowest scroll speed allowed during
				// launch, 5 plus 2 per jineng3 level.
				floatMapSpeedy += floatMapSpeedy * Tools.Getinstance().flyTime[UiDataStore.GetInstance().loadUiData("shuxing3").finish];
				floatMapSpeedy2 += UiDataStore.GetInstance().loadUiData("jineng3").finish * 2;
		}
		string AniAttack1;
		string AniAttack2;
		string AniWalk1;
		string AniWalk2;
		/// <summary>
		/// When an attack animation is current, this starts an upward bounce by switching
		/// floatSpeedy to speedy1 and setting attackBool2, as Renshoulei also does.
		/// </summary>
		void PlayAniEvent (Spine.AnimationState state, int track, int loopCount) {
				if (playAni.AnimationName == AniAttack1 || playAni.AnimationName == AniAttack2) {
						floatSpeedy = speedy1;
						attackBool2 = true;
				}
		}
		// Update is called once per frame
		void Update () {
				// While the stage has ended, the animation is frozen with timeScale 0; it is
				// restored here once play resumes.
				if (!TranscriptUIManager._instance.Ended) {
						if (playAni.timeScale == 0) {
								playAni.timeScale = 1;
						}
						// Blinks the blood overlay while invulnerable. Boolyinshen3 flips every
						// 0.3 s, so over 3 s it shows about five times before both the overlay and
						// the flag are cleared.
						if (Boolyinshen) {
								floatyinshenTime -= Time.deltaTime;
								if( floatyinshenTime>0)
								{
										floatyinshenTime2-=Time.deltaTime;
										if (floatyinshenTime2<=0)
										{
												if (!Boolyinshen3) {
														Boolyinshen3 = true;
												} else {
														Boolyinshen3 = false;
												}
												floatyinshenTime2 = 0.3f;
										}
										if (Boolyinshen3) {
												TranscriptUIManager._instance.BloodGo.gameObject.SetActive(true);
										}
										else
										{
												TranscriptUIManager._instance.BloodGo.gameObject.SetActive(false);
										}
								}
								if (floatyinshenTime<=0)
								{
										TranscriptUIManager._instance.BloodGo.gameObject.SetActive(false);
										Boolyinshen = false;
										floatyinshenTime = 3;
								}
						}
						// DieBool makes Revive run once per death. The forced bounce keeps the
						// player moving, and FixedUpdate state three clears DieBool when play
						// resumes.
						if (Health <= 0 && !DieBool) {
								TranscriptUIManager._instance.Revive ();
								floatSpeedy = speedy1;
								attackBool2 = true;
								attackBool = true;
								DieBool = true;
						}
						// Falling more than 5 units below the camera costs one health, once per
						// bounce because of BoolHp, then forces a bounce with invulnerability.
						if (transform.localPosition.y < Camera.transform.localPosition.y - 5f && Health > 0) {
								if (!BoolHp)
								{
										Health--;
										TranscriptUIManager._instance.PlayerHp(Health);
										BoolHp = true;
								}
								floatSpeedy = speedy1;
								attackBool2 = true;
								attackBool = true;
								Boolyinshen = true;

						}
						if (Rage > 100) {
								TranscriptUIManager._instance.BoolnuqiTishi2 =true;
						}
						// Forgets the last-hit NPC after 0.5 s so the same NPC can be struck
						// again.
						if(npcGo != null)
						{
								floatNpcgo -= Time.deltaTime;
								if (floatNpcgo<=0)
								{
										npcGo = null;
										floatNpcgo = 0.5f;
								}
						}
						// Cooldown that keeps hit sounds at least 0.4 s apart.
						if (boolAudio) {
								timeAudio -= Time.deltaTime;
								if (timeAudio <= 0) {
										timeAudio = 0.4f;
										boolAudio = false;
								}
						}
						// Reset rebuilds the skeleton and drops its animation, so the current name
						// is saved and put back after it.
						if (enumZuoyou2 != enumZuoyou) {
								zuoyouStr = playAni.AnimationName;
								playAni.Reset ();
								playAni.AnimationName = zuoyouStr;
								enumZuoyou2 = enumZuoyou;
						}

				}
				else{
					playAni.timeScale = 0;
				}
		}
		private float timeAudio = 0.4f;
		bool boolAudio;
		bool boolshangsheng;
		float floatshangsheng = 0.2f;
		bool boolATTACk;
		bool boolATTACk2;
		bool boolATTACk3;
		void FixedUpdate () {
				if (!TranscriptUIManager._instance.Ended) {
						// Launch phase, running only after Move2 set StartBool: the player rises
						// to Startfly3 above the camera while the map layers scroll at a speed
						// that decays with the remaining time.
						if (_type == PlayerState.one && StartBool) {
								if (transform.localPosition.y < Camera.transform.localPosition.y + Startfly3) {
										transform.Translate (new Vector2 (0, startSpeedy * Time.deltaTime));
								}

								Startfly -= Time.deltaTime;
								// This first-step speed setting is overwritten by the scaled
								// speeds just below in the same step.
								if (!BoolOneMap) {
										GameObject.Find ("map1").GetComponent<MapMove> ().Speedy = floatMapSpeedy;
										GameObject.Find ("map1_2").GetComponent<MapMove> ().Speedy = floatMapSpeedy;
										GameObject.Find ("map1_3").GetComponent<MapMove> ().Speedy = floatMapSpeedy;
										if (GameObject.Find ("map2") != null) {
												GameObject.Find ("map2").GetComponent<MapMove> ().Speedy = floatMapSpeedy * 0.8f;
												GameObject.Find ("map2_2").GetComponent<MapMove> ().Speedy = floatMapSpeedy * 0.8f;
												GameObject.Find ("map2_3").GetComponent<MapMove> ().Speedy = floatMapSpeedy * 0.8f;
										}

										GameObject.Find ("map3").GetComponent<MapMove> ().Speedy = floatMapSpeedy * 0.5f;
										GameObject.Find ("map3_2").GetComponent<MapMove> ().Speedy = floatMapSpeedy * 0.5f;
										GameObject.Find ("map3_3").GetComponent<MapMove> ().Speedy = floatMapSpeedy * 0.5f;
										BoolOneMap = true;
								}
								// Layer speed is the launch speed times the fraction of launch
								// time left, with map2 at 0.8 and map3 at 0.5 of it. For example,
								// 20 * (2 / 4) gives map1 10, map2 8 and map3 5.
								GameObject.Find ("map1").GetComponent<MapMove> ().Speedy = floatMapSpeedy * (Startfly / Startfly2);
								GameObject.Find ("map1_2").GetComponent<MapMove> ().Speedy = floatMapSpeedy * (Startfly / Startfly2);
								GameObject.Find ("map1_3").GetComponent<MapMove> ().Speedy = floatMapSpeedy * (Startfly / Startfly2);
								if (GameObject.Find ("map2") != null) {
										GameObject.Find ("map2").GetComponent<MapMove> ().Speedy = floatMapSpeedy * (Startfly / Startfly2) * 0.8f;
										GameObject.Find ("map2_2").GetComponent<MapMove> ().Speedy = floatMapSpeedy * (Startfly / Startfly2) * 0.8f;
										GameObject.Find ("map2_3").GetComponent<MapMove> ().Speedy = floatMapSpeedy * (Startfly / Startfly2) * 0.8f;
								}

								GameObject.Find ("map3").GetComponent<MapMove> ().Speedy = floatMapSpeedy * (Startfly / Startfly2) * 0.5f;
								GameObject.Find ("map3_2").GetComponent<MapMove> ().Speedy = floatMapSpeedy * (Startfly / Startfly2) * 0.5f;
								GameObject.Find ("map3_3").GetComponent<MapMove> ().Speedy = floatMapSpeedy * (Startfly / Startfly2) * 0.5f;
								// Only map1 is compared against the floor; when it drops below
								// floatMapSpeedy2, all layers take the floor speed with the same
								// 0.8 and 0.5 ratios.
								if (GameObject.Find ("map1").GetComponent<MapMove> ().Speedy < floatMapSpeedy2) {
										GameObject.Find ("map1").GetComponent<MapMove> ().Speedy = floatMapSpeedy2;
										GameObject.Find ("map1_2").GetComponent<MapMove> ().Speedy = floatMapSpeedy2;
										GameObject.Find ("map1_3").GetComponent<MapMove> ().Speedy = floatMapSpeedy2;
										if (GameObject.Find ("map2") != null) {
												GameObject.Find ("map2").GetComponent<MapMove> ().Speedy = floatMapSpeedy2 * 0.8f;
												GameObject.Find ("map2_2").GetComponent<MapMove> ().Speedy = floatMapSpeedy2 * 0.8f;
												GameObject.Find ("map2_3").GetComponent<MapMove> ().Speedy = floatMapSpeedy2 * 0.8f;
										}

										GameObject.Find ("map3").GetComponent<MapMove> ().Speedy = floatMapSpeedy2 * 0.5f;
										GameObject.Find ("map3_2").GetComponent<MapMove> ().Speedy = floatMapSpeedy2 * 0.5f;
										GameObject.Find ("map3_3").GetComponent<MapMove> ().Speedy = floatMapSpeedy2 * 0.5f;

								}
								// Launch over: the static picture is swapped for the animated
								// skeleton, and play moves to state two facing AttackLeft.
								if (Startfly <= 0) {
										transform.Find ("playerPic").gameObject.SetActive (false);
										transform.Find ("skeleton").gameObject.SetActive (true);
										StartBool = false;
										_type = PlayerState.two;
										playAni.Reset ();
										enumZuoyou = FacingDirection.AttackLeft;
										playAni.AnimationName = AniAttack1;
										if (UiDataStore.GetInstance ().loadUiData ("player").finish == 1) {
												transform.localScale = new Vector3 (1, 1, 1);
										}
								}
						}
						// Normal steering state. It clears rage mode and resumes an attack that
						// was suspended while rage or Rising was active.
						if (_type == PlayerState.two) {
								Boolnuqi = false;
								SevenBool = false;
								if (BoolAttackNuqi) {
										attackBool = true;
										BoolAttackNuqi = false;
								}
								playAni.gameObject.SetActive (true);
								Move ();
						}
						// One-step state that grants invulnerability after a revive and returns to
						// two.
						if (_type == PlayerState.three) {
								DieBool = false;
								Boolyinshen = true;
								_type = PlayerState.two;
						}
						// Rage activation, guarded by Boolnuqi so it runs once. It hides the
						// skeleton, counts the use in chengjiu10 and spawns the character's rage
						// object.
						if (_type == PlayerState.five && !Boolnuqi) {
								playAni.gameObject.SetActive (false);
								UiDataStore.GetInstance ().WriteUiDate ("chengjiu10", csenum.cishu, UiDataStore.GetInstance ().loadUiData ("chengjiu10").cishu + 1);//成就大招次数添加
								// RageGos is indexed by character id minus one, so id 1 uses
								// element 0.
								Instantiate (TranscriptUIManager._instance.RageGos [UiDataStore.GetInstance().loadUiData("player").finish-1], new Vector3 (0, 0, -5), Quaternion.identity);
								Boolnuqi = true;

						}
						// Suspends any attack, saving it in BoolAttackNuqi, and lifts the player
						// at 5 units/s until 1.5 above the camera.
						if (_type == PlayerState.Rising) {
								if (attackBool) {
										attackBool = false;
										BoolAttackNuqi = true;
								}
								if (transform.position.y < Camera.position.y + 1.5f) {
										transform.Translate (new Vector3 (0, 5 * Time.deltaTime, 0));
								}
						}
						// Steers like state two but keeps SevenBool set, and suspends any running
						// attack in the same way as Rising.
						if (_type == PlayerState.seven) {
								if (attackBool) {
										attackBool = false;
										BoolAttackNuqi = true;
								}
								Boolnuqi = false;
								playAni.gameObject.SetActive (true);
								Move ();
								SevenBool = true;
						}
						// Runs after the state handlers, so an attack that Move started in this
						// step takes effect at once.
						if (attackBool) {//攻击的判断
								attack ();
						}
						// After a hit the player hangs for 0.2 s, then bounces up at speedy1.
						if (boolshangsheng) {
								if (floatshangsheng > -1) {
										floatshangsheng -= Time.deltaTime;
										if (floatshangsheng <= 0) {
												floatSpeedy = speedy1;
												attackBool2 = true;
												boolshangsheng = false;
												floatshangsheng = 0.2f;
										}
								}
						}

				}
		}

		bool DieBool;
		/// <summary>
		/// Every call switches to state four, which no handler above matches, so only attack runs
		/// until the bounce peaks. While attackBool2 is set the player rises and hit checks are
		/// skipped. Otherwise the player falls at floatSpeedy and checks for NPC contact.
		/// </summary>
		void attack () {
				_type = PlayerState.four;//切换到攻击状态
				if (attackBool2) {//是否进行第一次上升
						if (enumZuoyou == FacingDirection.Left || enumZuoyou == FacingDirection.AttackLeft) {//判断是否播放动画,并切换动画值
								playAni.AnimationName = AniAttack1;
								enumZuoyou = FacingDirection.AttackLeft;
								boolATTACk = true;
								if (UiDataStore.GetInstance().loadUiData ("player").finish == 1) {
										transform.localScale = new Vector3 (1, 1, 1);
								}
						} else if (enumZuoyou == FacingDirection.Right || enumZuoyou == FacingDirection.attackyou) {

								playAni.AnimationName = AniAttack2;
								enumZuoyou = FacingDirection.attackyou;
								boolATTACk = true;
								if (UiDataStore.GetInstance().loadUiData ("player").finish == 1) {
										transform.localScale = new Vector3 (-1, 1, 1);
								}
						}
						attackBool3 = true;
						// The peak is 2 units above the camera. Reaching it ends the attack and
						// restores state two, the fast fall, the start of the slow drift, the
						// combo count and the bottom-edge penalty.
						if (transform.localPosition.y >= Camera.transform.localPosition.y + 2f) {//是否达到轮次的最高点
								speedyTime = 1;
								_type = PlayerState.two;
								speedyBool = false;
								floatSpeedy = speedy2;
								boolAttackNpc = false;
								attackBool = false;
								attackBool2 = false;
								attackBool3 = false;
								intlianji = 1;
								BoolHp = false;
						}
				}
				// NPCs are found by the "GameController" tag every step.
				GameObject[] NpcList = GameObject.FindGameObjectsWithTag("GameController");
				if (!attackBool3) {
						foreach (GameObject NpcGo in NpcList)
						{//是否处于攻击范围内
								if (Mathf.Abs(transform.localPosition.y-NpcGo.transform.localPosition.y)<1)
								{
										// The hit box is under 0.8 units horizontally and under 1
										// unit vertically, and the last NPC hit is excluded.
										if (Mathf.Abs(transform.localPosition.x-NpcGo.transform.localPosition.x)<0.8f && npcGo!=NpcGo)
										{
												npcGo = NpcGo;
												NpcGo.GetComponent<ByDamage>().byDamage(intAttack);
												lianji.GetComponent<Lianji>().Number(intlianji++);//连击数
												boolshangsheng = true;//让玩家上升
												if (enumZuoyou == FacingDirection.Left || enumZuoyou == FacingDirection.AttackLeft) {//判断是否播放动画,并切换动画值

														playAni.AnimationName = AniAttack1;
														enumZuoyou = FacingDirection.AttackLeft;
														boolATTACk = true;
														if (UiDataStore.GetInstance().loadUiData ("player").finish == 1) {
																transform.localScale = new Vector3 (1, 1, 1);
														}
												} else if (enumZuoyou == FacingDirection.Right || enumZuoyou == FacingDirection.attackyou) {

														playAni.AnimationName = AniAttack2;
														enumZuoyou = FacingDirection.attackyou;
														boolATTACk = true;
														if (UiDataStore.GetInstance().loadUiData ("player").finish == 1) {
																transform.localScale = new Vector3 (-1, 1, 1);
														}
												}
												if (Tools.Getinstance().BoolAudio && !boolAudio) {
														Camera.GetComponent<AudioSource>().PlayOneShot(TranscriptUIManager._instance.Audio[1]);
														boolAudio = true;
												}
												Rage++;
												TranscriptUIManager._instance.nuqiSlider.GetComponent<UISlider>().value = Rage / 100.0f;
												TranscriptUIManager._instance.nuqiSlider2.GetComponent<UISlider>().value = Rage / 100.0f;

												// Stops the fall so the player hangs on the NPC
												// until the delayed bounce fires.
												floatSpeedy = 0;
												// Hitting an NPC whose BoolAttack is set costs one
												// health, unless the player is invulnerable or in
												// state seven.
												if (!Boolyinshen && !SevenBool && NpcGo.GetComponent<ByDamage>().BoolAttack) {
														Health--;
														TranscriptUIManager._instance.PlayerHp(Health);
														Boolyinshen = true;
												}
												// Only one NPC is struck per step.
												break;
										}

								}
						}
				}
				// In state seven the player cannot sink more than 2.5 below the camera during an
				// attack.
				if (SevenBool) {
						if (transform.position.y < Camera.position.y - 2.5f) {
								floatSpeedy = 5;
						}
				}
				transform.Translate (new Vector2 (0, floatSpeedy * Time.deltaTime));//进行位移
		}

		void Move () {
				// Touching an NPC while steering starts an attack; attack then applies the hit in
				// the same step.
				if (!attackBool) {
						GameObject[] NpcList = GameObject.FindGameObjectsWithTag("GameController");
						foreach (GameObject NpcGo in NpcList)
						{//是否处于攻击范围内
								if (Mathf.Abs(transform.localPosition.y-NpcGo.transform.localPosition.y)<1){
										if (Mathf.Abs(transform.localPosition.x-NpcGo.transform.localPosition.x)<0.8f)
										{
												attackBool = true;
										}
								}
						}
				}
				// For the first second the player drifts down at 0.5 units/s. After that the speed
				// becomes -5 scaled by the jineng2 DownSpeed entry; for example, 0.2 gives -5 + 5
				// * 0.2 = -4. It keeps that value until attack clears speedyBool.
				if (!speedyBool) {//速度向上移动
						speedyTime -= Time.deltaTime;//向上移动速度
						speedy = -0.5f;//进行下落的摩擦力
						if (speedyTime <= 0) {
								speedy = -5 + Mathf.Abs(-5) * Tools.Getinstance().DownSpeed[UiDataStore.GetInstance().loadUiData("jineng2").finish];
								speedyTime = 1;
								speedyBool = true;
						}
				}
				transform.Translate (new Vector2 (0, speedy * Time.deltaTime));//减速进行位移
				float speedx = 0;
				// Held keys or buttons speed up sideways motion in steps: 5 units/s at first, 20
				// after 0.5 s, 30 after 1.5 s. Left is checked after right, so holding both moves
				// left; the shared timers are reset once neither side is held.
				if (!BoolClick) {
						if (Input.GetKey (KeyCode.RightArrow)) {
								speedx = 5;
								speedxTime -= Time.deltaTime;
								if (speedxTime <= 0) {
										speedx = 20;
								}
								speedxTime2 -= Time.deltaTime;
								if (speedxTime2 <= 0) {
										speedx = 30;
								}
								enumZuoyou = FacingDirection.Right;
								boolATTACk2 = true;
						} else {
								if (boolATTACk2) {
										boolATTACk = true;
										boolATTACk2 = false;
								}
								if (!Input.GetKey (KeyCode.LeftArrow)) {
										speedxTime = 0.5f;
										speedxTime2 = 1.5f;
								}
						}
						if (Input.GetKey (KeyCode.LeftArrow)) {//同样的步骤
								speedx = -5;
								speedxTime -= Time.deltaTime;
								if (speedxTime <= 0) {
										speedx = -20;
								}
								speedxTime2 -= Time.deltaTime;
								if (speedxTime2 <= 0) {
										speedx = -30;
								}
								enumZuoyou = FacingDirection.Left;
								boolATTACk3 = true;
						} else {
								if (boolATTACk3) {
										boolATTACk = true;
										boolATTACk3 = false;
								}
								if (!Input.GetKey (KeyCode.RightArrow)) {
										speedxTime = 0.5f;
										speedxTime2 = 1.5f;
								}
						}
						// Releasing a key switches the facing to the matching attack pose.
						if (Input.GetKeyUp (KeyCode.RightArrow)) {
								enumZuoyou = FacingDirection.attackyou;
						}
						if (Input.GetKeyUp (KeyCode.LeftArrow)) {
								enumZuoyou = FacingDirection.AttackLeft;
						}
				} else {
						if (clickyuo) {
								speedx = 5;
								speedxTime -= Time.deltaTime;
								if (speedxTime <= 0) {
										speedx = 20;
								}
								speedxTime2 -= Time.deltaTime;
								if (speedxTime2 <= 0) {
										speedx = 30;
								}
								enumZuoyou = FacingDirection.Right;
								boolATTACk2 = true;
						} else {
								if (boolATTACk2) {
										boolATTACk = true;
										boolATTACk2 = false;
								}
								if (!clickzuo) {
										speedxTime = 0.5f;
										speedxTime2 = 1.5f;
								}
						}
						if (clickzuo) {
								speedx = -5;
								speedxTime -= Time.deltaTime;
								if (speedxTime <= 0) {
										speedx = -20;
								}
								speedxTime2 -= Time.deltaTime;
								if (speedxTime2 <= 0) {
										speedx = -30;
								}
								enumZuoyou = FacingDirection.Left;
								boolATTACk3 = true;
						} else {
								if (boolATTACk3) {
										boolATTACk = true;
										boolATTACk3 = false;
								}
								if (!clickyuo) {
										speedxTime = 0.5f;
										speedxTime2 = 1.5f;
								}
						}
				}
				// A release seen this step also turns a walk facing into the attack facing on the
				// same side.
				if (boolATTACk) {
						if (enumZuoyou == FacingDirection.Right) {
								enumZuoyou = FacingDirection.attackyou;
						}
						if (enumZuoyou == FacingDirection.Left) {
								enumZuoyou = FacingDirection.AttackLeft;
						}
						boolATTACk = false;
				}
				// The animation follows the facing, and player 1 alone is mirrored with
				// localScale.
				if (enumZuoyou == FacingDirection.Left) {
						playAni.AnimationName = AniWalk1;
						if (UiDataStore.GetInstance().loadUiData ("player").finish == 1) {
								transform.localScale = new Vector3 (1, 1, 1);
						}
				} else if (enumZuoyou == FacingDirection.Right) {
						playAni.AnimationName = AniWalk2;
						if (UiDataStore.GetInstance().loadUiData ("player").finish == 1) {
								transform.localScale = new Vector3 (-1, 1, 1);
						}
				} else if (enumZuoyou == FacingDirection.AttackLeft) {
						playAni.AnimationName = AniAttack1;
						if (UiDataStore.GetInstance().loadUiData ("player").finish == 1) {
								transform.localScale = new Vector3 (1, 1, 1);
						}
				} else if (enumZuoyou == FacingDirection.attackyou) {
						playAni.AnimationName = AniAttack2;
						if (UiDataStore.GetInstance().loadUiData ("player").finish == 1) {
								transform.localScale = new Vector3 (-1, 1, 1);
						}
				}
				// In state seven, the player is pushed up at 5 units/s whenever it is more than
				// 2.5 below the camera.
				if (_type == PlayerState.seven) {
						if (transform.position.y < Camera.position.y - 2.5f) {
								transform.Translate (new Vector2 (0, 5 * Time.deltaTime));
						}
				}
				transform.Translate (new Vector2 (speedx * Time.deltaTime, 0));
				// Keeps the player within 5 units of the camera horizontally.
				if (transform.localPosition.x < Camera.transform.localPosition.x - 5f) {
						transform.localPosition = new Vector2 (Camera.transform.localPosition.x - 5f, transform.localPosition.y);
				}
				if (transform.localPosition.x > Camera.transform.localPosition.x + 5f) {
						transform.localPosition = new Vector2 (Camera.transform.localPosition.x + 5f, transform.localPosition.y);
				}

		}

		/// <summary>
		/// Starts the launch with a power level from 1 to 7. Higher power gives a longer flight and
		/// a higher rise; for example, power 3 with flyTime 0.25 gives Startfly 4 + 1 = 5 and
		/// Startfly3 0.7.
		/// </summary>
		public void Move2(int power)
		{
				switch (power)
				{
				case 1:
						Startfly=2;
						Startfly+=Startfly*Tools.Getinstance().flyTime[UiDataStore.GetInstance().loadUiData("shuxing3").finish];
						Startfly3=0f;
						break;
				case 2:
						Startfly=3;
						Startfly+=Startfly*Tools.Getinstance().flyTime[UiDataStore.GetInstance().loadUiData("shuxing3").finish];
						Startfly3=0.5f;
						break;
				case 3:
						Startfly=4;
						Startfly+=Startfly*Tools.Getinstance().flyTime[UiDataStore.GetInstance().loadUiData("shuxing3").finish];
						Startfly3=0.7f;
						break;
				case 4:
						Startfly=4.5f;
						Startfly+=Startfly*Tools.Getinstance().flyTime[UiDataStore.GetInstance().loadUiData("shuxing3").finish];
						Startfly3=1f;
						break;
				case 5:
						Startfly=5;
						Startfly+=Startfly*Tools.Getinstance().flyTime[UiDataStore.GetInstance().loadUiData("shuxing3").finish];
						Startfly3=1.2f;
						break;
				case 6:
						Startfly=5.5f;
						Startfly+=Startfly*Tools.Getinstance().flyTime[UiDataStore.GetInstance().loadUiData("shuxing3").finish];
						Startfly3=1.4f;
						break;
				case 7:
						Startfly=6;
						Startfly+=Startfly*Tools.Getinstance().flyTime[UiDataStore.GetInstance().loadUiData("shuxing3").finish];
						Startfly3=1.6f;
						break;
				// An unknown power leaves Startfly and Startfly3 at their current values and still
				// starts the launch.
				default:
						break;
				}
				// Saves the full duration for the speed ratio in FixedUpdate; StartBool then lets
				// state one begin.
				Startfly2 = Startfly;//初始位置
				StartBool = true;
		}

		/// <summary>
		/// Damage is ignored while invulnerable. Health may go below zero, and Update treats any
		/// value of zero or less as death.
		/// </summary>
		public void ByDamage(int damage)
		{
				if (Boolyinshen) {
						return;
				}
				Health -= damage;
				Boolyinshen = true;
				TranscriptUIManager._instance.PlayerHp(Health);
		}
		/// <summary>
		/// Forces an immediate upward bounce through the attack path.
		/// </summary>
		public void Renshoulei(){
				floatSpeedy = speedy1;
				attackBool2 = true;
				attackBool = true;
		}
		/// <summary>
		/// Suspends any running attack into BoolAttackNuqi, enters state five and empties the rage
		/// bar.
		/// </summary>
		public void ActivateRage()
		{
				if (attackBool) {
						attackBool = false;
						BoolAttackNuqi = true;
				}
				_type = PlayerState.five;
				Rage = 0;
				TranscriptUIManager._instance.nuqiSlider.GetComponent<UISlider>().value = Rage / 100;
				TranscriptUIManager._instance.nuqiSlider2.GetComponent<UISlider>().value = Rage / 100;
		}
}
