/*
 * Destroys its game object one second after it starts.
 */
using UnityEngine;

public class destroythisobject3 : MonoBehaviour
{
	private void Start()
	{
		Invoke("myobject1", 1f);
	}

	private void myobject1()
	{
		Object.Destroy(base.gameObject);
	}
}
