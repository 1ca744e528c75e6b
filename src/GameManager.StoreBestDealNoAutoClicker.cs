using Prime31;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using UnityEngine.UI;

using System.Numerics;


public partial class GameManager : MonoBehaviour
{
    #region In App purchasing

    public void bestDealNoAutoClickerClick()
    {

#if UNITY_EDITOR
#elif UNITY_ANDROID

        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("bestdealnacvideogametycoon.earth");

        string productId = "bestdealnacvideogametycoon";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                if (PlayerPrefs.GetInt("bestdealnacvideogametycoon") == 0)
                {
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        crazyBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost + "");
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost + "");
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost + "");
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost + "");
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost + "");
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost + "");
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost + "");
                    }

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    var a = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")); PlayerPrefs.SetString("territoriesBenifit0", "" + a);
var b = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")); PlayerPrefs.SetString("territoriesBenifit1", "" + b);
var c = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")); PlayerPrefs.SetString("territoriesBenifit2", "" + c);
var d = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")); PlayerPrefs.SetString("territoriesBenifit3", "" + d);
var g = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")); PlayerPrefs.SetString("territoriesBenifit4", "" + g);
var h = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")); PlayerPrefs.SetString("territoriesBenifit5", "" + h);
var i = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")); PlayerPrefs.SetString("territoriesBenifit6", "" + i);
var n = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")); PlayerPrefs.SetString("territoriesBenifit7", "" + n);
var r = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")); PlayerPrefs.SetString("territoriesBenifit8", "" + r);
var s = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")); PlayerPrefs.SetString("territoriesBenifit9", "" + s);
var t = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")); PlayerPrefs.SetString("territoriesBenifit10", "" + t);
var u = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")); PlayerPrefs.SetString("territoriesBenifit11", "" + u);
var v = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")); PlayerPrefs.SetString("territoriesBenifit12", "" + v);
var w = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")); PlayerPrefs.SetString("territoriesBenifit13", "" + w);
var x = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")); PlayerPrefs.SetString("territoriesBenifit14", "" + x);
var y = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")); PlayerPrefs.SetString("territoriesBenifit15", "" + y);
var z = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")); PlayerPrefs.SetString("territoriesBenifit16", "" + z);
var ac = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")); PlayerPrefs.SetString("territoriesBenifit17", "" + ac);
var ad = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")); PlayerPrefs.SetString("territoriesBenifit18", "" + ad);
var ap = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")); PlayerPrefs.SetString("territoriesBenifit19", "" + ap);
var aaa = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")); PlayerPrefs.SetString("territoriesBenifit20", "" + aaa);
var bi = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")); PlayerPrefs.SetString("territoriesBenifit21", "" + bi);
var by = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")); PlayerPrefs.SetString("territoriesBenifit22", "" + by);
var ch = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")); PlayerPrefs.SetString("territoriesBenifit23", "" + ch);
var cr = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")); PlayerPrefs.SetString("territoriesBenifit24", "" + cr);
var dc = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")); PlayerPrefs.SetString("territoriesBenifit25", "" + dc);
var dePV = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")); PlayerPrefs.SetString("territoriesBenifit26", "" + dePV);
var dov = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")); PlayerPrefs.SetString("territoriesBenifit27", "" + dov);
var ev = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")); PlayerPrefs.SetString("territoriesBenifit28", "" + ev);
var gm = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit29")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit29")); PlayerPrefs.SetString("territoriesBenifit29", "" + gm);
var go = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit30")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit30")); PlayerPrefs.SetString("territoriesBenifit30", "" + go);
var id = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit31")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit31")); PlayerPrefs.SetString("territoriesBenifit31", "" + id);
var ix = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit32")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit32")); PlayerPrefs.SetString("territoriesBenifit32", "" + ix);
var atil40 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit33")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit33")); PlayerPrefs.SetString("territoriesBenifit33", "" + atil40);
var atil41 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit34")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit34")); PlayerPrefs.SetString("territoriesBenifit34", "" + atil41);
var atil42 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit35")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit35")); PlayerPrefs.SetString("territoriesBenifit35", "" + atil42);
var atil43 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit36")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit36")); PlayerPrefs.SetString("territoriesBenifit36", "" + atil43);
var atil44 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit37")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit37")); PlayerPrefs.SetString("territoriesBenifit37", "" + atil44);
var atil45 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit38")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit38")); PlayerPrefs.SetString("territoriesBenifit38", "" + atil45);



