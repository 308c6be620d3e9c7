/*
 * Lets the player spend level points on four stat bonuses held in playerActions.Bonus (index 0
 * speed, 1 damage, 2 punch, 3 stamin) and draws each bonus as a twelve-segment bar. Update closes
 * the improvement panel whenever playerActions.Dummy is false and recolours the bars from the
 * current bonus values every frame. ImprovmentScreen toggles the panel. Each Improve method spends
 * one point and then writes all four bonuses and the point count to PlayerPrefs. Every player
 * action here is gated on playerActions.Dummy being true.
 */
using UnityEngine;
using UnityEngine.UI;

public class Dummy : MonoBehaviour
{
    public GameObject ImproveScreen;
    public PlayerActions playerActions;
    /// <summary>
    /// True means the panel is closed and the next ImprovmentScreen call opens it; false means it
    /// is open.
    /// </summary>
    bool Opende;

    /// <summary>
    /// Update writes all twelve entries of each of these arrays (indices 0 to 11), so each array
    /// needs twelve images assigned.
    /// </summary>
    public Image[] Speed = new Image[12];
    public Image[] Damege = new Image[12];
    public Image[] Punch = new Image[12];
    public Image[] Stamin = new Image[12];

    void Update()
    {
        // Leaving the dummy hides the panel and sets the flag so that the next toggle opens it
        // again.
        if (playerActions.Dummy == false)
        {
            ImproveScreen.SetActive(false);
            Opende = true;
        }
        
        // A bonus of exactly 1 means no points are spent, so the bar is skipped and its segment
        // colours are left untouched; a segment that passes none of the tests below also keeps
        // whatever colour it already had.
        if (playerActions.Bonus[0] > 1)
        {
            for (int i = 1; i < 13; i++)
            {
                // Bonus starts at 1 and each point adds 0.1, so (Bonus - 1) * 10 is roughly the
                // points spent, e.g. Bonus 1.5 gives 5 and lights segments 1 to 4. Tiers sit 12
                // apart up to 60, so each full set of 12 points moves a segment to
                // the next colour.
                if (i + 60 < (playerActions.Bonus[0] - 1) * 10) Speed[i - 1].color = new Color(1f, 1f, 0.5f);
                else if (i + 48 < (playerActions.Bonus[0] - 1) * 10) Speed[i - 1].color = new Color(1f, 0.5f, 1f);
                else if (i + 36 < (playerActions.Bonus[0] - 1) * 10) Speed[i - 1].color = new Color(0.5f, 1f, 1f);
                else if (i + 24 < (playerActions.Bonus[0] - 1) * 10) Speed[i - 1].color = new Color(0.5f, 0.5f, 1f);
                else if (i + 12 < (playerActions.Bonus[0] - 1) * 10) Speed[i - 1].color = new Color(1f, 0.5f, 0.5f);
                else if (i < (playerActions.Bonus[0] - 1) * 10) Speed[i - 1].color = new Color(0.5f, 1f, 0.5f);
            }
        }
        // Damage bar from Bonus[1] with the same tier ladder. For example, Bonus 2.5 gives 15:
        // segments 1 and 2 pass i + 12 < 15 and take the second tier colour (1, 0.5, 0.5), while
        // segments 3 to 12 pass only i < 15 and take the first tier colour (0.5, 1, 0.5).
        if (playerActions.Bonus[1] > 1)
        {
            for (int i = 1; i < 13; i++)
            {
                if (i + 60 < (playerActions.Bonus[1] - 1) * 10) Damege[i - 1].color = new Color(1f, 1f, 0.5f);
                else if (i + 48 < (playerActions.Bonus[1] - 1) * 10) Damege[i - 1].color = new Color(1f, 0.5f, 1f);
                else if (i + 36 < (playerActions.Bonus[1] - 1) * 10) Damege[i - 1].color = new Color(0.5f, 1f, 1f);
                else if (i + 24 < (playerActions.Bonus[1] - 1) * 10) Damege[i - 1].color = new Color(0.5f, 0.5f, 1f);
                else if (i + 12 < (playerActions.Bonus[1] - 1) * 10) Damege[i - 1].color = new Color(1f, 0.5f, 0.5f);
                else if (i < (playerActions.Bonus[1] - 1) * 10) Damege[i - 1].color = new Color(0.5f, 1f, 0.5f);
            }
        }
        // Punch bar from Bonus[2], with the same thresholds and colours.
        if (playerActions.Bonus[2] > 1)
        {
            for (int i = 1; i < 13; i++)
            {
                if (i + 60 < (playerActions.Bonus[2] - 1) * 10) Punch[i - 1].color = new Color(1f, 1f, 0.5f);
                else if (i + 48 < (playerActions.Bonus[2] - 1) * 10) Punch[i - 1].color = new Color(1f, 0.5f, 1f);
                else if (i + 36 < (playerActions.Bonus[2] - 1) * 10) Punch[i - 1].color = new Color(0.5f, 1f, 1f);
                else if (i + 24 < (playerActions.Bonus[2] - 1) * 10) Punch[i - 1].color = new Color(0.5f, 0.5f, 1f);
                else if (i + 12 < (playerActions.Bonus[2] - 1) * 10) Punch[i - 1].color = new Color(1f, 0.5f, 0.5f);
                else if (i < (playerActions.Bonus[2] - 1) * 10) Punch[i - 1].color = new Color(0.5f, 1f, 0.5f);
            }
        }
        // Stamin bar from Bonus[3], with the same thresholds and colours.
        if (playerActions.Bonus[3] > 1)
        {
            for (int i = 1; i < 13; i++)
            {
                if (i + 60 < (playerActions.Bonus[3] - 1) * 10) Stamin[i - 1].color = new Color(1f, 1f, 0.5f);
                else if (i + 48 < (playerActions.Bonus[3] - 1) * 10) Stamin[i - 1].color = new Color(1f, 0.5f, 1f);
                else if (i + 36 < (playerActions.Bonus[3] - 1) * 10) Stamin[i - 1].color = new Color(0.5f, 1f, 1f);
                else if (i + 24 < (playerActions.Bonus[3] - 1) * 10) Stamin[i - 1].color = new Color(0.5f, 0.5f, 1f);
                else if (i + 12 < (playerActions.Bonus[3] - 1) * 10) Stamin[i - 1].color = new Color(1f, 0.5f, 0.5f);
                else if (i < (playerActions.Bonus[3] - 1) * 10) Stamin[i - 1].color = new Color(0.5f, 1f, 0.5f);
            }
        }
    }

