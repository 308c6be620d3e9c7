/*
 * Handles crafting, refilling and upgrading four potions and four scrolls, all paid from
 * inventory.Resurs[2]. Each button handler stores an index in WhatBrew, WhatWrite or WhatUp and
 * then calls the shared worker, so the index field must be set before the worker runs. Update
 * recalculates refill and upgrade costs from item levels, colours each unaffordable price red, and
 * swaps an item's lock and craft buttons for upgrade and refill ones once it has been made. Made
 * flags, use counts and bonuses are saved to PlayerPrefs as they change, and the made flags are
 * reloaded in Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class Brew : MonoBehaviour
{
    public Inventory inventory;
    /// <summary>
    /// Index of the potion (0–3) chosen by the last potion button.
    /// </summary>
    int WhatBrew;
    int WhatWrite;
    /// <summary>
    /// Index 0–7 over the eight upgradable items, potions first and then scrolls, matching UpBonus,
    /// UpDur and UpUse, and ItemsLevel offset by 6.
    /// </summary>
    int WhatUp;
    public GameObject[] LockSS = new GameObject[8];
    public GameObject[] CraftBut = new GameObject[8];
    public GameObject[] UpBut = new GameObject[8];
    public GameObject[] RefrechBut = new GameObject[8];
    public Text[] CraftButT = new Text[8];
    public Text[] UpButT = new Text[8];
    public Text[] RefrechButT = new Text[8];
    public Text[] UpBonusT = new Text[8];
    public Text[] UpDurT = new Text[8];
    public Text[] UpUseT = new Text[8];
    /// <summary>
    /// 1 once the item has been made and 0 before; Arsenal reads these to unlock the potion and
    /// scroll entries.
    /// </summary>
    public int[] PotionBrewed = new int[4];
    public int[] ScrollWrited = new int[4];
    public Text[] NeedT = new Text[24];
    /// <summary>
    /// Costs in Resurs[2]: 0–3 brew potions, 4–7 write scrolls, 8–15 refill potions then scrolls,
    /// and 16–23 upgrade all eight. Update overwrites 8–23 from item levels, so only 0–7 keep these
    /// starting values.
    /// </summary>
    int[] Need = new int[] { 80, 80, 80, 80, 80, 80, 80, 80, 80, 80, 80, 80, 80, 80, 80, 80, 50, 50, 50, 50, 50, 50, 50, 50 };
	// Use this for initialization
	void Start ()
    {
		// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh save starts with nothing
		// made; these keys must match those written in BrewPotion and Write.
		for (int i = 0; i < 4; i++)
        {
            PotionBrewed[i] = PlayerPrefs.GetInt("DamagePotion" + i);
            ScrollWrited[i] = PlayerPrefs.GetInt("ScrolWriteed" + i);
        }
	}

    void RefreshPo()
    {
        // Refilling restores the full count of 1 + UpUse and is refused when the count already
        // equals it, so the cost is never paid for a full item.
        if (inventory.Resurs[2] >= Need[WhatBrew + 8] && inventory.PotionUse[WhatBrew] != 1 + inventory.UpUse[WhatBrew])
        {
            inventory.PotionUse[WhatBrew] = 1 + inventory.UpUse[WhatBrew];
            PlayerPrefs.SetInt("PoUse" + WhatBrew, inventory.PotionUse[WhatBrew]);
            inventory.Resurs[2] -= Need[WhatBrew + 8];
        }
    }

    void RefreshScroll()
    {
        // Scrolls read their use bonus from UpUse at offset 4 and their cost from Need at offset
        // 12, the same slots Update fills for items 4–7.
        if (inventory.Resurs[2] >= Need[WhatWrite + 12] && inventory.ScrollUse[WhatWrite] != 1 + inventory.UpUse[WhatWrite + 4])
        {
            inventory.ScrollUse[WhatWrite] = 1 + inventory.UpUse[WhatWrite + 4];
            PlayerPrefs.SetInt("ScrollUse" + WhatWrite, inventory.ScrollUse[WhatWrite]);
            inventory.Resurs[2] -= Need[WhatWrite + 12];
        }
    }

    void UpgradePo(float chanes)
    {
        // The cost check uses the current level. The level rises before the roll, so Update's next
        // pass raises both the refill and upgrade prices for this item.
        if (inventory.Resurs[2] >= Need[WhatUp + 16])
        {
            inventory.ItemsLevel[WhatUp + 6] += 1;
            PlayerPrefs.SetInt("ItemsLevel" + (WhatUp + 6), inventory.ItemsLevel[WhatUp + 6]);
            // The passed-in value is discarded. Integer Random.Range excludes its upper bound and
            // gives 1–999, so about 40% of rolls raise the bonus, 40% the duration and 20%
            // (801–999) the use count.
            chanes = Random.Range(1, 1000);
            if (chanes <= 400)
            {
                inventory.UpBonus[WhatUp] += 1;
                PlayerPrefs.SetInt("UpBonus" + WhatUp, inventory.UpBonus[WhatUp]);
            }
            else if (chanes <= 800)
            {
                inventory.UpDur[WhatUp] += 1;
                PlayerPrefs.SetInt("UpDur" + WhatUp, inventory.UpDur[WhatUp]);
            }
            else
            {
                inventory.UpUse[WhatUp] += 1;
                PlayerPrefs.SetInt("UpUse" + WhatUp, inventory.UpUse[WhatUp]);
            }
            inventory.Resurs[2] -= Need[WhatUp + 16];
        }
    }

    public void RefreshPo0()
    {
        WhatBrew = 0;
        RefreshPo();
    }
    public void RefreshPo1()
    {
        WhatBrew = 1;
        RefreshPo();
    }
    public void RefreshPo2()
    {
        WhatBrew = 2;
        RefreshPo();
    }
    public void RefreshPo3()
    {
        WhatBrew = 3;
        RefreshPo();
    }

    public void RefScroll0()
    {
        WhatWrite = 0;
        RefreshScroll();
    }
    public void RefScroll1()
    {
        WhatWrite = 1;
        RefreshScroll();
    }
    public void RefScroll2()
    {
        WhatWrite = 2;
        RefreshScroll();
    }
    public void RefScroll3()
    {
        WhatWrite = 3;
        RefreshScroll();
    }

    public void UpgRead0()
    {
        WhatUp = 0;
        UpgradePo(1f);
    }
    public void UpgRead1()
    {
        WhatUp = 1;
        UpgradePo(1f);
    }
    public void UpgRead2()
    {
        WhatUp = 2;
        UpgradePo(1f);
    }
    public void UpgRead3()
    {
        WhatUp = 3;
        UpgradePo(1f);
    }
    public void UpgRead4()
    {
        WhatUp = 4;
        UpgradePo(1f);
    }
    public void UpgRead5()
    {
        WhatUp = 5;
        UpgradePo(1f);
    }
    public void UpgRead6()
    {
        WhatUp = 6;
        UpgradePo(1f);
    }
    public void UpgRead7()
    {
        WhatUp = 7;
        UpgradePo(1f);
    }
	
	// Update is called once per frame
	void Update ()
    {
        for (int i = 0; i < 8; i++)
        {
            // Example: at level 2 an upgrade costs 10 + 40 = 50 and a refill costs 5 + 10 = 15.
            Need[i + 16] = 10 + (20 * inventory.ItemsLevel[i + 6]);
            Need[i + 8] = 5 + (5 * inventory.ItemsLevel[i + 6]);
        }
        // Red marks a price the current Resurs[2] cannot pay, and brown marks one it can.
        for (int i = 0; i < 24; i++)
        {
            NeedT[i].text = "" + Need[i];
            if (inventory.Resurs[2] < Need[i])
            {
                NeedT[i].color = new Color (0.8f,0,0);
            }
            else NeedT[i].color = new Color(0.31f, 0.216f, 0.118f);
        }
        for (int i = 0; i < 8; i++)
        {
            UpBonusT[i].text = "+" + inventory.UpBonus[i];
            UpDurT[i].text = "+" + inventory.UpDur[i];
            UpUseT[i].text = "+" + inventory.UpUse[i];
            if (inventory.Resurs[2] < Need[i + 16])
            {
                UpButT[i].color = new Color(0.8f, 0, 0);
            }
            else UpButT[i].color = new Color(0.31f, 0.216f, 0.118f);
            if (inventory.Resurs[2] < Need[i])
            {
                CraftButT[i].color = new Color(0.8f, 0, 0);
            }
            else CraftButT[i].color = new Color(0.31f, 0.216f, 0.118f);
            if (inventory.Resurs[2] < Need[i + 8])
            {
                RefrechButT[i].color = new Color(0.8f, 0, 0);
            }
            else RefrechButT[i].color = new Color(0.31f, 0.216f, 0.118f);
        }

        // Items 0–3 follow PotionBrewed and 4–7 follow ScrollWrited[i - 4]; a made item hides its
        // lock and craft buttons and shows upgrade and refill instead.
        for (int i = 0; i < 8; i++)
        {
            if (i < 4)
            {
                if (PotionBrewed[i] == 1)
                {
                    LockSS[i].SetActive(false);
                    CraftBut[i].SetActive(false);
                    UpBut[i].SetActive(true);
                    RefrechBut[i].SetActive(true);
                }
                else if (PotionBrewed[i] == 0)
                {
                    LockSS[i].SetActive(true);
                    CraftBut[i].SetActive(true);
                    UpBut[i].SetActive(false);
                    RefrechBut[i].SetActive(false);
                }
            }
            else if (ScrollWrited[i - 4] == 1)
            {
                LockSS[i].SetActive(false);
                CraftBut[i].SetActive(false);
                UpBut[i].SetActive(true);
                RefrechBut[i].SetActive(true);
            }
            else if (ScrollWrited[i - 4] == 0)
            {
                LockSS[i].SetActive(true);
                CraftBut[i].SetActive(true);
                UpBut[i].SetActive(false);
                RefrechBut[i].SetActive(false);
            }
        }
	}

    void BrewPotion()
    {
        if (inventory.Resurs[2] >= Need[WhatBrew])
        {
            // Looks through the 3×3 inventory grid for the first empty cell (0) and places the
            // potion there as id WhatBrew + 7, which is Arsenal's index 6 + WhatBrew plus one.
            for (int i = 0; i < 3; i++)
            {
                for (int n = 0; n < 3; n++)
                {
                    if (PotionBrewed[WhatBrew] == 0 && inventory.InventoryCells[i * 3 + n] == 0)
                    {
                        PotionBrewed[WhatBrew] = 1;
                        inventory.InventoryCells[i * 3 + n] = WhatBrew + 7;
                        inventory.PotionUse[WhatBrew] = 1 + inventory.UpUse[WhatBrew];
                        PlayerPrefs.SetInt("PoUse" + WhatBrew, inventory.PotionUse[WhatBrew]);
                        PlayerPrefs.SetInt("DamagePotion" + WhatBrew, PotionBrewed[WhatBrew]);
                    }
                    else Debug.Log("Sos");

                    // Once the flag is set the remaining cells are skipped, so the potion takes
                    // only one cell.
                    if (PotionBrewed[WhatBrew] == 1) break;
                }
                if (PotionBrewed[WhatBrew] == 1) break;
            }
            // With no empty cell the potion is still marked as made and given full uses, but it is
            // not placed in the grid.
            if (PotionBrewed[WhatBrew] == 0)
            {
                PotionBrewed[WhatBrew] = 1;
                inventory.PotionUse[WhatBrew] = 1 + inventory.UpUse[WhatBrew];
                PlayerPrefs.SetInt("PoUse" + WhatBrew, inventory.PotionUse[WhatBrew]);
                PlayerPrefs.SetInt("DamagePotion" + WhatBrew, PotionBrewed[WhatBrew]);
                Debug.Log("NOslots");
            }
            inventory.Resurs[2] -= Need[WhatBrew];
        }
    }

    void Write()
    {
        if (inventory.Resurs[2] >= Need[WhatBrew + 4])
        {
            for (int i = 0; i < 3; i++)
            {
                for (int n = 0; n < 3; n++)
                {
                    if (ScrollWrited[WhatWrite] == 0 && inventory.InventoryCells[i * 3 + n] == 0)
                    {
                        // Scroll ids are WhatWrite + 11, matching Arsenal's index 10 + WhatWrite
                        // plus one.
                        inventory.InventoryCells[i * 3 + n] = WhatWrite + 11;
                        ScrollWrited[WhatWrite] = 1;
                        inventory.ScrollUse[WhatWrite] = 1 + inventory.UpUse[WhatWrite + 4];
                        PlayerPrefs.SetInt("ScrollUse" + WhatWrite, inventory.ScrollUse[WhatWrite]);
                        PlayerPrefs.SetInt("ScrolWriteed" + WhatWrite, ScrollWrited[WhatWrite]);
                    }
                    if (ScrollWrited[WhatWrite] == 1) break;
                }
                if (ScrollWrited[WhatWrite] == 1) break;
            }
            // As with potions, a full grid still marks the scroll as written and resets its uses.
            if (ScrollWrited[WhatWrite] == 0)
            {
                ScrollWrited[WhatWrite] = 1;
                inventory.ScrollUse[WhatWrite] = 1 + inventory.UpUse[WhatWrite + 4];
                PlayerPrefs.SetInt("ScrollUse" + WhatWrite, inventory.ScrollUse[WhatWrite]);
                PlayerPrefs.SetInt("ScrolWriteed" + WhatWrite, ScrollWrited[WhatWrite]);
                Debug.Log("NOslots");
            }
            inventory.Resurs[2] -= Need[WhatWrite + 4];
        }
    }

    public void PoSpeed()
    {
        WhatBrew = 0;
        BrewPotion();
    }
    public void PoDamage()
    {
        WhatBrew = 1;
        BrewPotion();
    }
    public void PoPunch()
    {
        WhatBrew = 2;
        BrewPotion();
    }
    public void PoStamin()
    {
        WhatBrew = 3;
        BrewPotion();
    }
    public void Sc0()
    {
        WhatWrite = 0;
        Write();
    }
    public void Sc1()
    {
        WhatWrite = 1;
        Write();
    }
    public void Sc2()
    {
        WhatWrite = 2;
        Write();
    }
    public void Sc3()
    {
        WhatWrite = 3;
        Write();
    }
}
