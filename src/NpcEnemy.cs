/*
 * Controls one Spine-animated enemy that flies around the main camera, attacks and dies. Each
 * FixedUpdate it first rises from below until it reaches a random height under the camera, then
 * wanders inside a band around the camera, reversing at jittered edges. When BoolAttack2 is
 * raised, it plays an attack animation, may spawn a following effect, and after a countdown fires
 * a per-NpcId projectile. npcEvent, the animation-complete handler, returns the enemy to "UP" and
 * clears BoolAttack. Die either spawns two debris pieces and removes the enemy, or, for objects
 * named npc19, npc27, npc34, npc36 or npc39, plays "DIE" and lets FixedUpdate drop the body.
 */
using UnityEngine;
using Spine;

public class NpcEnemy : ByDamage
{
	/// <summary>
	/// Chooses the attack effect and projectile prefab, and indexes the death sprite arrays as
	/// NpcId - 1, so it must be 1 or more there.
	/// </summary>
	public int NpcId;


	/// <summary>
	/// Random 0.5 to 1.5 from Start, so the enemy always begins moving upward; later only its sign
	/// flips.
	/// </summary>
	public float speedy = 0f;
	public float speedx = 0f;
	/// <summary>
	/// Both are copied from speedx in Start. speedx2 is the full horizontal speed and speedx3 half
	/// of it; with speedx = 2 they are 2 and 1.
	/// </summary>
	private float speedx2 = 0f;
	private float speedx3 = 0f;
	/// <summary>
	/// Offset from the camera's y at which the rising phase ends; Start adds Random.Range(-1, 2),
	/// giving about -3.5 to -0.5.
	/// </summary>
	private float floatweizhi = -2.5f;

	private Transform TraCamera;  //摄像机位置

	/// <summary>
	/// Once set it is never cleared, so the rising phase runs only once.
	/// </summary>
	private bool BoolOne = false;  //判断是否从下到上，已经运动
	private SkeletonAnimation npcAni;

	/// <summary>
	/// Delay between the attack starting and the projectile spawning; the inspector value serves
	/// the first shot, then it is reset to 0.3.
	/// </summary>
	public float zidanTime = 0.3f;

	/// <summary>
	/// Attack effect instance that follows the enemy; TxEvent or OnDestroy removes it.
	/// </summary>
	private GameObject attackTx;
	private bool zidanBool;

	/// <summary>
	/// Held only for NpcId 19, 34 and 39; while it exists the enemy stops moving, and it is
	/// destroyed when "ATTACK" completes.
	/// </summary>
	private GameObject wushiSkill;

	/// <summary>
	/// Warning effect spawned at random before an attack; it follows the enemy and is destroyed
	/// once BoolAttack2 is seen.
	/// </summary>
	private GameObject attackqianzou;

	void Start () 
	{
		TraCamera = GameObject.FindWithTag ("MainCamera").transform;
		// Health comes from the current level number held by Tools.
		health = Tools.Getinstance ().LeveHp (Tools.Getinstance ().IntLeve);  //血量

		speedy = Random.Range (0.5f, 1.5f);
		speedx2 = speedx;
		speedx3 = speedx / 2;

		floatweizhi = floatweizhi + Random.Range (-1f, 2f);

		npcAni = GetComponent<SkeletonAnimation> ();
		// Every return to or start of an animation subscribes npcEvent again right after Reset, so
		// the next completion still reaches this handler.
		npcAni.state.Complete += npcEvent;

	}

	/// <summary>
	/// Spawned effects are separate objects, so they are removed here or they would outlive the
	/// enemy.
	/// </summary>
	void OnDestroy()
	{
		if (attackTx != null)
		{
			Destroy (attackTx);
		}
		if (wushiSkill != null)
		{
			Destroy (wushiSkill);
		}
		if (attackqianzou != null)
		{
			Destroy (attackqianzou);
		}
	}

	/// <summary>
	/// Destroys the attack effect once its animation named "animation" completes.
	/// </summary>
	private void TxEvent(Spine.AnimationState state, int track, int loopCount)
	{
		if (attackTx.GetComponent<SkeletonAnimation>().AnimationName == "animation")
		{
			Destroy (attackTx);
		}
	}

