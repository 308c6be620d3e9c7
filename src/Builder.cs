/*
 * Manages two buildings, each backed by a pair of HP entries in BildStockabe and paid for from
 * inventory.Resurs[0]. Build1/Build2 create a building with both of its entries at 240 HP,
 * Repair1/Repair2 restore both entries to the shared maximum, and Upgrade1/Upgrade2 add 80 to its
 * HP bonus and raise its item level. Update swaps each building's locked and built panels based on
 * Locks, shows bonuses and repair prices, and colours any price red when Resurs[0] is short. Every
 * change is written to PlayerPrefs right away.
 */
using UnityEngine;
using UnityEngine.UI;

public class Builder : MonoBehaviour {

    public Inventory inventory;
    public BildStockabe bildStockBald;
    public PlayerActions playerActions;

    public int[] NeedTo = new int[] { 80, 80, 40, 40 };

    public Text[] NeedToT = new Text[6];
    public Text[] ButtonT = new Text[6];
    public Text[] BonusT = new Text[4];
    /// <summary>
    /// 0 until a building has been built, then 1; loaded in Start and saved by Build1/Build2.
    /// </summary>
    public int[] Locks = new int[2];

    /// <summary>
    /// Building k (0 or 1) shows panels k and k + 2 while unbuilt, and panels k + 4 and k + 6 once
    /// built.
    /// </summary>
    public GameObject[] LockGO = new GameObject[(8)];
	// Use this for initialization
	void Start ()
    {
        Locks[0] = PlayerPrefs.GetInt("Lock0");
        Locks[1] = PlayerPrefs.GetInt("Lock1");
    }

    // Update is called once per frame
    void Update () {
        // Upgrade prices are reset to 40 every frame, so values set in the inspector for these two
        // entries are replaced.
        NeedTo[2] = 40;
        NeedTo[3] = 40;
        if (Locks[0]== 0)
        {
            LockGO[0].SetActive(true);
            LockGO[2].SetActive(true);
            LockGO[4].SetActive(false);
            LockGO[6].SetActive(false);
        }
        else 
        {
            LockGO[0].SetActive(false);
            LockGO[2].SetActive(false);
            LockGO[4].SetActive(true);
            LockGO[6].SetActive(true);

        }

        if (Locks[1] == 0)
        {
            LockGO[1].SetActive(true);
            LockGO[3].SetActive(true);
            LockGO[5].SetActive(false);
            LockGO[7].SetActive(false);
        }
        else
        {
            LockGO[1].SetActive(false);
            LockGO[3].SetActive(false);
            LockGO[5].SetActive(true);
            LockGO[7].SetActive(true);
        }

        // Each building's bonus is shown twice, in BonusT 2k and 2k + 1.
        BonusT[0].text = "+" + bildStockBald.HPBonus[0];
        BonusT[1].text = "+" + bildStockBald.HPBonus[0];
        BonusT[2].text = "+" + bildStockBald.HPBonus[1];
        BonusT[3].text = "+" + bildStockBald.HPBonus[1];
        // The repair price is the combined missing HP of both entries divided by 8, rounded down.
        // With MAXHP 240 and HP 200 and 180, (480 − 380) / 8 = 12.
        NeedToT[4].text = "" + ((bildStockBald.MAXHP[0] * 2 - bildStockBald.HP[0] - bildStockBald.HP[1]) / 8);
        NeedToT[5].text = "" + ((bildStockBald.MAXHP[1] * 2 - bildStockBald.HP[2] - bildStockBald.HP[3]) / 8);

        for (int i = 0; i < 4; i++)
        {
            NeedToT[i].text = "" + NeedTo[i];
            if (inventory.Resurs[0] < NeedTo[i])
            {
                NeedToT[i].color = new Color (0.8f, 0, 0);
                ButtonT[i].color = new Color(0.8f, 0, 0);
            }
            else
            {
                NeedToT[i].color = new Color(0.31f, 0.216f, 0.118f);
                ButtonT[i].color = new Color (0.31f, 0.216f, 0.118f);
            }
        }
        // Uses the same repair formula as the text above, so the price and its colour stay in
        // step.
        if(inventory.Resurs[0] < (bildStockBald.MAXHP[0] * 2 - bildStockBald.HP[0] - bildStockBald.HP[1]) / 8)
        {
            NeedToT[4].color = new Color(0.8f, 0, 0);
            ButtonT[4].color = new Color(0.8f, 0, 0);
        }
        else
        {
            NeedToT[4].color = new Color(0.31f, 0.216f, 0.118f);
            ButtonT[4].color = new Color(0.31f, 0.216f, 0.118f);
        }
        if(inventory.Resurs[0] < (bildStockBald.MAXHP[1] * 2 - bildStockBald.HP[2] - bildStockBald.HP[3]) / 8)
        {
            NeedToT[5].color = new Color(0.8f, 0, 0);
            ButtonT[5].color = new Color(0.8f, 0, 0);
        }
        else
        {
            NeedToT[5].color = new Color(0.31f, 0.216f, 0.118f);
            ButtonT[5].color = new Color(0.31f, 0.216f, 0.118f);
        }
        for (int i = 0; i < 4; i++)
        {
            NeedToT[i].text = "" + NeedTo[i];
        }
	}
    public void Build1()
    {
        if (inventory.Resurs[0] >= NeedTo[0])
        {
            inventory.Resurs[0] -= NeedTo[0];
            // Both entries start at a fixed 240, not at MAXHP.
            bildStockBald.HP[0] = 240;
            bildStockBald.HP[1] = 240;
            Locks[0] = 1;
            PlayerPrefs.SetInt("Lock0", Locks[0]);
            PlayerPrefs.SetInt("HP0", bildStockBald.HP[0]);
            PlayerPrefs.SetInt("HP1", bildStockBald.HP[1]);
        }
    }

