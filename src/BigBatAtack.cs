/*
 * Runs one bat enemy from spawn to death. Start draws a random left stopping line and loads the
 * type's numbers into Stats through Stat. Trigger callbacks turn hero hits, scrolls and barrier
 * contact into lost health (Stats[1]) and the flags Stan and Barrier and the timers BERNtime and
 * Shoktime. Update reads that state each frame to move the bat, run its timers, strike a barrier
 * or the Tower, refresh the health text and pick an animation. When health reaches zero Death runs
 * once, because Update calls it only while Enemydies is false.
 */
using UnityEngine;
using System;

public class BigBatAtack : MonoBehaviour
{

    public Wave wave;
    /// <summary>
    /// The Animator whose "Anim" integer Animate writes every frame.
    /// </summary>
    private Animator Enemy;
    public Inventory inventory;
    public BildStockabe bildStockabe;
    SpriteRenderer EnemyS;
    public Tower Tower;
    public HeroAtack heroAtack;
    public PlayerActions playerActions;
    /// <summary>
    /// Counts hero hits. On the hit where attacks % Stats[4] is zero, kick runs instead of the
    /// short stun: with Stats[4] = 7 that is the 7th, 14th and so on.
    /// </summary>
    float attacks;
    /// <summary>
    /// Seconds of burn left. FireBreth sets it, and Update counts it down and deals damage while it
    /// is above zero.
    /// </summary>
    float BERNtime;
    /// <summary>
    /// Seconds of shock left. While it is above zero the bat neither moves nor strikes, and its
    /// stun countdown is held.
    /// </summary>
    float Shoktime;
    /// <summary>
    /// The right stopping line. Update recomputes it every frame as place + 77.
    /// </summary>
    float BehindePlace;
    public EnemySpawn EnemySpawn;
    Rigidbody RBgoblin;
    Transform TRgoblin;
    /// <summary>
    /// Set once by Death. It ends the health, stun, movement and attack logic in Update and blocks
    /// the "Boxe" hit.
    /// </summary>
    bool Enemydies;
    /// <summary>
    /// Stun flag. Meteor, mStan and kick set it, and Update clears it when Stats[7] runs out. While
    /// it is set, hero hit boxes are ignored.
    /// </summary>
    bool Stan;
    /// <summary>
    /// True while the bat is inside the barrier trigger that belongs to its current side. It makes
    /// the bat stop and strike bildStockabe.HP.
    /// </summary>
    bool Barrier;
    /// <summary>
    /// Records which way Rotation last flipped the sprite, so each crossing flips it only once.
    /// </summary>
    bool Rotations;
    bool PauseKinematic;
    /// <summary>
    /// While false, Update sets the body kinematic and schedules K each frame.
    /// </summary>
    bool Kinematic;
    public RectTransform HP;
    /// <summary>
    /// Three pickup prefabs. DropRes chooses one index and spawns several copies of it.
    /// </summary>
    public GameObject[] Resurss = new GameObject[3];
    float Onetime = 1f;
    /// <summary>
    /// The left stopping line. Start gives it a random float between -43 and -34.
    /// </summary>
    float place = -40f;
    /// <summary>
    /// Selects the stats, animation numbers, drop count and EXP. Only 1 to 4 are handled, so any
    /// other value leaves Stats all zero.
    /// </summary>
    public float BigBatTypes = 1f;
    /// <summary>
    /// Indices read in this class: 0 move speed, 1 health, 2 damage per strike, 3 strike cooldown,
    /// 4 hits per kick, 7 stun timer.
    /// </summary>
    float[] Stats = new float[8];
    /// <summary>
    /// 1 while x is below BehindePlace, so the bat walks right toward place; -1 otherwise. It
    /// selects the barrier name, the bildStockabe.HP index and the direction of movement.
    /// </summary>
    public int NormalCurs = 1;
    void Start()
    {
        place = UnityEngine.Random.Range(-34f, -43f);
        EnemyS = GetComponent<SpriteRenderer>();
        Enemy = GetComponent<Animator>();
        RBgoblin = GetComponent<Rigidbody>();
        TRgoblin = GetComponent<Transform>();
        // Stat runs last and reads wave.wavenum, so wave must be assigned before Start.
        Stat();
    }