	/// <summary>
	/// Completion handler for the enemy's own animation. A finished "ATTACK" (or "ATTACK_2" for the
	/// object named npc7) returns to "UP", and a finished "DIE" on the named falling types freezes
	/// the animation.
	/// </summary>
	private void npcEvent(Spine.AnimationState state, int track, int loopCount)
	{
		if (npcAni.AnimationName == "ATTACK")
		{
			// Blanking the name before setting it makes the assignment a change even when the same
			// name was already set.
			npcAni.AnimationName = string.Empty;
			npcAni.AnimationName = "UP";
			npcAni.Reset ();
			npcAni.state.Complete += npcEvent;

			// Clearing BoolAttack here ties the end of the attack state to the animation
			// finishing.
			BoolAttack = false;

			// The skill object of these types lasts exactly as long as their attack animation.
			if (NpcId == 19 || NpcId == 34 || NpcId == 39)
			{
				Destroy (wushiSkill);
			}
		}

		// Disabling the animator keeps the last "DIE" frame shown while FixedUpdate moves the body
		// down.
		if (this.gameObject.name == "npc27" || this.gameObject.name == "npc36" || this.gameObject.name == "npc19" || this.gameObject.name == "npc34" || this.gameObject.name == "npc39")
		{
			if (npcAni.AnimationName == "DIE")
			{
				npcAni.enabled = false;
			}
		}

		// Only this object can play "ATTACK_2", so only it needs that animation mapped back to
		// "UP".
		if (this.gameObject.name == "npc7")
		{
			if (npcAni.AnimationName == "ATTACK_2")
			{
				npcAni.AnimationName = string.Empty;
				npcAni.AnimationName = "UP";
				npcAni.Reset ();
				npcAni.state.Complete += npcEvent;

				BoolAttack = false;
			}

		}
	}



	void FixedUpdate () 
	{
		// Pressing K applies 1000000 damage through byDamage.
		if (Input.GetKeyDown (KeyCode.K))
		{
			byDamage (1000000);
		}

		// While the transcript has ended, the else branch sets timeScale to 0, freezing the
		// animation; here only a 0 is restored to 1, so other scales are left as they are.
		if (!TranscriptUIManager._instance.Ended)
		{
			if (npcAni.timeScale == 0)
			{
				npcAni.timeScale = 1;
			}

			if (DieBool2)
			{
				UpdateDeathTimer ();
			}
				
			// Falling types after death: they sink at 5 units per second until 8 units below the
			// camera, then are destroyed; the return skips all movement and attack logic.
			if (this.gameObject.name == "npc27" || this.gameObject.name == "npc36" || this.gameObject.name == "npc19" || this.gameObject.name == "npc34" || this.gameObject.name == "npc39")
			{
				if (DieBool)
				{
					if (transform.localPosition.y < TraCamera.localPosition.y - 8)
					{
						Destroy (this.gameObject);
					}
					transform.Translate (new Vector2 (0, -5f * Time.deltaTime));

					return;
				}
			}


			Color ();  //判断受伤时变红

			// A pending attack removes the warning effect before the attack animation starts.
			if (BoolAttack2)
			{
				Destroy (attackqianzou);
			}
			// Both effects are placed 1 unit above the enemy at z -3 every step, so they track it.
			if (attackqianzou != null) 
			{
				attackqianzou.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y + 1, -3f);
			}
			if (attackTx != null) 
			{
				attackTx.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y + 1, -3f);
			}

