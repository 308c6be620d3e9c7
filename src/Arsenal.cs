/*
 * Drives an equipment screen for fourteen items: weapons at indexes 0–5, potions at 6–9 and
 * scrolls at 10–13. Each frame Update derives a Locked flag for every item from Forge and Brew
 * progress, then Lock re-locks items already held in the inventory grid. The Equip* handlers set
 * EquipArenal and call Equip, which writes that item into the selected inventory slot only if it
 * is unlocked. The screen is hidden by moving it 2000 units up.
 */
using UnityEngine.UI;
using UnityEngine;

public class Arsenal : MonoBehaviour
{
    public Forge forge;
    public Brew brew;
    public PlayerActions playerActions;
    public Inventory inventory;
    public RectTransform ArsenalScreen;
    /// <summary>
    /// Whether the screen is on-screen; OpenArsenal toggles it, and Update clears it when
    /// playerActions.Arsenal is off.
    /// </summary>
    bool Opened;
    public int EquipArenal;
    /// <summary>
    /// 1 means the item cannot be equipped because it is not made yet or is already in the
    /// inventory, and 0 means it can; the order follows the Equip* handlers.
    /// </summary>
    public int[] Locked = new int [14];
    public GameObject[] LecksOnItems = new GameObject[14];
    public Text[] WeaponUpSpeed = new Text[6];
    public Text[] WeaponUpDamage = new Text[6];
    public Text[] WeaponUpPunch = new Text[6];
    public Text[] WeaponUpStamin = new Text[6];
    public Text[] PoScBonus = new Text[8];
    public Text[] PoScDur = new Text[8];
    public Text[] PoScUse = new Text[8];
    // Use this for initialization
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

        // The overlays take the values left by the previous frame, because Locked is rebuilt
        // further down in this same Update.
        for (int i = 0; i < 14; i++)
        {
            if(Locked[i] == 1)
            {
                LecksOnItems[i].SetActive(true);
            }
            else if (Locked[i] == 0)
            {
                LecksOnItems[i].SetActive(false);
            }
        }

        for (int m = 0; m < 8; m++)
        {
            PoScBonus[m].text = "+"+inventory.UpBonus[m];
            PoScDur[m].text = "+" + inventory.UpDur[m];
            PoScUse[m].text = "+" + inventory.UpUse[m];
        }

        // A weapon is available only once the forge marks it with 1; any other value locks it.
        for (int w = 0; w < 6; w++)
        {
            if(forge.Forged[w] == 1)
            {
                Locked[w] = 0;
            }
            else Locked[w] = 1;
            WeaponUpSpeed[w].text = "+" + inventory.SpeedWeaponUpgrade[w];
            WeaponUpDamage[w].text = "+" + inventory.DamageWeaponUpgrade[w];
            WeaponUpPunch[w].text = "+" + inventory.PunchWeaponUpgrade[w];
            WeaponUpStamin[w].text = "+" + inventory.StaminWeaponUpgrade[w];
        }

        // Potion p maps to index p + 6 and scroll p to p + 10; values other than 0 or 1 leave the
        // previous lock untouched.
        for (int p = 0; p < 4; p++)
        {
            if(brew.PotionBrewed[p] == 1)
            {
                Locked[p + 6] = 0;
            }
            else if (brew.PotionBrewed[p] == 0)
            {
                Locked[p + 6] = 1;
            }
            if(brew.ScrollWrited[p] == 1)
            {
                Locked[p + 10] = 0;
            }
            else if(brew.ScrollWrited[p] == 0)
            {
                Locked[p + 10] = 1;
            }
        }

        // This must run after the progress checks above, because it only re-examines items those
        // checks left unlocked.
        Lock();

        if (!playerActions.Arsenal)
        {
            ArsenalScreen.localPosition = new Vector2(0, +2000);
            Opened = false;
        }
    }

    public void OpenArsenal()
    {
        if (playerActions.Arsenal && !Opened)
        {
            ArsenalScreen.localPosition = new Vector2(0, 0);
            
            Opened = true;
        }
        else if(playerActions.Arsenal && Opened)
        {
            ArsenalScreen.localPosition = new Vector2(0, 2000);
            Opened = false;
        }
    }

    void Lock()
    {
        // Inventory cells hold item index plus one, with 0 for empty, and are scanned as a 3×3
        // grid (indexes 0–8). For example, a cell holding 7 relocks item 6 so it cannot be
        // equipped twice.
        for (int a = 0; a < 14; a++)
        {
            if(Locked[a] == 0)
            {
            for (int b = 0; b < 3; b++)
            {
                for (int n = 0; n < 3; n++)
                {
                        if(inventory.InventoryCells[b * 3 + n] != a + 1)
                        {
                            Locked[a] = 0;
                        }
                        else
                        {
                            Locked[a] = 1;
                            break;
                        }
                        if (Locked[a] == 1) break;
                }
                    if (Locked[a] == 1) break;
            }
            }
        }
    }
    public void Padge1()
    {
        if (playerActions.Arsenal && Opened)
        {
            ArsenalScreen.localPosition = new Vector2(0, +0);
        }
    }
    public void NextPadge()
{
            if (playerActions.Arsenal && Opened)
            {
                // Pages sit side by side 2500 units apart; each call shifts the screen by one page
                // width and resets y to 0.
                ArsenalScreen.localPosition = new Vector2(ArsenalScreen.localPosition.x + 2500, 0);
            }
}

    void Equip ()
    {
            // inventory.Equip is a 1-based slot number, so it must be at least 1 here; the write
            // is skipped when that slot already holds the item.
            if (Locked[EquipArenal] == 0)
            {
                if (inventory.InventoryCells[inventory.Equip-1] != EquipArenal + 1)
                {
                    inventory.InventoryCells[inventory.Equip-1] = EquipArenal + 1;
                }
            }
    }

    public void EquipSword()
    {
        EquipArenal = 0;
        Equip();
    }
    public void EquipAxe()
    {
        EquipArenal = 1;
        Equip ();
    }
    public void EquipSpear()
    {
        EquipArenal = 2;
        Equip ();
    }
    public void EquipShield()
    {
        EquipArenal = 3;
        Equip();
    }
    public void EquipBow()
    {
        EquipArenal = 4;
        Equip ();
    }
    public void EquipGun()
    {
        EquipArenal = 5;
        Equip();
    }

    public void EquipPoSpeed()
    {
        EquipArenal = 6;
        Equip();
    }
    public void EquipPoDamage()
    {
        EquipArenal = 7;
        Equip();
    }
    public void EquipPoPunch()
    {
        EquipArenal = 8;
        Equip();
    }
    public void EquipPoStamin()
    {
        EquipArenal = 9;
        Equip();
    }

    public void EquipScrLightning()
    {
        EquipArenal = 10;
        Equip();
    }
    public void EquipScrMeteor()
    {
        EquipArenal = 11;
        Equip();
    }
    public void EquipScrFireBreth()
    {
        EquipArenal = 12;
        Equip();
    }
    public void EquipScrWave()
    {
        EquipArenal = 13;
        Equip();
    }
}
