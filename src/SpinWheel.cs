/*
 * Runs a prize wheel. A button press picks a random slot and a number of whole turns. A coroutine
 * then rotates this transform along a randomly chosen animation curve until it lands on that slot,
 * and the slot's prize value decides how much is added to the "gamescore" and "FBIscore" strings
 * in PlayerPrefs. Two payout modes depend on the "currentlevel6" flag: when it is not 1, the
 * labels and payouts are fixed amounts; when it is 1, OnEnable works out each slot's payout as a
 * percentage of the current score and stores it under "spinwheel0" to "spinwheel8", and the
 * coroutine later pays from those keys. Scores are kept as decimal strings and added with
 * BigInteger, and wheel labels show their text one character per line. The fields spinning,
 * itemNumber and randomTime carry state from spinButton into SpinTheWheel, and a follow-up
 * coroutine opens the result popup and swaps the button objects back.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Linq;
using System.Numerics;
using Vector3 = UnityEngine.Vector3;

public class SpinWheel : MonoBehaviour
{
	/// <summary>
	/// Prize value for each slot, indexed by slot. The payout code checks the value found here (10,
	/// 20 up to 90), not the index, so reordering entries changes what each slot pays. Its Count
	/// also sets anglePerItem and the range of itemNumber.
	/// </summary>
	public List<int> prize;
	/// <summary>
	/// One curve is picked at random for each spin and sampled from 0 to 1. Its output scales the
	/// total rotation, and the final snap sets the exact angle whatever the curve ends on. The list
	/// needs at least one entry, because indexing an empty list throws.
	/// </summary>
	public List<AnimationCurve> animationCurves;

	/// <summary>
	/// Set to true at the start of SpinTheWheel and cleared once the wheel is snapped to its final
	/// angle. While it is true, spinButton ignores presses.
	/// </summary>
	private bool spinning;
	/// <summary>
	/// Degrees covered by one slot, set once in Start and used to turn a slot index into an angle
	/// offset.
	/// </summary>
	private float anglePerItem;
	/// <summary>
	/// Number of extra full turns, from 1 to 3. It also multiplies the spin duration, so more turns
	/// take longer.
	/// </summary>
	private int randomTime;
	/// <summary>
	/// Index of the slot chosen in spinButton. SpinTheWheel reads it after the rotation ends to
	/// look up the prize value, so it must not change while a spin is running.
	/// </summary>
	private int itemNumber;
	/// <summary>
	/// At least nine labels, indexed 0 to 8, are written in OnEnable. In percentage mode, label N
	/// shows the amount saved under spinwheelN.
	/// </summary>
	public UILabel[] spinLabels;
	public UILabel totalEarnedValue;
	public UILabel totalSpinsCount;
	/// <summary>
	/// Shown when a spin can start. It is hidden in spinButton and shown again by
	/// waitforspinObject, opposite to Deactive.
	/// </summary>
	public GameObject active;
	public GameObject Deactive;
	/// <summary>
	/// Looked up at runtime and used for score formatting, the score label, the audio source and
	/// the result popups.
	/// </summary>
	GameManager gm;

    /// <summary>
    /// Scratch values. tempvalue holds the new gamescore and tempvalue1 the new FBIscore during a
    /// payout. Each tempmynumber pair in OnEnable holds the score times a percentage and then that
    /// product divided by 100.
    /// </summary>
    BigInteger tempvalue;
    BigInteger tempvalue1;      BigInteger tempmynumber1;    BigInteger tempmynumber2;    BigInteger tempmynumber3;    BigInteger tempmynumber4;
    BigInteger tempmynumber5;    BigInteger tempmynumber6;    BigInteger tempmynumber7;    BigInteger tempmynumber8;    BigInteger tempmynumber9;    BigInteger tempmynumber10;    BigInteger tempmynumber11;    BigInteger tempmynumber12;    BigInteger tempmynumber13;    BigInteger tempmynumber14;
    BigInteger tempmynumber15;  BigInteger tempmynumber16;    BigInteger tempmynumber17;    BigInteger tempmynumber18;

	/// <summary>
	/// Holds the character count inside CalculationsNewLine.
	/// </summary>
	BigInteger calculatedvalueOne;

    void Start ()
    {
        gm=(GameManager)FindObjectOfType(typeof(GameManager));
        spinning = false;
        // This is integer division, so nine prizes give 360 / 9 = 40 degrees per slot, and a count
        // that does not divide 360 is rounded down. An empty prize list throws
        // DivideByZeroException here.
        anglePerItem = 360 / prize.Count;
	}
    void OnEnable()
    {
        // OnEnable runs before Start when the object starts enabled, so it does its own
        // GameManager lookup instead of relying on Start. The percentage branch below needs gm.
        gm=(GameManager)FindObjectOfType(typeof(GameManager));
        // In fixed mode, the labels in index order match the payouts for prize values 10, 90, 80,
        // 70, 60, 50, 40, 30 and 20 in SpinTheWheel: 500, 2K, 100K, 500K, 15K, 1M, 50K, 5K and
        // 25K. They are written with one character per line.
        if(PlayerPrefs.GetInt("currentlevel6")!=1)
        {
            spinLabels[0].text="5\n0\n0";
            spinLabels[1].text="2\nK";
            spinLabels[2].text="1\n0\n0\nK";
            spinLabels[3].text="5\n0\n0\nK";
            spinLabels[4].text="1\n5\nK";
            spinLabels[5].text="1\nM";
            spinLabels[6].text="5\n0\nK";
            spinLabels[7].text="5\nK";
            spinLabels[8].text="2\n5\nK";
        }
        else
        {
            // Each slot is the score times a percentage, divided by 100 with BigInteger
            // truncation. Slot 0 uses 100, so it is worth the whole score. With a score of 1234,
            // slot 1 is 1234*2/100 = 24 and slot 3 is 1234*15/100 = 185. gamescore must hold a
            // decimal integer string, or BigInteger.Parse throws.
            tempmynumber1=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("100"));
            tempmynumber2=BigInteger.Divide(tempmynumber1,BigInteger.Parse("100"));
            // The amount is saved before it is displayed so SpinTheWheel pays exactly the figure
            // shown. It is not recalculated at spin time, so later score changes have no effect
            // until OnEnable runs again.
            PlayerPrefs.SetString("spinwheel0",tempmynumber2.ToString());
            // gm.Calculations formats the saved string for display, and CalculationsNewLine then
            // stacks the result one character per line to fit the slot.
            var one=gm.Calculations(PlayerPrefs.GetString("spinwheel0"));
            spinLabels[0].text=CalculationsNewLine(one);

            tempmynumber3=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("2"));
            tempmynumber4=BigInteger.Divide(tempmynumber3,BigInteger.Parse("100"));
            PlayerPrefs.SetString("spinwheel1",tempmynumber4.ToString());
            var two=gm.Calculations(PlayerPrefs.GetString("spinwheel1"));
            spinLabels[1].text=CalculationsNewLine(two);

            tempmynumber5=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("5"));
            tempmynumber6=BigInteger.Divide(tempmynumber5,BigInteger.Parse("100"));
            PlayerPrefs.SetString("spinwheel2",tempmynumber6.ToString());
            var three=gm.Calculations(PlayerPrefs.GetString("spinwheel2"));
            spinLabels[2].text=CalculationsNewLine(three);

            tempmynumber7=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("15"));
            tempmynumber8=BigInteger.Divide(tempmynumber7,BigInteger.Parse("100"));
            PlayerPrefs.SetString("spinwheel3",tempmynumber8.ToString());
            var four=gm.Calculations(PlayerPrefs.GetString("spinwheel3"));
            spinLabels[3].text=CalculationsNewLine(four);

            tempmynumber9=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("25"));
            tempmynumber10=BigInteger.Divide(tempmynumber9,BigInteger.Parse("100"));
            PlayerPrefs.SetString("spinwheel4",tempmynumber10.ToString());
            var five=gm.Calculations(PlayerPrefs.GetString("spinwheel4"));
            spinLabels[4].text=CalculationsNewLine(five);

            tempmynumber11=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("35"));
            tempmynumber12=BigInteger.Divide(tempmynumber11,BigInteger.Parse("100"));
            PlayerPrefs.SetString("spinwheel5",tempmynumber12.ToString());
            var six=gm.Calculations(PlayerPrefs.GetString("spinwheel5"));
            spinLabels[5].text=CalculationsNewLine(six);

            tempmynumber13=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("45"));
            tempmynumber14=BigInteger.Divide(tempmynumber13,BigInteger.Parse("100"));
            PlayerPrefs.SetString("spinwheel6",tempmynumber14.ToString());
            var seven=gm.Calculations(PlayerPrefs.GetString("spinwheel6"));
            spinLabels[6].text=CalculationsNewLine(seven);

            tempmynumber15=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("55"));
            tempmynumber16=BigInteger.Divide(tempmynumber15,BigInteger.Parse("100"));
            PlayerPrefs.SetString("spinwheel7",tempmynumber16.ToString());
            var eight=gm.Calculations(PlayerPrefs.GetString("spinwheel7"));
            spinLabels[7].text=CalculationsNewLine(eight);

            // Across slots 0 to 8 the percentages are 100, 2, 5, 15, 25, 35, 45, 55 and 70.
            tempmynumber17=BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("70"));
            tempmynumber18=BigInteger.Divide(tempmynumber17,BigInteger.Parse("100"));
            PlayerPrefs.SetString("spinwheel8",tempmynumber18.ToString());
            var nine=gm.Calculations(PlayerPrefs.GetString("spinwheel8"));
            spinLabels[8].text=CalculationsNewLine(nine);
        }

    }
    /// <summary>
    /// Puts each character of givenValue on its own line, so "25K" becomes 2, 5 and K on three
    /// lines for the narrow slot labels. Strings of 1 to 10 characters are split this way. An empty
    /// string, or one longer than 10 characters, is returned unchanged on a single line.
    /// </summary>
    public string CalculationsNewLine(string givenValue)
    {
        // The length is stored in a BigInteger field, and the comparisons below work against int
        // literals through implicit conversion.
        calculatedvalueOne=givenValue.Length;
        // Each character becomes a one-character string so the branches below can join them with
        // newlines.
        string[] tempDigitsOne=new string[givenValue.Length];
        for(int i=0;i<givenValue.Length;i++)
        {
            tempDigitsOne[i]=givenValue[i].ToString();
        }
        // Each branch joins exactly as many entries as the length it tests, so no index goes past
        // the end of the array.
        if(calculatedvalueOne==1)
        {
            return tempDigitsOne[0];
        }
        else if(calculatedvalueOne==2)
        {
            return tempDigitsOne[0]+"\n"+tempDigitsOne[1];
        }
        else if(calculatedvalueOne==3)
        {
            return tempDigitsOne[0]+"\n"+tempDigitsOne[1]+"\n"+tempDigitsOne[2];
        }
        else if(calculatedvalueOne==4)
        {
            return tempDigitsOne[0]+"\n"+tempDigitsOne[1]+"\n"+tempDigitsOne[2]+"\n"+tempDigitsOne[3];
        }
         else if(calculatedvalueOne==5)
        {
            return tempDigitsOne[0]+"\n"+tempDigitsOne[1]+"\n"+tempDigitsOne[2]+"\n"+tempDigitsOne[3]+"\n"+tempDigitsOne[4];
        }
        else if(calculatedvalueOne==6)
        {
            return tempDigitsOne[0]+"\n"+tempDigitsOne[1]+"\n"+tempDigitsOne[2]+"\n"+tempDigitsOne[3]+"\n"+tempDigitsOne[4]+"\n"+tempDigitsOne[5];
        }
        else if(calculatedvalueOne==7)
        {
            return tempDigitsOne[0]+"\n"+tempDigitsOne[1]+"\n"+tempDigitsOne[2]+"\n"+tempDigitsOne[3]+"\n"+tempDigitsOne[4]+"\n"+tempDigitsOne[5]+"\n"+tempDigitsOne[6];
        }
        else if(calculatedvalueOne==8)
        {
            return tempDigitsOne[0]+"\n"+tempDigitsOne[1]+"\n"+tempDigitsOne[2]+"\n"+tempDigitsOne[3]+"\n"+tempDigitsOne[4]+"\n"+tempDigitsOne[5]+"\n"+tempDigitsOne[6]+"\n"+tempDigitsOne[7];
        }
        else if(calculatedvalueOne==9)
        {
            return tempDigitsOne[0]+"\n"+tempDigitsOne[1]+"\n"+tempDigitsOne[2]+"\n"+tempDigitsOne[3]+"\n"+tempDigitsOne[4]+"\n"+tempDigitsOne[5]+"\n"+tempDigitsOne[6]+"\n"+tempDigitsOne[7]+"\n"+tempDigitsOne[8];
        }
        else if(calculatedvalueOne==10)
        {
            return tempDigitsOne[0]+"\n"+tempDigitsOne[1]+"\n"+tempDigitsOne[2]+"\n"+tempDigitsOne[3]+"\n"+tempDigitsOne[4]+"\n"+tempDigitsOne[5]+"\n"+tempDigitsOne[6]+"\n"+tempDigitsOne[7]+"\n"+tempDigitsOne[8]+"\n"+tempDigitsOne[9];
        }
        else
        {
            return givenValue;
        }
    }
	/// <summary>
	/// Starts a spin by choosing the landing slot and the number of turns up front. The coroutine
	/// only animates toward that precomputed angle and then pays based on itemNumber.
	/// </summary>
	public void spinButton()
	{
		// A second spin is refused while one is running or while either result popup (normal or
		// bonus) is open. This keeps itemNumber and the payout from being overwritten mid-spin.
		if(!spinning&&!gm.spinObjectPopup.activeSelf&&!gm.spinObjectBonusPopup.activeSelf)
		{
			// Integer Random.Range leaves out the upper bound, so randomTime is 1, 2 or 3, and
			// itemNumber is a valid index from 0 to prize.Count - 1.
			randomTime = UnityEngine.Random.Range(1, 4);
			itemNumber = UnityEngine.Random.Range(0, prize.Count);

			// The total rotation is whole turns plus the chosen slot's offset. With randomTime 2,
			// itemNumber 3 and 40 degrees per slot, maxAngle is 720 + 120 = 840.
			float maxAngle = 360*randomTime +(itemNumber*anglePerItem);

			// The duration is 5, 10 or 15 timer units. The coroutine advances its timer at twice
			// Time.deltaTime, so this is about 2.5, 5 or 7.5 seconds.
			StartCoroutine(SpinTheWheel(5*randomTime, maxAngle));
			// Swaps the button objects so the spin control appears inactive until
			// waitforspinObject restores it.
			active.SetActive(false);
			Deactive.SetActive(true);
		}
	}
    /// <summary>
    /// Refreshes the spin count label every frame from the totalspins key, so changes saved
    /// elsewhere show up without being pushed here.
    /// </summary>
    void Update()
    {
        totalSpinsCount.text="Spins X "+PlayerPrefs.GetInt("totalspins").ToString();
    }
    /// <summary>
    /// Animates the rotation toward maxAngle over the given time, sets the exact final angle, then
    /// pays the prize for itemNumber. Payout uses either fixed amounts or the stored percentage
    /// amounts, depending on the currentlevel6 flag.
    /// </summary>
    IEnumerator SpinTheWheel (float time, float maxAngle)
	{
		// StartCoroutine runs this method up to its first yield before returning, so spinning is
		// already true when spinButton finishes. A second press in the same frame is refused.
		spinning = true;
		
		float timer = 0.0f;
		float startAngle = transform.eulerAngles.z;
		// Subtracting the starting z makes the final z come out as -(turns * 360 + itemNumber *
		// anglePerItem) wherever the last spin stopped. A target of 840 ends at -840, the same
		// orientation as -120.
		maxAngle = maxAngle - startAngle;

		// A fresh curve is chosen for each spin, so the easing varies while the landing slot stays
		// fixed.
		int animationCurveNumber = UnityEngine.Random.Range(0, animationCurves.Count);

        while(timer < time)
        {
			//to calculate rotation
			float angle = maxAngle * animationCurves[animationCurveNumber].Evaluate(timer / time);
			transform.eulerAngles = new Vector3(0.0f , 0.0f , -(angle + startAngle));
			// The timer runs at twice real time, which halves how long the loop lasts in seconds.
			timer += Time.deltaTime*2;
			// Yielding 0 resumes the loop on the next frame.
			yield return 0;
		}

		// The loop exits with timer/time just below 1, so this line sets the exact angle that the
		// itemNumber payout assumes.
		transform.eulerAngles = new Vector3(0.0f , 0.0f , -(maxAngle + startAngle));
		spinning = false;

        if(PlayerPrefs.GetInt("currentlevel6")!=1)
        {
            // The payout follows the prize value stored at the landed slot. A value outside 10 to
            // 90 in steps of 10 pays nothing, but the popup still opens afterwards.
            if(prize[itemNumber] == 10)
            {
                // gamescore and FBIscore get the same amount. Each is read as a decimal string,
                // added as a BigInteger, and written back as a string.
                tempvalue=BigInteger.Parse("500")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore",tempvalue.ToString());
                tempvalue1=BigInteger.Parse("500")+BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore",tempvalue1.ToString());

                // Scores of up to six characters are shown as they are. Longer ones go through
                // gm.Calculations for a shorter form.
                if(PlayerPrefs.GetString("gamescore").Length<=6)
                {
                    gm.gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
                }   
                else
                {
                    gm.gameScoreLabel.text="$ "+gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                totalEarnedValue.text="you earned $ 500";
            }
            else if (prize[itemNumber] == 20)
            {
                tempvalue=BigInteger.Parse("25000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore",tempvalue.ToString());
                tempvalue1=BigInteger.Parse("25000")+BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore",tempvalue1.ToString());

                if(PlayerPrefs.GetString("gamescore").Length<=6)
                {
                    gm.gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
                }   
                else
                {
                    gm.gameScoreLabel.text="$ "+gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                 
                totalEarnedValue.text="you earned $ 25K";
            }
            else if (prize[itemNumber] == 30)
            {
                tempvalue=BigInteger.Parse("5000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore",tempvalue.ToString());
                tempvalue1=BigInteger.Parse("5000")+BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore",tempvalue1.ToString());

                if(PlayerPrefs.GetString("gamescore").Length<=6)
                {
                    gm.gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
                }   
                else
                {
                    gm.gameScoreLabel.text="$ "+gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                totalEarnedValue.text="you earned $ 5K";
            }
            else if (prize[itemNumber] == 40)
            {
                tempvalue=BigInteger.Parse("50000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore",tempvalue.ToString());
                tempvalue1=BigInteger.Parse("50000")+BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore",tempvalue1.ToString());

                if(PlayerPrefs.GetString("gamescore").Length<=6)
                {
                    gm.gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
                }   
                else
                {
                    gm.gameScoreLabel.text="$ "+gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                totalEarnedValue.text="you earned $ 50K";
            }
             else if (prize[itemNumber] == 50)
            {
                tempvalue=BigInteger.Parse("1000000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore",tempvalue.ToString());
                tempvalue1=BigInteger.Parse("1000000")+BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore",tempvalue1.ToString());

                if(PlayerPrefs.GetString("gamescore").Length<=6)
                {
                    gm.gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
                }   
                else
                {
                    gm.gameScoreLabel.text="$ "+gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                totalEarnedValue.text="you earned $ 1M";
            }
              else if (prize[itemNumber] == 60)
            {
                tempvalue=BigInteger.Parse("15000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore",tempvalue.ToString());
                tempvalue1=BigInteger.Parse("15000")+BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore",tempvalue1.ToString());

                if(PlayerPrefs.GetString("gamescore").Length<=6)
                {
                    gm.gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
                }   
                else
                {
                    gm.gameScoreLabel.text="$ "+gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                 
                totalEarnedValue.text="you earned $ 15K";
            }
            else if (prize[itemNumber] == 70)
            {
                tempvalue=BigInteger.Parse("500000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore",tempvalue.ToString());
                tempvalue1=BigInteger.Parse("500000")+BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore",tempvalue1.ToString());

                if(PlayerPrefs.GetString("gamescore").Length<=6)
                {
                    gm.gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
                }   
                else
                {
                    gm.gameScoreLabel.text="$ "+gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                 
                totalEarnedValue.text="you earned $ 500K";
            }
            else if (prize[itemNumber] == 80)
            {
                tempvalue=BigInteger.Parse("100000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore",tempvalue.ToString());
                tempvalue1=BigInteger.Parse("100000")+BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore",tempvalue1.ToString());

                if(PlayerPrefs.GetString("gamescore").Length<=6)
                {
                    gm.gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
                }   
                else
                {
                    gm.gameScoreLabel.text="$ "+gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                 
                totalEarnedValue.text="you earned $ 100K";
            }
            else if (prize[itemNumber] == 90)
            {
                tempvalue=BigInteger.Parse("2000")+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore",tempvalue.ToString());
                tempvalue1=BigInteger.Parse("2000")+BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore",tempvalue1.ToString());

                if(PlayerPrefs.GetString("gamescore").Length<=6)
                {
                    gm.gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
                }   
                else
                {
                    gm.gameScoreLabel.text="$ "+gm.Calculations(PlayerPrefs.GetString("gamescore"));
                } 
                 
                totalEarnedValue.text="you earned $ 2K";
            }
            // The result popup appears one second later, after the final angle is set and both
            // scores are saved.
            StartCoroutine(waitforspinObject(1));
            gm.audio.Stop();
            
        }
        else
        {
            // In percentage mode, the amounts come from the spinwheel keys that OnEnable writes.
            // OnEnable must already have run with currentlevel6 set to 1, otherwise the keys may
            // not hold parseable numbers. Prize 10 reads spinwheel0, 90 reads spinwheel1, and so
            // on down to 20, which reads spinwheel8.
            if(prize[itemNumber] == 10)
            {
                tempvalue=BigInteger.Parse(PlayerPrefs.GetString("spinwheel0"))+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore",tempvalue.ToString());
                tempvalue1=BigInteger.Parse(PlayerPrefs.GetString("spinwheel0"))+BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore",tempvalue1.ToString());

                if(PlayerPrefs.GetString("gamescore").Length<=6)
                {
                    gm.gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
                }   
                else
                {
                    gm.gameScoreLabel.text="$ "+gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // In this mode the earned text always goes through gm.Calculations, with no
                // six-character check, unlike the score label above.
                totalEarnedValue.text="you earned $ "+gm.Calculations(PlayerPrefs.GetString("spinwheel0"));
            }
            else if (prize[itemNumber] == 90)
            {
                tempvalue=BigInteger.Parse(PlayerPrefs.GetString("spinwheel1"))+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore",tempvalue.ToString());
                tempvalue1=BigInteger.Parse(PlayerPrefs.GetString("spinwheel1"))+BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore",tempvalue1.ToString());

                if(PlayerPrefs.GetString("gamescore").Length<=6)
                {
                    gm.gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
                }   
                else
                {
                    gm.gameScoreLabel.text="$ "+gm.Calculations(PlayerPrefs.GetString("gamescore"));
                } 
                totalEarnedValue.text="you earned $ "+gm.Calculations(PlayerPrefs.GetString("spinwheel1"));
            }
            else if (prize[itemNumber] == 80)
            {
                tempvalue=BigInteger.Parse(PlayerPrefs.GetString("spinwheel2"))+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore",tempvalue.ToString());
                tempvalue1=BigInteger.Parse(PlayerPrefs.GetString("spinwheel2"))+BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore",tempvalue1.ToString());

                if(PlayerPrefs.GetString("gamescore").Length<=6)
                {
                    gm.gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
                }   
                else
                {
                    gm.gameScoreLabel.text="$ "+gm.Calculations(PlayerPrefs.GetString("gamescore"));
                } 
                totalEarnedValue.text="you earned $ "+gm.Calculations(PlayerPrefs.GetString("spinwheel2"));
            }
            else if (prize[itemNumber] == 70)
            {
                tempvalue=BigInteger.Parse(PlayerPrefs.GetString("spinwheel3"))+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore",tempvalue.ToString());
                tempvalue1=BigInteger.Parse(PlayerPrefs.GetString("spinwheel3"))+BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore",tempvalue1.ToString());

                if(PlayerPrefs.GetString("gamescore").Length<=6)
                {
                    gm.gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
                }   
                else
                {
                    gm.gameScoreLabel.text="$ "+gm.Calculations(PlayerPrefs.GetString("gamescore"));
                } 
                totalEarnedValue.text="you earned $ "+gm.Calculations(PlayerPrefs.GetString("spinwheel3"));
            }
            else if (prize[itemNumber] == 60)
            {
                tempvalue=BigInteger.Parse(PlayerPrefs.GetString("spinwheel4"))+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore",tempvalue.ToString());
                tempvalue1=BigInteger.Parse(PlayerPrefs.GetString("spinwheel4"))+BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore",tempvalue1.ToString());

                if(PlayerPrefs.GetString("gamescore").Length<=6)
                {
                    gm.gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
                }   
                else
                {
                    gm.gameScoreLabel.text="$ "+gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text="you earned $ "+gm.Calculations(PlayerPrefs.GetString("spinwheel4"));
            }
             else if (prize[itemNumber] == 50)
            {
                tempvalue=BigInteger.Parse(PlayerPrefs.GetString("spinwheel5"))+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore",tempvalue.ToString());
                tempvalue1=BigInteger.Parse(PlayerPrefs.GetString("spinwheel5"))+BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore",tempvalue1.ToString());

                if(PlayerPrefs.GetString("gamescore").Length<=6)
                {
                    gm.gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
                }   
                else
                {
                    gm.gameScoreLabel.text="$ "+gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text="you earned $ "+gm.Calculations(PlayerPrefs.GetString("spinwheel5"));
            }
             else if (prize[itemNumber] == 40)
            {
                tempvalue=BigInteger.Parse(PlayerPrefs.GetString("spinwheel6"))+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore",tempvalue.ToString());
                tempvalue1=BigInteger.Parse(PlayerPrefs.GetString("spinwheel6"))+BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore",tempvalue1.ToString());

                if(PlayerPrefs.GetString("gamescore").Length<=6)
                {
                    gm.gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
                }   
                else
                {
                    gm.gameScoreLabel.text="$ "+gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text="you earned $ "+gm.Calculations(PlayerPrefs.GetString("spinwheel6"));
            }
             else if (prize[itemNumber] == 30)
            {
                tempvalue=BigInteger.Parse(PlayerPrefs.GetString("spinwheel7"))+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore",tempvalue.ToString());
                tempvalue1=BigInteger.Parse(PlayerPrefs.GetString("spinwheel7"))+BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore",tempvalue1.ToString());

                if(PlayerPrefs.GetString("gamescore").Length<=6)
                {
                    gm.gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
                }   
                else
                {
                    gm.gameScoreLabel.text="$ "+gm.Calculations(PlayerPrefs.GetString("gamescore"));
                } 
                totalEarnedValue.text="you earned $ "+gm.Calculations(PlayerPrefs.GetString("spinwheel7"));
            }
             else if (prize[itemNumber] == 20)
            {
                tempvalue=BigInteger.Parse(PlayerPrefs.GetString("spinwheel8"))+BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore",tempvalue.ToString());
                tempvalue1=BigInteger.Parse(PlayerPrefs.GetString("spinwheel8"))+BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore",tempvalue1.ToString());

                if(PlayerPrefs.GetString("gamescore").Length<=6)
                {
                    gm.gameScoreLabel.text="$ "+PlayerPrefs.GetString("gamescore");
                }   
                else
                {
                    gm.gameScoreLabel.text="$ "+gm.Calculations(PlayerPrefs.GetString("gamescore"));
                } 
                totalEarnedValue.text="you earned $ "+gm.Calculations(PlayerPrefs.GetString("spinwheel8"));
            }
            // Same one-second delay as in fixed mode. This branch leaves gm.audio running.
            StartCoroutine(waitforspinObject(1));
           
        }
        
	}
    /// <summary>
    /// Plays the sound, waits the given number of seconds, then opens the result popup (the bonus
    /// one for a spin from the bonus popup) and swaps the spin button back. spinButton stays
    /// blocked while either result popup (spinObjectPopup or spinObjectBonusPopup) is open.
    /// </summary>
    IEnumerator waitforspinObject(float wait)
    {
         gm.audio.Play();
        yield return new WaitForSeconds(wait);
        // The popup is chosen after the wait, based on whether luckySpinBonusPopup is open at that
        // moment, not when the spin started.
        if(gm.luckySpinBonusPopup.activeSelf)
        {
            gm.spinObjectBonusPopup.SetActive(true);
        }
        else
        {
            gm.spinObjectPopup.SetActive(true);
        }
        active.SetActive(true);
        Deactive.SetActive(false);
    }
}
