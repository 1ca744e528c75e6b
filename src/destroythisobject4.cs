/*
 * Destroys its game object two seconds after it starts.
 */
using UnityEngine;

public class destroythisobject4 : MonoBehaviour
{
	private void Start()
	{
		Invoke("myobject1", 2f);
	}

	private void myobject1()
	{
		Object.Destroy(base.gameObject);
	}
}
