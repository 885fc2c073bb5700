/*
 * Npc subtype launched toward the player's side with randomized speeds. Move turns the vertical
 * speed and camera height into the phase flags, and Die spawns a random kill effect and two debris
 * pieces before removing the NPC.
 */
using UnityEngine;

public class Npc1 : Npc {
    public int ID;

    void Start () {
        oneSpeedx = 1.5f;
        oneSpeedy = 9f;
        if(transform.localPosition.x > player._instance.transform.localPosition.x)
        {
            oneSpeedx = -Mathf.Abs(oneSpeedx);
            boolSpeedX = true;
        }
        else
        {
            oneSpeedx = Mathf.Abs(oneSpeedx);
            boolSpeedX = false;
        }
        // The vertical speed ends between 9 and 13 and the horizontal speed between 1.5 and 2 in
        // magnitude. StartFangFa runs afterwards, so its stored starting speeds include this
        // randomness.
        oneSpeedy += Random.Range(0f, 4f);
        oneSpeedx += Mathf.Sign(oneSpeedx) * Random.Range(0f, 0.5f);

        npcAni = GetComponent<SkeletonAnimation>();
        StartFangFa();
        npcAni.state.Complete += npcEvent;
    }
    void npcEvent(Spine.AnimationState state, int track, int loopCount)
    {
        if (npcAni.AnimationName == "DIE")
        {
            npcAni.enabled = false;
        }
    }
    public override void Move()
    {
        // oneBool marks the slow rise once vertical speed is 2 or less. twoBool marks the fall
        // once it reaches 0. threeBool, which destroys the NPC, is set once it is more than 5
        // units below the camera.
        if (oneBool == false && oneSpeedy <= 2f)
        {
            oneBool = true;
        }

        if (oneBool && twoBool == false)
        {
            if (oneSpeedy <= 0)
            {
                twoBool = true;

            }

        }

        if (twoBool)
        {
            if (transform.localPosition.y < TraCamera.transform.localPosition.y - 5)
            {
                threeBool = true;
            }
        }

    }
    public override void Die()
    {
        //随机击杀特效
        int RandomDie = Random.Range(0, 101);
        // Random.Range with ints excludes 101, so 50 of the 101 possible values pick the first
        // effect.
        if (RandomDie > 50)
        {
            GameObject dieTx = Instantiate(TranscriptUIManager._instance.NpcDieEffect1, transform.position, Quaternion.identity);
            Destroy(dieTx, 0.86f);
        }
        else
        {
            GameObject dieTx = Instantiate(TranscriptUIManager._instance.NpcDieEffect2, transform.position, Quaternion.identity);
            Destroy(dieTx, 0.53f);
        }

        //死亡特效
        GameObject godie = Instantiate(TranscriptUIManager._instance.Godie, transform.position, Quaternion.identity);
        GameObject godie2 = Instantiate(TranscriptUIManager._instance.Godie, transform.position, Quaternion.identity);
        godie.GetComponent<DeathDebris>().sprite2 = TranscriptUIManager._instance.SpritenpcDie[ID - 1];
        godie.GetComponent<DeathDebris>().FromRight = false;
        godie2.GetComponent<DeathDebris>().sprite2 = TranscriptUIManager._instance.SpritenpcDie2[ID - 1];
        godie2.GetComponent<DeathDebris>().FromRight = true;
        Destroy(gameObject);
    }
}
