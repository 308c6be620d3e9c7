/*
 * Runs one flying enemy from spawn to death. Each frame it walks sideways toward a stopping point
 * picked at random near the tower. It halts and strikes a barrier whose trigger it is inside, and
 * once between its two stopping points it hits the tower on a cooldown. Trigger callbacks turn the
 * hero's melee boxes, shots, scrolls and meteor into damage, stun, shock, burn and knockback, all
 * written into the Stats array that Stat fills from FlyTypes and the wave number. Update reads
 * those values and timers to pick velocity, facing, HUD text and the animator's Anim value, and
 * calls Death when HP runs out.
 */
using UnityEngine;

public class FlyAttack : MonoBehaviour {
    public Wave wave;
    Animator Enemy;
    public Inventory inventory;
    public BildStockabe bildStockabe;
    SpriteRenderer EnemyS;
    public Tower Tower;
    /// <summary>
    /// Picks the stat row in Stat and the Anim numbers in Animate, where only 1 to 4 have branches;
    /// type 4 also drops two resources instead of one and is worth 10 experience instead of 5.
    /// </summary>
    public float FlyTypes = 1f;
    public HeroAtack heroAtack;
    public PlayerActions playerActions;
    /// <summary>
    /// Hits taken, tested with modulo against Stats[4] so that every Stats[4]-th counted hit calls
    /// kick instead of the plain push.
    /// </summary>
    float attacks;
    /// <summary>
    /// Seconds of burn left, set when FireBreth enters and counted down in Update while alive;
    /// while positive the enemy neither walks nor hits a barrier.
    /// </summary>
    float BERNtime;
    /// <summary>
    /// Seconds of shock left; while positive, walking, barrier and tower attacks and the stun
    /// countdown are all held.
    /// </summary>
    float Shoktime;
    /// <summary>
    /// Stopping point for enemies coming from the left, kept at place minus 77; with place 40 it is
    /// -37, and the tower is attacked between -37 and 40.
    /// </summary>
    float BehindePlace;
    public float place;
    private float Onetime = 1;
    public EnemySpawn EnemySpawn;
    Rigidbody RBgoblin;
    Transform TRgoblin;
    /// <summary>
    /// Set once in Death; it stops the alive logic, burn damage and Boxe hits from running again.
    /// </summary>
    bool Enemydies;
    bool Stan;
    bool Barrier;
    /// <summary>
    /// Records which side the sprite was last flipped for, so Rotation flips once per crossing
    /// rather than every frame.
    /// </summary>
    bool Rotations;
    bool PauseKinematic;
    /// <summary>
    /// Starts true and is cleared once the enemy reaches its stopping point; nothing sets it back
    /// to true.
    /// </summary>
    private bool Kinematic = true;
    public RectTransform HP;
    public GameObject[] Resurss = new GameObject[3];
    /// <summary>
    /// Slots by use: 0 speed, 1 HP, 2 damage per hit, 3 attack cooldown, 4 hits per kick, 5 and 6
    /// kick force y and x, 7 stun time left.
    /// </summary>
    float[] Stats = new float[8];
    public int NormalCurs = 1; // 1 normal -1 back
    void Start() {
        // Each enemy stops at its own x between 34 and 43, so a group spreads out instead of
        // stacking.
        place = Random.Range(34f, 43f);
        EnemyS = GetComponent<SpriteRenderer>();
        Enemy = GetComponent<Animator>();
        RBgoblin = GetComponent<Rigidbody>();
        TRgoblin = GetComponent<Transform>();
        // Stat reads wave.wavenum, so the wave reference has to be assigned before Start runs.
        Stat();
    }
    void OnTriggerStay(Collider col)
    {
        // Destroy is requested again on every physics step spent in the zone after the loss; the
        // enemy is removed 0.75 s after the first request.
        if (col.gameObject.name == "LevelZone" && Tower.Lose)
        {
            Destroy(this.gameObject, 0.75f);
        }
        if (col.gameObject.name == "Wawe")
        {
            // Inside OnTriggerStay Time.deltaTime is the fixed step, so HP drains at
            // ScrollDamage[3]/10 per second; a value of 100 takes 10 HP a second.
            Stats[1] -= Time.deltaTime * inventory.ScrollDamage[3] / 10;
            // The enemy is pinned to the wave's x and lifted 3 units on every physics step it
            // stays inside.
            TRgoblin.localPosition = new Vector3(heroAtack.Wawetr.localPosition.x, TRgoblin.localPosition.y + 3, TRgoblin.localPosition.z);
        }
    }
    /// <summary>
    /// Runs after the base HeroDamage hit of a BoxCombo box. Slot 0 deals HeroDamage a second time
    /// (20 becomes 40), slots 1 and 2 add a flat 10, and only these three count a hit. Slot 3 deals
    /// nothing extra but sets attacks to Stats[4], so the modulo test that follows always kicks.
    /// </summary>
    void Combo()
    {
        if(heroAtack.InHeand==0)
        {
            attacks++;
            Stats[1] -= playerActions.HeroDamage;
        }
        if (heroAtack.InHeand == 1)
        {
            attacks++;
            Stats[1] -= 10f;
        }
        if (heroAtack.InHeand == 2)
        {
            attacks++;
            Stats[1] -= 10f;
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
            // Stan is set before the melee checks below, so this call and later hits skip them
            // until the stun countdown ends.
            Stan = true;
            // Impulse of ScrollRR[1] from a point 13 units below the meteor, with radius 45 and
            // upwards modifier 1, so nearby enemies are thrown up and away.
            RBgoblin.AddExplosionForce(inventory.ScrollRR[1], new Vector3(heroAtack.MeteorTR.localPosition.x, heroAtack.MeteorTR.localPosition.y - 13f, TRgoblin.localPosition.z), 45f, 1, ForceMode.Impulse);
        }
        if (colS.gameObject.name == "FireBreth")
        {
            // Burn lasts ScrollDamage[2]/20 seconds, so 60 gives 3 s; a new breath replaces the
            // remaining time instead of adding to it.
            BERNtime = inventory.ScrollDamage[2]/20;
        }
        if (colS.gameObject.name == "Lighting")
        {
            Stats[1] -= inventory.ScrollDamage[0];
            // Lightning deals ScrollDamage[0] at once and shocks for ScrollRR[0]/20 seconds; with
            // 40 that is 2 s.
            Shoktime = inventory.ScrollRR[0] / 20;
        }
        if (!Stan)
        {
            if (colS.gameObject.name == "ShootBox" || colS.gameObject.name == "ShootBox2" || colS.gameObject.name == "ShootBox3")
            {

                // Shots deal 1.2 times HeroDamage and are tested before the box checks, so
                // inventory.gun does not gate them.
                Stats[1] -= playerActions.HeroDamage * 1.2f;
                attacks++;
                // Red now, white at 0.1 s, red again at 0.18 s and white at 0.24 s gives a double
                // flash per hit.
                EnemyS.color = new Color(1f, .1f, .1f);
                Invoke("NormColor", .1f);
                Invoke("Punch", .18f);
                Invoke("NormColor", .24f);
                // attacks is a float, so the modulo is a float one; with Stats[4] of 4 the 4th,
                // 8th and 12th counted hits kick.
                if (attacks % Stats[4] == 0)
                {
                    kick();
                }
            }
            else
            {
                // The box name is built from the weapon slot, so in slot 2 only "BoxCombo2" counts
                // and boxes of other slots do nothing.
                if (colS.gameObject.name == "BoxCombo"+ heroAtack.InHeand && !inventory.gun)
                {
                    Stats[1] -= playerActions.HeroDamage;
                    Combo();
                    EnemyS.color = new Color(1f, .1f, .1f);
                    Invoke("NormColor", .1f);
                    Invoke("Punch", .18f);
                    Invoke("NormColor", .24f);
                    if (attacks % Stats[4] == 0)
                    {
                        kick();
                    }
                    else
                    {
                        // Pushes away from the hero with 3500 in the default Force mode; the
                        // Vector2 becomes a Vector3 with z 0.
                        if (playerActions.TR.localPosition.x < TRgoblin.localPosition.x)
                        {
                            RBgoblin.AddForce(Vector2.right * 3500f);
                        }
                        else
                        {
                            RBgoblin.AddForce(Vector2.left * 3500f);
                        }

                    }
                }
                else
                {
                    if (colS.gameObject.name == "Boxe"+ heroAtack.InHeand && !inventory.gun && !Enemydies && !Stan)
                    {
                        Stats[1] -= playerActions.HeroDamage;
                        attacks++;
                        EnemyS.color = new Color(1f, .1f, .1f);
                        Invoke("NormColor", .1f);
                        Invoke("Punch", .18f);
                        Invoke("NormColor", .24f);
                        if (attacks % Stats[4] == 0)
                        {
                            kick();
                        }
                        else
                        {                           
                            // Boxe hits that do not kick also stun for 0.3 s through mStan, on top
                            // of the push.
                            mStan();
                            if (playerActions.TR.localPosition.x < TRgoblin.localPosition.x)
                            {
                                RBgoblin.AddForce(Vector2.right*3500f);
                            }
                            else
                            {
                                RBgoblin.AddForce(Vector2.left*3500f);
                            }                         
                        }
                    }
                }
            }
        }
        // The barrier trigger checked depends on side: TowWWER2 for enemies right of BehindePlace,
        // TowWWER for the others. NormalCurs here is the value from the last Update.
        if (NormalCurs == 1)
        {
            if (colS.gameObject.name == "TowWWER2")
            {
                Barrier = true;
            }
        }
        else
        {
            if (colS.gameObject.name == "TowWWER")
            {
                Barrier = true;
            }
        }
    }
    void OnTriggerExit(Collider colS)
    {
        // Uses the same side rule as OnTriggerEnter, so Barrier is cleared only when the trigger
        // left matches the name for the current side.
        if (NormalCurs == 1)
        {
            if (colS.gameObject.name == "TowWWER2")
            {
                Barrier = false;
            }
        }
        else
        {
            if (colS.gameObject.name == "TowWWER")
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
        EnemyS.color = new Color(1f, .1f, .1f);
    }
    /// <summary>
    /// Flips the sprite once on moving past place (Rotations becomes true) and once more on moving
    /// below BehindePlace (false again). The burn movement in Update sets the scale directly to 32
    /// or -32 instead.
    /// </summary>
    void Rotation()
    {
        if (TRgoblin.localPosition.x < BehindePlace && Rotations)
        {
            TRgoblin.localScale = new Vector2(-TRgoblin.localScale.x, TRgoblin.localScale.y);
            Rotations = false;
        }
        if (!Rotations)
        {
            if (TRgoblin.localPosition.x > place)
            {
                TRgoblin.localScale = new Vector2(-TRgoblin.localScale.x, TRgoblin.localScale.y);
                Rotations = true;
            }
        }
    }
    /// <summary>
    /// Called 0.1 s after Update makes the body kinematic, to hand it back to physics.
    /// </summary>
    void K()
    {
        RBgoblin.isKinematic = false;
        Kinematic = false;
    }
    void Update() {
        // NormalCurs is still last frame's value here, and on the first frame BehindePlace is
        // still 0 because it is only set further down.
        if(NormalCurs == 1)
        {
            if (TRgoblin.localPosition.x < place)
            {
                Kinematic = false;
            }
        }
        else
        {
            if (TRgoblin.localPosition.x > BehindePlace)
            {
                Kinematic = false;
            }
        }
        // Once Kinematic is false, each frame makes the body kinematic and queues another K call,
        // so the body switches back and forth from then on.
        if(!Kinematic)
        {
            RBgoblin.isKinematic = true;
            Invoke("K",0.1f);
        }
        if (Stan)
        {
            GetComponentInChildren<Stan>().Staned();
        }
        else
        {
            GetComponentInChildren<Stan>().NotStan();
        }
        // HP is shown truncated and never below zero: 37.8 shows "37", and -5 shows "0".
        if(Stats[1]>0)
        {
            GetComponentInChildren<TextMesh>().text = ((int)Stats[1]).ToString();
        }
        else
        {
            GetComponentInChildren<TextMesh>().text = "0";
        }
        
        Rotation();
        // Recomputed every frame from place; NormalCurs is 1 while x is right of BehindePlace, so
        // an enemy from the left becomes 1 once it crosses and then counts as inside the tower
        // stretch.
        BehindePlace = place - 77f;
        if (TRgoblin.localPosition.x > BehindePlace)
        {
            NormalCurs = 1;
        }
        else
        {
            NormalCurs = -1;
        }
        // PauseKinematic is a shared flag on playerActions. Every enemy that reads it releases
        // its own body and leaves the flag for the others.
        if(playerActions.PauseKinematic)
        {
            RBgoblin.isKinematic = false;
        }
            if (BERNtime > 0)
            {
                // The burn effect stays on while BERNtime is positive even after death, because
                // the countdown below only runs while alive.
                gameObject.GetComponentInChildren<Berning>().Berns();
                if (!Enemydies)
                {
                    BERNtime -= Time.deltaTime;
                    // Total burn damage is duration times rate, (S/20)·(S/5) = S²/100 for
                    // ScrollDamage[2] = S; S = 60 gives 3 s at 12 HP a second, 36 HP.
                    Stats[1] -= Time.deltaTime * inventory.ScrollDamage[2] / 5;
                    if (BERNtime < 0.1f)
                    {
                        if (NormalCurs == 1)
                        {
                            TRgoblin.localScale = new Vector2(-32, TRgoblin.localScale.y);
                            // Velocity is multiplied by the fixed physics step here as well as in
                            // the walking branches, so speed does not depend on frame time.
                            RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime * 1.3f;
                        }
                        if (NormalCurs != 1)
                        {
                            TRgoblin.localScale = new Vector2(32, TRgoblin.localScale.y);
                            RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 1.3f;
                        }
                    }
                    else
                    {
                        // Burning enemies run in 0.75 s halves: forward in their usual direction
                        // at 1.5 times speed when BERNtime % 1.5 is above 0.75, else backward at
                        // twice speed. A 3 s burn goes forward from 3 to 2.25 s left, back to 1.5,
                        // forward to 0.75, back to 0.1, then forward at 1.3 times for the last 0.1
                        // s.
                        if (BERNtime % 1.5f > 0.75f)
                        {
                            if (NormalCurs == 1)
                            {
                                TRgoblin.localScale = new Vector2(-32, TRgoblin.localScale.y);
                                RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime * 1.5f;
                            }
                            if (NormalCurs != 1)
                            {
                                TRgoblin.localScale = new Vector2(32, TRgoblin.localScale.y);
                                RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 1.5f;
                            }
                        }
                        else
                        {
                            if (NormalCurs == 1)
                            {
                                TRgoblin.localScale = new Vector2(32, TRgoblin.localScale.y);
                                RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 2;
                            }
                            if (NormalCurs != 1)
                            {
                                TRgoblin.localScale = new Vector2(-32, TRgoblin.localScale.y);
                                RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime * 2;
                            }
                        }
                    }
                }
            }
            else
            {
                gameObject.GetComponentInChildren<Berning>().NoBerns();
            }
            Animate();
            if (!Enemydies)
        {
            // Stun only counts down once any shock has ended, so a shock extends a stun.
            if (Stan && Shoktime<=0)
            {
                if (Stats[7] > 0)
                {
                    Stats[7] -= Time.deltaTime;
                }
                if (Stats[7] <= 0)
                {
                    Stan = false;
                    // The next stun length comes from the hero's stats: with Hstats[2] 1 and
                    // bonuses 0.5 and 0.1 it is 5 × 0.6 = 3 s. mStan replaces it with 0.3 s; kick
                    // and Meteor use whatever is stored.
                    Stats[7] = 5 * (playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2]));
                }
            }
            if (Stats[1] <= 0)
            {
                // Death sets Enemydies, so it runs once, but the rest of this block still runs in
                // the same frame.
                Death();
            }
            // From the right, the enemy walks left until x reaches place, then damages the tower;
            // a barrier touched on the way halts it and takes the hits instead.
            if (NormalCurs == 1)
            {
                if (TRgoblin.localPosition.x > place)
                {
                    if (!Stan && BERNtime <= 0 && Shoktime <= 0)
                    {
                        if (Barrier)
                        {
                            RBgoblin.velocity = Vector3.zero;
                            // Stats[3] is the attack cooldown. It is first set from FlyTypes, then
                            // reset to 2 s after each hit. A hit lands on the frame the timer reaches
                            // zero.
                            if (Stats[3] > 0f)
                            {
                                Stats[3] -= Time.deltaTime;
                            }
                            if (Stats[3] <= 0)
                            {
                                // Barrier damage is cut to an int while the tower takes the full
                                // float: 27.5 becomes 27 on the barrier.
                                bildStockabe.HP[3] -= (int)Stats[2];
                                Stats[3] = 2f;
                            }
                        }
                        else
                        {
                            RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime;
                        }
                    }
                }
                else
                {
                    // The tower attack does not check burn, and since velocity is not set in this
                    // branch the body keeps whatever motion it already had.
                    if (Tower.HPTower > 0 && Shoktime <= 0 && !Stan)
                    {
                        if (Stats[3] > 0f)
                        {
                            Stats[3] -= Time.deltaTime;
                        }
                        if (Stats[3] <= 0)
                        {
                            Tower.HPTower -= Stats[2];
                            Stats[3] = 2f;
                        }
                    }

                }

            }
            // Mirror of the right side for enemies left of BehindePlace: they walk right and hit
            // barrier HP[2] instead of HP[3].
            if (NormalCurs != 1)
            {
                if (TRgoblin.localPosition.x < BehindePlace)
                {
                    if (!Stan && BERNtime <= 0 && Shoktime <= 0)
                    {
                        if (Barrier)
                        {
                            RBgoblin.velocity = Vector3.zero;
                            if (Stats[3] > 0f)
                            {
                                Stats[3] -= Time.deltaTime;
                            }
                            if (Stats[3] <= 0)
                            {
                                bildStockabe.HP[2] -= (int)Stats[2];
                                Stats[3] = 2f;
                            }
                        }
                        else
                        {
                            RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime;
                        }
                    }
                }
                else
                {
                    if (Tower.HPTower > 0 && Shoktime <= 0 && !Stan)
                    {
                        if (Stats[3] > 0f)
                        {
                            Stats[3] -= Time.deltaTime;
                        }
                        if (Stats[3] <= 0)
                        {
                            Tower.HPTower -= Stats[2];
                            Stats[3] = 2f;
                        }
                    }
                }
            }
            // Shock only runs out while the enemy is alive.
            if (Shoktime > 0)
            {
                Shoktime -= Time.deltaTime;
            }
        }
    }
    void AddEXP()
    {
        if (FlyTypes == 4)
        {
            playerActions.EXP += 10f;
        }
        else
        {
            playerActions.EXP += 5f;
        }
        PlayerPrefs.SetFloat("EXP", playerActions.EXP);
    }
    /// <summary>
    /// A short 0.3 s stun; when it ends, the recovery code in Update refills Stats[7] with the
    /// longer stat-based length.
    /// </summary>
    void mStan()
    {
        Stats[7] = 0.3f;
        Stan = true;
    }
    /// <summary>
    /// Force is Stats[6] sideways away from the hero and Stats[5] upwards, times
    /// 2·Hstats[2]·(Bonus[2] + WeaponBonus[2]); type 1 with a factor of 0.6 gives 3300 sideways.
    /// When the x values are equal neither branch runs, so there is no force and no stun.
    /// </summary>
    void kick()
    {
        if (playerActions.TR.localPosition.x < TRgoblin.localPosition.x)
        {
            RBgoblin.AddForce(new Vector3(Stats[6], Stats[5], 0f) * 2f*(playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2])));
            Stan = true;
        }
        if (playerActions.TR.localPosition.x > TRgoblin.localPosition.x)
        {
            RBgoblin.AddForce(new Vector3(-Stats[6], Stats[5], 0f)*2f * (playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2])));
            Stan = true;
        }
    }
    /// <summary>
    /// chanes is replaced by a roll from 0 to 899 (the integer Random.Range leaves out 900), so
    /// each of the three Resurss entries has a one-in-three chance. Drops appear 4 units above the
    /// enemy at z 290.
    /// </summary>
    void DropRes(float chanes)
    {


        if (FlyTypes == 4)
        {
            chanes = Random.Range(0, 900);
            if (chanes < 300)
            {
                Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4f, 290f), Quaternion.identity);
                Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4f, 290f), Quaternion.identity);
            }
            else
            {
                if (chanes < 600)
                {
                    Instantiate(Resurss[1], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4f, 290f), Quaternion.identity);
                    Instantiate(Resurss[1], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4f, 290f), Quaternion.identity);
                }
                else
                {
                    Instantiate(Resurss[2], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4f, 290f), Quaternion.identity);
                    Instantiate(Resurss[2], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4f, 290f), Quaternion.identity);
                }
            }

        }
        else
        {

            chanes = Random.Range(0, 900);
            if (chanes < 300)
            {
                Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4f, 290f), Quaternion.identity);
            }
            else
            {
                if (chanes < 600)
                {
                    Instantiate(Resurss[1], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4f, 290f), Quaternion.identity);
                }
                else
                {
                    Instantiate(Resurss[2], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4f, 290f), Quaternion.identity);
                }
            }
        }
    }
    void Shoked()
    {

    }
    void Death()
    {
        // Gravity takes over, and the constraints are replaced so that only X and Y rotation stay
        // frozen.
        RBgoblin.useGravity = true;
        RBgoblin.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY;
        DropRes(0);
        Enemydies = true;
        // Experience is added after 0.9 s, before the Destroy at 1 s. Type 4 gives 10 and the others
        // give 5, and the total is saved to PlayerPrefs under "EXP".
        Invoke("AddEXP", 0.9f);
        Destroy(this.gameObject, 1f);
        Onetime--;
        // The spawn count drops at once, a second before the object itself is destroyed.
        EnemySpawn.Enemysalive--;
    }
    /// <summary>
    /// Anim is a base number plus FlyTypes: death 12, stun 0, barrier or attack 8, walking 4 while
    /// outside the tower stretch. When the tower's HP is 0 or less, a living enemy falls back to
    /// the stun numbers; a FlyTypes outside 1 to 4 sets nothing.
    /// </summary>
    void Animate()
    {
        if (Enemydies)
        {
            if (FlyTypes == 1)
            {
                Enemy.SetInteger("Anim", 13);
            }
            if (FlyTypes == 2)
            {
                Enemy.SetInteger("Anim", 14);
            }
            if (FlyTypes == 3)
            {
                Enemy.SetInteger("Anim", 15);
            }
            if (FlyTypes == 4)
            {
                Enemy.SetInteger("Anim", 16);
            }
        }
        else
        {
            if (Stan)
            {
                if (FlyTypes == 1)
                {
                    Enemy.SetInteger("Anim", 1);
                }
                if (FlyTypes == 2)
                {
                    Enemy.SetInteger("Anim", 2);
                }
                if (FlyTypes == 3)
                {
                    Enemy.SetInteger("Anim", 3);
                }
                if (FlyTypes == 4)
                {
                    Enemy.SetInteger("Anim", 4);
                }
            }
            else
            {
                if (Tower.HPTower > 0)
                {
                    if (Barrier)
                    {
                        if (FlyTypes == 1)
                        {
                            Enemy.SetInteger("Anim", 9);
                        }
                        if (FlyTypes == 2)
                        {
                            Enemy.SetInteger("Anim", 10);
                        }
                        if (FlyTypes == 3)
                        {
                            Enemy.SetInteger("Anim", 11);
                        }
                        if (FlyTypes == 4)
                        {
                            Enemy.SetInteger("Anim", 12);
                        }
                    }
                    else
                    {
                        if (TRgoblin.localPosition.x > place|| TRgoblin.localPosition.x < BehindePlace)
                        {
                            if (FlyTypes == 1)
                            {
                                Enemy.SetInteger("Anim", 5);
                            }
                            if (FlyTypes == 2)
                            {
                                Enemy.SetInteger("Anim", 6);
                            }
                            if (FlyTypes == 3)
                            {
                                Enemy.SetInteger("Anim", 7);
                            }
                            if (FlyTypes == 4)
                            {
                                Enemy.SetInteger("Anim", 8);
                            }
                        }
                        else
                        {
                            if (FlyTypes == 1)
                            {
                                Enemy.SetInteger("Anim", 9);
                            }
                            if (FlyTypes == 2)
                            {
                                Enemy.SetInteger("Anim", 10);
                            }
                            if (FlyTypes == 3)
                            {
                                Enemy.SetInteger("Anim", 11);
                            }
                            if (FlyTypes == 4)
                            {
                                Enemy.SetInteger("Anim", 12);
                            }
                        }
                    }
                }
                else
                {
                    if (FlyTypes == 1)
                    {
                        Enemy.SetInteger("Anim", 1);
                    }
                    if (FlyTypes == 2)
                    {
                        Enemy.SetInteger("Anim", 2);
                    }
                    if (FlyTypes == 3)
                    {
                        Enemy.SetInteger("Anim", 3);
                    }
                    if (FlyTypes == 4)
                    {
                        Enemy.SetInteger("Anim", 4);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Public and called from Start; a later call sets HP and all other stats back to full values
    /// for the current wave. A FlyTypes outside 1 to 4 leaves every slot at 0, so HP starts at 0
    /// and Death runs on the first Update.
    /// </summary>
    public void Stat()
    {
        // Difficulty rises in steps of five waves. For example, wave 12 gives (12 - 2) / 100 =
        // 0.1, so waveBonus is 1.1, and waves 10 to 14 share that value. Only speed, HP and
        // damage scale with it.
        float waveBonus = 1 + (wave.wavenum-wave.wavenum%5) / 100f;
        if (FlyTypes == 1)
        {
            Stats[0] = 1100 * waveBonus;
            Stats[1] = 150 * waveBonus;
            Stats[2] = 25 * waveBonus;
            Stats[3] = 1.5f;
            Stats[4] = 4;
            Stats[5] = 0;
            Stats[6] = 2750;
            Stats[7] = 3;
        }
        if (FlyTypes == 2)
        {
            Stats[0] = 1700 * waveBonus;
            Stats[1] = 150 * waveBonus;
            Stats[2] = 25 * waveBonus;
            Stats[3] = 1f;
            Stats[4] = 4;
            Stats[5] = 0;
            Stats[6] = 2250;
            Stats[7] = 3;
        }

        if (FlyTypes == 3)
        {
            Stats[0] = 1000 * waveBonus;
            Stats[1] = 220 * waveBonus;
            Stats[2] = 40 * waveBonus;
            Stats[3] = 1.5f;
            Stats[4] = 4;
            Stats[5] = 0;
            Stats[6] = 2750;
            Stats[7] = 3;
        }

        if (FlyTypes == 4)
        {
            Stats[0] = 1900 * waveBonus;
            Stats[1] = 250 * waveBonus;
            Stats[2] = 45 * waveBonus;
            Stats[3] = 0.8f;
            // Type 4 needs five counted hits per kick and starts with a 2 s stun, against four
            // hits and 3 s for the other types.
            Stats[4] = 5;
            Stats[5] = 0;
            Stats[6] = 2000;
            Stats[7] = 2;
        }
    }
}
