/*
 * While the game runs and player._instance.BoolOneMap is set, scrolls this object down at Speedy
 * units per second. Once y reaches −7.2, it hides its child "di" if that child exists.
 */
using UnityEngine;

public class MapMove : MonoBehaviour {

    float speedy;
    float h = 7.2f;

    public float Speedy
    {
        get
        {
            return speedy;
        }

        set
        {
            speedy = value;
        }
    }

    // Update is called once per frame
    void Update () {
        if (!TranscriptUIManager._instance.Ended)
        {
            if (player._instance.BoolOneMap)
            {
                if (transform.position.y > -Mathf.Abs(h))
                {
                    transform.Translate(new Vector2(0, -Speedy * Time.deltaTime));
                }

                if (transform.position.y <= -Mathf.Abs(h))
                {
                    if (transform.Find("di") != null)
                        transform.Find("di").gameObject.SetActive(false);
                    // Jumps up by three heights and resets x to 0, so y = −7.3 becomes 14.3.
                    transform.position = new Vector3(0, transform.position.y + h * 3, transform.position.z);
                }
            }
        }
    }
}
