/*
 * Controls a flying enemy that climbs toward the camera and then hovers around it, attacking at
 * random. Start finds the main camera, sets health from the current level and keeps full and half
 * copies of the inspector speeds. FixedUpdate runs only while the game has not ended and pauses
 * the animation otherwise. Each step it lets a dying npc22 sink, starts a random attack, or moves
 * the NPC in one of two phases split by BoolOne. npcEvent returns finished attacks to UP, and Die
 * either plays npc22's DIE animation or spawns debris and destroys the object.
 */
using UnityEngine;

public class RoamerNpc : ByDamage
{
    /// <summary>
    /// One-based index into the death sprite arrays, so ID 1 reads slot 0.
    /// </summary>
    public int ID;
    /// <summary>
    /// Inspector speeds. Start copies their magnitudes, and during play only their sign and whether
    /// the full or half magnitude is used change.
    /// </summary>
    public float speedy = 0;
    public float speedx = 0;
    private Transform TraCamera;
    private SkeletonAnimation npcAni;
    /// <summary>
    /// Full (2) and half (3) magnitudes of the starting speeds; for example, speedx 4 gives 4 and
    /// 2.
    /// </summary>
    private float speedx2=0f;
    private float speedx3=0f;
    private float speedy2 = 0f;
    private float speedy3 = 0f;
    /// <summary>
    /// Latches true on the first step at or above camera height and ends the climb phase for good.
    /// </summary>
    private bool BoolOne = false;
    // Use this for initialization
    void Start()
    {
        // Needs an object tagged MainCamera at Start, because all movement is measured against its
        // local position.
        TraCamera = GameObject.FindWithTag("MainCamera").transform;
        health = Tools.Getinstance().LeveHp(Tools.Getinstance().IntLeve);
        npcAni = this.GetComponent<SkeletonAnimation>();
        speedx2 = speedx;
        speedx3 = speedx / 2f;
        speedy2 = speedy;
        speedy3 = speedy / 2f;
        npcAni.state.Complete += npcEvent;
    }

