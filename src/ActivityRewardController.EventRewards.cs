/*
 * Lays out and labels the event-reward panel: grid positions, where the selection marker sits, and
 * each reward button's sprite. leftNumShu picks the event tab (values 0 to 3), and when isLeft is
 * false, rightNumShu picks a button inside that tab's right-hand array. cachedY shifts the current
 * grid vertically, and ResAllPos clears that shift. PanduanBtnName reads progress and claim flags
 * from UiDataStore and, for most tabs, passes them through Panduan to choose each button's sprite.
 */
using UnityEngine;

public partial class ActivityRewardController : MonoBehaviour
{
	private void SetPos()
	{
		// Only the current tab's grid is moved by cachedY; tab 1's grid is not moved here, and
		// aixinshuObj is shown only for tab 2. Values outside 0 to 3 change nothing.
		switch (leftNumShu)
		{
			case 0:
				huodongGrid1.transform.localPosition = new Vector2(220, -40 + cachedY);
				aixinshuObj.SetActive(false);
				break;
			case 1:
				aixinshuObj.SetActive(false);
				break;
			case 2:
				huodongGrid3.transform.localPosition = new Vector2(220, -40 + cachedY);
				aixinshuObj.SetActive(true);
				break;
			case 3:
				huodongGrid4.transform.localPosition = new Vector2(220, -40 + cachedY);
				aixinshuObj.SetActive(false);
				break;

			default:
				break;
		}
	}

	private void ResAllPos()
	{
		// Zeroing cachedY means a later SetPos places the current grid at exactly (220, -40).
		limit = 0;
		cachedY = 0;
		huodongGrid1.transform.localPosition = new Vector2(220, -40 );
		huodongGrid2.transform.localPosition = new Vector2(220, -40 );
		huodongGrid3.transform.localPosition = new Vector2(220, -40 );
		huodongGrid4.transform.localPosition = new Vector2(220, -40 );

	}
	private void ShowSelect()
	{
		if (isLeft)
		{
			// In the left column the marker follows the left button at leftNumShu. Otherwise it
			// follows button rightNumShu in the current tab's right-hand array, so rightNumShu
			// must stay within that array's bounds.
			transform.position = UIManager._intance.huoDongLeftBtn[leftNumShu].transform.position;
		}
		else
		{
			switch (leftNumShu)
			{
				case 0:
					transform.position = UIManager._intance.huoDongRightBtnArrays1[rightNumShu].transform.position;
					break;
				case 1:
					transform.position = UIManager._intance.huoDongRightBtnArrays2[rightNumShu].transform.position;
					break;
				case 2:
					transform.position = UIManager._intance.huoDongRightBtnArrays3[rightNumShu].transform.position;
					break;
				case 3:
					transform.position = UIManager._intance.huoDongRightBtnArrays4[rightNumShu].transform.position;
					break;

				default:
					break;
			}

		}
	}

	/// <summary>
	/// Compares the progress counter stored under _cunchuAll with the threshold _renwu. Once the
	/// threshold is met, a finish of 1 under _cunchuID means the reward was claimed (yilingqu), and
	/// any other value leaves it claimable (lingqu). Below the threshold the button shows
	/// quwancheng. Each sprite gets its own fixed size; for example, tongguan at 4 with threshold 5
	/// gives quwancheng at 93x38.
	/// </summary>
	void Panduan(string _cunchuAll, int _renwu, string _cunchuID, GameObject _btn)
	{
		if (UiDataStore.GetInstance().loadUiData(_cunchuAll).finish >= _renwu)
		{
			if (UiDataStore.GetInstance().loadUiData(_cunchuID).finish != 1)
			{
				_btn.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "lingqu";
				_btn.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(64, 38);
			}
			else
			{
				_btn.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "yilingqu";
				_btn.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(90, 36);
			}
		}
		else
		{
			_btn.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "quwancheng";
			_btn.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(93, 38);
		}
	}

