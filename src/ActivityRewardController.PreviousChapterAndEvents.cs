/*
 * Drives two parts of a menu screen: stepping back through five story chapters on panel
 * Jiemian[7], and keyboard navigation of the activity panel. PreviousStage moves _juqingtype one
 * chapter back, wrapping from the first chapter to the fifth. It then redraws the eight slots, the
 * chest sprite and the chest's star total from the finish and cishu values that UiDataStore holds
 * under juqing keys. MoveForHuodong reads the arrow keys and moves either the left tab index
 * leftNumShu or the right item index rightNumShu, adjusting the scroll value cachedY and the flag
 * limit on the way. It then calls ShowLeftKuang, PanduanBtnName, ShowSelect and ClickOnBtnHuodong
 * in that order, and ShowLeftKuang makes the visible grid, highlight frame and texts follow
 * leftNumShu.
 */
using UnityEngine;

public partial class ActivityRewardController : MonoBehaviour
{
	/// <summary>
	/// Steps back one chapter and redraws the chapter view in three passes: slot contents and
	/// labels, the chest sprite, and the chest total. If _juqingtype holds none of the five chapter
	/// values, the chain below leaves it as is, no case in any switch matches, and nothing is
	/// redrawn.
	/// </summary>
	private void PreviousStage()
	{
		// The chain runs Fifth, Fourth, three, Row2, FirstStage, then back to FifthStage. It is an
		// else-if chain, so each call moves exactly one step.
		if (_juqingtype == juqingtype.FifthStage)
		{
			_juqingtype = juqingtype.FourthStage;
		}
		else if (_juqingtype == juqingtype.FourthStage)
		{
			_juqingtype = juqingtype.three;
		}
		else if (_juqingtype == juqingtype.three)
		{
			_juqingtype = juqingtype.Row2;
		}
		else if (_juqingtype == juqingtype.Row2)
		{
			_juqingtype = juqingtype.FirstStage;
		}
		else if (_juqingtype == juqingtype.FirstStage)
		{
			// Wraps around: going back from the first chapter lands on the fifth, so repeated
			// calls cycle through all five without stopping.
			_juqingtype = juqingtype.FifthStage;
		}
		// Each case reads eight consecutive juqing keys for its chapter and writes them into the
		// same eight slot objects guan1..guan8, so the slots are reused by every chapter.
		switch (_juqingtype)
		{
		case juqingtype.FirstStage:
			// Chapter 1 uses keys juqing1..juqing8, and slot i is the same as key i.
			for (int i = 1; i < 9; i++)
			{
				// Both branches set the shuo object, so a slot never keeps the state left by the
				// chapter shown before. A finish of 1 hides it, and any other value shows it.
				if (UiDataStore.GetInstance().loadUiData("juqing" + i).finish == 1)
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + i).Find("shuo")
						.gameObject.SetActive(false);
				}
				else
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + i).Find("shuo")
						.gameObject.SetActive(true);
				}
				// These three checks together pick the sprite names from cishu. 0 gives
				// "3","3","3". 1 gives "2","3","3". 2 gives "2","2","3". 3 gives "2","2","2". So
				// for 0..3 the number of sprites named "2" equals cishu. Any other value sets
				// Sprite2 and Sprite3 to "3" and leaves Sprite with whatever name it had before.
				if (UiDataStore.GetInstance().loadUiData("juqing" + i).cishu == 1)
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + i).Find("Sprite")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + i).Find("Sprite2")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
				}
				else if (UiDataStore.GetInstance().loadUiData("juqing" + i).cishu == 0)
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + i).Find("Sprite")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + i).Find("Sprite2")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + i).Find("Sprite3")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
				}
				else
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + i).Find("Sprite2")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + i).Find("Sprite3")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
				}
				// For cishu 2 this turns the first two sprites to "2", and Sprite3 keeps the "3"
				// set above. For every other value the else branch writes "3" to Sprite3 again,
				// which the cishu 3 block below then overrides.
				if (UiDataStore.GetInstance().loadUiData("juqing" + i).cishu == 2)
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + i).Find("Sprite")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + i).Find("Sprite2")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
				}
				else
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + i).Find("Sprite3")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
				}
				// Runs after the checks above, so for cishu 3 it overrides their "3" names and all
				// three sprites end as "2".
				if (UiDataStore.GetInstance().loadUiData("juqing" + i).cishu == 3)
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + i).Find("Sprite")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + i).Find("Sprite2")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + i).Find("Sprite3")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
				}
			}
			// The label is the chapter number plus the slot number. For example, slot 5 reads
			// "1-5". The modulo 9 never changes i here, because i stays within 1..8.
			for (int i = 1; i < 9; i++)
			{
				UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + i).Find("Label")
					.GetComponent<UILabel>().text = "1-" + i % 9;
			}
			break;
		case juqingtype.Row2:
			// Chapter 2 uses keys juqing9..juqing16, shown in slots (i - 8) = 1..8. For example,
			// key 12 goes to guan4.
			for (int i = 9; i < 17; i++)
			{
				// Same sprite and shuo logic as chapter 1. Only the key range and the (i - 8)
				// offset to the slot number differ.
				if (UiDataStore.GetInstance().loadUiData("juqing" + i).finish == 1)
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 8)).Find("shuo")
						.gameObject.SetActive(false);
				}
				else
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 8)).Find("shuo")
						.gameObject.SetActive(true);
				}
				if (UiDataStore.GetInstance().loadUiData("juqing" + i).cishu == 1)
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 8)).Find("Sprite")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 8)).Find("Sprite2")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
				}
				else if (UiDataStore.GetInstance().loadUiData("juqing" + i).cishu == 0)
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 8)).Find("Sprite")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 8)).Find("Sprite2")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 8)).Find("Sprite3")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
				}
				else
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 8)).Find("Sprite2")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 8)).Find("Sprite3")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
				}
				if (UiDataStore.GetInstance().loadUiData("juqing" + i).cishu == 2)
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 8)).Find("Sprite")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 8)).Find("Sprite2")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
				}
				else
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 8)).Find("Sprite3")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
				}
				if (UiDataStore.GetInstance().loadUiData("juqing" + i).cishu == 3)
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 8)).Find("Sprite")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 8)).Find("Sprite2")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 8)).Find("Sprite3")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
				}
			}
			// The label uses the slot number, not the key number. For example, key juqing12 sits
			// in slot 4 and reads "2-4".
			for (int i = 1; i < 9; i++)
			{
				UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + i).Find("Label")
					.GetComponent<UILabel>().text = "2-" + i % 9;
			}
			break;
		case juqingtype.three:
			// Chapter 3 uses keys juqing17..juqing24, shown in slots (i - 16).
			for (int i = 17; i < 25; i++)
			{
				// Same per-slot logic as the earlier chapters, with key 17 landing in guan1 and
				// key 24 in guan8.
				if (UiDataStore.GetInstance().loadUiData("juqing" + i).finish == 1)
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 16)).Find("shuo")
						.gameObject.SetActive(false);
				}
				else
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 16)).Find("shuo")
						.gameObject.SetActive(true);
				}
				if (UiDataStore.GetInstance().loadUiData("juqing" + i).cishu == 1)
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 16)).Find("Sprite")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 16)).Find("Sprite2")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
				}
				else if (UiDataStore.GetInstance().loadUiData("juqing" + i).cishu == 0)
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 16)).Find("Sprite")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 16)).Find("Sprite2")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 16)).Find("Sprite3")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
				}
				else
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 16)).Find("Sprite2")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 16)).Find("Sprite3")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
				}
				if (UiDataStore.GetInstance().loadUiData("juqing" + i).cishu == 2)
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 16)).Find("Sprite")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 16)).Find("Sprite2")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
				}
				else
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 16)).Find("Sprite3")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
				}
				if (UiDataStore.GetInstance().loadUiData("juqing" + i).cishu == 3)
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 16)).Find("Sprite")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 16)).Find("Sprite2")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 16)).Find("Sprite3")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
				}
			}
			for (int i = 1; i < 9; i++)
			{
				UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + i).Find("Label")
					.GetComponent<UILabel>().text = "3-" + i % 9;
			}
			break;
		case juqingtype.FourthStage:
			// Chapter 4 uses keys juqing25..juqing32, shown in slots (i - 24).
			for (int i = 25; i < 33; i++)
			{
				// Same per-slot logic, with key 25 landing in guan1 and key 32 in guan8.
				if (UiDataStore.GetInstance().loadUiData("juqing" + i).finish == 1)
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 24)).Find("shuo")
						.gameObject.SetActive(false);
				}
				else
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 24)).Find("shuo")
						.gameObject.SetActive(true);
				}
				if (UiDataStore.GetInstance().loadUiData("juqing" + i).cishu == 1)
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 24)).Find("Sprite")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 24)).Find("Sprite2")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
				}
				else if (UiDataStore.GetInstance().loadUiData("juqing" + i).cishu == 0)
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 24)).Find("Sprite")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 24)).Find("Sprite2")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 24)).Find("Sprite3")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
				}
				else
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 24)).Find("Sprite2")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 24)).Find("Sprite3")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
				}
				if (UiDataStore.GetInstance().loadUiData("juqing" + i).cishu == 2)
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 24)).Find("Sprite")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 24)).Find("Sprite2")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
				}
				else
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 24)).Find("Sprite3")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
				}
				if (UiDataStore.GetInstance().loadUiData("juqing" + i).cishu == 3)
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 24)).Find("Sprite")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 24)).Find("Sprite2")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 24)).Find("Sprite3")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
				}
			}
			for (int i = 1; i < 9; i++)
			{
				UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + i).Find("Label")
					.GetComponent<UILabel>().text = "4-" + i % 9;
			}
			break;
		case juqingtype.FifthStage:
			// Chapter 5 uses keys juqing33..juqing40, shown in slots (i - 32). For example, key 35
			// goes to guan3.
			for (int i = 33; i < 41; i++)
			{
				if (UiDataStore.GetInstance().loadUiData("juqing" + i).finish == 1)
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 32)).Find("shuo")
						.gameObject.SetActive(false);
				}
				else
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 32)).Find("shuo")
						.gameObject.SetActive(true);
				}
				if (UiDataStore.GetInstance().loadUiData("juqing" + i).cishu == 1)
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 32)).Find("Sprite")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 32)).Find("Sprite2")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
				}
				else if (UiDataStore.GetInstance().loadUiData("juqing" + i).cishu == 0)
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 32)).Find("Sprite")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 32)).Find("Sprite2")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 32)).Find("Sprite3")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
				}
				else
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 32)).Find("Sprite2")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 32)).Find("Sprite3")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
				}
				if (UiDataStore.GetInstance().loadUiData("juqing" + i).cishu == 2)
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 32)).Find("Sprite")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 32)).Find("Sprite2")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
				}
				else
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 32)).Find("Sprite3")
						.gameObject.GetComponent<UISprite>().spriteName = "3";
				}
				if (UiDataStore.GetInstance().loadUiData("juqing" + i).cishu == 3)
				{
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 32)).Find("Sprite")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 32)).Find("Sprite2")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
					UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + (i - 32)).Find("Sprite3")
						.gameObject.GetComponent<UISprite>().spriteName = "2";
				}
			}
			// Labels run "5-1" to "5-8", one per slot, whatever the key numbers are.
			for (int i = 1; i < 9; i++)
			{
				UIManager._intance.Jiemian[7].transform.Find("guan").Find("guan" + i).Find("Label")
					.GetComponent<UILabel>().text = "5-" + i % 9;
			}
			break;
		}
		// Sums cishu over the chapter's eight keys, using the same key ranges as the slot pass
		// above. The sum decides the chest sprite.
		int starTotal = 0;
		switch (_juqingtype)
		{
		case juqingtype.FirstStage:
			for (int i = 1; i < 9; i++)
			{
				starTotal += UiDataStore.GetInstance().loadUiData("juqing" + i).cishu;
			}
			// 24 is eight slots times 3, the highest cishu the sprite logic above draws. For
			// example, all eight at 3 gives 24 and "bxk", while one slot at 2 gives 23 and "6".
			// Values above 3 also add in, so a total of 24 can be reached in other ways.
			if (starTotal >= 24)
			{
				UIManager._intance.Jiemian[7].transform.Find("baoxiang").GetComponent<UISprite>().spriteName = "bxk";
			}
			else
			{
				UIManager._intance.Jiemian[7].transform.Find("baoxiang").GetComponent<UISprite>().spriteName = "6";
			}
			break;
		case juqingtype.Row2:
			for (int i = 9; i < 17; i++)
			{
				starTotal += UiDataStore.GetInstance().loadUiData("juqing" + i).cishu;
			}
			if (starTotal >= 24)
			{
				UIManager._intance.Jiemian[7].transform.Find("baoxiang").GetComponent<UISprite>().spriteName = "bxk";
			}
			else
			{
				UIManager._intance.Jiemian[7].transform.Find("baoxiang").GetComponent<UISprite>().spriteName = "6";
			}
			break;
		case juqingtype.three:
			for (int i = 17; i < 25; i++)
			{
				starTotal += UiDataStore.GetInstance().loadUiData("juqing" + i).cishu;
			}
			if (starTotal >= 24)
			{
				UIManager._intance.Jiemian[7].transform.Find("baoxiang").GetComponent<UISprite>().spriteName = "bxk";
			}
			else
			{
				UIManager._intance.Jiemian[7].transform.Find("baoxiang").GetComponent<UISprite>().spriteName = "6";
			}
			break;
		case juqingtype.FourthStage:
			for (int i = 25; i < 33; i++)
			{
				starTotal += UiDataStore.GetInstance().loadUiData("juqing" + i).cishu;
			}
			if (starTotal >= 24)
			{
				UIManager._intance.Jiemian[7].transform.Find("baoxiang").GetComponent<UISprite>().spriteName = "bxk";
			}
			else
			{
				UIManager._intance.Jiemian[7].transform.Find("baoxiang").GetComponent<UISprite>().spriteName = "6";
			}
			break;
		case juqingtype.FifthStage:
			for (int i = 33; i < 41; i++)
			{
				starTotal += UiDataStore.GetInstance().loadUiData("juqing" + i).cishu;
			}
			if (starTotal >= 24)
			{
				UIManager._intance.Jiemian[7].transform.Find("baoxiang").GetComponent<UISprite>().spriteName = "bxk";
			}
			else
			{
				UIManager._intance.Jiemian[7].transform.Find("baoxiang").GetComponent<UISprite>().spriteName = "6";
			}
			break;
		}
		// Writes the same sum again, this time by listing the eight keys one by one instead of
		// reusing starTotal, so the key lists here must match the loop ranges above. Adding an int
		// to string.Empty gives its decimal text, for example 17 becomes "17".
		switch (_juqingtype)
		{
		case juqingtype.FirstStage:
			UIManager._intance.Jiemian[7].transform.Find("baoxiang/Label").GetComponent<UILabel>().text = string.Empty + (UiDataStore.GetInstance().loadUiData("juqing1").cishu + UiDataStore.GetInstance().loadUiData("juqing2").cishu + UiDataStore.GetInstance().loadUiData("juqing3").cishu + UiDataStore.GetInstance().loadUiData("juqing4").cishu + UiDataStore.GetInstance().loadUiData("juqing5").cishu + UiDataStore.GetInstance().loadUiData("juqing6").cishu + UiDataStore.GetInstance().loadUiData("juqing7").cishu + UiDataStore.GetInstance().loadUiData("juqing8").cishu);
			break;
		case juqingtype.Row2:
			UIManager._intance.Jiemian[7].transform.Find("baoxiang/Label").GetComponent<UILabel>().text = string.Empty + (UiDataStore.GetInstance().loadUiData("juqing9").cishu + UiDataStore.GetInstance().loadUiData("juqing10").cishu + UiDataStore.GetInstance().loadUiData("juqing11").cishu + UiDataStore.GetInstance().loadUiData("juqing12").cishu + UiDataStore.GetInstance().loadUiData("juqing13").cishu + UiDataStore.GetInstance().loadUiData("juqing14").cishu + UiDataStore.GetInstance().loadUiData("juqing15").cishu + UiDataStore.GetInstance().loadUiData("juqing16").cishu);
			break;
		case juqingtype.three:
			UIManager._intance.Jiemian[7].transform.Find("baoxiang/Label").GetComponent<UILabel>().text = string.Empty + (UiDataStore.GetInstance().loadUiData("juqing17").cishu + UiDataStore.GetInstance().loadUiData("juqing18").cishu + UiDataStore.GetInstance().loadUiData("juqing19").cishu + UiDataStore.GetInstance().loadUiData("juqing20").cishu + UiDataStore.GetInstance().loadUiData("juqing21").cishu + UiDataStore.GetInstance().loadUiData("juqing22").cishu + UiDataStore.GetInstance().loadUiData("juqing23").cishu + UiDataStore.GetInstance().loadUiData("juqing24").cishu);
			break;
		case juqingtype.FourthStage:
			UIManager._intance.Jiemian[7].transform.Find("baoxiang/Label").GetComponent<UILabel>().text = string.Empty + (UiDataStore.GetInstance().loadUiData("juqing25").cishu + UiDataStore.GetInstance().loadUiData("juqing26").cishu + UiDataStore.GetInstance().loadUiData("juqing27").cishu + UiDataStore.GetInstance().loadUiData("juqing28").cishu + UiDataStore.GetInstance().loadUiData("juqing29").cishu + UiDataStore.GetInstance().loadUiData("juqing30").cishu + UiDataStore.GetInstance().loadUiData("juqing31").cishu + UiDataStore.GetInstance().loadUiData("juqing32").cishu);
			break;
		case juqingtype.FifthStage:
			// The fifth chapter's keys 33..40 match the loop range used for FifthStage above.
			UIManager._intance.Jiemian[7].transform.Find("baoxiang/Label").GetComponent<UILabel>().text = string.Empty + (UiDataStore.GetInstance().loadUiData("juqing33").cishu + UiDataStore.GetInstance().loadUiData("juqing34").cishu + UiDataStore.GetInstance().loadUiData("juqing35").cishu + UiDataStore.GetInstance().loadUiData("juqing36").cishu + UiDataStore.GetInstance().loadUiData("juqing37").cishu + UiDataStore.GetInstance().loadUiData("juqing38").cishu + UiDataStore.GetInstance().loadUiData("juqing39").cishu + UiDataStore.GetInstance().loadUiData("juqing40").cishu);
			break;
		}
	}

	/// <summary>
	/// Keyboard navigation for the activity panel. Up and Down move within the active column, and
	/// Left and Right switch columns. After that, four display and click handlers run on every
	/// call, whatever key was pressed.
	/// </summary>
	private void MoveForHuodong()
	{
		// All navigation and the four handlers at the end are skipped unless the activity panel is
		// the current panel kind.
		if (_type != PanelKind.huodong)
		{
			return;
		}
		// Input.GetKeyDown is true only in the frame the key goes down, so holding the key still
		// moves the selection by one step.
		if (Input.GetKeyDown(KeyCode.UpArrow))
		{
			// In the left column Up moves to the previous tab and wraps to the last. For example,
			// with four left buttons, index 0 becomes 3.
			if (isLeft)
			{
				leftNumShu--;
				if (leftNumShu < 0)
				{
					leftNumShu = UIManager._intance.huoDongLeftBtn.Length - 1;
				}
			}
			else
			{
				// In the right column the scroll value is adjusted before rightNumShu moves, based
				// on the current item. Tab 1 has no case here, so its cachedY never changes on Up.
				switch (leftNumShu)
				{
				case 0:
					// While the grid sits above -40 on its local y axis, each Up press lowers
					// cachedY by 150.
					if (huodongGrid1.transform.localPosition.y > -40f)
					{
						cachedY -= 150f;
					}
					// When the selection is on the last item before moving, cachedY is set to
					// 1050, replacing the subtraction just made.
					if (rightNumShu == UIManager._intance.huoDongRightBtnArrays1.Length - 1)
					{
						cachedY = 1050f;
					}
					break;
				case 2:
					if (huodongGrid3.transform.localPosition.y > -40f)
					{
						cachedY -= 150f;
					}
					// Tab 2 checks the second-to-last index rather than the last, unlike tabs 0
					// and 3.
					if (rightNumShu == UIManager._intance.huoDongRightBtnArrays3.Length - 2)
					{
						cachedY = 1050f;
					}
					break;
				case 3:
					if (huodongGrid4.transform.localPosition.y > -40f)
					{
						cachedY -= 150f;
					}
					if (rightNumShu == UIManager._intance.huoDongRightBtnArrays4.Length - 1)
					{
						cachedY = 1050f;
					}
					break;
				}
				// Moving up from item 0 wraps to the last index of the current tab's array. Tabs
				// 0, 2 and 3 also clear limit at that point, and tab 1 does not.
				rightNumShu--;
				if (rightNumShu < 0)
				{
					switch (leftNumShu)
					{
					case 0:
						limit = 0;
						rightNumShu = UIManager._intance.huoDongRightBtnArrays1.Length - 1;
						break;
					case 1:
						rightNumShu = UIManager._intance.huoDongRightBtnArrays2.Length - 1;
						break;
					case 2:
						limit = 0;
						rightNumShu = UIManager._intance.huoDongRightBtnArrays3.Length - 1;
						break;
					case 3:
						limit = 0;
						rightNumShu = UIManager._intance.huoDongRightBtnArrays4.Length - 1;
						break;
					}
				}
				// Runs after both rightNumShu and cachedY are updated, so the position it applies
				// reflects this key press.
				SetPos();
			}
		}
		if (Input.GetKeyDown(KeyCode.DownArrow))
		{
			if (isLeft)
			{
				// In the left column Down moves to the next tab and wraps from the last tab back
				// to 0.
				leftNumShu++;
				if (leftNumShu > UIManager._intance.huoDongLeftBtn.Length - 1)
				{
					leftNumShu = 0;
				}
			}
			else
			{
				// Scrolls down by 150 only while limit is 0 and cachedY is below 1010. For
				// example, 900 becomes 1050, and 1050 stays put.
				if (limit == 0 && cachedY < 1010f)
				{
					cachedY += 150f;
				}
				// A positive limit blocks the scroll step above for this single press and is then
				// cleared, so the next Down press can scroll again.
				if (limit > 0)
				{
					limit = 0;
				}
				// Moving past the last item of the tab's array resets positions through ResAllPos
				// and returns to item 0.
				rightNumShu++;
				switch (leftNumShu)
				{
				case 0:
					if (rightNumShu > UIManager._intance.huoDongRightBtnArrays1.Length - 1)
					{
						limit = 0;
						ResAllPos();
						rightNumShu = 0;
					}
					break;
				case 1:
					if (rightNumShu > UIManager._intance.huoDongRightBtnArrays2.Length - 1)
					{
						limit = 0;
						ResAllPos();
						rightNumShu = 0;
					}
					break;
				case 2:
					if (rightNumShu > UIManager._intance.huoDongRightBtnArrays3.Length - 1)
					{
						limit = 0;
						ResAllPos();
						rightNumShu = 0;
					}
					break;
				case 3:
					if (rightNumShu > UIManager._intance.huoDongRightBtnArrays4.Length - 1)
					{
						limit = 0;
						ResAllPos();
						rightNumShu = 0;
					}
					break;
				}
				SetPos();
			}
		}
		// Left and Right do exactly the same thing. Both toggle between the columns.
		if (Input.GetKeyDown(KeyCode.LeftArrow))
		{
			if (isLeft)
			{
				isLeft = false;
			}
			else
			{
				// Returning to the left column resets the grid positions and the item index, so
				// the next entry into the right column starts at its first item.
				isLeft = true;
				ResAllPos();
				rightNumShu = 0;
			}
		}
		if (Input.GetKeyDown(KeyCode.RightArrow))
		{
			if (isLeft)
			{
				isLeft = false;
			}
			else
			{
				isLeft = true;
				ResAllPos();
				rightNumShu = 0;
			}
		}
		// These four run in this order on every call for the activity panel, after the indexes are
		// final, so what they show matches this frame's navigation.
		ShowLeftKuang();
		PanduanBtnName();
		ShowSelect();
		ClickOnBtnHuodong();
	}

	/// <summary>
	/// Makes the left highlight, the visible grid and the time and content texts follow leftNumShu.
	/// Any index outside 0..3 leaves all of them unchanged.
	/// </summary>
	private void ShowLeftKuang()
	{
		// Each case shows exactly one of the four grids and hides the other three. timeArray and
		// neirongArray are read at the same index, so each needs at least four entries.
		switch (leftNumShu)
		{
		case 0:
			// Moves the highlight frame onto the world position of the selected left button.
			leftLiangkuang.transform.position = UIManager._intance.huoDongLeftBtn[0].transform.position;
			aixinshuObj.SetActive(false);
			huodongGrid1.SetActive(true);
			huodongGrid2.SetActive(false);
			huodongGrid3.SetActive(false);
			huodongGrid4.SetActive(false);
			huodongTime.text = timeArray[0];
			huodongNeirong.text = neirongArray[0];
			break;
		case 1:
			leftLiangkuang.transform.position = UIManager._intance.huoDongLeftBtn[1].transform.position;
			aixinshuObj.SetActive(false);
			huodongGrid1.SetActive(false);
			huodongGrid2.SetActive(true);
			huodongGrid3.SetActive(false);
			huodongGrid4.SetActive(false);
			huodongTime.text = timeArray[1];
			huodongNeirong.text = neirongArray[1];
			break;
		case 2:
			// Only tab 2 shows aixinshuObj and fills shuNumLabel. The label gets the finish value
			// stored under key "1150", and string.Concat with an empty string turns that number
			// into text.
			shuNumLabel.text = string.Concat(UiDataStore.GetInstance().loadUiData("1150").finish, string.Empty);
			leftLiangkuang.transform.position = UIManager._intance.huoDongLeftBtn[2].transform.position;
			aixinshuObj.SetActive(true);
			huodongGrid1.SetActive(false);
			huodongGrid2.SetActive(false);
			huodongGrid3.SetActive(true);
			huodongGrid4.SetActive(false);
			huodongTime.text = timeArray[2];
			huodongNeirong.text = neirongArray[2];
			break;
		// Tab 3 hides aixinshuObj again, as tabs 0 and 1 do, so it appears only while tab 2 is
		// selected.
		case 3:
			leftLiangkuang.transform.position = UIManager._intance.huoDongLeftBtn[3].transform.position;
			aixinshuObj.SetActive(false);
			huodongGrid1.SetActive(false);
			huodongGrid2.SetActive(false);
			huodongGrid3.SetActive(false);
			huodongGrid4.SetActive(true);
			huodongTime.text = timeArray[3];
			huodongNeirong.text = neirongArray[3];
			break;
		}
	}
}
