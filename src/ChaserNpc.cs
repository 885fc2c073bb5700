/*
 * Drives a leaping enemy that starts toward the player's side and rises at a random vertical
 * speed. At the top of the leap it either attacks and then plays UP until it is 5 units below the
 * camera, where threeBool is set, or, when BoolStop is set, becomes type four and hovers around
 * the camera. Start fixes the leap speeds and subscribes npcEvent to Spine's Complete event. Move,
 * which overrides Npc, walks the phases through oneBool, twoBool and threeBool, and npcEvent
 * reports a finished ATTACK through BoolAni2. Die spawns an effect and two debris pieces, then
 * destroys the object.
 */
using UnityEngine;

public class ChaserNpc : Npc
{
    /// <summary>
    /// One-based index into the death sprite arrays read by Die: ID 1 reads slot 0, and ID 0 would
    /// give index -1.
    /// </summary>
    public int ID;
    /// <summary>
    /// When set, the attack at the top of the leap is skipped and Move switches the NPC to hovering
    /// type four; an ATTACK that still completes goes straight to UP without setting BoolAni2.
    /// </summary>
    public bool BoolStop;
    /// <summary>
    /// Latch that makes each phase set its animation once instead of on every call; it is cleared
    /// when the phase advances so the next phase can set its own.
    /// </summary>
    private bool BoolAni=false;
    /// <summary>
    /// Set by npcEvent when ATTACK completes with BoolStop clear; Move waits for it before starting
    /// the fall.
    /// </summary>
    private bool BoolAni2 = false;
    /// <summary>
    /// Needs player._instance to exist. An NPC spawned to the right of the player gets a negative
    /// horizontal speed, so it always starts moving toward the player's side.
    /// </summary>
    void Start()
    {
        oneSpeedx = 1.5f;
        oneSpeedy = 9f;
        if (this.transform.localPosition.x > player._instance.transform.localPosition.x)
        {
            oneSpeedx = -Mathf.Abs(oneSpeedx);
            boolSpeedX = true;
        }
        else
        {
            oneSpeedx = Mathf.Abs(oneSpeedx);
            boolSpeedX = false;
        }
        // Vertical speed ends between 9 and 13.
        oneSpeedy = oneSpeedy + UnityEngine.Random.Range(0f, 4f);
        // The random amount is added in the direction of the leap, so either way the speed is 1.5
        // to 2.0.
        oneSpeedx = oneSpeedx + Mathf.Sign(oneSpeedx) * UnityEngine.Random.Range(0f, 0.5f);

        // If the component is missing, npcAni keeps its inherited value, and the subscription
        // below needs it to be non-null.
        if (this.GetComponent<SkeletonAnimation>() != null)
        {
            npcAni = this.GetComponent<SkeletonAnimation>();
        }
        StartFangFa();
        npcAni.state.Complete += npcEvent;
    }
    /// <summary>
    /// Runs on each animation completion. A finished ATTACK either signals Move through BoolAni2
    /// or, with BoolStop set, switches straight to UP; both paths clear BoolAttack. A finished DIE
    /// disables the animation component so it stops updating.
    /// </summary>
    void npcEvent(Spine.AnimationState state, int track, int loopCount)
    {
        if (npcAni.AnimationName == "ATTACK")
        {
            if (BoolStop == false)
            {
                BoolAni2 = true;
                BoolAttack = false;
            }
            else
            {
                npcAni.AnimationName = string.Empty;
                npcAni.AnimationName  = "UP";
                npcAni.Reset();
                npcAni.state.Complete += npcEvent;
                BoolAttack = false;
            }
        }

        if (npcAni.AnimationName == "DIE")
        {
            npcAni.enabled = false;
        }
    }
    public override void Move()
    {
        Color();
        // One-shot trigger set from outside: it forces an ATTACK, marks the NPC as attacking and
        // clears itself so it fires only once. As everywhere in this class, the name is cleared,
        // set and Reset, and then npcEvent is subscribed again.
        if (BoolAttack2)
        {
            npcAni.AnimationName = string.Empty;
            npcAni.AnimationName = "ATTACK";
            npcAni.Reset();
            npcAni.state.Complete += npcEvent;
            BoolAttack = true;
            BoolAttack2 = false;
        }
        // The leap phases run only for non-hover types; once BoolStop turns the NPC into type
        // four, only the hover block below runs.
        if (_npctype != npcType.four)
        {
            if (oneBool == false)
            {
                if (BoolAni == false)
                {
                    npcAni.AnimationName = "UP";
                    BoolAni = true;
                }
                // The rising phase ends once vertical speed has dropped to 2 or less, and BoolAni
                // is cleared for the next phase.
                if (oneSpeedy <= 2)
                {
                    oneBool = true;
                    BoolAni = false;
                }
            }
            // Top of the leap: a speed at or below zero is clamped to 0 and held there while the
            // attack plays.
            if (oneBool == true && twoBool == false && oneSpeedy <= 0)
            {
                oneSpeedy = 0;

                if (BoolStop == false)
                {
                    if (BoolAni == false)
                    {
                        npcAni.AnimationName = string.Empty;
                        npcAni.AnimationName = "ATTACK";
                        npcAni.Reset();
                        npcAni.state.Complete += npcEvent;
                        BoolAni = true;
                        BoolAttack = true;
                    }
                    // The attack has finished, so the fall phase starts and sets its own
                    // animation.
                    if (BoolAni2)
                    {
                        twoBool = true;
                        BoolAni = false;
                    }
                }
                else
                {
                    // Hovering vertical speed is redrawn between 1 and 3.
                    oneSpeedy = UnityEngine.Random.Range(1f, 3f);
                    _npctype = npcType.four;
                }

            }

            if (twoBool == true)
            {
                if (BoolAni == false)
                {
                    npcAni.AnimationName = string.Empty;
                    npcAni.AnimationName = "UP";
                    npcAni.Reset();
                    npcAni.state.Complete += npcEvent;
                    BoolAni = true;
                }
                if (this.transform.localPosition.y < TraCamera.localPosition.y - 5)
                {
                    threeBool = true;
                    BoolAni = false;
                }
            }
        }
        if (_npctype == npcType.four)
        {
            // Horizontal speed is half of oneSpeedx2 inside a band around camera x and full
            // outside it, keeping the current sign. Each band edge is redrawn between 2 and 4
            // units on every test, so an NPC 3 units away can fall inside on one call and outside
            // on the next.
            bool nearCamera = false;
            if (this.transform.localPosition.x > TraCamera.localPosition.x - UnityEngine.Random.Range(2f, 4f))
            {
                if (this.transform.localPosition.x < TraCamera.localPosition.x + UnityEngine.Random.Range(2f, 4f))
                {
                    if (oneSpeedx < 0)
                    {
                        oneSpeedx = -Mathf.Abs(oneSpeedx2 / 2);
                    }
                    else
                    {
                        oneSpeedx = Mathf.Abs(oneSpeedx2 / 2);
                    }
                    nearCamera = true;
                }

            }
            if (nearCamera == false)
            {
                if (oneSpeedx < 0)
                {
                    oneSpeedx = -Mathf.Abs(oneSpeedx2);
                }
                else
                {
                    oneSpeedx = Mathf.Abs(oneSpeedx2);
                }
            }

            // Past a band edge the NPC turns back toward the camera: when left of it, it faces
            // right (FlipX false) and moves right.
            if (this.transform.localPosition.x < TraCamera.localPosition.x - UnityEngine.Random.Range(2f, 4f))
            {
                npcAni.Skeleton.FlipX = false;
                oneSpeedx = Mathf.Abs(oneSpeedx);
            }
            if (this.transform.localPosition.x > TraCamera.localPosition.x + UnityEngine.Random.Range(2f, 4f))
            {

                npcAni.Skeleton.FlipX = true;
                oneSpeedx = -Mathf.Abs(oneSpeedx);
            }
            // Vertical bounce: below camera y minus 3 it climbs, and above camera y plus
            // Random.Range(0, 2), an integer draw of 0 or 1, it descends.
            if (this.transform.localPosition.y < TraCamera.localPosition.y -3)
            {
                oneSpeedy = Mathf.Abs(oneSpeedy);
            }
            if (this.transform.localPosition.y > TraCamera.localPosition.y + UnityEngine.Random.Range(0, 2))
            {
                oneSpeedy = -Mathf.Abs(oneSpeedy);
            }
            transform.Translate(new Vector2(oneSpeedx * Time.deltaTime, oneSpeedy * Time.deltaTime));
            // About 30 in 5001 calls, roughly 0.6%, set Boolcolor, unless an attack is playing or
            // the flag is already set.
            if (UnityEngine.Random.Range(0, 5001) < 30)
            {
                if (npcAni.AnimationName == "ATTACK" || Boolcolor == true)
                {
                    return;
                }
                Boolcolor = true;
            }
        }
    }
    public override void Die()
    {

        // Range(0, 101) yields 0 to 100, so 51 to 100, which is 50 of 101 outcomes, picks the
        // first effect. Each effect is destroyed after its own fixed delay.
        if (UnityEngine.Random.Range(0, 101) > 50)
        {
            GameObject go = Instantiate(TranscriptUIManager._instance.NpcDieEffect1, this.transform.position, Quaternion.identity);
            Destroy(go, 0.86f);
        }
        else
         {
            GameObject go = Instantiate(TranscriptUIManager._instance.NpcDieEffect2, this.transform.position, Quaternion.identity);
            Destroy(go, 0.53f);
         }
        // Two debris pieces from the same prefab, one with FromRight false and one with true, take
        // the matching sprite at ID - 1 from each array.
        GameObject godie = Instantiate(TranscriptUIManager._instance.Godie, this.transform.position, Quaternion.identity);
        GameObject godie2 = Instantiate(TranscriptUIManager._instance.Godie, this.transform.position, Quaternion.identity);
        godie.GetComponent<DeathDebris>().sprite2 = TranscriptUIManager._instance.SpritenpcDie[ID - 1];
        godie.GetComponent<DeathDebris>().FromRight = false;
        godie2.GetComponent<DeathDebris>().sprite2 = TranscriptUIManager._instance.SpritenpcDie2[ID - 1];
        godie2.GetComponent<DeathDebris>().FromRight = true;

        Destroy(this.gameObject);
    }
}
