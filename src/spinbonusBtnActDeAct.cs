using UnityEngine;
using System.Collections;

	/// <summary>
	/// This script just deactivate the 'active' object and activate the 'deactive' one, and back again after 1 second
	/// This script is accocunted for the shifting of Active and Deactivated Bonus wheel images to give a more interactive feel.
	/// </summary>
public class spinbonusBtnActDeAct : MonoBehaviour {

		public GameObject active;
		public GameObject deactive;
		public UILabel timerlabel;
		private int showtimer;

        /// <summary>
        /// Shows the deactive image at once and swaps back after one second; show counts the label
        /// down each second until the coroutine cancels it.
        /// </summary>
        void OnEnable()
		{
			deactive.SetActive(true);
			active.SetActive(false);
			
			StartCoroutine(moonActivate(1));
			InvokeRepeating("show",1,1);
			showtimer=1;
		}
		IEnumerator moonActivate(float wait) 
		{
			yield return new WaitForSeconds(wait);
			deactive.SetActive(false);
			active.SetActive(true);
			CancelInvoke("show");
			// Resets the label to the starting count so it reads right the next time the object is
			// enabled.
			timerlabel.text="1";
		}
		void show()
		{
			showtimer--;
			timerlabel.text=showtimer.ToString();
		}
}
