using UnityEngine;
using System.Collections;

	/// <summary>
	/// This script just deactivate the 'active' object and activate the 'deactive' one, and back again after 2 seconds
	/// This script is accocunted for the shifting of Active and Deactivated Bonus wheel images to give a more interactive feel in FBI mode.
	/// </summary>
public class spinbonusBtnActDeActFBI : MonoBehaviour {

		public GameObject active;
		public GameObject deactive;
		public UILabel timerlabel;
		private int showtimer;
		/// <summary>
		/// Same swap as the one-second version but over two seconds; show counts the label down
		/// from 2 each second until the coroutine cancels it.
		/// </summary>
		void OnEnable()
		{
			deactive.SetActive(true);
			active.SetActive(false);
			
			StartCoroutine(moonActivate(2));
			InvokeRepeating("show",1,1);
			showtimer=2;
		}
		IEnumerator moonActivate(float wait) 
		{
			yield return new WaitForSeconds(wait);
			deactive.SetActive(false);
			active.SetActive(true);
			CancelInvoke("show");
			// Resets the label to the starting count of 2 so it reads right on the next enable.
			timerlabel.text="2";
		}
		void show()
		{
			showtimer--;
			timerlabel.text=showtimer.ToString();
		}
}
