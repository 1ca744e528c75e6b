/*
 * Opens and refreshes a panel of territory rows, filling each row from PlayerPrefs with a price, a
 * benefit, a "V x.y" level label, a titled or untitled variant and one of three icon slots chosen
 * by the stored icon name. TeritoryClick and TeritoryTabClick run the same per-row refresh and
 * then call commonTerritories. TeritoryClick only acts when none of a long list of panels and
 * popups is showing, and it counts each opening. TeritoryTabClick hides the Operations and
 * Reputation panels itself. Both set territoryBool and clear the other two flags, which MenuClick
 * reads to reopen the last chosen tab. Screenshot icons come from files under persistentDataPath,
 * and SetTerritoryIcon keeps one sprite per row so the previous one can be destroyed.
 */
using System;
using System.Numerics;
using System.Text;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Vector2 = UnityEngine.Vector2;
using ImageConversion = UnityEngine.ImageConversion;
using Object = UnityEngine.Object;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Only hides the customization object; no flag or other panel is touched.
	/// </summary>
	public void CustomizeClose()
	{
		customization.SetActive(false);
	}
	/// <summary>
	/// Reopens the tab recorded by the three flags, checked in this order, so territory wins if
	/// more than one is set; when all three are false nothing opens.
	/// </summary>
	public void MenuClick()
	{
		if(territoryBool)
		{
			TeritoryClick();
		}
		else if(reputationBool)
		{
			ReputationClick();
		}
		else if (operationBool)
		{
			OperationsClick();
		}
	}
	/// <summary>
	/// Opens the territory panel only when no panel or popup in the guard list is active, so it
	/// cannot stack on top of one; when the guard fails the call does nothing at all: no flag
	/// change, no refresh and no count.
	/// </summary>
	public void TeritoryClick()
	{
		// A term whose object is unassigned throws when evaluation reaches it, before the panel
		// opens. Reputation and Operations must already be inactive here, which is why this path
		// never hides them, unlike TeritoryTabClick.
		if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false && farm.activeSelf == false && store.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && commonPopUp.activeSelf == false && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false &&
			tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutorial3.activeSelf == false && QuitApplication.activeSelf == false && bongPrestiage.activeSelf == false && presstigePopUP.activeSelf == false && storePopUp.activeSelf == false && resetgamepopUp.activeSelf == false && resetgameCheatdeathpopUp.activeSelf == false && restartGameYesNoPopUp.activeSelf == false && specialDealPopup.activeSelf == false &&
			customizePopup.activeSelf == false && languagePopUp.activeSelf == false && ChannelnamePopUp.activeSelf == false
			&& noAdPopUpCust.activeSelf == false && autoclickerPopUpAuto.activeSelf == false && watchAdpopup.activeSelf == false && noAdPopUp.activeSelf == false && mileBonusPopup.activeSelf == false && bongmenupopup.activeSelf == false && storeNofificationIconPopup.activeSelf == false && luckySpinBonusPopup.activeSelf == false && spinObjectBonusPopup.activeSelf == false
			&& moreGamesPopup.activeSelf == false && selectGenderPopUp.activeSelf == false && luckySpinPopup.activeSelf == false && luckySpinBonusPopup.activeSelf == false && missionsPopup.activeSelf == false)
		{
			// The flags mark territory as the current tab so a later MenuClick comes back to it.
			Territory.SetActive(true);
			territoryBool = true;
			reputationBool = false;
			operationBool = false;
			// The row count comes from territoriesLevel; every other per-row array indexed by i
			// below needs at least that many entries or indexing throws.
			for (int i = 0; i < territoriesLevel.Length; i++)
			{
				// Price and benefit are stored as strings under keys ending in the row index, such
				// as territoriesPrice0 for the first row, and are shown through Calculations.
				territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));
				territoriesBenifit[i].text = Calculations(PlayerPrefs.GetString("territoriesBenifit" + i));

				#region Strings concept
				// The stored level plus 10 is split into single-character digits and shown with a
				// dot before the last one: level 0 gives "10" and "V 1.0", level 5 gives "15" and
				// "V 1.5", level 95 gives "105" and "V 10.5". The key must hold an integer string;
				// a missing key reads as empty, BigInteger.Parse then throws, and the rows after
				// it are not refreshed.
				string territory = (10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + i))).ToString();
				string[] c = new string[territory.Length];

				for (int j = 0; j < territory.Length; j++)
				{
					c[j] = territory[j].ToString();
				}
				// Only two- and three-character sums are formatted; any other length, such as
				// level 990 giving "1000", leaves the label with its previous text.
				if (territory.Length == 2)
				{
					territoriesLevel[i].text = "V " + c[0] + "." + c[1];
				}
				if(territory.Length == 3)
				{
					territoriesLevel[i].text = "V " + c[0] + c[1] + "." + c[2];
				}
				#endregion
				// These three labels do not depend on i, so each pass writes the same player name
				// and badge name again.
				channelLabel.text = PlayerPrefs.GetString("playername");
				iconLabel.text = PlayerPrefs.GetString("profilebadgename");
				employeeInfoChannelLabel.text = PlayerPrefs.GetString("playername");
				// The row caption is read from newgameiconlabelnames plus the row index.
				newGamePopupTerritoriesLabel[i].text = PlayerPrefs.GetString("newgameiconlabelnames" + i);

			    // The level is parsed again as an int, so it must also fit in int range or
			    // int.Parse throws. A level of 1 or more shows the titled variant of the row, and
			    // 0 or below shows the untitled one.
			    if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + i)) >= 1)
				{
					newGamePopupItemsTittled[i].SetActive(true);
					newGamePopupItemsUnTittled[i].SetActive(false);
				}
				else
				{
					newGamePopupItemsTittled[i].SetActive(false);
					newGamePopupItemsUnTittled[i].SetActive(true);
				}

				#region Set first SkinType
				// The stored icon name picks one of three sprite slots by membership in fixed name
				// lists. A name in none of the lists changes none of the slots, so the row keeps
				// whatever it showed before.
				if (PlayerPrefs.GetString("newgameiconnames" + i) == "teeth_fighter" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "warcrap_III" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "dump_strump" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "app_icon" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "pacman" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "covert_strike" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "slappy_bird" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "butt_crack" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "fat_pack_boy_ride" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "pirate_queen" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "presidet_evil" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "queen_kong" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "legend_of_elda" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "hey_day" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "draw_nothing" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "stonic_bash" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "crossy_hen" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "bummer_man" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "pokeman" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "trillionaire" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "star_crap" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "tomb_rider" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "trivia_creak" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "candy_crash" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "cellphone_strike" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "mad_bird" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "clans_in_clash" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "clash_royale" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "war_of_games")
				{
					// Only one slot is active after each branch, so a row never shows two icons at
					// once.
					newGamePopupTerritories1Sprite[i].gameObject.SetActive(true);
					newGamePopupTerritories2Sprite[i].gameObject.SetActive(false);
					newGamePopupTerritories3Sprite[i].gameObject.SetActive(false);
					// For this type the stored name is used directly as the sprite name.
					newGamePopupTerritories1Sprite[i].spriteName = PlayerPrefs.GetString("newgameiconnames" + i);
				}
				#endregion
				#region Set second SkinType
				else if (PlayerPrefs.GetString("newgameiconnames" + i) == "icon_back_pack" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_basketball" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_bike_racing" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_building" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_car_racing" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_chess" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_dog" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_fairy" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_farm" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_food_game" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_fps_game" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_knight_like" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_minecraft_like" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_moba" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_monster_style" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_ninja" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_poker" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_puzzle_game" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_sinper" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_slingshot" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_soccer" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_space_invader" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_unicorn" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_war_game" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_street_fighter_like" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_wizard" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_zombie" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_wrestling" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "icon_tower_defense" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "Cake Design" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "Counter Strike" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "Food Truck" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "Horse Game" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "Jurrasic Park" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "princess_icon" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "Space Ship" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "Tower Defence" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "unicorn_icon" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "Youtuber")
				{
					// Same pattern with the second slot, again naming the sprite by the stored
					// string.
					newGamePopupTerritories1Sprite[i].gameObject.SetActive(false);
					newGamePopupTerritories2Sprite[i].gameObject.SetActive(true);
					newGamePopupTerritories3Sprite[i].gameObject.SetActive(false);
					newGamePopupTerritories2Sprite[i].spriteName = PlayerPrefs.GetString("newgameiconnames" + i);
				}
				#endregion
				#region Set third SkinType
				else if (PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_1.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_2.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_3.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_4.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_5.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_6.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_7.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_8.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_9.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_10.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_11.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_12.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_13.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_14.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_15.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_16.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_17.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_18.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_19.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_20.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_21.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_22.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_23.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_24.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_25.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_26.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_27.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_28.png" ||
				PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_29.png")
				{
					// The third type shows an image file from disk instead of a named sprite.
					newGamePopupTerritories1Sprite[i].gameObject.SetActive(false);
					newGamePopupTerritories2Sprite[i].gameObject.SetActive(false);
					newGamePopupTerritories3Sprite[i].gameObject.SetActive(true);
					// The path is built from the row index, not from the stored name: row 0 reads
					// screenshot_no_1.png even if its stored name is screenshot_no_7.png.
					var targetImagePathIcon = Application.persistentDataPath + "/screenshot_no_" + (i + 1) + ".png";
					// The file must exist; File.ReadAllBytes throws when it does not, and the rows
					// after this one are then not refreshed.
					var bytesThree = System.IO.File.ReadAllBytes(targetImagePathIcon);
					// 800 by 800 is only a starting size; LoadImage resizes the texture to the
					// PNG's own dimensions.
					Texture2D textureThree = new Texture2D(800, 800);
					ImageConversion.LoadImage(textureThree, bytesThree);
					// SetTerritoryIcon cuts a fixed 800 by 800 rect, and Sprite.Create needs that
					// rect to lie inside the texture, so the saved PNG is expected to be at least
					// that size.
					SetTerritoryIcon(i, textureThree);
				}
				#endregion
			}
			// commonTerritories runs once, after every row has been filled.
			commonTerritories();
			// GetInt returns 0 for a missing key, so the first counted opening stores 1; only this
			// guarded path counts, TeritoryTabClick does not.
			PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
		}
	}

	/// <summary>
	/// Switches to the territory tab with no guard: it hides Operations and Reputation itself, sets
	/// the same flags and runs the same row refresh, with the same rules on stored levels and
	/// screenshot files, but adds nothing to menuclickCount.
	/// </summary>
	public void TeritoryTabClick()
	{
		// The other two tab panels are hidden here because, unlike TeritoryClick, nothing
		// guarantees they are already closed.
		Territory.SetActive(true);
		Operations.SetActive(false);
		Reputation.SetActive(false);
		territoryBool = true;
		reputationBool = false;
		operationBool = false;
		// This loop repeats the one in TeritoryClick; a change to the row refresh has to go into
		// both methods, or the two ways of opening the tab will show different rows.
		for (int i = 0; i < territoriesLevel.Length; i++)
		{
			territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));
			territoriesBenifit[i].text = Calculations(PlayerPrefs.GetString("territoriesBenifit" + i));

			#region Strings concept
			// Level 12 becomes "22" and "V 2.2"; level 123 becomes "133" and "V 13.3". As above, a
			// missing or non-integer key throws.
			string territory = (10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + i))).ToString();
			string[] c = new string[territory.Length];

			for (int j = 0; j < territory.Length; j++)
			{
				c[j] = territory[j].ToString();
			}
			if (territory.Length == 2)
			{
				territoriesLevel[i].text = "V " + c[0] + "." + c[1];
			}
			if (territory.Length == 3)
			{
				territoriesLevel[i].text = "V " + c[0] + c[1] + "." + c[2];
			}
			#endregion
			// These labels are written with the same values on each pass, as in TeritoryClick.
			channelLabel.text = PlayerPrefs.GetString("playername");
			iconLabel.text = PlayerPrefs.GetString("profilebadgename");
			employeeInfoChannelLabel.text = PlayerPrefs.GetString("playername");
			newGamePopupTerritoriesLabel[i].text = PlayerPrefs.GetString("newgameiconlabelnames" + i);

			// Titled when the level is 1 or more; the level must fit in int range here as well.
			if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + i)) >= 1)
			{
				newGamePopupItemsTittled[i].SetActive(true);
				newGamePopupItemsUnTittled[i].SetActive(false);
			}
			else
			{
				newGamePopupItemsTittled[i].SetActive(false);
				newGamePopupItemsUnTittled[i].SetActive(true);
			}

			#region Set first SkinType
			// These name lists match those in TeritoryClick; a name added to one method's list
			// must be added to the other for both paths to show it.
			if (PlayerPrefs.GetString("newgameiconnames" + i) == "teeth_fighter" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "warcrap_III" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "dump_strump" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "app_icon" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "pacman" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "covert_strike" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "slappy_bird" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "butt_crack" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "fat_pack_boy_ride" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "pirate_queen" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "presidet_evil" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "queen_kong" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "legend_of_elda" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "hey_day" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "draw_nothing" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "stonic_bash" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "crossy_hen" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "bummer_man" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "pokeman" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "trillionaire" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "star_crap" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "tomb_rider" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "trivia_creak" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "candy_crash" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "cellphone_strike" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "mad_bird" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "clans_in_clash" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "clash_royale" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "war_of_games")
			{
				// Only the first slot stays active, and the stored name becomes its sprite name.
				newGamePopupTerritories1Sprite[i].gameObject.SetActive(true);
				newGamePopupTerritories2Sprite[i].gameObject.SetActive(false);
				newGamePopupTerritories3Sprite[i].gameObject.SetActive(false);
				newGamePopupTerritories1Sprite[i].spriteName = PlayerPrefs.GetString("newgameiconnames" + i);
			}
			#endregion
			#region Set second SkinType
			else if (PlayerPrefs.GetString("newgameiconnames" + i) == "icon_back_pack" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_basketball" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_bike_racing" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_building" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_car_racing" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_chess" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_dog" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_fairy" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_farm" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_food_game" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_fps_game" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_knight_like" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_minecraft_like" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_moba" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_monster_style" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_ninja" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_poker" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_puzzle_game" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_sinper" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_slingshot" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_soccer" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_space_invader" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_unicorn" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_war_game" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_street_fighter_like" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_wizard" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_zombie" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_wrestling" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "icon_tower_defense" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "Cake Design" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "Counter Strike" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "Food Truck" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "Horse Game" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "Jurrasic Park" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "princess_icon" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "Space Ship" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "Tower Defence" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "unicorn_icon" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "Youtuber")
			{
				// Only the second slot stays active, named by the stored string.
				newGamePopupTerritories1Sprite[i].gameObject.SetActive(false);
				newGamePopupTerritories2Sprite[i].gameObject.SetActive(true);
				newGamePopupTerritories3Sprite[i].gameObject.SetActive(false);
				newGamePopupTerritories2Sprite[i].spriteName = PlayerPrefs.GetString("newgameiconnames" + i);
			}
			#endregion
			#region Set third SkinType
			else if (PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_1.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_2.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_3.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_4.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_5.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_6.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_7.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_8.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_9.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_10.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_11.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_12.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_13.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_14.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_15.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_16.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_17.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_18.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_19.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_20.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_21.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_22.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_23.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_24.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_25.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_26.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_27.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_28.png" ||
			PlayerPrefs.GetString("newgameiconnames" + i) == "screenshot_no_29.png")
			{
				// Only the third slot stays active; its image comes from the file read below, not
				// from a sprite name.
				newGamePopupTerritories1Sprite[i].gameObject.SetActive(false);
				newGamePopupTerritories2Sprite[i].gameObject.SetActive(false);
				newGamePopupTerritories3Sprite[i].gameObject.SetActive(true);
				// Row i reads screenshot_no_(i+1).png whatever the stored name, so row 2 reads
				// screenshot_no_3.png, and a missing file throws.
				var targetImagePathIcon = Application.persistentDataPath + "/screenshot_no_" + (i + 1) + ".png";
				var bytesThree = System.IO.File.ReadAllBytes(targetImagePathIcon);
				Texture2D textureThree = new Texture2D(800, 800);
				ImageConversion.LoadImage(textureThree, bytesThree);
				SetTerritoryIcon(i, textureThree);
			}
			#endregion
		}
		// Called once after all rows, as on the guarded path.
		commonTerritories();
	}

	/// <summary>
	/// Holds the last sprite created for each row index so SetTerritoryIcon can find and destroy it
	/// when that row gets a new one; entries are only added or replaced here, never removed.
	/// </summary>
	private readonly System.Collections.Generic.Dictionary<int, Sprite> territoryIconSprites = new System.Collections.Generic.Dictionary<int, Sprite>();

	/// <summary>
	/// Shows a screenshot icon in row i and destroys the sprite and texture that the row's last icon
	/// was made from, so each refresh does not leave them behind.
	/// </summary>
	private void SetTerritoryIcon(int i, Texture2D texture)
	{
		Sprite previous;
		// With no entry for i, TryGetValue leaves previous null, so the first call for a row
		// destroys nothing.
		territoryIconSprites.TryGetValue(i, out previous);
		// The rect covers pixels 0 to 800 on both axes of the texture, and the pivot (0, 0) puts
		// the sprite's origin at its bottom-left corner.
		Sprite sprite = Sprite.Create(texture, new Rect(0, 0, 800, 800), new Vector2(0, 0));
		// The new sprite is stored before the old one is destroyed, so the dictionary always holds
		// the sprite that is on screen.
		territoryIconSprites[i] = sprite;
		// The widget is pointed at the new sprite before the old one goes, so it never refers to a
		// destroyed sprite.
		newGamePopupTerritories3Sprite[i].sprite2D = sprite;
		if (previous != null)
		{
			// The old texture was created in the caller only for that row's sprite and is
			// reachable here only through it, so it is destroyed together with it; Object.Destroy
			// completes at the end of the frame.
			Destroy(previous.texture);
			Destroy(previous);
		}
	}

	/// <summary>
	/// Only hides the territory panel; territoryBool stays true, so a later MenuClick reopens the
	/// territory tab.
	/// </summary>
	public void TeritoryClose()
	{
		Territory.SetActive(false);
	}
}
