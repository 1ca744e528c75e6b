/*
 * Moves its object up at 0.25 units per second, shows the saved bonusvalue with a dollar sign
 * every frame, and destroys the object after one second.
 */
using UnityEngine;

public class destroythisobject1 : MonoBehaviour
{
	public UILabel perclick;

	private void Start()
	{
		InvokeRepeating("myobject1", 1f, 1f);
	}

	private void myobject1()
	{
		Object.Destroy(base.gameObject);
	}

	private void Update()
	{
		base.transform.Translate(Vector3.up * Time.deltaTime * 0.25f);
		perclick.text = "$ " + PlayerPrefs.GetInt("bonusvalue");
	}
}
