/*
 * Turns this object's SpriteRenderer on or off; Berns and NoBerns rely on Start having run first.
 */
using UnityEngine;

public class Berning : MonoBehaviour {

	SpriteRenderer BR;
	public void Berns() {
		BR.enabled = true;
	}
	public void NoBerns() {
		BR.enabled = false;
	}
	// Use this for initialization
	void Start () {
		BR = GetComponent<SpriteRenderer>();
	}
}
