/*
 * Holds the wave number, saved in PlayerPrefs, and switches EnemySpawn.GS between Interruption and
 * Wave. A click on this object during Interruption starts a wave and fills EnemySpawn's counters,
 * and Update ends the wave when Enemysalive reaches zero. After the tower is lost, RestartB and
 * RestartAds only raise flags, and Update then resets tower HP and state: after a one-second wait
 * with the wave rolled back, or at once after showing a rewarded ad with the wave kept. The first
 * wave end or restart on a save without the tutorial key also switches the tutorial on, once.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class Wave : MonoBehaviour {
    public Tutorial tutorial;
    public GameObject AdButton;
    public Text loseText;
    public Text WaveNumber;
    public float wavenum = 1;
    public Tower tower;
    public EnemySpawn EnemySpawn;
    public bool Restart = false;
    public bool ADSrestart = false;
    public float WaitingForRestart = 1;
    public GameObject WAVESTARTED;
    /// <summary>
    /// 1 until the first wave end or restart on a save without this key, then 0 and stored, so the
    /// tutorial is switched on only once.
    /// </summary>
    int FirstVaveinGame = 1;
    public float x =1;
	// Use this for initialization
	void Start () {
        // GetFloat gives 0 when the key is missing, so 0 is read as no saved progress and becomes
        // wave 1.
        wavenum  = PlayerPrefs.GetFloat("wavenum");
        if (wavenum == 0)
        {
            wavenum = 1;
        }
        FirstVaveinGame = PlayerPrefs.GetInt("FirstVaveinGame", 1);
	}

    /// <summary>
    /// Sets a flag only while the tower is lost; Update performs the reset when it next runs.
    /// </summary>
    public void RestartAds() {
        if (tower.Lose)
        {
            ADSrestart = true;
        }
    }
    /// <summary>
    /// Also only raises a flag; Update waits WaitingForRestart seconds before it resets.
    /// </summary>
    public void RestartB() {
        if (tower.Lose)
        {
            Restart = true;
        }
    }
	// Update is called once per frame
    void Update () {
        if (EnemySpawn.GS == EnemySpawn.GameStates.Interruption) {
            WAVESTARTED.SetActive(false);
        }
        else
        {
            WAVESTARTED.SetActive(true);
        }
        WaveNumber.text = "Wave:"+wavenum;
        if (Advertisement.IsReady("rewardedVideo"))
        {
            AdButton.SetActive(true);
        }
        else {
            AdButton.SetActive(false);
        }
        // The text rounds down to a multiple of 10, e.g. wave 23 shows 20; wave 10 and below show
        // 1.
        if (wavenum > 10)
        {
            loseText.text = "You can watch ad and retry THIS wave or return to the " + (wavenum - wavenum % 10) + " wave.";
        }
        else {
            loseText.text = "You can watch ad and retry THIS wave or return to the " + 1 + " wave.";
        }
        if (Restart)
        {
            // Counts down from 1 s across frames; the reset below runs on the frame it reaches
            // zero, and the timer goes back to 1 for the next loss.
            if (WaitingForRestart > 0)
            WaitingForRestart-=Time.deltaTime;
            if (WaitingForRestart <= 0)
            {
                tower.HPTower = 1000;
                // Rolls back to a multiple of 5: wave 27 becomes 25, wave 25 stays 25, and waves
                // up to 5 become 1.
                if (wavenum > 5)
                {
                    wavenum -= wavenum % 5;
                }
                else {
                    wavenum = 1;
                }
                EnemySpawn.GS = EnemySpawn.GameStates.Interruption;
                WaitingForRestart = 1;
                tower.Lose = false;
                Restart = false;
                PlayerPrefs.SetFloat("wavenum", wavenum);

                if (FirstVaveinGame == 1)
                {
                    tutorial.tutorial = true;
                    FirstVaveinGame = 0;
                    PlayerPrefs.SetInt("FirstVaveinGame",FirstVaveinGame);
                }
            }

        }
        // Retries the same wave: the reset runs in the same frame as Advertisement.Show, does not
        // depend on how the ad ends, and saves wavenum unchanged.
        if (ADSrestart)
        {
            Advertisement.Show("rewardedVideo");
                tower.HPTower = 1000;
                EnemySpawn.GS = EnemySpawn.GameStates.Interruption;
                WaitingForRestart = 1;
                tower.Lose = false;
                ADSrestart = false;
                PlayerPrefs.SetFloat("wavenum", wavenum);

                if (FirstVaveinGame == 1)
                {
                    tutorial.tutorial = true;
                    FirstVaveinGame = 0;
                    PlayerPrefs.SetInt("FirstVaveinGame", FirstVaveinGame);
                }
            
        }
        // Once Enemysalive, lowered by each enemy's Death, reaches zero, the wave number advances,
        // tower HP refills and progress is saved.
        if (EnemySpawn.GS == EnemySpawn.GameStates.Wave) {
            if (EnemySpawn.Enemysalive <= 0) {
                EnemySpawn.GS = EnemySpawn.GameStates.Interruption;
                wavenum++;
                tower.HPTower = 1000;
                PlayerPrefs.SetFloat("wavenum", wavenum);
                if (FirstVaveinGame == 1)
                {
                    tutorial.tutorial = true;
                    FirstVaveinGame = 0;
                    PlayerPrefs.SetInt("FirstVaveinGame", FirstVaveinGame);
                }
            }
        }
    }

    /// <summary>
    /// Unity calls this when a mouse press and release both land on this object's collider; clicks
    /// while a wave runs are ignored.
    /// </summary>
    void OnMouseUpAsButton() {
        if (EnemySpawn.GS == EnemySpawn.GameStates.Interruption) {
            StartWave();
        }
    }

    void StartWave() {
        EnemySpawn.GS = EnemySpawn.GameStates.Wave;

        // Example, wave 2: EnemysNeed 13 and Enemysalive 12, with EnemysSpawned starting at 1.
        EnemySpawn.EnemysNeed = 7 + wavenum * 3;
        EnemySpawn.Enemysalive = 6 + wavenum * 3;
        EnemySpawn.EnemysSpawned = 1;
        // Each of the four spawn points gets its counter reset to 1 and SpawnZ to 10 before Need
        // sets the per-point targets.
        EnemySpawn.SpawnedFrom[0] = 1;
        EnemySpawn.SpawnedFrom[1] = 1;
        EnemySpawn.SpawnedFrom[2] = 1;
        EnemySpawn.SpawnedFrom[3] = 1;
        EnemySpawn.SpawnZ[0] = 10;
        EnemySpawn.SpawnZ[1] = 10;
        EnemySpawn.SpawnZ[2] = 10;
        EnemySpawn.SpawnZ[3] = 10;
        Need();
    }
    /// <summary>
    /// Waves 1 to 4 are fixed; later waves add 3 per full cycle of four, and the remainder picks
    /// which points get 3 more or 3 fewer, so each wave raises one point by 3 in turn. Subtracting
    /// the remainder first keeps the float division exact. Example: wave 9 has 9 % 4 = 1, so (9 -
    /// 1) / 4 * 3 = 6 and the targets are 10, 10, 10 and 7; wave 10 gives 10 at all four.
    /// </summary>
    void Need() {

        if (wavenum == 1)
        {
            EnemySpawn.NeedFrom[0] = 4;
            EnemySpawn.NeedFrom[1] = 4;
            EnemySpawn.NeedFrom[2] = 4;
            EnemySpawn.NeedFrom[3] = 1;
        }else if (wavenum == 2)
        {
            EnemySpawn.NeedFrom[0] = 4;
            EnemySpawn.NeedFrom[1] = 4;
            EnemySpawn.NeedFrom[2] = 4;
            EnemySpawn.NeedFrom[3] = 4;
        }
        else if (wavenum == 3)
        {
            EnemySpawn.NeedFrom[0] = 7;
            EnemySpawn.NeedFrom[1] = 4;
            EnemySpawn.NeedFrom[2] = 4;
            EnemySpawn.NeedFrom[3] = 4;
        }
        else if (wavenum == 4)
        {
            EnemySpawn.NeedFrom[0] = 7;
            EnemySpawn.NeedFrom[1] = 7;
            EnemySpawn.NeedFrom[2] = 4;
            EnemySpawn.NeedFrom[3] = 4;
        }
        else if (wavenum % 4 == 1)
        {
            EnemySpawn.NeedFrom[0] = 4 + (wavenum - 1) / 4 * 3;
            EnemySpawn.NeedFrom[1] = 4 + (wavenum - 1) / 4 * 3;
            EnemySpawn.NeedFrom[2] = 4 + (wavenum - 1) / 4 * 3;
            EnemySpawn.NeedFrom[3] = 4 + (wavenum - 1) / 4 * 3 - 3;
        }
        else if (wavenum % 4 == 2)
        {
            EnemySpawn.NeedFrom[0] = 4 + (wavenum - 2) / 4 * 3;
            EnemySpawn.NeedFrom[1] = 4 + (wavenum - 2) / 4 * 3;
            EnemySpawn.NeedFrom[2] = 4 + (wavenum - 2) / 4 * 3;
            EnemySpawn.NeedFrom[3] = 4 + (wavenum - 2) / 4 * 3;
        }
        else if (wavenum % 4 == 3)
        {
            EnemySpawn.NeedFrom[0] = 4 + (wavenum - 3) / 4 * 3 + 3;
            EnemySpawn.NeedFrom[1] = 4 + (wavenum - 3) / 4 * 3;
            EnemySpawn.NeedFrom[2] = 4 + (wavenum - 3) / 4 * 3;
            EnemySpawn.NeedFrom[3] = 4 + (wavenum - 3) / 4 * 3;
        }
        else if (wavenum % 4 == 0)
        {
            EnemySpawn.NeedFrom[0] = 4 + (wavenum - 4) / 4 * 3 + 3;
            EnemySpawn.NeedFrom[1] = 4 + (wavenum - 4) / 4 * 3 + 3;
            EnemySpawn.NeedFrom[2] = 4 + (wavenum - 4) / 4 * 3;
            EnemySpawn.NeedFrom[3] = 4 + (wavenum - 4) / 4 * 3;
        }

    }
}
