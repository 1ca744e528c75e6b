/*
 * Handles taps on new-game icons 27 through 38. Each of the twelve methods reads a stored level
 * for its slot and then either opens the new-game popup in update mode or passes control to a
 * separate place-named click handler. On the popup path, every method does the same things: it
 * resets the popup to its first page with PC as the platform, clears the title fields, raises its
 * own slot flag in newGamePopupBool and the flags on cdt and cdtc, and writes the icon's name, its
 * level and the next slot number into PlayerPrefs. The methods differ only in slot number,
 * PlayerPrefs keys and fallback handler, so a change to one usually has to be made in all of them.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Opens the popup for slot 27 when its stored level is positive, and otherwise falls back to
    /// TunisTunisiaClick. The popup path changes shared UI state and PlayerPrefs, so calling it
    /// twice just repeats the same reset.
    /// </summary>
    public void NewGameIcon27Click()
    {
        // The level is stored as a string and parsed as a BigInteger, so very large levels compare
        // without overflow. The string must parse as an integer, or Parse throws FormatException
        // before any UI changes. For example, "0" or "-2" leads to the fallback, and "3" opens the
        // popup.
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27")) > BigInteger.Parse("0"))
        {
            // Makes the popup root visible first, so the page toggles below apply to a shown
            // hierarchy.
            newGamePopup.SetActive(true);

            // Every page is set explicitly, so a page left open by an earlier visit does not show
            // through. newGamePopupPages needs at least six entries, or this block throws
            // IndexOutOfRangeException.
            newGamePopupPages[0].SetActive(true);
            newGamePopupPages[1].SetActive(false);
            newGamePopupPages[2].SetActive(false);
            newGamePopupPages[3].SetActive(false);
            newGamePopupPages[4].SetActive(false);
            newGamePopupPages[5].SetActive(false);

            // The method hides every overlay and then re-enables only index 0. The order matters,
            // because turning index 0 on before the loop would switch it back off. The array needs
            // at least one element.
            for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
            {
                newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
            }
            newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

            // The visible platform label and the two temp platform fields are set together, so the
            // text shown and the stored name and icon agree on PC as the reset state.
            newGamePopupLabel[0].text = "PLATFORM : PC";

            // Clears the first title input so text typed for a different icon does not carry over.
            newGamePopupTitleLabelUIn[0].value = string.Empty;

            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";

            // Clears every title label, whatever the array length, including any beyond the one
            // input cleared above.
            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = string.Empty;
            }

            // The flag index equals the icon number, here 27. The array needs at least 39 entries
            // to reach index 38, the highest used in these methods. Flags set by other icons are
            // not cleared here.
            newGamePopupBool[27] = true;

            // Both flags are only set to true here. No method in this group reads or resets them.
            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;

            // The next-button caption reads UPDATE because this branch runs only when the slot
            // already has a positive level.
            newGameUpdateNextLabel.text = "UPDATE";

            // Shows the page navigation button together with the popup. The fallback branch never
            // touches it.
            newGamePopupPagesBtn.SetActive(true);

            // Copies slot 27's stored label name into the shared new-icon name key. If the source
            // key is missing, GetString returns an empty string and that is what gets stored.
            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames27"));

            // Stores the same raw string that passed the level check, so the saved version keeps
            // its original formatting. For example, "007" is saved as "007", not as "7".
            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel27"));


            // The stored number is the slot plus one, so icon 27 writes 28. PlayerPrefs changes
            // stay in memory until PlayerPrefs.Save or a normal application quit.
            PlayerPrefs.SetInt("ss_number", 28);

        }
        else
        {
            // Runs when the level is zero or negative. None of the popup state above is touched on
            // this path.
            TunisTunisiaClick();
        }
    }

    /// <summary>
    /// Same flow for slot 28, with MogadishuSomaliaClick as the fallback.
    /// </summary>
    public void NewGameIcon28Click()
    {
        // Reads territoriesLevel28. An unparsable value throws here before the popup opens.
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28")) > BigInteger.Parse("0"))
        {
            newGamePopup.SetActive(true);

            // The same six page entries are toggled, so the six-element minimum applies here too.
            newGamePopupPages[0].SetActive(true);
            newGamePopupPages[1].SetActive(false);
            newGamePopupPages[2].SetActive(false);
            newGamePopupPages[3].SetActive(false);
            newGamePopupPages[4].SetActive(false);
            newGamePopupPages[5].SetActive(false);

            // Resets the overlays again and leaves only the first one visible.
            for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
            {
                newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
            }
            newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

            newGamePopupLabel[0].text = "PLATFORM : PC";

            newGamePopupTitleLabelUIn[0].value = string.Empty;

            // Returns the temp platform fields to PC, matching the label set just above.
            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";

            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = string.Empty;
            }

            // Raises slot 28's flag. Slot 27's flag, if set earlier, stays as it was.
            newGamePopupBool[28] = true;

            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;

            newGameUpdateNextLabel.text = "UPDATE";

            newGamePopupPagesBtn.SetActive(true);

            // Takes the name from newgameiconlabelnames28 and overwrites whatever an earlier icon
            // stored in the shared key.
            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames28"));

            // The version written is the positive level string that was just checked.
            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel28"));


            // Slot 28 stores 29.
            PlayerPrefs.SetInt("ss_number", 29);

        }
        else
        {
            // Fallback for a non-positive slot 28 level.
            MogadishuSomaliaClick();
        }
    }

    /// <summary>
    /// Slot 29 variant, falling back to TegucigalpaHondurasClick.
    /// </summary>
    public void NewGameIcon29Click()
    {
        // The parse and comparison for territoriesLevel29 decide between the two paths.
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel29")) > BigInteger.Parse("0"))
        {
            newGamePopup.SetActive(true);

            newGamePopupPages[0].SetActive(true);
            newGamePopupPages[1].SetActive(false);
            newGamePopupPages[2].SetActive(false);
            newGamePopupPages[3].SetActive(false);
            newGamePopupPages[4].SetActive(false);
            newGamePopupPages[5].SetActive(false);

            for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
            {
                newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
            }
            newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

            newGamePopupLabel[0].text = "PLATFORM : PC";

            newGamePopupTitleLabelUIn[0].value = string.Empty;

            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";

            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = string.Empty;
            }

            // Marks index 29 in the shared flag array.
            newGamePopupBool[29] = true;

            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;

            newGameUpdateNextLabel.text = "UPDATE";

            newGamePopupPagesBtn.SetActive(true);

            // The shared name key now holds slot 29's label name.
            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames29"));

            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel29"));


            // Slot 29 stores 30.
            PlayerPrefs.SetInt("ss_number", 30);

        }
        else
        {
            TegucigalpaHondurasClick();
        }
    }

    /// <summary>
    /// Slot 30 variant, falling back to BeijingChinaClick.
    /// </summary>
    public void NewGameIcon30Click()
    {
        // Checks territoriesLevel30 for a positive value.
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel30")) > BigInteger.Parse("0"))
        {
            newGamePopup.SetActive(true);

            newGamePopupPages[0].SetActive(true);
            newGamePopupPages[1].SetActive(false);
            newGamePopupPages[2].SetActive(false);
            newGamePopupPages[3].SetActive(false);
            newGamePopupPages[4].SetActive(false);
            newGamePopupPages[5].SetActive(false);

            for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
            {
                newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
            }
            newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

            newGamePopupLabel[0].text = "PLATFORM : PC";

            newGamePopupTitleLabelUIn[0].value = string.Empty;

            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";

            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = string.Empty;
            }

            // Marks index 30.
            newGamePopupBool[30] = true;

            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;

            newGameUpdateNextLabel.text = "UPDATE";

            newGamePopupPagesBtn.SetActive(true);

            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames30"));

            // Copies territoriesLevel30 unchanged into the version key.
            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel30"));


            // Slot 30 stores 31.
            PlayerPrefs.SetInt("ss_number", 31);

        }
        else
        {
            BeijingChinaClick();
        }
    }

    /// <summary>
    /// Slot 31 variant, falling back to ManarguaNicaraguaClick.
    /// </summary>
    public void NewGameIcon31Click()
    {
        // A stored "0" for slot 31 skips every popup step and goes to the fallback.
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel31")) > BigInteger.Parse("0"))
        {
            newGamePopup.SetActive(true);

            newGamePopupPages[0].SetActive(true);
            newGamePopupPages[1].SetActive(false);
            newGamePopupPages[2].SetActive(false);
            newGamePopupPages[3].SetActive(false);
            newGamePopupPages[4].SetActive(false);
            newGamePopupPages[5].SetActive(false);

            for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
            {
                newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
            }
            newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

            newGamePopupLabel[0].text = "PLATFORM : PC";

            newGamePopupTitleLabelUIn[0].value = string.Empty;

            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";

            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = string.Empty;
            }

            // Marks index 31.
            newGamePopupBool[31] = true;

            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;

            newGameUpdateNextLabel.text = "UPDATE";

            newGamePopupPagesBtn.SetActive(true);

            // Reads newgameiconlabelnames31 for the shared name key.
            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames31"));

            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel31"));


            // Slot 31 stores 32.
            PlayerPrefs.SetInt("ss_number", 32);

        }
        else
        {
            ManarguaNicaraguaClick();
        }
    }

    /// <summary>
    /// Slot 32 variant, falling back to MumbaiIndiaClick.
    /// </summary>
    public void NewGameIcon32Click()
    {
        // Checks territoriesLevel32. A missing or non-numeric value makes Parse throw.
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel32")) > BigInteger.Parse("0"))
        {
            newGamePopup.SetActive(true);

            newGamePopupPages[0].SetActive(true);
            newGamePopupPages[1].SetActive(false);
            newGamePopupPages[2].SetActive(false);
            newGamePopupPages[3].SetActive(false);
            newGamePopupPages[4].SetActive(false);
            newGamePopupPages[5].SetActive(false);

            for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
            {
                newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
            }
            newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

            newGamePopupLabel[0].text = "PLATFORM : PC";

            newGamePopupTitleLabelUIn[0].value = string.Empty;

            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";

            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = string.Empty;
            }

            // Marks index 32.
            newGamePopupBool[32] = true;

            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;

            newGameUpdateNextLabel.text = "UPDATE";

            newGamePopupPagesBtn.SetActive(true);

            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames32"));

            // Saves slot 32's level string as the version.
            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel32"));


            // Slot 32 stores 33.
            PlayerPrefs.SetInt("ss_number", 33);

        }
        else
        {
            MumbaiIndiaClick();
        }
    }

    /// <summary>
    /// Slot 33 variant, falling back to SanSalvadorElSalvadorClick.
    /// </summary>
    public void NewGameIcon33Click()
    {
        // Checks territoriesLevel33 for a positive value.
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel33")) > BigInteger.Parse("0"))
        {
            newGamePopup.SetActive(true);

            newGamePopupPages[0].SetActive(true);
            newGamePopupPages[1].SetActive(false);
            newGamePopupPages[2].SetActive(false);
            newGamePopupPages[3].SetActive(false);
            newGamePopupPages[4].SetActive(false);
            newGamePopupPages[5].SetActive(false);

            for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
            {
                newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
            }
            newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

            newGamePopupLabel[0].text = "PLATFORM : PC";

            newGamePopupTitleLabelUIn[0].value = string.Empty;

            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";

            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = string.Empty;
            }

            // Marks index 33.
            newGamePopupBool[33] = true;

            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;

            newGameUpdateNextLabel.text = "UPDATE";

            newGamePopupPagesBtn.SetActive(true);

            // Reads newgameiconlabelnames33 for the shared name key.
            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames33"));

            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel33"));


            // Slot 33 stores 34.
            PlayerPrefs.SetInt("ss_number", 34);

        }
        else
        {
            SanSalvadorElSalvadorClick();
        }
    }

    /// <summary>
    /// Slot 34 variant, falling back to GuatemalaCityGuatemalaClick.
    /// </summary>
    public void NewGameIcon34Click()
    {
        // Checks territoriesLevel34 for a positive value.
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel34")) > BigInteger.Parse("0"))
        {
            newGamePopup.SetActive(true);

            newGamePopupPages[0].SetActive(true);
            newGamePopupPages[1].SetActive(false);
            newGamePopupPages[2].SetActive(false);
            newGamePopupPages[3].SetActive(false);
            newGamePopupPages[4].SetActive(false);
            newGamePopupPages[5].SetActive(false);

            for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
            {
                newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
            }
            newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

            newGamePopupLabel[0].text = "PLATFORM : PC";

            newGamePopupTitleLabelUIn[0].value = string.Empty;

            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";

            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = string.Empty;
            }

            // Marks index 34.
            newGamePopupBool[34] = true;

            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;

            newGameUpdateNextLabel.text = "UPDATE";

            newGamePopupPagesBtn.SetActive(true);

            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames34"));

            // Saves slot 34's level string as the version.
            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel34"));


            // Slot 34 stores 35.
            PlayerPrefs.SetInt("ss_number", 35);

        }
        else
        {
            GuatemalaCityGuatemalaClick();
        }
    }

    /// <summary>
    /// Slot 35 variant, falling back to ColoradoUSAClick.
    /// </summary>
    public void NewGameIcon35Click()
    {
        // Checks territoriesLevel35 for a positive value.
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel35")) > BigInteger.Parse("0"))
        {
            newGamePopup.SetActive(true);

            newGamePopupPages[0].SetActive(true);
            newGamePopupPages[1].SetActive(false);
            newGamePopupPages[2].SetActive(false);
            newGamePopupPages[3].SetActive(false);
            newGamePopupPages[4].SetActive(false);
            newGamePopupPages[5].SetActive(false);

            for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
            {
                newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
            }
            newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

            newGamePopupLabel[0].text = "PLATFORM : PC";

            newGamePopupTitleLabelUIn[0].value = string.Empty;

            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";

            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = string.Empty;
            }

            // Marks index 35.
            newGamePopupBool[35] = true;

            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;

            newGameUpdateNextLabel.text = "UPDATE";

            newGamePopupPagesBtn.SetActive(true);

            // Reads newgameiconlabelnames35 for the shared name key.
            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames35"));

            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel35"));


            // Slot 35 stores 36.
            PlayerPrefs.SetInt("ss_number", 36);

        }
        else
        {
            ColoradoUSAClick();
        }
    }

    /// <summary>
    /// Slot 36 variant, falling back to PanamaCityPanamaClick.
    /// </summary>
    public void NewGameIcon36Click()
    {
        // Checks territoriesLevel36 for a positive value.
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel36")) > BigInteger.Parse("0"))
        {
            newGamePopup.SetActive(true);

            newGamePopupPages[0].SetActive(true);
            newGamePopupPages[1].SetActive(false);
            newGamePopupPages[2].SetActive(false);
            newGamePopupPages[3].SetActive(false);
            newGamePopupPages[4].SetActive(false);
            newGamePopupPages[5].SetActive(false);

            for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
            {
                newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
            }
            newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

            newGamePopupLabel[0].text = "PLATFORM : PC";

            newGamePopupTitleLabelUIn[0].value = string.Empty;

            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";

            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = string.Empty;
            }

            // Marks index 36.
            newGamePopupBool[36] = true;

            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;

            newGameUpdateNextLabel.text = "UPDATE";

            newGamePopupPagesBtn.SetActive(true);

            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames36"));

            // Saves slot 36's level string as the version.
            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel36"));


            // Slot 36 stores 37.
            PlayerPrefs.SetInt("ss_number", 37);

        }
        else
        {
            PanamaCityPanamaClick();
        }
    }

    /// <summary>
    /// Slot 37 variant, falling back to LilongweMalawiClick.
    /// </summary>
    public void NewGameIcon37Click()
    {
        // Checks territoriesLevel37 for a positive value.
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel37")) > BigInteger.Parse("0"))
        {
            newGamePopup.SetActive(true);

            newGamePopupPages[0].SetActive(true);
            newGamePopupPages[1].SetActive(false);
            newGamePopupPages[2].SetActive(false);
            newGamePopupPages[3].SetActive(false);
            newGamePopupPages[4].SetActive(false);
            newGamePopupPages[5].SetActive(false);

            for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
            {
                newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
            }
            newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

            newGamePopupLabel[0].text = "PLATFORM : PC";

            newGamePopupTitleLabelUIn[0].value = string.Empty;

            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";

            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = string.Empty;
            }

            // Marks index 37.
            newGamePopupBool[37] = true;

            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;

            newGameUpdateNextLabel.text = "UPDATE";

            newGamePopupPagesBtn.SetActive(true);

            // Reads newgameiconlabelnames37 for the shared name key.
            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames37"));

            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel37"));


            // Slot 37 stores 38.
            PlayerPrefs.SetInt("ss_number", 38);

        }
        else
        {
            LilongweMalawiClick();
        }
    }

    /// <summary>
    /// Slot 38 variant, the last in this group, falling back to BogotaColombiaClick.
    /// </summary>
    public void NewGameIcon38Click()
    {
        // Checks territoriesLevel38 for a positive value.
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel38")) > BigInteger.Parse("0"))
        {
            newGamePopup.SetActive(true);

            newGamePopupPages[0].SetActive(true);
            newGamePopupPages[1].SetActive(false);
            newGamePopupPages[2].SetActive(false);
            newGamePopupPages[3].SetActive(false);
            newGamePopupPages[4].SetActive(false);
            newGamePopupPages[5].SetActive(false);

            for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
            {
                newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
            }
            newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

            newGamePopupLabel[0].text = "PLATFORM : PC";

            newGamePopupTitleLabelUIn[0].value = string.Empty;

            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";

            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = string.Empty;
            }

            // Index 38 is the highest flag these methods write, which is what sets the 39-entry
            // minimum for newGamePopupBool.
            newGamePopupBool[38] = true;

            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;

            newGameUpdateNextLabel.text = "UPDATE";

            newGamePopupPagesBtn.SetActive(true);

            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames38"));

            // Saves slot 38's level string as the version.
            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel38"));


            // Slot 38 stores 39, the largest value written to ss_number in this group.
            PlayerPrefs.SetInt("ss_number", 39);

        }
        else
        {
            // Fallback for a non-positive slot 38 level.
            BogotaColombiaClick();
        }
    }
}
