/*
 * Flings a piece of debris sideways and upward, then lets it fall as its vertical speed drops each
 * physics step, until it sinks 5 units below the camera and is destroyed. PatrolNpc.Die sets
 * sprite2 and FromRight right after Instantiate, before Start runs, so Start can apply them.
 */
using UnityEngine;

public class DeathDebris : MonoBehaviour {
    private Sprite sprite;
    public Sprite sprite2
    {
        get { return sprite; }
        set { sprite = value; }
    }
    private bool Boolzuoyou;
    public bool FromRight
    {
        get { return Boolzuoyou; }
        set { Boolzuoyou = value; }
    }
    private Transform TraCamera;
    private float speedy = 5;
    private float speedx = 2;
    // Use this for initialization
    void Start () {
        TraCamera = GameObject.FindWithTag("MainCamera").transform;
        if (!Boolzuoyou)
        {
            this.transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = sprite;
            this.transform.GetChild(0).eulerAngles = new Vector3(0, 0, Random.Range(-70f, 70f));
            // FromRight false gives a negative speedx, sending the piece left; true sends it
            // right.
            speedx = -Mathf.Abs(speedx);
        }
        else
        {
            this.transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = sprite;
            this.transform.GetChild(0).eulerAngles = new Vector3(0, 0, Random.Range(-70f, 70f));
            speedx = Mathf.Abs(speedx);
        }
    }
	
	void FixedUpdate () {
        if (!TranscriptUIManager._instance.Ended)
        {
            // speedy starts at 5 and loses 0.14 per step, so it turns negative on step 36 (5 - 36
            // * 0.14 = -0.04). From then on the sideways drift is a fixed 0.5 in the original
            // direction.
            speedy = speedy - 0.14f;
            if (speedy < 0)
            {
                if (!Boolzuoyou)
                {
                    speedx = -0.5f;
                }
                else
                {
                    speedx = 0.5f;
                }
            }
            transform.Translate(new Vector2(speedx * Time.deltaTime, speedy * Time.deltaTime));
            if (this.transform.localPosition.y < TraCamera.localPosition.y-5f)
            {
                Destroy(this.gameObject);
            }
        }
	}
}
