/*
 * Hides the new-game popup and returns to the territory tab, and switches off centering on one
 * leaderboard object one second after the coroutine starts.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;

public partial class GameManager : MonoBehaviour {

    IEnumerator UICenterOnChildfunction()
    {
        // WaitForSeconds uses scaled time, so a time scale of zero holds the coroutine here.
        yield return new WaitForSeconds(1f);
        // LeaderBoardObjects needs at least 61 entries, and entry 60 needs a UICenterOnChild
        // component, or this line throws.
        LeaderBoardObjects[60].transform.GetComponent<UICenterOnChild>().enabled = false;
    }


    #region History-Popups

    public void newGamePopupPagesClose()
    {
        newGamePopup.SetActive(false);
        TeritoryTabClick();
    }



    #endregion
}