var z2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit0", "" + z2);
var z3 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit1", "" + z3);
var z4 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit2", "" + z4);
var z5 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit3", "" + z5);
var z6 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit4", "" + z6);
var z7 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit5", "" + z7);
var z8 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit6", "" + z8);
var z9 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit7", "" + z9);
var z10 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit8", "" + z10);
var z11 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit9", "" + z11);
var z12 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit10", "" + z12);
var z13 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit11", "" + z13);
var z14 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit12", "" + z14);
var z15 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit13", "" + z15);
var z16 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit14", "" + z16);
var z17 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit15", "" + z17);
var z18 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit16", "" + z18);
var z19 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit17", "" + z19);
var z20 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit18", "" + z20);
var z21 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit19", "" + z21);
var z22 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit20", "" + z22);
var z23 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit21", "" + z23);
var z24 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit22", "" + z24);
var z25 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit23", "" + z25);
var z26 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit24", "" + z26);
var z27 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit25", "" + z27);
var z28 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit26", "" + z28);
var z29 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit27", "" + z29);
var z30 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit28", "" + z30);
var z31 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit29")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit29", "" + z31);
var z32 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit30")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit30", "" + z32);
var z33 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit31")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit31", "" + z33);
var z34 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit32")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit32", "" + z34);
var z35 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit33")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit33", "" + z35);
var z36 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit34")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit34", "" + z36);
var z37 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit35")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit35", "" + z37);
var z38 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit36")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit36", "" + z38);
var z39 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit37")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit37", "" + z39);
var z40 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit38")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit38", "" + z40);

                    

                        var t1 = BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal);
                    PlayerPrefs.SetString("territorytotal", t1 + "");
                    territorytotal = PlayerPrefs.GetString("territorytotal");

                    commonlabelterritoryvalues();

                    var cc1 = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
                    PlayerPrefs.SetString("totalcapacity", cc1 + "");

                    var cc2 = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));
                    PlayerPrefs.SetString("totalhrs", cc2 + "");

                    var cc3 = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
                    PlayerPrefs.SetString("earnedvalue", cc3 + "");

                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);

                    commonlabeloperationvalues();

                        specialDealPopUpIAP.SetActive(true);
                        for (int labelIndex = 0; labelIndex < specialDealPopUpLabel.Length; labelIndex++)
                        {
                            specialDealPopUpLabel[labelIndex].SetActive(false);
                        }
                        specialDealPopUpLabel[3].SetActive(true);

                        PlayerPrefs.SetInt("bestdealnacvideogametycoon", 1);
                }

                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                
                
                
                storewaitPopUp.SetActive(false);
                specialDealPopup.SetActive(false);
                Analytics.CustomEvent("bestdealnacvideogametycoon.earth.success");
                
                PlayerPrefs.SetInt("bestdealBrought", 1);
            }
            if (didSucceed == false)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("bestdealnacvideogametycoon.earth.unsuccess");
            }

        });

#elif UNITY_IOS

      storewaitPopUp.SetActive(true);
      Analytics.CustomEvent("bestdealnacvideogametycoon.earth");

        string productId = "bestdealnacvideogametycoon";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
               if (PlayerPrefs.GetInt("bestdealnacvideogametycoon") == 0)
                {
                   if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        crazyBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost + "");
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost + "");
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost + "");
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost + "");
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost + "");
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost + "");
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost + "");
                    }

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    var a1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")); PlayerPrefs.SetString("territoriesBenifit0", "" + a1);
var b1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")); PlayerPrefs.SetString("territoriesBenifit1", "" + b1);
var c1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")); PlayerPrefs.SetString("territoriesBenifit2", "" + c1);
var d1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")); PlayerPrefs.SetString("territoriesBenifit3", "" + d1);
var g1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")); PlayerPrefs.SetString("territoriesBenifit4", "" + g1);
var h1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")); PlayerPrefs.SetString("territoriesBenifit5", "" + h1);
var i1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")); PlayerPrefs.SetString("territoriesBenifit6", "" + i1);
var n1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")); PlayerPrefs.SetString("territoriesBenifit7", "" + n1);
var r1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")); PlayerPrefs.SetString("territoriesBenifit8", "" + r1);
var s1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")); PlayerPrefs.SetString("territoriesBenifit9", "" + s1);
var t1binfit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")); PlayerPrefs.SetString("territoriesBenifit10", "" + t1binfit);
var u1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")); PlayerPrefs.SetString("territoriesBenifit11", "" + u1);
var v1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")); PlayerPrefs.SetString("territoriesBenifit12", "" + v1);
var w1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")); PlayerPrefs.SetString("territoriesBenifit13", "" + w1);
var x1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")); PlayerPrefs.SetString("territoriesBenifit14", "" + x1);
var y1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")); PlayerPrefs.SetString("territoriesBenifit15", "" + y1);
var z1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")); PlayerPrefs.SetString("territoriesBenifit16", "" + z1);
var ac1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")); PlayerPrefs.SetString("territoriesBenifit17", "" + ac1);
var ad1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")); PlayerPrefs.SetString("territoriesBenifit18", "" + ad1);
var ap1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")); PlayerPrefs.SetString("territoriesBenifit19", "" + ap1);
var aaa1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")); PlayerPrefs.SetString("territoriesBenifit20", "" + aaa1);
var bi1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")); PlayerPrefs.SetString("territoriesBenifit21", "" + bi1);
var by1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")); PlayerPrefs.SetString("territoriesBenifit22", "" + by1);
var ch1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")); PlayerPrefs.SetString("territoriesBenifit23", "" + ch1);
var cr1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")); PlayerPrefs.SetString("territoriesBenifit24", "" + cr1);
var dc1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")); PlayerPrefs.SetString("territoriesBenifit25", "" + dc1);
var dePV1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")); PlayerPrefs.SetString("territoriesBenifit26", "" + dePV1);
var dov1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")); PlayerPrefs.SetString("territoriesBenifit27", "" + dov1);
var ev1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")); PlayerPrefs.SetString("territoriesBenifit28", "" + ev1);
var gm1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit29")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit29")); PlayerPrefs.SetString("territoriesBenifit29", "" + gm1);
var go1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit30")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit30")); PlayerPrefs.SetString("territoriesBenifit30", "" + go1);
var id1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit31")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit31")); PlayerPrefs.SetString("territoriesBenifit31", "" + id1);
var ix1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit32")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit32")); PlayerPrefs.SetString("territoriesBenifit32", "" + ix1);
var atil401 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit33")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit33")); PlayerPrefs.SetString("territoriesBenifit33", "" + atil401);
var atil411 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit34")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit34")); PlayerPrefs.SetString("territoriesBenifit34", "" + atil411);
var atil421 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit35")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit35")); PlayerPrefs.SetString("territoriesBenifit35", "" + atil421);
var atil431 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit36")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit36")); PlayerPrefs.SetString("territoriesBenifit36", "" + atil431);
var atil441 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit37")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit37")); PlayerPrefs.SetString("territoriesBenifit37", "" + atil441);
var atil451 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit38")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit38")); PlayerPrefs.SetString("territoriesBenifit38", "" + atil451);



