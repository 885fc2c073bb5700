/*
 * Makes its object pulse in scale for two seconds and then destroys it, and pauses while the game
 * has ended. Setting Boolqie stops the pulse and instead cycles the child "lianjiSprite" through
 * the frames set by LianjiArray every 0.1 seconds.
 */
using UnityEngine;

public class Lianji2 : MonoBehaviour {
    //连击数字控制器

    float floatTime = 2f;

    float floatDa = 1f;
    bool BoolDa;

    float SpriteTime = 0.1f;
    Sprite[] lianjiArray;

    public bool Boolqie;
    int frameIndex;

    public Sprite[] LianjiArray
    {
        set { lianjiArray = value; }
    }

    // Update is called once per frame
    void Update()
    {
        if (!TranscriptUIManager._instance.Ended)
        {
            floatTime -= Time.deltaTime;

            if (Boolqie == false && floatTime>0)
            {
                if(BoolDa==false)
                {
                    // The scale changes per frame, not per second: from 1 it drops by 0.4 to 0.6,
                    // then climbs by 0.2 until it reaches at least 1.5, then drops again.
                    floatDa -= 0.4f;
                }
                else
                {
                    floatDa += 0.2f;
                }
                if (floatDa <= 0.8f)
                    BoolDa = true;
                if (floatDa >= 1.5f)
                    BoolDa = false;

                gameObject.transform.localScale = new Vector3(floatDa, floatDa, floatDa);
            }



            if (floatTime <= 0)
            {
                // These resets come just before Destroy, which takes effect at the end of the
                // frame, so the frame-cycling block below can still run this frame.
                BoolDa = false;

                floatDa = 1f;
                gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
                floatTime = 2f;
                Destroy(gameObject);
            }

            if (Boolqie)
            {
                SpriteTime -= Time.deltaTime;
                if (SpriteTime <= 0)
                {
                    frameIndex += 1;
                    // Wraps the frame index so lianjiArray loops; an empty array leaves frameIndex at 0
                    // and indexing then fails.
                    if (frameIndex >= lianjiArray.Length)
                    {
                        frameIndex = 0;
                    }
                    transform.Find("lianjiSprite").GetComponent<SpriteRenderer>().sprite = lianjiArray[frameIndex];
                    SpriteTime = 0.1f;
                }
            }
        }
    }
}