    void OnTriggerStay(Collider col)
    {
        if (col.gameObject.name == "LevelZone" && Tower.Lose == true)
        {
            Destroy(gameObject, 0.75f);
        }
        if (col.gameObject.name == ("Wawe"))
        {
            // Damage per second is ScrollDamage[3] / 10, so a value of 50 takes 5 health a second.
            // Inside this physics callback Time.deltaTime gives the fixed step.
            Stats[1] -= Time.deltaTime * inventory.ScrollDamage[3] / 10;

            // While inside the wave, x follows the wave's x and y rises 3 every physics step, so
            // the bat is carried along.
            TRgoblin.localPosition = new Vector3(heroAtack.Wawetr.localPosition.x, TRgoblin.localPosition.y + 3, TRgoblin.localPosition.z);
        }
    }
    /// <summary>
    /// Extra effect of a combo hit, added after OnTriggerEnter has already taken HeroDamage. With
    /// InHeand 0 the hit therefore costs twice HeroDamage (20 becomes 40). With InHeand 1 or 2 it
    /// costs HeroDamage + 10. With InHeand 3 attacks is set to Stats[4], which makes the kick check
    /// that follows succeed.
    /// </summary>
    void Combo()
    {
        if (heroAtack.InHeand == 0)
        {
            attacks+=1;
            Stats[1] -= playerActions.HeroDamage;
        }
        if (heroAtack.InHeand == 1)
        {
            attacks+=1;
            Stats[1] -= 10;
        }
        if (heroAtack.InHeand == 2)
        {
            attacks+=1;
            Stats[1] -= 10;
        }
        if (heroAtack.InHeand == 3)
        {
            attacks = Stats[4];
        }
    }
    void OnTriggerEnter(Collider colS)
    {       

        if (colS.gameObject.name == "Meteor")
        {
            Stan = true;
            // Explosion from a point 13 units below the meteor, with force ScrollRR[1], radius 45
            // and upward modifier 1, applied as an impulse.
            RBgoblin.AddExplosionForce(inventory.ScrollRR[1], new Vector3(heroAtack.MeteorTR.localPosition.x, heroAtack.MeteorTR.localPosition.y - 13, TRgoblin.localPosition.z), 45f, 1f, ForceMode.Impulse);

        }
        if (colS.gameObject.name == "FireBreth")
        {
            // Burn lasts ScrollRR[2] / 20 seconds (60 gives 3 s). A new hit replaces the remaining
            // time rather than adding to it.
            BERNtime = inventory.ScrollRR[2] / 20;
        }
        if (colS.gameObject.name == "Lighting") {
            
            Stats[1] -= inventory.ScrollDamage[0];            
            // Instant damage, then ScrollRR[0] / 20 seconds of shock.
            Shoktime = inventory.ScrollRR[0] / 20;
        }
        // The three scroll effects above still apply while stunned; hero weapon boxes do not.
        if (Stan == false)
        {
            if (colS.gameObject.name == "ShootBox" || colS.gameObject.name == "ShootBox2" || colS.gameObject.name == "ShootBox3")
            {
                // Ranged shots deal 1.2 × HeroDamage.
                Stats[1] -= playerActions.HeroDamage * 1.2f;
                attacks++;
                // Hit flash: red now, white at 0.1 s, red at 0.18 s, white at 0.24 s. Invoke finds
                // NormColor and Punch by string, so renaming them silently stops the flash.
                EnemyS.color = new Color(1f, 0.1f, 0.1f);
                Invoke("NormColor", 0.1f);
                Invoke("Punch", 0.18f);
                Invoke("NormColor", 0.24f);
                if (attacks % Stats[4] == 0)
                {
                    kick();
                }
                else
                {
                    // On a hit that does not kick, the bat gets a 0.3 s stun and a 3500 push
                    // directly away from the hero.
                    mStan(); 
                    if (playerActions.TR.localPosition.x < TRgoblin.localPosition.x)
                    {
                        RBgoblin.AddForce(Vector2.right * 3500);
                    }
                    else
                    {
                        RBgoblin.AddForce(Vector2.left * 3500);
                    }
                }
            }
            // The box name must carry the current weapon index, for example "BoxCombo2" when
            // InHeand is 2. Melee boxes are ignored while inventory.gun is true.
            if (colS.gameObject.name == "BoxCombo" + heroAtack.InHeand && inventory.gun == false)
            {
                Stats[1] -= playerActions.HeroDamage;
                Combo();
                EnemyS.color = new Color(1f, 0.1f, 0.1f);
                Invoke("NormColor", 0.1f);
                Invoke("Punch", 0.18f);
                Invoke("NormColor", 0.24f);
                if (attacks % Stats[4] == 0)
                {
                    kick();
                }
                else
                {
                    mStan();
                    if (playerActions.TR.localPosition.x < TRgoblin.localPosition.x)
                    {
                        RBgoblin.AddForce(Vector2.right * 3500);
                    }
                    else
                    {
                        RBgoblin.AddForce(Vector2.left * 3500);
                    }
                }

            }
            if (colS.gameObject.name == "Boxe" + heroAtack.InHeand && inventory.gun == false && Enemydies == false && Stan == false)
            {
                Stats[1] -= playerActions.HeroDamage;
                attacks+=1;
                EnemyS.color = new Color(1f, 0.1f, 0.1f);
                Invoke("NormColor", 0.1f);
                Invoke("Punch", 0.18f);
                Invoke("NormColor", 0.24f);
                if (attacks % Stats[4] == 0)
                {
                    kick();
                }
                else
                {
                    mStan();
                    
                    
                    // On the right-hand side (NormalCurs -1) this hit stuns without knockback.
                    if (NormalCurs==1)
                    {
                        if (playerActions.TR.localPosition.x < TRgoblin.localPosition.x)
                        {
                            RBgoblin.AddForce(Vector2.right * 3500);

                        }
                        else
                        {
                            RBgoblin.AddForce(Vector2.left * 3500);
                        }
                    }
                  }

            }
        }
        // Barrier triggers are matched by side: "TowWWER" while NormalCurs is 1, "TowWWER2"
        // otherwise. OnTriggerExit below uses the same rule.
        if (NormalCurs==1)
        {
            if (colS.gameObject.name == "TowWWER")
            {
                Barrier = true;
            }
        }
        else
        {
            if (colS.gameObject.name == "TowWWER2")
            {
                Barrier = true;
            }
        }
    }
    void OnTriggerExit(Collider colS)
    {
        if (NormalCurs==1)
        {
            if (colS.gameObject.name == "TowWWER")
            {
                Barrier = false;
            }
        }
        else
        {
            if (colS.gameObject.name == "TowWWER2")
            {
                Barrier = false;
            }
        }
    }
    void NormColor()
    {
        EnemyS.color = new Color(1f, 1f, 1f);
    }
    void Punch()
    {
        EnemyS.color = new Color(1f, 0.1f,0.1f);
    }
    /// <summary>
    /// Flips the sprite by negating localScale.x. It flips once when the bat passes BehindePlace
    /// while Rotations is true, and once again when it drops below place.
    /// </summary>
    void Rotation()
    {
        if (TRgoblin.localPosition.x > BehindePlace && Rotations == true)
        {
            TRgoblin.localScale = new Vector2(-TRgoblin.localScale.x, TRgoblin.localScale.y);
            Rotations = false;
        }
        if(Rotations == false)
        {
            if (TRgoblin.localPosition.x < place) {
                TRgoblin.localScale = new Vector2(-TRgoblin.localScale.x, TRgoblin.localScale.y);
                Rotations = true;
            }
        }        
    }
    /// <summary>
    /// Called by name through Invoke from Update 0.1 s after the body is made kinematic. It turns
    /// physics back on.
    /// </summary>
    void K()
    {
        RBgoblin.isKinematic = false;
            Kinematic = false;
        
    }

