/*
 * An enemy that rises from below until it is 1 or 2 units under the camera. It then walks across
 * to a post 4 units on the camera's other side and waits there. When BoolAttack2 is set, it plays
 * the Spine ATTACK animation; for IDs 12, 14, 20 and 35 it also fires a projectile 0.3 seconds
 * later. While TranscriptUIManager reports Ended, movement stops and the animation is frozen. Die
 * spawns a death effect and two DeathDebris pieces flung in opposite directions, with sprites
 * chosen by ID.
 */
using UnityEngine;

public class PatrolNpc : ByDamage
{
    public int ID;
    public float speedy;
    public float speedx;
    private Transform TraCamera;
    private bool BoolOne;
    private bool BoolZuoYou;
    private SkeletonAnimation NpcAni;
    private float floatsuiji;
    private bool zidanBool;
    public float zidanTime = 0.3f;
    // Use this for initialization
    void Start()
    {
        TraCamera = GameObject.FindWithTag("MainCamera").transform;
        health = Tools.Getinstance().LeveHp(Tools.Getinstance().IntLeve);
        NpcAni = this.GetComponent<SkeletonAnimation>();
        // The integer overload excludes the upper bound, so floatsuiji is 1 or 2.
        floatsuiji = Random.Range(1, 3);
        npcAni = this.GetComponent<SkeletonAnimation>();
        // npcEvent is called each time a Spine animation on this skeleton completes.
        npcAni.state.Complete += new Spine.AnimationState.CompleteDelegate(npcEvent);
    }
    private SkeletonAnimation npcAni;
    private void npcEvent(Spine.AnimationState state, int track, int loopCount)
    {
        if (npcAni.AnimationName == "DIE")
        {
            // Disabling the SkeletonAnimation stops it from advancing once DIE has finished.
            npcAni.enabled = false;
        }

        if (npcAni.AnimationName == "ATTACK")
        {
            npcAni.AnimationName = string.Empty; //先情况一下防止重复播
            npcAni.AnimationName = "UP";
            // The handler is attached again after Reset so that completion of the new animation
            // still reaches npcEvent.
            npcAni.Reset();
            npcAni.state.Complete += new Spine.AnimationState.CompleteDelegate(npcEvent);
            // BoolAttack is true from the start of ATTACK (set in FixedUpdate) until ATTACK
            // completes here.
            BoolAttack = false;
        }
    }
    void FixedUpdate()
    {
        if (!TranscriptUIManager._instance.Ended)
        {
            // This undoes the zero timeScale set in the Ended branch, so the animation resumes
            // when play continues.
            if (npcAni.timeScale == 0)
            {
                npcAni.timeScale = 1f;
            }
            if (DieBool2)
            {
                UpdateDeathTimer();
            }
            Color();
            // BoolAttack2 is a one-shot trigger: it is cleared here as soon as ATTACK starts. It
            // also sets zidanBool so the shot is released after the zidanTime delay.
            if (BoolAttack2)
            {
                npcAni.AnimationName = string.Empty; //先情况一下防止重复播
                npcAni.AnimationName = "ATTACK";
                npcAni.Reset();
                npcAni.state.Complete += new Spine.AnimationState.CompleteDelegate(npcEvent);
                BoolAttack = true;

                BoolAttack2 = false;
                zidanBool = true;
            }
            if (zidanBool)
            {
                if (ID == 12)
                {
                    // zidanTime counts down from 0.3 s, so the projectile appears partway into the
                    // attack animation.
                    zidanTime = zidanTime - Time.deltaTime;
                    if (zidanTime <= 0f)
                    {

                        // An NPC right of the camera fires leftward: the shot spawns 0.8 to its
                        // left and 0.8 up, at z -3, with FacesLeft set. Otherwise the shot spawns
                        // 0.8 to the right and keeps the prefab's default facing.
                        if (this.transform.position.x > TraCamera.transform.position.x)
                        {
							GameObject zidan = Instantiate(TranscriptUIManager._instance.npc12zidan, new Vector3(this.transform.position.x-0.8f,this.transform.position.y+0.8f, -3), Quaternion.identity);
							zidan.GetComponent<EnemyProjectile>().FacesLeft = true;
                        }
                        else
                        {
							Instantiate(TranscriptUIManager._instance.npc12zidan, new Vector3(this.transform.position.x + 0.8f, this.transform.position.y+0.8f, -3), Quaternion.identity);
                        }
                        // Resetting the delay and clearing zidanBool means one shot per attack.
                        zidanTime = 0.3f;
                        zidanBool = false;
                    }
                }
                // IDs 14, 20 and 35 repeat the ID 12 sequence, each with its own projectile
                // prefab.
                if (ID == 14)
                {
                    zidanTime = zidanTime - Time.deltaTime;
                    if (zidanTime <= 0f)
                    {
                        if (this.transform.position.x > TraCamera.transform.position.x)
                        {
							GameObject zidan = Instantiate(TranscriptUIManager._instance.npc14zidan, new Vector3(this.transform.position.x-0.8f,this.transform.position.y+0.8f, -3), Quaternion.identity);
							zidan.GetComponent<EnemyProjectile>().FacesLeft = true;
                        }
                        else
                        {
							Instantiate(TranscriptUIManager._instance.npc14zidan, new Vector3(this.transform.position.x+0.8f,this.transform.position.y+0.8f, -3), Quaternion.identity);
                        }
                        zidanTime = 0.3f;
                        zidanBool = false;
                    }
                }
                if (ID == 20)
                {
                    zidanTime = zidanTime - Time.deltaTime;
                    if (zidanTime <= 0f)
                    {
                        if (this.transform.position.x > TraCamera.transform.position.x)
                        {
							GameObject zidan = Instantiate(TranscriptUIManager._instance.npc20zidan, new Vector3(this.transform.position.x-0.8f,this.transform.position.y+0.8f, -3), Quaternion.identity);
							zidan.GetComponent<EnemyProjectile>().FacesLeft = true;
                        }
                        else
                        {
							Instantiate(TranscriptUIManager._instance.npc20zidan, new Vector3(this.transform.position.x+0.8f,this.transform.position.y+0.8f, -3), Quaternion.identity);
                        }
                        zidanTime = 0.3f;
                        zidanBool = false;
                    }
                }
                if (ID == 35)
                {
                    zidanTime = zidanTime - Time.deltaTime;
                    if (zidanTime <= 0f)
                    {
                        if (this.transform.position.x > TraCamera.transform.position.x)
                        {
							GameObject zidan = Instantiate(TranscriptUIManager._instance.npc35zidan, new Vector3(this.transform.position.x-0.8f,this.transform.position.y+0.8f, -3), Quaternion.identity);
							zidan.GetComponent<EnemyProjectile>().FacesLeft = true;
                        }
                        else
                        {
							Instantiate(TranscriptUIManager._instance.npc35zidan, new Vector3(this.transform.position.x+0.8f,this.transform.position.y+0.8f, -3), Quaternion.identity);
                        }
                        zidanTime = 0.3f;
                        zidanBool = false;
                    }
                }
            }
            // First phase: rise until level with the random offset below the camera, then pick a
            // walking direction once.
            if (!BoolOne)
            {
                // With the camera at y = 10 and floatsuiji = 2, the NPC moves up at speedy until
                // its y reaches 8.
                if (this.transform.localPosition.y < (TraCamera.localPosition.y - floatsuiji))
                {
                    this.transform.Translate(new Vector2(0, speedy * Time.deltaTime));
                }
                else
                {
                    // The NPC heads toward the far side: if it starts right of the camera it walks
                    // left, and if it starts left or level it walks right.
                    if (this.transform.localPosition.x > TraCamera.localPosition.x)
                    {
                        speedx = -Mathf.Abs(speedx);
                        BoolZuoYou = false;
                    }
                    else
                    {
                        speedx = Mathf.Abs(speedx);
                        BoolZuoYou = true;
                    }
                    // BoolOne latches, so the direction is chosen only once and the rising branch
                    // never runs again.
                    BoolOne = true;
                }
            }
            if (BoolOne)
            {
                if (!BoolZuoYou)
                {
                    // The NPC walks left while it is right of camera x - 4. Once there, it turns
                    // to face right, toward the camera, and stops.
                    if (this.transform.localPosition.x > TraCamera.localPosition.x - 4)
                    {
                        NpcAni.Skeleton.FlipX = true;
                        this.transform.Translate(new Vector2(speedx * Time.deltaTime, 0));
                    }
                    if (this.transform.localPosition.x <= TraCamera.localPosition.x - 4)
                    {
                        NpcAni.Skeleton.FlipX = false;
                        speedx = 0;
                        // An integer draw in 0 to 5000 below 30 gives 30 chances in 5001, about
                        // 0.6% per fixed step.
                        if (Random.Range(0, 5001) < 30)
                        {
                            // While ATTACK is playing, or if Boolcolor is already set, Boolcolor
                            // is left unchanged.
                            if (npcAni.AnimationName == "ATTACK" || Boolcolor)
                            {
                                return;
                            }
                            Boolcolor = true;
                        }
                    }
                }
                else
                {
                    // This mirrors the left-walking case: the NPC walks right until camera x + 4,
                    // then faces left and stops.
                    if (this.transform.localPosition.x < TraCamera.localPosition.x + 4)
                    {
                        NpcAni.Skeleton.FlipX = false;
                        this.transform.Translate(new Vector2(speedx * Time.deltaTime, 0));
                    }
                    if (this.transform.localPosition.x >= TraCamera.localPosition.x + 4)
                    {
                        NpcAni.Skeleton.FlipX = true;
                        speedx = 0;
                        if (Random.Range(0, 5001) < 30)
                        {
                            if (npcAni.AnimationName == "ATTACK" || Boolcolor)
                            {
                                return;
                            }
                            Boolcolor = true;
                        }
                    }
                }
            }
        }
        else
        {
            // Setting timeScale to zero freezes the Spine animation while the game is Ended.
            npcAni.timeScale = 0f;
        }
    }
    public override void Die()
    {
        // The same 50-of-101 split between the two death effects as the coin uses, each destroyed
        // after its own delay.
        if (Random.Range(0, 101) > 50)
        {
            GameObject dieTx = Instantiate(TranscriptUIManager._instance.NpcDieEffect1, this.transform.position, Quaternion.identity);
            Destroy(dieTx, 0.86f);
        }
        else
        {
			GameObject dieTx = Instantiate(TranscriptUIManager._instance.NpcDieEffect2, this.transform.position, Quaternion.identity);
            Destroy(dieTx, 0.53f);
        }
		GameObject godie = Instantiate(TranscriptUIManager._instance.Godie, this.transform.position, Quaternion.identity);
		GameObject godie2 = Instantiate(TranscriptUIManager._instance.Godie, this.transform.position, Quaternion.identity);
		// The death sprite arrays are indexed by ID - 1, so ID must be at least 1 and within both
		// arrays.
		godie.GetComponent<DeathDebris>().sprite2 = TranscriptUIManager._instance.SpritenpcDie[ID - 1];
		// The two debris pieces fly apart: this one goes left and godie2 goes right.
		godie.GetComponent<DeathDebris>().FromRight = false;
		godie2.GetComponent<DeathDebris>().sprite2 = TranscriptUIManager._instance.SpritenpcDie2[ID - 1];
		godie2.GetComponent<DeathDebris>().FromRight = true;
        Destroy(this.gameObject);
    }
}
