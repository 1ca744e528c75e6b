/*
 * Button handlers for a new-game popup that record the player's picks for category, graphics style
 * and icon in shared GameManager fields. Each handler treats one array of overlay objects like a
 * radio group: it deactivates every entry, then activates the entry at its own fixed index, so
 * once a click completes, that page shows a single highlighted overlay. Category and graphics
 * handlers also rewrite one entry of newGamePopupLabel (index 2 for category, 3 for graphics) and
 * store a display name plus an icon key in temp fields. Icon handlers instead call
 * newGamePopupCommon first and set tempNewGameName only afterwards, so that call still sees the
 * previous name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;
public partial class GameManager : MonoBehaviour
{
    // category
    public void newGamePopupCategory8Click() // CASUAL GAMES
    {
        // Clearing every overlay first is what keeps the selection exclusive; without it, an
        // earlier category highlight would stay visible alongside the new one.
        for (int i = 0; i < newGamePopupPagesTwoTransperent.Length; i++)
            newGamePopupPagesTwoTransperent[i].gameObject.SetActive(false);
        // Index 8 is fixed, so the array needs at least 9 entries; with fewer, this throws
        // IndexOutOfRangeException after the loop has already hidden everything, leaving no
        // category highlighted.
        newGamePopupPagesTwoTransperent[8].gameObject.SetActive(true);
        // Slot 2 of the label array carries the category line, while the graphics handlers write
        // slot 3, so the two choices never overwrite each other's text.
        newGamePopupLabel[2].text = "CATEGORY : CASUAL GAMES";
        // Display name and icon key are stored as a pair, both replaced on every category click;
        // nothing here clears them.
        tempNewGameCategoryName = "CASUAL GAMES";
        // The icon key is a plain string taken verbatim; no lookup or validation happens in this
        // method.
        tempNewGameCategoryIcon = "icon_casual_games";
    }

    /// <summary>
    /// Mirrors the category 8 handler with overlay index 9 and its own name and icon key, so the
    /// overlay array must hold at least 10 entries.
    /// </summary>
    public void newGamePopupCategory9Click() // ARCADE
    {
        // Hide all category overlays so that only the one activated next remains visible.
        for (int i = 0; i < newGamePopupPagesTwoTransperent.Length; i++)
            newGamePopupPagesTwoTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesTwoTransperent[9].gameObject.SetActive(true);
        // Writes the same label slot as the other category handler, so whichever category was
        // clicked last decides the shown text.
        newGamePopupLabel[2].text = "CATEGORY : ARCADE";
        tempNewGameCategoryName = "ARCADE";
        tempNewGameCategoryIcon = "icon_arcade";
    }
    // graphics
    public void newGamePopupGraphics0Click() // RETRO
    {
        // Graphics choices use a separate overlay array from categories, so picking a style leaves
        // the category highlight untouched.
        for (int i = 0; i < newGamePopupPagesThreeTransperent.Length; i++)
            newGamePopupPagesThreeTransperent[i].gameObject.SetActive(false);
        // Index 0 needs a non-empty array; an empty one makes this line throw after the loop ran
        // zero times.
        newGamePopupPagesThreeTransperent[0].gameObject.SetActive(true);
        // Label slot 3 holds the graphics line, kept apart from the category text in slot 2.
        newGamePopupLabel[3].text = "GRAPHICS : RETRO";
        // Name and icon key are overwritten together, so after a completed click they describe the
        // same style.
        tempNewGameGraphicsName = "RETRO";
        tempNewGameGraphicsIcon = "icon_retro";
    }

    /// <summary>
    /// Same hide-all then show-one sequence as the graphics 0 handler, applied to overlay index 1.
    /// </summary>
    public void newGamePopupGraphics1Click() // PIXEL ART
    {
        for (int i = 0; i < newGamePopupPagesThreeTransperent.Length; i++)
            newGamePopupPagesThreeTransperent[i].gameObject.SetActive(false);
        // Requires at least 2 graphics overlays; the index matches the number in this handler's
        // name.
        newGamePopupPagesThreeTransperent[1].gameObject.SetActive(true);
        newGamePopupLabel[3].text = "GRAPHICS : PIXEL ART";
        tempNewGameGraphicsName = "PIXEL ART";
        // The icon key follows the icon_ prefix pattern used by the other graphics keys.
        tempNewGameGraphicsIcon = "icon_pixel_art";
    }

    /// <summary>
    /// Graphics handler for index 2, with the same label slot and temp fields as its neighbours.
    /// </summary>
    public void newGamePopupGraphics2Click() // 2D CEL SHADE
    {
        for (int i = 0; i < newGamePopupPagesThreeTransperent.Length; i++)
            newGamePopupPagesThreeTransperent[i].gameObject.SetActive(false);
        // Needs at least 3 entries in the graphics overlay array.
        newGamePopupPagesThreeTransperent[2].gameObject.SetActive(true);
        newGamePopupLabel[3].text = "GRAPHICS : 2D CEL SHADE";
        tempNewGameGraphicsName = "2D CEL SHADE";
        // C# string comparison is case-sensitive by default, so the mixed-case 2D in this key is a
        // different value from an all-lowercase spelling.
        tempNewGameGraphicsIcon = "icon_2D_cel_shade";
    }

    /// <summary>
    /// Graphics handler for index 3; replaces whatever style name and key an earlier click stored.
    /// </summary>
    public void newGamePopupGraphics3Click() // LOW POLY 3D
    {
        for (int i = 0; i < newGamePopupPagesThreeTransperent.Length; i++)
            newGamePopupPagesThreeTransperent[i].gameObject.SetActive(false);
        // Needs 4 or more graphics overlays, otherwise every overlay is left hidden and an
        // exception is thrown.
        newGamePopupPagesThreeTransperent[3].gameObject.SetActive(true);
        newGamePopupLabel[3].text = "GRAPHICS : LOW POLY 3D";
        tempNewGameGraphicsName = "LOW POLY 3D";
        tempNewGameGraphicsIcon = "icon_low_poly_3d";
    }

    /// <summary>
    /// Last graphics handler, index 4, so all five graphics handlers working requires at least 5
    /// overlay entries.
    /// </summary>
    public void newGamePopupGraphics4Click() // HIGH POLY 3D
    {
        for (int i = 0; i < newGamePopupPagesThreeTransperent.Length; i++)
            newGamePopupPagesThreeTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesThreeTransperent[4].gameObject.SetActive(true);
        newGamePopupLabel[3].text = "GRAPHICS : HIGH POLY 3D";
        tempNewGameGraphicsName = "HIGH POLY 3D";
        // Stored alongside the name so the two graphics fields stay consistent after this click.
        tempNewGameGraphicsIcon = "icon_high_poly_3d";
    }

    // new game icon
    public void newGamePopupIcon0Click() // A ZONE
    {
        // Icon overlays live in a third array; clearing it first makes the chosen icon the only
        // highlighted one.
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        // Icon indices in these handlers run from 0 to 63, so all of them working needs at least
        // 64 overlay entries.
        newGamePopupPagesFourTransperent[0].gameObject.SetActive(true);
        // newGamePopupCommon runs before tempNewGameName is assigned below, so anything it reads
        // from that field is still the previously chosen name.
        newGamePopupCommon();
        // Only the name is stored for icons; unlike category and graphics, no label text or
        // separate icon key is set here.
        tempNewGameName = "app_icon";
    }
    /// <summary>
    /// Same hide, show, common-call, store sequence as icon 0, for index 1.
    /// </summary>
    public void newGamePopupIcon1Click() // BUMMER MAN
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        // The overlay index equals the handler's number; keep them in step when adding or
        // reordering icons.
        newGamePopupPagesFourTransperent[1].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "bummer_man";
    }
    /// <summary>
    /// Icon handler for index 2, following the icon 0 sequence.
    /// </summary>
    public void newGamePopupIcon2Click() // BUTT CRACK
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[2].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "butt_crack";
    }
    /// <summary>
    /// Icon handler for index 3; requires at least 4 overlay entries.
    /// </summary>
    public void newGamePopupIcon3Click() // CANDY CRASH
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[3].gameObject.SetActive(true);
        // Called after the overlay switch, so the new highlight is already active when it runs.
        newGamePopupCommon();
        tempNewGameName = "candy_crash";
    }
    /// <summary>
    /// Icon handler for index 4.
    /// </summary>
    public void newGamePopupIcon4Click() // CELLPHONE STRIKE
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[4].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "cellphone_strike";
    }
    /// <summary>
    /// Icon handler for index 5; the stored name is a lowercase snake_case string.
    /// </summary>
    public void newGamePopupIcon5Click() // CLANS IN CLASH
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[5].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "clans_in_clash";
    }
    /// <summary>
    /// Icon handler for index 6.
    /// </summary>
    public void newGamePopupIcon6Click() // CLASH ROYALE
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[6].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "clash_royale";
    }
    /// <summary>
    /// Icon handler for index 7, again hiding every icon overlay before showing its own.
    /// </summary>
    public void newGamePopupIcon7Click() // COVERT STRIKE
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[7].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "covert_strike";
    }
    /// <summary>
    /// Icon handler for index 8.
    /// </summary>
    public void newGamePopupIcon8Click() // CROSSY HEN
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[8].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "crossy_hen";
    }
    /// <summary>
    /// Icon handler for index 9; needs at least 10 overlays.
    /// </summary>
    public void newGamePopupIcon9Click() // DRAW NOTHING
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[9].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "draw_nothing";
    }
    /// <summary>
    /// Icon handler for index 10.
    /// </summary>
    public void newGamePopupIcon10Click() // DUMP STRUMP
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[10].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "dump_strump";
    }
    /// <summary>
    /// Icon handler for index 11.
    /// </summary>
    public void newGamePopupIcon11Click() // FAT PACK BOY RIDE
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[11].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "fat_pack_boy_ride";
    }
    /// <summary>
    /// Icon handler for index 12; a repeat click on the same icon just re-hides and re-shows the
    /// same overlay and stores the same name.
    /// </summary>
    public void newGamePopupIcon12Click() // HEY DAY
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[12].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "hey_day";
    }
    /// <summary>
    /// Icon handler for index 13.
    /// </summary>
    public void newGamePopupIcon13Click() // LEGEND OF ELDA
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[13].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "legend_of_elda";
    }
    /// <summary>
    /// Icon handler for index 14.
    /// </summary>
    public void newGamePopupIcon14Click() // MAD BIRD
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[14].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "mad_bird";
    }
    /// <summary>
    /// Icon handler for index 15; needs at least 16 overlays.
    /// </summary>
    public void newGamePopupIcon15Click() // PACMAN
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[15].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "pacman";
    }
    /// <summary>
    /// Icon handler for index 16.
    /// </summary>
    public void newGamePopupIcon16Click() // PIRATE QUEEN
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[16].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "pirate_queen";
    }
    /// <summary>
    /// Icon handler for index 17.
    /// </summary>
    public void newGamePopupIcon17Click() // POKEMAN
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[17].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "pokeman";
    }
    /// <summary>
    /// Icon handler for index 18.
    /// </summary>
    public void newGamePopupIcon18Click() // PRESIDENT EVIL
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[18].gameObject.SetActive(true);
        newGamePopupCommon();
        // The name is stored exactly as spelled here, character for character.
        tempNewGameName = "presidet_evil";
    }
    /// <summary>
    /// Icon handler for index 19; needs at least 20 overlays.
    /// </summary>
    public void newGamePopupIcon19Click() // QUEEN KONG
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[19].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "queen_kong";
    }
    /// <summary>
    /// Icon handler for index 20.
    /// </summary>
    public void newGamePopupIcon20Click() // SLAPPY BIRD
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[20].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "slappy_bird";
    }
    /// <summary>
    /// Icon handler for index 21.
    /// </summary>
    public void newGamePopupIcon21Click() // STAR CRAP
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[21].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "star_crap";
    }
    /// <summary>
    /// Icon handler for index 22.
    /// </summary>
    public void newGamePopupIcon22Click() // STONIC BASH
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[22].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "stonic_bash";
    }
    /// <summary>
    /// Icon handler for index 23.
    /// </summary>
    public void newGamePopupIcon23Click() // TEETH FIGHTER
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[23].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "teeth_fighter";
    }
    /// <summary>
    /// Icon handler for index 24; needs at least 25 overlays.
    /// </summary>
    public void newGamePopupIcon24Click() // TOMB RIDER
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[24].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "tomb_rider";
    }
    /// <summary>
    /// Icon handler for index 25.
    /// </summary>
    public void newGamePopupIcon25Click() // TRILLIONAIRE
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[25].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "trillionaire";
    }
    /// <summary>
    /// Icon handler for index 26.
    /// </summary>
    public void newGamePopupIcon26Click() // TRIVIA CREAK
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[26].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "trivia_creak";
    }
    /// <summary>
    /// Icon handler for index 27.
    /// </summary>
    public void newGamePopupIcon27Click() // WAR OF GAMES
    {
        newGamePopupCommon();
        // Hiding every icon overlay here means only index 27 is visible after the next line.
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[27].gameObject.SetActive(true);
        newGamePopupCommon();
        // Assigned last, after every common call, so the field ends up holding this handler's
        // name.
        tempNewGameName = "war_of_games";
    }
    /// <summary>
    /// Icon handler for index 28.
    /// </summary>
    public void newGamePopupIcon28Click() // WARCRAP III
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[28].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "warcrap_III";
    }
    /// <summary>
    /// Icon handler for index 29; from here the stored names take the icon_ prefix.
    /// </summary>
    public void newGamePopupIcon29Click() // ICON_BACK_PACK
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        // Needs at least 30 overlays, or this line throws with all icons hidden.
        newGamePopupPagesFourTransperent[29].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_back_pack";
    }
    /// <summary>
    /// Icon handler for index 30.
    /// </summary>
    public void newGamePopupIcon30Click() // ICON_BASKETBALL
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[30].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_basketball";
    }
    /// <summary>
    /// Icon handler for index 31.
    /// </summary>
    public void newGamePopupIcon31Click() // ICON_BIKE_RACING
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[31].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_bike_racing";
    }
    /// <summary>
    /// Icon handler for index 32.
    /// </summary>
    public void newGamePopupIcon32Click() // ICON_BUILDING
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[32].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_building";
    }
    /// <summary>
    /// Icon handler for index 33.
    /// </summary>
    public void newGamePopupIcon33Click() // ICON_CAR_RACING
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[33].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_car_racing";
    }
    /// <summary>
    /// Icon handler for index 34.
    /// </summary>
    public void newGamePopupIcon34Click() // ICON_CHESS
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[34].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_chess";
    }
    /// <summary>
    /// Icon handler for index 35; needs at least 36 overlays.
    /// </summary>
    public void newGamePopupIcon35Click() // ICON_DOG
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[35].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_dog";
    }
    /// <summary>
    /// Icon handler for index 36.
    /// </summary>
    public void newGamePopupIcon36Click() // ICON_FAIRY
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[36].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_fairy";
    }
    /// <summary>
    /// Icon handler for index 37.
    /// </summary>
    public void newGamePopupIcon37Click() // ICON_FARM
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[37].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_farm";
    }
    /// <summary>
    /// Icon handler for index 38.
    /// </summary>
    public void newGamePopupIcon38Click() // ICON_FOOD_GAME
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[38].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_food_game";
    }
    /// <summary>
    /// Icon handler for index 39; needs at least 40 overlays.
    /// </summary>
    public void newGamePopupIcon39Click() // ICON_FPS_GAME
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[39].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_fps_game";
    }
    /// <summary>
    /// Icon handler for index 40.
    /// </summary>
    public void newGamePopupIcon40Click() // ICON_KNIGHT_LIKE
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[40].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_knight_like";
    }
    /// <summary>
    /// Icon handler for index 41.
    /// </summary>
    public void newGamePopupIcon41Click() // ICON_MINECRAFT_LIKE
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[41].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_minecraft_like";
    }
    /// <summary>
    /// Icon handler for index 42.
    /// </summary>
    public void newGamePopupIcon42Click() // ICON_MOBA
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[42].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_moba";
    }
    /// <summary>
    /// Icon handler for index 43.
    /// </summary>
    public void newGamePopupIcon43Click() // ICON_MONSTER_STYLE
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[43].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_monster_style";
    }
    /// <summary>
    /// Icon handler for index 44.
    /// </summary>
    public void newGamePopupIcon44Click() // ICON_NINJA
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[44].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_ninja";
    }
    /// <summary>
    /// Icon handler for index 45; needs at least 46 overlays.
    /// </summary>
    public void newGamePopupIcon45Click() // ICON_POKER
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[45].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_poker";
    }
    /// <summary>
    /// Icon handler for index 46.
    /// </summary>
    public void newGamePopupIcon46Click() // icon_puzzle_game
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[46].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_puzzle_game";
    }
    /// <summary>
    /// Icon handler for index 47; the stored name keeps the spelling written below.
    /// </summary>
    public void newGamePopupIcon47Click() // ICON_SINPER
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[47].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_sinper";
    }
    /// <summary>
    /// Icon handler for index 48.
    /// </summary>
    public void newGamePopupIcon48Click() // ICON_SLINGSHOT
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[48].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_slingshot";
    }
    /// <summary>
    /// Icon handler for index 49; needs at least 50 overlays.
    /// </summary>
    public void newGamePopupIcon49Click() // ICON_SOCCER
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[49].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_soccer";
    }
    /// <summary>
    /// Icon handler for index 50.
    /// </summary>
    public void newGamePopupIcon50Click() // ICON_SPACE_INVADER
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[50].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_space_invader";
    }
    /// <summary>
    /// Icon handler for index 51.
    /// </summary>
    public void newGamePopupIcon51Click() // ICON_STREET_FIGHTER_LIKE
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[51].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_street_fighter_like";
    }
    /// <summary>
    /// Icon handler for index 52.
    /// </summary>
    public void newGamePopupIcon52Click() // ICON_TOWER_DEFENSE
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[52].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_tower_defense";
    }
    /// <summary>
    /// Icon handler for index 53.
    /// </summary>
    public void newGamePopupIcon53Click() // ICON_UNICORN
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[53].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_unicorn";
    }
    /// <summary>
    /// Icon handler for index 54.
    /// </summary>
    public void newGamePopupIcon54Click() // ICON_WAR_GAME
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[54].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_war_game";
    }
    /// <summary>
    /// Icon handler for index 55; needs at least 56 overlays.
    /// </summary>
    public void newGamePopupIcon55Click() // ICON_WIZARD
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[55].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_wizard";
    }
    /// <summary>
    /// Icon handler for index 56.
    /// </summary>
    public void newGamePopupIcon56Click() // ICON_WRESTLING
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[56].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_wrestling";
    }
    /// <summary>
    /// Icon handler for index 57.
    /// </summary>
    public void newGamePopupIcon57Click() // ICON_ZOMBIE
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[57].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "icon_zombie";
    }
    /// <summary>
    /// Icon handler for index 58.
    /// </summary>
    public void newGamePopupIcon58Click()  // CAKE DESIGN
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[58].gameObject.SetActive(true);
        newGamePopupCommon();
        // Unlike the snake_case names above, this name uses capitals and a space, and it is stored
        // exactly in that form.
        tempNewGameName = "Cake Design";
    }

    /// <summary>
    /// Icon handler for index 59, also storing a spaced, capitalised name.
    /// </summary>
    public void newGamePopupIcon59Click()  //  COUNTER STRIKE
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[59].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "Counter Strike";
    }
    /// <summary>
    /// Icon handler for index 60.
    /// </summary>
    public void newGamePopupIcon60Click()  //  FOOD TRUCK
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[60].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "Food Truck";
    }
    /// <summary>
    /// Icon handler for index 61.
    /// </summary>
    public void newGamePopupIcon61Click()  //  HORSE GAME
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[61].gameObject.SetActive(true);
        newGamePopupCommon();
        tempNewGameName = "Horse Game";
    }
    /// <summary>
    /// Icon handler for index 62.
    /// </summary>
    public void newGamePopupIcon62Click()  //  JURRASIC PARK 
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[62].gameObject.SetActive(true);
        newGamePopupCommon();
        // Stored with capitals and a space, like the other names from index 58 on.
        tempNewGameName = "Jurrasic Park";
    }
    /// <summary>
    /// Highest icon index, 63, so the icon overlay array must hold at least 64 entries for this
    /// handler to run without an exception.
    /// </summary>
    public void newGamePopupIcon63Click()  //  PRINCESS ICON
    {
        for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++)
            newGamePopupPagesFourTransperent[i].gameObject.SetActive(false);
        newGamePopupPagesFourTransperent[63].gameObject.SetActive(true);
        newGamePopupCommon();
        // Returns to the lowercase snake_case form used by most icon names.
        tempNewGameName = "princess_icon";
    }
}
