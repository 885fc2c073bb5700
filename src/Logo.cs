/*
 * Counts down two seconds and then swaps this object for dianying, unless Tools reports a nonzero
 * UIjiemian, which shows the background, load and UI objects instead.
 */
using UnityEngine;
using UnityEngine.Serialization;

public class Logo : MonoBehaviour {
	
	public GameObject dianying;
	[FormerlySerializedAs("bj")]
	public GameObject Background;

	public GameObject UI;


	public GameObject load;


	private float time=2;

	void Start()
	{
  
	}
	void Update () {

		time-=Time.deltaTime;

		if(time<=0)
		{
			dianying.SetActive(true);
			this.gameObject.SetActive(false);
		}
		// Runs after the timer check, so in a frame where both hold, this branch wins and turns
		// dianying back off.
		if(Tools.Getinstance().UIjiemian!=0)
		{

			Background.SetActive(true);

			load.SetActive(true);

			UI.SetActive(true);
			dianying.SetActive(false);

			this.gameObject.SetActive(false);

			dianying=null;
			Background=null;
			load=null;
			UI=null;
			return;
		}



	}
}
