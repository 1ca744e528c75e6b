/*
 * Switches to the reward-claim panel and hides the other listed panels, but only when no exit or
 * tutorial panel is showing and the saved autoclickerthree value is zero.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    public void commonClaimReward()
    {
        // If the exit panel or any tutorial panel is visible, nothing happens, so the claim panel
        // never opens over them.
        if (ExitLayout.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutorial3.activeSelf == false
          && tutorial4.activeSelf == false && tutorial5.activeSelf == false && tutorial6.activeSelf == false && tutorial7.activeSelf == false && tutorial8.activeSelf == false
          && tutorial9.activeSelf == false && tutorial10.activeSelf == false && tutorial11.activeSelf == false)
        {
          // PlayerPrefs.GetInt returns 0 for a missing key, so this also passes before the value
          // was ever saved.
          if (PlayerPrefs.GetInt("autoclickerthree") == 0)
          {
            // The claim panel is shown, then each listed panel is hidden so only it stays visible.
            ClaimGift.SetActive(true);
            mainMenu.SetActive(false);
            weedpacket.SetActive(false);
            Reputation.SetActive(false);
            Territory.SetActive(false);
            Operations.SetActive(false);
            autoclickerPopUp.SetActive(false);
            store.SetActive(false);
            customization.SetActive(false);
            farm.SetActive(false);
            commonPopUp.SetActive(false);
            MagicBallPopUp.SetActive(false);
            autoclickertime.SetActive(false);
          }
        }
    }
}
