/*
 * Handles clicks on new-game icons 11 through 26. Each handler reads the stored level for its own
 * slot from PlayerPrefs, parses it as a BigInteger and branches on whether it is above zero. When
 * it is, the handler opens the new-game popup on its first page and resets the platform choice to
 * PC. It also empties the title fields, raises its own newGamePopupBool slot and flags on cdt and
 * cdtc, and copies the slot's label name and level into shared PlayerPrefs keys along with an
 * ss_number one higher than the icon number. When it is not, control passes to a per-slot location
 * click method instead. All sixteen handlers write the same GameManager fields and PlayerPrefs
 * keys, so whichever ran last decides what the popup and those keys hold.
 */
using UnityEngine;
using System.Security.Cryptography;
using System.Text;
using System.Numerics;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour
{  
    #region
    /// <summary>
    /// Slot 11 handler. A stored level above zero opens the popup for slot 11 and writes ss_number
    /// 12, while zero or a negative level hands off to NewDelhiIndiaClick. Every handler below runs
    /// this same sequence with its own key suffix, bool index, ss_number and fallback method.
    /// </summary>
    public void NewGameIcon11Click()
    {
        // The stored value is compared as a BigInteger, so levels beyond the range of long still
        // compare correctly. For example, "3" passes, while "0" or "-1" falls to the else branch.
        // The key must hold a decimal integer string: an unset key reads as an empty string from
        // PlayerPrefs, BigInteger.Parse throws a FormatException on it, and neither branch then
        // runs.
        if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel11")) > BigInteger.Parse("0"))
        { 
            newGamePopup.SetActive(true);
            // Page 0 is shown and pages 1 to 5 are hidden, so newGamePopupPages needs at least six
            // entries. Reopening the popup always starts on the first page, whatever page was left
            // open before.
            newGamePopupPages[0].SetActive(true);
            newGamePopupPages[1].SetActive(false);
            newGamePopupPages[2].SetActive(false);
            newGamePopupPages[3].SetActive(false);
            newGamePopupPages[4].SetActive(false);
            newGamePopupPages[5].SetActive(false);
            // Every transparent overlay on page zero is hidden first, and only then is entry 0
            // re-enabled. Reversing the two steps would leave entry 0 hidden as well. The array
            // must be non-empty, or the index 0 access below throws.
            for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
            {
                newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
            }
            newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
            // The platform label and the two temp platform fields are reset together to the PC
            // choice, so the text shown and the values held in tempNewGamePlatformName and
            // tempNewGamePlatformIcon agree when the popup opens.
            newGamePopupLabel[0].text = "PLATFORM : PC";
            newGamePopupTitleLabelUIn[0].value = "";
            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";
            // Clearing every title label, together with the first input value above, keeps text
            // entered for an earlier slot from carrying into this one.
            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = "";
            }
            // Only index 11 is set here, and other entries of newGamePopupBool keep whatever
            // values they had. The array needs at least 27 entries to cover the highest handler,
            // icon 26.
            newGamePopupBool[11] = true;
            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;
            newGameUpdateNextLabel.text = "UPDATE";
            newGamePopupPagesBtn.SetActive(true);
            // The label name and level for slot 11 are copied into shared keys that later readers
            // see no matter which icon was clicked. The level is stored as the original string,
            // not the parsed number, so a saved "007" passes the check as 7 and is written back as
            // "007".
            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames11"));
            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel11"));
            // ss_number is the icon number plus one: icon 11 writes 12, and so on up to icon 26
            // writing 27.
            PlayerPrefs.SetInt("ss_number", 12);

        }
        else
        {
            // Reached when the slot 11 level parses to zero or less. On this path the popup, the
            // flags and the shared keys are left untouched.
            NewDelhiIndiaClick();
        }
    }

    /// <summary>
    /// Slot 12 handler: it reads territoriesLevel12, and on a level above zero it shows the popup
    /// with newGamePopupBool[12] raised and ss_number 13. Otherwise it calls BerlinGermanyClick.
    /// </summary>
    public void NewGameIcon12Click()
    {

        // A stored "1" is enough to open the popup, while "0" leads to BerlinGermanyClick.
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel12")) > BigInteger.Parse("0"))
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
            newGamePopupTitleLabelUIn[0].value = "";
            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";
            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = "";
            }
            newGamePopupBool[12] = true;
            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;
            newGameUpdateNextLabel.text = "UPDATE";
            newGamePopupPagesBtn.SetActive(true);
            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames12"));
            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel12"));
            // 13 is one above the icon number 12, keeping the offset that every handler in this
            // region uses.
            PlayerPrefs.SetInt("ss_number", 13);

        }
        else
        {
            BerlinGermanyClick();
        }
    }
    /// <summary>
    /// Slot 13 handler: it uses the level key territoriesLevel13, bool index 13 and ss_number 14,
    /// with BaliIndonesiaClick as the fallback when the level is not above zero.
    /// </summary>
    public void NewGameIcon13Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel13")) > BigInteger.Parse("0"))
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
            newGamePopupTitleLabelUIn[0].value = "";
            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";
            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = "";
            }
            newGamePopupBool[13] = true;
            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;
            newGameUpdateNextLabel.text = "UPDATE";
            newGamePopupPagesBtn.SetActive(true);
            // newgamenewiconname and newgameiconversion are overwritten here with the slot 13
            // values, replacing whatever an earlier icon click stored.
            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames13"));
            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel13"));
            PlayerPrefs.SetInt("ss_number", 14);

        }
        else
        {
            BaliIndonesiaClick();
        }
    }
    /// <summary>
    /// Slot 14 handler: it uses territoriesLevel14, bool index 14 and ss_number 15, and falls back
    /// to ChristianiaDenmarkClick on a level of zero or less.
    /// </summary>
    public void NewGameIcon14Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")) > BigInteger.Parse("0"))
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
            // Entry 0 of the overlay array is the only one left visible once the loop above has
            // hidden them all.
            newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
            newGamePopupLabel[0].text = "PLATFORM : PC";
            newGamePopupTitleLabelUIn[0].value = "";
            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";
            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = "";
            }
            newGamePopupBool[14] = true;
            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;
            newGameUpdateNextLabel.text = "UPDATE";
            newGamePopupPagesBtn.SetActive(true);
            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames14"));
            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel14"));
            PlayerPrefs.SetInt("ss_number", 15);

        }
        else
        {
            ChristianiaDenmarkClick();
        }
    }
    /// <summary>
    /// Slot 15 handler: it uses territoriesLevel15, bool index 15 and ss_number 16, and calls
    /// TarijaBoliviaClick when the level does not exceed zero.
    /// </summary>
    public void NewGameIcon15Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")) > BigInteger.Parse("0"))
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
            newGamePopupTitleLabelUIn[0].value = "";
            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";
            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = "";
            }
            // Index 15 matches the icon number, while the ss_number written below is 16.
            newGamePopupBool[15] = true;
            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;
            newGameUpdateNextLabel.text = "UPDATE";
            newGamePopupPagesBtn.SetActive(true);
            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames15"));
            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel15"));
            PlayerPrefs.SetInt("ss_number", 16);

        }
        else
        {
            TarijaBoliviaClick();
        }
    }
    /// <summary>
    /// Slot 16 handler: it uses territoriesLevel16, bool index 16 and ss_number 17, with
    /// HelsinkiFinlandClick as the fallback.
    /// </summary>
    public void NewGameIcon16Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) > BigInteger.Parse("0"))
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
            // Empties the first input's value, alongside the title labels cleared in the loop
            // below.
            newGamePopupTitleLabelUIn[0].value = "";
            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";
            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = "";
            }
            newGamePopupBool[16] = true;
            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;
            newGameUpdateNextLabel.text = "UPDATE";
            newGamePopupPagesBtn.SetActive(true);
            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames16"));
            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel16"));
            PlayerPrefs.SetInt("ss_number", 17);

        }
        else
        {
            HelsinkiFinlandClick();
        }
    }
    /// <summary>
    /// Slot 17 handler: it uses territoriesLevel17, bool index 17 and ss_number 18, and calls
    /// DhakaBangladeshClick when the level is zero or negative.
    /// </summary>
    public void NewGameIcon17Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")) > BigInteger.Parse("0"))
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
            newGamePopupTitleLabelUIn[0].value = "";
            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";
            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = "";
            }
            newGamePopupBool[17] = true;
            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;
            newGameUpdateNextLabel.text = "UPDATE";
            // The popup pages button object is activated each time a slot with a positive level
            // opens the popup.
            newGamePopupPagesBtn.SetActive(true);
            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames17"));
            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel17"));
            PlayerPrefs.SetInt("ss_number", 18);

        }
        else
        {
            DhakaBangladeshClick();
        }
    }
    /// <summary>
    /// Slot 18 handler: it uses territoriesLevel18, bool index 18 and ss_number 19, with
    /// RomeItalyClick as the fallback.
    /// </summary>
    public void NewGameIcon18Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18")) > BigInteger.Parse("0"))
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
            // The platform text is a fixed string rather than one built from
            // tempNewGamePlatformName, so a change to the PC default has to touch both.
            newGamePopupLabel[0].text = "PLATFORM : PC";
            newGamePopupTitleLabelUIn[0].value = "";
            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";
            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = "";
            }
            newGamePopupBool[18] = true;
            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;
            newGameUpdateNextLabel.text = "UPDATE";
            newGamePopupPagesBtn.SetActive(true);
            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames18"));
            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel18"));
            PlayerPrefs.SetInt("ss_number", 19);

        }
        else
        {
            RomeItalyClick();
        }
    }
    /// <summary>
    /// Slot 19 handler: it uses territoriesLevel19, bool index 19 and ss_number 20, and calls
    /// TijuanaMexicoClick when the level is not above zero.
    /// </summary>
    public void NewGameIcon19Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19")) > BigInteger.Parse("0"))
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
            newGamePopupTitleLabelUIn[0].value = "";
            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";
            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = "";
            }
            newGamePopupBool[19] = true;
            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;
            // The next-step label is set to UPDATE whenever a slot with a positive level opens the
            // popup.
            newGameUpdateNextLabel.text = "UPDATE";
            newGamePopupPagesBtn.SetActive(true);
            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames19"));
            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel19"));
            PlayerPrefs.SetInt("ss_number", 20);

        }
        else
        {
            TijuanaMexicoClick();
        }
    }
    /// <summary>
    /// Slot 20 handler: it uses territoriesLevel20, bool index 20 and ss_number 21, with
    /// KathmanduNepalClick as the fallback.
    /// </summary>
    public void NewGameIcon20Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20")) > BigInteger.Parse("0"))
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
            newGamePopupTitleLabelUIn[0].value = "";
            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";
            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = "";
            }
            newGamePopupBool[20] = true;
            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;
            newGameUpdateNextLabel.text = "UPDATE";
            newGamePopupPagesBtn.SetActive(true);
            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames20"));
            // The unparsed level string from territoriesLevel20 is what gets copied, so
            // newgameiconversion holds exactly the text that passed the check above.
            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel20"));
            PlayerPrefs.SetInt("ss_number", 21);

        }
        else
        {
            KathmanduNepalClick();
        }
    }
    /// <summary>
    /// Slot 21 handler: it uses territoriesLevel21, bool index 21 and ss_number 22, and calls
    /// KarachiPakistanClick on a level of zero or less.
    /// </summary>
    public void NewGameIcon21Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21")) > BigInteger.Parse("0"))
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
            newGamePopupTitleLabelUIn[0].value = "";
            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";
            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = "";
            }
            newGamePopupBool[21] = true;
            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;
            newGameUpdateNextLabel.text = "UPDATE";
            newGamePopupPagesBtn.SetActive(true);
            // The label name is read from newgameiconlabelnames21; if that key was never set, an
            // empty string is written into newgamenewiconname.
            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames21"));
            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel21"));
            PlayerPrefs.SetInt("ss_number", 22);

        }
        else
        {
            KarachiPakistanClick();
        }
    }
    /// <summary>
    /// Slot 22 handler: it uses territoriesLevel22, bool index 22 and ss_number 23, with
    /// GranadaSpainClick as the fallback.
    /// </summary>
    public void NewGameIcon22Click()
    {
        // A very large stored level, such as a 30-digit string, still parses and compares here
        // because BigInteger has no fixed size.
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22")) > BigInteger.Parse("0"))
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
            newGamePopupTitleLabelUIn[0].value = "";
            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";
            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = "";
            }
            newGamePopupBool[22] = true;
            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;
            newGameUpdateNextLabel.text = "UPDATE";
            newGamePopupPagesBtn.SetActive(true);
            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames22"));
            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel22"));
            PlayerPrefs.SetInt("ss_number", 23);

        }
        else
        {
            GranadaSpainClick();
        }
    }
    /// <summary>
    /// Slot 23 handler: it uses territoriesLevel23, bool index 23 and ss_number 24, and calls
    /// PhuketThailandClick when the level does not exceed zero.
    /// </summary>
    public void NewGameIcon23Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")) > BigInteger.Parse("0"))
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
            newGamePopupTitleLabelUIn[0].value = "";
            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";
            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = "";
            }
            // Setting index 23 needs newGamePopupBool to hold at least 24 entries at this point.
            newGamePopupBool[23] = true;
            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;
            newGameUpdateNextLabel.text = "UPDATE";
            newGamePopupPagesBtn.SetActive(true);
            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames23"));
            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel23"));
            PlayerPrefs.SetInt("ss_number", 24);

        }
        else
        {
            PhuketThailandClick();
        }
    }
    /// <summary>
    /// Slot 24 handler: it uses territoriesLevel24, bool index 24 and ss_number 25, with
    /// CairoEgyptClick as the fallback.
    /// </summary>
    public void NewGameIcon24Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) > BigInteger.Parse("0"))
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
            // Resets the displayed platform to PC even if another platform was chosen during an
            // earlier visit to the popup.
            newGamePopupLabel[0].text = "PLATFORM : PC";
            newGamePopupTitleLabelUIn[0].value = "";
            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";
            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = "";
            }
            newGamePopupBool[24] = true;
            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;
            newGameUpdateNextLabel.text = "UPDATE";
            newGamePopupPagesBtn.SetActive(true);
            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames24"));
            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel24"));
            PlayerPrefs.SetInt("ss_number", 25);

        }
        else
        {
            CairoEgyptClick();
        }
    }
    /// <summary>
    /// Slot 25 handler: it uses territoriesLevel25, bool index 25 and ss_number 26, and calls
    /// CavitePhillipinesClick when the level is zero or negative.
    /// </summary>
    public void NewGameIcon25Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")) > BigInteger.Parse("0"))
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
            newGamePopupTitleLabelUIn[0].value = "";
            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";
            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = "";
            }
            newGamePopupBool[25] = true;
            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;
            newGameUpdateNextLabel.text = "UPDATE";
            newGamePopupPagesBtn.SetActive(true);
            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames25"));
            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel25"));
            // 26 is one above icon 25, following the plus-one offset used throughout.
            PlayerPrefs.SetInt("ss_number", 26);

        }
        else
        {
            CavitePhillipinesClick();
        }
    }
    /// <summary>
    /// Slot 26 handler and the last in this range: it uses territoriesLevel26, bool index 26 and
    /// ss_number 27, with CaracasVenezuelaClick as the fallback.
    /// </summary>
    public void NewGameIcon26Click()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel26")) > BigInteger.Parse("0"))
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
            newGamePopupTitleLabelUIn[0].value = "";
            tempNewGamePlatformName = "PC";
            tempNewGamePlatformIcon = "icon_pc";
            for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
            {
                newGamePopupTitleLabel[i].text = "";
            }
            // Index 26 is the highest written in this region, which is what sets the 27-entry
            // minimum for newGamePopupBool.
            newGamePopupBool[26] = true;
            cdt.newGamePopupNoValue = true;
            cdtc.newGamePopupNoValueComment = true;
            newGameUpdateNextLabel.text = "UPDATE";
            newGamePopupPagesBtn.SetActive(true);
            PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames26"));
            PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel26"));
            // 27 is the largest ss_number any handler here writes.
            PlayerPrefs.SetInt("ss_number", 27);

        }
        else
        {
            // Reached when the slot 26 level parses to zero or less. As in every handler, the
            // popup state is left as it was.
            CaracasVenezuelaClick();
        }
    }

    #endregion
}
