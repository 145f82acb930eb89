/*
 * Carries one public flag, set by the example and tests, on the Player object.
 */
using UnityEngine;

public class Lol : MonoBehaviour {
	public bool SHowIbAd;
}