    public void Build2()
    {
        if (inventory.Resurs[0] >= NeedTo[1])
        {
            inventory.Resurs[0] -= NeedTo[1];
            bildStockBald.HP[2] = 240;
            bildStockBald.HP[3] = 240;
            Locks[1] = 1;
            PlayerPrefs.SetInt("Lock1", Locks[1]);
            PlayerPrefs.SetInt("HP2", bildStockBald.HP[2]);
            PlayerPrefs.SetInt("HP3", bildStockBald.HP[3]);
        }
    }

    public void Repair1()
    {
        // The second condition blocks a free repair: less than 8 missing HP in total rounds to a
        // price of 0, and nothing is restored.
        if (inventory.Resurs[0] >= ((bildStockBald.MAXHP[0] * 2 - bildStockBald.HP[0] - bildStockBald.HP[1]) / 8) && (bildStockBald.MAXHP[0] * 2 - bildStockBald.HP[0] - bildStockBald.HP[1]) / 8 > 0)
        {
            inventory.Resurs[0] -= (bildStockBald.MAXHP[0] * 2 - bildStockBald.HP[0] - bildStockBald.HP[1]) / 8;
            // Both entries of building 1 share MAXHP[0], just as building 2's entries share
            // MAXHP[1].
            bildStockBald.HP[0] = bildStockBald.MAXHP[0];
            bildStockBald.HP[1] = bildStockBald.MAXHP[0];
            PlayerPrefs.SetInt("HP1", bildStockBald.HP[1]);
            PlayerPrefs.SetInt("HP0", bildStockBald.HP[0]);
        }
    }

    public void Repair2()
    {
        if (inventory.Resurs[0] >= ((bildStockBald.MAXHP[1] * 2 - bildStockBald.HP[2] - bildStockBald.HP[3]) / 8) && ((bildStockBald.MAXHP[1] * 2 - bildStockBald.HP[2] - bildStockBald.HP[3]) / 8) > 0)
        {
            inventory.Resurs[0] -= (bildStockBald.MAXHP[1] * 2 - bildStockBald.HP[2] - bildStockBald.HP[3]) / 8;
            bildStockBald.HP[2] = bildStockBald.MAXHP[1];
            bildStockBald.HP[3] = bildStockBald.MAXHP[1];
            PlayerPrefs.SetInt("HP2", bildStockBald.HP[2]);
            PlayerPrefs.SetInt("HP3", bildStockBald.HP[3]);
        }
    }

    public void Upgrade1()
    {
        if (inventory.Resurs[0] >= NeedTo[2])
        {
            // ItemsLevel slots 14 and 15 hold the two buildings' levels.
            inventory.ItemsLevel[14]++;
            inventory.Resurs[0] -= NeedTo[2];
            bildStockBald.HPBonus[0] += 80;
            PlayerPrefs.SetInt("HPBonus0", bildStockBald.HPBonus[0]);
            PlayerPrefs.SetInt("ItemsLevel"+14, inventory.ItemsLevel[14]);
        }
    }
    public void Upgrade2()
    {
        if (inventory.Resurs[0] >= NeedTo[3])
        {
            inventory.ItemsLevel[15]++;
            inventory.Resurs[0] -= NeedTo[3];
            bildStockBald.HPBonus[1] += 80;
            PlayerPrefs.SetInt("HPBonus1", bildStockBald.HPBonus[1]);
            PlayerPrefs.SetInt("ItemsLevel" + 15, inventory.ItemsLevel[15]);
        }
    }
}