var z2b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit0", "" + z2b);
var z3b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit1", "" + z3b);
var z4b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit2", "" + z4b);
var z5b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit3", "" + z5b);
var z6b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit4", "" + z6b);
var z7b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit5", "" + z7b);
var z8b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit6", "" + z8b);
var z9b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit7", "" + z9b);
var z10b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit8", "" + z10b);
var z11b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit9", "" + z11b);
var z12b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit10", "" + z12b);
var z13b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit11", "" + z13b);
var z14b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit12", "" + z14b);
var z15b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit13", "" + z15b);
var z16b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit14", "" + z16b);
var z17b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit15", "" + z17b);
var z18b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit16", "" + z18b);
var z19b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit17", "" + z19b);
var z20b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit18", "" + z20b);
var z21b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit19", "" + z21b);
var z22b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit20", "" + z22b);
var z23b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit21", "" + z23b);
var z24b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit22", "" + z24b);
var z25b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit23", "" + z25b);
var z26b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit24", "" + z26b);
var z27b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit25", "" + z27b);
var z28b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit26", "" + z28b);
var z29b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit27", "" + z29b);
var z30b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit28", "" + z30b);
var z31b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit29")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit29", "" + z31b);
var z32b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit30")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit30", "" + z32b);
var z33b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit31")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit31", "" + z33b);
var z34b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit32")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit32", "" + z34b);
var z35b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit33")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit33", "" + z35b);
var z36b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit34")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit34", "" + z36b);
var z37b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit35")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit35", "" + z37b);
var z38b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit36")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit36", "" + z38b);
var z39b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit37")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit37", "" + z39b);
var z40b = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit38")) * BigInteger.Parse("2"); PlayerPrefs.SetString("doubleterritoriesBenifit38", "" + z40b);

                    

                        var t2 = BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal);
                    PlayerPrefs.SetString("territorytotal", t2 + "");
                    territorytotal = PlayerPrefs.GetString("territorytotal");

                    commonlabelterritoryvalues();

                    var cc11 = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
                    PlayerPrefs.SetString("totalcapacity", cc11 + "");

                    var cc22 = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));
                    PlayerPrefs.SetString("totalhrs", cc22 + "");

                    var cc33 = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
                    PlayerPrefs.SetString("earnedvalue", cc33 + "");

                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);

                    commonlabeloperationvalues();

specialDealPopUpIAP.SetActive(true);
    for (int j = 0; j < specialDealPopUpLabel.Length; j++)
    {
        specialDealPopUpLabel[j].SetActive(false);
    }
    specialDealPopUpLabel[3].SetActive(true);

                    PlayerPrefs.SetInt("bestdealnacvideogametycoon", 1);
                }


                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                storewaitPopUp.SetActive(false);
                specialDealPopup.SetActive(false);
                Analytics.CustomEvent("bestdealnacvideogametycoon.earth.success");
                PlayerPrefs.SetInt("bestdealBrought", 1);
            }
            if (didSucceed == false)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("bestdealnacvideogametycoon.earth.unsuccess");
            }

        });
#endif
    }
    #endregion
}