    /// <summary>
    /// Runs on each animation completion. A finished ATTACK goes back to UP, subscribes again after
    /// the Reset and clears BoolAttack. Only npc22 reacts to DIE, by disabling the animation
    /// component.
    /// </summary>
    void npcEvent(Spine.AnimationState state, int track, int loopCount)
    {
        if (npcAni.AnimationName == "ATTACK")
        {
            //攻击
            npcAni.AnimationName = string.Empty;
            npcAni.AnimationName = "UP";
            npcAni.Reset();
            npcAni.state.Complete += npcEvent;
            BoolAttack = false;
        }
        if (this.gameObject.name == "npc22")
        {
            if (npcAni.AnimationName == "DIE")
            {
                npcAni.enabled = false;
            }
        }
    }
    void FixedUpdate()
    {
        if (TranscriptUIManager._instance.Ended == false)
        {
            // Undoes the pause set by the ended branch below, so animation resumes.
            if (npcAni.timeScale == 0)
            {
                npcAni.timeScale = 1;
            }
            if (DieBool2)
            {
                UpdateDeathTimer();
            }
            // A dying npc22 only sinks at 5 units per second and is destroyed once it is 5 units
            // below the camera.
            if (this.gameObject.name == "npc22" && DieBool == true)
            {
                if (this.transform.localPosition.y < TraCamera.localPosition.y - 5)
                {
                    Destroy(this.gameObject);
                }
                transform.Translate(new Vector2(0, -5 * Time.deltaTime));
            }

            else if (UnityEngine.Random.Range(0, 5001) < 30)
            {
                // The random branch, taken on about 30 in 5001 steps, skips movement for that
                // step, and an ATTACK that is already playing is not restarted.
                if (npcAni.AnimationName == "ATTACK")
                {
                    return;
                }
                npcAni.AnimationName = string.Empty;
                npcAni.AnimationName = "ATTACK";
                npcAni.Reset();
                npcAni.state.Complete += npcEvent;
                BoolAttack = true;
            }
            else
            {
                // Climb phase: x reverses once the NPC is more than 4 units to either side of the
                // camera, and y is pushed upward while it is more than 2 units below.
                if (this.transform.localPosition.y < TraCamera.localPosition.y && BoolOne==false)
                {
                    if (this.transform.localPosition.x < TraCamera.localPosition.x - 4)
                    {
                        npcAni.Skeleton.FlipX = false;
                        speedx = Mathf.Abs(speedx);
                    }
                    if (this.transform.localPosition.x > TraCamera.localPosition.x + 4)
                    {

                        npcAni.Skeleton.FlipX = true;
                        speedx = -Mathf.Abs(speedx);
                    }
                    if (this.transform.localPosition.y < TraCamera.localPosition.y - 2)
                    {
                        speedy = Mathf.Abs(speedy);
                    }
                    if (this.transform.localPosition.y > TraCamera.localPosition.y + 1)
                    {
                        speedy = -Mathf.Abs(speedy);
                    }
                    transform.Translate(new Vector2(speedx * Time.deltaTime, speedy * Time.deltaTime));
                }
                else
                {
                    // The first step at or above camera height sets BoolOne, and the hover block
                    // below runs in that same step.
                    BoolOne = true;
                }

                if (BoolOne)
                {
                    // Horizontal speed is half inside a band of camera x minus and plus 2 to 4
                    // units and full outside it, keeping its sign. Each edge is a fresh draw, so
                    // an NPC 3 units left of the camera is inside when the draw is 3.5 and outside
                    // when it is 2.5.
                    bool nearX = false;
                    if (this.transform.localPosition.x > TraCamera.localPosition.x - UnityEngine.Random.Range(2f, 4f))
                    {
                        if (this.transform.localPosition.x < TraCamera.localPosition.x + UnityEngine.Random.Range(2f, 4f))
                        {
                            if (speedx < 0)
                            {
                                speedx = -Mathf.Abs(speedx3);
                            }
                            else
                            {
                                speedx = Mathf.Abs(speedx3);
                            }
                            nearX = true;
                        }

                    }
                    if (nearX == false)
                    {
                        if (speedx < 0)
                        {
                            speedx = -Mathf.Abs(speedx2);
                        }
                        else
                        {
                            speedx = Mathf.Abs(speedx2);
                        }
                    }
                    // The vertical band is asymmetric, reaching from 2 to 4 units below the camera
                    // to 0 to 1 unit above it. Inside it, speedy runs at half, so a starting
                    // speedy of 2 moves at 1.
                    bool nearY = false;
                    if (this.transform.localPosition.y > TraCamera.localPosition.y - UnityEngine.Random.Range(2f, 4f))
                    {
                        if (this.transform.localPosition.y < TraCamera.localPosition.y + UnityEngine.Random.Range(0f, 1f))
                        {
                            if (speedy < 0)
                            {
                                speedy = -Mathf.Abs(speedy3);
                            }
                            else
                            {
                                speedy = Mathf.Abs(speedy3);
                            }
                            nearY = true;
                        }

                    }
                    if (nearY == false)
                    {
                        if (speedy < 0)
                        {
                            speedy = -Mathf.Abs(speedy2);
                        }
                        else
                        {
                            speedy = Mathf.Abs(speedy2);
                        }
                    }

                    // The reversal tests draw fresh edges again, so the NPC turns back somewhere
                    // between 2 and 4 units left or right of the camera, and between 2 and 4 units
                    // below or 0 and 2 units above it in y.
                    if (this.transform.localPosition.x < TraCamera.localPosition.x - UnityEngine.Random.Range(2f, 4f))
                    {
                        npcAni.Skeleton.FlipX = false;
                        speedx = Mathf.Abs(speedx);
                    }
                    if (this.transform.localPosition.x > TraCamera.localPosition.x + UnityEngine.Random.Range(2f, 4f))
                    {
                        npcAni.Skeleton.FlipX = true;
                        speedx = -Mathf.Abs(speedx);
                    }
                    if (this.transform.localPosition.y < TraCamera.localPosition.y - UnityEngine.Random.Range(2f, 4f))
                    {
                        speedy = Mathf.Abs(speedy);
                    }
                    if (this.transform.localPosition.y > TraCamera.localPosition.y + UnityEngine.Random.Range(0f, 2f))
                    {
                        speedy = -Mathf.Abs(speedy);
                    }
                    transform.Translate(new Vector2(speedx * Time.deltaTime, speedy * Time.deltaTime));
                }
            }
        }
        else
        {
            // With the game ended, the skeleton is frozen and no movement runs; the branch above
            // restores timeScale once play resumes.
            npcAni.timeScale = 0;
        }
    }

    public override void Die()
    {

        // Draws of 51 to 100 out of 0 to 100 pick the first effect, which is slightly under half
        // of all draws.
        if (UnityEngine.Random.Range(0, 101) > 50)
        {
            GameObject go = Instantiate(TranscriptUIManager._instance.NpcDieEffect1, this.transform.position,Quaternion.identity);
            Destroy(go, 0.86f);
        }
        else
        {
            GameObject go = Instantiate(TranscriptUIManager._instance.NpcDieEffect2, this.transform.position, Quaternion.identity);
            Destroy(go, 0.53f);
        }
        // npc22 stays alive to play DIE and is removed later by the sinking branch in FixedUpdate
        // once DieBool is set.
        if (this.gameObject.name == "npc22")
        {
            npcAni.AnimationName = string.Empty;
            npcAni.AnimationName = "DIE";
            npcAni.Reset();
            npcAni.state.Complete += npcEvent;
        }
        else
        {
            // Other NPCs split into two debris pieces, left and right, with sprites read at ID -
            // 1, and are destroyed at once.
            GameObject godie = Instantiate(TranscriptUIManager._instance.Godie, this.transform.position, Quaternion.identity);
            GameObject godie2 = Instantiate(TranscriptUIManager._instance.Godie, this.transform.position, Quaternion.identity);
            godie.GetComponent<DeathDebris>().sprite2 = TranscriptUIManager._instance.SpritenpcDie[ID - 1];
            godie.GetComponent<DeathDebris>().FromRight = false;
            godie2.GetComponent<DeathDebris>().sprite2 = TranscriptUIManager._instance.SpritenpcDie2[ID - 1];
            godie2.GetComponent<DeathDebris>().FromRight = true;
            Destroy(this.gameObject);

        }

    }

}