    void Update()
    {
        if (NormalCurs == 1)
        {
            if (TRgoblin.localPosition.x < place)
            {
                Kinematic = false;
            }
        }else
        {
            if (TRgoblin.localPosition.x > BehindePlace)
            {
                Kinematic = false;
            }
        }
        // The body goes kinematic, and the PauseKinematic check below restores physics the same
        // frame, before any velocity is set. Because it runs every frame while Kinematic is false,
        // K is invoked again and again.
        if(Kinematic == false)
        {
            RBgoblin.isKinematic = true;
            Invoke("K", 0.1f);
        }
        if (Stan == true)
        {
            // Needs a child with a Stan component. It is looked up every frame and told whether to
            // show the stunned state.
            GetComponentInChildren<Stan>().Staned();
        }else
        {
            GetComponentInChildren<Stan>().NotStan();
        }
        if (Stats[1] > 0)
        {
            // Health is shown truncated to an int (12.7 shows "12"). Any value at or below zero
            // shows "0".
            GetComponentInChildren<TextMesh>().text = ((int)Stats[1]).ToString();
        }
        else
        {
            GetComponentInChildren<TextMesh>().text = "0";
        }
        Rotation();
        // Everything above this line in Update, including Rotation, sees last frame's value. On
        // the first frame that value is still 0.
        BehindePlace = place + 77f;
        // Example: place -40 gives BehindePlace 37, so a bat at x 10 gets NormalCurs 1.
        if (TRgoblin.localPosition.x < BehindePlace)
        {
            NormalCurs = 1;
        }else{
            NormalCurs = -1;
        }
        // This shared flag is read, not cleared, by every bat, so each one releases its own
        // body.
        if (playerActions.PauseKinematic == true)
        {
            RBgoblin.isKinematic = false;
        }
        // Burn takes ScrollDamage[2] / 5 health per second and takes over movement. In the last
        // 0.1 s the bat walks forward at 1.3× speed. Before that it alternates in 0.75 s halves
        // using BERNtime % 1.5: above 0.75 it walks forward at 1.5×, otherwise back at 2×, and the
        // sprite is turned each time. Example: BERNtime 3.0 gives 0 (back), 1.4 gives 1.4
        // (forward).
        if (BERNtime > 0)
        {
            // The burn visual runs even after death, but the timer stops counting once Enemydies
            // is set.
            gameObject.GetComponentInChildren<Berning>().Berns();
            if (Enemydies == false)
            {
                BERNtime -= Time.deltaTime;
                Stats[1] -= Time.deltaTime * inventory.ScrollDamage[2] / 5;
                if (BERNtime < 0.1f)
                {
                    if (NormalCurs == 1)
                    {
                        TRgoblin.localScale = new Vector2(48, TRgoblin.localScale.y);
                        // Velocity is multiplied by the fixed physics step, not the frame time.
                        // Stats[0] is tuned to values in the hundreds to make up for this.
                        RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 1.3f;
                    }
                    if (NormalCurs != 1)
                    {
                        TRgoblin.localScale = new Vector2(-48, TRgoblin.localScale.y);
                        RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime * 1.3f;
                    }
                }
                else if (((BERNtime) % 1.5f) > 0.75f) 
                {
                    if (NormalCurs == 1)
                    {
                        TRgoblin.localScale = new Vector2(48, TRgoblin.localScale.y);
                        RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 1.5f;
                    }
                    if (NormalCurs != 1)
                    {
                        TRgoblin.localScale = new Vector2(-48, TRgoblin.localScale.y);
                        RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime * 1.5f;
                    }
                }
                else
                {
                    if (NormalCurs == 1)
                    {
                        TRgoblin.localScale = new Vector2(-48, TRgoblin.localScale.y);
                        RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime * 2;
                    }
                    if (NormalCurs != 1)
                    {
                        TRgoblin.localScale = new Vector2(48, TRgoblin.localScale.y);
                        RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 2;
                    }
                }
            }
        }
        else
        {
            gameObject.GetComponentInChildren<Berning>().NoBerns();
        }
        Animate();
        if (Enemydies == false)
        {
           
            // The stun countdown is held during shock. When it expires, the next stun length
            // becomes 5 × Hstats[2] × (Bonus[2] + WeaponBonus[2]); for example Hstats[2] 1 with
            // bonuses summing to 0.6 gives 3 s, until mStan next sets it to 0.3.
            if (Stan == true && Shoktime <= 0)
            {
                if (Stats[7] > 0)
                {
                    Stats[7] -= Time.deltaTime;
                }
                if (Stats[7] <= 0)
                {
                    Stan = false;
                    Stats[7] = 5 * (playerActions.Hstats[2] * (playerActions.Bonus[2]+playerActions.WeaponBonus[2]));
                }
            }
            if (Stats[1] <= 0)
            {
                Death();
            }
            // Left side: while x is below place and the bat is free (not stunned, burning or
            // shocked), it walks right, or stops at a barrier and strikes it. Once it is past
            // place it strikes the Tower while HPTower is above zero.
            if (NormalCurs == 1)
            {
                if (TRgoblin.localPosition.x < place)
                {
                    if (Stan == false && BERNtime <= 0 && Shoktime <= 0)
                    {
                        if (Barrier == true)
                        {
                            RBgoblin.velocity = Vector2.zero;
                            // Stats[3] is an attack cooldown: it counts down to zero, deals
                            // one hit and resets to 2 s. Its first value from Stat only delays the
                            // first strike.
                            if (Stats[3] > 0)
                            {
                                Stats[3] -= Time.deltaTime;
                            }
                            if (Stats[3] <= 0)
                            {
                                // The int cast truncates, so damage 49.5 removes 49 from the
                                // barrier.
                                bildStockabe.HP[2] -= (int)Stats[2];
                                Stats[3] = 2;
                            }
                        }
                        else
                        {
                            RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime;
                        }
                    }
                }
                else if(Tower.HPTower > 0 && Shoktime <= 0 && Stan == false)
                    {
                    if (Stats[3] > 0)
                    {
                        Stats[3] -= Time.deltaTime;
                    }
                    if (Stats[3] <= 0)
                    {
                        Tower.HPTower -= Stats[2];
                        Stats[3] = 2;
                    }
                }
                }
            // The right side mirrors the left: it walks left toward BehindePlace and strikes
            // bildStockabe.HP[3].
            if (NormalCurs != 1)
            {
                if (TRgoblin.localPosition.x > BehindePlace)
                {
                    if (Stan == false && BERNtime <= 0 && Shoktime <= 0)
                    {
                        if (Barrier == true)
                        {
                            RBgoblin.velocity = Vector2.zero;
                            if (Stats[3] > 0)
                            {

                                Stats[3] -= Time.deltaTime;
                            }
                            if (Stats[3] <= 0)
                            {
                                bildStockabe.HP[3] -= (int)Stats[2];
                                Stats[3] = 2;
                            }
                        }
                        else
                        {
                            RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime;
                        }
                    }
                }
                else if (Tower.HPTower > 0 && Shoktime <= 0 && Stan == false)
                {
                    if (Stats[3] > 0)
                    {
                        Stats[3] -= Time.deltaTime;
                    }
                    if (Stats[3] <= 0)
                    {
                        Tower.HPTower -= Stats[2];
                        Stats[3] = 2;
                    }
                }
            }
            // Shock counts down only while the bat is alive.
            if (Shoktime > 0)
            {
                Shoktime -= Time.deltaTime;
            }
        }
    }
    /// <summary>
    /// Called by name 0.9 s after Death. Type 4 gives 20 EXP and every other type 10. The new total
    /// is saved to PlayerPrefs under "EXP" at once.
    /// </summary>
    void AddEXP()
    {
        if (BigBatTypes == 4)
        {
            playerActions.EXP += 20f;
        }else
        {
            playerActions.EXP += 10f;
        }
        PlayerPrefs.SetFloat("EXP", playerActions.EXP);
    }
    /// <summary>
    /// A short stun that overwrites the stun timer with 0.3 s.
    /// </summary>
    void mStan()
    {
        Stats[7] = 0.3f;
        Stan = true;
    }
    /// <summary>
    /// Pushes with force 2 × Hstats[2] × (Bonus[2] + WeaponBonus[2]) away from the hero, then stuns
    /// for whatever Stats[7] holds. If both x values are equal, neither branch runs, so there is no
    /// push and no stun.
    /// </summary>
    void kick()
    {
        if (playerActions.TR.localPosition.x < TRgoblin.localPosition.x)
        {
            RBgoblin.AddForce(Vector3.right * 2 * (playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2])));
            Stan = true;
        }
                if (playerActions.TR.localPosition.x > TRgoblin.localPosition.x)
        {
            RBgoblin.AddForce(Vector3.left * 2 * (playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2])));
            Stan = true;
        }
    }
    /// <summary>
    /// The argument is overwritten at once. The int form of Random.Range(0, 900) returns 0 to 899,
    /// so each prefab has a one-in-three chance. Type 4 spawns three copies and the other types
    /// two, 4 units above the bat at z 290.
    /// </summary>
    void DropRes(float chanes)
    {
        if (BigBatTypes == 4)
        {

            chanes = UnityEngine.Random.Range(0, 900);
            if (chanes < 300)
            {
                Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
                Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
                Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
            }
            else if (chanes < 600)
            {
                Instantiate(Resurss[1], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
                Instantiate(Resurss[1], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
                Instantiate(Resurss[1], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
            }
            else
            {
                Instantiate(Resurss[2], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
                Instantiate(Resurss[2], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
                Instantiate(Resurss[2], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
            }
        }
        else
        {

            chanes = UnityEngine.Random.Range(0, 900);
            if (chanes < 300)
            {
                Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
                Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);

            }
            else if (chanes < 600)
            {
                Instantiate(Resurss[1], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
                Instantiate(Resurss[1], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);

            }
            else
            {
                Instantiate(Resurss[2], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
                Instantiate(Resurss[2], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
            }
        }
            
    }
    void Shoked()
    {
      
        
    }
    void AlphaNorm()
    {
        // Opaque white.
        EnemyS.color = new Color32(255, 255, 255, 255);
    }
    void AlphaNeNorm()
    {
        // White at alpha 140 of 255, partly transparent.
        EnemyS.color = new Color32(255, 255, 255, 140);
    }
    void Death()
    {
        // Gravity takes over the fall. Assigning constraints replaces any earlier ones, leaving
        // only X and Y rotation frozen.
        RBgoblin.useGravity = true;
        RBgoblin.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY;
        DropRes(0f);
        Enemydies  = true;
            Invoke("AddEXP", 0.9f);
        // The object is kept for 1 s so the death animation can play. AddEXP comes just before,
        // at 0.9 s.
        Destroy(gameObject, 1f);
	    Onetime--;
        // This runs once per bat, because Update stops calling Death once Enemydies is true.
        EnemySpawn.Enemysalive--;		        
    }
    
    /// <summary>
    /// Priority order: dead (13–16), stunned (1–4), then, while the Tower stands, at a barrier
    /// (9–12), walking outside the stopping lines (5–8), or between them (9–12). Once the Tower has
    /// fallen it uses 1–4. Within each group, the state number is the group's first number plus
    /// BigBatTypes minus 1.
    /// </summary>
    void Animate()
    {
        if (Enemydies == true)
        {
            if (BigBatTypes == 1)
            {
                Enemy.SetInteger("Anim", 13);
            }
            if (BigBatTypes == 2)
            {
                Enemy.SetInteger("Anim", 14);
            }
            if (BigBatTypes == 3)
            {
                Enemy.SetInteger("Anim", 15);
            }
            if (BigBatTypes == 4)
            {
                Enemy.SetInteger("Anim", 16);
            }
        }else if (Stan == true)
        {
            if (BigBatTypes == 1)
            {
                Enemy.SetInteger("Anim", 1);
            }
            if (BigBatTypes == 2)
            {
                Enemy.SetInteger("Anim", 2);
            }
            if (BigBatTypes == 3)
            {
                Enemy.SetInteger("Anim", 3);
            }
            if (BigBatTypes == 4)
            {
                Enemy.SetInteger("Anim", 4);
            }
        }
        else if (Tower.HPTower > 0)
        {
            if (Barrier == true)
            {
                if (BigBatTypes == 1)
                {
                    Enemy.SetInteger("Anim", 9);
                }
                if (BigBatTypes == 2)
                {
                    Enemy.SetInteger("Anim", 10);
                }
                if (BigBatTypes == 3)
                {
                    Enemy.SetInteger("Anim", 11);
                }
                if (BigBatTypes == 4)
                {
                    Enemy.SetInteger("Anim", 12);
                }

            }
            else
            {
                if (TRgoblin.localPosition.x < place || TRgoblin.localPosition.x > BehindePlace)
                {
                    if (BigBatTypes == 1)
                    {
                        Enemy.SetInteger("Anim", 5);
                    }
                    if (BigBatTypes == 2)
                    {
                        Enemy.SetInteger("Anim", 6);
                    }
                    if (BigBatTypes == 3)
                    {
                        Enemy.SetInteger("Anim", 7);
                    }
                    if (BigBatTypes == 4)
                    {
                        Enemy.SetInteger("Anim", 8);
                    }
                }
                else
                {
                    if (BigBatTypes == 1)
                    {
                        Enemy.SetInteger("Anim", 9);
                    }
                    if (BigBatTypes == 2)
                    {
                        Enemy.SetInteger("Anim", 10);
                    }
                    if (BigBatTypes == 3)
                    {
                        Enemy.SetInteger("Anim", 11);
                    }
                    if (BigBatTypes == 4)
                    {
                        Enemy.SetInteger("Anim", 12);
                    }
                }
            }
        }else
        {
            if (BigBatTypes == 1)
            {
                Enemy.SetInteger("Anim", 1);
            }
            if (BigBatTypes == 2)
            {
                Enemy.SetInteger("Anim", 2);
            }
            if (BigBatTypes == 3)
            {
                Enemy.SetInteger("Anim", 3);
            }
            if (BigBatTypes == 4)
            {
                Enemy.SetInteger("Anim", 4);
            }
        }
    }

    /// <summary>
    /// Public, and it resets health and every timer, so calling it again mid-fight restores full
    /// health.
    /// </summary>
    public void Stat()
    {        
        // Stats scale only every fifth wave: the remainder is removed first, so waves 10 to 14 all
        // give waveBonus = 1.1, and wave 25 gives 1.2.
        float waveBonus = 1+(((wave.wavenum - wave.wavenum % 5f) / 100f));

        if (BigBatTypes == 1)
        {
            // Type 1 at wave 10: speed 880, health 286, damage 49.5; its first strike waits 4 s.
            Stats[0] = 800 * waveBonus;
            Stats[1] = 260 * waveBonus;
            Stats[2] = 45 * waveBonus;
            Stats[3] = 4;
            Stats[4] = 7;
            Stats[5] = 0f;
            Stats[6] = 2250f;
            Stats[7] = 3.5f;
        }
        if (BigBatTypes == 2)
        {
            Stats[0] = 1100 * waveBonus;
            Stats[1] = 260 * waveBonus;
            Stats[2] = 45 * waveBonus;
            Stats[3] = 3;
            Stats[4] = 7;
            Stats[5] = 0f;
            Stats[6] = 1875f;
            Stats[7] = 3.5f;
        }
        if (BigBatTypes == 3)
        {
            Stats[0] = 700 * waveBonus;
            Stats[1] = 370 * waveBonus;
            Stats[2] = 70 * waveBonus;
            Stats[3] = 4;
            Stats[4] = 7;
            Stats[5] = 0f;
            Stats[6] = 2250f;
            Stats[7] = 3.5f;
        }
        if (BigBatTypes == 4)
        {
            // Type 4 is the strongest: it is fastest, has the most health and damage, waits least
            // before its first strike, needs 8 hits to be kicked and has a shorter first stun.
            Stats[0] = 1200 * waveBonus;
            Stats[1] = 400 * waveBonus;
            Stats[2] = 80 * waveBonus;
            Stats[3] = 2.7f;
            Stats[4] = 8;
            Stats[5] = 0f;
            Stats[6] = 1625f;
            Stats[7] = 3f;
        }



    }

}
