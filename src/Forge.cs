/*
 * Runs the smith's crafting and upgrade shop, with every price paid from inventory.Resurs[1].
 * Start restores each item's stat upgrades and which of items 1 to 5 are forged from PlayerPrefs.
 * Update recomputes upgrade prices from inventory.ItemsLevel every frame and colours each price
 * red when it is unaffordable. It also swaps an item's craft button and lock for an upgrade button
 * once the item is forged. The ForgeX methods put a newly crafted item's code into the first empty
 * inventory cell and charge its price. The UpG methods pick an item index and call Appgrade, which
 * raises one random stat of that item.
 */
using UnityEngine;
using UnityEngine.UI;

public class Forge : MonoBehaviour
{
    public Inventory inventory;
    /// <summary>
    /// Index of the item Appgrade works on; each UpG method sets it right before the call, and
    /// Appgrade reads it throughout.
    /// </summary>
    int UpgradeNumber;

    /// <summary>
    /// A value of 1 marks an item as forged. Item 0 starts forged, and Start never loads it from
    /// PlayerPrefs.
    /// </summary>
    public float[] Forged = {1, 0, 0, 0, 0, 0};
    public GameObject[] CraftButton = new GameObject[6];
    public GameObject[] Locks = new GameObject[6];
    public GameObject[] UpgradeButton = new GameObject[6];
    public Text[] SpeedWeaponUpgradeT = new Text[6];
    public Text[] DamageWeaponUpgradeT = new Text[6];
    public Text[] PunchWeaponUpgradeT = new Text[6];
    public Text[] StaminWeaponUpgradeT = new Text[6];

    /// <summary>
    /// ButtonsT and NeedT pair with Need by index: 0 to 5 are crafting prices, and 6 to 11 are
    /// upgrade prices for items 0 to 5.
    /// </summary>
    public Text[] ButtonsT = new Text[12];
    public Text[] NeedT = new Text[12];

    /// <summary>
    /// Entries 0 to 5 are fixed crafting prices. Entries 6 to 11 are overwritten on every Update,
    /// so their initial 50s only hold before the first frame.
    /// </summary>
    int[] Need = {80, 80, 80, 80, 80, 80, 50, 50, 50, 50, 50, 50};

    private void Start()
    {
        for (int i = 0; i < 6; i++)
        {
            // GetInt returns 0 for keys never saved, so a fresh game shows +0 on every stat.
            inventory.StaminWeaponUpgrade[i] = PlayerPrefs.GetInt("AppStamin" + i);
            inventory.PunchWeaponUpgrade[i] = PlayerPrefs.GetInt("AppPunch" + i);
            inventory.DamageWeaponUpgrade[i] = PlayerPrefs.GetInt("AppDamage" + i);
            inventory.SpeedWeaponUpgrade[i] = PlayerPrefs.GetInt("AppSpeed" + i);
        }

        // Unsaved keys read as 0, which leaves the item locked until its ForgeX call stores 1.
        Forged[1] = PlayerPrefs.GetFloat("ForgeAxe");
        Forged[2] = PlayerPrefs.GetFloat("ForgeSpear");
        Forged[3] = PlayerPrefs.GetFloat("ForgeShield");
        Forged[4] = PlayerPrefs.GetFloat("ForgeBow");
        Forged[5] = PlayerPrefs.GetFloat("ForgeGun");
    }

    private void Update()
    {
        for (int i = 0; i < 6; i++)
        {
            // The upgrade price grows by 15 per item level: level 0 costs 20, and level 2 costs 20
            // + 30 = 50.
            Need[i + 6] = 20 + 15 * inventory.ItemsLevel[i];
        }

        for (int i = 0; i < 12; i++)
        {
            NeedT[i].text = Need[i].ToString();

            // Only Resurs[1] is compared, so every price, crafting or upgrade, is paid in that one
            // resource.
            if (Need[i] > inventory.Resurs[1])
            {
                ButtonsT[i].color = new Color(0.8f, 0, 0);
                NeedT[i].color = new Color(0.8f, 0, 0);

            }
            else
            {
                NeedT[i].color = new Color(0.31f, 0.216f, 0.118f);
                ButtonsT[i].color = new Color(0.31f, 0.216f, 0.118f);
            }

        }

        for (int i = 0; i < 6; i++)
        {
            SpeedWeaponUpgradeT[i].text = "+" + inventory.SpeedWeaponUpgrade[i];
            DamageWeaponUpgradeT[i].text = "+" + inventory.DamageWeaponUpgrade[i];
            PunchWeaponUpgradeT[i].text = "+" + inventory.PunchWeaponUpgrade[i];
            StaminWeaponUpgradeT[i].text = "+" + inventory.StaminWeaponUpgrade[i];

        }

        // The forged state decides which controls show, and it is re-read every frame, so a ForgeX
        // call shows its effect on the next frame.
        for (int i = 0; i < 6; i++)
        {
            if(Forged[i] == 1)
            {
                CraftButton[i].SetActive(false);
                Locks[i].SetActive(false);
                UpgradeButton[i].SetActive(true);
            }
            else
            {
                CraftButton[i].SetActive(true);
                Locks[i].SetActive(true);
                UpgradeButton[i].SetActive(false);
            }
        }

    }