				// Each branch starts the attack animation and sets zidanBool to start the
				// projectile countdown; NpcId 7, 10, 16, 25, 28, 32 and 38 also spawn an attack
				// effect, and any other id only animates.
				if (BoolAttack2)
				{                                                       
					if (NpcId == 7)
					{
						// roll runs from 0 to 100. So ATTACK gets 50 of 101 values and ATTACK_2 gets
						// 51.
						int roll = Random.Range (0, 101);
						if (roll > 50)
						{
							npcAni.AnimationName = string.Empty;
							npcAni.AnimationName = "ATTACK";
							npcAni.Reset ();
							npcAni.state.Complete += npcEvent;
						}
						else
						{
							npcAni.AnimationName = string.Empty;
							npcAni.AnimationName = "ATTACK_2";
							npcAni.Reset ();
							npcAni.state.Complete += npcEvent;
						}

						attackTx = Instantiate (TranscriptUIManager._instance.npcAttackTx3, new Vector3 (this.transform.position.x, this.transform.position.y + 1, -3f), Quaternion.identity);
						attackTx.GetComponent<SkeletonAnimation>().state.Complete += TxEvent;

						zidanBool = true;
					}
					else if (NpcId == 10)
					{
						npcAni.AnimationName = string.Empty;
						npcAni.AnimationName = "ATTACK";
						npcAni.Reset ();
						npcAni.state.Complete += npcEvent;

						attackTx = Instantiate (TranscriptUIManager._instance.npcAttackTx3, new Vector3 (this.transform.position.x, this.transform.position.y + 1, -3f), Quaternion.identity);
						attackTx.GetComponent<SkeletonAnimation>().state.Complete += TxEvent;

						zidanBool = true;
					}
					else if (NpcId == 28)
					{
						npcAni.AnimationName = string.Empty;
						npcAni.AnimationName = "ATTACK";
						npcAni.Reset ();
						npcAni.state.Complete += npcEvent;

						attackTx = Instantiate (TranscriptUIManager._instance.npcAttackTx3, new Vector3 (this.transform.position.x, this.transform.position.y + 1, -3f), Quaternion.identity);
						attackTx.GetComponent<SkeletonAnimation>().state.Complete += TxEvent;

						zidanBool = true;
					}
					else if (NpcId == 32)
					{
						npcAni.AnimationName = string.Empty;
						npcAni.AnimationName = "ATTACK";
						npcAni.Reset ();
						npcAni.state.Complete += npcEvent;

						attackTx = Instantiate (TranscriptUIManager._instance.npcAttackTx3, new Vector3 (this.transform.position.x, this.transform.position.y + 1, -3f), Quaternion.identity);
						attackTx.GetComponent<SkeletonAnimation>().state.Complete += TxEvent;

						zidanBool = true;
					}
					else if (NpcId == 16)
					{
						npcAni.AnimationName = string.Empty;
						npcAni.AnimationName = "ATTACK";
						npcAni.Reset ();
						npcAni.state.Complete += npcEvent;
	
						attackTx = Instantiate (TranscriptUIManager._instance.npc16AttackTx4, new Vector3 (this.transform.position.x, this.transform.position.y + 1, -3f), Quaternion.identity);
						attackTx.GetComponent<SkeletonAnimation>().state.Complete += TxEvent;

						zidanBool = true;
					}
					else if (NpcId == 25)
					{
						npcAni.AnimationName = string.Empty;
						npcAni.AnimationName = "ATTACK";
						npcAni.Reset ();
						npcAni.state.Complete += npcEvent;
	
						attackTx = Instantiate (TranscriptUIManager._instance.npc25AttackTx5, new Vector3 (this.transform.position.x, this.transform.position.y + 1, -3f), Quaternion.identity);
						attackTx.GetComponent<SkeletonAnimation>().state.Complete += TxEvent;

						zidanBool = true;
					}
					else if (NpcId == 38)
					{
						npcAni.AnimationName = string.Empty;
						npcAni.AnimationName = "ATTACK";
						npcAni.Reset ();
						npcAni.state.Complete += npcEvent;

						attackTx = Instantiate (TranscriptUIManager._instance.npc38AttackTx6, new Vector3 (this.transform.position.x, this.transform.position.y + 1, -3f), Quaternion.identity);
						attackTx.GetComponent<SkeletonAnimation>().state.Complete += TxEvent;

						zidanBool = true;
					}
					else
					{
						npcAni.AnimationName = string.Empty;
						npcAni.AnimationName = "ATTACK";
						npcAni.Reset ();
						npcAni.state.Complete += npcEvent;

						zidanBool = true;
					}

				
					// Cleared here so one request starts one attack.
					BoolAttack2 = false;
				}