    /// <summary>
    /// Toggles the panel only while at the dummy; elsewhere the call does nothing, and Update keeps
    /// the panel hidden.
    /// </summary>
    public void ImprovmentScreen()
    {
        if (playerActions.Dummy == true)
        {
            if (Opende == true)
            {
                ImproveScreen.SetActive(true);
                Opende = false;
            }
            else
            {
                ImproveScreen.SetActive(false);
                Opende = true;
            }
        }
    }
    /// <summary>
    /// When at the dummy with at least one point left, spends one LevelPoint for +0.1 on Bonus[0];
    /// with no points nothing changes, but the save below still runs.
    /// </summary>
    public void ImproveSpeed()
    {
        if(playerActions.Dummy == true)
        {
            if(playerActions.LevelPoint > 0)
            {
                playerActions.LevelPoint--;
                playerActions.Bonus[0] += 0.1f;
            }
        }
        // All four bonuses and the point count are written on every call, not only the changed
        // one, so the stored set always matches playerActions. LevelPoint is stored with SetFloat,
        // like the bonuses.
        PlayerPrefs.SetFloat("BonusSpeed", playerActions.Bonus[0]);
        PlayerPrefs.SetFloat("BonusDamage", playerActions.Bonus[1]);
        PlayerPrefs.SetFloat("BonusPunch", playerActions.Bonus[2]);
        PlayerPrefs.SetFloat("BonusStamin", playerActions.Bonus[3]);
        PlayerPrefs.SetFloat("LevelPoint", playerActions.LevelPoint);

    }

    /// <summary>
    /// Same as ImproveSpeed, but the point goes to Bonus[1]; the same five keys are written.
    /// </summary>
    public void ImproveDamage()
    {
        if (playerActions.Dummy == true)
        {
            if (playerActions.LevelPoint > 0)
            {
                playerActions.LevelPoint--;
                playerActions.Bonus[1] += 0.1f;
            }
        }
        PlayerPrefs.SetFloat("BonusSpeed", playerActions.Bonus[0]);
        PlayerPrefs.SetFloat("BonusDamage", playerActions.Bonus[1]);
        PlayerPrefs.SetFloat("BonusPunch", playerActions.Bonus[2]);
        PlayerPrefs.SetFloat("BonusStamin", playerActions.Bonus[3]);
        PlayerPrefs.SetFloat("LevelPoint", playerActions.LevelPoint);
    }

    /// <summary>
    /// Same as ImproveSpeed, but the point goes to Bonus[2].
    /// </summary>
    public void ImprovePunch()
    {
        if (playerActions.Dummy == true)
        {
            if (playerActions.LevelPoint > 0)
            {
                playerActions.LevelPoint--;
                playerActions.Bonus[2] += 0.1f;
            }
        }
        PlayerPrefs.SetFloat("BonusSpeed", playerActions.Bonus[0]);
        PlayerPrefs.SetFloat("BonusDamage", playerActions.Bonus[1]);
        PlayerPrefs.SetFloat("BonusPunch", playerActions.Bonus[2]);
        PlayerPrefs.SetFloat("BonusStamin", playerActions.Bonus[3]);
        PlayerPrefs.SetFloat("LevelPoint", playerActions.LevelPoint);
    }

    /// <summary>
    /// Same as ImproveSpeed, but the point goes to Bonus[3].
    /// </summary>
    public void ImproveStamin()
    {
        if (playerActions.Dummy == true)
        {
            if (playerActions.LevelPoint > 0)
            {
                playerActions.LevelPoint--;
                playerActions.Bonus[3] += 0.1f;
            }
        }
        PlayerPrefs.SetFloat("BonusSpeed", playerActions.Bonus[0]);
        PlayerPrefs.SetFloat("BonusDamage", playerActions.Bonus[1]);
        PlayerPrefs.SetFloat("BonusPunch", playerActions.Bonus[2]);
        PlayerPrefs.SetFloat("BonusStamin", playerActions.Bonus[3]);
        PlayerPrefs.SetFloat("LevelPoint", playerActions.LevelPoint);
    }
}
