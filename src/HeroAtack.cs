/*
 * Turns taps on one action button into hero actions: loading a scene near a door, ranged shots,
 * melee combo swings and one of four scroll spells. It also keeps the button's sprite in step with
 * where the hero stands. ClickOnAtack dispatches on the tower flag and enemySpawn.GS, while Shoot
 * and Atacking clear Ready and set Atackcolldown. Update counts that cooldown down, re-arms Ready
 * and switches the weapon hit colliders on and off. Scroll methods write spell values into
 * inventory, save use counts with PlayerPrefs and start delayed callbacks through Invoke by method
 * name, so renaming those methods silently breaks them. Update also ticks spell cooldowns, moves
 * the meteor and wave bodies and restores drag after the mid-air hover that attacks start.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class HeroAtack : MonoBehaviour
{
    public Scene scen;
    public string sceneName;
    AsyncOperation async;

    public AudioClip Bow;
    public AudioClip Blades;
    public AudioClip Gun;
    public AudioClip MetorFall;
    public AudioClip Blow;
    public AudioSource HEA;
    public AudioSource LightningS;
    public AudioSource Wave;
    public AudioSource Metoro;
    public AudioSource FIREE;

    public Inventory inventory;
    public BoxCollider Shoot1;
    public BoxCollider Shoot2;
    public BoxCollider Shoot3;
    public Image Act;
    public Image Shdow;
    public PlayerActions playerActions;
    public Animator HeroAnim;
    public EnemySpawn enemySpawn;

    public PlGO plgo;

    public bool Atack = false;
    public bool Run = false;
    public bool Ready = true;

    /// <summary>
    /// Attacks left that can make the hero hang in the air; Shoot and Atacking use one only while
    /// localPosition.y is above -15, and Update refills it to 3 once y drops below -30.
    /// </summary>
    float AtacONair = 3f;
    /// <summary>
    /// Seconds counted down in Update while Ready is false; Shoot sets 0.6 and Atacking 0.3, and
    /// once it passes below zero Ready returns and the value goes back to 0.3.
    /// </summary>
    float Atackcolldown = 0.4f;
    public bool NearDoor = false;

    public Animator[] Scrolls = new Animator[4];


    public Rigidbody Hero;
    public Rigidbody Meteor;
    public Rigidbody Wawe;

    public Transform HeroTR;
    public Transform MeteorTR;
    public Transform Lightning;
    public Transform Wawetr;

    /// <summary>
    /// Box and ComboBox are indexed by InHeand for weapons 0 to 3; ComboBox is the one enabled
    /// after the third hit of a combo.
    /// </summary>
    public Collider[] Box = new Collider[4];
    public Collider[] ComboBox = new Collider[4];

    public Collider[] ScrollsBox = new Collider[4];

    /// <summary>
    /// Hits in the current combo for each melee weapon; Atacking counts 1, 2, 3 and then stores 0.
    /// </summary>
    public int[] ComboCounter = new int[4];
    public float Toreset = 0;


    public bool InTower = false;
    public bool Weweggo = false;
    public bool MeteorFalling = false;
    public bool PlayAn = false;
    /// <summary>
    /// Zero-based weapon id that Update derives from the equipped cell value minus one, so a cell
    /// value of 3 gives 2, which Atacking treats as the spear.
    /// </summary>
    public int InHeand;
    /// <summary>
    /// Facing captured when the meteor or wave is cast (-1 when localScale.x is negative), so
    /// turning the hero afterwards does not steer the spell.
    /// </summary>
    public int HerosScale = 1;
    float Reload = 0;

    float fallingTimer = 0;

    /// <summary>
    /// Seconds left before each scroll can be cast again; every cast sets 10 and Update subtracts
    /// frame time.
    /// </summary>
    public float[] SpellColldown = new float[4];
    /// <summary>
    /// Seconds the wave keeps travelling, ScrollRR[3] / 70; at wave upgrade level 0 that is 70 / 70
    /// = 1, and at level 7 it is 140 / 70 = 2.
    /// </summary>
    float ToEndWaveCost = 0;

    public Sprite[] ButtonImages = new Sprite[5];

    /// <summary>
    /// Shoot schedules these so the three shot colliders are live one after another: 1 from 0.2 to
    /// 0.3 s, 2 from 0.3 to 0.6 s, 3 from 0.6 to 0.9 s; _Shoot2 and _Shoot3 also turn off the
    /// previous box.
    /// </summary>
    void _Shoot1()
    {
        Shoot1.enabled = true;
    }
    void _Shoot2()
    {
        Shoot1.enabled = false;
        Shoot2.enabled = true;
    }
    void _Shoot3()
    {
        Shoot2.enabled = false;
        Shoot3.enabled = true;
    }
    void _Shoot3off()
    {
        Shoot3.enabled = false;
    }
    void _Shoot2off()
    {
        Shoot2.enabled = false;

    }
    void _Shoot1off()
    {
        Shoot1.enabled = false;

    }


    void Shoot()
    {
        // Runs only when inventory.gun is set; Equip is one-based, so the cell checked is
        // InventoryCells[Equip - 1], and a value of 5 selects the Bow sound while anything else
        // uses Gun.
        if (inventory.gun == true)
        {
            
            if (Ready == true && enemySpawn.GS != EnemySpawn.GameStates.Interruption)
            {
                if (inventory.InventoryCells[inventory.Equip - 1] == 5)
                {
                    HEA.clip = Bow;

                }
                else
                {
                    HEA.clip = Gun;
                }
                HEA.Play();
                HeroAnim.Play("Atack" + InHeand);
                // A longer lockout than a melee swing, so the shot's collider sequence is well
                // under way before Ready returns.
                Atackcolldown = 0.6f;

                HeroAnim.Play("Atack" + InHeand);




                Ready = false;


                Invoke("_Shoot1", 0.2f);
                Invoke("_Shoot1off", 0.3f);
                Invoke("_Shoot2", 0.3f);
                Invoke("_Shoot2off", 0.6f);
                Invoke("_Shoot3", 0.6f);
                Invoke("_Shoot3off", 0.9f);

                // While airborne and charges remain, Update applies drag 45 for 0.6 s so the hero
                // hangs briefly during the attack.
                if (HeroTR.localPosition.y > -15f)
                {
                    if (AtacONair > 0)
                    {
                        fallingTimer = 0.6f;
                        AtacONair--;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Pushes the hero along its facing: a negative localScale.x gives a force to the left, a
    /// positive one to the right, and zero gives none; the sword uses 9000, the spear 12500 and the
    /// shield 8000.
    /// </summary>
    void SwordRush()
    {
        if (HeroTR.localScale.x < 0)
        {
            Hero.AddForce(Vector3.left * 9000);
        }
        if (HeroTR.localScale.x > 0)
        {
            Hero.AddForce(Vector3.left * -9000);
        }
    }

    void SpearRush()
    {
        if (HeroTR.localScale.x < 0)
        {
            Hero.AddForce(Vector3.left * 12500);
        }
        if (HeroTR.localScale.x > 0)
        {
            Hero.AddForce(Vector3.left * -12500);
        }
    }

    void ShieldRush()
    {
        if (HeroTR.localScale.x < 0)
        {
            Hero.AddForce(Vector3.left * 8000);
        }
        if (HeroTR.localScale.x > 0)
        {
            Hero.AddForce(Vector3.left * -8000);
        }
    }

    void Atacking()
    {
        if (Ready == true && enemySpawn.GS != EnemySpawn.GameStates.Interruption)
        {
            HEA.clip = Blades;
            HEA.Play();
            // Trace for the sword: the counter goes 0→1, 1→2, 2→3; the third swing plays
            // "Atack0/3", triggers SwordRush 0.17 s later, and the counter is then stored as 0 for
            // the next combo.
            if (ComboCounter[InHeand] < 3)
            {
                ComboCounter[InHeand]++;
            }


            // Keeps the combo alive for 2.5 s; Update clears the counter when this runs out.
            Toreset = 2.5f;
            Atackcolldown = 0.3f;


            // Takes 40 / (Bonus[3] + WeaponBonus[3]) from Hstats[3] while it is above -100; with
            // bonuses 2 and 2 each swing takes 10.
            if (playerActions.Hstats[3] > -100)
            {
                playerActions.Hstats[3] = playerActions.Hstats[3] - (40 / (playerActions.Bonus[3] + playerActions.WeaponBonus[3]));
            }


            HeroAnim.Play("Atack" + InHeand + "/" + ComboCounter[InHeand]);
            Ready = false;
            // Only weapons 0, 2 and 3 have a rush on the third hit; weapon 1 has none.
            if (ComboCounter[InHeand] % 3 == 0)
            {
                if (InHeand == 0)
                {
                    Invoke("SwordRush", 0.17f);
                }
                if (InHeand == 2)
                {
                    Invoke("SpearRush", 0.13f);
                }
                if (InHeand == 3)
                {
                    Invoke("ShieldRush", 0.05f);
                }
            }
            if (ComboCounter[InHeand] >= 3)
            {
                ComboCounter[InHeand] = 0;
            }

            if (HeroTR.localPosition.y > -15f)
            {
                if (AtacONair > 0)
                {
                    fallingTimer = 0.6f;
                    AtacONair--;
                }
            }

        }

    }

    void FireBrethOFF()
    {
        ScrollsBox[2].enabled = false;
    }

    /// <summary>
    /// The lightning collider is live only from 1.1 s to 1.2 s after the cast, when LightningOFF
    /// also plays the strike sound.
    /// </summary>
    void LightningStrike()
    {
        ScrollsBox[0].enabled = true;
    }
    void LightningOFF()
    {
        LightningS.Play();
        ScrollsBox[0].enabled = false;
    }
    /// <summary>
    /// Puts the strike 30 units ahead of the hero on the side it faces, then plays the scroll
    /// animation and schedules the hit window.
    /// </summary>
    void Scroll0()
    {
        if (SpellColldown[0] <= 0)
        {
            inventory.ScrollRR[0] = 20 + (inventory.UpDur[4] * 10);
            inventory.ScrollDamage[0] = 40 + (inventory.UpBonus[4] * 10);
            SpellColldown[0] = 10;
            inventory.ScrollUse[0]--;

            inventory.ScrollDamage[0] = 70 + (inventory.UpBonus[4] * 10);

            if (HeroTR.localScale.x < 0)
            {
                Lightning.localPosition = new Vector3(HeroTR.localPosition.x - 30, Lightning.localPosition.y, Lightning.localPosition.z);
            }

            if (HeroTR.localScale.x > 0)
            {
                Lightning.localPosition = new Vector3(HeroTR.localPosition.x + 30, Lightning.localPosition.y, Lightning.localPosition.z);
            }
            // Use counts are saved under keys "ScrollUse0" to "ScrollUse3", one per scroll.
            PlayerPrefs.SetInt("ScrollUse" + 0, inventory.ScrollUse[0]);

            Invoke("LightningStrike", 1.1f);
            Scrolls[0].Play("Lightning");

            Invoke("LightningOFF", 1.2f);
        }

    }

    /// <summary>
    /// Parks the meteor above the hero at height 180 and sets MeteorFalling; after that Update
    /// pushes it every frame and handles the landing.
    /// </summary>
    void Scroll1()
    {
        if (SpellColldown[1] <= 0)
        {
            inventory.ScrollRR[1] = 640 + (inventory.UpDur[5] * 80);
            inventory.ScrollDamage[1] = 40 + (inventory.UpBonus[5] * 10);
            SpellColldown[1] = 10;
            inventory.ScrollUse[1]--;

            if (HeroTR.localScale.x < 0)
            {
                HerosScale = -1;
            }
            else
            {
                HerosScale = 1;
            }
            PlayerPrefs.SetInt("ScrollUse" + 1, inventory.ScrollUse[1]);
            MeteorTR.position = new Vector3(HeroTR.localPosition.x, 180, 290);
            MeteorFalling = true;

        }
    }

    /// <summary>
    /// The sound, the values and the cooldown are applied even with no uses left; the fire collider
    /// and animation happen only when a use remains, and the collider is switched off 0.1 s later.
    /// </summary>
    void Scroll2()
    {
        if (SpellColldown[2] <= 0)
        {
            FIREE.Play();
            inventory.ScrollRR[2] = 40 + (inventory.UpDur[6] * 10);
            inventory.ScrollDamage[2] = 50 + (inventory.UpBonus[6] * 10);
            SpellColldown[2] = 10;

            if (inventory.ScrollUse[2] > 0)
            {
                ScrollsBox[2].enabled = true;
                Scrolls[2].Play("ScrollFireBreath");

                inventory.ScrollUse[2]--;
            }
            PlayerPrefs.SetInt("ScrollUse" + 2, inventory.ScrollUse[2]);
            Invoke("FireBrethOFF", 0.1f);
        }
    }
    public void Scroll3()
    {
        if (SpellColldown[3] <= 0)
        {
            inventory.ScrollUse[3]--;
            Wave.Play();
            inventory.ScrollRR[3] = 70 + (inventory.UpDur[7] * 10);
            inventory.ScrollDamage[3] = 20 + (inventory.UpBonus[7] * 5);
            SpellColldown[3] = 10;
            ToEndWaveCost = inventory.ScrollRR[3] / 70;
            PlayerPrefs.SetInt("ScrollUse" + 3, inventory.ScrollUse[3]);


            // A second cast while the wave is still travelling spends a use and restarts the
            // cooldown but does not relaunch it. The wave starts 150 units behind the hero and
            // moves the way the hero faces.
            if (Weweggo == false)
            {
                if (HeroTR.localScale.x < 0)
                {
                    HerosScale = -1;
                    Wawetr.localPosition = new Vector3(HeroTR.localPosition.x + 150, -21f, -0.8f);
                }
                else
                {
                    HerosScale = 1;
                    Wawetr.localPosition = new Vector3(HeroTR.localPosition.x - 150, -21f, -0.8f);
                }

                ScrollsBox[3].enabled = true;
                Scrolls[3].Play("GoWave");
                PlayAn = true;
                Weweggo = true;
            }
        }
    }
    /// <summary>
    /// Update calls this every frame once ToEndWaveCost reaches zero; the PlayAn guard makes it act
    /// only once per cast.
    /// </summary>
    public void Scroll3off()
    {

        if (PlayAn == true)
        {
            Scrolls[3].Play("WaweCast");
            ScrollsBox[3].enabled = false;
            Weweggo = false;
            PlayAn = false;
        }
    }

    void LoadScene()
    {
        // Loads build index 1 without keeping the returned operation.
        SceneManager.LoadSceneAsync(1);
    }

   



    public void ClickOnAtack()
    {



        // Outside the tower the button follows the game state. In Interruption it loads the next
        // level when the hero is near the door. In Wave it fights, using id 5 or 6 for
        // ranged, below 5 for melee, and then tries a scroll.
        if (InTower == false)
        {
            if (enemySpawn.GS == EnemySpawn.GameStates.Interruption)
            {
                if (NearDoor == true)
                {
                    LoadScene();
                }
            }

            if (enemySpawn.GS == EnemySpawn.GameStates.Wave)
            {
                if (inventory.InventoryCells[inventory.Equip - 1] == 5 || inventory.InventoryCells[inventory.Equip - 1] == 6)
                {
                    Shoot();
                }

                if (inventory.InventoryCells[inventory.Equip - 1] < 5)
                {
                    Atacking();
                }

                // At most one scroll is scheduled per click, the lowest index that is enabled and
                // still has uses; it runs 0.1 s later on top of the weapon attack, and its own
                // cooldown check may still skip it.
                for (int i = 0; i < 4; i++)
                {
                    if (inventory.ScrollBE[i] == true)
                    {
                        if (inventory.ScrollUse[i] > 0)
                        {
                            Invoke("Scroll" + i, 0.1f);
                            Debug.Log("cast");
                            break;
                        }
                    }
                }

            }


        }
        else
        {
            if (InTower == true && NearDoor == true)
            {
                // Leaves the tower for the "Def" scene one second after the click.
                Invoke("ExitTower", 1f);
            }
        }

    }
    public void ExitTower()
    {
        SceneManager.LoadScene("Def");
    }
    /// <summary>
    /// Sets InTower while the hero overlaps the object named "TowerZone"; nothing shown here sets
    /// it back to false.
    /// </summary>
    private void OnTriggerStay(Collider colider)
    {
        if (colider.gameObject.name == "TowerZone")
        {
            InTower = true;
        }
    }
    


    /// <summary>
    /// Called every frame from Update. Order of precedence: near the door during Interruption,
    /// outside the tower, then inside the tower TowerSdoor, doorSL, Smith, Carpenter, Mage,
    /// Arsenal, Dummy and NearDoor, with sprite 0 when none apply.
    /// </summary>
    void ActButton()
    {
        if (NearDoor == true && enemySpawn.GS == EnemySpawn.GameStates.Interruption)
        {
            Act.sprite = ButtonImages[7];
        }
        else
        {
            if (InTower == false)
            {
                Act.sprite = ButtonImages[1];
            }
            else
            {
                if (InTower == true)
                {
                    if (playerActions.TowerSdoor == true)
                    {
                        Act.sprite = ButtonImages[7];
                    }
                    else
                    {
                        if (playerActions.doorSL == true)
                        {
                            Act.sprite = ButtonImages[7];
                        }
                        else
                        {
                            if (playerActions.Smith == true)
                            {
                                Act.sprite = ButtonImages[2];
                            }
                            else
                            {
                                if (playerActions.Carpenter == true)
                                {
                                    Act.sprite = ButtonImages[3];
                                }
                                else
                                {
                                    if (playerActions.Mage == true)
                                    {
                                        Act.sprite = ButtonImages[4];
                                    }
                                    else
                                    {
                                        if (playerActions.Arsenal == true)
                                        {
                                            Act.sprite = ButtonImages[5];
                                        }
                                        else
                                        {
                                            if (playerActions.Dummy == true)
                                            {
                                                Act.sprite = ButtonImages[6];
                                            }
                                            else
                                            {
                                                if (NearDoor == true)
                                                {
                                                    Act.sprite = ButtonImages[7];
                                                }
                                                else
                                                {
                                                    Act.sprite = ButtonImages[0];
                                                }
                                            }
                                        }

                                    }

                                }
                            }
                        }
                    }
                }
            }

        }


    }


    /// <summary>
    /// Stops the meteor, moves it back above the hero and turns its collider off so the next cast
    /// starts from rest.
    /// </summary>
    void ReturnMeteor()
    {
        MeteorFalling = false;
        Meteor.velocity = Vector3.zero;
        MeteorTR.position = new Vector3(HeroTR.localPosition.x, 180, 290);
        ScrollsBox[1].enabled = false;

    }
    /// <summary>
    /// Runs every frame while falling and adds (±64, -256, 0), so the meteor speeds up diagonally
    /// toward the captured facing; the sign of scale x flips its sprite to match.
    /// </summary>
    void MeteorFall()
    {

        if (HerosScale < 0)
        {
            MeteorTR.localScale = new Vector3(40, 40, 1);
            Meteor.AddForce(new Vector3(-4, -16, 0) * 16);
        }
        else
        {
            MeteorTR.localScale = new Vector3(-40, 40, 1);
            Meteor.AddForce(new Vector3(4, -16, 0) * 16);
        }
    }
    void Update()
    {
        

        if (SpellColldown[0] > 0)
        {
            SpellColldown[0] = SpellColldown[0] - Time.deltaTime;
        }
        if (SpellColldown[1] > 0)
        {
            SpellColldown[1] = SpellColldown[1] - Time.deltaTime;
        }
        if (SpellColldown[2] > 0)
        {
            SpellColldown[2] = SpellColldown[2] - Time.deltaTime;
        }
        if (SpellColldown[3] > 0)
        {
            SpellColldown[3] = SpellColldown[3] - Time.deltaTime;
        }

        if (ToEndWaveCost > 0)
        {
            ToEndWaveCost -= Time.deltaTime;
        }
        // Once the wave timer has run out this call repeats every frame, which is harmless because
        // of the PlayAn guard.
        if (ToEndWaveCost <= 0)
        {
            Scroll3off();
        }

        if (MeteorFalling == true)
        {
            MeteorFall();
        }




        if (Weweggo == true)
        {
            if (HerosScale < 0)
            {
                // The speed is multiplied by the fixed physics step before it is assigned to
                // velocity: a level-0 wave gets 5600 × 0.02 = 112 units/s, whatever the frame
                // rate.
                Wawe.velocity = (Vector3.left * (5600 + (inventory.UpDur[7] * 800)) * Time.fixedDeltaTime);
                Wawetr.localScale = new Vector3(40, 40, 0.1f);
            }
            else
            {
                Wawe.velocity = (Vector3.right * (5600 + (inventory.UpDur[7] * 800)) * Time.fixedDeltaTime);
                Wawetr.localScale = new Vector3(-40, 40, 0.1f);
            }


        }

        // Heavy drag holds the hero in place while the timer runs; normal drag returns only after
        // it goes below zero, and at exactly zero (the start value) drag is left unchanged.
        if (fallingTimer > 0f)
        {
            Hero.drag = 45;
            fallingTimer -= Time.deltaTime;
        }
        if (fallingTimer < 0)
        {
            Hero.drag = 0.1f;
        }


        // Guard that pulls a counter above 3 back to 1.
        for (int i = 0; i < 4; i++)
        {
            if (ComboCounter[i] > 3)
            {
                ComboCounter[i] = 1;
            }
        }

        // Maps equipped cell values 1 to 11 onto InHeand 0 to 10; any other value leaves the
        // previous InHeand in place.
        for (int i = 0; i < 11; i++)
        {
            if (inventory.InventoryCells[inventory.Equip - 1] == i + 1)
            {
                InHeand = i;
            }
        }

        if (InHeand < 4)
        {
            if (Toreset > 0)
            {
                Toreset -= Time.deltaTime;
            }
            // Once Toreset is below zero it stays there until the next swing sets 2.5, so the
            // counter for the held weapon is cleared every frame until then.
            if (Toreset < 0)
            {
                ComboCounter[InHeand] = 0;
            }
        }




        if (Ready == false)
        {

            if (Atackcolldown > 0)
            {
                Atackcolldown -= Time.deltaTime;
            }
            if (Atackcolldown < 0)
            {
                Ready = true;
                Atackcolldown = 0.3f;

            }


            // The melee hitbox opens only in the last 0.1 s of the cooldown. After the third hit
            // the counter is already 0, so 0 % 3 selects ComboBox, while hits 1 and 2 use Box.
            if (Atackcolldown < 0.1f)
            {
                if (InHeand < 4)
                {
                    if (ComboCounter[InHeand] % 3 == 0)
                    {
                        ComboBox[InHeand].enabled = true;
                    }
                    else
                    {
                        Box[InHeand].enabled = true;
                    }
                }
            }


        }
        else
        {
            // Hitboxes are closed again once Ready returns, but only outside the tower.
            if (Ready == true)
            {
                if (InTower == false)
                {
                    if (InHeand < 4)
                    {
                        ComboBox[InHeand].enabled = false;
                        Box[InHeand].enabled = false;
                    }
                }
            }
        }

        if (InTower == false)
        {
            // Below height 4 the meteor counts as landed: its collider turns on and ReturnMeteor
            // resets it 0.3 s later.
            if (MeteorTR.position.y < 4)
            {
                ScrollsBox[1].enabled = true;
                Invoke("ReturnMeteor", 0.3f);
            }
        }

        ActButton();


        // Falling below -30 counts as landing and refills the three air-attack charges.
        if (HeroTR.localPosition.y < -30)
        {
            AtacONair = 3;
        }
    }
}
