/*
 * Shows or hides the event button, its grayed-out version, a popup and another object based on
 * PlayerPrefs flags. It keeps those flags current from a UTC time fetched over HTTP. Start fetches
 * once, then a one-second repeating tick refetches about every minute. Each fetch runs a coroutine
 * that splits the response text into pieces to get the year, month, day and hour. That coroutine
 * writes the 'eventStarted', 'timeremain' and 'donotmatchrewardonce' keys, and Awake and Update
 * read them back to choose which objects are active, so PlayerPrefs is the only state the two
 * halves share.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class phpInteraction : MonoBehaviour {
	
	/// <summary>
	/// Shown while the event is running; eventGray takes its place when the player qualifies but
	/// the event is not running.
	/// </summary>
	public GameObject eventObject;
	public GameObject eventGray;
	/// <summary>
	/// Hidden once 'donotmatchrewardonce' is 1; nothing here turns it back on.
	/// </summary>
	public GameObject eventPar;
	/// <summary>
	/// Shown at most once, because 'EventLivePopupprefs' is set to 1 right after it is activated.
	/// </summary>
	public GameObject EventLivePopup;
	
	/// <summary>
	/// These hold the results of each split stage in CheckfetchTimeList and are overwritten on
	/// every fetch. Later stages index into earlier ones, so their order matters.
	/// </summary>
	public string[] tempvaluestrings;
	public string[] tempvaluestrings1;
	public string[] tempvaluestrings2;
	public string[] tempvaluestrings3;
	public string[] tempvaluestrings4;
	public string[] tempvaluestrings5;
	public string[] tempvaluestrings6;
	
	/// <summary>
	/// Counts one-second ticks since the last fetch and is reset to 0 after each refetch.
	/// </summary>
	private int oneMinuteTimer = 0;
	
	
	/// <summary>
	/// Sets the first visibility before the first frame, using flags saved by earlier sessions;
	/// Update repeats the same choice every frame.
	/// </summary>
	void Awake()
	{
		if( PlayerPrefs.GetInt("donotmatchrewardonce") == 1)	
		{
			eventPar.SetActive(false);	
		}		
		
		// A player qualifies by a prestige level above 1 or by 'currentlevel3' being 1, and only
		// while 'donotmatchrewardonce' is still 0. Both branches then behave the same way.
		if( PlayerPrefs.GetInt("prestigelevel")>1 && PlayerPrefs.GetInt("donotmatchrewardonce") == 0)
		{
			if( PlayerPrefs.GetInt("eventStarted") ==  1)
			{
				if( PlayerPrefs.GetInt("EventLivePopupprefs") ==  0)
				{
					EventLivePopup.SetActive(true);
					PlayerPrefs.SetInt("EventLivePopupprefs",1);
				}
				eventObject.SetActive(true);
				eventGray.SetActive(false);
			}
			else
			{
				eventObject.SetActive(false);
				eventGray.SetActive(true);
			}
		}
		else if( PlayerPrefs.GetInt("currentlevel3") ==  1 && PlayerPrefs.GetInt("donotmatchrewardonce") == 0)
		{
			if( PlayerPrefs.GetInt("eventStarted") ==  1)
			{
				if( PlayerPrefs.GetInt("EventLivePopupprefs") ==  0)
				{
					EventLivePopup.SetActive(true);
					PlayerPrefs.SetInt("EventLivePopupprefs",1);
				}
				eventObject.SetActive(true);
				eventGray.SetActive(false);
			}
			else
			{
				eventObject.SetActive(false);
				eventGray.SetActive(true);
			}
		}
		else
		{
			eventObject.SetActive(false);
			eventGray.SetActive(false);
		}
		

	}
	
	void Start () {
		fetchTimeList();
		// The first tick comes 1 second after Start, then one every second.
		InvokeRepeating("callEveryMinute",1f,1f);
	}
	
	
	void callEveryMinute()
	{
		oneMinuteTimer++;
		
		// Ticks arrive at about 1, 2, 3... seconds, so the counter passes 60 on the 61st tick and
		// a refetch happens roughly every 61 seconds.
		if(oneMinuteTimer > 60)
		{
			fetchTimeList();
			oneMinuteTimer=0;
		}
	}
	
	void fetchTimeList()
	{
		StartCoroutine("CheckfetchTimeList");
		
	}

	IEnumerator CheckfetchTimeList()
	{
		string url = "http://worldclockapi.com/api/json/utc/now";

		WWW check = new WWW(url); //create a WWW object for the link

		// Suspends the coroutine until the download has finished, so check.text holds the whole
		// response.
		yield return check;
		
		Debug.Log(check.text);
		string fromtheserver = check.text;
		
		
		// The response is split on commas and only field 1 is used below; each later stage splits
		// one piece further and trims it.
		tempvaluestrings = fromtheserver.Split(','); //split data from their respective commas

		//Each data is then stored in a separate array; trim function will remove whitespaces
		for(int i=0; i<tempvaluestrings.Length; i++)	{ tempvaluestrings[i] = tempvaluestrings[i].Trim();}
			
		// Field 1 split on ':' and then its piece 1 split on 'T' gives the date in piece 0.
		// Splitting that on '-' puts the year, month and day in tempvaluestrings3[0..2].
		tempvaluestrings1 = tempvaluestrings[1].Split(':');

		//Each data is then stored in a separate array; trim function will remove whitespaces
		for(int i=0; i<tempvaluestrings1.Length; i++)	{ tempvaluestrings1[i] = tempvaluestrings1[i].Trim();}

		tempvaluestrings2 = tempvaluestrings1[1].Split('T');

		//Each data is then stored in a separate array; trim function will remove whitespaces
		for(int i=0; i<tempvaluestrings2.Length; i++)	{ tempvaluestrings2[i] = tempvaluestrings2[i].Trim();}
					
		tempvaluestrings3 = tempvaluestrings2[0].Split('-');

		//Each data is then stored in a separate array; trim function will remove whitespaces
		for(int i=0; i<tempvaluestrings3.Length; i++)	{ tempvaluestrings3[i] = tempvaluestrings3[i].Trim();}
	
	
		// The same field 1 is split on 'T' separately; its piece 2 split on ':' gives the hour in
		// tempvaluestrings5[0], which the last-day countdown reads.
		tempvaluestrings4 = tempvaluestrings[1].Split('T');

		//Each data is then stored in a separate array; trim function will remove whitespaces
		for(int i=0; i<tempvaluestrings4.Length; i++)	{ tempvaluestrings4[i] = tempvaluestrings4[i].Trim();}
		
		tempvaluestrings5 = tempvaluestrings4[2].Split(':');

		//Each data is then stored in a separate array; trim function will remove whitespaces
		for(int i=0; i<tempvaluestrings5.Length; i++)	{ tempvaluestrings5[i] = tempvaluestrings5[i].Trim();}
		
		tempvaluestrings6 = tempvaluestrings5[1].Split('Z');

		//Each data is then stored in a separate array; trim function will remove whitespaces
		for(int i=0; i<tempvaluestrings6.Length; i++)	{ tempvaluestrings6[i] = tempvaluestrings6[i].Trim();}
		
		
		// The year, then the month, then the day range must all match for the event to be live;
		// any mismatch clears 'eventStarted'.
		if(tempvaluestrings3[0].Contains("2018"))
		{
			
			if(int.Parse(tempvaluestrings3[1]) == 6)
			{
			
				if(int.Parse(tempvaluestrings3[2]) >= 22 && int.Parse(tempvaluestrings3[2]) <= 28)
				{
						// Each day inside the range sets a day count one lower than the day
						// before, from 6 DAYS on the first day to 1 DAY on the day before the
						// last.
						if(int.Parse(tempvaluestrings3[2]) == 22)
						{
							PlayerPrefs.SetString("timeremain","ENDS IN : 6 DAYS");
						}
						if(int.Parse(tempvaluestrings3[2]) == 23)
						{
							PlayerPrefs.SetString("timeremain","ENDS IN : 5 DAYS");
						}
						if(int.Parse(tempvaluestrings3[2]) == 24)
						{
							PlayerPrefs.SetString("timeremain","ENDS IN : 4 DAYS");
						}
						if(int.Parse(tempvaluestrings3[2]) == 25)
						{
							PlayerPrefs.SetString("timeremain","ENDS IN : 3 DAYS");
						}
						if(int.Parse(tempvaluestrings3[2]) == 26)
						{
							PlayerPrefs.SetString("timeremain","ENDS IN : 2 DAYS");
						}
						if(int.Parse(tempvaluestrings3[2]) == 27)
						{
							PlayerPrefs.SetString("timeremain","ENDS IN : 1 DAY");
						}
						if(int.Parse(tempvaluestrings3[2]) == 28)
						{
							// On the last day the label counts hours instead: hour h gives 24 - h
							// HRS, so hour 0 shows 24 HRS and hour 23 shows 1 HR.
							if(int.Parse(tempvaluestrings5[0])== 0)
							{
								PlayerPrefs.SetString("timeremain","ENDS IN : 24 HRS");
							}
							if(int.Parse(tempvaluestrings5[0])== 1)
							{
								PlayerPrefs.SetString("timeremain","ENDS IN : 23 HRS");
							}
							if(int.Parse(tempvaluestrings5[0])== 2)
							{
								PlayerPrefs.SetString("timeremain","ENDS IN : 22 HRS");
							}
							if(int.Parse(tempvaluestrings5[0])== 3)
							{
								PlayerPrefs.SetString("timeremain","ENDS IN : 21 HRS");
							}
							if(int.Parse(tempvaluestrings5[0])== 4)
							{
								PlayerPrefs.SetString("timeremain","ENDS IN : 20 HRS");
							}
							if(int.Parse(tempvaluestrings5[0])== 5)
							{
								PlayerPrefs.SetString("timeremain","ENDS IN : 19 HRS");
							}
							if(int.Parse(tempvaluestrings5[0])== 6)
							{
								PlayerPrefs.SetString("timeremain","ENDS IN : 18 HRS");
							}
							if(int.Parse(tempvaluestrings5[0])== 7)
							{
								PlayerPrefs.SetString("timeremain","ENDS IN : 17 HRS");
							}
							if(int.Parse(tempvaluestrings5[0])== 8)
							{
								PlayerPrefs.SetString("timeremain","ENDS IN : 16 HRS");
							}
							if(int.Parse(tempvaluestrings5[0])== 9)
							{
								PlayerPrefs.SetString("timeremain","ENDS IN : 15 HRS");
							}
							if(int.Parse(tempvaluestrings5[0])== 10)
							{
								PlayerPrefs.SetString("timeremain","ENDS IN : 14 HRS");
							}
							if(int.Parse(tempvaluestrings5[0])== 11)
							{
								PlayerPrefs.SetString("timeremain","ENDS IN : 13 HRS");
							}
							if(int.Parse(tempvaluestrings5[0])== 12)
							{
								PlayerPrefs.SetString("timeremain","ENDS IN : 12 HRS");
							}
							if(int.Parse(tempvaluestrings5[0])== 13)
							{
								PlayerPrefs.SetString("timeremain","ENDS IN : 11 HRS");
							}
							if(int.Parse(tempvaluestrings5[0])== 14)
							{
								PlayerPrefs.SetString("timeremain","ENDS IN : 10 HRS");
							}
							if(int.Parse(tempvaluestrings5[0])== 15)
							{
								PlayerPrefs.SetString("timeremain","ENDS IN : 9 HRS");
							}
							if(int.Parse(tempvaluestrings5[0])== 16)
							{
								PlayerPrefs.SetString("timeremain","ENDS IN : 8 HRS");
							}
							if(int.Parse(tempvaluestrings5[0])== 17)
							{
								PlayerPrefs.SetString("timeremain","ENDS IN : 7 HRS");
							}
							if(int.Parse(tempvaluestrings5[0])== 18)
							{
								PlayerPrefs.SetString("timeremain","ENDS IN : 6 HRS");
							}
							if(int.Parse(tempvaluestrings5[0])== 19)
							{
								PlayerPrefs.SetString("timeremain","ENDS IN : 5 HRS");
							}
							if(int.Parse(tempvaluestrings5[0])== 20)
							{
								PlayerPrefs.SetString("timeremain","ENDS IN : 4 HRS");
							}
							
							if(int.Parse(tempvaluestrings5[0])== 21)
							{
								PlayerPrefs.SetString("timeremain","ENDS IN : 3 HRS");
							}
							if(int.Parse(tempvaluestrings5[0])== 22)
							{
								PlayerPrefs.SetString("timeremain","ENDS IN : 2 HRS");
							}
							if(int.Parse(tempvaluestrings5[0])== 23)
							{
								PlayerPrefs.SetString("timeremain","ENDS IN : 1 HR");
							}
						}
						
						// Set on every fetch that lands inside the range, including the first one,
						// which is how the event turns on.
						PlayerPrefs.SetInt("eventStarted",1);
				}
				else
				{
					
					// Same month but outside the day range: if the event had been running, it is
					// marked finished for good, which stops Awake and Update from ever showing it
					// again.
					if(	PlayerPrefs.GetInt("eventStarted") == 1)
					{
					PlayerPrefs.SetInt("donotmatchrewardonce",1);
					}
					
					
					PlayerPrefs.SetInt("eventStarted",0);
				}
			}
			else
			{
			
				// A different month or year only clears 'eventStarted' and never sets the finished
				// flag.
				PlayerPrefs.SetInt("eventStarted",0);
			}
		}
		else
		{
			
				PlayerPrefs.SetInt("eventStarted",0);
		}
		
	
		// Hides eventPar in the same session the finished flag gets set, matching what Awake does
		// on later launches.
		if( PlayerPrefs.GetInt("donotmatchrewardonce") == 1)	
		{
				eventPar.SetActive(false);	
		}
		
	}
	
	
	

	// Update is called once per frame
	void Update () {
		
		// Re-evaluated every frame, so a change made by the fetch coroutine shows up without a
		// reload.
		if( PlayerPrefs.GetInt("prestigelevel")>1 && PlayerPrefs.GetInt("donotmatchrewardonce") == 0)
		{
			if( PlayerPrefs.GetInt("eventStarted") ==  1)
			{
				if( PlayerPrefs.GetInt("EventLivePopupprefs") ==  0)
				{
					EventLivePopup.SetActive(true);
					PlayerPrefs.SetInt("EventLivePopupprefs",1);
				}
				eventObject.SetActive(true);
				eventGray.SetActive(false);
			}
			else
			{
				eventObject.SetActive(false);
				eventGray.SetActive(true);
			}
		}
		else if( PlayerPrefs.GetInt("currentlevel3") ==  1 && PlayerPrefs.GetInt("donotmatchrewardonce") == 0)
		{
			if( PlayerPrefs.GetInt("eventStarted") ==  1)
			{
				if( PlayerPrefs.GetInt("EventLivePopupprefs") ==  0)
				{
					EventLivePopup.SetActive(true);
					PlayerPrefs.SetInt("EventLivePopupprefs",1);
				}
				eventObject.SetActive(true);
				eventGray.SetActive(false);
			}
			else
			{
				eventObject.SetActive(false);
				eventGray.SetActive(true);
			}
		}
		else
		{
			eventObject.SetActive(false);
			eventGray.SetActive(false);
		}
		
	}
	
	
	
}
