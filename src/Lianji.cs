using UnityEngine;

public class Lianji : MonoBehaviour {

    public GameObject digitPrefab;
    public GameObject labelPrefab;
    public Sprite[] numberArray;
    public Sprite[] lianjiArray;
    GameObject goo;
    GameObject goo2;
    GameObject goo3;

    int a;

    /// <summary>
    /// Rebuilds the combo display each call; numbers above 99 are ignored and the previous display
    /// stays.
    /// </summary>
    public void Number(int number)
    {
        if (number > 99)
        {
            return;
        }
        //只有一位数
        if (number < 10)
        {
            if (goo != null)
            {
                Destroy(goo);
            }
            if (goo2 != null)
            {
                Destroy(goo2);
            }
            if (goo3 != null)
            {
                Destroy(goo3);
            }
            // The label is recreated alongside the digit so it restarts its own pulse and lifetime
            // with each new count.
            goo = (GameObject)Instantiate(digitPrefab, transform.position, Quaternion.identity);
            goo3 = (GameObject)Instantiate(labelPrefab, new Vector3(transform.position.x - 1.5f, transform.position.y, -1.9f), Quaternion.identity);
            // labelPrefab must already carry Lianji2, otherwise GetComponent returns null here.
            goo3.GetComponent<Lianji2>().LianjiArray = lianjiArray;
            goo.GetComponent<SpriteRenderer>().sprite = numberArray[number];
            goo.transform.parent = gameObject.transform;
            goo.AddComponent<Lianji2>();
        }
        //两位数：个位和十位
        if (number >= 10)
        {
            if (goo != null)
            {
                Destroy(goo);
            }
            if (goo2 != null)
            {
                Destroy(goo2);
            }
            if (goo3 != null)
            {
                Destroy(goo3);
            }
            //获取个位数后创建图片
            goo = (GameObject)Instantiate(digitPrefab, transform.position, Quaternion.identity);
            goo.GetComponent<SpriteRenderer>().sprite = numberArray[number % 10];
            //十位数在个位数左侧创建
            goo2 = (GameObject)Instantiate(digitPrefab, new Vector3(goo.transform.position.x - (goo.GetComponent<SpriteRenderer>().sprite.rect.width / 100), goo.transform.position.y, -2), Quaternion.identity);
            //获取十位数后创建图片
            goo2.GetComponent<SpriteRenderer>().sprite = numberArray[number / 10];
            goo3 = (GameObject)Instantiate(labelPrefab, new Vector3(transform.position.x - 1.5f, transform.position.y, -1.9f), Quaternion.identity);
            goo3.GetComponent<Lianji2>().LianjiArray = lianjiArray;
            goo.transform.parent = gameObject.transform;
            goo2.transform.parent = gameObject.transform;
            // Digits get a fresh Lianji2 each time, so each one pulses and destroys itself after
            // two seconds on its own.
            goo.AddComponent<Lianji2>();
            goo2.AddComponent<Lianji2>();


        }
    }
}
