/*
 * Keeps hit points for four structures in PlayerPrefs and shows each one's state through its
 * animation and colliders. Start loads the saved values. Update then clamps, animates, saves and
 * resizes every frame, so code that changes HP only has to write the array.
 */
using UnityEngine;
using UnityEngine.UI;


public class BildStockabe : MonoBehaviour {
    public int[] HP = { 50, 50, 50, 50 };

    public Animator[] Bildings = new Animator[4];

	public BoxCollider wall;
	public BoxCollider wall2;

	public BoxCollider Tower1;
	public BoxCollider Towr2;
	public BoxCollider W1;
    public BoxCollider W2;
    public BoxCollider T1;
    public BoxCollider T2;

	public int[] MAXHP = new int[2];
	public int[] HPBonus = new int[2];

	/// <summary>
	/// Set while a building stands and cleared once Destroy plays, so the collapse animation starts
	/// once per fall. A building loaded at 0 HP never sets it and stays on Falled.
	/// </summary>
	private bool[] Onece = new bool[4];
	// Use this for initialization
	void Start () {
		HPBonus[0] = PlayerPrefs.GetInt("HPBonus0");
		HPBonus[1] = PlayerPrefs.GetInt("HPBonus1");
        // Saved values replace the default 50s; a key that was never saved reads as 0, which
        // counts as destroyed.
        HP[0] = PlayerPrefs.GetInt("HP0");
        HP[1] = PlayerPrefs.GetInt("HP1");
        HP[2] = PlayerPrefs.GetInt("HP2");
        HP[3] = PlayerPrefs.GetInt("HP3");
        for (int i = 0; i < 4; i++) {
            if(HP[i] <= 0) {
                Bildings[i].Play("Falled", 0);  
            }
        }
    }
	
	// Update is called once per frame
	void Update () {
        for (int i = 0; i < 4; i++) {
            if (HP[i] < 0) {
                HP[i] = 0;
            }
            // Stay is replayed on every frame while HP is positive.
            if (HP[i] > 0) {
                Onece[i] = true;
                Bildings[i].Play("Stay", 0);
            }
            if (HP[i] <= 0 && Onece[i]) {
                Bildings[i].Play("Destroy", 0);
                Onece[i] = false;
            }
        }
		// MAXHP covers only slots 0 and 1 and is rebuilt each frame from the bonuses read once in
		// Start.
		MAXHP[0] = 50 + HPBonus[0];
		MAXHP[1] = 50 + HPBonus[1];
        PlayerPrefs.SetInt("HP0", HP[0]);
        PlayerPrefs.SetInt("HP1", HP[1]);
        PlayerPrefs.SetInt("HP2", HP[2]);
        PlayerPrefs.SetInt("HP3", HP[3]);

        // Slots 0 and 1 drive the walls and slots 2 and 3 the towers. Shrinking both colliders to
        // zero takes a fallen structure out of collisions, and positive HP restores the fixed
        // sizes.
        if(HP[0] <= 0) {
            wall.size = new Vector3(0f, 0f, 0f);
            W1.size = new Vector3(0f, 0f, 0f);
		}
		if(HP[0] > 0) {
			wall.size = new Vector3(0.27f, 0.8f, 1f);
            W1.size = new Vector3(0.23f, 0.55f, 1f);
        }
		
        if(HP[1] <= 0) {
			wall2.size = new Vector3(0f, 0f, 0f);
            W2.size = new Vector3(0f, 0f, 0f);
        }
		if(HP[1] > 0) {
			wall2.size = new Vector3(0.27f, 0.8f, 1f);
            W2.size = new Vector3(0.23f, 0.55f, 1f);
        }
        if(HP[2] <= 0) {
			Tower1.size = new Vector3(0f, 0f, 0f);
            T1.size = new Vector3(0f, 0f, 0f);
        }
		if(HP[2] > 0) {
			Tower1.size = new Vector3(0.32f, 0.32f, 1f);
            T1.size = new Vector3(0.25f, 0.2f, 1f);
        }
        if(HP[3] <= 0) {
			Towr2.size = new Vector3(0f, 0f, 0f);
            T2.size = new Vector3(0f, 0f, 0f);
        }
		if(HP[3] > 0) {
			Towr2.size = new Vector3(0.32f, 0.32f, 1f);
            T2.size = new Vector3(0.25f, 0.2f, 1f);
        }
        
	}
	public void Bild() {

	}
}