				// Each NpcId counts zidanTime down and, on reaching zero, plays a sound if audio
				// is on, spawns its projectile and resets; ids with no block here leave zidanBool
				// set.
				if (zidanBool)
				{
					if (NpcId == 7)  //口水怪
					{
						zidanTime -= Time.deltaTime;
						if (zidanTime <= 0)
						{
							if (Tools.Getinstance ().BoolAudio)
							{
								TraCamera.GetComponent<AudioSource> ().PlayOneShot (TranscriptUIManager._instance.Audio [2]);
							}

							Instantiate (TranscriptUIManager._instance.npc7zidan, new Vector3 (this.transform.position.x, this.transform.position.y, -3f), Quaternion.identity);
							zidanBool = false;
							zidanTime = 0.3f;
						}
					}

					// NpcId 5 has no attack effect above, so it reaches this block through the
					// default attack branch.
					if (NpcId == 5)  //蜂巢
					{
						zidanTime -= Time.deltaTime;
						if (zidanTime <= 0)
						{
							if (Tools.Getinstance ().BoolAudio)
							{
								TraCamera.GetComponent<AudioSource> ().PlayOneShot (TranscriptUIManager._instance.Audio [2]);
							}

							Instantiate (TranscriptUIManager._instance.npc5zidan, new Vector3 (this.transform.position.x, this.transform.position.y + 0.8f, -3f), Quaternion.identity);
							zidanBool = false;
							zidanTime = 0.3f;
						}
					}

					if (NpcId == 10)  //蜘蛛
					{
						zidanTime -= Time.deltaTime;
						if (zidanTime <= 0)
						{
							if (Tools.Getinstance ().BoolAudio)
							{
								TraCamera.GetComponent<AudioSource> ().PlayOneShot (TranscriptUIManager._instance.Audio [2]);
							}

							Instantiate (TranscriptUIManager._instance.npc10zidan, new Vector3 (this.transform.position.x, this.transform.position.y, -3f), Quaternion.identity);
							zidanBool = false;
							zidanTime = 0.3f;
						}
					}

					if (NpcId == 28)  //酸球
					{
						zidanTime -= Time.deltaTime;
						if (zidanTime <= 0)
						{
							if (Tools.Getinstance ().BoolAudio)
							{
								TraCamera.GetComponent<AudioSource> ().PlayOneShot (TranscriptUIManager._instance.Audio [2]);
							}

							// NpcId 28 and 32 spawn the same projectile prefab as NpcId 10.
							Instantiate (TranscriptUIManager._instance.npc10zidan, new Vector3 (this.transform.position.x, this.transform.position.y, -3f), Quaternion.identity);
							zidanBool = false;
							zidanTime = 0.3f;
						}
					}

					if (NpcId == 32)  //盆栽
					{
						zidanTime -= Time.deltaTime;
						if (zidanTime <= 0)
						{
							if (Tools.Getinstance ().BoolAudio)
							{
								TraCamera.GetComponent<AudioSource> ().PlayOneShot (TranscriptUIManager._instance.Audio [2]);
							}

							Instantiate (TranscriptUIManager._instance.npc10zidan, new Vector3 (this.transform.position.x, this.transform.position.y, -3f), Quaternion.identity);
							zidanBool = false;
							zidanTime = 0.3f;
						}
					}

					// NpcId 19, 34 and 39 use sound 3 instead of 2 and keep the spawned object in
					// wushiSkill.
					if (NpcId == 19)  //神灯
					{
						zidanTime -= Time.deltaTime;
						if (zidanTime <= 0)
						{
							if (Tools.Getinstance ().BoolAudio)
							{
								TraCamera.GetComponent<AudioSource> ().PlayOneShot (TranscriptUIManager._instance.Audio [3]);
							}

							wushiSkill = Instantiate (TranscriptUIManager._instance.npc19zidan, new Vector3 (this.transform.position.x, this.transform.position.y + 0.8f, -3f), Quaternion.identity);
							zidanBool = false;
							zidanTime = 0.3f;
						}
					}

					if (NpcId == 34)  //幽灵
					{
						zidanTime -= Time.deltaTime;
						if (zidanTime <= 0)
						{
							if (Tools.Getinstance ().BoolAudio)
							{
								TraCamera.GetComponent<AudioSource> ().PlayOneShot (TranscriptUIManager._instance.Audio [3]);
							}

							wushiSkill = Instantiate (TranscriptUIManager._instance.npc34zidan, new Vector3 (this.transform.position.x, this.transform.position.y + 0.8f, -3f), Quaternion.identity);
							zidanBool = false;
							zidanTime = 0.3f;
						}
					}

					if (NpcId == 39)  //污泥
					{
						zidanTime -= Time.deltaTime;
						if (zidanTime <= 0)
						{
							if (Tools.Getinstance ().BoolAudio)
							{
								TraCamera.GetComponent<AudioSource> ().PlayOneShot (TranscriptUIManager._instance.Audio [3]);
							}

							wushiSkill = Instantiate (TranscriptUIManager._instance.npc39zidan, new Vector3 (this.transform.position.x, this.transform.position.y + 0.8f, -3f), Quaternion.identity);
							zidanBool = false;
							zidanTime = 0.3f;
						}
					}

					if (NpcId == 27)  //紫伞
					{
						zidanTime -= Time.deltaTime;
						if (zidanTime <= 0)
						{
							if (Tools.Getinstance ().BoolAudio)
							{
								TraCamera.GetComponent<AudioSource> ().PlayOneShot (TranscriptUIManager._instance.Audio [2]);
							}

							Instantiate (TranscriptUIManager._instance.npc27zidan, new Vector3 (this.transform.position.x, this.transform.position.y + 0.8f, -3f), Quaternion.identity);
							zidanBool = false;
							zidanTime = 0.3f;
						}
					}

					if (NpcId == 36)  //秃鹫
					{
						zidanTime -= Time.deltaTime;
						if (zidanTime <= 0)
						{
							if (Tools.Getinstance ().BoolAudio)
							{
								TraCamera.GetComponent<AudioSource> ().PlayOneShot (TranscriptUIManager._instance.Audio [2]);
							}

							Instantiate (TranscriptUIManager._instance.npc36zidan, new Vector3 (this.transform.position.x, this.transform.position.y + 0.8f, -3f), Quaternion.identity);
							zidanBool = false;
							zidanTime = 0.3f;
						}
					}




					if (NpcId == 16)  //骷髅战士
					{
						zidanTime -= Time.deltaTime;
						if (zidanTime <= 0)
						{
							if (Tools.Getinstance ().BoolAudio)
							{
								TraCamera.GetComponent<AudioSource> ().PlayOneShot (TranscriptUIManager._instance.Audio [2]);
							}

							Instantiate (TranscriptUIManager._instance.npc16zidan, new Vector3 (this.transform.position.x, this.transform.position.y, -3f), Quaternion.identity);
							zidanBool = false;
							zidanTime = 0.3f;
						}
					}

					if (NpcId == 25)  //蝙蝠
					{
						zidanTime -= Time.deltaTime;
						if (zidanTime <= 0)
						{
							if (Tools.Getinstance ().BoolAudio)
							{
								TraCamera.GetComponent<AudioSource> ().PlayOneShot (TranscriptUIManager._instance.Audio [2]);
							}

							Instantiate (TranscriptUIManager._instance.npc25zidan, new Vector3 (this.transform.position.x, this.transform.position.y, -3f), Quaternion.identity);
							zidanBool = false;
							zidanTime = 0.3f;
						}
					}

					if (NpcId == 38)  //火人
					{
						zidanTime -= Time.deltaTime;
						if (zidanTime <= 0)
						{
							if (Tools.Getinstance ().BoolAudio)
							{
								TraCamera.GetComponent<AudioSource> ().PlayOneShot (TranscriptUIManager._instance.Audio [2]);
							}

							Instantiate (TranscriptUIManager._instance.npc38zidan, new Vector3 (this.transform.position.x, this.transform.position.y, -3f), Quaternion.identity);
							zidanBool = false;
							zidanTime = 0.3f;
						}
					}

				}


