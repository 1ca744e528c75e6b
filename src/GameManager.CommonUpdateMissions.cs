/*
 * Once the saved game level reaches 2, sets the three mission skip prices and the next main
 * mission target from saved preferences, with a saved flag so this runs a single time; a coroutine
 * later hides the mission popup and runs mission completion.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
	public void commonUpdateMissions()
	{
		//First Mission
		if (PlayerPrefs.GetInt("gamelevel") >= 2 && PlayerPrefs.GetInt("rewardfirsttime") == 0)
		{
			// Each skip price is 150% of the saved score with integer division, so a score of 1001
			// gives 150150 / 100 = 1501; all three missions get the same price.
			BigInteger score = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger zdr = BigInteger.Divide(score, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", zdr.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger score2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger zdr2 = BigInteger.Divide(score2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", zdr2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger score3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger zdr3 = BigInteger.Divide(score3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", zdr3.ToString() );
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			missionsIcon.SetActive(true);
			//MAIN MISSION 2
			PlayerPrefs.SetInt("missiontocomplete12", int.Parse(PlayerPrefs.GetString("territoriesLevel0")) + 1);
			// Setting the flag stops later calls from recomputing the prices.
			PlayerPrefs.SetInt("rewardfirsttime", 1);
		}
	}
	IEnumerator missionPopupClose(float wait)
	{
		// Runs as a coroutine, so the popup is hidden only after the given delay.
		yield return new WaitForSeconds(wait);
		missionPopup.SetActive(false);
		commonMissionsComplete();
	}

}
