/*
 * Handles purchase results through one lazily created shared instance. successPay adds the price
 * to the stored spend total and grants the purchase. cancelPay restores the interface. Both branch
 * on whether the "UI" scene is active (ActivityRewardController) or a level scene is
 * (TranscriptUIManager).
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class SbyPort : MonoBehaviour {
	public static SbyPort port;

	/// <summary>
	/// Creates the shared instance on the first call and returns that same instance afterwards.
	/// </summary>
	public static SbyPort getDistance(){
		if (port == null) {
			port = new SbyPort ();
			
		}
		
		return port;
	}

	public void setVersion(string _str){
		UIManager._intance.verLabel.text = "ver:"+_str;
	}

	//完成支付
	private void successPay(string a){	
		// The spend total 1167 grows by the price in yuan that the confirm text of pay code a gives.
		int[] yuan = { 15, 20, 20, 15, 10, 10, 5, 20, 1, 20, 20, 15, 6, 2, 8, 4, 6, 10 };
		// a must parse to an index from 0 to 17 in yuan, or the parse or the lookup throws.
		UiDataStore.GetInstance().WriteUiDate("1167",csenum.finish,UiDataStore.GetInstance().loadUiData("1167").finish + yuan[int.Parse(a)]);
		if (SceneManager.GetActiveScene().name == "UI") {
			UIManager._intance.hand.GetComponent<ActivityRewardController> ().Ended = false;
			UIManager._intance.hand.GetComponent<ActivityRewardController> ().Buy();
			UIManager._intance.quan.gameObject.SetActive (false);
		} else {
			TranscriptUIManager._instance.Ended = false;
			TranscriptUIManager._instance.Hand.GetComponent<TranscriptHand> ().end = false;
			TranscriptUIManager._instance.Buy();

			TranscriptUIManager._instance.quan.gameObject.SetActive (false);


		}
	}

	//取消支付
	private void cancelPay(string a){
		// On cancel the same flags are cleared and quan is hidden, but Tishi2 or Buy3 runs instead
		// of Buy.
		if (SceneManager.GetActiveScene().name == "UI") {
			UIManager._intance.hand.GetComponent<ActivityRewardController> ().Ended = false;
			UIManager._intance.quan.gameObject.SetActive (false);
			UIManager._intance.hand.GetComponent<ActivityRewardController> ().Tishi2 ();
		}else{
			TranscriptUIManager._instance.Ended = false;
			TranscriptUIManager._instance.Hand.GetComponent<TranscriptHand> ().end = false;
			TranscriptUIManager._instance.quan.gameObject.SetActive (false);
			TranscriptUIManager._instance.Buy3 ();
		}


	}
}