				// Rising phase: with camera y 10 and floatweizhi -2, the enemy moves until its y
				// reaches 8, turning back toward the camera whenever it drifts more than 4 units
				// to either side.
				if (transform.localPosition.y < TraCamera.localPosition.y + floatweizhi && BoolOne == false)
				{
					if (transform.localPosition.x < TraCamera.localPosition.x - 4)  //判断位置空创建但是位置不在左右
					{
						speedx = Mathf.Abs(speedx);
					}
					if (transform.localPosition.x > TraCamera.localPosition.x + 4)  //判断位置空创建但是位置不在左右
					{
						speedx = -Mathf.Abs(speedx);
					}

					transform.Translate (new Vector2 (speedx * Time.deltaTime, speedy * Time.deltaTime));
				}
				else
				{
					BoolOne = true;
				}
				if (BoolOne == true) 
				{
					// Edges are re-rolled between 2 and 4 on every check, so the band jitters.
					// Inside it the enemy moves at half speed (speedx3), outside it at full speed
					// (speedx2), keeping the current direction.
					if (transform.localPosition.x > TraCamera.localPosition.x - Random.Range (2f, 4f) && transform.localPosition.x < TraCamera.localPosition.x + Random.Range (2f, 4f)) 
					{//不在左右
						if (speedx < 0)
						{
							speedx = -Mathf.Abs (speedx3);
						}
						else
						{
							speedx = Mathf.Abs (speedx3);
						}
					}
                    else					
					{//在左右
						if (speedx < 0)
						{
							speedx = -Mathf.Abs (speedx2);
						}
						else
						{
							speedx = Mathf.Abs (speedx2);
						}
					}

					// Past an edge, the enemy turns back toward the camera and flips its skeleton
					// to face the way it moves.
					if (transform.localPosition.x < TraCamera.localPosition.x - Random.Range (2f, 4f))  //判断位置如果摄像机x位置大了
					{
						npcAni.Skeleton.FlipX = false;
						speedx = Mathf.Abs(speedx);
					}
					if (transform.localPosition.x > TraCamera.localPosition.x + Random.Range (2f, 4f))  //判断位置如果摄像机x位置大了
					{
						npcAni.Skeleton.FlipX = true;
						speedx = -Mathf.Abs(speedx);
					}
					// Vertical limits are looser below (2 to 4) than above (1 to 2), keeping the
					// enemy mostly at or under the camera's height.
					if (transform.localPosition.y < TraCamera.localPosition.y - Random.Range (2f, 4f))  //判断位置超出摄像机下面上移动
					{
						speedy = Mathf.Abs(speedy);
					}
					if (transform.localPosition.y > TraCamera.localPosition.y + Random.Range (1f, 2f))  //判断位置超出摄像机上面下移动
					{
						speedy = -Mathf.Abs(speedy);
					}

					// These types hold still while their skill object exists.
					if ((NpcId == 19 || NpcId == 34 || NpcId == 39) && wushiSkill != null)
					{

					}
					else
					{
						transform.Translate (new Vector2 (speedx * Time.deltaTime, speedy * Time.deltaTime));
					}



					// Picks 30 of 5001 values, about 0.6% per step; at 50 steps a second that
					// averages one try every 3.3 seconds.
					if (Random.Range (0, 5001) < 30)
					{
						// No warning effect is spawned while an attack animation plays or
						// Boolcolor is already set.
						if (npcAni.AnimationName == "ATTACK" || Boolcolor)
						{

						}
						else if (npcAni.AnimationName == "ATTACK_2" || Boolcolor)
						{

						}
						else
						{
							attackqianzou = Instantiate (TranscriptUIManager._instance.AttackTx7, new Vector3 (this.transform.position.x, this.transform.position.y + 1, -3f), Quaternion.identity);
                            Boolcolor = true;
						}
					}
				}
		}
		else
		{
			npcAni.timeScale = 0f;
		}


	}



	/// <summary>
	/// Picks one of two death effects. Random.Range(0, 101) &gt; 50 is 50 of 101 values, giving the
	/// first effect with a 0.86 second life; the other 51 give the second effect with 0.53 seconds.
	/// </summary>
	public override void Die ()
	{
		if (Random.Range (0, 101) > 50)
		{
			GameObject dieTx = Instantiate (TranscriptUIManager._instance.NpcDieEffect1, this.transform.position, Quaternion.identity);
			Destroy (dieTx, 0.86f);
		}
		else
		{
			GameObject dieTx = Instantiate (TranscriptUIManager._instance.NpcDieEffect2, this.transform.position, Quaternion.identity);
			Destroy (dieTx, 0.53f);
		}



		// Matched by object name, not NpcId. These play "DIE" and stay until FixedUpdate drops
		// them below the camera.
		if (this.gameObject.name == "npc27" || this.gameObject.name == "npc36" || this.gameObject.name == "npc19" || this.gameObject.name == "npc34" || this.gameObject.name == "npc39")
		{
			npcAni.AnimationName = string.Empty;
			npcAni.AnimationName = "DIE";
			npcAni.Reset ();
			npcAni.state.Complete += npcEvent;
		}
		else
		{
			// Other types break into two debris pieces that take their sprites from the two death
			// arrays at NpcId - 1, one going left and one right, and the enemy is removed at once.
			GameObject GoDie1 = Instantiate (TranscriptUIManager._instance.Godie, this.transform.position, Quaternion.identity);
			GameObject GoDie2 = Instantiate (TranscriptUIManager._instance.Godie, this.transform.position, Quaternion.identity);
			GoDie1.GetComponent<DeathDebris> ().sprite2 = TranscriptUIManager._instance.SpritenpcDie [NpcId - 1];
			GoDie1.GetComponent<DeathDebris> ().FromRight = false;
			GoDie2.GetComponent<DeathDebris> ().sprite2 = TranscriptUIManager._instance.SpritenpcDie2 [NpcId - 1];
			GoDie2.GetComponent<DeathDebris> ().FromRight = true;
			Destroy (this.gameObject);
		}
	}
}
