/*
 * Buys successive levels of reputation tier 4, keeping all progress in PlayerPrefs. RunnerClick
 * works as a step counter: the values 0, 1 and 2 each pick one purchase branch, and each
 * successful purchase advances it by one, so a click when it is 3 or more does nothing. Every
 * branch compares the stored score with reputationPrice4, deducts the price, refreshes the score
 * label, and sets the level, price and benefit texts. It then updates tatalreput and calls
 * commonlabelterrotriesvalues. The final step also unlocks tier 5 and fills in its starting UI,
 * and nothing runs at all unless reputationlock4 is 1.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using System.Linq;
using System.Numerics;
using System; //to use DateTime class
using System.Globalization; //use CultureInfo.CurrentCulture
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{

	public void RunnerClick()
	{
		if(PlayerPrefs.GetInt("reputationlock4")==1 )
		{
			// A missing RunnerClick key reads as 0 through PlayerPrefs.GetInt, so the first
			// purchase always lands in this branch.
			if(PlayerPrefs.GetInt("RunnerClick")==0 )
			{
				
				// Score and price are stored as decimal strings and parsed as BigInteger, so
				// values beyond the range of long still compare correctly; an empty or non-numeric
				// stored string makes Parse throw FormatException before any saved value changes.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"))) 
				{    
					// The sound and commonCashMission run once per successful purchase, before the
					// price is deducted.
					audio.PlayOneShot(purchaseSound);
                    commonCashMission();
					// The >= check above means this difference can never be negative.
					BigInteger gamescoream = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"));
					PlayerPrefs.SetString ("gamescore", gamescoream.ToString());
					// Scores of up to six digits are formatted by CalculationBelow and longer ones
					// by Calculations; for example 999999 takes the first path and 1000000 the
					// second.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel4", "1");
					reputationLevel [4].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel4");

					// The flag key is the same as the event name, so each level's analytics event
					// is sent only the first time that flag is 0.
					if (PlayerPrefs.GetInt ("R5.earth.lvl_1") == 0) {
						Analytics.CustomEvent ("R5.earth.lvl_1");
						PlayerPrefs.SetInt ("R5.earth.lvl_1", 1);
					}


					// Buying level 1 doubles the next price, so a stored price of 5000 becomes
					// 10000.
					BigInteger b = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4")) * 2;
					PlayerPrefs.SetString ("reputationPrice4", b.ToString ());
					reputationPrice [4].text = Calculations (PlayerPrefs.GetString ("reputationPrice4"));

					PlayerPrefs.SetString ("reputationBenifit4", "20K");

					AllGameCharacters [4].SetActive (true);

					// A bongBarValue0 of 1, 2, 3 or 4 appends a 5, 10, 15 or 20 % bonus note, and
					// any other value shows the bare benefit; the Completed test only changes the
					// outcome in the last branch, where the benefit is set to Completed.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 5 % ";
						}
					} else {
						reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4");
					}


					// Hides every highlight box and then shows the one for tier 4, so exactly one
					// stays visible; the array must have at least five entries.
					for (int i = 0; i < reputationTransperntBox.Length; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [4].gameObject.SetActive (true);

					// The PlayerPrefs value is written first and then copied into the field, so
					// commonlabelterrotriesvalues reads the new total of 10000.
					PlayerPrefs.SetString ("tatalreput", "10000");
					PlayerPrefs.SetInt("RunnerClick",1);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues();
					// These two are set with opposite signs, the usual pairing for scrolling a
					// clipped panel; changing only one of them would misalign the clip area and
					// its content.
					ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0f,344f);
					ReputationScrollViewSetValues.transform.localPosition=new Vector3(0f,-344f,0f);
					// Runs only on the first purchase: it closes the reputation panel, shows the
					// movement display with only entry 4 active, and hides child object 4. The
					// flag stops this from repeating.
					if(PlayerPrefs.GetInt("reputationShowChar4")==0)
					{
						ReputationClose();
						charactermovement.SetActive (true);
						for(int i=0;i<charactermovementEach.Length;i++)
						{
							charactermovementEach[i].SetActive (false);
						}
						charactermovementEach[4].SetActive (true);
						AllGameCharactersChildObject [4].SetActive (false);
						PlayerPrefs.SetInt("reputationShowChar4",1);
					}



				}
				else
				{
					// When the score is too low, only the store popup opens and no saved value
					// changes.
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("RunnerClick")==1)
			{
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"))) 
				{   
					audio.PlayOneShot(purchaseSound);
                    commonCashMission();
					BigInteger gamescoream = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) -BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"));
					PlayerPrefs.SetString ("gamescore", gamescoream.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel4", "2");
					reputationLevel [4].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel4");

					if (PlayerPrefs.GetInt ("R5.earth.lvl_2") == 0) {
						Analytics.CustomEvent ("R5.earth.lvl_2");
						PlayerPrefs.SetInt ("R5.earth.lvl_2", 1);
					}


					// Buying level 2 multiplies the price by 25 and then divides by 10 in integer
					// arithmetic, which is 2.5 times rounded down: 10000 becomes 25000, and 3
					// becomes 7 because 75 / 10 truncates.
					BigInteger c = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4")), BigInteger.Parse ("25"));
					BigInteger d = BigInteger.Divide (c, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice4", d.ToString ());
					reputationPrice [4].text = Calculations (PlayerPrefs.GetString ("reputationPrice4"));


					PlayerPrefs.SetString ("reputationBenifit4", "50K");



					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 5 % ";
						}
					} else {
						reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4");
					}

					for (int i = 0; i < reputationTransperntBox.Length; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [4].gameObject.SetActive (true);

					// The total rises to 20000, and RunnerClick moves to 2 so the next click takes
					// the final branch.
					PlayerPrefs.SetString ("tatalreput", "20000");
					PlayerPrefs.SetInt("RunnerClick",2);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues();


				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("RunnerClick")==2)
			{
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"))) 
				{
					audio.PlayOneShot(purchaseSound);
                    commonCashMission();
					BigInteger gamescoream = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"));
					PlayerPrefs.SetString ("gamescore", gamescoream.ToString());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel4", "3");
					reputationLevel [4].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel4");

					if (PlayerPrefs.GetInt ("R5.earth.lvl_3") == 0) {
						Analytics.CustomEvent ("R5.earth.lvl_3");
						PlayerPrefs.SetInt ("R5.earth.lvl_3", 1);
					}

					// The final price becomes the text "-", which is never parsed again because no
					// branch handles RunnerClick 3.
					PlayerPrefs.SetString ("reputationPrice4", "-");
					reputationPrice [4].text = PlayerPrefs.GetString ("reputationPrice4");


					// Setting the benefit to Completed makes every bonus case below show just
					// "Completed".
					PlayerPrefs.SetString ("reputationBenifit4", "Completed");


					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit4").Contains ("Completed")) {
							reputationBenifit [4].text = "Completed";
						} else {
							reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4") + " + 5 % ";
						}
					} else {
						reputationBenifit [4].text = PlayerPrefs.GetString ("reputationBenifit4");
					}

					for (int i = 0; i < reputationTransperntBox.Length; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves on to tier 5, the tier this purchase unlocks.
					reputationTransperntBox [5].gameObject.SetActive (true);



					PlayerPrefs.SetInt("RunnerClick",3);
					// Finishing tier 4 also unlocks tier 5, and the lines below give it level 0,
					// its displayed price and a 100K benefit.
					PlayerPrefs.SetInt("reputationlock5",1);

					PlayerPrefs.SetString ("tatalreput", "50000");
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues();



					PlayerPrefs.SetString ("reputationLevel5", "0");
					reputationLevel [5].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel5");
					// The stored tier 5 price is parsed and written back with the same amount, so
					// it must already be a numeric string or Parse throws before the tier 5 UI is
					// filled in.
					BigInteger reputationPrice5 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"));

					PlayerPrefs.SetString ("reputationPrice5", reputationPrice5.ToString ());
					reputationPrice [5].text = Calculations (PlayerPrefs.GetString ("reputationPrice5"));


					PlayerPrefs.SetString ("reputationBenifit5", "100K");


					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit5").Contains ("Completed")) {
							reputationBenifit [5].text = "Completed";
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5") + " + 5 % ";
						}
					} else {
						reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5");
					}
					// Hides tier 5's lock overlay and shows its info panel and benefit label, so
					// that tier can now be bought.
					reputationLock [5].gameObject.SetActive (false);
					reputationInfo [5].SetActive (true);
					reputationBenifit [5].gameObject.SetActive (true);
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
		}
	}
}
