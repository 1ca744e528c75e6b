/*
 * Writes the received AdMob ad type to Unity's console log and does nothing else.
 */
using UnityEngine;
using Prime31;

public partial class GameManager : MonoBehaviour
{
	private void dismissingScreenEvent(AdMobAdType adType)
		{
		Debug.Log("dismissingScreenEvent: " + adType);
	}

}
