/*
 * Shows a number from 0 to 99 as digit sprites parented to this object, plus a separate label
 * object, and destroys the previous display on every accepted call. Each digit gets a Lianji2
 * added, so it pulses and removes itself after two seconds. The label's Lianji2 receives
 * lianjiArray as its animation frames.
 */
using UnityEngine;

public class Lianji : MonoBehaviour {

    public GameObject digitPrefab;
    public GameObject labelPrefab;
    public Sprite[] numberArray;
    public Sprite[] lianjiArray;
    GameObject onesDigit;
    GameObject tensDigit;
    GameObject label;

    int a;

    public void Number(int number)
    {
        // Values above 99 return early and leave the current display in place.
        if (number > 99)
        {
            return;
        }
        //只有一位数
        if (number < 10)
        {
            if (onesDigit != null)
            {
                Destroy(onesDigit);
            }
            if (tensDigit != null)
            {
                Destroy(tensDigit);
            }
            if (label != null)
            {
                Destroy(label);
            }
            onesDigit = Instantiate(digitPrefab, transform.position, Quaternion.identity);
            // The label sits 1.5 units to the left at z −1.9 and, unlike the digits, is not
            // parented.
            label = Instantiate(labelPrefab, new Vector3(transform.position.x - 1.5f, transform.position.y, -1.9f), Quaternion.identity);
            label.GetComponent<Lianji2>().LianjiArray = lianjiArray;
            onesDigit.GetComponent<SpriteRenderer>().sprite = numberArray[number];
            onesDigit.transform.parent = gameObject.transform;
            onesDigit.AddComponent<Lianji2>();
        }
        //两位数：个位和十位
        if (number >= 10)
        {
            if (onesDigit != null)
            {
                Destroy(onesDigit);
            }
            if (tensDigit != null)
            {
                Destroy(tensDigit);
            }
            if (label != null)
            {
                Destroy(label);
            }
            //获取个位数后创建图片
            onesDigit = Instantiate(digitPrefab, transform.position, Quaternion.identity);
            // For 47 the ones digit uses numberArray[7] and the tens digit uses numberArray[4].
            // The tens digit is shifted left of the ones digit by the ones sprite's pixel width
            // divided by 100, so a 60-pixel sprite moves it 0.6 units, at z −2.
            onesDigit.GetComponent<SpriteRenderer>().sprite = numberArray[number % 10];
            //十位数在个位数左侧创建
            tensDigit = Instantiate(digitPrefab, new Vector3(onesDigit.transform.position.x - (onesDigit.GetComponent<SpriteRenderer>().sprite.rect.width / 100), onesDigit.transform.position.y, -2), Quaternion.identity);
            //获取十位数后创建图片
            tensDigit.GetComponent<SpriteRenderer>().sprite = numberArray[number / 10];
            label = Instantiate(labelPrefab, new Vector3(transform.position.x - 1.5f, transform.position.y, -1.9f), Quaternion.identity);
            label.GetComponent<Lianji2>().LianjiArray = lianjiArray;
            onesDigit.transform.parent = gameObject.transform;
            tensDigit.transform.parent = gameObject.transform;
            onesDigit.AddComponent<Lianji2>();
            tensDigit.AddComponent<Lianji2>();


        }
    }
}
