/*
 * Plays a click and shrinks the button and its direct children to 95% on ButtonDown; ButtonUp
 * divides by 0.95 to restore them, so the two calls must come in pairs or the scale drifts.
 */
using UnityEngine;


public class ButtonsScript : MonoBehaviour {
	public AudioClip Click;
	public float volume;
	// Use this for initialization
	void Start () {
		// ButtonDown plays this added source, so it has nothing to play if it runs before Start.
		gameObject.AddComponent<AudioSource>();
		gameObject.GetComponent<AudioSource>().clip = Click;
		gameObject.GetComponent<AudioSource>().volume = volume;
	}
	public void ButtonDown() {
		gameObject.GetComponent<AudioSource>().Play();
        transform.localScale = new Vector3(transform.localScale.x * 0.95f, transform.localScale.y * 0.95f, transform.localScale.z);
        foreach (Transform t in transform) {
            t.localScale = new Vector3(t.localScale.x * 0.95f, t.localScale.y * 0.95f, t.localScale.z);
        }
	}
	public void ButtonUp() {
		transform.localScale = new Vector3(transform.localScale.x / 0.95f, transform.localScale.y / 0.95f, transform.localScale.z);
        foreach (Transform t in transform) {
            t.localScale = new Vector3(t.localScale.x / 0.95f, t.localScale.y / 0.95f, t.localScale.z);
        }
	}
}