	private void PanduanBtnName()
	{


		// Tabs 0, 2 and 3 each map eight buttons to rising thresholds on one shared counter, each
		// button with its own claim key. For example, with tongguan at 10, buttons 0 to 3 of the
		// first array pass and buttons 4 to 7 show quwancheng.
		switch (leftNumShu)
		{
			case 0:
				Panduan("tongguan", 1, "1141", UIManager._intance.huoDongRightBtnArrays1[0]);
				Panduan("tongguan", 3, "1142", UIManager._intance.huoDongRightBtnArrays1[1]);
				Panduan("tongguan", 5, "1143", UIManager._intance.huoDongRightBtnArrays1[2]);
				Panduan("tongguan", 10, "1144", UIManager._intance.huoDongRightBtnArrays1[3]);
				Panduan("tongguan", 15, "1145", UIManager._intance.huoDongRightBtnArrays1[4]);
				Panduan("tongguan", 20, "1146", UIManager._intance.huoDongRightBtnArrays1[5]);
				Panduan("tongguan", 25, "1147", UIManager._intance.huoDongRightBtnArrays1[6]);
				Panduan("tongguan", 30, "1148", UIManager._intance.huoDongRightBtnArrays1[7]);
				break;
			case 1:
				// Tab 1 has a single button. While key 1149 has finish 0, it shows lingqu if vip
				// has finish 1 and quwancheng otherwise; any nonzero 1149 value shows yilingqu.
				// This path never calls SetDimensions, so the sprite keeps whatever size it last
				// had.
				if (UiDataStore.GetInstance().loadUiData("1149").finish == 0)
				{
					if (UiDataStore.GetInstance().loadUiData("vip").finish == 1)
					{
						UIManager._intance.huoDongRightBtnArrays2[0].transform.Find("Sprite").GetComponent<UISprite>().spriteName = "lingqu";
					}
					else
					{
						UIManager._intance.huoDongRightBtnArrays2[0].transform.Find("Sprite").GetComponent<UISprite>().spriteName = "quwancheng";

					}
				}
				else
				{
					UIManager._intance.huoDongRightBtnArrays2[0].transform.Find("Sprite").GetComponent<UISprite>().spriteName = "yilingqu";
				}
				break;
			case 2:
				Panduan("1150", 1, "1151", UIManager._intance.huoDongRightBtnArrays3[0]);
				Panduan("1150", 2, "1152", UIManager._intance.huoDongRightBtnArrays3[1]);
				Panduan("1150", 3, "1153", UIManager._intance.huoDongRightBtnArrays3[2]);
				Panduan("1150", 5, "1154", UIManager._intance.huoDongRightBtnArrays3[3]);
				Panduan("1150", 7, "1155", UIManager._intance.huoDongRightBtnArrays3[4]);
				Panduan("1150", 10, "1156", UIManager._intance.huoDongRightBtnArrays3[5]);
				Panduan("1150", 15, "1157", UIManager._intance.huoDongRightBtnArrays3[6]);
				Panduan("1150", 18, "1158", UIManager._intance.huoDongRightBtnArrays3[7]);
				break;
			case 3:
				Panduan("1167", 5, "1159", UIManager._intance.huoDongRightBtnArrays4[0]);
				Panduan("1167", 10, "1160", UIManager._intance.huoDongRightBtnArrays4[1]);
				Panduan("1167", 15, "1161", UIManager._intance.huoDongRightBtnArrays4[2]);
				Panduan("1167", 20, "1162", UIManager._intance.huoDongRightBtnArrays4[3]);
				Panduan("1167", 25, "1163", UIManager._intance.huoDongRightBtnArrays4[4]);
				Panduan("1167", 30, "1164", UIManager._intance.huoDongRightBtnArrays4[5]);
				Panduan("1167", 40, "1165", UIManager._intance.huoDongRightBtnArrays4[6]);
				Panduan("1167", 50, "1166", UIManager._intance.huoDongRightBtnArrays4[7]);
				break;

			default:
				break;
		}
	}
}
