/*
 * A pickup target that paces sideways across a 10-unit band centred on the camera. When killed
 * through the ByDamage Die override, it plays one of two death effects and grants a reward chosen
 * by IntType.
 */
using UnityEngine;

public class NpcCoin : ByDamage {

    private Transform traCamera;
    public int IntType;
    private float speed = 2f;
    // Use this for initialization
    void Start()
    {
        traCamera = GameObject.Find("Main Camera").transform;
        health = 1;
    }
    void FixedUpdate()
    {
        if (!TranscriptUIManager._instance.Ended)
        {
            // The sign of speed only changes past the band edges at camera x ± 5, so the pickup
            // turns around one step after crossing an edge.
            if (this.transform.position.x > traCamera.transform.position.x + 5)
            {
                speed = -Mathf.Abs(speed);
            }
            if (this.transform.position.x < traCamera.transform.position.x - 5)
            {
                speed = Mathf.Abs(speed);
            }
            this.transform.Translate(new Vector3(speed * Time.deltaTime, 0, 0));
        }
    }

    public override void Die()
    {
        // The integer Range(0, 101) yields 0 to 100, so values 51 to 100 (50 of 101 outcomes) pick
        // the first effect.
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
		
		// IntType 0 adds a coin, 1 calls Addzhadan and 2 adds health; any other value grants no
		// reward.
		if(IntType == 0)
		{
			TranscriptUIManager._instance.AddCoin ();
		}
		if(IntType == 1)
		{
			TranscriptUIManager._instance.Addzhadan();
		}
		if(IntType == 2)
		{
			TranscriptUIManager._instance.AddHp();
		}
		
        Destroy(this.gameObject);
    }

}
