/*
 * Keeps the hero's nine-slot inventory of item codes, along with resources, weapon upgrade levels
 * and potion and scroll use counts, and saves them in PlayerPrefs. Start reads the saved values
 * and calls LoadInventory. From then on, Update runs every frame: it refreshes the use labels,
 * cooldown bars and equip highlight, writes resources and cells back to PlayerPrefs, redraws the
 * cell sprites and calls ItemEquip. ItemEquip reads the code in the slot chosen by Equip and
 * either writes weapon stat bonuses into playerActions.WeaponBonus or arms one potion or scroll
 * flag. Buff spends an armed potion and schedules the matching AnBuff method by name to take its
 * bonus back off.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
public class Inventory : MonoBehaviour
{
    /// <summary>
    /// These labels are rewritten every frame in Update from Resurs and playerActions.
    /// </summary>
    public Text Wood;
    public Text Metal;
    public Text Essens;
    public Text Level;
    public Text EXP;
    public Text levelpoint;
    public PlayerActions playerActions;
    public HeroAtack heroAtack;

    /// <summary>
    /// Holds one animator per potion index 0-3; Buff plays "StartEffect" on it and AnBuffN plays
    /// "AnBuff".
    /// </summary>
    public Animator[] PoEffects = new Animator[4];
    public bool InventoryOpen;
    /// <summary>
    /// True while potion i is not active; Buff clears it and AnBuffN sets it again, so the same
    /// potion cannot be drunk again until its timer ends.
    /// </summary>
    public bool[] PoAnBuff = new bool[] { true, true, true, true };
    /// <summary>
    /// Recomputed each frame in Update; true only when the selected slot holds code 5 or 6.
    /// </summary>
    public bool gun;
    public bool MeteorScroll;
    /// <summary>
    /// Armed flags per potion or scroll index, set by the ItemNPotion and EquipItemNScroll methods
    /// and cleared every frame by ItemEquip for each index not in the selected slot.
    /// </summary>
    public bool[] PotioBE = new bool[4];
    public bool[] ScrollBE = new bool[4];

    public GameObject InventoryScreen;
    public GameObject InventoryOFF;
    public GameObject InventoryON;
    /// <summary>
    /// Indexed by slot 0-8; only EquipedThis[Equip - 1] is shown.
    /// </summary>
    public Image[] ImageCells = new Image[9];
    public Image[] EquipedThis = new Image[9];
    public Sprite[] ImageItems = new Sprite[9];


    /// <summary>
    /// Item code per slot, kept as float and compared with integer codes: 0 is empty, 1-6 weapons
    /// (sword, axe, spear, shield, bow, gun), 7-10 potions 0-3, 11-14 scrolls 0-3.
    /// </summary>
    public float[] InventoryCells = new float[9];
    /// <summary>
    /// The selected slot, counted from 1; Update indexes InventoryCells[Equip - 1], so it has to
    /// stay within 1-9.
    /// </summary>
    public int Equip;
    public int[] Resurs = new int[3]; //0-wood, 1-metal, 2-essense
    /// <summary>
    /// Indexed by weapon: 0 sword, 1 axe, 2 spear, 3 shield, 4 bow, 5 gun; each level adds a tenth
    /// to one WeaponBonus entry.
    /// </summary>
    public int[] SpeedWeaponUpgrade = new int[6];
    public int[] DamageWeaponUpgrade = new int[6];
    public int[] PunchWeaponUpgrade = new int[6];
    public int[] StaminWeaponUpgrade = new int[6];
    /// <summary>
    /// Indexed by potion 0-3, which is item code minus 7.
    /// </summary>
    public int[] PotionDurability = new int[4];
    public int[] PotionBonus = new int[4];
    public int[] PotionUse = new int[4];
    /// <summary>
    /// Indexed by scroll 0-3, which is item code minus 11.
    /// </summary>
    public int[] ScrollDamage = new int[4];
    public int[] ScrollRR = new int[4];
    public int[] ScrollUse = new int[4];
    /// <summary>
    /// Loaded with 8 entries; Buff reads UpBonus and UpDur only at potion indices 0-3.
    /// </summary>
    public int[] UpBonus = new int[8];
    public int[] UpDur = new int[8];
    public int[] UpUse = new int[8];
    /// <summary>
    /// Loaded in Start; a saved 0 is raised to 1.
    /// </summary>
    public int[] ItemsLevel = new int[]
        {
            1, 1, 1, 1, 1, 1, 1, 1, 1,
            1, 1, 1, 1, 1, 1, 1
        };

    public Transform[] Coldown = new Transform[9];
    public Text[] NumberUse = new Text[8];

    /// <summary>
    /// PlayerPrefs.GetInt returns 0 for keys that were never saved, so a new game starts with zeros
    /// except ItemsLevel and Equip, which are raised to 1.
    /// </summary>
    void Start()
    {
        for (int i = 0; i < 16; i++)
        {
            ItemsLevel[i] = PlayerPrefs.GetInt("ItemsLevel" + i);
            if (ItemsLevel[i] == 0)
            {
                ItemsLevel[i] = 1;
            }
        }
        for (int i = 0; i < 6; i++)
        {
            StaminWeaponUpgrade[i] = PlayerPrefs.GetInt("AppStamin" + i);
            PunchWeaponUpgrade[i] = PlayerPrefs.GetInt("AppPunch" + i);
            DamageWeaponUpgrade[i] = PlayerPrefs.GetInt("AppDamage" + i);
            SpeedWeaponUpgrade[i] = PlayerPrefs.GetInt("AppSpeed" + i);
        }
        for (int i = 0; i < 8; i++)
        {
            UpBonus[i] = PlayerPrefs.GetInt("UpBonus" + i);
            UpDur[i] = PlayerPrefs.GetInt("UpDur" + i);
            UpUse[i] = PlayerPrefs.GetInt("UpUse" + i);
        }
        for (int i = 0; i < 4; i++)
        {
            PotionUse[i] = PlayerPrefs.GetInt("PoUse" + i);
            ScrollUse[i] = PlayerPrefs.GetInt("ScrollUse" + i);
        }
        // The keys count from 1 while the array counts from 0; Update writes the same keys back.
        Resurs[0] = PlayerPrefs.GetInt("Resurs1");
        Resurs[1] = PlayerPrefs.GetInt("Resurs2");
        Resurs[2] = PlayerPrefs.GetInt("Resurs3");
        LoadInventory();

        // Comes after LoadInventory because that call overwrites Equip with the saved value.
        if (Equip == 0)
        {
            Equip = 1;
        }
    }

    void Update()
    {
        // For each slot, scans consumable codes 7-14 and writes the matching use count, for
        // example code 12 shows ScrollUse[1]; the break keeps that text, while slots with no
        // consumable end with an empty label.
        for (int i = 0; i < 9; i++)
        {


            for (int j = 7; j < 15; j++)
            {
                if (InventoryCells[i] == j)
                {
                    if (j < 11)
                    {
                        NumberUse[i].text = "Uses:" + PotionUse[j - 7];
                    }

                    else
                    {
                        NumberUse[i].text = "Uses:" + ScrollUse[j - 11];
                    }
                    break;
                }
                NumberUse[i].text = "";
            }
        }
        // i is the column and j the row, so j * 3 + i walks every slot 0-8.
        for (int i = 0; i < 3; i++)
        {
            for (int j = 0; j < 3; j++)
            {

                for (int v = 11; v < 15; v++)
                {
                    if (InventoryCells[j * 3 + i] == v)
                    {
                        // Sets the bar's x scale from the spell cooldown of scroll v - 11; a
                        // cooldown of 0.909 gives scale 1 and 0 hides the bar.
                        Coldown[j * 3 + i].localScale = new Vector3(heroAtack.SpellColldown[v - 11] / 0.909f, 11, 1);
                    }
                }


            }



        }
        for (int j = 1; j < 10; j++)
        {
            if (Equip == j)
            {
                EquipedThis[j - 1].enabled = true;
            }

            else
            {
                EquipedThis[j - 1].enabled = false;
            }
        }
        // Uses the slot picked by Equip, so Equip must already be 1-9 here.
        if (InventoryCells[Equip - 1] == 5 || InventoryCells[Equip - 1] == 6)
        {
            gun = true;
        }
        else
        {
            gun = false;
        }

        Level.text = "Level:" + playerActions.Level;
        EXP.text = "Exp:" + playerActions.EXP + "/" + playerActions.needToNEXTLevel;
        levelpoint.text = "LevelPoint:" + playerActions.LevelPoint;

        // Resources are written to PlayerPrefs every frame, so changes made elsewhere to Resurs
        // persist without a separate save call.
        PlayerPrefs.SetInt("Resurs1", Resurs[0]);
        PlayerPrefs.SetInt("Resurs2", Resurs[1]);
        PlayerPrefs.SetInt("Resurs3", Resurs[2]);

        // The save runs before the slot-0 default below, so on a first run a 0 is stored for slot
        // 0 on the first frame and 1 on the next.
        SaveInventory();
        // An empty first slot gets code 1, so the hero always has a sword in slot 1.
        if (InventoryCells[0] == 0)
        {
            InventoryCells[0] = 1;
        }
        // Runs after the slot-0 default, so the sprite and the bonuses already use code 1.
        SpriteCell();
        ItemEquip();
        Wood.text = "Wood:" + Resurs[0];
        Metal.text = "Metal:" + Resurs[1];
        Essens.text = "Essens:" + Resurs[2];
    }

    /// <summary>
    /// Unpauses, restores Time.timeScale to 1, swaps the two buttons, and moves the panel 2000
    /// units above its current world y, written as a local position.
    /// </summary>
    public void Inventoryon()
    {
        playerActions.Pause = false;
        Time.timeScale = 1;
        InventoryOFF.SetActive(true);
        InventoryON.SetActive(false);
        InventoryScreen.GetComponent<RectTransform>().localPosition = new Vector3(0, InventoryScreen.GetComponent<RectTransform>().position.y + 2000, 0.1f);
    }
    /// <summary>
    /// Pauses and centres the panel at local 0,0; it leaves Time.timeScale as it is.
    /// </summary>
    public void Inventoryoff()
    {
        playerActions.Pause = true;
        InventoryOFF.SetActive(false);
        InventoryON.SetActive(true);
        InventoryScreen.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0.1f);
    }

    /// <summary>
    /// Slots missing from PlayerPrefs read as 0, which means empty.
    /// </summary>
    public void LoadInventory()
    {
        InventoryCells[0] = PlayerPrefs.GetFloat("InventoryCells0");
        InventoryCells[1] = PlayerPrefs.GetFloat("InventoryCells1");
        InventoryCells[2] = PlayerPrefs.GetFloat("InventoryCells2");
        InventoryCells[3] = PlayerPrefs.GetFloat("InventoryCells3");
        InventoryCells[4] = PlayerPrefs.GetFloat("InventoryCells4");
        InventoryCells[5] = PlayerPrefs.GetFloat("InventoryCells5");
        InventoryCells[6] = PlayerPrefs.GetFloat("InventoryCells6");
        InventoryCells[7] = PlayerPrefs.GetFloat("InventoryCells7");
        InventoryCells[8] = PlayerPrefs.GetFloat("InventoryCells8");
        Equip = PlayerPrefs.GetInt("Equip");
    }
    /// <summary>
    /// Equip is not written here; the EquipN methods save it when the selection changes.
    /// </summary>
    void SaveInventory()
    {
        PlayerPrefs.SetFloat("InventoryCells8", InventoryCells[8]);
        PlayerPrefs.SetFloat("InventoryCells7", InventoryCells[7]);
        PlayerPrefs.SetFloat("InventoryCells6", InventoryCells[6]);
        PlayerPrefs.SetFloat("InventoryCells5", InventoryCells[5]);
        PlayerPrefs.SetFloat("InventoryCells4", InventoryCells[4]);
        PlayerPrefs.SetFloat("InventoryCells3", InventoryCells[3]);
        PlayerPrefs.SetFloat("InventoryCells2", InventoryCells[2]);
        PlayerPrefs.SetFloat("InventoryCells1", InventoryCells[1]);
        PlayerPrefs.SetFloat("InventoryCells0", InventoryCells[0]);
    }
    /// <summary>
    /// Gives each slot the sprite ImageItems[code] for codes 0-14; a code outside that range, or
    /// one that is not a whole number, leaves the old sprite.
    /// </summary>
    public void SpriteCell()
    {
        for (int i = 0; i < 3; i++)
        {
            for (int j = 0; j < 3; j++)
            {
                for (int c = 0; c < 15; c++)
                {
                    if (InventoryCells[j * 3 + i] == c)
                    {
                        ImageCells[j * 3 + i].sprite = ImageItems[c];
                    }
                }
            }
        }
    }



    /// <summary>
    /// Does nothing while heroAtack.NearDoor is set.
    /// </summary>
    public void Buff()
    {
        if (!heroAtack.NearDoor)
        {
            for (int i = 0; i < 4; i++)
            {
                // Takes the first potion that has uses left, is not running, is armed and finds
                // the hero Ready; ItemEquip arms at most one potion.
                if (PotionUse[i] > 0 && PoAnBuff[i] && PotioBE[i] && heroAtack.Ready)
                {
                    Debug.Log("sAS");
                    // For example, UpBonus 3 gives 8, which adds 0.8 to Bonus[i].
                    PotionBonus[i] = 5 + UpBonus[i];
                    playerActions.Bonus[i] += PotionBonus[i] / 10f;
                    // For example, UpDur 5 gives 25 seconds before AnBuffN runs.
                    PotionDurability[i] = 20 + UpDur[i];
                    PotionUse[i] -= 1;
                    PoAnBuff[i] = false;
                    // Invoke finds the method by the string name AnBuff0 to AnBuff3, so those
                    // names have to stay as they are; Unity's Invoke runs on scaled time.
                    Invoke("AnBuff" + i, PotionDurability[i]);
                    PlayerPrefs.SetInt("PoUse" + i, PotionUse[i]);
                    PoEffects[i].Play("StartEffect");
                    // Clearing Ready stops a second potion until other code sets it again; break
                    // limits each call to one potion.
                    heroAtack.Ready = false;
                    heroAtack.HeroAnim.Play("PotionDrinck" + i);
                    break;
                }
            }
        }
    }
    /// <summary>
    /// Finds the first armed scroll that has uses left and stops there without changing any state.
    /// </summary>
    public void RedScroll()
    {
        for (int i = 0; i < 4; i++)
        {
            if (ScrollBE[i] && ScrollUse[i] > 0)
            {
                Debug.Log("cast");
                break;
            }
        }
    }

    /// <summary>
    /// Subtracts the same amount Buff added, because PotionBonus[0] is not written again while
    /// PoAnBuff[0] is false.
    /// </summary>
    void AnBuff0()
    {
        PoEffects[0].Play("AnBuff");
        playerActions.Bonus[0] -= PotionBonus[0] / 10f;
        PoAnBuff[0] = true;
    }
    void AnBuff1()
    {
        playerActions.Bonus[1] -= PotionBonus[1] / 10f;
        PoEffects[1].Play("AnBuff");
        PoAnBuff[1] = true;
    }
    void AnBuff2()
    {
        PoEffects[2].Play("AnBuff");
        playerActions.Bonus[2] -= PotionBonus[2] / 10f;
        PoAnBuff[2] = true;
    }
    void AnBuff3()
    {
        PoEffects[3].Play("AnBuff");
        playerActions.Bonus[3] -= PotionBonus[3] / 10f;
        PoAnBuff[3] = true;
    }
    /// <summary>
    /// These AnEquip methods are called every frame by ItemEquip for each scroll index that is not
    /// selected.
    /// </summary>
    void AnEquipItem0Scroll()
    {
        ScrollBE[0] = false;
    }
    void AnEquipItem1Scroll()
    {
        ScrollBE[1] = false;
    }
    void AnEquipItem2Scroll()
    {
        ScrollBE[2] = false;
    }
    void AnEquipItem3Scroll()
    {
        ScrollBE[3] = false;
    }
    /// <summary>
    /// Arms the scroll only outside the tower and sets all weapon bonuses to zero, because no
    /// weapon is in hand.
    /// </summary>
    void EquipItem0Scroll()
    {
        if (!heroAtack.InTower)
        {
            ScrollBE[0] = true;
        }
        playerActions.WeaponBonus[0] = 0;
        playerActions.WeaponBonus[1] = 0;
        playerActions.WeaponBonus[2] = 0;
        playerActions.WeaponBonus[3] = 0;
    }
    void EquipItem1Scroll()
    {
        if (!heroAtack.InTower)
        {
            ScrollBE[1] = true;
        }
        playerActions.WeaponBonus[0] = 0;
        playerActions.WeaponBonus[1] = 0;
        playerActions.WeaponBonus[2] = 0;
        playerActions.WeaponBonus[3] = 0;
    }
    void EquipItem2Scroll()
    {
        if (!heroAtack.InTower)
        {
            ScrollBE[2] = true;
        }
        playerActions.WeaponBonus[0] = 0;
        playerActions.WeaponBonus[1] = 0;
        playerActions.WeaponBonus[2] = 0;
        playerActions.WeaponBonus[3] = 0;
    }
    void EquipItem3Scroll()
    {
        if (!heroAtack.InTower)
        {
            ScrollBE[3] = true;
        }
        playerActions.WeaponBonus[0] = 0;
        playerActions.WeaponBonus[1] = 0;
        playerActions.WeaponBonus[2] = 0;
        playerActions.WeaponBonus[3] = 0;
    }
    /// <summary>
    /// These AnEquip methods are called every frame by ItemEquip for each potion index that is not
    /// selected.
    /// </summary>
    void AnEquipItem0Potion()
    {
        PotioBE[0] = false;

    }

    void AnEquipItem1Potion()
    {
        PotioBE[1] = false;
    }
    void AnEquipItem2Potion()
    {
        PotioBE[2] = false;
    }
    void AnEquipItem3Potion()
    {
        PotioBE[3] = false;
    }

    /// <summary>
    /// Same pattern as the scroll methods: it arms only outside the tower and sets the weapon
    /// bonuses to zero.
    /// </summary>
    void Item0Potion()
    {
        if (!heroAtack.InTower)
        {
            PotioBE[0] = true;
        }
        playerActions.WeaponBonus[0] = 0;
        playerActions.WeaponBonus[1] = 0;
        playerActions.WeaponBonus[2] = 0;
        playerActions.WeaponBonus[3] = 0;
    }
    void Item1Potion()
    {
        if (!heroAtack.InTower)
        {
            PotioBE[1] = true;
        }
        playerActions.WeaponBonus[0] = 0;
        playerActions.WeaponBonus[1] = 0;
        playerActions.WeaponBonus[2] = 0;
        playerActions.WeaponBonus[3] = 0;
    }
    void Item2Potion()
    {
        if (!heroAtack.InTower)
        {
            PotioBE[2] = true;
        }
        playerActions.WeaponBonus[0] = 0;
        playerActions.WeaponBonus[1] = 0;
        playerActions.WeaponBonus[2] = 0;
        playerActions.WeaponBonus[3] = 0;
    }
    void Item3Potion()
    {
        if (!heroAtack.InTower)
        {
            PotioBE[3] = true;
        }
        playerActions.WeaponBonus[0] = 0;
        playerActions.WeaponBonus[1] = 0;
        playerActions.WeaponBonus[2] = 0;
        playerActions.WeaponBonus[3] = 0;
    }
    /// <summary>
    /// The arguments are replaced by the upgrade levels at index 0, so the values passed in have no
    /// effect; each bonus is level / 10, for example speed level 3 gives 0.3.
    /// </summary>
    void ItemSword(float Speed, float Damadge, float Punch, float Stamin)
    {
        Speed = SpeedWeaponUpgrade[0];
        Damadge = DamageWeaponUpgrade[0];
        Punch = PunchWeaponUpgrade[0];
        Stamin = StaminWeaponUpgrade[0];
        playerActions.WeaponBonus[0] = Speed / 10;
        playerActions.WeaponBonus[1] = Damadge / 10;
        playerActions.WeaponBonus[2] = Punch / 10;
        playerActions.WeaponBonus[3] = Stamin / 10;
    }
    /// <summary>
    /// Base offsets are -2, 4, 1 and -2; for example, damage level 2 gives (4 + 2) / 10 = 0.6.
    /// </summary>
    void ItemAxe(float Speed, float Damadge, float Punch, float Stamin)
    {
        Speed = SpeedWeaponUpgrade[1];
        Damadge = DamageWeaponUpgrade[1];
        Punch = PunchWeaponUpgrade[1];
        Stamin = StaminWeaponUpgrade[1];
        playerActions.WeaponBonus[0] = (-2 + Speed) / 10;
        playerActions.WeaponBonus[1] = (4 + Damadge) / 10;
        playerActions.WeaponBonus[2] = (1 + Punch) / 10;
        playerActions.WeaponBonus[3] = (-2 + Stamin) / 10;
    }
    /// <summary>
    /// Base offsets are 3, 0, -3 and 1; the division is by float because the parameters are float.
    /// </summary>
    void ItemSpear(float Speed, float Damadge, float Punch, float Stamin)
    {
        Speed = SpeedWeaponUpgrade[2];
        Damadge = DamageWeaponUpgrade[2];
        Punch = PunchWeaponUpgrade[2];
        Stamin = StaminWeaponUpgrade[2];
        playerActions.WeaponBonus[0] = (3 + Speed) / 10;
        playerActions.WeaponBonus[1] = Damadge / 10;
        playerActions.WeaponBonus[2] = (-3 + Punch) / 10;
        playerActions.WeaponBonus[3] = (1 + Stamin) / 10;
    }
    /// <summary>
    /// Base offsets are -2, -1, 5 and -1; for example, punch level 0 gives 0.5.
    /// </summary>
    void ItemShield()
    {
        playerActions.WeaponBonus[0] = (-2f + SpeedWeaponUpgrade[3]) / 10f;
        playerActions.WeaponBonus[1] = (-1f + DamageWeaponUpgrade[3]) / 10f;
        playerActions.WeaponBonus[2] = (5f + PunchWeaponUpgrade[3]) / 10f;
        playerActions.WeaponBonus[3] = (-1f + StaminWeaponUpgrade[3]) / 10f;
    }
    /// <summary>
    /// Base offsets are 1, 1, -2 and 1.
    /// </summary>
    void ItemBow()
    {
        playerActions.WeaponBonus[0] = (1f + SpeedWeaponUpgrade[4]) / 10f;
        playerActions.WeaponBonus[1] = (1f + DamageWeaponUpgrade[4]) / 10f;
        playerActions.WeaponBonus[2] = (-2f + PunchWeaponUpgrade[4]) / 10f;
        playerActions.WeaponBonus[3] = (1f + StaminWeaponUpgrade[4]) / 10f;
    }
    /// <summary>
    /// Base offsets are -1, 4, 0 and -2.
    /// </summary>
    void ItemGun()
    {
        playerActions.WeaponBonus[0] = (-1f + SpeedWeaponUpgrade[5]) / 10f;
        playerActions.WeaponBonus[1] = (4f + DamageWeaponUpgrade[5]) / 10f;
        playerActions.WeaponBonus[2] = (PunchWeaponUpgrade[5]) / 10f;
        playerActions.WeaponBonus[3] = (-2f + StaminWeaponUpgrade[5]) / 10f;
    }
    /// <summary>
    /// Acts only on the selected slot: it applies that code's bonuses or arms its flag, then clears
    /// every potion and scroll flag that does not match. A code of 0 or above 14 matches no branch,
    /// so WeaponBonus keeps its last values and every flag is cleared.
    /// </summary>
    void ItemEquip()
    {
        
            for (int i = 1; i < 10; i++)
            {
                if (Equip == i)
                {
                    if (InventoryCells[i - 1] == 1)
                    {
                        ItemSword(0, 0, 0, 0);
                    }
                    else if (InventoryCells[i - 1] == 2)
                    {
                        ItemAxe(0, 0, 0, 0);
                    }
                    else if (InventoryCells[i - 1] == 3)
                    {
                        ItemSpear(0, 0, 0, 0);
                    }
                    else if (InventoryCells[i - 1] == 4)
                    {
                        ItemShield();
                    }
                    else if (InventoryCells[i - 1] == 5)
                    {
                        ItemBow();
                    }
                    else if (InventoryCells[i - 1] == 6)
                    {
                        ItemGun();
                    }
                    else if (InventoryCells[i - 1] == 7)
                    {
                        Item0Potion();
                    }
                    else if (InventoryCells[i - 1] == 8)
                    {
                        Item1Potion();
                    }
                    else if (InventoryCells[i - 1] == 9)
                    {
                        Item2Potion();
                    }
                    else if (InventoryCells[i - 1] == 10)
                    {
                        Item3Potion();
                    }
                    else if (InventoryCells[i - 1] == 11)
                    {
                        EquipItem0Scroll();
                    }
                    else if (InventoryCells[i - 1] == 12)
                    {
                        EquipItem1Scroll();
                    }
                    else if (InventoryCells[i - 1] == 13)
                    {
                        EquipItem2Scroll();
                    }
                    else if (InventoryCells[i - 1] == 14)
                    {
                        EquipItem3Scroll();
                    }
                     
                    // Runs after the arming above and skips the index just armed, so that one
                    // stays armed.
                    if (InventoryCells[i - 1] != 7)
                    {
                        AnEquipItem0Potion();
                    }
                    if (InventoryCells[i - 1] != 8)
                    {
                        AnEquipItem1Potion();
                    }
                    if (InventoryCells[i - 1] != 9)
                    {
                        AnEquipItem2Potion();
                    }
                    if (InventoryCells[i - 1] != 10)
                    {
                        AnEquipItem3Potion();
                    }
                    if (InventoryCells[i - 1] != 11)
                    {
                        AnEquipItem0Scroll();
                    }
                    if (InventoryCells[i - 1] != 12)
                    {
                        AnEquipItem1Scroll();
                    }
                    if (InventoryCells[i - 1] != 13)
                    {
                        AnEquipItem2Scroll();
                    }
                    if (InventoryCells[i - 1] != 14)
                    {
                        AnEquipItem3Scroll();
                    }
                }
            }
        
    }
    /// <summary>
    /// Each EquipN selects its slot only if it holds an item, and saves the choice right away.
    /// </summary>
    public void Equip1()
    {
        if (InventoryCells[0] != 0)
        {
            Equip = 1;
            PlayerPrefs.SetInt("Equip", Equip);
        }
        
    }
    public void Equip2()
    {
        if(InventoryCells[1] != 0)
        {
            Equip = 2;
            PlayerPrefs.SetInt("Equip", Equip);
        }
        
    }
    public void Equip3()
    {
        if(InventoryCells[2] != 0)
        {
            Equip = 3;
            PlayerPrefs.SetInt("Equip", Equip);
        }
        
    }
    public void Equip4()
    {
        if(InventoryCells[3] != 0)
        {
            Equip = 4;
            PlayerPrefs.SetInt("Equip", Equip);
        }
    }
    public void Equip5()
    {
        if(InventoryCells[4] != 0)
        {
            Equip = 5;
            PlayerPrefs.SetInt("Equip", Equip);
        }
        
    }
    public void Equip6()
    {
        if(InventoryCells[5] != 0)
        {
            Equip = 6;
            PlayerPrefs.SetInt("Equip", Equip);
        }
        
    }
    public void Equip7()
    {
        if(InventoryCells[6] != 0)
        {
            Equip = 7;
            PlayerPrefs.SetInt("Equip", Equip);
        }
        
    }
    public void Equip8()
    {
        if(InventoryCells[7] != 0)
        {
            Equip = 8;
            PlayerPrefs.SetInt("Equip", Equip);
        }
        
    }
    public void Equip9()
    {
        if(InventoryCells[8] != 0)
        {
            Equip = 9;
            PlayerPrefs.SetInt("Equip", Equip);
        }
        
    }
}
