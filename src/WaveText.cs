using UnityEngine;
using UnityEngine.UI;

public class WaveText : MonoBehaviour {

    public Wave wave;
    Text waveN;
	void Awake () {
        waveN = GetComponent<Text>();
    }
	
	// Update is called once per frame
	void Update () {
        // Shows the same wave number as Wave, with its own "Wave : " label.
        waveN.text = "Wave : " + wave.wavenum;
	}
}
