/*
 * After waiting the given seconds, and only once the tutorial flag is 1, shows an interstitial:
 * AdMob if one is ready, otherwise an Audience Network ad, and if that fails, Unity Ads or
 * IronSource. The score is kept in PlayerPrefs as a decimal string so BigInteger can hold values
 * far beyond long range.
 */
using System.Collections;
using System.Collections.Generic;
using System.Numerics;
using System.Text;
using UnityEngine;
using AudienceNetwork;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour
{
	IEnumerator waitforadmob(float wait)
	{
		yield return new WaitForSeconds (wait);
		if (PlayerPrefs.GetInt ("didtutorialfinish") == 1) {
			bool isAdmobVideoAndFbIntAvailable = Prime31.AdMob.isInterstitialReady ();
			if (isAdmobVideoAndFbIntAvailable) {
				Prime31.AdMob.displayInterstitial ();
			} else {
				// A new Audience Network ad is built on each fallback; it is shown from the load
				// callback, so Show runs only after a successful load.
				this.interstitialAd = new InterstitialAd ("YOUR_PLACEMENT_ID");

				// Register for ad events:
				this.interstitialAd.Register (this.gameObject);

				// Set delegates for interstitial ad events:
				this.interstitialAd.InterstitialAdDidLoad = (delegate() {
					Debug.Log ("Interstitial ad loaded.");
					this.interstitialAd.Show();
				});
				this.interstitialAd.InterstitialAdDidFailWithError = (delegate(string error) {
					Debug.Log ("Interstitial ad failed to load with error: " + error);


					// On load failure, fall back to the Unity Ads placement, and try IronSource
					// only when Unity Ads is not ready.
					if (Advertisement.IsReady ("gamelaunch")) {
						ShowOptions options = new ShowOptions {  };
						Advertisement.Show ("gamelaunch", options);
					} else {
						if(IronSource.Agent.isInterstitialReady()){
							IronSource.Agent.loadInterstitial();
							ISinterStartBool=true;
							ISinterOperBool=false;
						}
					}

				});
				this.interstitialAd.InterstitialAdWillLogImpression = (delegate() {
					Debug.Log ("Interstitial ad logged impression.");
				});
				this.interstitialAd.InterstitialAdDidClick = (delegate() {
					Debug.Log ("Interstitial ad clicked.");
				});

				// Initiate a request to load an ad.
				this.interstitialAd.LoadAd ();
			}
		}
	}


	public void tempExtra ()
	{
		// Parses the stored string, adds 5,000,000 and writes it back; for example, "120" becomes
		// "5000120", and the label then shows "$ 5000120".
		BigInteger g = BigInteger.Parse("5000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
		PlayerPrefs.SetString ("gamescore", g.ToString());
		gameScoreLabel.text = "$ "+PlayerPrefs.GetString ("gamescore");
	}
	public void tempSMALLExtra ()
	{
		BigInteger g = BigInteger.Parse("9000000000000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
		PlayerPrefs.SetString ("gamescore", g.ToString());
		gameScoreLabel.text = "$ "+PlayerPrefs.GetString ("gamescore");
	}

	/// <summary>
	/// Opens the popup on its first scene with the other two hidden.
	/// </summary>
	public void tempFBI(){
		fbi.SetActive (true);
		fbiScene1.SetActive (true);
		fbiScene2.SetActive (false);
		fbiScene3.SetActive (false);
		FBIwaitPopUp.SetActive(true);
		// Sets every card back to the same sprite.
		for (int i = 0; i < fbicards.Length; i++) {
			fbicards [i].spriteName = "single_card";
		}
	}

}
