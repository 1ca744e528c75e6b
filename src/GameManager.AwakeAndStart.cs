/*
 * Prepares the scene at launch. Awake picks a graphics quality from device memory, fits the main
 * panel and its icons to the camera's aspect ratio, and brings the PlayerPrefs save up to date
 * through a chain of numbered seeding steps before it shows the first popups. Start then either
 * rebuilds a save that has no "gamescore" key through resetGame, or loads the cached totals of a
 * continued save. After that it finds the countdown timer objects and starts the methods invoked
 * once a second. Unity runs Awake before Start, so Start always reads a save that the seed chain
 * has already brought to its newest step. reset wipes every key, so the next launch walks the
 * whole chain again.
 */
using System;
using Prime31;
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// The order of steps matters. Layout comes first, then the tutorial wipe, then the seed chain,
	/// then the clamps and popups. The wipe must come before the chain so that a wiped save is
	/// reseeded in the same launch.
	/// </summary>
	private void Awake()
	{
		// systemMemorySize is in megabytes. For example, 1024 gives level 0, 2048 gives level 2,
		// and 3072 matches none of the three tests, so the project's default quality level stays
		// in force.
		if ((float)SystemInfo.systemMemorySize < 600f)
		{
			QualitySettings.SetQualityLevel(0);
		}
		if ((float)SystemInfo.systemMemorySize >= 600f && (float)SystemInfo.systemMemorySize < 1200f)
		{
			QualitySettings.SetQualityLevel(0);
		}
		if ((float)SystemInfo.systemMemorySize >= 1200f && (float)SystemInfo.systemMemorySize < 2200f)
		{
			QualitySettings.SetQualityLevel(2);
		}
		// aspect is width divided by height, and the first matching branch wins. The equality
		// tests need the exact ratio, so 768x1024 gives exactly 0.75 and lands here before the
		// wider range below, which would also contain 0.75.
		if (mycamera.aspect == 3f / 4f)
		{
			mainPanel.transform.localScale = new Vector3(1f, 1f, 1f);
		}
		else if ((double)mycamera.aspect >= 0.66 && (double)mycamera.aspect < 0.778)
		{
			// This band (0.66 up to 0.778) only rescales at 320x480 and 640x960. A screen such as
			// 480x720, with a ratio of about 0.667, falls in the band but matches neither size, so
			// the panel keeps its scene scale.
			if (Screen.width == 320 && Screen.height == 480)
			{
				mainPanel.transform.localScale = new Vector3(0.63f, 0.66f, 0.66f);
			}
			if (Screen.width == 640 && Screen.height == 960)
			{
				mainPanel.transform.localScale = new Vector3(0.84f, 0.87f, 0.87f);
			}
		}
		else if (mycamera.aspect == 5f / 8f)
		{
			// An exact ratio of 0.625, for example 800x1280. Because this is tested first, 0.625
			// never reaches the next range, whose upper end excludes it anyway.
			mainPanel.transform.localScale = new Vector3(0.92f, 0.92f, 0.92f);
		}
		else if ((double)mycamera.aspect >= 0.6 && (double)mycamera.aspect < 0.625)
		{
			// Ratios from 0.6 up to just below 0.625, for example 480x800, which gives exactly
			// 0.6.
			mainPanel.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
		}
		else if ((double)mycamera.aspect >= 0.585 && (double)mycamera.aspect < 0.6)
		{
			// Ratios from 0.585 up to just below 0.6.
			mainPanel.transform.localScale = new Vector3(0.82f, 0.82f, 0.82f);
		}
		else if ((double)mycamera.aspect >= 0.563 && (double)mycamera.aspect < 0.585)
		{
			// Ratios from 0.563 up to just below 0.585. These get the same scale as the narrow
			// band just above 9:16 further down.
			mainPanel.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
		}
		else if (mycamera.aspect == 0.5625f)
		{
			// Exactly 9:16, for example 720x1280 or 1080x1920, both of which divide to exactly
			// 0.5625. Besides scaling the panel, this branch moves the icons to the same positions
			// that the 0.5, narrow 0.4865 and fallback branches use.
			mainPanel.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
			farmIconIcon.transform.localPosition = new Vector3(70f, 196f, 0f);
			magicBallIconIcon.transform.localPosition = new Vector3(70f, 425f, 0f);
			territoryIcon.transform.localPosition = new Vector3(195f, 195f, 0f);
			reputationIcon.transform.localPosition = new Vector3(-65f, 193f, 0f);
			operationIcon.transform.localPosition = new Vector3(63f, 193f, 0f);
			storeIcon.transform.localPosition = new Vector3(-195f, 192f, 0f);
			prestigeIcon.transform.localPosition = new Vector3(-70f, 350f, 0f);
			rankingicon.transform.localPosition = new Vector3(-70f, 193f, 0f);
			farmIconIconTUT.transform.localPosition = new Vector3(70f, 196f, 0f);
			earthediticon.transform.localPosition = new Vector3(0f, 300f, 0f);
			earthediticonTUT2.transform.localPosition = new Vector3(0f, 300f, 0f);
			earthediticonTUT3.transform.localPosition = new Vector3(0f, 300f, 0f);
			earthediticonTUT4.transform.localPosition = new Vector3(0f, 300f, 0f);
			earthediticonTUT5.transform.localPosition = new Vector3(0f, 300f, 0f);
			reputationIconTUT.transform.localPosition = new Vector3(-65f, 193f, 0f);
			missionsIcon.transform.localPosition = new Vector3(70f, 350f, 0f);
		}
		else if ((double)mycamera.aspect > 0.5625 && (double)mycamera.aspect < 0.563)
		{
			// The thin band just above 9:16, which excludes 0.5625 itself.
			mainPanel.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
		}
		else if ((double)mycamera.aspect >= 0.562 && (double)mycamera.aspect < 0.5625)
		{
			// The thin band just below 9:16, from 0.562 up to but not including 0.5625.
			mainPanel.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
		}
		else if ((double)mycamera.aspect == 0.5)
		{
			// Exactly 0.5, for example 1080x2160. The panel scale and icon positions are identical
			// to the 9:16 branch.
			mainPanel.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
			farmIconIcon.transform.localPosition = new Vector3(70f, 196f, 0f);
			magicBallIconIcon.transform.localPosition = new Vector3(70f, 425f, 0f);
			territoryIcon.transform.localPosition = new Vector3(195f, 195f, 0f);
			reputationIcon.transform.localPosition = new Vector3(-65f, 193f, 0f);
			operationIcon.transform.localPosition = new Vector3(63f, 193f, 0f);
			storeIcon.transform.localPosition = new Vector3(-195f, 192f, 0f);
			prestigeIcon.transform.localPosition = new Vector3(-70f, 350f, 0f);
			rankingicon.transform.localPosition = new Vector3(-70f, 193f, 0f);
			farmIconIconTUT.transform.localPosition = new Vector3(70f, 196f, 0f);
			earthediticon.transform.localPosition = new Vector3(0f, 300f, 0f);
			earthediticonTUT2.transform.localPosition = new Vector3(0f, 300f, 0f);
			earthediticonTUT3.transform.localPosition = new Vector3(0f, 300f, 0f);
			earthediticonTUT4.transform.localPosition = new Vector3(0f, 300f, 0f);
			earthediticonTUT5.transform.localPosition = new Vector3(0f, 300f, 0f);
			reputationIconTUT.transform.localPosition = new Vector3(-65f, 193f, 0f);
			missionsIcon.transform.localPosition = new Vector3(70f, 350f, 0f);
		}
		else if ((double)mycamera.aspect > 0.4864 && (double)mycamera.aspect < 0.487)
		{
			// For example, 1080x2220 gives about 0.4865, which falls in this band. This is the
			// only branch with a 0.675 scale.
			mainPanel.transform.localScale = new Vector3(0.675f, 0.675f, 0.675f);
			farmIconIcon.transform.localPosition = new Vector3(70f, 196f, 0f);
			magicBallIconIcon.transform.localPosition = new Vector3(70f, 425f, 0f);
			territoryIcon.transform.localPosition = new Vector3(195f, 195f, 0f);
			reputationIcon.transform.localPosition = new Vector3(-65f, 193f, 0f);
			operationIcon.transform.localPosition = new Vector3(63f, 193f, 0f);
			storeIcon.transform.localPosition = new Vector3(-195f, 192f, 0f);
			prestigeIcon.transform.localPosition = new Vector3(-70f, 350f, 0f);
			rankingicon.transform.localPosition = new Vector3(-70f, 193f, 0f);
			farmIconIconTUT.transform.localPosition = new Vector3(70f, 196f, 0f);
			earthediticon.transform.localPosition = new Vector3(0f, 300f, 0f);
			earthediticonTUT2.transform.localPosition = new Vector3(0f, 300f, 0f);
			earthediticonTUT3.transform.localPosition = new Vector3(0f, 300f, 0f);
			earthediticonTUT4.transform.localPosition = new Vector3(0f, 300f, 0f);
			earthediticonTUT5.transform.localPosition = new Vector3(0f, 300f, 0f);
			reputationIconTUT.transform.localPosition = new Vector3(-65f, 193f, 0f);
			missionsIcon.transform.localPosition = new Vector3(70f, 350f, 0f);
		}
		else
		{
			// This branch takes every ratio not matched above. Examples are 1080x2340 (about
			// 0.4615), 1080x2200 (about 0.4909), anything from 0.778 up including landscape, and
			// ratios between 0.5 and 0.562.
			mainPanel.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
			farmIconIcon.transform.localPosition = new Vector3(70f, 196f, 0f);
			magicBallIconIcon.transform.localPosition = new Vector3(70f, 425f, 0f);
			territoryIcon.transform.localPosition = new Vector3(195f, 195f, 0f);
			reputationIcon.transform.localPosition = new Vector3(-65f, 193f, 0f);
			operationIcon.transform.localPosition = new Vector3(63f, 193f, 0f);
			storeIcon.transform.localPosition = new Vector3(-195f, 192f, 0f);
			prestigeIcon.transform.localPosition = new Vector3(-70f, 350f, 0f);
			rankingicon.transform.localPosition = new Vector3(-70f, 193f, 0f);
			farmIconIconTUT.transform.localPosition = new Vector3(70f, 196f, 0f);
			earthediticon.transform.localPosition = new Vector3(0f, 300f, 0f);
			earthediticonTUT2.transform.localPosition = new Vector3(0f, 300f, 0f);
			earthediticonTUT3.transform.localPosition = new Vector3(0f, 300f, 0f);
			earthediticonTUT4.transform.localPosition = new Vector3(0f, 300f, 0f);
			earthediticonTUT5.transform.localPosition = new Vector3(0f, 300f, 0f);
			reputationIconTUT.transform.localPosition = new Vector3(-65f, 193f, 0f);
			missionsIcon.transform.localPosition = new Vector3(70f, 350f, 0f);
		}
		// Before the tutorial is finished, the bottom bar is hidden and the tutorial object is
		// left in its scene state. Once it is finished, the tutorial object is hidden instead.
		if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
		{
			mainMenu.SetActive(value: true);
			weedpacket.SetActive(value: true);
			bottom.SetActive(value: false);
		}
		else
		{
			tutorial.SetActive(value: false);
			mainMenu.SetActive(value: true);
			weedpacket.SetActive(value: true);
		}
		if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
		{
			// DeleteAll also clears "timeronlyonce" and "gamescore". As a result, every launch
			// before the tutorial ends reruns the whole seed chain below, and Start then calls
			// resetGame. "firsttimechannel" set to 0 makes the channel name popup appear again
			// further down.
			PlayerPrefs.DeleteAll();
			PlayerPrefs.SetInt("firsttimechannel", 0);
		}
		// timeronlyonce is a save-format version. Each block seeds its keys and bumps the version,
		// so on one launch a new install walks 0→9, and an older save runs only the steps it
		// lacks. A new step must test for 9 and set 10, placed after the last block.
		if (PlayerPrefs.GetInt("timeronlyonce") == 0)
		{
			// Start times are stored as DateTime.ToBinary values written as decimal strings. A
			// reader turns them back with long.Parse followed by DateTime.FromBinary, so a time
			// stored in any other format would fail that round trip.
			PlayerPrefs.SetString("sysString", DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetString("totalhrs", "60");
			PlayerPrefs.SetString("totalcapacity", "100");
			PlayerPrefs.SetString("earnedvalue", "0");
			PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetString("sysStringcomment", "0");
			PlayerPrefs.SetString("sysStringwatchad", DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetString("sysStringautoclickeractivate", DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetString("sysStringmagicmoneyterrotries", "0");
			PlayerPrefs.SetString("sysStringmagicmoneyperclick", DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", "0");
			PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetInt("timeronlyonce", 1);
		}
		if (PlayerPrefs.GetInt("timeronlyonce") == 1)
		{
			// Each location gets a Count key and a TotalCount key, both starting at 0. Only the
			// Count keys are clamped back to 0 further down.
			PlayerPrefs.SetInt("MoscowRussiaCount", 0);
			PlayerPrefs.SetInt("SanJoseCostaRicaCount", 0);
			PlayerPrefs.SetInt("LondonUnitedKingdomCount", 0);
			PlayerPrefs.SetInt("HavanaCubaCount", 0);
			PlayerPrefs.SetInt("AthensGreeceCount", 0);
			PlayerPrefs.SetInt("TokyoJapanCount", 0);
			PlayerPrefs.SetInt("SanFranciscoUSACount", 0);
			PlayerPrefs.SetInt("VancouverCanadaCount", 0);
			PlayerPrefs.SetInt("KingstonJamaicaCount", 0);
			PlayerPrefs.SetInt("DublinIrelandCount", 0);
			PlayerPrefs.SetInt("BronxNewYorkCount", 0);
			PlayerPrefs.SetInt("NewDelhiIndiaCount", 0);
			PlayerPrefs.SetInt("BerlinGermanyCount", 0);
			PlayerPrefs.SetInt("BaliIndonesiaCount", 0);
			PlayerPrefs.SetInt("ChristianiaDenmarkCount", 0);
			PlayerPrefs.SetInt("TarijaBoliviaCount", 0);
			PlayerPrefs.SetInt("HelsinkiFinlandCount", 0);
			PlayerPrefs.SetInt("DhakaBangladeshCount", 0);
			PlayerPrefs.SetInt("RomeItalyCount", 0);
			PlayerPrefs.SetInt("TijuanaMexicoCount", 0);
			PlayerPrefs.SetInt("KathmanduNepalCount", 0);
			PlayerPrefs.SetInt("KarachiPakistanCount", 0);
			PlayerPrefs.SetInt("GranadaSpainCount", 0);
			PlayerPrefs.SetInt("PhuketThailandCount", 0);
			PlayerPrefs.SetInt("CairoEgyptCount", 0);
			PlayerPrefs.SetInt("CavitePhillipinesCount", 0);
			PlayerPrefs.SetInt("CaracasVenezuelaCount", 0);
			PlayerPrefs.SetInt("TunisTunisiaCount", 0);
			PlayerPrefs.SetInt("MogadishuSomaliaCount", 0);
			PlayerPrefs.SetInt("MoscowRussiaTotalCount", 0);
			PlayerPrefs.SetInt("SanJoseCostaRicaTotalCount", 0);
			PlayerPrefs.SetInt("LondonUnitedKingdomTotalCount", 0);
			PlayerPrefs.SetInt("HavanaCubaTotalCount", 0);
			PlayerPrefs.SetInt("AthensGreeceTotalCount", 0);
			PlayerPrefs.SetInt("TokyoJapanTotalCount", 0);
			PlayerPrefs.SetInt("SanFranciscoUSATotalCount", 0);
			PlayerPrefs.SetInt("VancouverCanadaTotalCount", 0);
			PlayerPrefs.SetInt("KingstonJamaicaTotalCount", 0);
			PlayerPrefs.SetInt("DublinIrelandTotalCount", 0);
			PlayerPrefs.SetInt("BronxNewYorkTotalCount", 0);
			PlayerPrefs.SetInt("NewDelhiIndiaTotalCount", 0);
			PlayerPrefs.SetInt("BerlinGermanyTotalCount", 0);
			PlayerPrefs.SetInt("BaliIndonesiaTotalCount", 0);
			PlayerPrefs.SetInt("ChristianiaDenmarkTotalCount", 0);
			PlayerPrefs.SetInt("TarijaBoliviaTotalCount", 0);
			PlayerPrefs.SetInt("HelsinkiFinlandTotalCount", 0);
			PlayerPrefs.SetInt("DhakaBangladeshTotalCount", 0);
			PlayerPrefs.SetInt("RomeItalyTotalCount", 0);
			PlayerPrefs.SetInt("TijuanaMexicoTotalCount", 0);
			PlayerPrefs.SetInt("KathmanduNepalTotalCount", 0);
			PlayerPrefs.SetInt("KarachiPakistanTotalCount", 0);
			PlayerPrefs.SetInt("GranadaSpainTotalCount", 0);
			PlayerPrefs.SetInt("PhuketThailandTotalCount", 0);
			PlayerPrefs.SetInt("CairoEgyptTotalCount", 0);
			PlayerPrefs.SetInt("CavitePhillipinesTotalCount", 0);
			PlayerPrefs.SetInt("CaracasVenezuelaTotalCount", 0);
			PlayerPrefs.SetInt("TunisTunisiaTotalCount", 0);
			PlayerPrefs.SetInt("MogadishuSomaliaTotalCount", 0);
			PlayerPrefs.SetString("sysStringwatchadbuffer", DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetInt("timeronlyonce", 2);
		}
		if (PlayerPrefs.GetInt("timeronlyonce") == 2)
		{
			// The same Count and TotalCount pair is seeded for a second group of locations. These
			// are added at step 2, so older saves gain them without losing the first group.
			PlayerPrefs.SetInt("TegucigalpaHondurasCount", 0);
			PlayerPrefs.SetInt("BeijingChinaCount", 0);
			PlayerPrefs.SetInt("ManarguaNicaraguaCount", 0);
			PlayerPrefs.SetInt("MumbaiIndiaCount", 0);
			PlayerPrefs.SetInt("SanSalvadorElSalvadorCount", 0);
			PlayerPrefs.SetInt("GuatemalaCityGuatemalaCount", 0);
			PlayerPrefs.SetInt("ColoradoUSACount", 0);
			PlayerPrefs.SetInt("PanamaCityPanamaCount", 0);
			PlayerPrefs.SetInt("LilongweMalawiCount", 0);
			PlayerPrefs.SetInt("BogotaColombiaCount", 0);
			PlayerPrefs.SetInt("TegucigalpaHondurasTotalCount", 0);
			PlayerPrefs.SetInt("BeijingChinaTotalCount", 0);
			PlayerPrefs.SetInt("ManarguaNicaraguaTotalCount", 0);
			PlayerPrefs.SetInt("MumbaiIndiaTotalCount", 0);
			PlayerPrefs.SetInt("SanSalvadorElSalvadorTotalCount", 0);
			PlayerPrefs.SetInt("GuatemalaCityGuatemalaTotalCount", 0);
			PlayerPrefs.SetInt("ColoradoUSATotalCount", 0);
			PlayerPrefs.SetInt("PanamaCityPanamaTotalCount", 0);
			PlayerPrefs.SetInt("LilongweMalawiTotalCount", 0);
			PlayerPrefs.SetInt("BogotaColombiaTotalCount", 0);
			PlayerPrefs.SetInt("timeronlyonce", 3);
		}
		if (PlayerPrefs.GetInt("timeronlyonce") == 3)
		{
			PlayerPrefs.SetInt("magicdoublebalance", 0);
			PlayerPrefs.SetString("sysStringmagicdoublebalance", DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetInt("timeronlyonce", 4);
		}
		if (PlayerPrefs.GetInt("timeronlyonce") == 4)
		{
			PlayerPrefs.SetInt("missionNexttimerbuffer", 0);
			PlayerPrefs.SetString("sysStringmissionNextbuffer", DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetInt("timeronlyonce", 5);
		}
		if (PlayerPrefs.GetInt("timeronlyonce") == 5)
		{
			PlayerPrefs.SetInt("donutMatchmoneyterrotriestwohours", 0);
			PlayerPrefs.SetString("sysStringdonutMatchmoneyterrotriestwohours", DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetInt("donutMatchterrotriestwohoursmoney", 0);
			PlayerPrefs.SetInt("donutMatchmoneyperclicktwohours", 0);
			PlayerPrefs.SetString("sysStringdonutMatchmoneyperclicktwohours", DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetInt("donutMatchperclicktwohoursmoney", 0);
			PlayerPrefs.SetInt("timeronlyonce", 6);
		}
		if (PlayerPrefs.GetInt("timeronlyonce") == 6)
		{
			PlayerPrefs.SetInt("specialtwofoodtimer", 0);
			PlayerPrefs.SetString("sysStringspecialtwofood", DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetInt("timeronlyonce", 7);
		}
		// The boost timers 13 to 18 parse these start times when the game regains focus.
		if (PlayerPrefs.GetInt("timeronlyonce") == 7)
		{
			// Each name becomes a key with "sysString" in front, for example
			// "sysStringmagicgaingems", holding the current time in ToBinary form.
			foreach (string key in new[] { "magicmoneyoperationcapacity", "magicmoneyoperationhour", "magicmoneyoperationcapacitytwohours", "magicmoneyoperationhourtwohours", "magicgaingems", "magicAdsLimit" })
			{
				PlayerPrefs.SetString("sysString" + key, DateTime.Now.ToBinary().ToString());
			}
			// Each game's first benefit is the step its upgrade adds (200 → 400 → 600); resetGame copies
			// these into territoriesBenifit, and the store's doubling doubles them too.
			string[] benefits = { "1", "2", "3", "16", "50", "200", "833", "3050", "10550", "27770", "72220", "2250000", "9720000",
				"277770000", "13330000000", "55550000000", "122220000000", "13050000000000", "94400000000000",
				"237000000000000", "12800000000000000", "21600000000000000", "29200000000000000",
				"70700000000000000", "184000000000000000", "861000000000000000", "1100000000000000000",
				"3100000000000000000", "9160000000000000000", "112000000000000000000", "650000000000000000000",
				"80500000000000000000000000", "350000000000000000000000000", "9200000000000000000000000000",
				"25690000000000000000000000000", "12000000000000000000000000000000",
				"80850000000000000000000000000000", "18520000000000000000000000000000000",
				"120000000000000000000000000000000000" };
			// Index i is written to "doubleterritoriesBenifit" followed by i, so the 39 entries
			// fill keys 0 to 38, with "1" under key 0. They are kept as strings because
			// PlayerPrefs ints are 32-bit, and from index 29 the values exceed even long.MaxValue
			// (about 9.22e18).
			for (int i = 0; i < benefits.Length; i++)
			{
				PlayerPrefs.SetString("doubleterritoriesBenifit" + i, benefits[i]);
			}
			PlayerPrefs.SetInt("timeronlyonce", 8);
		}
		// The world editor's facings (x scale, GameManager.EditMenu*.cs) of its 111 objects: 1 as drawn.
		if (PlayerPrefs.GetInt("timeronlyonce") == 8)
		{
			// The loop starts at 1 and includes 111, so the keys run from "movableSC1" to
			// "movableSC111" and there is no "movableSC0".
			for (int i = 1; i <= 111; i++)
			{
				PlayerPrefs.SetInt("movableSC" + i, 1);
			}
			PlayerPrefs.SetInt("timeronlyonce", 9);
		}
		changeBGcolors();
		// Each launch clears the local notifications scheduled through Prime31's Etcetera Android
		// plugin.
		EtceteraAndroid.cancelAllNotifications();
		// GetInt returns 0 for a missing key, so this shows the popup on a new save and after
		// every pre-tutorial wipe. The flag is then set to 1, so a finished save shows it once.
		if (PlayerPrefs.GetInt("firsttimechannel") == 0)
		{
			ChannelnamePopUp.SetActive(value: true);
			PlayerPrefs.SetInt("firsttimechannel", 1);
		}
		// The 39 Count keys of both location groups are raised back to 0 if they are negative. The
		// TotalCount keys are left as stored.
		if (PlayerPrefs.GetInt("MoscowRussiaCount") < 0)
		{
			PlayerPrefs.SetInt("MoscowRussiaCount", 0);
		}
		if (PlayerPrefs.GetInt("SanJoseCostaRicaCount") < 0)
		{
			PlayerPrefs.SetInt("SanJoseCostaRicaCount", 0);
		}
		if (PlayerPrefs.GetInt("LondonUnitedKingdomCount") < 0)
		{
			PlayerPrefs.SetInt("LondonUnitedKingdomCount", 0);
		}
		if (PlayerPrefs.GetInt("HavanaCubaCount") < 0)
		{
			PlayerPrefs.SetInt("HavanaCubaCount", 0);
		}
		if (PlayerPrefs.GetInt("AthensGreeceCount") < 0)
		{
			PlayerPrefs.SetInt("AthensGreeceCount", 0);
		}
		if (PlayerPrefs.GetInt("TokyoJapanCount") < 0)
		{
			PlayerPrefs.SetInt("TokyoJapanCount", 0);
		}
		if (PlayerPrefs.GetInt("SanFranciscoUSACount") < 0)
		{
			PlayerPrefs.SetInt("SanFranciscoUSACount", 0);
		}
		if (PlayerPrefs.GetInt("VancouverCanadaCount") < 0)
		{
			PlayerPrefs.SetInt("VancouverCanadaCount", 0);
		}
		if (PlayerPrefs.GetInt("KingstonJamaicaCount") < 0)
		{
			PlayerPrefs.SetInt("KingstonJamaicaCount", 0);
		}
		if (PlayerPrefs.GetInt("DublinIrelandCount") < 0)
		{
			PlayerPrefs.SetInt("DublinIrelandCount", 0);
		}
		if (PlayerPrefs.GetInt("BronxNewYorkCount") < 0)
		{
			PlayerPrefs.SetInt("BronxNewYorkCount", 0);
		}
		if (PlayerPrefs.GetInt("NewDelhiIndiaCount") < 0)
		{
			PlayerPrefs.SetInt("NewDelhiIndiaCount", 0);
		}
		if (PlayerPrefs.GetInt("BerlinGermanyCount") < 0)
		{
			PlayerPrefs.SetInt("BerlinGermanyCount", 0);
		}
		if (PlayerPrefs.GetInt("BaliIndonesiaCount") < 0)
		{
			PlayerPrefs.SetInt("BaliIndonesiaCount", 0);
		}
		if (PlayerPrefs.GetInt("ChristianiaDenmarkCount") < 0)
		{
			PlayerPrefs.SetInt("ChristianiaDenmarkCount", 0);
		}
		if (PlayerPrefs.GetInt("TarijaBoliviaCount") < 0)
		{
			PlayerPrefs.SetInt("TarijaBoliviaCount", 0);
		}
		if (PlayerPrefs.GetInt("HelsinkiFinlandCount") < 0)
		{
			PlayerPrefs.SetInt("HelsinkiFinlandCount", 0);
		}
		if (PlayerPrefs.GetInt("DhakaBangladeshCount") < 0)
		{
			PlayerPrefs.SetInt("DhakaBangladeshCount", 0);
		}
		if (PlayerPrefs.GetInt("RomeItalyCount") < 0)
		{
			PlayerPrefs.SetInt("RomeItalyCount", 0);
		}
		if (PlayerPrefs.GetInt("TijuanaMexicoCount") < 0)
		{
			PlayerPrefs.SetInt("TijuanaMexicoCount", 0);
		}
		if (PlayerPrefs.GetInt("KathmanduNepalCount") < 0)
		{
			PlayerPrefs.SetInt("KathmanduNepalCount", 0);
		}
		if (PlayerPrefs.GetInt("KarachiPakistanCount") < 0)
		{
			PlayerPrefs.SetInt("KarachiPakistanCount", 0);
		}
		if (PlayerPrefs.GetInt("GranadaSpainCount") < 0)
		{
			PlayerPrefs.SetInt("GranadaSpainCount", 0);
		}
		if (PlayerPrefs.GetInt("PhuketThailandCount") < 0)
		{
			PlayerPrefs.SetInt("PhuketThailandCount", 0);
		}
		if (PlayerPrefs.GetInt("CairoEgyptCount") < 0)
		{
			PlayerPrefs.SetInt("CairoEgyptCount", 0);
		}
		if (PlayerPrefs.GetInt("CavitePhillipinesCount") < 0)
		{
			PlayerPrefs.SetInt("CavitePhillipinesCount", 0);
		}
		if (PlayerPrefs.GetInt("CaracasVenezuelaCount") < 0)
		{
			PlayerPrefs.SetInt("CaracasVenezuelaCount", 0);
		}
		if (PlayerPrefs.GetInt("TunisTunisiaCount") < 0)
		{
			PlayerPrefs.SetInt("TunisTunisiaCount", 0);
		}
		if (PlayerPrefs.GetInt("MogadishuSomaliaCount") < 0)
		{
			PlayerPrefs.SetInt("MogadishuSomaliaCount", 0);
		}
		if (PlayerPrefs.GetInt("TegucigalpaHondurasCount") < 0)
		{
			PlayerPrefs.SetInt("TegucigalpaHondurasCount", 0);
		}
		if (PlayerPrefs.GetInt("BeijingChinaCount") < 0)
		{
			PlayerPrefs.SetInt("BeijingChinaCount", 0);
		}
		if (PlayerPrefs.GetInt("ManarguaNicaraguaCount") < 0)
		{
			PlayerPrefs.SetInt("ManarguaNicaraguaCount", 0);
		}
		if (PlayerPrefs.GetInt("MumbaiIndiaCount") < 0)
		{
			PlayerPrefs.SetInt("MumbaiIndiaCount", 0);
		}
		if (PlayerPrefs.GetInt("SanSalvadorElSalvadorCount") < 0)
		{
			PlayerPrefs.SetInt("SanSalvadorElSalvadorCount", 0);
		}
		if (PlayerPrefs.GetInt("GuatemalaCityGuatemalaCount") < 0)
		{
			PlayerPrefs.SetInt("GuatemalaCityGuatemalaCount", 0);
		}
		if (PlayerPrefs.GetInt("ColoradoUSACount") < 0)
		{
			PlayerPrefs.SetInt("ColoradoUSACount", 0);
		}
		if (PlayerPrefs.GetInt("PanamaCityPanamaCount") < 0)
		{
			PlayerPrefs.SetInt("PanamaCityPanamaCount", 0);
		}
		if (PlayerPrefs.GetInt("LilongweMalawiCount") < 0)
		{
			PlayerPrefs.SetInt("LilongweMalawiCount", 0);
		}
		if (PlayerPrefs.GetInt("BogotaColombiaCount") < 0)
		{
			PlayerPrefs.SetInt("BogotaColombiaCount", 0);
		}
		// A sleepTimeout of -1 is SleepTimeout.NeverSleep, which keeps the screen from dimming
		// while the game runs.
		Screen.sleepTimeout = -1;
		// The lucky spin popup opens on launch whenever at least one spin is stored.
		if (PlayerPrefs.GetInt("totalspins") > 0)
		{
			luckySpinPopup.SetActive(value: true);
		}
		if (PlayerPrefs.GetInt("didtutorialfinish") == 1)
		{
			// After the tutorial the save is no longer wiped, so this flag holds, and the gender
			// popup appears only on the first finished launch.
			if (PlayerPrefs.GetInt("selectGenderPopUpOnceall") == 0)
			{
				selectGenderPopUp.SetActive(value: true);
				PlayerPrefs.SetInt("selectGenderPopUpOnceall", 1);
			}
			leaderboardicon.SetActive(value: true);
		}
		else
		{
			leaderboardicon.SetActive(value: false);
		}
		// The territory tab starts out as the selected one of the three tab flags.
		territoryBool = true;
		reputationBool = false;
		operationBool = false;
		// This only sets visibility. The icon's position was already set by the aspect branches
		// above, whatever this flag holds.
		if (PlayerPrefs.GetInt("rewardfirsttime") == 1)
		{
			missionsIcon.SetActive(value: true);
		}
		else
		{
			missionsIcon.SetActive(value: false);
		}
	}

	/// <summary>
	/// Runs once after every Awake. A fresh save holds only the keys Awake seeds, so resetGame
	/// seeds the rest, without its reset-done popup, the prestige it counts and its mission cleanup mark; a
	/// continued save loads the cached totals and shows what it holds; then the timers are found and the
	/// per-second parts are started.
	/// </summary>
	private void Start()
	{
		// The pre-tutorial wipe in Awake also removes this key, so every launch before the
		// tutorial ends takes this branch.
		if (!PlayerPrefs.HasKey("gamescore"))
		{
			resetGame();
			resetgamepopUpClose();
			PlayerPrefs.SetInt("prestigelevel", 0);
			PlayerPrefs.SetInt("firstRestart", 0);
			PlayerPrefs.SetInt("excuteonlyoncePrestige", 0);
		}
		// A continued save: the cached totals the timers and purchases add to, and their labels.
		tatalreput = PlayerPrefs.GetString("tatalreput");
		territorytotal = PlayerPrefs.GetString("territorytotal");
		// The field totalterritory reads the key "totalterritoryLabel", not a key named
		// "totalterritory". The key "territorytotal" feeds a different field.
		totalterritory = PlayerPrefs.GetString("totalterritoryLabel");
		// These calls come after the three totals are read, so any of them that use those fields
		// see this save's values rather than stale ones.
		commonlabelterritoryvalues();
		commonlabelterrotriesvalues();
		levelStaffAndBGSActivate();
		earthPropsActivate();
		// The two flags are checked independently. If both held 1, both handlers would run, and
		// the female one would run last.
		if (PlayerPrefs.GetInt("male") == 1)
		{
			charcterMaleClick();
		}
		if (PlayerPrefs.GetInt("female") == 1)
		{
			charcterFemaleClick();
		}
		// "sound" and "music" are 1 when switched off (see SoundOff and MusicOff).
		mycameraAS.enabled = PlayerPrefs.GetInt("sound") == 0;
		BgAudio.gameObject.SetActive(PlayerPrefs.GetInt("music") == 0);
		// Launches of a finished save, read by the review and feedback prompts.
		if (PlayerPrefs.GetInt("didtutorialfinish") == 1)
		{
			// GetInt gives 0 when the key is missing, so the first counted launch stores 1, and
			// each later finished launch adds one.
			PlayerPrefs.SetInt("reviewgamelaunchoffer", PlayerPrefs.GetInt("reviewgamelaunchoffer") + 1);
		}
		// FindObjectOfType returns null when no active object of that type exists in the scene.
		// Any of these fields can then hold null, and later uses would throw.
		cdt = (CountDownTimer)FindObjectOfType(typeof(CountDownTimer));
		cdtr2 = (CountDownTimerRoom2)FindObjectOfType(typeof(CountDownTimerRoom2));
		cdtr3 = (CountDownTimerRoom3)FindObjectOfType(typeof(CountDownTimerRoom3));
		cdt1 = (CountDownTimer1)FindObjectOfType(typeof(CountDownTimer1));
		cdt2 = (CountDownTimer2)FindObjectOfType(typeof(CountDownTimer2));
		cdt3 = (CountDownTimer3)FindObjectOfType(typeof(CountDownTimer3));
		cdt4 = (CountDownTimer4)FindObjectOfType(typeof(CountDownTimer4));
		cdt5 = (CountDownTimer5)FindObjectOfType(typeof(CountDownTimer5));
		cdt6 = (CountDownTimer6)FindObjectOfType(typeof(CountDownTimer6));
		cdt7 = (CountDownTimer7)FindObjectOfType(typeof(CountDownTimer7));
		cdt8 = (CountDownTimer8)FindObjectOfType(typeof(CountDownTimer8));
		cdt9 = (CountDownTimer9)FindObjectOfType(typeof(CountDownTimer9));
		cdt10 = (CountDownTimer10)FindObjectOfType(typeof(CountDownTimer10));
		cdt11 = (CountDownTimer11)FindObjectOfType(typeof(CountDownTimer11));
		cdt12 = (CountDownTimer12)FindObjectOfType(typeof(CountDownTimer12));
		cdtc = (CountDownTimerComment)FindObjectOfType(typeof(CountDownTimerComment));
		myGrid = (UICenterOnChild)FindObjectOfType(typeof(UICenterOnChild));
		FuntimerExtra();
		updateExtra();
		// InvokeRepeating looks up methods by their string names, so the compiler does not catch a
		// rename. Each of the six methods first runs after one second and then once every second.
		InvokeRepeating("timerFun", 1f, 1f);
		InvokeRepeating("timerFunLevelCal", 1f, 1f);
		InvokeRepeating("waittimeingame", 1f, 1f);
		InvokeRepeating("BufferTime", 1f, 1f);
		InvokeRepeating("pegionObjectFun", 1f, 1f);
		InvokeRepeating("BGChange", 1f, 1f);
		StartCoroutine(waitforadmob(3f));
	}

	/// <summary>
	/// This clears every key and quits. On the next launch "timeronlyonce" reads 0 and "gamescore"
	/// is missing, so Awake seeds the full chain and Start calls resetGame. Application.Quit does
	/// nothing when running in the editor.
	/// </summary>
	public void reset()
	{
		PlayerPrefs.DeleteAll();
		Application.Quit();
	}
}
