/*
 * Handles four icon buttons of a new-game popup. Each click hides every entry in
 * newGamePopupPagesFourTransperent, shows the one entry at that icon's index (64 to 67), refreshes
 * the popup's next-button state, and stores a name for the chosen icon in tempNewGameName.
 * newGamePopupCommon sets the next-button state by checking whether any entry from index 0 to 67
 * is active. If one is, it shows the enabled object newGameNextActive[5]; otherwise it shows the
 * disabled object newGameNextDeactive[5]. Both the handlers and the check index the array
 * directly, so it must hold at least 68 entries.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Security.Cryptography;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Selects icon 64. The three steps here repeat in each handler below, with only the index and
	/// the stored name changing.
	/// </summary>
	public void newGamePopupIcon64Click()
	{
		// Clearing every entry first drops any earlier selection at any index, so only the entry
		// activated next stays active.
		for (var i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
		{
			newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
		}
		// This entry is activated before newGamePopupCommon runs, so the check there finds an
		// active entry and switches the next button to its enabled object.
		newGamePopupPagesFourTransperent[64].gameObject.SetActive(true);
		newGamePopupCommon();
		// The name is set after the button refresh. The shown check does not read this field, so
		// the refresh does not depend on it.
		tempNewGameName = "Space Ship";

	}

	public void newGamePopupIcon65Click()
	{
		// Same clearing step as in the handler for icon 64. A handler that skips it would leave an
		// older entry active beside the new one.
		for (var i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
		{
			newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
		}
		// Index 65 must exist, or this line throws IndexOutOfRangeException before the button
		// refresh runs.
		newGamePopupPagesFourTransperent[65].gameObject.SetActive(true);
		newGamePopupCommon();
		tempNewGameName = "Tower Defence";

	}


	public void newGamePopupIcon66Click()
	{
		for (var i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
		{
			newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
		}
		newGamePopupPagesFourTransperent[66].gameObject.SetActive(true);
		newGamePopupCommon();
		tempNewGameName = "unicorn_icon";

	}

	public void newGamePopupIcon67Click()
	{
		for (var i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
		{
			newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
		}
		newGamePopupPagesFourTransperent[67].gameObject.SetActive(true);
		newGamePopupCommon();
		tempNewGameName = "Youtuber";

	}

	/// <summary>
	/// Sets the paired next-button objects at slot 5 of newGameNextActive and newGameNextDeactive
	/// from the current selection. For example, after newGamePopupIcon67Click only entry 67 is
	/// active, so the condition is true and the enabled object is shown. Entries past index 67, if
	/// any, are not checked.
	/// </summary>
	public void newGamePopupCommon()
	{
		// One active entry anywhere in 0..67 is enough to pass. Indexing throws
		// IndexOutOfRangeException if the array has fewer than 68 entries.
		if (newGamePopupPagesFourTransperent[0].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[1].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[2].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[3].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[4].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[5].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[6].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[7].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[8].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[9].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[10].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[11].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[12].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[13].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[14].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[15].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[16].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[17].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[18].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[19].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[20].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[21].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[22].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[23].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[24].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[25].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[26].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[27].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[28].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[29].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[30].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[31].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[32].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[33].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[34].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[35].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[36].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[37].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[38].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[39].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[40].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[41].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[42].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[43].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[44].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[45].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[46].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[47].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[48].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[49].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[50].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[51].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[52].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[53].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[54].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[55].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[56].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[57].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[58].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[59].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[60].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[61].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[62].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[63].gameObject.activeSelf ||
			newGamePopupPagesFourTransperent[64].gameObject.activeSelf ||
            newGamePopupPagesFourTransperent[65].gameObject.activeSelf ||
		    newGamePopupPagesFourTransperent[66].gameObject.activeSelf ||
		    newGamePopupPagesFourTransperent[67].gameObject.activeSelf
            )
		{
			// Both branches set the two objects to opposite states, so exactly one of the enabled
			// and disabled versions of button 5 is active afterwards.
			newGameNextActive[5].SetActive(true);
			newGameNextDeactive[5].SetActive(false);
		}
		else
		{
			// No entry from 0 to 67 is active, so only the disabled version is left active.
			newGameNextActive[5].SetActive(false);
			newGameNextDeactive[5].SetActive(true);
		}
	}
}
