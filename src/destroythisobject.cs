/*
 * Moves its object up at 0.75 units per second and destroys it after 0.4 seconds.
 */
using UnityEngine;

public class destroythisobject : MonoBehaviour
{
	private void Start()
	{
		InvokeRepeating("myobject1", 0.4f, 0.4f);
	}

	private void myobject1()
	{
		Object.Destroy(base.gameObject);
	}

	private void Update()
	{
		base.transform.Translate(Vector3.up * Time.deltaTime * 0.75f);
	}
}
