/*
 * Drives a flying enemy that spawns a partner, rises into view, then wanders around the camera. It
 * attacks through a chain of Spine animations that runs from ATTACK to ATTACK_2 to UP, with each
 * completion handled by npcEvent. When it dies it leaves random effects and two debris pieces.
 * Once BoolOne is set, the entry phase never runs again.
 */
using UnityEngine;
using Spine;

using System;

public class WanderingEnemy : ByDamage {



    /// <summary>
    /// This index is one-based, because Die reads the death sprite arrays at SpriteIndex - 1.
    /// </summary>
    public int SpriteIndex;
    public float speedy;
    public float speedx;
    float speedx2;
    float speedx3;
    SkeletonAnimation npcAni;
    Transform TraCamera;
    bool BoolOne;
    bool BoolTwo;
    public bool BoolTwo2 {
        get {
         return BoolTwo;   
        }

        set {
        
            BoolTwo = value; 
        
        }
    }



    void Start()
    {

        // For example, speedx 1 plus a roll of 0.5 gives speedx2 1.5 and speedx3 0.75, which are
        // the full and half speeds that wandering switches between.
        speedy += UnityEngine.Random.Range(0.1f, 0.5f);
        speedx += UnityEngine.Random.Range(0.1f, 1f);

        speedx2 = speedx;
        speedx3 = speedx / 2;
        TraCamera = GameObject.FindWithTag("MainCamera").transform;
      
        health = Tools.Getinstance().LeveHp(Tools.Getinstance().IntLeve);
        npcAni = GetComponent<SkeletonAnimation>();

        npcAni.state.Complete += npcEvent;

        // Only an instance not marked BoolTwo spawns a partner, one unit to its right. The
        // partner's flag is set right after Instantiate, before its own Start runs, so the partner
        // spawns no one.
        if (!BoolTwo)
        {
            var go = Instantiate(TranscriptUIManager._instance.Npc30Go, new Vector2(transform.position.x + 1,transform.position.y), Quaternion.identity);
        go.GetComponent<WanderingEnemy>().BoolTwo2 = true;
        }
    }

    void npcEvent(Spine.AnimationState state, int track, int loopCount)
    {
        if (npcAni.AnimationName == "ATTACK")
        {
            // The mesh is hidden while the enemy jumps to x 3 (the range 3 to 3 has a single
            // value) and a random y in -2..2, and then ATTACK_2 starts.
            GetComponent<MeshRenderer>().enabled = false;

       
            transform.position = new Vector2(UnityEngine.Random.Range(3f, 3f), UnityEngine.Random.Range(-2f, 2f));
            // Clearing the name first makes the next assignment a real change, so the animation
            // restarts. The handler is attached again after Reset.
            npcAni.AnimationName = string.Empty;

            npcAni.AnimationName = "ATTACK_2";
           
            npcAni.Reset();
            npcAni.state.Complete += npcEvent;
            BoolAttack = false;
            GetComponent<MeshRenderer>().enabled = true;
        }
       else if (npcAni.AnimationName == "ATTACK_2")
        {
            npcAni.AnimationName = string.Empty;
            npcAni.AnimationName = "UP";
            npcAni.Reset();
            npcAni.state.Complete += npcEvent;
            BoolAttack = false;
        }
    }