    /// <summary>
    /// The chanes argument is overwritten by the roll below before it is read, so callers pass 0.
    /// </summary>
    void Appgrade(float chanes)
    {
        if(Need[UpgradeNumber + 6] <= inventory.Resurs[1])
        {
            // Need[UpgradeNumber + 6] was computed in the last Update from the old level, so the
            // charge at the end is the pre-upgrade price; the higher price appears on the next
            // frame.
            inventory.ItemsLevel[UpgradeNumber]++;
            PlayerPrefs.SetInt("ItemsLevel" + UpgradeNumber, inventory.ItemsLevel[UpgradeNumber]);

            // With int arguments, Random.Range excludes the maximum, so the roll is 1 to 799. That
            // gives 200 values each to speed, damage and punch, and 199 to stamin. The int result
            // is stored in the float.
            chanes = Random.Range(1, 800);
            if (chanes <= 200)
            {
                inventory.SpeedWeaponUpgrade[UpgradeNumber]++;
                PlayerPrefs.SetInt("AppSpeed" + UpgradeNumber, inventory.SpeedWeaponUpgrade[UpgradeNumber]);

            }
            else if (chanes <= 400)
            {
                inventory.DamageWeaponUpgrade[UpgradeNumber]++;
                PlayerPrefs.SetInt("AppDamage" + UpgradeNumber, inventory.DamageWeaponUpgrade[UpgradeNumber]);

            }
            else if (chanes <= 600)
            {
                inventory.PunchWeaponUpgrade[UpgradeNumber]++;
                PlayerPrefs.SetInt("AppPunch" + UpgradeNumber, inventory.PunchWeaponUpgrade[UpgradeNumber]);

            }
            else if (chanes <= 800)
            {
                inventory.StaminWeaponUpgrade[UpgradeNumber]++;
                PlayerPrefs.SetInt("AppStamin" + UpgradeNumber, inventory.StaminWeaponUpgrade[UpgradeNumber]);
            }

            inventory.Resurs[1] -= Need[UpgradeNumber + 6];
        }
    }


