/*
 * Base for damageable NPCs that move through three phases, each decaying the vertical and
 * horizontal speeds at its own rate. A subclass sets the speeds, calls StartFangFa, and overrides
 * Move to raise oneBool, twoBool and threeBool, which advance the phase. The animation is frozen
 * while the game has ended.
 */
using UnityEngine;

public class Npc : ByDamage
{
    //速度
    public float oneSpeedx;
    protected float oneSpeedx2;
    public float oneSpeedy;
    protected float floatSpeedy2;

    protected SkeletonAnimation npcAni;

    protected bool oneBool;
    protected bool twoBool;
    protected bool threeBool;

    public enum npcType
    {
        one,
        two,
        three,
        four
    }

    protected npcType _npctype;
    protected Transform TraCamera;
    protected bool boolSpeedX;

    public void StartFangFa()
    {
        TraCamera = GameObject.FindGameObjectWithTag("MainCamera").transform;
        health = Tools.Getinstance().LeveHp(Tools.Getinstance().IntLeve);

        // The starting speeds set both the decay step and the floor for horizontal slowing, so
        // they must be copied after the subclass has set the speeds.
        floatSpeedy2 = oneSpeedy;
        oneSpeedx2 = oneSpeedx;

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

            if (_npctype == npcType.one)
            {
                // Each decrement has the same sign as the starting speed, so horizontal speed
                // shrinks toward zero from either side; with a start of 2 it loses 0.006 per step
                // until it is no more than 1.
                oneSpeedy -= floatSpeedy2 * 0.025f;
                if (Mathf.Abs(oneSpeedx) > Mathf.Abs(oneSpeedx2 * 0.5f))
                {
                    oneSpeedx -= oneSpeedx2 * 0.003f;
                }
                transform.Translate(new Vector2(oneSpeedx * Time.deltaTime, oneSpeedy * Time.deltaTime));


                if (oneBool)
                    _npctype = npcType.two;
            }
            // The phase checks are separate ifs, so a phase change lets the next phase also move
            // in the same step.
            if (_npctype == npcType.two)
            {
                if (twoBool)
                    _npctype = npcType.three;
                oneSpeedy -= floatSpeedy2 * 0.003f;
                if (Mathf.Abs(oneSpeedx) > Mathf.Abs(oneSpeedx2 * 0.4f))
                {
                    oneSpeedx -= oneSpeedx2 * 0.004f;
                }
                transform.Translate(new Vector2(oneSpeedx * Time.deltaTime, oneSpeedy * Time.deltaTime));

            }

            if (_npctype == npcType.three)
            {
                oneSpeedy -= floatSpeedy2 * 0.03f;

                if (Mathf.Abs(oneSpeedx) > Mathf.Abs(oneSpeedx2 * 0.2f))
                {
                    oneSpeedx -= oneSpeedx2 * 0.0025f;
                }
                transform.Translate(new Vector2(oneSpeedx * Time.deltaTime, oneSpeedy * Time.deltaTime));


                if (threeBool)
                {
                    Destroy(gameObject);
                }
            }
            Move();


        }
        else
        {
            npcAni.timeScale = 0;
        }
    }
    public virtual void Move()
    {

    }



}
