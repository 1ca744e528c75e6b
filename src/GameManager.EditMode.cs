/*
 * Switches the scene into a layout-editing mode when the saved game level is at least 3, and
 * otherwise shows earthEditPopup. Entry is refused while any of the listed panels or popups is
 * open. On entry it hides the main menu and every character bubble, shows the exit layout, enables
 * each object in activateCommonobjectsBC, and copies each object's saved movableSC, movableX,
 * movableY and movableLY values from PlayerPrefs into the temp arrays. It also starts the edit
 * tutorial if that has not been finished.
 */
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{

    public void EditClick()
    {
        // A missing "gamelevel" key reads as 0, so a fresh save takes the else branch and only
        // gets the popup.
        if (PlayerPrefs.GetInt("gamelevel") >= 3)
        {
            // If any listed object is active, the click does nothing at all, and no popup is shown
            // either.
            if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf
                && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf
                && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf
                && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf
                && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf
                && !languagePopUp.activeSelf && !ChannelnamePopUp.activeSelf && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf
                && !noAdPopUp.activeSelf && !mileBonusPopup.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf && !luckySpinBonusPopup.activeSelf
                && !spinObjectBonusPopup.activeSelf && !moreGamesPopup.activeSelf && !selectGenderPopUp.activeSelf && !luckySpinPopup.activeSelf
                && !luckySpinBonusPopup.activeSelf && !missionsPopup.activeSelf)
            {

                myobjectposparentweed.enabled = false;
                mainMenu.SetActive(false);
                ExitLayout.SetActive(true);

                // The temp arrays must be at least as long as activateCommonobjectsBC, or the
                // indexing throws. The keys are 1-based, so i = 0 reads "movableSC1", "movableX1"
                // and so on. A missing key reads as 0.
                for (int i = 0; i < activateCommonobjectsBC.Length; i++)
                {
                    tempmovableSC[i] = PlayerPrefs.GetInt("movableSC" + (1 + i));
                    tempmovableX[i] = PlayerPrefs.GetFloat("movableX" + (1 + i));
                    tempmovableY[i] = PlayerPrefs.GetFloat("movableY" + (1 + i));
                    activateCommonobjectsBC[i].enabled = true;
                    tempmovableLY[i] = PlayerPrefs.GetInt("movableLY" + (1 + i));
                }

                editmenuNoBubbleBool = true;
                for (int i = 0; i < AllGameCharactersBubbles.Length; i++)
                {
                    AllGameCharactersBubbles[i].SetActive(false);
                }

                newGamePopupCommon(true);

                // A key that was never saved also reads as 0, so the tutorial opens at step 1 with
                // the other four steps hidden.
                if (PlayerPrefs.GetInt("didedittutorialfinish") == 0)
                {
                    edittutorial1.SetActive(true);
                    edittutorial2.SetActive(false);
                    edittutorial3.SetActive(false);
                    edittutorial4.SetActive(false);
                    edittutorial5.SetActive(false);
                }

                Analytics.CustomEvent("edit.layout.");
            }
        }
        else
        {
            earthEditPopup.SetActive(true);
        }
    }

    /// <summary>
    /// Hides the popup that EditClick shows for levels below 3.
    /// </summary>
    public void earthEditPopupClose()
    {
        earthEditPopup.SetActive(false);
    }

}
