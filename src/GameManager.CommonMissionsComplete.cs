/*
 * Finds the first mission, counting from 1 to 51, whose three task values are all saved as 1 while
 * its own completed value is still 0, and opens the reward popup for it. All state comes from
 * PlayerPrefs integers under keys of the form completedmission<N>task1 to task3 and
 * completedmission<N>. The tests run in ascending order in one else-if chain, so at most one
 * mission is shown per call. Before any test, every object in missionsRewards and
 * missionPlayRewardObject is hidden and missionRewardObject is shown. A matching branch opens
 * missionsPopup on its reward panel, writes the mission number into missionrewardLabel and swaps
 * the claim button for the open button. Nothing is written back to PlayerPrefs.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// The result depends only on the PlayerPrefs values at the moment of the call, so repeated
    /// calls with unchanged values show the same mission again. If none of the 51 missions
    /// qualifies, only the reset steps at the top run, and the popup, label and buttons keep
    /// whatever state they already had.
    /// </summary>
    public void commonMissionsComplete()
    {
        // Deactivates each entry of missionsRewards by index. An empty array skips the loop. A
        // null array, or a null entry, throws before any mission is tested, so the popup is not
        // opened on that call.
        for (int i = 0; i < missionsRewards.Length; i++)
        {
            missionsRewards[i].SetActive(false);
        }

        // These two lines run on every call, match or not, so missionRewardObject ends visible and
        // missionPlayRewardObject hidden even when no mission qualifies.
        missionPlayRewardObject.SetActive(false);
        missionRewardObject.SetActive(true);

        // PlayerPrefs.GetInt returns 0 for a key that was never saved, so an unsaved task counts
        // as not done and an unsaved completedmission1 counts as unclaimed. The tasks must be
        // exactly 1, so a stored 2 fails, and the mission key must be exactly 0, so 1 or -1 both
        // skip it. Because && stops at the first false operand, a mission whose task1 is 0 costs
        // only one lookup.
        if (PlayerPrefs.GetInt("completedmission1task1") == 1
            && PlayerPrefs.GetInt("completedmission1task2") == 1
            && PlayerPrefs.GetInt("completedmission1task3") == 1
            && PlayerPrefs.GetInt("completedmission1") == 0)
        {

            // Mission 1 is tested first, so it wins over any later mission that also qualifies.
            // For example, with missions 1 and 7 both at tasks 1, 1, 1 and mission key 0, only
            // 'you finished mission 1' is shown.
            missionsPopup.SetActive(true);
            // The popup's list view and reward view are swapped here: missionsmission goes off and
            // missionsReward comes on, so the open popup shows only the reward panel.
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            // The label text is the only one of the seven steps that differs between branches;
            // every other branch sets the same object states.
            missionrewardLabel.text = "you finished mission 1";
            // The wait object and claim button are hidden and the open button is shown. These
            // three end in the same states in every branch, so a change to this button flow has to
            // be made in all 51 branches alike.
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission2task1") == 1
            && PlayerPrefs.GetInt("completedmission2task2") == 1
            && PlayerPrefs.GetInt("completedmission2task3") == 1
            && PlayerPrefs.GetInt("completedmission2") == 0)
        {
            // Reached only when mission 1 failed its test, for example because completedmission1
            // is 1. Then mission 2 tasks at 1, 1, 1 with completedmission2 at 0 show 'you finished
            // mission 2'.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 2";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission3task1") == 1
            && PlayerPrefs.GetInt("completedmission3task2") == 1
            && PlayerPrefs.GetInt("completedmission3task3") == 1
            && PlayerPrefs.GetInt("completedmission3") == 0)
        {
            // Mission 3 is tested only after missions 1 and 2 both fail. For example, a mission 2
            // whose task3 is still 0 fails at its third lookup, and control falls through to this
            // test.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 3";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission4task1") == 1
            && PlayerPrefs.GetInt("completedmission4task2") == 1
            && PlayerPrefs.GetInt("completedmission4task3") == 1
            && PlayerPrefs.GetInt("completedmission4") == 0)
        {
            // Example: completedmission1 to completedmission3 are 1, mission 4 tasks are 1, 1, 1,
            // and completedmission4 was never saved. GetInt reads that missing key as 0, so this
            // branch runs.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 4";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission5task1") == 1
            && PlayerPrefs.GetInt("completedmission5task2") == 1
            && PlayerPrefs.GetInt("completedmission5task3") == 1
            && PlayerPrefs.GetInt("completedmission5") == 0)
        {
            // A stored completedmission5 of 2 fails the == 0 test just as 1 does, so this branch
            // is skipped and mission 6 is tested next.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 5";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission6task1") == 1
            && PlayerPrefs.GetInt("completedmission6task2") == 1
            && PlayerPrefs.GetInt("completedmission6task3") == 1
            && PlayerPrefs.GetInt("completedmission6") == 0)
        {
            // Mission 6 is shown even if missions 7 to 51 also qualify, because the else-if chain
            // ends at the first true test.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 6";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission7task1") == 1
            && PlayerPrefs.GetInt("completedmission7task2") == 1
            && PlayerPrefs.GetInt("completedmission7task3") == 1
            && PlayerPrefs.GetInt("completedmission7") == 0)
        {
            // If missions 1 to 6 each fail only at their fourth key, 24 lookups come before this
            // test; each earlier mission can add up to four.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 7";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true); 
        }
        else if (PlayerPrefs.GetInt("completedmission8task1") == 1
            && PlayerPrefs.GetInt("completedmission8task2") == 1
            && PlayerPrefs.GetInt("completedmission8task3") == 1
            && PlayerPrefs.GetInt("completedmission8") == 0)
        {
            // Mission 8 with task1 and task2 at 1 but task3 at 0 fails here after three lookups,
            // and the chain moves on to mission 9.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 8";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission9task1") == 1
            && PlayerPrefs.GetInt("completedmission9task2") == 1
            && PlayerPrefs.GetInt("completedmission9task3") == 1
            && PlayerPrefs.GetInt("completedmission9") == 0)
        {
            // Reached after the eight earlier tests fail. Calling SetActive(true) on a popup that
            // is already active leaves it active, so this step holds whether or not the popup was
            // open.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 9";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission10task1") == 1
            && PlayerPrefs.GetInt("completedmission10task2") == 1
            && PlayerPrefs.GetInt("completedmission10task3") == 1
            && PlayerPrefs.GetInt("completedmission10") == 0)
        {
            // For mission 10 the keys are completedmission10task1 to task3 and completedmission10.
            // The number is written without leading zeros, so no padded form of the key is ever
            // read.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 10";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission11task1") == 1
            && PlayerPrefs.GetInt("completedmission11task2") == 1
            && PlayerPrefs.GetInt("completedmission11task3") == 1
            && PlayerPrefs.GetInt("completedmission11") == 0)
        {
            // Mission 11 keys do not overlap with mission 1 keys: 'completedmission11task1'
            // differs from 'completedmission1task1', and 'completedmission11' differs from
            // 'completedmission1'. Each mission therefore reads four keys of its own.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 11";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission12task1") == 1
            && PlayerPrefs.GetInt("completedmission12task2") == 1
            && PlayerPrefs.GetInt("completedmission12task3") == 1
            && PlayerPrefs.GetInt("completedmission12") == 0)
        {
            // Example for mission 12: missions 1 to 11 all have their mission keys at 1, and this
            // mission has tasks 1, 1, 1 with completedmission12 at 0. The label is set to 'you
            // finished mission 12'.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 12";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission13task1") == 1
            && PlayerPrefs.GetInt("completedmission13task2") == 1
            && PlayerPrefs.GetInt("completedmission13task3") == 1
            && PlayerPrefs.GetInt("completedmission13") == 0)
        {
            // If mission 13 qualifies but an earlier mission, say mission 4, also has three
            // finished tasks and a 0 mark, mission 4 is shown instead. Mission 13 is then shown
            // only by a later call, once mission 4 no longer qualifies.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 13";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission14task1") == 1
            && PlayerPrefs.GetInt("completedmission14task2") == 1
            && PlayerPrefs.GetInt("completedmission14task3") == 1
            && PlayerPrefs.GetInt("completedmission14") == 0)
        {
            // This branch reads completedmission14 but never changes it, so the same text returns
            // on every call until that key holds something other than 0.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 14";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission15task1") == 1
            && PlayerPrefs.GetInt("completedmission15task2") == 1
            && PlayerPrefs.GetInt("completedmission15task3") == 1
            && PlayerPrefs.GetInt("completedmission15") == 0)
        {
            // Mission 15 uses the same four-key test as the others. A task key stored as 0, or
            // never saved, keeps this branch from running.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 15";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission16task1") == 1
            && PlayerPrefs.GetInt("completedmission16task2") == 1
            && PlayerPrefs.GetInt("completedmission16task3") == 1
            && PlayerPrefs.GetInt("completedmission16") == 0)
        {
            // Because the tests run in order, once an earlier mission's key becomes nonzero, the
            // next call moves the popup on to the next qualifying mission. Here that is mission
            // 16, when missions 1 to 15 all fail.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 16";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission17task1") == 1
            && PlayerPrefs.GetInt("completedmission17task2") == 1
            && PlayerPrefs.GetInt("completedmission17task3") == 1
            && PlayerPrefs.GetInt("completedmission17") == 0)
        {
            // Only the number in the label differs in this branch. The text becomes 'you finished
            // mission 17', with missionClaimBtn hidden and missionOpenBtn shown.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 17";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission18task1") == 1
            && PlayerPrefs.GetInt("completedmission18task2") == 1
            && PlayerPrefs.GetInt("completedmission18task3") == 1
            && PlayerPrefs.GetInt("completedmission18") == 0)
        {
            // Reached after 17 failed tests. In the worst case, where each earlier mission reads
            // all four keys, that is 68 GetInt calls before this body runs.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 18";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission19task1") == 1
            && PlayerPrefs.GetInt("completedmission19task2") == 1
            && PlayerPrefs.GetInt("completedmission19task3") == 1
            && PlayerPrefs.GetInt("completedmission19") == 0)
        {
            // For mission 19, a negative stored value in any task key fails the == 1 test just as
            // 0 does.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 19";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission20task1") == 1
            && PlayerPrefs.GetInt("completedmission20task2") == 1
            && PlayerPrefs.GetInt("completedmission20task3") == 1
            && PlayerPrefs.GetInt("completedmission20") == 0)
        {
            // Example: mission 20 tasks at 1, 1, 1, completedmission20 at 0, and every earlier
            // mission failing its test. The label then reads 'you finished mission 20'.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 20";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission21task1") == 1
            && PlayerPrefs.GetInt("completedmission21task2") == 1
            && PlayerPrefs.GetInt("completedmission21task3") == 1
            && PlayerPrefs.GetInt("completedmission21") == 0)
        {
            // missionsmission is turned off here as in every branch, so reaching mission 21
            // replaces the mission list with the reward panel inside the open popup.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 21";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission22task1") == 1
            && PlayerPrefs.GetInt("completedmission22task2") == 1
            && PlayerPrefs.GetInt("completedmission22task3") == 1
            && PlayerPrefs.GetInt("completedmission22") == 0)
        {
            // Mission 22 is tested only after 21 tests have failed. Any earlier qualifying mission
            // takes the popup first.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 22";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission23task1") == 1
            && PlayerPrefs.GetInt("completedmission23task2") == 1
            && PlayerPrefs.GetInt("completedmission23task3") == 1
            && PlayerPrefs.GetInt("completedmission23") == 0)
        {
            // Mission 23 still needs its own key at 0 even when all its tasks are 1. If that key
            // is 1, this mission is passed over and mission 24 is tested.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 23";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission24task1") == 1
            && PlayerPrefs.GetInt("completedmission24task2") == 1
            && PlayerPrefs.GetInt("completedmission24task3") == 1
            && PlayerPrefs.GetInt("completedmission24") == 0)
        {
            // The mission 24 branch runs when its three task keys read 1 and its own key reads 0
            // or was never saved.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 24";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission25task1") == 1
            && PlayerPrefs.GetInt("completedmission25task2") == 1
            && PlayerPrefs.GetInt("completedmission25task3") == 1
            && PlayerPrefs.GetInt("completedmission25") == 0)
        {
            // At mission 25, 24 earlier tests have failed. Once this test passes, the 26 later
            // missions are not evaluated at all.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 25";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission26task1") == 1
            && PlayerPrefs.GetInt("completedmission26task2") == 1
            && PlayerPrefs.GetInt("completedmission26task3") == 1
            && PlayerPrefs.GetInt("completedmission26") == 0)
        {
            // Mission 26 task keys are compared to exactly 1, so a task value that has risen past
            // 1 does not count as done here.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 26";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission27task1") == 1
            && PlayerPrefs.GetInt("completedmission27task2") == 1
            && PlayerPrefs.GetInt("completedmission27task3") == 1
            && PlayerPrefs.GetInt("completedmission27") == 0)
        {
            // Example: completedmission27task1, task2 and task3 are all 1, completedmission27 is
            // 0, and missions 1 to 26 fail. The popup opens with 'you finished mission 27'.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 27";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission28task1") == 1
            && PlayerPrefs.GetInt("completedmission28task2") == 1
            && PlayerPrefs.GetInt("completedmission28task3") == 1
            && PlayerPrefs.GetInt("completedmission28") == 0)
        {
            // Mission 28 is not shown while any of missions 1 to 27 still qualifies, because those
            // branches come first in the chain.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 28";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission29task1") == 1
            && PlayerPrefs.GetInt("completedmission29task2") == 1
            && PlayerPrefs.GetInt("completedmission29task3") == 1
            && PlayerPrefs.GetInt("completedmission29") == 0)
        {
            // missionWaitObject is hidden for mission 29 as in every branch, and no step in this
            // method turns it back on.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 29";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission30task1") == 1
            && PlayerPrefs.GetInt("completedmission30task2") == 1
            && PlayerPrefs.GetInt("completedmission30task3") == 1
            && PlayerPrefs.GetInt("completedmission30") == 0)
        {
            // Example: on a save where only completedmission30task1 to task3 exist, each at 1,
            // missions 1 to 29 each fail at their first key (29 lookups). This branch then runs,
            // since completedmission30 reads as 0.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 30";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission31task1") == 1
            && PlayerPrefs.GetInt("completedmission31task2") == 1
            && PlayerPrefs.GetInt("completedmission31task3") == 1
            && PlayerPrefs.GetInt("completedmission31") == 0)
        {
            // Each earlier mission whose task1 key is not 1 costs one lookup. So with 30 such
            // missions before it, this test starts after 30 GetInt calls.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 31";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission32task1") == 1
            && PlayerPrefs.GetInt("completedmission32task2") == 1
            && PlayerPrefs.GetInt("completedmission32task3") == 1
            && PlayerPrefs.GetInt("completedmission32") == 0)
        {
            // The reward objects were already reset at the top of the method, so this body for
            // mission 32 only sets the popup, label and buttons.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 32";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission33task1") == 1
            && PlayerPrefs.GetInt("completedmission33task2") == 1
            && PlayerPrefs.GetInt("completedmission33task3") == 1
            && PlayerPrefs.GetInt("completedmission33") == 0)
        {
            // For mission 33 the buttons end in the same states as for mission 1: claim hidden,
            // open visible.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 33";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission34task1") == 1
            && PlayerPrefs.GetInt("completedmission34task2") == 1
            && PlayerPrefs.GetInt("completedmission34task3") == 1
            && PlayerPrefs.GetInt("completedmission34") == 0)
        {
            // Mission 34 is skipped when its key is 1, even with all three tasks at 1. This is how
            // a mission stops being shown again once its key changes.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 34";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission35task1") == 1
            && PlayerPrefs.GetInt("completedmission35task2") == 1
            && PlayerPrefs.GetInt("completedmission35task3") == 1
            && PlayerPrefs.GetInt("completedmission35") == 0)
        {
            // Example: mission 34 has tasks 1, 1, 0, so it fails at its third key. Mission 35,
            // with tasks 1, 1, 1 and key 0, is then chosen.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 35";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission36task1") == 1
            && PlayerPrefs.GetInt("completedmission36task2") == 1
            && PlayerPrefs.GetInt("completedmission36task3") == 1
            && PlayerPrefs.GetInt("completedmission36") == 0)
        {
            // Mission 36 writes to the same missionrewardLabel as every branch, so any text left
            // from an earlier call is replaced here.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 36";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission37task1") == 1
            && PlayerPrefs.GetInt("completedmission37task2") == 1
            && PlayerPrefs.GetInt("completedmission37task3") == 1
            && PlayerPrefs.GetInt("completedmission37") == 0)
        {
            // Mission 37 is reached after 36 failed tests. No branch body is shared, so any change
            // to the popup steps must be copied into this branch as well.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 37";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission38task1") == 1
            && PlayerPrefs.GetInt("completedmission38task2") == 1
            && PlayerPrefs.GetInt("completedmission38task3") == 1
            && PlayerPrefs.GetInt("completedmission38") == 0)
        {
            // The mission 38 test needs all four conditions at once. If any one fails, mission 39
            // is tested and nothing is changed for 38.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 38";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission39task1") == 1
            && PlayerPrefs.GetInt("completedmission39task2") == 1
            && PlayerPrefs.GetInt("completedmission39task3") == 1
            && PlayerPrefs.GetInt("completedmission39") == 0)
        {
            // For mission 39, missionsReward is shown and missionsmission hidden, the same panel
            // swap as in every branch.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 39";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission40task1") == 1
            && PlayerPrefs.GetInt("completedmission40task2") == 1
            && PlayerPrefs.GetInt("completedmission40task3") == 1
            && PlayerPrefs.GetInt("completedmission40") == 0)
        {
            // Example: completedmission40task2 is stored as 1 but task1 was never saved, so the
            // test fails at its first lookup and this body is skipped.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 40";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission41task1") == 1
            && PlayerPrefs.GetInt("completedmission41task2") == 1
            && PlayerPrefs.GetInt("completedmission41task3") == 1
            && PlayerPrefs.GetInt("completedmission41") == 0)
        {
            // Mission 41 qualifies only through its own four keys; the keys of mission 4 or
            // mission 14 play no part in this test.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 41";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission42task1") == 1
            && PlayerPrefs.GetInt("completedmission42task2") == 1
            && PlayerPrefs.GetInt("completedmission42task3") == 1
            && PlayerPrefs.GetInt("completedmission42") == 0)
        {
            // With missions 1 to 41 all having their keys at 1 and this mission ready, the label
            // becomes 'you finished mission 42'.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 42";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission43task1") == 1
            && PlayerPrefs.GetInt("completedmission43task2") == 1
            && PlayerPrefs.GetInt("completedmission43task3") == 1
            && PlayerPrefs.GetInt("completedmission43") == 0)
        {
            // Mission 43 is reached after 42 failed tests, which in the worst case is 168 lookups.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 43";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission44task1") == 1
            && PlayerPrefs.GetInt("completedmission44task2") == 1
            && PlayerPrefs.GetInt("completedmission44task3") == 1
            && PlayerPrefs.GetInt("completedmission44") == 0)
        {
            // The mission 44 body leaves missionPlayRewardObject and missionRewardObject exactly
            // as the top of the method set them.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 44";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission45task1") == 1
            && PlayerPrefs.GetInt("completedmission45task2") == 1
            && PlayerPrefs.GetInt("completedmission45task3") == 1
            && PlayerPrefs.GetInt("completedmission45") == 0)
        {
            // The number in the text is a literal in this branch and is not read from the keys.
            // When editing, the label and the keys tested must be kept matching, as 45 here.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 45";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission46task1") == 1
            && PlayerPrefs.GetInt("completedmission46task2") == 1
            && PlayerPrefs.GetInt("completedmission46task3") == 1
            && PlayerPrefs.GetInt("completedmission46") == 0)
        {
            // Mission 46 runs only if 45 earlier tests fail and its own test passes; the five
            // later missions are then left untested.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 46";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission47task1") == 1
            && PlayerPrefs.GetInt("completedmission47task2") == 1
            && PlayerPrefs.GetInt("completedmission47task3") == 1
            && PlayerPrefs.GetInt("completedmission47") == 0)
        {
            // Example: completedmission46 at 1 moves the chain past mission 46. Mission 47 tasks
            // at 1, 1, 1 with key 0 then open the popup.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 47";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission48task1") == 1
            && PlayerPrefs.GetInt("completedmission48task2") == 1
            && PlayerPrefs.GetInt("completedmission48task3") == 1
            && PlayerPrefs.GetInt("completedmission48") == 0)
        {
            // Mission 48 is chosen when its tasks are all 1 and its mission key is 0, and it runs
            // the same seven steps as the other branches.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 48";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission49task1") == 1
            && PlayerPrefs.GetInt("completedmission49task2") == 1
            && PlayerPrefs.GetInt("completedmission49task3") == 1
            && PlayerPrefs.GetInt("completedmission49") == 0)
        {
            // Mission 49 is tested after 48 failures and is one of the last three branches in the
            // chain.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 49";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission50task1") == 1
            && PlayerPrefs.GetInt("completedmission50task2") == 1
            && PlayerPrefs.GetInt("completedmission50task3") == 1
            && PlayerPrefs.GetInt("completedmission50") == 0)
        {
            // Mission 50 sets the label to 'you finished mission 50', using the same two-digit
            // number form as every mission from 10 on.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 50";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("completedmission51task1") == 1
            && PlayerPrefs.GetInt("completedmission51task2") == 1
            && PlayerPrefs.GetInt("completedmission51task3") == 1
            && PlayerPrefs.GetInt("completedmission51") == 0)
        {
            // Mission 51 is the last test. If it also fails, no popup step runs and the method
            // returns after the reset at the top, leaving missionsPopup in whatever state it had.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(true);
            missionrewardLabel.text = "you finished mission 51";
            missionWaitObject.SetActive(false);
            missionClaimBtn.SetActive(false);
            missionOpenBtn.SetActive(true);
        }
    }
}
