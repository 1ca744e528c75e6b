/*
 * Handles the result of a Unity Ads video shown from the customize screen, and unlocks at most one
 * reward slot for each finished view. When the video finishes, it checks the PlayerPrefs flags
 * tempCustBtn0 through tempCustBtn58 in order and acts on the first flag that still reads 0. For
 * that slot it shows only the matching label in customizePropsShowadLabel, writes currentlevelK =
 * 1 where K is the slot index plus 2, starts cdt4 at 3600, and saves the flag, a
 * customizewatchadtimer value of 3600 and the current time. Whether or not a slot matched, it then
 * hides every customizeShowAdObjects entry, shows customizePopup, calls earthPropsActivate and
 * clears adBufferTimer. Skipped only logs and clears adBufferTimer, and Failed only logs. Each
 * finished view sets the flag it matched, so repeated views move forward one slot at a time, and
 * that progress is kept across launches through PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Takes a ShowResult value and reacts to it without starting any ad itself. The three cases
    /// differ in cleanup: Finished and Skipped both reset adBufferTimer to 0, while Failed leaves
    /// it unchanged.
    /// </summary>
    private void CustomizeShowResult(ShowResult result)
    {
        // A ShowResult value outside the three listed cases matches no case label, so the method
        // returns without changing anything.
        switch (result)
        {
            // A finished view grants at most one slot, because the else-if chain below stops at
            // the first tempCustBtn flag that reads 0. Any later zero flags wait for later
            // finished views.
            case ShowResult.Finished:
                // The log call comes before any state change, so the message appears even if a
                // later array index lookup in the chosen branch throws.
                Debug.Log("Video completed.");
                // PlayerPrefs.GetInt returns 0 for a key that was never written, so on a fresh
                // install slot 0 is chosen first. Example: if flags 0 to 2 hold 1 and tempCustBtn3
                // was never written, the chain passes the first three tests and picks slot 3,
                // which writes currentlevel5.
                if (PlayerPrefs.GetInt("tempCustBtn0") == 0)
                {
                    // Every label is turned off first, so only the label for the chosen slot stays
                    // visible afterwards, even if an earlier view left a different label on.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    // Label index 0 pairs with flag tempCustBtn0, and every branch below keeps
                    // this pairing of flag number and label index. The array therefore needs more
                    // entries than the highest slot reached; otherwise the indexer throws
                    // IndexOutOfRangeException and the writes that follow in that branch do not
                    // run.
                    customizePropsShowadLabel[0].gameObject.SetActive(true);
                    // customizeShowAdBtn is set to 0 in every branch, whichever slot matched.
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    // The level key is offset by two from the slot index: slot 0 writes
                    // currentlevel2, slot 1 writes currentlevel3, and slot 58 writes
                    // currentlevel60. This method only ever writes the value 1 and never resets
                    // these keys to 0.
                    PlayerPrefs.SetInt("currentlevel2", 1);

                    // cdt4 starts from 3600 in memory, and the same 3600 is saved under
                    // customizewatchadtimer just below, so the in-memory counter and the stored
                    // value begin equal.
                    cdt4.counterValue = 3600;
                    // counterValue is assigned before activatetimer, so the counter already holds
                    // 3600 when it is switched on.
                    cdt4.activatetimer = true;
                    // Marking the flag is what moves the next finished view on to slot 1; without
                    // this write, every view would pick slot 0 again.
                    PlayerPrefs.SetInt("tempCustBtn0", 1);
                    // This stored value is the same 3600 given to cdt4 above. Each branch writes
                    // it again, so it is reset on every unlock rather than added to.
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    // PlayerPrefs has no setter for long, so DateTime.Now.ToBinary() is saved as a
                    // decimal string. DateTime.FromBinary(long.Parse(value)) restores it together
                    // with its DateTimeKind. Local time is recorded, not UtcNow, and each unlock
                    // overwrites the previous timestamp.
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn1") == 0)
                {
                    // Reached only when tempCustBtn0 already holds 1 and tempCustBtn1 reads 0. It
                    // shows label 1, writes currentlevel3 and sets tempCustBtn1, so the next
                    // finished view moves to slot 2.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[1].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel3", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn1", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn2") == 0)
                {
                    // Slot 2 needs flags 0 and 1 set and tempCustBtn2 at 0. It shows label 2 and
                    // writes currentlevel4, following the same offset of two used in every branch.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[2].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel4", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn2", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn3") == 0)
                {
                    // Slot 3 runs once flags 0 to 2 are set. It shows label 3 and writes
                    // currentlevel5, which means customizePropsShowadLabel must hold at least four
                    // entries at this point.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[3].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel5", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn3", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn4") == 0)
                {
                    // Slot 4 shows label 4 and writes currentlevel6. As in every branch, the label
                    // loop hides all entries first, so any label left on by slot 3 is turned off
                    // here.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[4].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel6", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn4", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn5") == 0)
                {
                    // Slot 5 is reached on the sixth finished view of a fresh install, since each
                    // earlier view set one lower flag. It shows label 5 and writes currentlevel7.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[5].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel7", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn5", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn6") == 0)
                {
                    // Slot 6 shows label 6, writes currentlevel8 and restarts cdt4 from 3600, even
                    // if the counter was still running from the previous unlock.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[6].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel8", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn6", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn7") == 0)
                {
                    // Slot 7 shows label 7 and writes currentlevel9. Setting tempCustBtn7 below is
                    // what lets the next finished view get past this test.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[7].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel9", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn7", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn8") == 0)
                {
                    // Slot 8 shows label 8 and writes currentlevel10. From here on the level key
                    // number has two digits, while the flag number still has one.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[8].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel10", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn8", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn9") == 0)
                {
                    // Slot 9 is the last flag with a single-digit number. It shows label 9 and
                    // writes currentlevel11.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[9].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel11", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn9", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn10") == 0)
                {
                    // Slot 10 shows label 10 and writes currentlevel12. The array needs at least
                    // eleven labels for this branch to run without an out-of-range exception.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[10].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel12", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn10", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn11") == 0)
                {
                    // Slot 11 shows label 11 and writes currentlevel13. customizeShowAdBtn is
                    // cleared to 0 here as in every other branch.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[11].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel13", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn11", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn12") == 0)
                {
                    // Slot 12 shows label 12 and writes currentlevel14, then saves a new timestamp
                    // that replaces the one stored by slot 11.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[12].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel14", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn12", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn13") == 0)
                {
                    // Slot 13 shows label 13 and writes currentlevel15. All thirteen earlier flags
                    // must already read 1 for control to get this far.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[13].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel15", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn13", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn14") == 0)
                {
                    // Slot 14 shows label 14 and writes currentlevel16. Label, level key and flag
                    // follow the rule label N, level N+2, flag N, checked here as 14, 16 and 14.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[14].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel16", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn14", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn15") == 0)
                {
                    // Slot 15 shows label 15 and writes currentlevel17. Both cdt4 and
                    // customizewatchadtimer are set to 3600 again here.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[15].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel17", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn15", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn16") == 0)
                {
                    // Slot 16 shows label 16 and writes currentlevel18. If tempCustBtn16 had been
                    // set to 1 by other code, this branch would be skipped and slot 17 tested
                    // instead.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[16].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel18", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn16", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn17") == 0)
                {
                    // Slot 17 shows label 17 and writes currentlevel19. Only one branch of the
                    // chain runs per call, so no other flag changes on this view.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[17].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel19", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn17", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn18") == 0)
                {
                    // Slot 18 shows label 18 and writes currentlevel20, then marks tempCustBtn18
                    // so that slot 19 is chosen next.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[18].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel20", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn18", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn19") == 0)
                {
                    // Slot 19 shows label 19 and writes currentlevel21. At this point twenty
                    // labels, indices 0 to 19, must exist in the array.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[19].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel21", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn19", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn20") == 0)
                {
                    // Slot 20 shows label 20 and writes currentlevel22. Reaching it takes
                    // twenty-one finished views from an empty PlayerPrefs store.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[20].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel22", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn20", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn21") == 0)
                {
                    // Slot 21 shows label 21 and writes currentlevel23, following the same
                    // sequence as the first branch: hide all labels, show one, then write
                    // PlayerPrefs.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[21].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel23", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn21", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn22") == 0)
                {
                    // Slot 22 shows label 22 and writes currentlevel24. The timestamp saved here
                    // overwrites the one written by slot 21.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[22].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel24", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn22", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn23") == 0)
                {
                    // Slot 23 shows label 23 and writes currentlevel25. The flag tempCustBtn23 is
                    // set after the level key, so both are written within the same call.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[23].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel25", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn23", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn24") == 0)
                {
                    // Slot 24 shows label 24 and writes currentlevel26. cdt4 is restarted from
                    // 3600 regardless of how much time remained on it.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[24].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel26", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn24", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn25") == 0)
                {
                    // Slot 25 shows label 25 and writes currentlevel27. All earlier labels are
                    // hidden by the loop before label 25 is activated.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[25].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel27", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn25", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn26") == 0)
                {
                    // Slot 26 shows label 26 and writes currentlevel28. Flags 0 to 25 must already
                    // hold a non-zero value for this test to be reached.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[26].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel28", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn26", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn27") == 0)
                {
                    // Slot 27 shows label 27 and writes currentlevel29, keeping the offset of two
                    // between slot index and level number.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[27].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel29", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn27", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn28") == 0)
                {
                    // Slot 28 shows label 28 and writes currentlevel30. The array needs at least
                    // twenty-nine entries for this index.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[28].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel30", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn28", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn29") == 0)
                {
                    // Slot 29 shows label 29 and writes currentlevel31, then sets tempCustBtn29 so
                    // that the following view tests slot 30.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[29].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel31", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn29", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn30") == 0)
                {
                    // Slot 30 shows label 30 and writes currentlevel32. A skipped or failed view
                    // never reaches this code, so it cannot advance past this slot.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[30].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel32", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn30", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn31") == 0)
                {
                    // Slot 31 shows label 31 and writes currentlevel33. customizewatchadtimer is
                    // written as 3600 again, not reduced or added to.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[31].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel33", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn31", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn32") == 0)
                {
                    // Slot 32 shows label 32 and writes currentlevel34. Any value other than 0 in
                    // tempCustBtn32 makes the chain skip this branch.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[32].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel34", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn32", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn33") == 0)
                {
                    // Slot 33 shows label 33 and writes currentlevel35. The loop before it turns
                    // off every label, including any index beyond 33 if the array is longer.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[33].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel35", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn33", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn34") == 0)
                {
                    // Slot 34 shows label 34 and writes currentlevel36. After this branch,
                    // tempCustBtn34 reads 1 and slot 35 becomes the next candidate.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[34].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel36", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn34", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn35") == 0)
                {
                    // Slot 35 shows label 35 and writes currentlevel37. cdt4.activatetimer is set
                    // to true here as in every branch.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[35].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel37", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn35", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn36") == 0)
                {
                    // Slot 36 shows label 36 and writes currentlevel38. Thirty-seven finished
                    // views are needed from a fresh store to reach it.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[36].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel38", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn36", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn37") == 0)
                {
                    // Slot 37 shows label 37 and writes currentlevel39. The saved time is local
                    // time from DateTime.Now at the moment this branch runs.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[37].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel39", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn37", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn38") == 0)
                {
                    // Slot 38 shows label 38 and writes currentlevel40. The label array must cover
                    // index 38, meaning at least thirty-nine entries.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[38].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel40", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn38", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn39") == 0)
                {
                    // Slot 39 shows label 39 and writes currentlevel41, following the same flag-N,
                    // label-N, level-N+2 rule as every branch.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[39].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel41", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn39", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn40") == 0)
                {
                    // Slot 40 shows label 40 and writes currentlevel42. Only this slot's flag
                    // changes; lower flags stay at 1 and higher ones stay as they are.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[40].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel42", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn40", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn41") == 0)
                {
                    // Slot 41 shows label 41 and writes currentlevel43. customizeShowAdBtn is set
                    // to 0 regardless of its earlier value.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[41].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel43", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn41", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn42") == 0)
                {
                    // Slot 42 shows label 42 and writes currentlevel44, then restarts cdt4 from
                    // 3600 and stores a new timestamp.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[42].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel44", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn42", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn43") == 0)
                {
                    // Slot 43 shows label 43 and writes currentlevel45. Reaching it requires all
                    // forty-three lower flags to read non-zero.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[43].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel45", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn43", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn44") == 0)
                {
                    // Slot 44 shows label 44 and writes currentlevel46. The all-labels-off loop
                    // runs first, so exactly one label ends up active.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[44].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel46", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn44", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn45") == 0)
                {
                    // Slot 45 shows label 45 and writes currentlevel47. Setting tempCustBtn45 to 1
                    // means this branch will not run again unless that key is cleared.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[45].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel47", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn45", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn46") == 0)
                {
                    // Slot 46 shows label 46 and writes currentlevel48. The label array needs at
                    // least forty-seven entries for this index.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[46].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel48", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn46", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn47") == 0)
                {
                    // Slot 47 shows label 47 and writes currentlevel49. As in the first branch,
                    // the in-memory counter and stored timer both start at 3600.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[47].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel49", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn47", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn48") == 0)
                {
                    // Slot 48 shows label 48 and writes currentlevel50, keeping the offset of two:
                    // 48 plus 2 gives 50.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[48].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel50", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn48", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn49") == 0)
                {
                    // Slot 49 shows label 49 and writes currentlevel51, then marks tempCustBtn49
                    // so that slot 50 comes next.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[49].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel51", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn49", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn50") == 0)
                {
                    // Slot 50 shows label 50 and writes currentlevel52. Fifty-one finished views
                    // are needed from an empty store to get here.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[50].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel52", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn50", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn51") == 0)
                {
                    // Slot 51 shows label 51 and writes currentlevel53. The timestamp replaces the
                    // one saved by slot 50.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[51].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel53", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn51", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn52") == 0)
                {
                    // Slot 52 shows label 52 and writes currentlevel54. Any non-zero value in
                    // tempCustBtn52 sends control on to slot 53.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[52].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel54", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn52", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn53") == 0)
                {
                    // Slot 53 shows label 53 and writes currentlevel55. At least fifty-four labels
                    // must exist in customizePropsShowadLabel.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[53].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel55", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn53", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn54") == 0)
                {
                    // Slot 54 shows label 54 and writes currentlevel56. cdt4 is restarted from
                    // 3600 whatever its remaining value.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[54].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel56", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn54", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn55") == 0)
                {
                    // Slot 55 shows label 55 and writes currentlevel57, using the same write order
                    // as the earlier branches.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[55].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel57", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn55", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn56") == 0)
                {
                    // Slot 56 shows label 56 and writes currentlevel58. After it runs, only slots
                    // 57 and 58 can still be unlocked.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[56].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel58", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn56", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn57") == 0)
                {
                    // Slot 57 shows label 57 and writes currentlevel59. Setting tempCustBtn57
                    // leaves tempCustBtn58 as the last remaining candidate.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    customizePropsShowadLabel[57].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    PlayerPrefs.SetInt("currentlevel59", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn57", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());

                }
                else if (PlayerPrefs.GetInt("tempCustBtn58") == 0)
                {
                    // Slot 58 is the final branch of the chain. It is reached only when flags 0 to
                    // 57 all read non-zero, and it shows label 58, which requires at least
                    // fifty-nine labels.
                    for (int i = 0; i < customizePropsShowadLabel.Length; ++i)
                    {
                        customizePropsShowadLabel[i].gameObject.SetActive(false);
                    }
                    // This is the highest label index used, so no finished view ever activates a
                    // label beyond index 58, even if the array is longer.
                    customizePropsShowadLabel[58].gameObject.SetActive(true);
                    PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                    // currentlevel60 is the highest level key this method writes: 58 plus the
                    // offset of 2.
                    PlayerPrefs.SetInt("currentlevel60", 1);

                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    // Once tempCustBtn58 holds 1, every flag tested by the chain is set. Later
                    // finished views match no branch and skip all label, level and timer writes.
                    PlayerPrefs.SetInt("tempCustBtn58", 1);
                    PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
		}

                // This runs after the chain on every finished view, including when all 59 flags
                // already read 1 and nothing was unlocked. Every entry of customizeShowAdObjects
                // is turned off either way.
                for (int i = 0; i < customizeShowAdObjects.Length; ++i)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }

                // The popup is shown even when no slot matched. In that case the label state from
                // the last unlock is left as it was, because the hide-all loop runs only inside a
                // branch.
                customizePopup.SetActive(true);

                // earthPropsActivate is called after the PlayerPrefs writes above, so any reads it
                // makes of these keys already see the new flag, level key and timer values.
                earthPropsActivate();
                // Clearing adBufferTimer is the last step of a finished view. The Skipped case
                // does the same, but the Failed case does not.
                adBufferTimer = 0;

                break;
            // A skipped video grants nothing. No flag, label, level key, cdt4 field or popup
            // changes; only the warning is logged and adBufferTimer is cleared.
            case ShowResult.Skipped:
                Debug.LogWarning("Video was skipped.");
                adBufferTimer = 0;
                break;
            // Failed neither grants a slot nor clears adBufferTimer, so that timer keeps whatever
            // value it had before the show.
            case ShowResult.Failed:
                Debug.LogError("Video failed to show.");
                break;
        }
    }
}
