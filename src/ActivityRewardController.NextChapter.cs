/*
 * Moves a chapter page forward one step in a five-chapter cycle and redraws the shared panel
 * UIManager._intance.Jiemian[7] for the chapter that becomes current. Each chapter owns eight
 * consecutive saved records named "juqing"+n (1–8, 9–16, 17–24, 25–32, 33–40), read through
 * UiDataStore. The panel has only the eight slots "guan1".."guan8", so record n is drawn into slot
 * n minus the chapter's offset. For each slot the code toggles a "shuo" child from the record's
 * finish flag, picks three sprite names from its cishu count and writes a "chapter-slot" label. It
 * then sums the eight counts to choose the "baoxiang" sprite and writes that sum into its label;
 * the _juqingtype field is advanced before any of this is drawn.
 */
using UnityEngine;

public partial class ActivityRewardController : MonoBehaviour {
	/// <summary>
	/// Each call advances one chapter and wraps from the fifth to the first, so five calls in a row
	/// return to the starting page. Every drawing step walks the hierarchy with Transform.Find,
	/// which returns null for a missing child, so the chained calls throw unless "guan", each
	/// "guanN" with its "shuo", "Sprite", "Sprite2", "Sprite3" and "Label" children, and "baoxiang"
	/// with its "Label" all exist under Jiemian[7].
	/// </summary>
	void xingyou()
	{
		// This else-if chain fixes the cycle order: FirstStage, Row2, three, FourthStage,
		// FifthStage, then back to FirstStage. If _juqingtype held any other value, no branch
		// matches, the field keeps its value, and the three switches below fall to their empty
		// defaults, leaving the panel as it was.
		if(_juqingtype == juqingtype.FirstStage)
		{
			_juqingtype = juqingtype.Row2;
		}
		else if(_juqingtype == juqingtype.Row2)
		{
			_juqingtype = juqingtype.three;
		}
		else if(_juqingtype == juqingtype.three)
		{
			_juqingtype = juqingtype.FourthStage;
		}
		else if(_juqingtype == juqingtype.FourthStage)
		{
			_juqingtype = juqingtype.FifthStage;
		}
		else if(_juqingtype == juqingtype.FifthStage)
		{
			// Wrapping here lets repeated calls keep cycling through the chapters instead of
			// stopping on the last one.
			_juqingtype = juqingtype.FirstStage;
		}
		// This first switch draws the eight slots. The five cases differ only in the record range
		// they load and the offset subtracted to get the slot number: 0, 8, 16, 24 and 32.
		switch (_juqingtype) {
		case juqingtype.FirstStage:
			// Records juqing1 to juqing8 map straight onto slots guan1 to guan8, so this case
			// subtracts no offset.
			for(int i=1;i<9;i++)
			{
				// The "shuo" child is hidden only when finish equals exactly 1; a record with
				// finish 0, or any other value, leaves it visible.
				if(UiDataStore.GetInstance().loadUiData("juqing"+i).finish==1)
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
					"guan" + i).Find ("shuo").gameObject.SetActive (false);
				}else{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
					"guan" + i).Find ("shuo").gameObject.SetActive (true);
				}
				// The three if statements that follow overlap, and later ones overwrite names set
				// by earlier ones, so their order matters. Traced per count, the final names of
				// Sprite, Sprite2 and Sprite3 are: 0 gives 3,3,3; 1 gives 2,3,3; 2 gives 2,2,3; 3
				// gives 2,2,2. In effect the first cishu sprites use "2" and the rest use "3".
				if(UiDataStore.GetInstance().loadUiData("juqing"+i).cishu==1)
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
					"guan"+i).Find("Sprite").gameObject.GetComponent<UISprite>().spriteName="2";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
					"guan"+i).Find("Sprite2").gameObject.GetComponent<UISprite>().spriteName="3";
				}
				else if(UiDataStore.GetInstance().loadUiData("juqing"+i).cishu==0)
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
					"guan"+i).Find("Sprite").gameObject.GetComponent<UISprite>().spriteName="3";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
					"guan"+i).Find("Sprite2").gameObject.GetComponent<UISprite>().spriteName="3";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
					"guan"+i).Find("Sprite3").gameObject.GetComponent<UISprite>().spriteName="3";
				}
				else
				{
					// Counts other than 0 and 1 reach this branch. Sprite2 and Sprite3 are set to
					// "3" here so the checks for 2 and 3 below only have to raise the sprites they
					// need.
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
					"guan"+i).Find("Sprite2").gameObject.GetComponent<UISprite>().spriteName="3";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
					"guan"+i).Find("Sprite3").gameObject.GetComponent<UISprite>().spriteName="3";
				}
				// For a count of 2 this switches Sprite and Sprite2 to "2", while Sprite3 keeps
				// the "3" from the branch above. For any other count the else branch writes "3" to
				// Sprite3, the name the first chain already gave it.
				if(UiDataStore.GetInstance().loadUiData("juqing"+i).cishu==2)
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + i).Find ("Sprite").gameObject.GetComponent<UISprite> ().spriteName="2";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + i).Find ("Sprite2").gameObject.GetComponent<UISprite> ().spriteName="2";
				}
				else{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + i).Find ("Sprite3").gameObject.GetComponent<UISprite> ().spriteName="3";
				}
				// Only a count of 3 sets all three sprites to "2". This check runs last, so it
				// overrides the "3" that the two checks above wrote to Sprite2 and Sprite3.
				if(UiDataStore.GetInstance().loadUiData("juqing"+i).cishu==3)
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
					"guan" + i).Find ("Sprite").gameObject.GetComponent<UISprite>().spriteName="2";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
					"guan" + i).Find ("Sprite2").gameObject.GetComponent<UISprite>().spriteName="2";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
					"guan" + i).Find ("Sprite3").gameObject.GetComponent<UISprite>().spriteName="2";
				}
			}
			// Labels are written in a separate pass over slot numbers. Because i stays between 1
			// and 8, i%9 always equals i, so slot guan3 reads "1-3".
			for(int i=1;i<9;i++)
			{
				UIManager._intance.Jiemian [7].transform.Find ("guan").Find ("guan"+(i%9)).Find("Label").GetComponent<UILabel>().text=(1)+"-"+(i%9 );
			}
			break;
		// Second chapter: records juqing9 to juqing16. Subtracting 8 puts record 9 in guan1 and
		// record 16 in guan8, and the body applies the same finish and count rules as the first
		// case.
		case juqingtype.Row2:
			for(int i=9;i<17;i++)
			{
				if(UiDataStore.GetInstance().loadUiData("juqing"+i).finish==1)
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-8)).Find ("shuo").gameObject.SetActive (false);
				}else{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-8)).Find ("shuo").gameObject.SetActive (true);
				}
				// Same count-to-sprite sequence as the first case: for example, juqing12 with
				// cishu 2 ends with guan4 showing 2,2,3.
				if(UiDataStore.GetInstance().loadUiData("juqing"+i).cishu==1)
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-8)).Find("Sprite").gameObject.GetComponent<UISprite>().spriteName="2";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-8)).Find("Sprite2").gameObject.GetComponent<UISprite>().spriteName="3";
				}
				else if(UiDataStore.GetInstance().loadUiData("juqing"+i).cishu==0)
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-8)).Find("Sprite").gameObject.GetComponent<UISprite>().spriteName="3";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-8)).Find("Sprite2").gameObject.GetComponent<UISprite>().spriteName="3";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-8)).Find("Sprite3").gameObject.GetComponent<UISprite>().spriteName="3";
				}
				else
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-8)).Find("Sprite2").gameObject.GetComponent<UISprite>().spriteName="3";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-8)).Find("Sprite3").gameObject.GetComponent<UISprite>().spriteName="3";
				}
				if(UiDataStore.GetInstance().loadUiData("juqing"+i).cishu==2)
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-8)).Find ("Sprite").gameObject.GetComponent<UISprite> ().spriteName="2";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-8)).Find ("Sprite2").gameObject.GetComponent<UISprite> ().spriteName="2";
				}
				else{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-8)).Find ("Sprite3").gameObject.GetComponent<UISprite> ().spriteName="3";
				}
				if(UiDataStore.GetInstance().loadUiData("juqing"+i).cishu==3)
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-8)).Find ("Sprite").gameObject.GetComponent<UISprite>().spriteName="2";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-8)).Find ("Sprite2").gameObject.GetComponent<UISprite>().spriteName="2";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-8)).Find ("Sprite3").gameObject.GetComponent<UISprite>().spriteName="2";
				}
			}
			for(int i=1;i<9;i++)
			{
				// The label shows the chapter number and the slot, not the record number, so guan5
				// reads "2-5" even though it holds juqing13.
				UIManager._intance.Jiemian [7].transform.Find ("guan").Find ("guan"+i).Find("Label").GetComponent<UILabel>().text=(2)+"-"+(i%9 );
			}
			break;
		// Third chapter: records 17 to 24 with offset 16, so juqing20 is drawn into guan4.
		case juqingtype.three:
			for(int i=17;i<25;i++)
			{
				if(UiDataStore.GetInstance().loadUiData("juqing"+i).finish==1)
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-16)).Find ("shuo").gameObject.SetActive (false);
				}else{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-16)).Find ("shuo").gameObject.SetActive (true);
				}
				if(UiDataStore.GetInstance().loadUiData("juqing"+i).cishu==1)
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-16)).Find("Sprite").gameObject.GetComponent<UISprite>().spriteName="2";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-16)).Find("Sprite2").gameObject.GetComponent<UISprite>().spriteName="3";
				}
				else if(UiDataStore.GetInstance().loadUiData("juqing"+i).cishu==0)
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-16)).Find("Sprite").gameObject.GetComponent<UISprite>().spriteName="3";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-16)).Find("Sprite2").gameObject.GetComponent<UISprite>().spriteName="3";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-16)).Find("Sprite3").gameObject.GetComponent<UISprite>().spriteName="3";
				}
				else
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-16)).Find("Sprite2").gameObject.GetComponent<UISprite>().spriteName="3";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-16)).Find("Sprite3").gameObject.GetComponent<UISprite>().spriteName="3";
				}
				if(UiDataStore.GetInstance().loadUiData("juqing"+i).cishu==2)
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-16)).Find ("Sprite").gameObject.GetComponent<UISprite> ().spriteName="2";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-16)).Find ("Sprite2").gameObject.GetComponent<UISprite> ().spriteName="2";
				}
				else{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-16)).Find ("Sprite3").gameObject.GetComponent<UISprite> ().spriteName="3";
				}
				if(UiDataStore.GetInstance().loadUiData("juqing"+i).cishu==3)
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-16)).Find ("Sprite").gameObject.GetComponent<UISprite>().spriteName="2";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-16)).Find ("Sprite2").gameObject.GetComponent<UISprite>().spriteName="2";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-16)).Find ("Sprite3").gameObject.GetComponent<UISprite>().spriteName="2";
				}
			}
			for(int i=1;i<9;i++)
			{
				// Slots guan1 to guan8 read "3-1" to "3-8".
				UIManager._intance.Jiemian [7].transform.Find ("guan").Find ("guan"+i).Find("Label").GetComponent<UILabel>().text=(3)+"-"+(i%9 );
			}
			break;
		// Fourth chapter: records 25 to 32 with offset 24, so juqing32 lands in guan8.
		case juqingtype.FourthStage:
			for(int i=25;i<33;i++)
			{
				if(UiDataStore.GetInstance().loadUiData("juqing"+i).finish==1)
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-24)).Find ("shuo").gameObject.SetActive (false);
				}else{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-24)).Find ("shuo").gameObject.SetActive (true);
				}
				if(UiDataStore.GetInstance().loadUiData("juqing"+i).cishu==1)
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-24)).Find("Sprite").gameObject.GetComponent<UISprite>().spriteName="2";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-24)).Find("Sprite2").gameObject.GetComponent<UISprite>().spriteName="3";
				}
				else if(UiDataStore.GetInstance().loadUiData("juqing"+i).cishu==0)
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-24)).Find("Sprite").gameObject.GetComponent<UISprite>().spriteName="3";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-24)).Find("Sprite2").gameObject.GetComponent<UISprite>().spriteName="3";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-24)).Find("Sprite3").gameObject.GetComponent<UISprite>().spriteName="3";
				}
				else
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-24)).Find("Sprite2").gameObject.GetComponent<UISprite>().spriteName="3";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-24)).Find("Sprite3").gameObject.GetComponent<UISprite>().spriteName="3";
				}
				if(UiDataStore.GetInstance().loadUiData("juqing"+i).cishu==2)
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-24)).Find ("Sprite").gameObject.GetComponent<UISprite> ().spriteName="2";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-24)).Find ("Sprite2").gameObject.GetComponent<UISprite> ().spriteName="2";
				}
				else{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-24)).Find ("Sprite3").gameObject.GetComponent<UISprite> ().spriteName="3";
				}
				if(UiDataStore.GetInstance().loadUiData("juqing"+i).cishu==3)
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-24)).Find ("Sprite").gameObject.GetComponent<UISprite>().spriteName="2";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-24)).Find ("Sprite2").gameObject.GetComponent<UISprite>().spriteName="2";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-24)).Find ("Sprite3").gameObject.GetComponent<UISprite>().spriteName="2";
				}
			}
			for(int i=1;i<9;i++)
			{
				// Slots read "4-1" to "4-8".
				UIManager._intance.Jiemian [7].transform.Find ("guan").Find ("guan"+i).Find("Label").GetComponent<UILabel>().text=(4)+"-"+(i%9 );
			}
			break;
		// Fifth chapter: records 33 to 40 with offset 32. The next call after this one wraps back
		// to FirstStage and juqing1 to juqing8.
		case juqingtype.FifthStage:
			for(int i=33;i<41;i++)
			{
				if(UiDataStore.GetInstance().loadUiData("juqing"+i).finish==1)
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-32)).Find ("shuo").gameObject.SetActive (false);
				}else{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-32)).Find ("shuo").gameObject.SetActive (true);
				}
				if(UiDataStore.GetInstance().loadUiData("juqing"+i).cishu==1)
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-32)).Find("Sprite").gameObject.GetComponent<UISprite>().spriteName="2";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-32)).Find("Sprite2").gameObject.GetComponent<UISprite>().spriteName="3";
				}
				else if(UiDataStore.GetInstance().loadUiData("juqing"+i).cishu==0)
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-32)).Find("Sprite").gameObject.GetComponent<UISprite>().spriteName="3";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-32)).Find("Sprite2").gameObject.GetComponent<UISprite>().spriteName="3";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-32)).Find("Sprite3").gameObject.GetComponent<UISprite>().spriteName="3";
				}
				else
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-32)).Find("Sprite2").gameObject.GetComponent<UISprite>().spriteName="3";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan"+(i-32)).Find("Sprite3").gameObject.GetComponent<UISprite>().spriteName="3";
				}
				if(UiDataStore.GetInstance().loadUiData("juqing"+i).cishu==2)
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-32)).Find ("Sprite").gameObject.GetComponent<UISprite> ().spriteName="2";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-32)).Find ("Sprite2").gameObject.GetComponent<UISprite> ().spriteName="2";
				}
				else{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-32)).Find ("Sprite3").gameObject.GetComponent<UISprite> ().spriteName="3";
				}
				if(UiDataStore.GetInstance().loadUiData("juqing"+i).cishu==3)
				{
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-32)).Find ("Sprite").gameObject.GetComponent<UISprite>().spriteName="2";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-32)).Find ("Sprite2").gameObject.GetComponent<UISprite>().spriteName="2";
					UIManager._intance.Jiemian [7].transform.Find ("guan").Find (
						"guan" + (i-32)).Find ("Sprite3").gameObject.GetComponent<UISprite>().spriteName="2";
				}
			}
			for(int i=1;i<9;i++)
			{
				// Slots read "5-1" to "5-8".
				UIManager._intance.Jiemian [7].transform.Find ("guan").Find ("guan"+i).Find("Label").GetComponent<UILabel>().text=(5)+"-"+(i%9 );
			}
			break;
		// Any other _juqingtype leaves the slots, "shuo" markers and labels as they were.
		default:
			break;
		}
		// Only one case of the next switch runs per call, so starTotal collects a single chapter's
		// eight counts, read from the same records the slot pass used.
		int starTotal = 0;
		switch (_juqingtype) {
		case juqingtype.FirstStage:
			for(int i=1;i<9;i++)
			{
				starTotal+=UiDataStore.GetInstance().loadUiData("juqing"+i).cishu;
			}
			// The threshold 24 is eight slots times the highest count the sprites above can show,
			// which is 3. If every count lies between 0 and 3, only eight 3s reach it. For
			// example, seven records at 3 and one at 2 sum to 23, so the sprite becomes "6".
			if(starTotal>=24)
			{
				// Both branches assign the "baoxiang" sprite, so the name left from the previously
				// shown chapter is always replaced.
				UIManager._intance.Jiemian [7].transform.Find ("baoxiang").GetComponent<UISprite> ().spriteName="bxk";
			}else{
				UIManager._intance.Jiemian [7].transform.Find ("baoxiang").GetComponent<UISprite> ().spriteName="6";
			}
			break;
		case juqingtype.Row2:
			// Same test for records 9 to 16. The threshold is the same 24 in every chapter because
			// each chapter has eight slots.
			for(int i=9;i<17;i++)
			{
				starTotal+=UiDataStore.GetInstance().loadUiData("juqing"+i).cishu;
			}
			if(starTotal>=24)
			{
				UIManager._intance.Jiemian [7].transform.Find ("baoxiang").GetComponent<UISprite> ().spriteName="bxk";
			}else{
				UIManager._intance.Jiemian [7].transform.Find ("baoxiang").GetComponent<UISprite> ().spriteName="6";
			}
			break;
		case juqingtype.three:
			// Records 17 to 24, tested against the same total of 24.
			for(int i=17;i<25;i++)
			{
				starTotal+=UiDataStore.GetInstance().loadUiData("juqing"+i).cishu;
			}
			if(starTotal>=24)
			{
				UIManager._intance.Jiemian [7].transform.Find ("baoxiang").GetComponent<UISprite> ().spriteName="bxk";
			}else{
				UIManager._intance.Jiemian [7].transform.Find ("baoxiang").GetComponent<UISprite> ().spriteName="6";
			}
			break;
		case juqingtype.FourthStage:
			// Records 25 to 32.
			for(int i=25;i<33;i++)
			{
				starTotal+=UiDataStore.GetInstance().loadUiData("juqing"+i).cishu;
			}
			if(starTotal>=24)
			{
				UIManager._intance.Jiemian [7].transform.Find ("baoxiang").GetComponent<UISprite> ().spriteName="bxk";
			}else{
				UIManager._intance.Jiemian [7].transform.Find ("baoxiang").GetComponent<UISprite> ().spriteName="6";
			}
			break;
		case juqingtype.FifthStage:
			// Records 33 to 40, the last range in the cycle.
			for(int i=33;i<41;i++)
			{
				starTotal+=UiDataStore.GetInstance().loadUiData("juqing"+i).cishu;
			}
			if(starTotal>=24)
			{
				UIManager._intance.Jiemian [7].transform.Find ("baoxiang").GetComponent<UISprite> ().spriteName="bxk";
			}else{
				UIManager._intance.Jiemian [7].transform.Find ("baoxiang").GetComponent<UISprite> ().spriteName="6";
			}
			break;
		}
		// This third switch loads the current chapter's eight counts again and writes their sum as
		// text into the label under "baoxiang", so the number shown is built from the same records
		// that were compared with 24.
		switch (_juqingtype) {
		case juqingtype.FirstStage:
			// Adding the eight counts inside the parentheses before appending to "" keeps this a
			// numeric sum. Without the parentheses, each count would be concatenated as text,
			// giving "33322100" instead of 14.
			UIManager._intance.Jiemian [7].transform.Find ("baoxiang/Label").GetComponent<UILabel> ().text = "" 
				+ (UiDataStore.GetInstance().loadUiData ("juqing1").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing2").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing3").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing4").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing5").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing6").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing7").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing8").cishu); 
			break;
		// Records 9 to 16. For example, counts 3,3,2,1,0,0,3,3 show "15", and the chest sprite
		// above stays "6".
		case juqingtype.Row2:
			UIManager._intance.Jiemian [7].transform.Find ("baoxiang/Label").GetComponent<UILabel> ().text = "" 
				+ (UiDataStore.GetInstance().loadUiData ("juqing9").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing10").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing11").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing12").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing13").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing14").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing15").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing16").cishu); 
			break;
		// Records 17 to 24.
		case juqingtype.three:
			UIManager._intance.Jiemian [7].transform.Find ("baoxiang/Label").GetComponent<UILabel> ().text = "" 
				+ (UiDataStore.GetInstance().loadUiData ("juqing17").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing18").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing19").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing20").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing21").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing22").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing23").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing24").cishu); 
			break;
		// Records 25 to 32.
		case juqingtype.FourthStage:
			UIManager._intance.Jiemian [7].transform.Find ("baoxiang/Label").GetComponent<UILabel> ().text = "" 
				+ (UiDataStore.GetInstance().loadUiData ("juqing25").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing26").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing27").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing28").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing29").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing30").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing31").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing32").cishu); 
			break;
		// Records 33 to 40.
		case juqingtype.FifthStage:
			UIManager._intance.Jiemian [7].transform.Find ("baoxiang/Label").GetComponent<UILabel> ().text = "" 
				+ (UiDataStore.GetInstance().loadUiData ("juqing33").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing34").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing35").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing36").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing37").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing38").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing39").cishu 
					+ UiDataStore.GetInstance ().loadUiData ("juqing40").cishu); 
			break;
		// Any other value leaves the label text unchanged, in line with the empty defaults of the
		// earlier switches.
		default:
			break;
		}
	}
}
