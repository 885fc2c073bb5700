/*
 * Card-reveal click handlers roll fresh rewards into Intkapai on every click. Then they either
 * play a card's Spine animation with kapaiEvent run on completion, pay out the first reward and
 * end the game, or open the buy panel to claim everything. A coroutine reloads the first scene and
 * frees unused assets.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Spine;

public partial class TranscriptUIManager : MonoBehaviour
{
    #region 点击卡牌
    public void click19()
    {
        // Intkapai[0] lands in 100..1000 because the int Range excludes its maximum, and slots 1
        // to 3 land in 1000..29999.
        Intkapai[0] = UnityEngine.Random.Range(100, 1001);
        Intkapai[1] = UnityEngine.Random.Range(1000, 30000);
        Intkapai[2] = UnityEngine.Random.Range(1000, 30000);
        Intkapai[3] = UnityEngine.Random.Range(1000, 30000);
        // Slot 4 takes the remainder so that slots 1 to 4 add to 100000; for example, 10000, 20000
        // and 15000 leave 55000, and the slot always stays between 10003 and 97000.
        Intkapai[4] = 100000 - Intkapai[1] - Intkapai[2] - Intkapai[3];
        kaipaiGo.transform.Find("ka4/kapai4").GetComponent<SkeletonAnimation>().AnimationName = "animation";
        // kapaiEvent runs when this card's Spine animation completes.
        kaipaiGo.transform.Find("ka4/kapai4").GetComponent<SkeletonAnimation>().state.Complete += new Spine.AnimationState.CompleteDelegate(kapaiEvent);

    }
    public void click20()
    {
        Intkapai[0] = UnityEngine.Random.Range(100, 1001);
        Intkapai[1] = UnityEngine.Random.Range(1000, 30000);
        Intkapai[2] = UnityEngine.Random.Range(1000, 30000);
        Intkapai[3] = UnityEngine.Random.Range(1000, 30000);
        Intkapai[4] = 100000 - Intkapai[1] - Intkapai[2] - Intkapai[3];
        kaipaiGo.transform.Find("ka5/kapai5").GetComponent<SkeletonAnimation>().AnimationName = "animation";
        kaipaiGo.transform.Find("ka5/kapai5").GetComponent<SkeletonAnimation>().state.Complete += new Spine.AnimationState.CompleteDelegate(kapaiEvent);
    }
    public void click21()
    {
        Intkapai[0] = UnityEngine.Random.Range(100, 1001);
        Intkapai[1] = UnityEngine.Random.Range(1000, 30000);
        Intkapai[2] = UnityEngine.Random.Range(1000, 30000);
        Intkapai[3] = UnityEngine.Random.Range(1000, 30000);
        Intkapai[4] = 100000 - Intkapai[1] - Intkapai[2] - Intkapai[3];
        Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.Four;

        kaipaiGo.gameObject.SetActive(false);
        // The coin label text must parse as an integer, or int.Parse throws before EndGame runs.
        CoinLabel.text = string.Empty + (int.Parse(CoinLabel.text) + Intkapai[0]);
        EndGame();
    }
    public void click22()
    {
        Intkapai[0] = UnityEngine.Random.Range(100, 1001);
        Intkapai[1] = UnityEngine.Random.Range(1000, 30000);
        Intkapai[2] = UnityEngine.Random.Range(1000, 30000);
        Intkapai[3] = UnityEngine.Random.Range(1000, 30000);
        Intkapai[4] = 100000 - Intkapai[1] - Intkapai[2] - Intkapai[3];
        kaipaiGo.SetActive(false);
        Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.Buy;
        _buytype = buytype.quanbulingqu;
        buyGo.transform.Find("Panel/Sprite").GetComponent<UISprite>().spriteName = "qblq2";
        // The shown total matches slots 1 to 4, which always sum to 100000.
        buyGo.transform.Find("Panel/Sprite/Label").GetComponent<UILabel>().text = "100000";
        buyGo.transform.Find("Panel/Label").GetComponent<UILabel>().text = "是否花费8" + UiDataStore.GetInstance().VirtualCurrency + "领取全部奖励？";
        buyGo.SetActive(true);
    }
    #endregion

    IEnumerator LoadSceness()
    {
        yield return new WaitForSeconds(0);
        // LoadScene finishes on the next frame, so the reset and unload below still run during
        // this frame.
        UnityEngine.SceneManagement.SceneManager.LoadScene(0);
        ResetReferences();
        Resources.UnloadUnusedAssets();
    }
}