    /// <summary>
    /// Scans cells 0 to 8 for the first one holding 0 and writes the axe code 2 there. If no cell
    /// is free, the axe is still marked forged and the price is still charged, but nothing enters
    /// the inventory.
    /// </summary>
    public void ForgeAxe()
    {
        if(Need[1] <= inventory.Resurs[1])
        {
            for (int u = 0; u < 9; u++)
            {
                if (Forged[1] != 1 && inventory.InventoryCells[u] == 0)
                {
                    inventory.InventoryCells[u] = 2;
                    Forged[1] = 1;
                    PlayerPrefs.SetFloat("ForgeAxe", Forged[1]);
                }
                else Debug.Log("NOslots");
                // Stops at the first free cell, so only one cell receives the item.
                if (Forged[1] == 1) break;
            }

            if (Forged[1] != 1)
            {
                Forged[1] = 1;
                PlayerPrefs.SetFloat("ForgeAxe", Forged[1]);
                Debug.Log("Non");
            }

            inventory.Resurs[1] -= Need[1];
        }
    }
    /// <summary>
    /// The nested loops visit index u * 3 + k, which covers cells 0 to 8 in the same order as
    /// ForgeAxe; the spear gets code 3 and is tracked in Forged[2].
    /// </summary>
    public void ForgeSpear()
    {
        if (Need[2] <= inventory.Resurs[1])
        {
            for (int u = 0; u < 3; u++)
            {
                for (int k = 0; k < 3; k++)
                {
                    if (Forged[2] != 1 && inventory.InventoryCells[(u) * 3 + k] == 0)
                    {
                        inventory.InventoryCells[(u)*3 + k] = 3;
                        Forged[2] = 1;
                        PlayerPrefs.SetFloat("ForgeSpear", Forged[2]);
                    }
                    else Debug.Log("NOslots");
                    if (Forged[2] == 1) break;
                }
                // Each loop needs its own break so the scan ends after the first placement.
                if (Forged[2] == 1) break;
            }

            if (Forged[2] != 1)
            {
                Forged[2] = 1;
                PlayerPrefs.SetFloat("ForgeSpear", Forged[2]);
            }
            inventory.Resurs[1] -= Need[2];
        }
    }
    /// <summary>
    /// Works like ForgeSpear, with shield code 4 tracked in Forged[3].
    /// </summary>
    public void ForgeShield()
    {
        if (Need[3] <= inventory.Resurs[1])
        {
            for (int u = 0; u < 3; u++)
            {
                for (int k = 0; k < 3; k++)
                {
                    if (Forged[3] != 1 && inventory.InventoryCells[(u) * 3 + k] == 0)
                    {
                        inventory.InventoryCells[(u) * 3 + k] = 4;
                        Forged[3] = 1;
                        PlayerPrefs.SetFloat("ForgeShield", Forged[3]);
                    }
                    else Debug.Log("NOslots");
                    if (Forged[3] == 1) break;
                }
                if (Forged[3] == 1) break;
            }

            if (Forged[3] != 1)
            {
                Forged[3] = 1;
                PlayerPrefs.SetFloat("ForgeShield", Forged[3]);
            }
            inventory.Resurs[1] -= Need[3];
        }
    }
    /// <summary>
    /// Works like ForgeSpear, with bow code 5 tracked in Forged[4].
    /// </summary>
    public void ForgeBow()
    {
        if (Need[4] <= inventory.Resurs[1])
        {
            for (int u = 0; u < 3; u++)
            {
                for (int k = 0; k < 3; k++)
                {
                    if (Forged[4] != 1 && inventory.InventoryCells[(u) * 3 + k] == 0)
                    {
                        inventory.InventoryCells[(u) * 3 + k] = 5;
                        Forged[4] = 1;
                        PlayerPrefs.SetFloat("ForgeBow", Forged[4]);
                    }
                    else Debug.Log("NOslots");
                    if (Forged[4] == 1) break;
                }
                if (Forged[4] == 1) break;
            }

            if (Forged[4] != 1)
            {
                Forged[4] = 1;
                PlayerPrefs.SetFloat("ForgeBow", Forged[4]);
            }
            inventory.Resurs[1] -= Need[4];
        }
    }
    /// <summary>
    /// Works like ForgeSpear, with gun code 6 tracked in Forged[5].
    /// </summary>
    public void ForgeGun()
    {
        if (Need[5] <= inventory.Resurs[1])
        {
            for (int u = 0; u < 3; u++)
            {
                for (int k = 0; k < 3; k++)
                {
                    if (Forged[5] != 1 && inventory.InventoryCells[(u) * 3 + k] == 0)
                    {
                        inventory.InventoryCells[(u) * 3 + k] = 6;
                        Forged[5] = 1;
                        PlayerPrefs.SetFloat("ForgeGun", Forged[5]);
                    }
                    else Debug.Log("NOslots");
                    if (Forged[5] == 1) break;
                }
                if (Forged[5] == 1) break;
            }

            if (Forged[5] != 1)
            {
                Forged[5] = 1;
                PlayerPrefs.SetFloat("ForgeGun", Forged[5]);
            }
            inventory.Resurs[1] -= Need[5];
        }
    }
    /// <summary>
    /// UpG1 to UpG6 map to item indices 0 to 5. Each sets UpgradeNumber before Appgrade reads it.
    /// </summary>
    public void UpG1()
    {
        UpgradeNumber = 0;
        Appgrade(0);
    }
    public void UpG2()
    {
        UpgradeNumber = 1;
        Appgrade(0);
    }
    public void UpG3()
    {
        UpgradeNumber = 2;
        Appgrade(0);
    }
    public void UpG4()
    {
        UpgradeNumber = 3;
        Appgrade(0);
    }
    public void UpG5()
    {
        UpgradeNumber = 4;
        Appgrade(0);
    }
    public void UpG6()
    {
        UpgradeNumber = 5;
        Appgrade(0);
    }
}
