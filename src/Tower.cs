/*
 * Each frame, scales a health bar's width straight from HPTower; at zero or below it zeroes the
 * bar, moves a lose screen to y 60 and sets Lose.
 */
using UnityEngine;
using UnityEngine.UI;

public class Tower : MonoBehaviour{

    public Transform HealthLine;
    public float HPTower = 1000;
    public Transform LoseScreen;
    public bool Lose;
    void Start(){
	}
	
	// Update is called once per frame
	void Update (){
        HealthLine.localScale = new Vector2(HPTower, HealthLine.localScale.y);
        if (HPTower <= 0) {
            HealthLine.localScale = new Vector2(0, HealthLine.localScale.y);
            LoseScreen.localPosition = new Vector3(LoseScreen.localPosition.x, 60f, 70);
            Lose = true;
        }
        // Wave clears Lose on restart, which returns the screen to y 660.
        if (!Lose)
        {
            LoseScreen.localPosition = new Vector3(LoseScreen.localPosition.x, 660f, 70);
        }
	}
}
