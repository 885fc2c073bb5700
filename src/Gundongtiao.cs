/*
 * Spins this object about z by 5 more degrees each fixed step until Stop is called or the
 * transcript UI reports the game ended; Stop freezes it and maps the angle to a segment from 1 to
 * 7.
 */
using UnityEngine;

public class Gundongtiao : MonoBehaviour {
    float speed = 0;

    bool StopBool;

    void FixedUpdate () {
        if (!TranscriptUIManager._instance.Ended)
        {
            if (StopBool == false)
            {
                speed += 5;
                this.transform.eulerAngles = new Vector3(0, 0, speed);
            }
        }
    }

    //停止滚动并返回结果
    public int Stop()
    {
        StopBool = true;
        int segment = 1;
        // eulerAngles.z reads back within 0–360, so the ever-growing speed wraps: z = 100 lies in
        // (72, 144] and gives 2, while any angle up to 20 gives 7.
        if (this.transform.eulerAngles.z > 20 && this.transform.eulerAngles.z <= 72)
        {
            segment = 1;
        }
        else if (this.transform.eulerAngles.z > 72 && this.transform.eulerAngles.z <= 144)
        {
            segment = 2;
        }
        else if (this.transform.eulerAngles.z > 144 && this.transform.eulerAngles.z <= 216)
        {
            segment = 3;
        }
        else if (this.transform.eulerAngles.z > 216 && this.transform.eulerAngles.z <= 270)
        {
            segment = 4;
        }
        else if (this.transform.eulerAngles.z > 270 && this.transform.eulerAngles.z <= 330)
        {
            segment = 5;
        }
        else if (this.transform.eulerAngles.z > 330 && this.transform.eulerAngles.z <= 360)
        {
            segment = 6;
        }
        else segment = 7;

        return segment;
    }
}
