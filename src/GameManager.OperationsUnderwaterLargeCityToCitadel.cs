/*
 * Four click handlers buy one level of operation slots 35 to 38, with all state kept as decimal
 * strings in PlayerPrefs and parsed as BigInteger for each read. Each handler first checks the
 * stored score against the slot's price. If the check passes, it deducts the price, refreshes the
 * score label, raises the slot's level, may complete a mission task and logs a one-time analytics
 * event. It then adds the slot's benefit to a shared total, grows the next benefit by a fixed step
 * and doubles the price. It ends by highlighting the slot and calling the shared routines. If the
 * player cannot pay, only the store popup opens and no stored value changes.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Buys one level of slot 35. The score, price, level and benefit keys must already hold
	/// integer strings, because every read goes through BigInteger.Parse, which throws on anything
	/// else. The order of steps matters: the price is read for the check and the deduction before
	/// it is doubled near the end, so the player pays the old price.
	/// </summary>
	public void UnderwaterLargeCityChristmasTreeClick()
	{
		// Affordability gate. For example, a score of 1500 against a price of 1000 passes, while
		// 999 against 1000 goes to the else branch and opens the store popup without touching any
		// stored value.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice35")))
		{

			// The purchase sound and commonCashMission run only on the paying branch, before any
			// stored value changes.
			audio.PlayOneShot(purchaseSound);
			commonCashMission();

			// The gate above guarantees the difference is zero or more. For example, a score of
			// 1500 minus a price of 1000 stores "500", so the string never carries a minus sign.
			BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice35"));
			PlayerPrefs.SetString("gamescore", a.ToString());

			// The choice of formatter depends on the digit count of the stored string. For
			// example, "999999" (6 chars) goes to CalculationBelow, while "1000000" (7 chars) goes
			// to Calculations.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			// The level is kept as a string and incremented as BigInteger. For example, a stored
			// "4" becomes "5", and that new value is both shown and used by the mission and
			// analytics checks below.
			BigInteger opLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel35")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel35", opLevel.ToString());
			OperationsLevel[35].text = PlayerPrefs.GetString("operationsLevel35");

			// A one-shot mission check needs four things: mission 44 done, the new level at or
			// above the stored int target (compared through BigInteger's implicit conversion), the
			// completed134 latch still 0, and the missionNexttimerbuffer value at 0 or below. If
			// any of these fails, nothing in this block runs.
			if (PlayerPrefs.GetInt("completedmission44") == 1 && (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel35")) >= PlayerPrefs.GetInt("missiontocomplete453") && PlayerPrefs.GetInt("completed134") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0))
			{
				// The task flag is set whenever the outer check passes, even when the popup
				// condition below fails.
				PlayerPrefs.SetInt("completedmission45task3", 1);
				// The popup appears only when mission 45 itself is still open and every mission
				// from 1 to 44 is marked 1.
				if (PlayerPrefs.GetInt("completedmission45") == 0 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = ("Upgrade Data Safety Monitor \nby 3 more levels");
					// The popup is handed to the missionPopupClose coroutine with a 3 second
					// argument.
					StartCoroutine(missionPopupClose(3f));
				}
				// This latch is set outside the popup branch, so the whole block runs at most once
				// per stored save, whether or not the popup showed.
				PlayerPrefs.SetInt("completed134", 1);
			}

			// A stored flag keyed by the new level sends each level's analytics event at most
			// once, across sessions as well. The key uses "O36" for slot 35. For example, reaching
			// level 5 checks and sets "O36.earth.lvl_5".
			if (PlayerPrefs.GetInt("O36.earth.lvl_" + PlayerPrefs.GetString("operationsLevel35")) == 0)
			{
				Analytics.CustomEvent("O36.earth.lvl_" + (PlayerPrefs.GetString("operationsLevel35")));
				PlayerPrefs.SetInt("O36.earth.lvl_" + PlayerPrefs.GetString("operationsLevel35"), 1);
			}

			// The benefit from before this purchase is added to totalcapacity. The next line
			// raises that benefit, so the new value only applies from the next purchase on.
			BigInteger b = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit35"));
			PlayerPrefs.SetString("totalcapacity", b.ToString());

			// commonlabeloperationvalues is called after the total changes but before the benefit
			// and price are updated.
			commonlabeloperationvalues();
			// The benefit grows by a fixed step of 4×10^23 per level, so it rises linearly. After
			// two purchases it is 8×10^23 above its starting value.
			BigInteger d = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit35")) + BigInteger.Parse("400000000000000000000000");
			PlayerPrefs.SetString("operationsBenifit35", d.ToString());

			OperationsBenifit[35].text = Calculations(PlayerPrefs.GetString("operationsBenifit35"));
			// The price doubles on each purchase, so it grows geometrically. For example, 1000
			// becomes 2000, then 4000 and then 8000 after three buys.
			BigInteger g = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice35")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice35", g.ToString());
			OperationsPrice[35].text = Calculations(PlayerPrefs.GetString("operationsPrice35"));

			// All transparent boxes are hidden before this slot's box is shown, which leaves
			// exactly one box active. The array must have more than 35 entries, or the indexing
			// below throws.
			for (int u = 0; u < OperationsTransperntBox.Length; u++)
			{
				OperationsTransperntBox[u].gameObject.SetActive(false);
			}
			OperationsTransperntBox[35].gameObject.SetActive(true);

			// commonOperations runs last, after every stored value and label for this purchase has
			// been written.
			commonOperations();
		}
		else
		{
			// The player cannot pay, so no sound plays, no mission runs and no key is written.
			// Only the store popup opens.
			storePopUp.SetActive(true);
		}
	}
	/// <summary>
	/// Buys one level of slot 36, using the same sequence as the slot 35 handler. The differences
	/// are its keys, that it adds to totalhrs rather than totalcapacity, and that its benefit grows
	/// by 6×10^23 per level.
	/// </summary>
	public void FortBroccoliClick()
	{  
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice36")))
		{
			audio.PlayOneShot(purchaseSound);
			commonCashMission();
			// The deduction uses the current price, which is only doubled further down this
			// handler.
			BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice36"));
			PlayerPrefs.SetString("gamescore", a.ToString());

			// The formatter is chosen the same way as before: up to 6 characters go to
			// CalculationBelow, and longer strings go to Calculations.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			// The new level feeds the mission check and the analytics key below, so it must be
			// stored first.
			BigInteger opLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel36")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel36", opLevel.ToString());
			OperationsLevel[36].text = PlayerPrefs.GetString("operationsLevel36");

			// This mission check is gated on mission 46 being done, the target in
			// missiontocomplete473, and the completed140 latch. It also requires
			// missionNexttimerbuffer to be 0 or below.
			if (PlayerPrefs.GetInt("completedmission46") == 1 && (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel36")) >= PlayerPrefs.GetInt("missiontocomplete473") && PlayerPrefs.GetInt("completed140") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0))
			{
				PlayerPrefs.SetInt("completedmission47task3", 1);
				// The popup needs mission 47 still open and missions 1 to 46 all done.
				if (PlayerPrefs.GetInt("completedmission47") == 0 && PlayerPrefs.GetInt("completedmission46") == 1 && PlayerPrefs.GetInt("completedmission45") == 1 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = ("Upgrade Employee Monitoring \nSubs by 3 more levels");
					StartCoroutine(missionPopupClose(3f));
				}
				// The completed140 latch is set even when the popup is skipped, so this task fires
				// only once.
				PlayerPrefs.SetInt("completed140", 1);
			}

			// The once-per-level analytics flag for slot 36 uses the "O37" prefix.
			if (PlayerPrefs.GetInt("O37.earth.lvl_" + PlayerPrefs.GetString("operationsLevel36")) == 0)
			{
				Analytics.CustomEvent("O37.earth.lvl_" + (PlayerPrefs.GetString("operationsLevel36")));
				PlayerPrefs.SetInt("O37.earth.lvl_" + PlayerPrefs.GetString("operationsLevel36"), 1);
			}

			// The benefit before the update is added to totalhrs, which is a different total from
			// the one slot 35 feeds.
			BigInteger b = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit36"));
			PlayerPrefs.SetString("totalhrs", b.ToString());

			commonlabeloperationvalues();
			// The benefit step here is 6×10^23, which is larger than the 4×10^23 step used by
			// slots 35 and 37.
			BigInteger d = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit36")) + BigInteger.Parse("600000000000000000000000");
			PlayerPrefs.SetString("operationsBenifit36", d.ToString());

			OperationsBenifit[36].text = Calculations(PlayerPrefs.GetString("operationsBenifit36"));
			// The price doubles, so the next purchase of this slot costs twice the amount just
			// paid.
			BigInteger g = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice36")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice36", g.ToString());
			OperationsPrice[36].text = Calculations(PlayerPrefs.GetString("operationsPrice36"));

			// Only this slot's box stays active after the loop. This needs an array of more than
			// 36 entries.
			for (int u = 0; u < OperationsTransperntBox.Length; u++)
			{
				OperationsTransperntBox[u].gameObject.SetActive(false);
			}
			OperationsTransperntBox[36].gameObject.SetActive(true);

			commonOperations();
		}
		else
		{
			// When the player cannot afford it, only the store popup opens.
			storePopUp.SetActive(true);
		}
	}
	/// <summary>
	/// Buys one level of slot 37. It feeds totalcapacity and uses a 4×10^23 benefit step, like slot
	/// 35, but has its own price, level, mission and analytics keys.
	/// </summary>
	public void FortressCannonClick()
	{

		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice37")))
		{
			audio.PlayOneShot(purchaseSound);
			commonCashMission();
			// This subtraction cannot go negative, because the gate above has already checked the
			// score against this same price.
			BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice37"));
			PlayerPrefs.SetString("gamescore", a.ToString());

			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			// For example, a stored level of "9" becomes "10". The label then shows the new
			// string, and the checks below compare against it.
			BigInteger opLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel37")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel37", opLevel.ToString());
			OperationsLevel[37].text = PlayerPrefs.GetString("operationsLevel37");

			// This one-shot check uses task 1 of mission 49. It needs mission 48 done, the target
			// in missiontocomplete491 met, completed144 still 0, and missionNexttimerbuffer at 0
			// or below.
			if (PlayerPrefs.GetInt("completedmission48") == 1 && (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel37")) >= PlayerPrefs.GetInt("missiontocomplete491") && PlayerPrefs.GetInt("completed144") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0))
			{
				PlayerPrefs.SetInt("completedmission49task1", 1);
				// The popup shows only if mission 49 is still open and missions 1 to 48 are all
				// marked 1.
				if (PlayerPrefs.GetInt("completedmission49") == 0 && PlayerPrefs.GetInt("completedmission48") == 1 && PlayerPrefs.GetInt("completedmission47") == 1 && PlayerPrefs.GetInt("completedmission46") == 1 && PlayerPrefs.GetInt("completedmission45") == 1 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = ("Upgrade Back up Electricity \nSub by 3 more levels");
					StartCoroutine(missionPopupClose(3f));
				}
				// The completed144 latch closes this check for good, whether or not the popup
				// appeared.
				PlayerPrefs.SetInt("completed144", 1);
			}

			// The analytics flag key for slot 37 uses the "O38" prefix plus the new level.
			if (PlayerPrefs.GetInt("O38.earth.lvl_" + PlayerPrefs.GetString("operationsLevel37")) == 0)
			{
				Analytics.CustomEvent("O38.earth.lvl_" + (PlayerPrefs.GetString("operationsLevel37")));
				PlayerPrefs.SetInt("O38.earth.lvl_" + PlayerPrefs.GetString("operationsLevel37"), 1);
			}

			// The benefit is read before its increment, so it reflects the level being bought now.
			BigInteger b = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit37"));
			PlayerPrefs.SetString("totalcapacity", b.ToString());

			commonlabeloperationvalues();
			// The step of 4×10^23 matches slot 35's step.
			BigInteger d = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit37")) + BigInteger.Parse("400000000000000000000000");
			PlayerPrefs.SetString("operationsBenifit37", d.ToString());

			OperationsBenifit[37].text = Calculations(PlayerPrefs.GetString("operationsBenifit37"));
			// Doubling here means that, for example, a price of 5000 paid now becomes 10000 for
			// the next level.
			BigInteger g = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice37")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice37", g.ToString());
			OperationsPrice[37].text = Calculations(PlayerPrefs.GetString("operationsPrice37"));

			for (int u = 0; u < OperationsTransperntBox.Length; u++)
			{
				OperationsTransperntBox[u].gameObject.SetActive(false);
			}
			// This indexes the array at 37, after the loop has hidden every box.
			OperationsTransperntBox[37].gameObject.SetActive(true);

			commonOperations();
		}
		else
		{
			// The unaffordable branch opens the store and leaves every stored key unchanged.
			storePopUp.SetActive(true);
		}
	}
	/// <summary>
	/// Buys one level of slot 38. It feeds totalhrs and uses a 6×10^23 benefit step, like slot 36.
	/// </summary>
	public void CitadelAstroTurfClick()
	{

		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice38")))
		{
			audio.PlayOneShot(purchaseSound);
			commonCashMission();
			// The old price is subtracted here, and it is only doubled near the end of the
			// handler.
			BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice38"));
			PlayerPrefs.SetString("gamescore", a.ToString());

			// As before, up to 6 characters go to CalculationBelow. For example, "250000"
			// qualifies, but "2500000" goes to Calculations.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The new level is written before the mission and analytics checks, which both read it
			// back from PlayerPrefs.
			BigInteger opLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel38")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel38", opLevel.ToString());
			OperationsLevel[38].text = PlayerPrefs.GetString("operationsLevel38");

			// This check uses task 2 of mission 50. It needs mission 49 done, the target in
			// missiontocomplete502 met, completed148 still 0, and missionNexttimerbuffer at 0 or
			// below.
			if (PlayerPrefs.GetInt("completedmission49") == 1 && (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel38")) >= PlayerPrefs.GetInt("missiontocomplete502") && PlayerPrefs.GetInt("completed148") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0))
			{
				PlayerPrefs.SetInt("completedmission50task2", 1);
				// The popup needs mission 50 still open and every mission from 1 to 49 marked 1.
				if (PlayerPrefs.GetInt("completedmission50") == 0 && PlayerPrefs.GetInt("completedmission49") == 1 && PlayerPrefs.GetInt("completedmission48") == 1 && PlayerPrefs.GetInt("completedmission47") == 1 && PlayerPrefs.GetInt("completedmission46") == 1 && PlayerPrefs.GetInt("completedmission45") == 1 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = ("Upgrade Keyword Rank Boost \nby 3 more levels");
					StartCoroutine(missionPopupClose(3f));
				}
				// The completed148 latch is set whatever the popup outcome was, so the task flag
				// is written only once.
				PlayerPrefs.SetInt("completed148", 1);
			}

			// The analytics flag for slot 38 uses the "O39" prefix and fires once per level
			// reached.
			if (PlayerPrefs.GetInt("O39.earth.lvl_" + PlayerPrefs.GetString("operationsLevel38")) == 0)
			{
				Analytics.CustomEvent("O39.earth.lvl_" + (PlayerPrefs.GetString("operationsLevel38")));
				PlayerPrefs.SetInt("O39.earth.lvl_" + PlayerPrefs.GetString("operationsLevel38"), 1);
			}

			// The benefit from before the update is added to totalhrs, which is the same total
			// that slot 36 feeds.
			BigInteger b = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit38"));
			PlayerPrefs.SetString("totalhrs", b.ToString());

			commonlabeloperationvalues();
			// The benefit rises by 6×10^23 per level. For example, three purchases add 1.8×10^24
			// to the starting value.
			BigInteger d = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit38")) + BigInteger.Parse("600000000000000000000000");
			PlayerPrefs.SetString("operationsBenifit38", d.ToString());

			OperationsBenifit[38].text = Calculations(PlayerPrefs.GetString("operationsBenifit38"));
			// The price doubles, continuing the geometric growth shared by all four slots.
			BigInteger g = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice38")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice38", g.ToString());
			OperationsPrice[38].text = Calculations(PlayerPrefs.GetString("operationsPrice38"));

			for (int u = 0; u < OperationsTransperntBox.Length; u++)
			{
				OperationsTransperntBox[u].gameObject.SetActive(false);
			}
			// This needs an array of at least 39 entries for index 38.
			OperationsTransperntBox[38].gameObject.SetActive(true);

			commonOperations();
		}
		else
		{

			// When the player cannot pay, the store popup opens and no stored value changes.
			storePopUp.SetActive(true);
		}
	}
}
