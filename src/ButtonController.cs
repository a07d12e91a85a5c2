/*
 * Exposes the object assigned to it and reads Input anew on each access to report presses of keys
 * a, b and c.
 */
using UnityEngine;

public class ButtonController : MonoBehaviour {

	public GameObject currentGameObject;

	public bool pressedButtonA { get { return Input.GetKeyDown ("a"); } }
	public bool pressedButtonB { get { return Input.GetKeyDown ("b"); } }
	public bool pressedButtonC { get { return Input.GetKeyDown ("c"); } }

	public GameObject getCurrentGameObject () {
		return currentGameObject;
	}
}