    void FixedUpdate()
    {

        if (!TranscriptUIManager._instance.Ended)
        {
            // This restores the animation speed, which is set to 0 while Ended is true.
            if (npcAni.timeScale == 0)
            {
                npcAni.timeScale = 1;
            }
            if (DieBool2)
            {
                UpdateDeathTimer();
            }
            Color();
            if (BoolAttack2)
            {
                npcAni.AnimationName = string.Empty;

                npcAni.AnimationName = "ATTACK";
                npcAni.Reset();
                npcAni.state.Complete += npcEvent;
                BoolAttack2 = false;
            }

            // In the entry phase the enemy rises while it is below the camera, bouncing between
            // camera x - 4 and camera x + 4. Once it reaches the camera's height, BoolOne is set.
            if (transform.localPosition.y < TraCamera.localPosition.y && !BoolOne)
            {
                if (transform.localPosition.x < TraCamera.localPosition.x - 4)
                {
                    speedx = Mathf.Abs(speedx);

                }
                if (transform.localPosition.x > TraCamera.localPosition.x + 4)
                {
                    speedx = -Mathf.Abs(speedx);
                }

                transform.Translate(new Vector2(speedx * Time.deltaTime, speedy * Time.deltaTime));
            }

            else
            {
                BoolOne = true;
            }

            if (BoolOne)
            {
                // These bounds are rolled again on every step, between 2 and 4, so the edges
                // jitter. Inside them the speed drops to half and keeps its sign; outside them it
                // returns to full.
                if ((transform.localPosition.x > TraCamera.localPosition.x - UnityEngine.Random.Range(2f, 4f))
                    && (transform.localPosition.x < TraCamera.localPosition.x + UnityEngine.Random.Range(2f, 4f)))
                {
                
                    if (speedx < 0)
                    {
                        speedx = -Mathf.Abs(speedx3);
                    }
                    else
                    {

                        speedx = Mathf.Abs(speedx3);
                    }
                }
                else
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
                // Past a rolled bound on either side, the enemy heads back toward the camera and
                // the skeleton flips to face that way.
                if (transform.localPosition.x < TraCamera.localPosition.x - UnityEngine.Random.Range(2f, 4f))
                {
                    npcAni.Skeleton.FlipX = false;
                    speedx = Mathf.Abs(speedx);

                }
                if (transform.localPosition.x > TraCamera.localPosition.x + UnityEngine.Random.Range(2f, 4f))
                {
                    npcAni.Skeleton.FlipX = true;
                    speedx = -Mathf.Abs(speedx);

                }
                // The vertical band is lopsided: the enemy turns up below 2 to 4 units under the
                // camera and turns down above 0 to 2 units over it.
                if (transform.localPosition.y < TraCamera.localPosition.y - UnityEngine.Random.Range(2f, 4f))
                {
                    speedy = Mathf.Abs(speedy);
                }
                if (transform.localPosition.y > TraCamera.transform.localPosition.y + UnityEngine.Random.Range(0f, 2f))
                {
                    speedy = -Mathf.Abs(speedy);
                }

                if (npcAni.AnimationName != "ATTACK")
                {
                    transform.Translate(new Vector2(speedx * Time.deltaTime, speedy * Time.deltaTime));
                }

                // The roll covers 0 to 5000 inclusive, so a value below 100 is about a 2% chance
                // per step. Boolcolor is set only when no attack animation is playing.
                if (UnityEngine.Random.Range(0, 5001) < 100)
                {
                    if (npcAni.AnimationName == "ATTACK"||Boolcolor)
                    {
                        return;
                    }
                    if (npcAni.AnimationName == "ATTACK_2" || Boolcolor)
                    {
                        return;
                    }
                    Boolcolor = true;
                }
            }

        }
        else
        {
            npcAni.timeScale = 0;
        }
    }
    public override void Die()
    {

        // Range(0, 101) yields 0..100, so the first effect appears on 50 of 101 rolls. Each effect
        // is destroyed after its own delay.
        if (UnityEngine.Random.Range(0, 100 + 1) > 50)
        {
            var go = Instantiate(TranscriptUIManager._instance.NpcDieEffect1, this.gameObject.transform.position, Quaternion.identity);
            Destroy(go, 0.86f);
        }
        else
        {
          var  go = Instantiate(TranscriptUIManager._instance.NpcDieEffect2, this.gameObject.transform.position, Quaternion.identity);
            Destroy(go, 0.53f);
        }

        var godie=   Instantiate(TranscriptUIManager._instance.Godie, this.gameObject.transform.position, Quaternion.identity);

        var godie2 = Instantiate(TranscriptUIManager._instance.Godie, this.gameObject.transform.position, Quaternion.identity);

        // The two debris pieces take matching sprites from the two arrays and get opposite
        // FromRight values.
        godie.GetComponent<DeathDebris>().sprite2=TranscriptUIManager._instance.SpritenpcDie[SpriteIndex-1];
        godie.GetComponent<DeathDebris>().FromRight = false;
        godie2.GetComponent<DeathDebris>().sprite2=TranscriptUIManager._instance.SpritenpcDie2[SpriteIndex - 1];
        godie2.GetComponent<DeathDebris>().FromRight = true;


        Destroy(this.gameObject);
    }
}
