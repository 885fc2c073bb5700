/*
 * Damageable NPC that drifts at a constant velocity, moving at half speed while horizontally near
 * the camera. It destroys itself once it is more than 8 units right of, or 5 units below, the
 * camera. Die matches Npc1: a random kill effect and two debris pieces picked by ID.
 */
using UnityEngine;

public class Npc2 : ByDamage
{
    public int ID;
    public float speedy;
    public float speedx;
    Transform TraCamera;

    float speedx2;
    float speedy2;

    private SkeletonAnimation npcAni;
    // Use this for initialization
    void Start () {
        TraCamera = GameObject.FindGameObjectWithTag("MainCamera").transform;
        health = Tools.Getinstance().LeveHp(Tools.Getinstance().IntLeve);

        // Horizontal speed gains 0 to 2 and vertical speed loses up to 0.5; the halved speeds are
        // derived after this, so they include the randomness.
        speedx += Random.Range(0f, 2f);
        speedy += Random.Range(-0.5f, 0f);

        speedx2 = speedx / 2;
        speedy2 = speedy / 2;

        npcAni = GetComponent<SkeletonAnimation>();
        npcAni.state.Complete += npcEvent;
    }

    void npcEvent(Spine.AnimationState state, int track, int loopCount)
    {
    }
    void FixedUpdate()
    {
        if (TranscriptUIManager._instance.Ended == false)
        {
            if (npcAni.timeScale == 0)
            {
                npcAni.timeScale = 1;
            }
            if (DieBool2)
            {
                UpdateDeathTimer();
            }
            // The near band is redrawn each step with separate 1–4 widths for each side, so near
            // its edge the speed can switch between full and half from step to step. With the
            // camera at x 0 and the NPC at 2.5, it moves at full speed only when the right-side
            // draw is below 2.5.
            if (transform.localPosition.x < TraCamera.localPosition.x - Random.Range(1f, 4f) ||
                transform.localPosition.x > TraCamera.localPosition.x + Random.Range(1f, 4f))
            {
                transform.Translate(new Vector2(speedx * Time.deltaTime, speedy * Time.deltaTime));
            }
            else
            {
                transform.Translate(new Vector2(speedx2 * Time.deltaTime, speedy2 * Time.deltaTime));
            }

            if (transform.localPosition.x > TraCamera.localPosition.x + 8 ||
                    transform.localPosition.y < TraCamera.localPosition.y - 5)
            {
                Destroy(gameObject);
            }
        }
        else
        {
            npcAni.timeScale = 0;
        }
    }

    public override void Die()
    {

        //随机击杀特效
        int RandomDie = Random.Range(0, 101);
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
        // ID is 1-based: ID 1 uses the first sprite of each debris array.
        godie.GetComponent<DeathDebris>().sprite2 = TranscriptUIManager._instance.SpritenpcDie[ID - 1];
        godie.GetComponent<DeathDebris>().FromRight = false;
        godie2.GetComponent<DeathDebris>().sprite2 = TranscriptUIManager._instance.SpritenpcDie2[ID - 1];
        godie2.GetComponent<DeathDebris>().FromRight = true;
        Destroy(gameObject);
    }
}
