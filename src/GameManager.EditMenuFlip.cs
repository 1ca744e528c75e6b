/*
 * Mirrors the objects selected in edit mode on one press of the flip control. EditMenuFlipClick
 * visits slot indexes 0 to 110 and acts only where tempmovableBool is true. A selected slot reads
 * one reference object's x scale and takes -1 if it is positive and +1 otherwise. It stores that
 * sign in tempmovableSC at the same index and writes it into every object the slot owns. Slots 0
 * to 28, 81, 82 and 85 to 92 own named animation arrays, and the other 72 slots each own the
 * activateCommonobjects entry at their own index. tempmovableBoolSC is rewritten per slot before
 * its test, so one slot's result never feeds into another's.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Flip handler for edit mode. It walks every selectable slot from 0 to 110. Each slot whose
    /// tempmovableBool entry is true gets its sprites mirrored by setting the x scale to +1 or -1.
    /// Slots whose flag is false are left untouched. The direction comes from the slot's own
    /// current facing: an object at +1 x scale becomes -1 and any other becomes +1. So each press
    /// mirrors every selected object, whatever else is selected.
    /// </summary>
    public void EditMenuFlipClick()
    {
        // Turning weedpacket off and straight back on leaves it active whatever its prior state.
        // If it was active in the hierarchy, Unity runs OnDisable and then OnEnable on its enabled
        // components, so anything they start on enable begins again. This runs on every press,
        // before any flag is checked, even when no slot is selected and nothing gets mirrored.
        weedpacket.SetActive(false);
        weedpacket.SetActive(true);
        // tempmovableBoolSC is one flag shared by all slots. Each selected slot first sets it
        // from its own current x scale, so every selected object is mirrored from its own
        // facing, however many slots are selected in the same press.
        if (tempmovableBool[0])
        {
            // Only SelfEmployedAnim[0] is read to decide the facing of slot 0; the other five
            // objects in the slot are written without being read. The test is strictly greater
            // than zero with no tolerance, so x = 0.0001 counts as facing +1, while x = 0 and
            // every negative x count as not facing +1.
            tempmovableBoolSC = SelfEmployedAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                // tempmovableSC[0] keeps the sign that is about to be written, so after this block
                // it equals the x scale of all six objects. Worked case: SelfEmployedAnim[0] at x
                // = -1 makes tempmovableBoolSC false, so this branch runs, tempmovableSC[0]
                // becomes 1 and each of the six objects gets scale (1, 1, 1).
                tempmovableSC[0] = 1;
                // A new Vector3 replaces the whole localScale, so y and z are forced back to 1 and
                // any x magnitude other than 1 is dropped: an object at (-2, 3, 1) ends as (1, 1,
                // 1). Only the sign of the old x survives, and only through the test on element 0.
                SelfEmployedAnim[0].transform.localScale = new Vector3(tempmovableSC[0], 1, 1);
                SelfEmployedAnim[1].transform.localScale = new Vector3(tempmovableSC[0], 1, 1);
                SelfEmployedAnim[2].transform.localScale = new Vector3(tempmovableSC[0], 1, 1);
                // Slot 0 is the only slot that writes to two arrays. The three
                // SelfEmployedFemaleAnim objects take the sign chosen from SelfEmployedAnim[0],
                // not from their own facing. After one press all six objects face the same way,
                // even if the female set faced the opposite way before.
                SelfEmployedFemaleAnim[0].transform.localScale = new Vector3(tempmovableSC[0], 1, 1);
                SelfEmployedFemaleAnim[1].transform.localScale = new Vector3(tempmovableSC[0], 1, 1);
                SelfEmployedFemaleAnim[2].transform.localScale = new Vector3(tempmovableSC[0], 1, 1);
                // A later selected slot in this same call sets the flag from its own facing
                // before reading it.
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                // This branch runs when the slot currently faces +1. It sets -1 and clears the
                // flag.
                tempmovableSC[0] = -1;
                // Worked case for this branch: SelfEmployedAnim[0] at x = 0.5 reads as positive,
                // so tempmovableSC[0] becomes -1 and all six objects become (-1, 1, 1). The width
                // is reset along with the direction, since only the sign is kept.
                SelfEmployedAnim[0].transform.localScale = new Vector3(tempmovableSC[0], 1, 1);
                SelfEmployedAnim[1].transform.localScale = new Vector3(tempmovableSC[0], 1, 1);
                SelfEmployedAnim[2].transform.localScale = new Vector3(tempmovableSC[0], 1, 1);
                SelfEmployedFemaleAnim[0].transform.localScale = new Vector3(tempmovableSC[0], 1, 1);
                SelfEmployedFemaleAnim[1].transform.localScale = new Vector3(tempmovableSC[0], 1, 1);
                SelfEmployedFemaleAnim[2].transform.localScale = new Vector3(tempmovableSC[0], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        // Slot 1 owns three HiringManagerAnim objects rather than six. The same rule applies:
        // element 0 alone decides the sign, and elements 0, 1 and 2 all receive it.
        if (tempmovableBool[1])
        {
            // This assignment discards whatever slot 0 left in tempmovableBoolSC. Worked case with
            // slots 0 and 1 both selected: SelfEmployedAnim[0] at 1 and HiringManagerAnim[0] at -1
            // give slot 0 the value -1 and slot 1 the value 1. Two groups that faced opposite ways
            // still face opposite ways after the press, each one mirrored.
            tempmovableBoolSC = HiringManagerAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[1] = 1;
                HiringManagerAnim[0].transform.localScale = new Vector3(tempmovableSC[1], 1, 1);
                HiringManagerAnim[1].transform.localScale = new Vector3(tempmovableSC[1], 1, 1);
                HiringManagerAnim[2].transform.localScale = new Vector3(tempmovableSC[1], 1, 1);
                // Same toggle as above: the next selected slot in this call, if any, sets the
                // flag from its own facing.
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                // Two presses in a row return a slot to where it began only if it began at exactly
                // +1 or -1. Starting at -1 goes to 1 and back to -1. Starting at 0 goes to 1 and
                // then -1, and starting at 0.5 goes to -1 and then 1, so any other starting x is
                // lost after the first press.
                tempmovableSC[1] = -1;
                HiringManagerAnim[0].transform.localScale = new Vector3(tempmovableSC[1], 1, 1);
                HiringManagerAnim[1].transform.localScale = new Vector3(tempmovableSC[1], 1, 1);
                HiringManagerAnim[2].transform.localScale = new Vector3(tempmovableSC[1], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        // Slots 2 to 28 repeat the slot 1 pattern on their own arrays. Each reads element 0 of its
        // array, writes the chosen sign to elements 0, 1 and 2, and records it in tempmovableSC at
        // the slot's index. Each of those arrays therefore needs at least three entries whenever
        // its slot is selected.
        if (tempmovableBool[2])
        {
            tempmovableBoolSC = SEOSpecialistAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                // Elements 1 and 2 take element 0's new sign rather than flipping their own. With
                // element 0 at -1 and element 1 at 1, both end at 1, so element 1 does not change
                // direction on this press.
                tempmovableSC[2] = 1;
                SEOSpecialistAnim[0].transform.localScale = new Vector3(tempmovableSC[2], 1, 1);
                SEOSpecialistAnim[1].transform.localScale = new Vector3(tempmovableSC[2], 1, 1);
                SEOSpecialistAnim[2].transform.localScale = new Vector3(tempmovableSC[2], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[2] = -1;
                SEOSpecialistAnim[0].transform.localScale = new Vector3(tempmovableSC[2], 1, 1);
                SEOSpecialistAnim[1].transform.localScale = new Vector3(tempmovableSC[2], 1, 1);
                SEOSpecialistAnim[2].transform.localScale = new Vector3(tempmovableSC[2], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        // Each block pairs one index across tempmovableBool, tempmovableSC and one named array,
        // here index 3 with JuniorProgrammerAnim. No block reads a value left by another, so
        // reordering the blocks does not change which sign each slot gets, provided each index
        // stays paired with its own array.
        if (tempmovableBool[3])
        {
            tempmovableBoolSC = JuniorProgrammerAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[3] = 1;
                JuniorProgrammerAnim[0].transform.localScale = new Vector3(tempmovableSC[3], 1, 1);
                JuniorProgrammerAnim[1].transform.localScale = new Vector3(tempmovableSC[3], 1, 1);
                JuniorProgrammerAnim[2].transform.localScale = new Vector3(tempmovableSC[3], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[3] = -1;
                JuniorProgrammerAnim[0].transform.localScale = new Vector3(tempmovableSC[3], 1, 1);
                JuniorProgrammerAnim[1].transform.localScale = new Vector3(tempmovableSC[3], 1, 1);
                JuniorProgrammerAnim[2].transform.localScale = new Vector3(tempmovableSC[3], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        if (tempmovableBool[4])
        {
            // When a flag is false the whole block is skipped. The slot's objects keep their
            // scale, and tempmovableSC[4] keeps whatever value it held before, because this method
            // writes tempmovableSC only for selected slots.
            tempmovableBoolSC = QATesterAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[4] = 1;
                QATesterAnim[0].transform.localScale = new Vector3(tempmovableSC[4], 1, 1);
                QATesterAnim[1].transform.localScale = new Vector3(tempmovableSC[4], 1, 1);
                QATesterAnim[2].transform.localScale = new Vector3(tempmovableSC[4], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[4] = -1;
                QATesterAnim[0].transform.localScale = new Vector3(tempmovableSC[4], 1, 1);
                QATesterAnim[1].transform.localScale = new Vector3(tempmovableSC[4], 1, 1);
                QATesterAnim[2].transform.localScale = new Vector3(tempmovableSC[4], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        if (tempmovableBool[5])
        {
            tempmovableBoolSC = JuniorArtistAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[5] = 1;
                JuniorArtistAnim[0].transform.localScale = new Vector3(tempmovableSC[5], 1, 1);
                JuniorArtistAnim[1].transform.localScale = new Vector3(tempmovableSC[5], 1, 1);
                JuniorArtistAnim[2].transform.localScale = new Vector3(tempmovableSC[5], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[5] = -1;
                JuniorArtistAnim[0].transform.localScale = new Vector3(tempmovableSC[5], 1, 1);
                JuniorArtistAnim[1].transform.localScale = new Vector3(tempmovableSC[5], 1, 1);
                JuniorArtistAnim[2].transform.localScale = new Vector3(tempmovableSC[5], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        // This slot uses the same three-element assignment as its neighbours. A missing element
        // throws and ends this press before the slot is flipped.
        if (tempmovableBool[6])
        {
            tempmovableBoolSC = ConceptArtistAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[6] = 1;
                ConceptArtistAnim[0].transform.localScale = new Vector3(tempmovableSC[6], 1, 1);
                ConceptArtistAnim[1].transform.localScale = new Vector3(tempmovableSC[6], 1, 1);
                ConceptArtistAnim[2].transform.localScale = new Vector3(tempmovableSC[6], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[6] = -1;
                ConceptArtistAnim[0].transform.localScale = new Vector3(tempmovableSC[6], 1, 1);
                ConceptArtistAnim[1].transform.localScale = new Vector3(tempmovableSC[6], 1, 1);
                ConceptArtistAnim[2].transform.localScale = new Vector3(tempmovableSC[6], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        // Nothing here checks whether the objects are active, so a hidden object whose flag is set
        // is still mirrored. Its new localScale is simply in place when it is shown again.
        if (tempmovableBool[7])
        {
            tempmovableBoolSC = AnimatorAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[7] = 1;
                AnimatorAnim[0].transform.localScale = new Vector3(tempmovableSC[7], 1, 1);
                AnimatorAnim[1].transform.localScale = new Vector3(tempmovableSC[7], 1, 1);
                AnimatorAnim[2].transform.localScale = new Vector3(tempmovableSC[7], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[7] = -1;
                AnimatorAnim[0].transform.localScale = new Vector3(tempmovableSC[7], 1, 1);
                AnimatorAnim[1].transform.localScale = new Vector3(tempmovableSC[7], 1, 1);
                AnimatorAnim[2].transform.localScale = new Vector3(tempmovableSC[7], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        if (tempmovableBool[8])
        {
            // The x > 0 test reads ThreeDArtistAnim[0]'s localScale, which is relative to its
            // parent. A parent with a negative x scale does not change which branch runs, even if
            // the object appears on screen facing the other way.
            tempmovableBoolSC = ThreeDArtistAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[8] = 1;
                ThreeDArtistAnim[0].transform.localScale = new Vector3(tempmovableSC[8], 1, 1);
                ThreeDArtistAnim[1].transform.localScale = new Vector3(tempmovableSC[8], 1, 1);
                ThreeDArtistAnim[2].transform.localScale = new Vector3(tempmovableSC[8], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[8] = -1;
                ThreeDArtistAnim[0].transform.localScale = new Vector3(tempmovableSC[8], 1, 1);
                ThreeDArtistAnim[1].transform.localScale = new Vector3(tempmovableSC[8], 1, 1);
                ThreeDArtistAnim[2].transform.localScale = new Vector3(tempmovableSC[8], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        if (tempmovableBool[9])
        {
            tempmovableBoolSC = MusicianAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[9] = 1;
                MusicianAnim[0].transform.localScale = new Vector3(tempmovableSC[9], 1, 1);
                MusicianAnim[1].transform.localScale = new Vector3(tempmovableSC[9], 1, 1);
                MusicianAnim[2].transform.localScale = new Vector3(tempmovableSC[9], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[9] = -1;
                MusicianAnim[0].transform.localScale = new Vector3(tempmovableSC[9], 1, 1);
                MusicianAnim[1].transform.localScale = new Vector3(tempmovableSC[9], 1, 1);
                MusicianAnim[2].transform.localScale = new Vector3(tempmovableSC[9], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        if (tempmovableBool[10])
        {
            tempmovableBoolSC = GameSFXAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[10] = 1;
                GameSFXAnim[0].transform.localScale = new Vector3(tempmovableSC[10], 1, 1);
                GameSFXAnim[1].transform.localScale = new Vector3(tempmovableSC[10], 1, 1);
                GameSFXAnim[2].transform.localScale = new Vector3(tempmovableSC[10], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[10] = -1;
                GameSFXAnim[0].transform.localScale = new Vector3(tempmovableSC[10], 1, 1);
                GameSFXAnim[1].transform.localScale = new Vector3(tempmovableSC[10], 1, 1);
                GameSFXAnim[2].transform.localScale = new Vector3(tempmovableSC[10], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        if (tempmovableBool[11])
        {
            // Worked case with mixed facings inside one slot: SeniorProgrammerAnim[0] at 1, [1] at
            // -1 and [2] at 1 all become -1. Element 1 keeps its direction and the other two turn,
            // because only element 0 is tested.
            tempmovableBoolSC = SeniorProgrammerAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[11] = 1;
                SeniorProgrammerAnim[0].transform.localScale = new Vector3(tempmovableSC[11], 1, 1);
                SeniorProgrammerAnim[1].transform.localScale = new Vector3(tempmovableSC[11], 1, 1);
                SeniorProgrammerAnim[2].transform.localScale = new Vector3(tempmovableSC[11], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[11] = -1;
                SeniorProgrammerAnim[0].transform.localScale = new Vector3(tempmovableSC[11], 1, 1);
                SeniorProgrammerAnim[1].transform.localScale = new Vector3(tempmovableSC[11], 1, 1);
                SeniorProgrammerAnim[2].transform.localScale = new Vector3(tempmovableSC[11], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        // The slot order is fixed by index, not by which object was selected first. With several
        // slots selected, each still takes its new facing from its own current scale.
        if (tempmovableBool[12])
        {
            tempmovableBoolSC = ProjectManagerAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[12] = 1;
                ProjectManagerAnim[0].transform.localScale = new Vector3(tempmovableSC[12], 1, 1);
                ProjectManagerAnim[1].transform.localScale = new Vector3(tempmovableSC[12], 1, 1);
                ProjectManagerAnim[2].transform.localScale = new Vector3(tempmovableSC[12], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[12] = -1;
                ProjectManagerAnim[0].transform.localScale = new Vector3(tempmovableSC[12], 1, 1);
                ProjectManagerAnim[1].transform.localScale = new Vector3(tempmovableSC[12], 1, 1);
                ProjectManagerAnim[2].transform.localScale = new Vector3(tempmovableSC[12], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        // Nothing here limits how many slots are selected at once. With all 111 flags set, one
        // press rewrites 6 transforms for slot 0, 3 for each of the other 38 named slots and 1 for
        // each of the 72 activateCommonobjects slots: 6 + 114 + 72 = 192 transforms.
        if (tempmovableBool[13])
        {
            tempmovableBoolSC = GameDesignerAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[13] = 1;
                GameDesignerAnim[0].transform.localScale = new Vector3(tempmovableSC[13], 1, 1);
                GameDesignerAnim[1].transform.localScale = new Vector3(tempmovableSC[13], 1, 1);
                GameDesignerAnim[2].transform.localScale = new Vector3(tempmovableSC[13], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[13] = -1;
                GameDesignerAnim[0].transform.localScale = new Vector3(tempmovableSC[13], 1, 1);
                GameDesignerAnim[1].transform.localScale = new Vector3(tempmovableSC[13], 1, 1);
                GameDesignerAnim[2].transform.localScale = new Vector3(tempmovableSC[13], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        if (tempmovableBool[14])
        {
            tempmovableBoolSC = SeniorArtistAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[14] = 1;
                SeniorArtistAnim[0].transform.localScale = new Vector3(tempmovableSC[14], 1, 1);
                SeniorArtistAnim[1].transform.localScale = new Vector3(tempmovableSC[14], 1, 1);
                SeniorArtistAnim[2].transform.localScale = new Vector3(tempmovableSC[14], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[14] = -1;
                SeniorArtistAnim[0].transform.localScale = new Vector3(tempmovableSC[14], 1, 1);
                SeniorArtistAnim[1].transform.localScale = new Vector3(tempmovableSC[14], 1, 1);
                SeniorArtistAnim[2].transform.localScale = new Vector3(tempmovableSC[14], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        if (tempmovableBool[15])
        {
            tempmovableBoolSC = GameMusicDesignerAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[15] = 1;
                GameMusicDesignerAnim[0].transform.localScale = new Vector3(tempmovableSC[15], 1, 1);
                GameMusicDesignerAnim[1].transform.localScale = new Vector3(tempmovableSC[15], 1, 1);
                GameMusicDesignerAnim[2].transform.localScale = new Vector3(tempmovableSC[15], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[15] = -1;
                GameMusicDesignerAnim[0].transform.localScale = new Vector3(tempmovableSC[15], 1, 1);
                GameMusicDesignerAnim[1].transform.localScale = new Vector3(tempmovableSC[15], 1, 1);
                GameMusicDesignerAnim[2].transform.localScale = new Vector3(tempmovableSC[15], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        if (tempmovableBool[16])
        {
            tempmovableBoolSC = BusinessIntelligenceAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[16] = 1;
                BusinessIntelligenceAnim[0].transform.localScale = new Vector3(tempmovableSC[16], 1, 1);
                BusinessIntelligenceAnim[1].transform.localScale = new Vector3(tempmovableSC[16], 1, 1);
                BusinessIntelligenceAnim[2].transform.localScale = new Vector3(tempmovableSC[16], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[16] = -1;
                BusinessIntelligenceAnim[0].transform.localScale = new Vector3(tempmovableSC[16], 1, 1);
                BusinessIntelligenceAnim[1].transform.localScale = new Vector3(tempmovableSC[16], 1, 1);
                BusinessIntelligenceAnim[2].transform.localScale = new Vector3(tempmovableSC[16], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        if (tempmovableBool[17])
        {
            // Only localScale changes. Position and rotation are left as they are, so a rotated
            // object is mirrored about its own local x axis rather than the screen's.
            tempmovableBoolSC = LiveProductionAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[17] = 1;
                LiveProductionAnim[0].transform.localScale = new Vector3(tempmovableSC[17], 1, 1);
                LiveProductionAnim[1].transform.localScale = new Vector3(tempmovableSC[17], 1, 1);
                LiveProductionAnim[2].transform.localScale = new Vector3(tempmovableSC[17], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[17] = -1;
                LiveProductionAnim[0].transform.localScale = new Vector3(tempmovableSC[17], 1, 1);
                LiveProductionAnim[1].transform.localScale = new Vector3(tempmovableSC[17], 1, 1);
                LiveProductionAnim[2].transform.localScale = new Vector3(tempmovableSC[17], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        if (tempmovableBool[18])
        {
            tempmovableBoolSC = PublicRelationsAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[18] = 1;
                PublicRelationsAnim[0].transform.localScale = new Vector3(tempmovableSC[18], 1, 1);
                PublicRelationsAnim[1].transform.localScale = new Vector3(tempmovableSC[18], 1, 1);
                PublicRelationsAnim[2].transform.localScale = new Vector3(tempmovableSC[18], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[18] = -1;
                PublicRelationsAnim[0].transform.localScale = new Vector3(tempmovableSC[18], 1, 1);
                PublicRelationsAnim[1].transform.localScale = new Vector3(tempmovableSC[18], 1, 1);
                PublicRelationsAnim[2].transform.localScale = new Vector3(tempmovableSC[18], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        if (tempmovableBool[19])
        {
            tempmovableBoolSC = TranslationCoordinatorAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[19] = 1;
                TranslationCoordinatorAnim[0].transform.localScale = new Vector3(tempmovableSC[19], 1, 1);
                TranslationCoordinatorAnim[1].transform.localScale = new Vector3(tempmovableSC[19], 1, 1);
                TranslationCoordinatorAnim[2].transform.localScale = new Vector3(tempmovableSC[19], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[19] = -1;
                TranslationCoordinatorAnim[0].transform.localScale = new Vector3(tempmovableSC[19], 1, 1);
                TranslationCoordinatorAnim[1].transform.localScale = new Vector3(tempmovableSC[19], 1, 1);
                TranslationCoordinatorAnim[2].transform.localScale = new Vector3(tempmovableSC[19], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        if (tempmovableBool[20])
        {
            tempmovableBoolSC = GameWriterAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[20] = 1;
                GameWriterAnim[0].transform.localScale = new Vector3(tempmovableSC[20], 1, 1);
                GameWriterAnim[1].transform.localScale = new Vector3(tempmovableSC[20], 1, 1);
                GameWriterAnim[2].transform.localScale = new Vector3(tempmovableSC[20], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[20] = -1;
                GameWriterAnim[0].transform.localScale = new Vector3(tempmovableSC[20], 1, 1);
                GameWriterAnim[1].transform.localScale = new Vector3(tempmovableSC[20], 1, 1);
                GameWriterAnim[2].transform.localScale = new Vector3(tempmovableSC[20], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        if (tempmovableBool[21])
        {
            // Which branch runs depends only on the object's current scale, never on earlier
            // presses. tempmovableSC is used here to carry the new sign into the writes, but it is
            // never consulted to pick the branch.
            tempmovableBoolSC = OperationsManagerAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[21] = 1;
                OperationsManagerAnim[0].transform.localScale = new Vector3(tempmovableSC[21], 1, 1);
                OperationsManagerAnim[1].transform.localScale = new Vector3(tempmovableSC[21], 1, 1);
                OperationsManagerAnim[2].transform.localScale = new Vector3(tempmovableSC[21], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[21] = -1;
                OperationsManagerAnim[0].transform.localScale = new Vector3(tempmovableSC[21], 1, 1);
                OperationsManagerAnim[1].transform.localScale = new Vector3(tempmovableSC[21], 1, 1);
                OperationsManagerAnim[2].transform.localScale = new Vector3(tempmovableSC[21], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        if (tempmovableBool[22])
        {
            tempmovableBoolSC = DataScientistAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[22] = 1;
                DataScientistAnim[0].transform.localScale = new Vector3(tempmovableSC[22], 1, 1);
                DataScientistAnim[1].transform.localScale = new Vector3(tempmovableSC[22], 1, 1);
                DataScientistAnim[2].transform.localScale = new Vector3(tempmovableSC[22], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[22] = -1;
                DataScientistAnim[0].transform.localScale = new Vector3(tempmovableSC[22], 1, 1);
                DataScientistAnim[1].transform.localScale = new Vector3(tempmovableSC[22], 1, 1);
                DataScientistAnim[2].transform.localScale = new Vector3(tempmovableSC[22], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        if (tempmovableBool[23])
        {
            tempmovableBoolSC = UserAcquisitionManagerAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[23] = 1;
                UserAcquisitionManagerAnim[0].transform.localScale = new Vector3(tempmovableSC[23], 1, 1);
                UserAcquisitionManagerAnim[1].transform.localScale = new Vector3(tempmovableSC[23], 1, 1);
                UserAcquisitionManagerAnim[2].transform.localScale = new Vector3(tempmovableSC[23], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[23] = -1;
                UserAcquisitionManagerAnim[0].transform.localScale = new Vector3(tempmovableSC[23], 1, 1);
                UserAcquisitionManagerAnim[1].transform.localScale = new Vector3(tempmovableSC[23], 1, 1);
                UserAcquisitionManagerAnim[2].transform.localScale = new Vector3(tempmovableSC[23], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        if (tempmovableBool[24])
        {
            tempmovableBoolSC = AccountManagerAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[24] = 1;
                AccountManagerAnim[0].transform.localScale = new Vector3(tempmovableSC[24], 1, 1);
                AccountManagerAnim[1].transform.localScale = new Vector3(tempmovableSC[24], 1, 1);
                AccountManagerAnim[2].transform.localScale = new Vector3(tempmovableSC[24], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[24] = -1;
                AccountManagerAnim[0].transform.localScale = new Vector3(tempmovableSC[24], 1, 1);
                AccountManagerAnim[1].transform.localScale = new Vector3(tempmovableSC[24], 1, 1);
                AccountManagerAnim[2].transform.localScale = new Vector3(tempmovableSC[24], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        if (tempmovableBool[25])
        {
            tempmovableBoolSC = BusinessDevelopmentAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[25] = 1;
                BusinessDevelopmentAnim[0].transform.localScale = new Vector3(tempmovableSC[25], 1, 1);
                BusinessDevelopmentAnim[1].transform.localScale = new Vector3(tempmovableSC[25], 1, 1);
                BusinessDevelopmentAnim[2].transform.localScale = new Vector3(tempmovableSC[25], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[25] = -1;
                BusinessDevelopmentAnim[0].transform.localScale = new Vector3(tempmovableSC[25], 1, 1);
                BusinessDevelopmentAnim[1].transform.localScale = new Vector3(tempmovableSC[25], 1, 1);
                BusinessDevelopmentAnim[2].transform.localScale = new Vector3(tempmovableSC[25], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        if (tempmovableBool[26])
        {
            // The work per slot is fixed at one read and three writes. A press costs the 111 flag
            // reads plus a small constant for each selected slot.
            tempmovableBoolSC = BrandManagerAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[26] = 1;
                BrandManagerAnim[0].transform.localScale = new Vector3(tempmovableSC[26], 1, 1);
                BrandManagerAnim[1].transform.localScale = new Vector3(tempmovableSC[26], 1, 1);
                BrandManagerAnim[2].transform.localScale = new Vector3(tempmovableSC[26], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[26] = -1;
                BrandManagerAnim[0].transform.localScale = new Vector3(tempmovableSC[26], 1, 1);
                BrandManagerAnim[1].transform.localScale = new Vector3(tempmovableSC[26], 1, 1);
                BrandManagerAnim[2].transform.localScale = new Vector3(tempmovableSC[26], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        if (tempmovableBool[27])
        {
            tempmovableBoolSC = ExecutiveProducerAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[27] = 1;
                ExecutiveProducerAnim[0].transform.localScale = new Vector3(tempmovableSC[27], 1, 1);
                ExecutiveProducerAnim[1].transform.localScale = new Vector3(tempmovableSC[27], 1, 1);
                ExecutiveProducerAnim[2].transform.localScale = new Vector3(tempmovableSC[27], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[27] = -1;
                ExecutiveProducerAnim[0].transform.localScale = new Vector3(tempmovableSC[27], 1, 1);
                ExecutiveProducerAnim[1].transform.localScale = new Vector3(tempmovableSC[27], 1, 1);
                ExecutiveProducerAnim[2].transform.localScale = new Vector3(tempmovableSC[27], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        if (tempmovableBool[28])
        {
            // CEOAnim closes the first run of named-array slots. From index 29 onward the slot
            // objects come from activateCommonobjects instead.
            tempmovableBoolSC = CEOAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[28] = 1;
                CEOAnim[0].transform.localScale = new Vector3(tempmovableSC[28], 1, 1);
                CEOAnim[1].transform.localScale = new Vector3(tempmovableSC[28], 1, 1);
                CEOAnim[2].transform.localScale = new Vector3(tempmovableSC[28], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[28] = -1;
                CEOAnim[0].transform.localScale = new Vector3(tempmovableSC[28], 1, 1);
                CEOAnim[1].transform.localScale = new Vector3(tempmovableSC[28], 1, 1);
                CEOAnim[2].transform.localScale = new Vector3(tempmovableSC[28], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        // Indexes 29 to 80, 52 slots, each own the single activateCommonobjects entry at the same
        // index. The bound stops at 81 because slots 81 and 82 have their own arrays, so this
        // method never touches activateCommonobjects[81] or [82].
        for (int kk = 29; kk < 81; kk++)
        {
            if (tempmovableBool[kk])
            {
                // In this range the object that is read is also the only one written, so each slot
                // is a plain sign change of one transform: x = 2 becomes -1, x = -3 becomes 1 and
                // x = 0 becomes 1.
                tempmovableBoolSC = activateCommonobjects[kk].transform.localScale.x > 0;
                if (!tempmovableBoolSC)
                {
                    tempmovableSC[kk] = 1;
                    // If reading or writing at index kk throws, for example at an index past the
                    // end of activateCommonobjects, the loop and the rest of the method stop.
                    // Slots below kk stay mirrored and slots above it are left untouched.
                    activateCommonobjects[kk].transform.localScale = new Vector3(tempmovableSC[kk], 1, 1);
                    tempmovableBoolSC = true;
                }
                else if (tempmovableBoolSC)
                {
                    // tempmovableSC is indexed with the loop variable kk. It therefore needs an
                    // entry at every selected index in this range, and it receives -1 only where
                    // the object's x was positive.
                    tempmovableSC[kk] = -1;
                    activateCommonobjects[kk].transform.localScale = new Vector3(tempmovableSC[kk], 1, 1);
                    tempmovableBoolSC = false;
                }
            }
        }
        // Slot 81 owns the three caretakerAnim objects and uses element 0 as the reference, the
        // same way as slots 1 to 28.
        if (tempmovableBool[81])
        {
            tempmovableBoolSC = caretakerAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[81] = 1;
                caretakerAnim[0].transform.localScale = new Vector3(tempmovableSC[81], 1, 1);
                caretakerAnim[1].transform.localScale = new Vector3(tempmovableSC[81], 1, 1);
                caretakerAnim[2].transform.localScale = new Vector3(tempmovableSC[81], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[81] = -1;
                caretakerAnim[0].transform.localScale = new Vector3(tempmovableSC[81], 1, 1);
                caretakerAnim[1].transform.localScale = new Vector3(tempmovableSC[81], 1, 1);
                caretakerAnim[2].transform.localScale = new Vector3(tempmovableSC[81], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        // Slot 82 does the same for dogAim and keeps its sign in tempmovableSC[82].
        if (tempmovableBool[82])
        {
            tempmovableBoolSC = dogAim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[82] = 1;
                dogAim[0].transform.localScale = new Vector3(tempmovableSC[82], 1, 1);
                dogAim[1].transform.localScale = new Vector3(tempmovableSC[82], 1, 1);
                dogAim[2].transform.localScale = new Vector3(tempmovableSC[82], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[82] = -1;
                dogAim[0].transform.localScale = new Vector3(tempmovableSC[82], 1, 1);
                dogAim[1].transform.localScale = new Vector3(tempmovableSC[82], 1, 1);
                dogAim[2].transform.localScale = new Vector3(tempmovableSC[82], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        // Only indexes 83 and 84 use activateCommonobjects here. The bound stops at 85 because
        // slots 85 to 92 go back to named arrays.
        for (int kk = 83; kk < 85; kk++)
        {
            if (tempmovableBool[kk])
            {
                tempmovableBoolSC = activateCommonobjects[kk].transform.localScale.x > 0;
                if (!tempmovableBoolSC)
                {
                    tempmovableSC[kk] = 1;
                    activateCommonobjects[kk].transform.localScale = new Vector3(tempmovableSC[kk], 1, 1);
                    tempmovableBoolSC = true;
                }
                else if (tempmovableBoolSC)
                {
                    tempmovableSC[kk] = -1;
                    activateCommonobjects[kk].transform.localScale = new Vector3(tempmovableSC[kk], 1, 1);
                    tempmovableBoolSC = false;
                }
            }
        }
        // Slots 85 to 92 form the second run of named arrays, each with three objects and element
        // 0 as the reference. In index order they are serverAnim, chefAnim, networkArchitectAnim,
        // cashierAnim, securityOneAnim, cleanerAnim, dataTechnicianAnim and securitytwoAnim.
        if (tempmovableBool[85])
        {
            tempmovableBoolSC = serverAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[85] = 1;
                serverAnim[0].transform.localScale = new Vector3(tempmovableSC[85], 1, 1);
                serverAnim[1].transform.localScale = new Vector3(tempmovableSC[85], 1, 1);
                serverAnim[2].transform.localScale = new Vector3(tempmovableSC[85], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[85] = -1;
                serverAnim[0].transform.localScale = new Vector3(tempmovableSC[85], 1, 1);
                serverAnim[1].transform.localScale = new Vector3(tempmovableSC[85], 1, 1);
                serverAnim[2].transform.localScale = new Vector3(tempmovableSC[85], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        if (tempmovableBool[86])
        {
            tempmovableBoolSC = chefAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[86] = 1;
                chefAnim[0].transform.localScale = new Vector3(tempmovableSC[86], 1, 1);
                chefAnim[1].transform.localScale = new Vector3(tempmovableSC[86], 1, 1);
                chefAnim[2].transform.localScale = new Vector3(tempmovableSC[86], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[86] = -1;
                chefAnim[0].transform.localScale = new Vector3(tempmovableSC[86], 1, 1);
                chefAnim[1].transform.localScale = new Vector3(tempmovableSC[86], 1, 1);
                chefAnim[2].transform.localScale = new Vector3(tempmovableSC[86], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        // Scaling a transform also scales its children, so any children of these
        // networkArchitectAnim entries turn with them. The children's own localScale values are
        // left unchanged.
        if (tempmovableBool[87])
        {
            tempmovableBoolSC = networkArchitectAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[87] = 1;
                networkArchitectAnim[0].transform.localScale = new Vector3(tempmovableSC[87], 1, 1);
                networkArchitectAnim[1].transform.localScale = new Vector3(tempmovableSC[87], 1, 1);
                networkArchitectAnim[2].transform.localScale = new Vector3(tempmovableSC[87], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[87] = -1;
                networkArchitectAnim[0].transform.localScale = new Vector3(tempmovableSC[87], 1, 1);
                networkArchitectAnim[1].transform.localScale = new Vector3(tempmovableSC[87], 1, 1);
                networkArchitectAnim[2].transform.localScale = new Vector3(tempmovableSC[87], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        if (tempmovableBool[88])
        {
            tempmovableBoolSC = cashierAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[88] = 1;
                cashierAnim[0].transform.localScale = new Vector3(tempmovableSC[88], 1, 1);
                cashierAnim[1].transform.localScale = new Vector3(tempmovableSC[88], 1, 1);
                cashierAnim[2].transform.localScale = new Vector3(tempmovableSC[88], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[88] = -1;
                cashierAnim[0].transform.localScale = new Vector3(tempmovableSC[88], 1, 1);
                cashierAnim[1].transform.localScale = new Vector3(tempmovableSC[88], 1, 1);
                cashierAnim[2].transform.localScale = new Vector3(tempmovableSC[88], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        // securityOneAnim and securitytwoAnim, at slots 89 and 92, are flipped independently.
        // Each is mirrored from its own current facing, so they match only if they matched
        // before.
        if (tempmovableBool[89])
        {
            tempmovableBoolSC = securityOneAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[89] = 1;
                securityOneAnim[0].transform.localScale = new Vector3(tempmovableSC[89], 1, 1);
                securityOneAnim[1].transform.localScale = new Vector3(tempmovableSC[89], 1, 1);
                securityOneAnim[2].transform.localScale = new Vector3(tempmovableSC[89], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[89] = -1;
                securityOneAnim[0].transform.localScale = new Vector3(tempmovableSC[89], 1, 1);
                securityOneAnim[1].transform.localScale = new Vector3(tempmovableSC[89], 1, 1);
                securityOneAnim[2].transform.localScale = new Vector3(tempmovableSC[89], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        if (tempmovableBool[90])
        {
            // As in every named slot, the three entries are written in the order 0, 1, 2, so
            // element 0 has already changed before 1 and 2 are written. That has no effect on the
            // result, because the sign was fixed by the read beforehand.
            tempmovableBoolSC = cleanerAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[90] = 1;
                cleanerAnim[0].transform.localScale = new Vector3(tempmovableSC[90], 1, 1);
                cleanerAnim[1].transform.localScale = new Vector3(tempmovableSC[90], 1, 1);
                cleanerAnim[2].transform.localScale = new Vector3(tempmovableSC[90], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[90] = -1;
                cleanerAnim[0].transform.localScale = new Vector3(tempmovableSC[90], 1, 1);
                cleanerAnim[1].transform.localScale = new Vector3(tempmovableSC[90], 1, 1);
                cleanerAnim[2].transform.localScale = new Vector3(tempmovableSC[90], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        if (tempmovableBool[91])
        {
            tempmovableBoolSC = dataTechnicianAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[91] = 1;
                dataTechnicianAnim[0].transform.localScale = new Vector3(tempmovableSC[91], 1, 1);
                dataTechnicianAnim[1].transform.localScale = new Vector3(tempmovableSC[91], 1, 1);
                dataTechnicianAnim[2].transform.localScale = new Vector3(tempmovableSC[91], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[91] = -1;
                dataTechnicianAnim[0].transform.localScale = new Vector3(tempmovableSC[91], 1, 1);
                dataTechnicianAnim[1].transform.localScale = new Vector3(tempmovableSC[91], 1, 1);
                dataTechnicianAnim[2].transform.localScale = new Vector3(tempmovableSC[91], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        if (tempmovableBool[92])
        {
            tempmovableBoolSC = securitytwoAnim[0].transform.localScale.x > 0;
            if (!tempmovableBoolSC)
            {
                tempmovableSC[92] = 1;
                securitytwoAnim[0].transform.localScale = new Vector3(tempmovableSC[92], 1, 1);
                securitytwoAnim[1].transform.localScale = new Vector3(tempmovableSC[92], 1, 1);
                securitytwoAnim[2].transform.localScale = new Vector3(tempmovableSC[92], 1, 1);
                tempmovableBoolSC = true;
            }
            else if (tempmovableBoolSC)
            {
                tempmovableSC[92] = -1;
                securitytwoAnim[0].transform.localScale = new Vector3(tempmovableSC[92], 1, 1);
                securitytwoAnim[1].transform.localScale = new Vector3(tempmovableSC[92], 1, 1);
                securitytwoAnim[2].transform.localScale = new Vector3(tempmovableSC[92], 1, 1);
                tempmovableBoolSC = false;
            }
        }
        // The last range covers indexes 93 to 110, 18 slots, each through activateCommonobjects at
        // its own index. Every flag from 0 to 110 is read on every call, so tempmovableBool needs
        // at least 111 entries. A shorter array throws at its first missing index, after all
        // selected slots below that index have already been mirrored.
        for (int kk = 93; kk < 111; kk++)
        {
            if (tempmovableBool[kk])
            {
                // After a press that completes, each selected index has tempmovableSC equal to the
                // x scale its reference object now holds, either 1 or -1.
                tempmovableBoolSC = activateCommonobjects[kk].transform.localScale.x > 0;
                if (!tempmovableBoolSC)
                {
                    tempmovableSC[kk] = 1;
                    activateCommonobjects[kk].transform.localScale = new Vector3(tempmovableSC[kk], 1, 1);
                    tempmovableBoolSC = true;
                }
                else if (tempmovableBoolSC)
                {
                    // This method leaves tempmovableBool as it found it. Unless other code clears
                    // the flags, the next press mirrors the same slots again and returns any slot
                    // that started at exactly +1 or -1 to that value.
                    tempmovableSC[kk] = -1;
                    activateCommonobjects[kk].transform.localScale = new Vector3(tempmovableSC[kk], 1, 1);
                    tempmovableBoolSC = false;
                }
            }
        }
    }
}
