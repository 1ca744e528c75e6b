/*
 * Runs the prestige menu, where the player spends the saved "totalbongs" count on seven upgrade
 * rows numbered 0 to 6. PersitageClick opens the panel and redraws every row from PlayerPrefs.
 * Each of the seven row handlers checks whether the player can afford the row and whether it is
 * below the level cap of 4, then opens one shared confirmation popup and raises that row's
 * bongMenuNBool flag. BongMenuYesClick applies and clears whichever flags are set, and
 * BongMenuNoClick clears them all, so a row handler has to run before either answer. All upgrade
 * state is kept in PlayerPrefs under keys ending in the row index, and reputation and price
 * strings are handled as BigInteger.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;
using UnityEngine.Advertisements;
using Vector3 = UnityEngine.Vector3;


public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Opens the prestige panel and rebuilds every row's price, percentage label and progress bar
    /// from the stored per-row keys, so the panel shows saved state even after a restart.
    /// </summary>
    public void PersitageClick()
    {
        // The panel opens only when no listed panel or popup is showing. Because bongPrestiage
        // itself is in the list, a second click while the panel is open does nothing.
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !ChannelnamePopUp.activeSelf && !noAdPopUpCust.activeSelf  && !autoclickerPopUpAuto.activeSelf  && !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !mileBonusPopup.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf && !luckySpinBonusPopup.activeSelf && !spinObjectBonusPopup.activeSelf && !moreGamesPopup.activeSelf && !selectGenderPopUp.activeSelf&& !luckySpinPopup.activeSelf && !luckySpinBonusPopup .activeSelf && !missionsPopup.activeSelf )
        {
            bongPrestiage.SetActive(true);
            // The total and prestige level are read as ints. A missing key shows as 0.
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            prestigelevelLabelflower.text = "YOUR PRESTIGE LEVEL "+ PlayerPrefs.GetInt("prestigelevel").ToString();

            // Rows 0 to 3 are shown as bonuses with a "+" sign. This matches the sign
            // BongMenuYesClick writes after a purchase for these rows.
            for (int i = 0; i < 4; i++)
            {
               PrestigePrice[i].text = PlayerPrefs.GetInt("bongPriceValue" + i).ToString();
                PrestigeLevelPercent[i].text = "+ " +  PlayerPrefs.GetInt("bongPercentageValue" + i).ToString() + "%";
                // The bar width is 35 units per purchased level. For example, level 4 gives an x
                // scale of 140 and level 0 collapses the bar to zero width.
                PrestigeBar[i].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue" + i), 1, 1);
            }

            // Rows 4 to 6 are shown as reductions with a "-" sign. BongMenuYesClick uses these
            // percentages to lower territory prices (row 4) and operations prices (row 6), and it
            // writes the same sign.
            for (int i = 4; i < 7; i++)
            {
                PrestigePrice[i].text = PlayerPrefs.GetInt("bongPriceValue" + i).ToString();
                PrestigeLevelPercent[i].text = "- " + PlayerPrefs.GetInt("bongPercentageValue" + i).ToString() + "%";
                PrestigeBar[i].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue" + i), 1, 1);
            }

        }
    }
    
    /// <summary>
    /// Only hides the panel. Row state is already saved in PlayerPrefs at purchase time, so there
    /// is nothing to store here.
    /// </summary>
    public void PersitageClose()
    {
        bongPrestiage.SetActive(false);
    }



	
	//////////////////////////////////////////////////////////prestigemenu//////////////////////////////////////////////////////////
	
	public void perclickvalueOfprestiage()
	{
        
        // Row 0's level picks the reputation boost: level 1 adds 5%, level 2 adds 10%, level 3
        // adds 15% and level 4 adds 20% of the current tatalreput. Any other level, including 0,
        // leaves reputation unchanged.
        if(PlayerPrefs.GetInt("bongBarValue0") == 4)
        {

            // Worked example at level 4: tatalreput "1000" gives 1000 * 20 = 20000, then 20000 /
            // 100 = 200, then 1000 + 200 = 1200.
            BigInteger AddReputationValue = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("20"));

            BigInteger AddReputationValuedivided = BigInteger.Divide(AddReputationValue, BigInteger.Parse("100"));

            BigInteger AddReputationTotal = BigInteger.Parse(tatalreput) + AddReputationValuedivided;

            // Writing to PlayerPrefs and then reading back into the field keeps the in-memory
            // string and the saved string identical.
            PlayerPrefs.SetString("tatalreput", AddReputationTotal.ToString());
            tatalreput = PlayerPrefs.GetString("tatalreput");
        }
        else if ((PlayerPrefs.GetInt("bongBarValue0") == 3))
        {
            BigInteger AddReputationValue = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("15"));

            BigInteger AddReputationValuedivided = BigInteger.Divide(AddReputationValue, BigInteger.Parse("100"));

            BigInteger AddReputationTotal = BigInteger.Parse(tatalreput) + AddReputationValuedivided;

            PlayerPrefs.SetString("tatalreput", AddReputationTotal.ToString());
            tatalreput = PlayerPrefs.GetString("tatalreput");
        }

        else if ((PlayerPrefs.GetInt("bongBarValue0") == 2))
        {
            BigInteger AddReputationValue = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("10"));

            BigInteger AddReputationValuedivided = BigInteger.Divide(AddReputationValue, BigInteger.Parse("100"));

            BigInteger AddReputationTotal = BigInteger.Parse(tatalreput) + AddReputationValuedivided;

            PlayerPrefs.SetString("tatalreput", AddReputationTotal.ToString());
            tatalreput = PlayerPrefs.GetString("tatalreput");
        }

        else if ((PlayerPrefs.GetInt("bongBarValue0") == 1))
        {
            // BigInteger division truncates, so small values may not grow. At 5%, a tatalreput of
            // "7" gives 35 / 100 = 0 and stays at 7.
            BigInteger AddReputationValue = BigInteger.Multiply(BigInteger.Parse(tatalreput), BigInteger.Parse("5"));

            BigInteger AddReputationValuedivided = BigInteger.Divide(AddReputationValue, BigInteger.Parse("100"));

            BigInteger AddReputationTotal = BigInteger.Parse(tatalreput) + AddReputationValuedivided;

            PlayerPrefs.SetString("tatalreput", AddReputationTotal.ToString());
            tatalreput = PlayerPrefs.GetString("tatalreput");
        }
        // This runs on every call, including when no branch applied a boost.
        commonlabelterrotriesvalues();
    }
 

    /// <summary>
    /// Handler for row 0. It asks for confirmation only when totalbongs covers the row's price and
    /// the row is below level 4. Otherwise it only highlights the row.
    /// </summary>
    public void FriendsWithTheBoss()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue0"))
        {
            // Level 4 is the cap for every row. Once reached, no popup opens and the price display
            // is hidden instead.
            if (PlayerPrefs.GetInt("bongBarValue0") < 4)
            {
                bongmenupopup.SetActive(true);
                bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue0").ToString();
                // The flag tells BongMenuYesClick which row to charge and upgrade. It stays set
                // until Yes or No is clicked.
                bongMenu1Bool = true;
            }
            else
            {
               PrestigepriceObjects[0].SetActive(false);
            }
        }
        // This highlight step runs whether or not the purchase was possible. It hides every row's
        // highlight box so that only the selected row's box is shown next.
        for(int i=0;i < PrestigeTransperntBox.Length;i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }

            // Index 0 is this row's highlight. Each handler uses its own row index here, so
            // PrestigeTransperntBox needs at least seven entries.
            PrestigeTransperntBox[0].gameObject.SetActive(true);

    }

    /// <summary>
    /// Handler for row 1. It follows the same steps as row 0, with the bongPriceValue1 and
    /// bongBarValue1 keys and the bongMenu2Bool flag.
    /// </summary>
    public void BudFarmersClub()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue1"))
        {
            if (PlayerPrefs.GetInt("bongBarValue1") < 4)
            {
                bongmenupopup.SetActive(true);
                bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue1").ToString();
                bongMenu2Bool = true;
            }
            else
            {
                PrestigepriceObjects[1].SetActive(false);
            }
        }
        for (int i = 0; i < PrestigeTransperntBox.Length; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }

        PrestigeTransperntBox[1].gameObject.SetActive(true);
    }

    /// <summary>
    /// Handler for row 2. It uses index 2 keys and the bongMenu3Bool flag.
    /// </summary>
    public void WeedLegalization()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue2"))
        {
            if (PlayerPrefs.GetInt("bongBarValue2") < 4)
            {
                bongmenupopup.SetActive(true);
                bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue2").ToString();
                bongMenu3Bool = true;
            }
            else
            {
                PrestigepriceObjects[2].SetActive(false);
            }
        }
        for (int i = 0; i < PrestigeTransperntBox.Length; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }

        PrestigeTransperntBox[2].gameObject.SetActive(true);
    }

    /// <summary>
    /// Handler for row 3. It uses index 3 keys and the bongMenu4Bool flag.
    /// </summary>
    public void HighDemand()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue3"))
        {
            if (PlayerPrefs.GetInt("bongBarValue3") < 4)
            {
                bongmenupopup.SetActive(true);
                bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue3").ToString();
                bongMenu4Bool = true;
            }
            else
            {
                PrestigepriceObjects[3].SetActive(false);
            }
        }
        for (int i = 0; i < PrestigeTransperntBox.Length; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }

        PrestigeTransperntBox[3].gameObject.SetActive(true);
    }

    /// <summary>
    /// Handler for row 4, the first reduction row. It uses index 4 keys and the bongMenu5Bool flag.
    /// </summary>
    public void GoodRelationshipWithTheGangs()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue4"))
        {
            if (PlayerPrefs.GetInt("bongBarValue4") < 4)
            {
                bongmenupopup.SetActive(true);
                bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue4").ToString();
                bongMenu5Bool = true;
            }
            else
            {
                PrestigepriceObjects[4].SetActive(false);
            }
        }
        for (int i = 0; i < PrestigeTransperntBox.Length; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }

        PrestigeTransperntBox[4].gameObject.SetActive(true);
    }

    /// <summary>
    /// Handler for row 5. It uses index 5 keys and the bongMenu6Bool flag.
    /// </summary>
    public void PowerOfBosssGirl()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue5"))
        {
            if (PlayerPrefs.GetInt("bongBarValue5") < 4)
            {
                bongmenupopup.SetActive(true);
                bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue5").ToString();
                bongMenu6Bool = true;
            }
            else
            {
                PrestigepriceObjects[5].SetActive(false);
            }
        }
        for (int i = 0; i < PrestigeTransperntBox.Length; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }

        PrestigeTransperntBox[5].gameObject.SetActive(true);
    }

    /// <summary>
    /// Handler for row 6. It uses index 6 keys and the bongMenu7Bool flag.
    /// </summary>
    public void FriendsInTheGovernment()
    {
        if (PlayerPrefs.GetInt("totalbongs") >= PlayerPrefs.GetInt("bongPriceValue6"))
        {
            if (PlayerPrefs.GetInt("bongBarValue6") < 4)
            {
                bongmenupopup.SetActive(true);
                bongmenupicevalue.text = PlayerPrefs.GetInt("bongPriceValue6").ToString();
                bongMenu7Bool = true;
            }
            else
            {
                PrestigepriceObjects[6].SetActive(false);
            }
        }
        for (int i = 0; i < PrestigeTransperntBox.Length; i++)
        {
            PrestigeTransperntBox[i].gameObject.SetActive(false);
        }

        PrestigeTransperntBox[6].gameObject.SetActive(true);
    }


    /// <summary>
    /// Applies the purchase for each raised flag in row order and then closes the popup. Every
    /// block charges the row's current price, raises that price and the row's percentage by 5, adds
    /// one level and redraws the row. Some blocks then apply row-specific effects.
    /// </summary>
    public void BongMenuYesClick()
    {
        if (bongMenu1Bool == true)
        {
            // The charge uses the price before it is raised below. The row handler already checked
            // that totalbongs covers this price.
            int totalbongs = PlayerPrefs.GetInt("totalbongs");
            int bongvaldecrese = PlayerPrefs.GetInt("bongPriceValue0");
            int calcuationvale = totalbongs - bongvaldecrese;
            PlayerPrefs.SetInt("totalbongs", calcuationvale);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int bongValueRedresh = PlayerPrefs.GetInt("bongPriceValue0");
            // Each purchase makes the next one 5 more expensive. For example, a price of 10
            // becomes 15 for the next level.
            int priceValue = bongValueRedresh + 5;
            PlayerPrefs.SetInt("bongPriceValue0", priceValue);
            PrestigePrice[0].text = PlayerPrefs.GetInt("bongPriceValue0").ToString();
            int bongPercentageValue = PlayerPrefs.GetInt("bongPercentageValue0");
            // Each level adds 5 percentage points, so the percentage grows in steps of 5 over the
            // four possible levels.
            int plusPercentage = bongPercentageValue + 5;
            PlayerPrefs.SetInt("bongPercentageValue0", plusPercentage);
            PrestigeLevelPercent[0].text =  "+ " + PlayerPrefs.GetInt("bongPercentageValue0").ToString() + "%";
            // Turning the bar object off and on again makes Unity send its components the disable
            // and enable callbacks.
            PrestigeBar[0].gameObject.SetActive(false);
            PrestigeBar[0].gameObject.SetActive(true);
            // The level is saved before the bar is rescaled, so the new width uses the new level.
            // For example, going from level 2 to 3 widens the bar from 70 to 105.
            PlayerPrefs.SetInt("bongBarValue0", PlayerPrefs.GetInt("bongBarValue0") + 1);
            PrestigeBar[0].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue0"), 1, 1);

            // Called after the new price, percentage and level are saved, so it reads the updated
            // values.
            updateExtra();

            // The analytics event for each row and level pair fires once across sessions. A
            // PlayerPrefs marker under the same key name is set to 1 right after sending.
            if (PlayerPrefs.GetInt("prestigemenu_1.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue0")) == 0)
            {
                Analytics.CustomEvent("prestigemenu_1.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue0"));
                PlayerPrefs.SetInt("prestigemenu_1.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue0"), 1);
            }

            
            // Called after row 0's level has been saved.
            commonlabelterrotriesvalues();

            // The flag is cleared so a later Yes click does not charge this row again.
            bongMenu1Bool = false;
        }
        // Row 1 purchase. It has the same charge, price, percentage, bar and analytics steps, with
        // no extra effect.
        if (bongMenu2Bool == true)
        {
            int totalbongs = PlayerPrefs.GetInt("totalbongs");
            int bongvaldecrese = PlayerPrefs.GetInt("bongPriceValue1");
            int calcuationvale = totalbongs - bongvaldecrese;
            PlayerPrefs.SetInt("totalbongs", calcuationvale);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int bongValueRedresh = PlayerPrefs.GetInt("bongPriceValue1");
            int priceValue = bongValueRedresh + 5;
            PlayerPrefs.SetInt("bongPriceValue1", priceValue);
            PrestigePrice[1].text = PlayerPrefs.GetInt("bongPriceValue1").ToString();
            int bongPercentageValue = PlayerPrefs.GetInt("bongPercentageValue1");
            int plusPercentage = bongPercentageValue + 5;
            PlayerPrefs.SetInt("bongPercentageValue1", plusPercentage);
            PrestigeLevelPercent[1].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue1").ToString() + "%";
            PrestigeBar[1].gameObject.SetActive(false);
            PrestigeBar[1].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue1", PlayerPrefs.GetInt("bongBarValue1") + 1);
            PrestigeBar[1].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue1"), 1, 1);
            if (PlayerPrefs.GetInt("prestigemenu_2.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue1")) == 0)
            {
                Analytics.CustomEvent("prestigemenu_2.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue1"));
                PlayerPrefs.SetInt("prestigemenu_2.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue1"), 1);
            }
            bongMenu2Bool = false;
        }
        // Row 2 purchase, with no extra effect beyond the shared steps.
        if (bongMenu3Bool == true)
        {
            int totalbongs = PlayerPrefs.GetInt("totalbongs");
            int bongvaldecrese = PlayerPrefs.GetInt("bongPriceValue2");
            int calcuationvale = totalbongs - bongvaldecrese;
            PlayerPrefs.SetInt("totalbongs", calcuationvale);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int bongValueRedresh = PlayerPrefs.GetInt("bongPriceValue2");
            int priceValue = bongValueRedresh + 5;
            PlayerPrefs.SetInt("bongPriceValue2", priceValue);
            PrestigePrice[2].text = PlayerPrefs.GetInt("bongPriceValue2").ToString();
            int bongPercentageValue = PlayerPrefs.GetInt("bongPercentageValue2");
            int plusPercentage = bongPercentageValue + 5;
            PlayerPrefs.SetInt("bongPercentageValue2", plusPercentage);
            PrestigeLevelPercent[2].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue2").ToString() + "%";
            PrestigeBar[2].gameObject.SetActive(false);
            PrestigeBar[2].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue2", PlayerPrefs.GetInt("bongBarValue2") + 1);
            PrestigeBar[2].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue2"), 1, 1);
            if (PlayerPrefs.GetInt("prestigemenu_3.earth_lvl_" +  PlayerPrefs.GetInt("bongBarValue2")) == 0)
            {
                Analytics.CustomEvent("prestigemenu_3.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue2"));
                PlayerPrefs.SetInt("prestigemenu_3.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue2"), 1);
            }
            bongMenu3Bool = false;
        }
        // Row 3 purchase.
        if (bongMenu4Bool == true)
        {
            int totalbongs = PlayerPrefs.GetInt("totalbongs");
            int bongvaldecrese = PlayerPrefs.GetInt("bongPriceValue3");
            int calcuationvale = totalbongs - bongvaldecrese;
            PlayerPrefs.SetInt("totalbongs", calcuationvale);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int bongValueRedresh = PlayerPrefs.GetInt("bongPriceValue3");
            int priceValue = bongValueRedresh + 5;
            PlayerPrefs.SetInt("bongPriceValue3", priceValue);
            PrestigePrice[3].text = PlayerPrefs.GetInt("bongPriceValue3").ToString();
            int bongPercentageValue = PlayerPrefs.GetInt("bongPercentageValue3");
            int plusPercentage = bongPercentageValue + 5;
            PlayerPrefs.SetInt("bongPercentageValue3", plusPercentage);
            PrestigeLevelPercent[3].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue3").ToString() + "%";
            PrestigeBar[3].gameObject.SetActive(false);
            PrestigeBar[3].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue3", PlayerPrefs.GetInt("bongBarValue3") + 1);
            PrestigeBar[3].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue3"), 1, 1);
			// Called after row 3's new level is saved, and before the analytics marker is written.
			FuntimerExtra();
            if (PlayerPrefs.GetInt("prestigemenu_4.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue3")) == 0)
            {
                Analytics.CustomEvent("prestigemenu_4.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue3"));
                PlayerPrefs.SetInt("prestigemenu_4.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue3"), 1);
            }
            commonlabelterritoryvalues();
            bongMenu4Bool = false;
        }
        // Row 4 purchase. After the shared steps it recomputes every territory price from its base
        // price and the new reduction percentage.
        if (bongMenu5Bool == true)
        {
            int totalbongs = PlayerPrefs.GetInt("totalbongs");
            int bongvaldecrese = PlayerPrefs.GetInt("bongPriceValue4");
            int calcuationvale = totalbongs - bongvaldecrese;
            PlayerPrefs.SetInt("totalbongs", calcuationvale);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int bongValueRedresh = PlayerPrefs.GetInt("bongPriceValue4");
            int priceValue = bongValueRedresh + 5;
            PlayerPrefs.SetInt("bongPriceValue4", priceValue);
            PrestigePrice[4].text = PlayerPrefs.GetInt("bongPriceValue4").ToString();
            int bongPercentageValue = PlayerPrefs.GetInt("bongPercentageValue4");
            int plusPercentage = bongPercentageValue + 5;
            PlayerPrefs.SetInt("bongPercentageValue4", plusPercentage);
            // The "-" sign matches the redraw in PersitageClick for rows 4 to 6.
            PrestigeLevelPercent[4].text = "- " + PlayerPrefs.GetInt("bongPercentageValue4").ToString() + "%";
            PrestigeBar[4].gameObject.SetActive(false);
            PrestigeBar[4].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue4", PlayerPrefs.GetInt("bongBarValue4") + 1);
            PrestigeBar[4].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue4"), 1, 1);
            if (PlayerPrefs.GetInt("prestigemenu_5.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue4")) == 0)
            {
                Analytics.CustomEvent("prestigemenu_5.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue4"));
                PlayerPrefs.SetInt("prestigemenu_5.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue4"), 1);
            }

            // The loop runs once for each territory price label. Each index needs a
            // "territoriesPriceBong" base string and a "territoriesLevel" string that
            // BigInteger.Parse and int.Parse can read, or the parse throws.
            for (int i = 0; i < territoriesPrice.Length; i++)
            {
                // The reduction is taken from the base price, not the current price, so repeated
                // purchases do not compound.
                var perValue = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong"+i)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue4").ToString()));

                var valueDivide = BigInteger.Divide(perValue, BigInteger.Parse("100"));

                var total = BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + i)) - valueDivide;
                // Worked example: a base of 1000 at 10% gives 1000 - 100 = 900, and at territory
                // level 3 that becomes 900 * 2^3 = 7200.
                var newValue = total * BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("territoriesLevel" + i)));
                // The reduced price replaces the saved territory price, and the label shows it
                // after formatting by Calculations.
                PlayerPrefs.SetString("territoriesPrice" + i, newValue.ToString());
                territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));
            }


            bongMenu5Bool = false;
        }
        // Row 5 purchase. After the shared steps it calls reputationPlayerperfs.
        if (bongMenu6Bool == true)
        {
            int totalbongs = PlayerPrefs.GetInt("totalbongs");
            int bongvaldecrese = PlayerPrefs.GetInt("bongPriceValue5");
            int calcuationvale = totalbongs - bongvaldecrese;
            PlayerPrefs.SetInt("totalbongs", calcuationvale);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int bongValueRedresh = PlayerPrefs.GetInt("bongPriceValue5");
            int priceValue = bongValueRedresh + 5;
            PlayerPrefs.SetInt("bongPriceValue5", priceValue);
            PrestigePrice[5].text = PlayerPrefs.GetInt("bongPriceValue5").ToString();
            int bongPercentageValue = PlayerPrefs.GetInt("bongPercentageValue5");
            int plusPercentage = bongPercentageValue + 5;
            PlayerPrefs.SetInt("bongPercentageValue5", plusPercentage);
            PrestigeLevelPercent[5].text = "- " + PlayerPrefs.GetInt("bongPercentageValue5").ToString() + "%";
            PrestigeBar[5].gameObject.SetActive(false);
            PrestigeBar[5].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue5", PlayerPrefs.GetInt("bongBarValue5") + 1);
            PrestigeBar[5].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue5"), 1, 1);
            if (PlayerPrefs.GetInt("prestigemenu_6.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue5")) == 0)
            {
                Analytics.CustomEvent("prestigemenu_6.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue5"));
                PlayerPrefs.SetInt("prestigemenu_6.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue5"), 1);
            }
            // Called once the new row 5 percentage and level are saved.
            reputationPlayerperfs();
            bongMenu6Bool = false;
        }
        // Row 6 purchase. After the shared steps it recomputes every operations price from its
        // base price and the new reduction percentage.
        if (bongMenu7Bool == true)
        {
            int totalbongs = PlayerPrefs.GetInt("totalbongs");
            int bongvaldecrese = PlayerPrefs.GetInt("bongPriceValue6");
            int calcuationvale = totalbongs - bongvaldecrese;
            PlayerPrefs.SetInt("totalbongs", calcuationvale);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();
            int bongValueRedresh = PlayerPrefs.GetInt("bongPriceValue6");
            int priceValue = bongValueRedresh + 5;
            PlayerPrefs.SetInt("bongPriceValue6", priceValue);
            PrestigePrice[6].text = PlayerPrefs.GetInt("bongPriceValue6").ToString();
            int bongPercentageValue = PlayerPrefs.GetInt("bongPercentageValue6");
            int plusPercentage = bongPercentageValue + 5;
            PlayerPrefs.SetInt("bongPercentageValue6", plusPercentage);
            PrestigeLevelPercent[6].text = "- " + PlayerPrefs.GetInt("bongPercentageValue6").ToString() + "%";
            PrestigeBar[6].gameObject.SetActive(false);
            PrestigeBar[6].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue6", PlayerPrefs.GetInt("bongBarValue6") + 1);
            PrestigeBar[6].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue6"), 1, 1);
            if (PlayerPrefs.GetInt("prestigemenu_7.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue6")) == 0)
            {
                Analytics.CustomEvent("prestigemenu_7.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue6"));
                PlayerPrefs.SetInt("prestigemenu_7.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue6"), 1);
            }

            // This is the same formula as the territory loop, applied to the operations keys. For
            // example, a base of 400 at 15% gives 400 - 60 = 340, and at operations level 2 that
            // becomes 340 * 4 = 1360.
            for (int i = 0; i < OperationsPrice.Length; i++)
            {
                var valueparse = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong" + i)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue6").ToString()));

                var valueparse2 = BigInteger.Divide(valueparse , BigInteger.Parse("100"));

                var total = BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong" + i)) - valueparse2;
                // The price doubles with each operations level, applied after the percentage cut
                // on the base price.
                var newValue = total * BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("operationsLevel" + i)));
                PlayerPrefs.SetString("operationsPrice" + i, newValue.ToString());
                OperationsPrice[i].text = Calculations(PlayerPrefs.GetString("operationsPrice" + i));
            }
            bongMenu7Bool = false;
        }
        // The popup closes whether or not any flag was set.
        bongmenupopup.SetActive(false);
    }

    /// <summary>
    /// Cancels the pending purchase by clearing every row flag. A later Yes click then cannot apply
    /// a selection the player declined.
    /// </summary>
    public void BongMenuNoClick()
    {
        
            bongMenu1Bool = false;
            bongMenu2Bool = false;
            bongMenu3Bool = false;
            bongMenu4Bool = false;
            bongMenu5Bool = false;
            bongMenu6Bool = false;
            bongMenu7Bool = false; 
        bongmenupopup.SetActive(false);
    }
}
