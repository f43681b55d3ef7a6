/*
 * Holds one ship button's locked state, which Program prints from IsLocked.
 */
using UnityEngine;

public class PlayerButton : MonoBehaviour {
	public bool IsLocked;
}
