/*
 * Handles the in-app purchase of one best-deal store product and, on its first successful
 * purchase, applies a one-time set of boosts to the saved game economy. A store click shows a
 * waiting popup and starts a non-consumable purchase, and all further work happens in the purchase
 * callback. On success, a PlayerPrefs flag under the product id guards the grant block. That block
 * adds a tiered lump sum to the score, doubles every territory benefit value and several totals,
 * refreshes labels, and shows a confirmation popup. Ad removal, popup cleanup and analytics then
 * run on every successful callback, whether or not the grant ran. On failure, only the waiting
 * popup is hidden and an analytics event is logged.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using Prime31;
using UnityEngine.Analytics;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Store button handler, which returns right after starting the purchase. Every game-state
    /// change is made later inside the callback, so the method's own return says nothing about
    /// whether anything was granted. All values it touches are BigInteger numbers kept as decimal
    /// strings in PlayerPrefs. Each is read with GetString and parsed, changed, and written back
    /// with ToString. Every key it parses must already hold a valid integer string, since
    /// BigInteger.Parse throws on anything else. Such a throw would stop the callback partway
    /// through.
    /// </summary>
    public void bestDealNoAutoClicker50OFFClick()
    {
        // The waiting popup stays up until the callback hides it. Both the success path and the
        // failure path hide it.
        storewaitPopUp.SetActive(true);
        // Logs the click as a custom analytics event before the store is contacted, so it is
        // recorded even when the purchase later fails.
        Analytics.CustomEvent("bestdealnac50offvideogametycoon.earth");

        // The same string is the store product id and the PlayerPrefs key that records whether the
        // one-time grant has already been applied.
        var productId = "bestdealnac50offvideogametycoon";
        // The callback receives a success flag and an error value. Everything below depends on
        // which of the two branches the flag selects.
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            // The success and failure checks are two separate ifs rather than if/else. Because
            // didSucceed is a bool, exactly one of them runs on each callback.
            if (didSucceed == true)
            {
                
                // A value of 0 means the grant has not yet been applied for this product. The flag
                // is set to 1 only at the end of this block, so any later successful callback
                // skips straight to the ad-removal steps below.
                if (PlayerPrefs.GetInt("bestdealnac50offvideogametycoon") == 0)
                {

                    // The else-if chain picks one score tier by magnitude and adds that tier's
                    // fixed bonus. Because it is a chain, a score pushed past a tier boundary by
                    // its bonus is not boosted a second time. Each tier is closed at its upper
                    // limit, so a score of exactly 20,000,000,000 takes this first tier. A
                    // negative score matches no tier and is left unchanged. The chain re-reads
                    // gamescore in every comparison, and nothing is written before the chosen
                    // branch runs, so all the reads see the same value.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000")))
                    {
                        // First tier, from 0 to 20,000,000,000: adds 1,000,000,000, so a score of
                        // 5,000,000,000 becomes 6,000,000,000. The sum is kept in the crazyBoost
                        // field, which holds the new score once this chain finishes.
                        crazyBoost = (BigInteger.Parse("1000000000"))+
                                     (BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000")
                             && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=
                                 BigInteger.Parse("20000000000000000")))
                    {
                        // Second tier, above 20,000,000,000 up to 20,000,000,000,000,000: adds
                        // 1,000,000,000,000,000. For example, 30,000,000,000 becomes
                        // 1,000,030,000,000,000.
                        crazyBoost = (BigInteger.Parse("1000000000000000")) + (BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                             BigInteger.Parse("20000000000000000") && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=
                                                                       BigInteger.Parse(
                                                                           "20000000000000000000000")))
                    {
                        // Third tier. The bonus and the upper limit both grow with the tier, so
                        // the lump sum stays large next to any score that falls within the range.
                        crazyBoost = (BigInteger.Parse("100000000000000000000")) + (BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                             BigInteger.Parse("20000000000000000000000") && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=
                                                                             BigInteger.Parse(
                                                                                 "20000000000000000000000000000")))
                    {
                        // Fourth tier follows the same pattern: one fixed addition, then the
                        // result is written back to gamescore.
                        crazyBoost = (BigInteger.Parse("100000000000000000000000000")) + (BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                             BigInteger.Parse("20000000000000000000000000000") && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=
                                                                                   BigInteger.Parse(
                                                                                       "20000000000000000000000000000000000")))
                    {
                        // Fifth tier, the same pattern with larger bounds.
                        crazyBoost = (BigInteger.Parse("100000000000000000000000000000000")) + (BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                             BigInteger.Parse("20000000000000000000000000000000000") && (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <=
                                                                                         BigInteger.Parse(
                                                                                             "20000000000000000000000000000000000000000000000")))
                    {
                        // Sixth tier, the same pattern with larger bounds.
                        crazyBoost = (BigInteger.Parse("100000000000000000000000000000000000000000")) + (BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >
                             BigInteger.Parse("20000000000000000000000000000000000000000000000"))
                    {
                        // Last tier, with no upper limit. Any score above the sixth tier's limit
                        // gets this bonus.
                        crazyBoost = (BigInteger.Parse("100000000000000000000000000000000000000000000000000000")) + (BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }


                    // The label is set after the new score has been saved, so it shows the boosted
                    // value. The formatter depends on the string length. Strings of up to 6
                    // characters, such as 999999, go to CalculationBelow, and longer ones go to
                    // Calculations. The result is prefixed with "$ ".
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        
                    }





                    // Doubles each territory benefit by adding the value to itself. For example,
                    // 250 becomes 500. The keys run from territoriesBenifit0 through
                    // territoriesBenifit38, 39 in all. Each one is read, doubled and written back
                    // on its own, so adding a territory means adding one more read-double-write
                    // pair. Each key must already hold a numeric string.
                    BigInteger st0 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"))) + 
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")));
                    PlayerPrefs.SetString("territoriesBenifit0",st0.ToString());
                    BigInteger st1 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"))) +
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")));
                    PlayerPrefs.SetString("territoriesBenifit1",st1.ToString());
                    BigInteger st2 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"))) +
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")));
                    PlayerPrefs.SetString("territoriesBenifit2",st2.ToString());
                    BigInteger st3 =(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"))) +
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")));
                    PlayerPrefs.SetString("territoriesBenifit3",st3.ToString());
                    BigInteger st4 =(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"))) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")));
                    PlayerPrefs.SetString("territoriesBenifit4",st4.ToString());
                    BigInteger st5 =(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"))) + (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")));
                    PlayerPrefs.SetString("territoriesBenifit5", st5.ToString());
                    BigInteger st6 =(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"))) +
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")));
                    PlayerPrefs.SetString("territoriesBenifit6",st6.ToString());
                    BigInteger st7 =(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"))) +
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")));
                    PlayerPrefs.SetString("territoriesBenifit7",st7.ToString());
                    BigInteger st8 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"))) + 
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")));
                    PlayerPrefs.SetString("territoriesBenifit8",st8.ToString());
                    BigInteger st9 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"))) + 
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")));
                    PlayerPrefs.SetString("territoriesBenifit9",st9.ToString());
                    BigInteger st10 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"))) +
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")));
                    PlayerPrefs.SetString("territoriesBenifit10",st10.ToString());
                    BigInteger st11 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"))) +
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")));
                    PlayerPrefs.SetString("territoriesBenifit11",st11.ToString());
                    BigInteger st12 =(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"))) + 
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")));
                    PlayerPrefs.SetString("territoriesBenifit12",st12.ToString());
                    BigInteger st13 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"))) + 
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")));
                    PlayerPrefs.SetString("territoriesBenifit13",st13.ToString());
                    BigInteger st14 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"))) + 
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")));
                    PlayerPrefs.SetString("territoriesBenifit14",st14.ToString());
                    BigInteger st15 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"))) +
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")));
                    PlayerPrefs.SetString("territoriesBenifit15",st15.ToString());
                    BigInteger st16 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"))) +
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")));
                    PlayerPrefs.SetString("territoriesBenifit16",st16.ToString());
                    BigInteger st17 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"))) +
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")));
                    PlayerPrefs.SetString("territoriesBenifit17",st17.ToString());
                    BigInteger st18 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"))) +
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")));
                    PlayerPrefs.SetString("territoriesBenifit18",st18.ToString());
                    BigInteger st19 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"))) +
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")));
                    PlayerPrefs.SetString("territoriesBenifit19",st19.ToString());
                    BigInteger st20 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"))) +
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")));
                    PlayerPrefs.SetString("territoriesBenifit20",st20.ToString());
                    BigInteger st21 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"))) +
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")));
                    PlayerPrefs.SetString("territoriesBenifit21",st21.ToString());
                    BigInteger st22 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"))) +
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")));
                    PlayerPrefs.SetString("territoriesBenifit22",st22.ToString());
                    BigInteger st23 =(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"))) +
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")));
                    PlayerPrefs.SetString("territoriesBenifit23",st23.ToString());
                    BigInteger st24 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"))) + 
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")));
                    PlayerPrefs.SetString("territoriesBenifit24",st24.ToString());
                    BigInteger st25 =(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"))) + 
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")));
                    PlayerPrefs.SetString("territoriesBenifit25",st25.ToString());
                    BigInteger st26 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"))) + 
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")));
                    PlayerPrefs.SetString("territoriesBenifit26",st26.ToString());
                    BigInteger st27 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"))) +
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")));
                    PlayerPrefs.SetString("territoriesBenifit27",st27.ToString());
                    BigInteger st28 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"))) + 
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")));
                    PlayerPrefs.SetString("territoriesBenifit28",st28.ToString());
                    BigInteger st29 =(BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit29"))) +
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit29")));
                    PlayerPrefs.SetString("territoriesBenifit29",st29.ToString());
                    BigInteger st30 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit30"))) +
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit30")));
                    PlayerPrefs.SetString("territoriesBenifit30",st30.ToString());
                    BigInteger st31 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit31"))) + 
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit31")));
                    PlayerPrefs.SetString("territoriesBenifit31",st31.ToString());
                    BigInteger st32 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit32"))) + 
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit32")));
                    PlayerPrefs.SetString("territoriesBenifit32",st32.ToString());
                    BigInteger st33 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit33"))) + 
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit33")));
                    PlayerPrefs.SetString("territoriesBenifit33",st33.ToString());
                    BigInteger st34 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit34"))) + 
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit34")));
                    PlayerPrefs.SetString("territoriesBenifit34",st34.ToString());
                    BigInteger st35 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit35"))) +
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit35")));
                    PlayerPrefs.SetString("territoriesBenifit35",st35.ToString());
                    BigInteger st36 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit36"))) + 
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit36")));
                    PlayerPrefs.SetString("territoriesBenifit36",st36.ToString());
                    BigInteger st37 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit37"))) + 
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit37")));
                    PlayerPrefs.SetString("territoriesBenifit37",st37.ToString());
                    BigInteger st38 = (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit38"))) +
                        (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit38")));
                    PlayerPrefs.SetString("territoriesBenifit38",st38.ToString());
                    

                    // Doubles the second family of keys, doubleterritoriesBenifit0 through
                    // doubleterritoriesBenifit38, also 39 in all. Multiplying by 2 gives the same
                    // result as the self-addition used above. For example, 40 becomes 80.
                    BigInteger doubleTender00 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit0",doubleTender00.ToString());
                    BigInteger doubleTender01 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit1",doubleTender01.ToString());
                    
                    BigInteger doubleTender02 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit2",doubleTender02.ToString());
                    BigInteger doubleTender03 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit3",doubleTender03.ToString());
                    BigInteger doubleTender04 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit4",doubleTender04.ToString());
                    BigInteger doubleTender05 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit5",doubleTender05.ToString());
                    BigInteger doubleTender06 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit6",doubleTender06.ToString());
                    BigInteger doubleTender07 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit7",doubleTender07.ToString());
                    BigInteger doubleTender08 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit8",doubleTender08.ToString());
                    BigInteger doubleTender09 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9"))) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit9",doubleTender09.ToString());
                    BigInteger doubleTender010 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10"))) *
                        BigInteger.Parse("2");
                    // From index 10 on, the local names follow the pattern doubleTender0 plus the
                    // index, such as doubleTender010 for index 10. Each name is used only by the
                    // next line's write.
                    PlayerPrefs.SetString("doubleterritoriesBenifit10", doubleTender010.ToString());
                    BigInteger doubleTender011 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11"))) *
                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit11", doubleTender011.ToString());
                    BigInteger doubleTender012 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12"))) *
                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit12", doubleTender012.ToString());
                    BigInteger doubleTender013 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13"))) *
                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit13", doubleTender013.ToString());
                    BigInteger doubleTender014 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14"))) *
                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit14", doubleTender014.ToString());
                    BigInteger doubleTender015 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15"))) *
                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit15", doubleTender015.ToString());
                    BigInteger doubleTender016 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16"))) *
                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit16", doubleTender016.ToString());
                    BigInteger doubleTender017 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17"))) *
                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit17", doubleTender017.ToString());
                    BigInteger doubleTender018 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18"))) *
                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit18", doubleTender018.ToString());
                    BigInteger doubleTender019 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19"))) *
                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit19", doubleTender019.ToString());
                    BigInteger doubleTender020 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20"))) *
                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit20", doubleTender020.ToString());
                    BigInteger doubleTender021 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21"))) *
                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit21", doubleTender021.ToString());
                    BigInteger doubleTender022 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22"))) *
                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit22", doubleTender022.ToString());
                    BigInteger doubleTender023 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23"))) *
                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit23", doubleTender023.ToString());
                    BigInteger doubleTender024 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24"))) *
                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit24", doubleTender024.ToString());
                    BigInteger doubleTender025 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25"))) *
                        BigInteger.Parse("2");
                    // Indices 25 through 38 repeat the same read, multiply by 2 and write step as
                    // the keys above.
                    PlayerPrefs.SetString("doubleterritoriesBenifit25", doubleTender025.ToString());

                    BigInteger doubleTender026 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26"))) *
                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit26", doubleTender026.ToString());

                    BigInteger doubleTender027 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27"))) *
                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit27", doubleTender027.ToString());

                    BigInteger doubleTender028 = 
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28"))) *
                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit28",doubleTender028.ToString());
                    BigInteger doubleTender029 = 
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit29"))) *
                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit29",doubleTender029.ToString());
                    BigInteger doubleTender030 = 
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit30"))) *
                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit30",doubleTender030.ToString());
                    BigInteger doubleTender031 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit31"))) *
                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit31",doubleTender031.ToString());
                    BigInteger doubleTender032 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit32"))) *
                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit32",doubleTender032.ToString());
                    BigInteger doubleTender033 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit33"))) *
                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit33",doubleTender033.ToString());
                    BigInteger doubleTender034 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit34"))) *
                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit34",doubleTender034.ToString());
                    BigInteger doubleTender035 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit35"))) *
                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit35",doubleTender035.ToString());
                    BigInteger doubleTender036 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit36"))) *
                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit36",doubleTender036.ToString());
                    BigInteger doubleTender037 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit37"))) *
                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit37",doubleTender037.ToString());
                    BigInteger doubleTender038 =
                        (BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit38"))) *
                        BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit38",doubleTender038.ToString());
                    
                    
                    

                    // Uses the in-memory territorytotal field instead of reading PlayerPrefs. The
                    // doubled value then comes from whatever that field currently holds.
                    BigInteger totalTender = 
                        (BigInteger.Parse(territorytotal)) + (BigInteger.Parse(territorytotal));
                    PlayerPrefs.SetString("territorytotal",totalTender.ToString());
                    // Reloads the field from the value just saved, so the field and the stored
                    // string agree for any later code that reads either one.
                    territorytotal = PlayerPrefs.GetString("territorytotal");
                    
                    // Runs only after every territory key and territorytotal have been written, so
                    // it sees the doubled values if it reads from them.
                    commonlabelterritoryvalues();

                    // The total capacity is doubled by self-addition in the same way. For example,
                    // 1200 becomes 2400.
                    BigInteger totalcapacy = (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))) +(BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")));
                    PlayerPrefs.SetString("totalcapacity",totalcapacy.ToString());
                    
                    // The stored total hours are doubled in the same way.
                    BigInteger t15 = (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")))+(BigInteger.Parse(PlayerPrefs.GetString("totalhrs")));
                    PlayerPrefs.SetString("totalhrs",t15.ToString());

                    // The stored earned value is doubled in the same way. Together with the two
                    // lines above, this completes the doubled totals before the operation labels
                    // refresh.
                    BigInteger t16 = (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"))) +(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")));
                    PlayerPrefs.SetString("earnedvalue",t16.ToString());
                    // Sets this flag to 1 as part of the one-time grant. It is written only inside
                    // the guarded block.
                    PlayerPrefs.SetInt("noFbiOnpurchase",1);
                    // Runs after capacity, hours and earned value are written, so it sees the
                    // updated values if it reads them.
                    commonlabeloperationvalues();
                    // Shows the confirmation popup once the grant has been applied.
                    specialDealPopUpIAP.SetActive(true);
                    // Hides every label in the popup first, so that only the one chosen next stays
                    // visible whatever was shown before.
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    // Index 3 is the label used for this product, so the array must hold at least
                    // four entries or this line throws.
                    specialDealPopUpLabel[3].SetActive(true);
                    // Written last in the block, so the guard is set only when every step above
                    // has finished without an exception.
                    PlayerPrefs.SetInt("bestdealnac50offvideogametycoon", 1);
                }
                
                // Everything from here on runs on every successful callback, including ones where
                // the grant was already applied. Ad removal is therefore reapplied each time.
                PlayerPrefs.SetInt("purchasednoads", 1);
                // Removes the AdMob banner right away, instead of waiting for code that reads
                // purchasednoads.
                AdMob.destroyBanner();
                // Calls the OnDestroy method of the AdViewTest singleton directly as a regular
                // method. instance must be non-null when this runs.
                AdViewTest.instance.OnDestroy();
                // Hides the waiting popup shown at the start of the click.
                storewaitPopUp.SetActive(false);
                // Closes the special deal popup, which is a separate object from the
                // specialDealPopUpIAP confirmation opened above.
                specialDealPopup.SetActive(false);
                // The success event is logged on every successful callback, not only when the
                // grant ran.
                Analytics.CustomEvent("bestdealnac50offvideogametycoon.earth.success");
                // Records the purchase under a second key, separate from the per-product guard
                // flag. It is set on each success, including callbacks that skipped the grant.
                PlayerPrefs.SetInt("bestdealBrought", 1);
            }if (didSucceed == false)
            {
                // On failure, the error is logged and no PlayerPrefs value is changed. The guard
                // flag keeps its value, so a later successful purchase can still apply the grant.
                Debug.Log("purchase error: " + error);
                // Hides the waiting popup so the store screen can be used again after a failed
                // attempt.
                storewaitPopUp.SetActive(false);
                // The failure event mirrors the click and success events, so the three can be
                // compared in analytics.
                Analytics.CustomEvent("bestdealnac50offvideogametycoon.earth.unsuccess");
            }
        });
    }
}
