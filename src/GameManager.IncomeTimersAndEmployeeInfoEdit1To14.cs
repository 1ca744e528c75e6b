/*
 * Accrues periodic income and drives the employee-name popups for the game manager. FuntimerExtra
 * stores bonus amounts as percentages of territorytotal in shared fields. timerFun (every second)
 * or timerFunDelay (every four seconds, at four times the amount) adds territorytotal plus those
 * bonuses to the stored "gamescore", "FBIscore" and "levelindicate" strings and to total
 * territory, then refreshes the labels. timerFunLevelCal counts ticks, turns a clock hand and
 * keeps two delayed coroutines pending; the stats coroutine picks which income timer repeats from
 * the score's digit count.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Numerics;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Sets the enabled flag of all 111 activateCommonobjects fields, numbered 0 through 110, to
	/// the same value, so the whole group is switched together. Every field must be assigned, since
	/// an exception on one leaves all later ones unchanged.
	/// </summary>
	public void newGamePopupCommon(bool value)
	{
		activateCommonobjects0.enabled = value;
		activateCommonobjects1.enabled = value;
		activateCommonobjects2.enabled = value;
		activateCommonobjects3.enabled = value;
		activateCommonobjects4.enabled = value;
		activateCommonobjects5.enabled = value;
		activateCommonobjects6.enabled = value;
		activateCommonobjects7.enabled = value;
		activateCommonobjects8.enabled = value;
		activateCommonobjects9.enabled = value;
		activateCommonobjects10.enabled = value;
		activateCommonobjects11.enabled = value;
		activateCommonobjects12.enabled = value;
		activateCommonobjects13.enabled = value;
		activateCommonobjects14.enabled = value;
		activateCommonobjects15.enabled = value;
		activateCommonobjects16.enabled = value;
		activateCommonobjects17.enabled = value;
		activateCommonobjects18.enabled = value;
		activateCommonobjects19.enabled = value;
		activateCommonobjects20.enabled = value;
		activateCommonobjects21.enabled = value;
		activateCommonobjects22.enabled = value;
		activateCommonobjects23.enabled = value;
		activateCommonobjects24.enabled = value;
		activateCommonobjects25.enabled = value;
		activateCommonobjects26.enabled = value;
		activateCommonobjects27.enabled = value;
		activateCommonobjects28.enabled = value;
		activateCommonobjects29.enabled = value;
		activateCommonobjects30.enabled = value;
		activateCommonobjects31.enabled = value;
		activateCommonobjects32.enabled = value;
		activateCommonobjects33.enabled = value;
		activateCommonobjects34.enabled = value;
		activateCommonobjects35.enabled = value;
		activateCommonobjects36.enabled = value;
		activateCommonobjects37.enabled = value;
		activateCommonobjects38.enabled = value;
		activateCommonobjects39.enabled = value;
		activateCommonobjects40.enabled = value;
		activateCommonobjects41.enabled = value;
		activateCommonobjects42.enabled = value;
		activateCommonobjects43.enabled = value;
		activateCommonobjects44.enabled = value;
		activateCommonobjects45.enabled = value;
		activateCommonobjects46.enabled = value;
		activateCommonobjects47.enabled = value;
		activateCommonobjects48.enabled = value;
		activateCommonobjects49.enabled = value;
		activateCommonobjects50.enabled = value;
		activateCommonobjects51.enabled = value;
		activateCommonobjects52.enabled = value;
		activateCommonobjects53.enabled = value;
		activateCommonobjects54.enabled = value;
		activateCommonobjects55.enabled = value;
		activateCommonobjects56.enabled = value;
		activateCommonobjects57.enabled = value;
		activateCommonobjects58.enabled = value;
		activateCommonobjects59.enabled = value;
		activateCommonobjects60.enabled = value;
		activateCommonobjects61.enabled = value;
		activateCommonobjects62.enabled = value;
		activateCommonobjects63.enabled = value;
		activateCommonobjects64.enabled = value;
		activateCommonobjects65.enabled = value;
		activateCommonobjects66.enabled = value;
		activateCommonobjects67.enabled = value;
		activateCommonobjects68.enabled = value;
		activateCommonobjects69.enabled = value;
		activateCommonobjects70.enabled = value;
		activateCommonobjects71.enabled = value;
		activateCommonobjects72.enabled = value;
		activateCommonobjects73.enabled = value;
		activateCommonobjects74.enabled = value;
		activateCommonobjects75.enabled = value;
		activateCommonobjects76.enabled = value;
		activateCommonobjects77.enabled = value;
		activateCommonobjects78.enabled = value;
		activateCommonobjects79.enabled = value;
		activateCommonobjects80.enabled = value;
		activateCommonobjects81.enabled = value;
		activateCommonobjects82.enabled = value;
		activateCommonobjects83.enabled = value;
		activateCommonobjects84.enabled = value;
		activateCommonobjects85.enabled = value;
		activateCommonobjects86.enabled = value;
		activateCommonobjects87.enabled = value;
		activateCommonobjects88.enabled = value;
		activateCommonobjects89.enabled = value;
		activateCommonobjects90.enabled = value;
		activateCommonobjects91.enabled = value;
		activateCommonobjects92.enabled = value;
		activateCommonobjects93.enabled = value;
		activateCommonobjects94.enabled = value;
		activateCommonobjects95.enabled = value;
		activateCommonobjects96.enabled = value;
		activateCommonobjects97.enabled = value;
		activateCommonobjects98.enabled = value;
		activateCommonobjects99.enabled = value;
		activateCommonobjects100.enabled = value;
		activateCommonobjects101.enabled = value;
		activateCommonobjects102.enabled = value;
		activateCommonobjects103.enabled = value;
		activateCommonobjects104.enabled = value;
		activateCommonobjects105.enabled = value;
		activateCommonobjects106.enabled = value;
		activateCommonobjects107.enabled = value;
		activateCommonobjects108.enabled = value;
		activateCommonobjects109.enabled = value;
		activateCommonobjects110.enabled = value;
	}

	/// <summary>
	/// One-second income tick. It adds territorytotal plus the four bonus fields set by
	/// FuntimerExtra to each of three stored counters and to totalterritory; for territorytotal
	/// "100" with bonuses 37, 0, 0 and 0, every counter grows by 137 per call. Each stored string
	/// must parse as an integer, because BigInteger.Parse throws on an empty or non-numeric string.
	/// </summary>
	private void timerFun()
	{
		totaltempindicategamescore = (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) + BigInteger.Parse(territorytotal))+tempmynumbertemp3+tempmynumber62+tempmynumbertempmp4+tempmynumbertempmp6;
		PlayerPrefs.SetString ("gamescore", totaltempindicategamescore.ToString ());

		totaltempindicategamescoreFBI = (BigInteger.Parse(PlayerPrefs.GetString ("FBIscore")) + BigInteger.Parse (territorytotal))+tempmynumbertemp3+tempmynumber62+tempmynumbertempmp4+tempmynumbertempmp6;
		PlayerPrefs.SetString ("FBIscore", totaltempindicategamescoreFBI.ToString ());

		// Strings of six characters or fewer (values up to 999999) are formatted through
		// CalculationBelow, and longer ones through Calculations.
		if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
			gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore").ToString ());
		} else {
			gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore").ToString ());
		}


		// Total territory lives both in the totalterritory field and under "totalterritoryLabel";
		// reading it back keeps the two equal for the length check and for the next tick.
		totaltempindicate = (BigInteger.Parse(totalterritory) + BigInteger.Parse(territorytotal))+tempmynumbertemp3+tempmynumber62+tempmynumbertempmp4+tempmynumbertempmp6;
		PlayerPrefs.SetString ("totalterritoryLabel", totaltempindicate.ToString ());
		totalterritory = PlayerPrefs.GetString ("totalterritoryLabel");	
		if (totalterritory.Length <= 6) {
			totalterritoryLabel.text = totalterritory;
		} else {
			totalterritoryLabel.text = Calculations (totalterritory);
		}


		tempindicatefun = (BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")))+tempmynumbertemp3+tempmynumber62+tempmynumbertempmp4+tempmynumbertempmp6;
		PlayerPrefs.SetString ("levelindicate", tempindicatefun.ToString ());

		// Cancelling the four-second timer leaves only this one repeating. The two flags then tell
		// waittolevelupdateStats which timer is live, so it does not invoke that timer again.
		CancelInvoke ("timerFunDelay");

		funtimerRunning = true;
		funtimerDelayRunning = false;

	}

	/// <summary>
	/// Four-second income tick, used once the score string is longer than six characters. It
	/// multiplies the per-second amount by four before adding, so the rate matches timerFun: with
	/// territorytotal 100 and no bonuses, one call adds 400, the same as four timerFun calls of 100
	/// each.
	/// </summary>
	private void timerFunDelay()
	{

		totaltempindicategamescore = (BigInteger.Parse(territorytotal))+tempmynumbertemp3+tempmynumber62+tempmynumbertempmp4+tempmynumbertempmp6;
		totaltempindicategamescoreONE = BigInteger.Multiply (totaltempindicategamescore, BigInteger.Parse ("4"));
		totaltempindicategamescoreTWO = BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) + totaltempindicategamescoreONE;
		PlayerPrefs.SetString ("gamescore", totaltempindicategamescoreTWO.ToString ());

		totaltempindicategamescoreFBI = (BigInteger.Parse (territorytotal))+tempmynumbertemp3+tempmynumber62+tempmynumbertempmp4+tempmynumbertempmp6;
		totaltempindicategamescoreFBIONE = BigInteger.Multiply (totaltempindicategamescoreFBI, BigInteger.Parse("4"));
		totaltempindicategamescoreFBITWO = BigInteger.Parse(PlayerPrefs.GetString ("FBIscore")) + totaltempindicategamescoreFBIONE;
		PlayerPrefs.SetString ("FBIscore", totaltempindicategamescoreFBITWO.ToString ());

		if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
			gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore").ToString ());
		} else {
			gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore").ToString ());
		}


		totaltempindicate = (BigInteger.Parse(territorytotal))+tempmynumbertemp3+tempmynumber62+tempmynumbertempmp4+tempmynumbertempmp6;
		totaltempindicateONE = BigInteger.Multiply (totaltempindicate, BigInteger.Parse("4"));
		totaltempindicateTWO = BigInteger.Parse(totalterritory) + totaltempindicateONE;
		PlayerPrefs.SetString ("totalterritoryLabel", totaltempindicateTWO.ToString ());
		totalterritory = PlayerPrefs.GetString ("totalterritoryLabel");	
		if (totalterritory.Length <= 6) {
			totalterritoryLabel.text = totalterritory;
		} else {
			totalterritoryLabel.text = Calculations (totalterritory);
		}


		tempindicatefun = (BigInteger.Parse (territorytotal)+tempmynumbertemp3+tempmynumber62+tempmynumbertempmp4+tempmynumbertempmp6);
		tempindicatefunONE = BigInteger.Multiply (tempindicatefun, BigInteger.Parse("4"));
		tempindicatefunTWO = (BigInteger.Parse(PlayerPrefs.GetString ("levelindicate")) + tempindicatefunONE);
		PlayerPrefs.SetString ("levelindicate", tempindicatefunTWO.ToString ());

		// Mirrors timerFun: it cancels the one-second repeat and flips the flags so
		// waittolevelupdateStats sees this timer as running.
		CancelInvoke ("timerFun");

		funtimerRunning = false;
		funtimerDelayRunning = true;

	}

	/// <summary>
	/// Per-tick housekeeping: counts ticks in timer, keeps at most one of each delayed coroutine
	/// pending, offers the review popup once and turns the mission clock hand.
	/// </summary>
	private void timerFunLevelCal()
	{
		timer++;

		// The bool is set when the coroutine starts and is cleared inside it after its wait, so a
		// new run starts here only after the previous one has finished. Nothing starts before
		// "gamelevel" reaches 1.
		if (waittolevelupdatebool == false && PlayerPrefs.GetInt ("gamelevel") >= 1) {
			StartCoroutine (waittolevelupdate ());
			waittolevelupdatebool = true;

		}

		if (waittolevelupdateboolStats == false && PlayerPrefs.GetInt ("gamelevel") >= 1) {
			StartCoroutine (waittolevelupdateStats ());
			waittolevelupdateboolStats = true;
		}

		// Runs once only. When "reviewgamelaunchoffer" is at least 2 and more than 10 ticks have
		// passed, the popup opens and "reviewgamelaunch" is set to 1, so this block is skipped
		// from then on for the saved profile.
		if (PlayerPrefs.GetInt ("reviewgamelaunchoffer") >= 2 && PlayerPrefs.GetInt ("reviewgamelaunch") == 0) {
			if (timer > 10) {
				ReviewPopupClick ();
				PlayerPrefs.SetInt ("reviewgamelaunch", 1);
			}
		}

		// Rotates by -6 degrees about z per tick, so 60 ticks make one full 360-degree turn.
		clockmovementmission.transform.localEulerAngles = new Vector3 (0, 0, (timer * -6));
	}

	/// <summary>
	/// Recomputes the bonus fields that both income timers add, each as a percentage of
	/// territorytotal. Integer division drops the fractions. A changed territorytotal or flag only
	/// reaches the next tick after this method has run.
	/// </summary>
	public void FuntimerExtra()
	{
		// "bongBarValue3" levels 1 to 4 give 5, 10, 15 and 20 percent; for territorytotal 250 at
		// level 3 that is 250 * 15 / 100 = 37. Any other value leaves tempmynumbertemp3 as it was,
		// rather than setting it to zero.
		if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
			tempmynumbertemp1 = BigInteger.Multiply (BigInteger.Parse (territorytotal), BigInteger.Parse ("20"));
			tempmynumbertemp2 = BigInteger.Divide (tempmynumbertemp1, BigInteger.Parse ("100"));
			tempmynumbertemp3 = tempmynumbertemp2;
		} else if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
			tempmynumbertemp1 = BigInteger.Multiply (BigInteger.Parse (territorytotal), BigInteger.Parse ("15"));
			tempmynumbertemp2 = BigInteger.Divide (tempmynumbertemp1, BigInteger.Parse ("100"));
			tempmynumbertemp3 = tempmynumbertemp2;
		} else if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
			tempmynumbertemp1 = BigInteger.Multiply (BigInteger.Parse (territorytotal), BigInteger.Parse ("10"));
			tempmynumbertemp2 = BigInteger.Divide (tempmynumbertemp1, BigInteger.Parse ("100"));
			tempmynumbertemp3 = tempmynumbertemp2;
		} else if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
			tempmynumbertemp1 = BigInteger.Multiply (BigInteger.Parse (territorytotal), BigInteger.Parse ("5"));
			tempmynumbertemp2 = BigInteger.Divide (tempmynumbertemp1, BigInteger.Parse ("100"));
			tempmynumbertemp3 = tempmynumbertemp2;
		}

		// Any one of the seven flags turns this bonus on, and the percentage comes from
		// "moneypersecondvalue": with value 30 and territorytotal 250, the bonus is 7500 / 100 =
		// 75. With no flag set, the bonus is zero.
		if (PlayerPrefs.GetInt ("moneypersecondplussixty") == 1 || PlayerPrefs.GetInt ("moneypersecondplusfiftyfive") == 1 || PlayerPrefs.GetInt ("moneypersecondplusfifty") == 1 || PlayerPrefs.GetInt ("moneypersecondplusthirtyfive") == 1 || PlayerPrefs.GetInt ("moneypersecondplusthirty") == 1 || PlayerPrefs.GetInt ("moneypersecondplusfifteen") == 1 || PlayerPrefs.GetInt ("moneypersecondplusfive") == 1) {
			tempmynumber61 = BigInteger.Multiply (BigInteger.Parse (territorytotal), BigInteger.Parse (PlayerPrefs.GetInt ("moneypersecondvalue").ToString ()));
			tempmynumber62 = BigInteger.Divide (tempmynumber61, BigInteger.Parse ("100"));
		} else {
			tempmynumber62 = 0;
		}


		// Each of these two flags adds its own 25 percent, so with both on and territorytotal 250
		// the timers add 62 + 62 on top.
		if (PlayerPrefs.GetInt ("magicmoneyterrotriestwohours") == 1) {
			tempmynumbertempmp3 = BigInteger.Multiply (BigInteger.Parse (territorytotal), BigInteger.Parse ("25"));
			tempmynumbertempmp4 = BigInteger.Divide (tempmynumbertempmp3, BigInteger.Parse ("100"));
		} else {
			tempmynumbertempmp4 = 0;
		}

		if (PlayerPrefs.GetInt ("donutMatchmoneyterrotriestwohours") == 1) {
			tempmynumbertempmp5 = BigInteger.Multiply (BigInteger.Parse (territorytotal), BigInteger.Parse ("25"));
			tempmynumbertempmp6 = BigInteger.Divide (tempmynumbertempmp5, BigInteger.Parse ("100"));
		} else {
			tempmynumbertempmp6 = 0;
		}
	}

	/// <summary>
	/// Runs five seconds after being started. It performs the three level and bonus calculations,
	/// then clears the flag so timerFunLevelCal can schedule the next run.
	/// </summary>
	IEnumerator waittolevelupdate()
	{
		yield return new WaitForSeconds (5);

		CommonlevelCalucation ();
		levelCalucation ();
		totalSubscribersBonusCalculation ();

		waittolevelupdatebool = false;

		// The score bands are open below and closed above, starting above 20000000000, and the
		// else-if chain only tests the band the score falls in. Each band's "firsttime" flag makes
		// the store icon appear once per band. A score that passes a whole band between two runs
		// never sets that band's flag.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000") && PlayerPrefs.GetInt ("firsttime2") == 0) {
			storeNofificationIcon.SetActive (true);
			PlayerPrefs.SetInt ("firsttime2", 1);
		} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000") && PlayerPrefs.GetInt ("firsttime3") == 0) {
			storeNofificationIcon.SetActive (true);
			PlayerPrefs.SetInt ("firsttime3", 1);
		} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000") && PlayerPrefs.GetInt ("firsttime4") == 0) {
			storeNofificationIcon.SetActive (true);
			PlayerPrefs.SetInt ("firsttime4", 1);
		} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000000000") && PlayerPrefs.GetInt ("firsttime5") == 0) {
			storeNofificationIcon.SetActive (true);
			PlayerPrefs.SetInt ("firsttime5", 1);
		} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000000000000000000000") && PlayerPrefs.GetInt ("firsttime6") == 0) {
			storeNofificationIcon.SetActive (true);
			PlayerPrefs.SetInt ("firsttime6", 1);
		} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000000000000000000000") && PlayerPrefs.GetInt ("firsttime7") == 0) {
			storeNofificationIcon.SetActive (true);
			PlayerPrefs.SetInt ("firsttime7", 1);
		}
		StopCoroutine ("waittolevelupdate");

	}


	/// <summary>
	/// Runs eighteen seconds after being started. It can accumulate per-entry stats, then makes
	/// sure the income timer that fits the current score length is repeating.
	/// </summary>
	IEnumerator waittolevelupdateStats()
	{
		yield return new WaitForSeconds (18);

		if (PlayerPrefs.GetInt ("viewforthestatsuser") == 1) {
			// For indices 0 through 38, each positive "territorytotalStats" value is added to its
			// running "territorytotalStatsLast" total, and zero or negative entries are skipped.
			// The first key must hold a number for every index; the second only for indices whose
			// value is positive.
			for (int i = 0; i < 39; i++) {
				
				if(BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats"+i))>0){
				totaltempindicateStats = (BigInteger.Parse (PlayerPrefs.GetString ("territorytotalStatsLast" + i))) + (BigInteger.Parse (PlayerPrefs.GetString ("territorytotalStats" + i)));
				PlayerPrefs.SetString ("territorytotalStatsLast" + i,totaltempindicateStats.ToString());
				}
			}
		}
		waittolevelupdateboolStats = false;
		// Six characters or fewer selects the one-second timer, and longer selects the four-second
		// one. The other timer is cancelled first so both never repeat together. Nothing is
		// invoked when the chosen timer's flag already shows it running, since a second
		// InvokeRepeating would add a second repeat of it.
		if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
			if (funtimerRunning == false) {
				CancelInvoke ("timerFunDelay");
				InvokeRepeating ("timerFun", 1f, 1f);
			}
		} else {
			if (funtimerDelayRunning == false) {
				CancelInvoke ("timerFun");
				InvokeRepeating ("timerFunDelay", 4f, 4f);
			}
		}
			
		StopCoroutine ("waittolevelupdateStats");

	}


	//reputation employee edit
	//Reputation
	public void employeeInfoEdit1Click()
	{

		// In each handler, the popup opens with all reputation entries hidden and only the clicked
		// one shown. Handler N shows entry N-1 and reads the name saved under "employeeinfoname"
		// plus N-1 into both the main label and the popup field.
		employeeInfoPopup.SetActive (true);

		// Hiding every entry first keeps exactly one visible, even if the popup was last left open
		// on another entry.
		for (int i = 0; i < reputationInfoObject.Length; i++) {
			reputationInfoObject [i].SetActive (false);
		}

		reputationInfoObject[0].SetActive(true);

		// Entry 0 takes its name from whichever founder object is active: "employeeinfoname0" for
		// the male one, "employeeinfonameFEMALE" for the female one. If both are active, the
		// female name wins because it is written second; if neither is, both fields keep their old
		// text.
		if (founderMale.activeSelf) {
			reputationMainNames [0].text = PlayerPrefs.GetString ("employeeinfoname0");
			reputationPpoUpNames [0].value = PlayerPrefs.GetString ("employeeinfoname0");
		}

		if (founderFemale.activeSelf) {
			reputationMainNames [0].text = PlayerPrefs.GetString ("employeeinfonameFEMALE");
			reputationPpoUpNames [0].value = PlayerPrefs.GetString ("employeeinfonameFEMALE");
		}

		}

	/// <summary>
	/// Same steps for entry 1 with the key "employeeinfoname1".
	/// </summary>
	public void employeeInfoEdit2Click()
	{
		employeeInfoPopup.SetActive(true);

		for (int i = 0; i < reputationInfoObject.Length; i++) {
			reputationInfoObject [i].SetActive (false);
		}

		reputationInfoObject[1].SetActive(true);
		reputationMainNames[1].text = PlayerPrefs.GetString("employeeinfoname1");
		reputationPpoUpNames[1].value = PlayerPrefs.GetString("employeeinfoname1");
		}

	public void employeeInfoEdit3Click()
	{
		employeeInfoPopup.SetActive(true);

		for (int i = 0; i < reputationInfoObject.Length; i++) {
			reputationInfoObject [i].SetActive (false);
		}

		reputationInfoObject[2].SetActive(true);
		reputationMainNames[2].text = PlayerPrefs.GetString("employeeinfoname2");
		reputationPpoUpNames[2].value = PlayerPrefs.GetString("employeeinfoname2");
		}

	public void employeeInfoEdit4Click()
	{
		employeeInfoPopup.SetActive(true);

		for (int i = 0; i < reputationInfoObject.Length; i++) {
			reputationInfoObject [i].SetActive (false);
		}

		reputationInfoObject[3].SetActive(true);
		reputationMainNames[3].text = PlayerPrefs.GetString("employeeinfoname3");
		reputationPpoUpNames[3].value = PlayerPrefs.GetString("employeeinfoname3");
		}

	public void employeeInfoEdit5Click()
	{
		employeeInfoPopup.SetActive(true);

		for (int i = 0; i < reputationInfoObject.Length; i++) {
			reputationInfoObject [i].SetActive (false);
		}

		reputationInfoObject[4].SetActive(true);
		reputationMainNames[4].text = PlayerPrefs.GetString("employeeinfoname4");
		reputationPpoUpNames[4].value = PlayerPrefs.GetString("employeeinfoname4");
		}

	public void employeeInfoEdit6Click()
	{
		employeeInfoPopup.SetActive(true);

		for (int i = 0; i < reputationInfoObject.Length; i++) {
			reputationInfoObject [i].SetActive (false);
		}

		reputationInfoObject[5].SetActive(true);
		reputationMainNames[5].text = PlayerPrefs.GetString("employeeinfoname5");
		reputationPpoUpNames[5].value = PlayerPrefs.GetString("employeeinfoname5");
		}

	public void employeeInfoEdit7Click()
	{
		employeeInfoPopup.SetActive(true);

		for (int i = 0; i < reputationInfoObject.Length; i++) {
			reputationInfoObject [i].SetActive (false);
		}

		reputationInfoObject[6].SetActive(true);
		reputationMainNames[6].text = PlayerPrefs.GetString("employeeinfoname6");
		reputationPpoUpNames[6].value = PlayerPrefs.GetString("employeeinfoname6");
		}

	public void employeeInfoEdit8Click()
	{
		employeeInfoPopup.SetActive(true);

		for (int i = 0; i < reputationInfoObject.Length; i++) {
			reputationInfoObject [i].SetActive (false);
		}

		reputationInfoObject[7].SetActive(true);
		reputationMainNames[7].text = PlayerPrefs.GetString("employeeinfoname7");
		reputationPpoUpNames[7].value = PlayerPrefs.GetString("employeeinfoname7");
		}

	public void employeeInfoEdit9Click()
	{
		employeeInfoPopup.SetActive(true);

		for (int i = 0; i < reputationInfoObject.Length; i++) {
			reputationInfoObject [i].SetActive (false);
		}

		reputationInfoObject[8].SetActive(true);
		reputationMainNames[8].text = PlayerPrefs.GetString("employeeinfoname8");
		reputationPpoUpNames[8].value = PlayerPrefs.GetString("employeeinfoname8");
		}

	public void employeeInfoEdit10Click()
	{
		employeeInfoPopup.SetActive(true);

		for (int i = 0; i < reputationInfoObject.Length; i++) {
			reputationInfoObject [i].SetActive (false);
		}

		reputationInfoObject[9].SetActive(true);
		reputationMainNames[9].text = PlayerPrefs.GetString("employeeinfoname9");
		reputationPpoUpNames[9].value = PlayerPrefs.GetString("employeeinfoname9");
		
	}

	public void employeeInfoEdit11Click()
	{
		employeeInfoPopup.SetActive(true);

		for (int i = 0; i < reputationInfoObject.Length; i++) {
			reputationInfoObject [i].SetActive (false);
		}

		reputationInfoObject[10].SetActive(true);
		reputationMainNames[10].text = PlayerPrefs.GetString("employeeinfoname10");
		reputationPpoUpNames[10].value = PlayerPrefs.GetString("employeeinfoname10");
	}

	public void employeeInfoEdit12Click()
	{
		employeeInfoPopup.SetActive(true);

		for (int i = 0; i < reputationInfoObject.Length; i++) {
			reputationInfoObject [i].SetActive (false);
		}

		reputationInfoObject[11].SetActive(true);
		reputationMainNames[11].text = PlayerPrefs.GetString("employeeinfoname11");
		reputationPpoUpNames[11].value = PlayerPrefs.GetString("employeeinfoname11");
		
	}

	public void employeeInfoEdit13Click()
	{
		employeeInfoPopup.SetActive(true);

		for (int i = 0; i < reputationInfoObject.Length; i++) {
			reputationInfoObject [i].SetActive (false);
		}

		reputationInfoObject[12].SetActive(true);
		reputationMainNames[12].text = PlayerPrefs.GetString("employeeinfoname12");
		reputationPpoUpNames[12].value = PlayerPrefs.GetString("employeeinfoname12");
		
	}

	/// <summary>
	/// reputationInfoObject, reputationMainNames and reputationPpoUpNames must each hold at least
	/// 14 entries, because this handler uses index 13.
	/// </summary>
	public void employeeInfoEdit14Click()
	{
		employeeInfoPopup.SetActive(true);

		for (int i = 0; i < reputationInfoObject.Length; i++) {
			reputationInfoObject [i].SetActive (false);
		}

		reputationInfoObject[13].SetActive(true);
		reputationMainNames[13].text = PlayerPrefs.GetString("employeeinfoname13");
		reputationPpoUpNames[13].value = PlayerPrefs.GetString("employeeinfoname13");
		
	}


}
