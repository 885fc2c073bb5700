/*
 * Moves an enemy shot each physics step, damages the player when it comes close, and destroys it
 * once it drifts far from the camera. Start reads the facing flag only once, so FacesLeft must be
 * set before the first frame. A homing shot (Boolzuizong) first turns its z rotation toward the
 * player and then moves. Nothing moves while TranscriptUIManager._instance.Ended is true.
 */
using UnityEngine;
using Spine;

public class EnemyProjectile : MonoBehaviour 
{

    public bool Boolzuizong;
    public bool Boolshandian;

    public float speedx;
    public float speedy;

    float du;
    Transform TraCamera;


    bool Boolzuoyou;
    public bool FacesLeft
    {
        get
        {
            return Boolzuoyou;
        }

        set
        {
            Boolzuoyou = value;
        }
    }
    void Start()
    {

        TraCamera = GameObject.Find("Main Camera").transform;
        // Facing left flips the skeleton and forces the horizontal speed negative, whatever sign
        // was set before.
        if (Boolzuoyou)
        {
            GetComponent<SkeletonAnimation>().Skeleton.FlipX = true;
            speedx = -Mathf.Abs(speedx);
        }
    }

    void FixedUpdate()
    {
        if (!TranscriptUIManager._instance.Ended)
        {
            if (!Boolzuizong)
            {
                transform.Translate(new Vector2(speedx * Time.deltaTime, speedy * Time.deltaTime));
                // The hit test is a box reaching 0.5 on each axis around the player. A hit deals
                // one point of damage and the shot is gone.
                if (Mathf.Abs(transform.position.y - player._instance.transform.position.y) < 0.5f)
                {
                    if (Mathf.Abs(transform.position.x - player._instance.transform.position.x) < 0.5f)
                    {
                        player._instance.ByDamage(1);
                        Destroy(this.gameObject);
                    }
                }
        
                // With Boolshandian only horizontal alignment counts and the shot is not
                // destroyed, so damage repeats on each physics step the player stays within 0.5 in
                // x.
                if (Boolshandian)
                {
                    if (Mathf.Abs(transform.position.x - player._instance.transform.position.x) < 0.5f)
                    {
                     
                            player._instance.ByDamage(1);
                        
                    }
                }
                // The shot is destroyed once it leaves a window 10 units left or right and 5 units
                // up or down of the camera.
                if (transform.position.y > TraCamera.transform.position.y + 5 || transform.position.y < TraCamera.transform.position.y - 5 || transform.position.x > TraCamera.transform.position.x + 10 || transform.position.x < TraCamera.transform.position.x - 10)
                {

                    Destroy(this.gameObject);
                }
            }
            else
            {
                // This is the angle in degrees between the vertical and the line to the player:
                // asin of |dx| over the distance, positive when the player is to the left. For
                // example, a player 3 left and 4 below gives asin(3/5) = 36.87.
                du = player._instance.transform.position.x < transform.position.x ? Mathf.Asin(Mathf.Abs(player._instance.transform.position.x - transform.position.x) / Mathf.Sqrt(Mathf.Abs(player._instance.transform.position.y - transform.position.y) * Mathf.Abs(player._instance.transform.position.y - transform.position.y) + Mathf.Abs(player._instance.transform.position.x - transform.position.x) * Mathf.Abs(player._instance.transform.position.x - transform.position.x))) * 180 / Mathf.PI : -Mathf.Asin(Mathf.Abs(player._instance.transform.position.x - transform.position.x) / Mathf.Sqrt(Mathf.Abs(player._instance.transform.position.y - transform.position.y) * Mathf.Abs(player._instance.transform.position.y - transform.position.y) + Mathf.Abs(player._instance.transform.position.x - transform.position.x) * Mathf.Abs(player._instance.transform.position.x - transform.position.x))) * 180 / Mathf.PI;

                transform.eulerAngles = new Vector3(0, 0, du);
                // Translate works in local space, so after the rotation, speedx and speedy act
                // along the turned axes.
                transform.Translate(new Vector2(speedx * Time.deltaTime, speedy * Time.deltaTime));
                if (Mathf.Abs(transform.position.y - player._instance.transform.position.y) < 0.5f)
                {
                    if (Mathf.Abs(transform.position.x - player._instance.transform.position.x) < 0.5f)
                    {
                        player._instance.ByDamage(1);
                        Destroy(this.gameObject);
                    }
                }
                if (transform.position.y > TraCamera.transform.position.y + 5 || transform.position.y < TraCamera.transform.position.y - 5 || transform.position.x > TraCamera.transform.position.x + 10 || transform.position.x < TraCamera.transform.position.x - 10)
                {

                    Destroy(this.gameObject);
                }
            }
        }
    }
}
