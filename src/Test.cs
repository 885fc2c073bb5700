/*
 * Plays a 20-second intro on this object, then hands over to the menu. Start reads the stored
 * dianying entry to decide whether IntroObj shows. Update ends the intro early on the skip key or
 * a nonzero UIjiemian; otherwise it runs the countdown on CountdownObj and moves this object
 * through three phases. Each exit shows MenuPanel, load and UiPanel, hides this object, heidi and
 * IntroObj, and drops the sprite and panel references. Only the timeout records the entry as
 * finished.
 */
using UnityEngine;

public class Test : MonoBehaviour { 

    public GameObject MenuPanel;
    public GameObject UiPanel;
    public GameObject load;
    public GameObject CountdownObj;
    public GameObject heidi;
    /// <summary>
    /// Set once the last phase has placed the object at its start point, so the jump to (-10, 0)
    /// happens on one frame only.
    /// </summary>
    private bool BoolOne;
    public GameObject IntroObj;
    /// <summary>
    /// Seven countdown frames, one per time band in Update; indexes 0 to 6 are read.
    /// </summary>
    public Sprite[] SpriteAry = new Sprite[7];
    /// <summary>
    /// One sprite per movement phase of this object.
    /// </summary>
    public Sprite[] SpriteAry2 = new Sprite[3];
    private SpriteRenderer spriteRenderdr;
    private SpriteRenderer spriteRenderdr2;
    /// <summary>
    /// Seconds left; every band boundary in Update is measured down from this starting value of 20.
    /// </summary>
    private float FloatTime = 20;
    // Use this for initialization
    void Awake()
    {

    }
	void Start () {

        IntroObj.SetActive(true);

        // IntroObj stays visible only when the sequence has already been marked finished.
        if (UiDataStore.GetInstance().loadUiData("dianying").finish != 1)
        {
            IntroObj.SetActive(false);

        }

        // The own renderer shows the SpriteAry2 phases, CountdownObj's renderer the SpriteAry
        // countdown.
        spriteRenderdr = GetComponent<SpriteRenderer>();
        spriteRenderdr2 = CountdownObj.GetComponent<SpriteRenderer>();
        heidi.SetActive(true);
	}
	
	// Update is called once per frame
    void Update()
    {

        // The skip key works only after one full run, and is read on release.
        if (UiDataStore.GetInstance().loadUiData("dianying").finish == 1)
        {
            if (Input.GetKeyUp(KeyCode.Return) || Input.GetKeyUp(KeyCode.JoystickButton0))
            {
                IntroObj.SetActive(false);
                this.gameObject.SetActive(false);
                MenuPanel.SetActive(true);
                heidi.SetActive(false);

                load.SetActive(true);
                UiPanel.SetActive(true);

                for (int i = 0; i < SpriteAry.Length; i++)
                {
                    SpriteAry[i] = null;
                }
                for (int j = 0; j < SpriteAry2.Length; j++)
                {
                    SpriteAry2[j] = null;
                }
                // Returning right after this is needed because the timed code below dereferences
                // heidi, MenuPanel and load, now null.
                MenuPanel = null;
                CountdownObj = null;
                UiPanel = null;
                heidi = null;
                load = null;
                return;
            }
           
        }
        // A nonzero UIjiemian ends the sequence at once, without marking it finished.
        if (Tools.Getinstance().UIjiemian != 0)
        {
            IntroObj.SetActive(false);
            this.gameObject.SetActive(false);
            heidi.SetActive(false);
            MenuPanel.SetActive(true);

            load.SetActive(true);
            UiPanel.SetActive(true);

            for (int i = 0; i < SpriteAry.Length; i++)
            {
                SpriteAry[i] = null;
            }
            for (int j = 0; j < SpriteAry2.Length; j++)
            {
                SpriteAry2[j] = null;
            }
            MenuPanel = null;
            CountdownObj = null;
            UiPanel = null;
            heidi = null;
            load = null;
            return;
        }



        // Bands use an inclusive upper and exclusive lower bound, so each value hits one sprite;
        // e.g. 12.5 selects SpriteAry[2]. The 11 to 9 band lasts only two seconds.
        FloatTime -= Time.deltaTime;
        if (FloatTime <= 20f && FloatTime > 17f)
        {
            spriteRenderdr2.sprite = SpriteAry[0];
        }
        else if (FloatTime <= 17f && FloatTime > 14)
        {
            spriteRenderdr2.sprite = SpriteAry[1];

        }
        else if (FloatTime <= 14 && FloatTime > 11)
        {
            spriteRenderdr2.sprite = SpriteAry[2];
        }
        else if (FloatTime <= 11 && FloatTime > 9)
        {
            spriteRenderdr2.sprite = SpriteAry[3];
        }
        else if (FloatTime <= 9 && FloatTime > 6)
        {
            spriteRenderdr2.sprite = SpriteAry[4];

        }
        else if (FloatTime <= 6 && FloatTime > 3)
        {
            spriteRenderdr2.sprite = SpriteAry[5];
        }
        else if (FloatTime <= 3)
        {
            spriteRenderdr2.sprite = SpriteAry[6];
        }
        
        // Above 16 s it slides right at 3 units per second, from 16 to 13 it drops at 2, from 13
        // to 7 it is pinned at the origin, and below 7 it restarts at x = -10 moving right at 2.8.
        if (FloatTime >= 13)
        {
            spriteRenderdr.sprite = SpriteAry2[0];
            if (FloatTime > 16)
            {
                this.transform.Translate(new Vector2(3 * Time.deltaTime, 0));
                
            }
            else
            {
                                
                this.transform.Translate(new Vector2(0, -2 * Time.deltaTime));

            }

        }
        else if (FloatTime >= 7)
        {
            this.transform.position = new Vector2(0, 0);
            spriteRenderdr.sprite = SpriteAry2[1];
        }
        else
        {
            if (!BoolOne)
            {
                this.transform.position = new Vector2(-10, 0);
                BoolOne = true;
            }
            
            this.transform.Translate(new Vector2(2.8f * Time.deltaTime, 0));
            spriteRenderdr.sprite = SpriteAry2[2];
        }


        // Deactivating this object stops later Update calls, so this teardown runs once.
        if (FloatTime <= 0)
        {
            this.gameObject.SetActive(false);
            heidi.SetActive(false);

            MenuPanel.SetActive(true);

            load.SetActive(true);
            UiPanel.SetActive(true);
            IntroObj.SetActive(false);
            for (int i = 0; i < SpriteAry.Length; i++)
            {
                SpriteAry[i] = null;
            }
            for (int j = 0; j < SpriteAry2.Length; j++)
            {
                SpriteAry2[j] = null;
            }
            MenuPanel = null;
            CountdownObj = null;
            UiPanel = null;
            heidi = null;
            load = null;
            // Persisting finish = 1 unlocks the skip key and IntroObj on later runs.
            if (UiDataStore.GetInstance().loadUiData("dianying").finish != 1)
            {
                UiDataStore.GetInstance().WriteUiDate("dianying", csenum.finish, 1);
             
            }
        }
            
    }
}
