/*
 * Drives one rat enemy in a lane defence game: it picks a stopping point, walks toward the tower
 * from either side, and then strikes the tower, or a barrier cube in its path, on a repeating
 * timer. Player melee hits, projectile hits and spell scrolls all reduce its health in the shared
 * Stats array and can stun, knock back, burn or shock it. Each frame, Update turns those timers
 * and flags into movement, attacks and an animation choice. When health reaches zero, Death spawns
 * loot, lowers the spawner's live count and schedules experience and destruction. Stat must run
 * before any of this, because it fills the array the other methods read.
 */
using UnityEngine;

public class BigRatAtack : MonoBehaviour
{
    public Wave wave;
    private Animator Enemy;
    public Inventory inventory;
    public BildStockabe bildStockabe;
    private SpriteRenderer EnemyS;
    public Tower Tower;
    public HeroAtack heroAtack;
    public PlayerActions playerActions;
    private float attacks, BERNtime, Shoktime, BehindePlace;
    public float place;
    public EnemySpawn EnemySpawn;
    public GameObject[] Resurss = new GameObject[3];
    private Rigidbody RBgoblin;
    private Transform TRgoblin;
    private float Onetime = 1;

    private bool Enemydies, Stan, Barrier, Rotations, PauseKinematic;
    public float BigRatTypes = 1;
    public RectTransform HP;
    /// <summary>
    /// Stats holds, by index: 0 speed, 1 health, 2 damage per strike, 3 strike countdown, 4 hits
    /// per kick, 5 kick up force, 6 kick sideways force, 7 stun countdown.
    /// </summary>
    float[] Stats = new float[8];
    public int NormalCurs = 1;
    private void Start()
    {
        // The stopping point is random per rat, between 34 and 43. Update also derives the rear
        // edge from it as place - 77, so place 40 gives a zone of -37 to 40.
        place = Random.Range(34f, 43f);
        EnemyS = GetComponent<SpriteRenderer>();
        Enemy = GetComponent<Animator>();
        RBgoblin = GetComponent<Rigidbody>();
        TRgoblin = GetComponent<Transform>();
        // Stat fills Stats from BigRatTypes and the current wave, so both must be set before Start
        // runs.
        Stat();
    }
    private void OnTriggerStay(Collider col)
    {
        // OnTriggerStay runs on every physics step while overlapping, so once the tower has lost,
        // each rat in the level zone is removed 0.75 s later.
        if (col.gameObject.name == "LevelZone")
        {
            if (Tower.Lose == true)
            {
                Destroy(gameObject, 0.75f);
            }
        }
        if (col.gameObject.name == "Wawe")
        {
            // In physics callbacks, deltaTime is the fixed step, so the drain works out to
            // ScrollDamage[3]/10 health per second while the rat is inside the wave.
            Stats[1] -= (Time.deltaTime * inventory.ScrollDamage[3]/10);
            // The rat's x is pinned to the wave's x and its y rises by 3 each physics step, so the
            // wave carries it along and lifts it while they overlap.
            TRgoblin.localPosition = new Vector3(heroAtack.Wawetr.localPosition.x, TRgoblin.localPosition.y + 3, TRgoblin.localPosition.z);
        }
    }
    /// <summary>
    /// Combo adds an extra effect on top of the base damage already taken in OnTriggerEnter. With
    /// weapon 0, HeroDamage is subtracted twice in total. Weapons 1 and 2 add a flat 10.
    /// </summary>
    private void Combo()
    {
        if(heroAtack.InHeand == 0)
        {
            attacks++;
            Stats[1] -= playerActions.HeroDamage;
        }
        if (heroAtack.InHeand == 1)
        {
            attacks++;
            Stats[1] -= 10;
        }
        if (heroAtack.InHeand == 2)
        {
            attacks++;
            Stats[1] -= 10;
        }
        if (heroAtack.InHeand == 3)
        {
            // Weapon 3 sets attacks to Stats[4], so the caller's modulo test is 0 and this hit
            // always ends in a kick.
            attacks = Stats[4]; 
        }
    }
    private void OnTriggerEnter(Collider colS)
    {
        if (colS.gameObject.name == "Meteor")
        {
            Stan = true;
            // The explosion centre sits 13 units below the meteor, with radius 45 and upward
            // modifier 1, so a nearby rat is thrown up and away as an impulse. Its stun then lasts
            // whatever is left in Stats[7].
            RBgoblin.AddExplosionForce(inventory.ScrollRR[1], new Vector3(heroAtack.MeteorTR.localPosition.x, heroAtack.MeteorTR.localPosition.y - 13, TRgoblin.localPosition.z), 45f, 1, ForceMode.Impulse);
        }
        if (colS.gameObject.name == "FireBreth")
        {
            // Burning lasts ScrollDamage[2]/20 seconds. For example, 60 gives 3 s, and Update
            // burns 12 health per second over that time.
            BERNtime = inventory.ScrollDamage[2] / 20;
        }
        if (colS.gameObject.name == "Lighting")
        {
            Stats[1] -= inventory.ScrollDamage[0];
            // Lightning deals its damage at once and then freezes movement and strikes for
            // ScrollRR[0]/20 seconds. Shoktime also holds the stun timer in place.
            Shoktime = inventory.ScrollRR[0] / 20;
        }
        // Melee and shot hits register only while the rat is not stunned. This gives a stunned rat
        // a window in which further hits are ignored.
        if (!Stan)
        {
            if (colS.gameObject.name == "ShootBox" || colS.gameObject.name == "ShootBox2" || colS.gameObject.name == "ShootBox3")
            {
                // Each shot does three quarters of the hero's damage. The colour calls give a
                // short red, white, red flash.
                Stats[1] -= playerActions.HeroDamage * 0.75f;
                EnemyS.color = new Color(1f, 0.1f, 0.1f);
                Invoke("NormColor", 0.1f);
                Invoke("Punch", 0.18f);
                Invoke("NormColor", 0.24f);
            }
            // The hitbox name must match the weapon in hand, for example "BoxCombo2" while InHeand
            // is 2, and melee counts only when no gun is equipped.
            if (colS.gameObject.name == "BoxCombo"+ heroAtack.InHeand && inventory.gun == false)
            {
                Stats[1] -= playerActions.HeroDamage;
                Combo();
                EnemyS.color = new Color(1f, 0.1f, 0.1f);
                Invoke("NormColor", 0.1f);
                Invoke("Punch", 0.18f);
                Invoke("NormColor", 0.24f);
                // Every Stats[4]-th counted hit ends in a kick and a longer stun. Any other hit
                // gives a 0.3 s stun and a small hop. For type 1, with Stats[4] = 7, hits 1 to 6
                // hop and hit 7 kicks.
                if (attacks % (Stats[4]) == 0)
                {
                    kick();
                }
                else
                {
                    mStan();
                    RBgoblin.AddForce(Vector2.up*3500);
                }
            }
            // Ordinary punches follow the same hop-or-kick rule as combo hits, but they skip the
            // extra Combo damage and they need the rat to be alive.
            if ((colS.gameObject.name == ("Boxe" + heroAtack.InHeand) && (inventory.gun == false) && Enemydies == false && Stan != true))
            {
                Stats[1] -= playerActions.HeroDamage;
                attacks++;
                EnemyS.color = new Color(1f, 0.1f, 0.1f);
                Invoke("NormColor", 0.1f);
                Invoke("Punch", 0.18f);
                Invoke("NormColor", 0.24f);
                if (attacks % (Stats[4]) == 0)
                {
                    kick();
                }
                else
                {
                    mStan();
                    RBgoblin.AddForce(Vector2.up * 3500);
                }
            }
        }
        // Which barrier cube blocks the rat depends on its direction. A rat heading left
        // (NormalCurs 1) stops at Cube2, and one heading right stops at Cube1.
        if (NormalCurs == 1) { 
            if (colS.gameObject.name == "Cube2")
            {
                Barrier = true;
            }
        }
        else if (colS.gameObject.name == "Cube1")
        {
            Barrier = true;
        }
    }
    private void OnTriggerExit(Collider colS)
    {
        // Leaving the matching cube clears the block so walking resumes. The direction is re-read
        // here, so it must not change while the rat is inside the cube.
        if (NormalCurs == 1)
        {
            if (colS.gameObject.name == "Cube2")
            {
                Barrier = false;
            }
        }
        else if (colS.gameObject.name == "Cube1")
        {
            Barrier = false;
        }
    }
    /// <summary>
    /// NormColor and Punch are driven by the Invoke calls in OnTriggerEnter to time the hit flash.
    /// </summary>
    void NormColor()
    {
        EnemyS.color = new Color(1f, 1f, 1f);
    }
    void Punch()
    {
        EnemyS.color = new Color(1f, 0.1f, 0.1f);
    }
    /// <summary>
    /// Rotation mirrors the sprite by flipping the sign of scale x. Rotations records which way it
    /// currently faces, so each boundary crossing (past the rear edge, or past place) flips it only
    /// once.
    /// </summary>
    void Rotation()
    {
        if (TRgoblin.localPosition.x < BehindePlace)
        {
            if (Rotations == true)
            {
                TRgoblin.localScale = new Vector2(-TRgoblin.localScale.x, TRgoblin.localScale.y);
                Rotations = false;
            }
        }
        if (Rotations != true)
        {
            if (TRgoblin.localPosition.x > place)
            {
                TRgoblin.localScale = new Vector2(-TRgoblin.localScale.x, TRgoblin.localScale.y);
                Rotations = true;
            }
        }
    }
    private void Update()
    {
        if (Stan)
        {
            GetComponentInChildren<Stan>().Staned();
        }
        else
        {
            GetComponentInChildren<Stan>().NotStan();
        }
        if (Stats[1] > 0)
        {
            // The health label shows the value truncated to a whole number and never goes below 0.
            GetComponentInChildren<TextMesh>().text = (int)Stats[1] + "";
        }
        else
        {
            GetComponentInChildren<TextMesh>().text = "0";
        }
        
        Rotation();
        // NormalCurs gives the side the rat approaches from. Anywhere right of the rear edge
        // counts as the right side, so it walks left. With place 40, an x of -36 still gives 1,
        // and an x of -38 gives -1.
        BehindePlace = place - 77f; 
        if (RBgoblin.transform.localPosition.x > BehindePlace)
        {
            NormalCurs = 1;
        }
        else
        {
            NormalCurs = -1;
        }
        // The rat reads the shared pause flag without clearing it, so every enemy reacts while it
        // is raised.
        if (playerActions.PauseKinematic == true)
        {
            RBgoblin.isKinematic = false;
        }
        // While burning, the rat also panics, on top of the health loss. In the last 0.1 s it
        // advances at 1.3x speed. Otherwise it alternates in 0.75 s halves of a 1.5 s cycle
        // between advancing at 1.5x and fleeing backwards at 2x. For example, BERNtime 1.0 gives
        // 1.0 % 1.5 = 1.0, which is above 0.75, so it advances; BERNtime 2.0 gives 0.5, so it
        // flees.
        if (BERNtime > 0)
        {
            gameObject.GetComponentInChildren<Berning>().Berns();
            if (Enemydies == false)
            {
                BERNtime -= Time.deltaTime;
                Stats[1] -= Time.deltaTime * inventory.ScrollDamage[2]/5f;
                if (BERNtime < 0.1f)
                {
                    if(NormalCurs == 1)
                    {
                        // Scale x is set to an absolute ±32 here, which sets the facing directly
                        // instead of flipping it the way Rotation does.
                        TRgoblin.localScale = new Vector2(32, TRgoblin.localScale.y);

                        RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime*1.3f;
                    }
                    if (NormalCurs != 1)
                    {
                        TRgoblin.localScale = new Vector2(-32, TRgoblin.localScale.y);
                        RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 1.3f;
                    }

                }
                else if(BERNtime % 1.5f > 0.75f)
                {
                    if (NormalCurs == 1)
                    {
                        TRgoblin.localScale = new Vector2(32, TRgoblin.localScale.y);

                        RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime * 1.5f;
                    }
                    if (NormalCurs != 1)
                    {
                        TRgoblin.localScale = new Vector2(-32, TRgoblin.localScale.y);
                        RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 1.5f;
                    }
                }
                else
                {
                    if (NormalCurs == 1)
                    {
                        TRgoblin.localScale = new Vector2(-32, TRgoblin.localScale.y);

                        RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 2f;
                    }
                    if (NormalCurs != 1)
                    {
                        TRgoblin.localScale = new Vector2(32, TRgoblin.localScale.y);
                        RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime * 2f;
                    }
                }
            }
        }
        else
        {
            gameObject.GetComponentInChildren<Berning>().NoBerns();
        }
        // Animate runs after the burn movement but before the death check, so the death animation
        // starts on the frame after health reaches zero.
        Animate();
        if (Enemydies == false)
        {
            // The stun countdown runs only once any shock has ended. When it expires, Stats[7] is
            // reloaded to five times the hero's stun factor, and that value is the length of the
            // next kick or meteor stun. A short hop still sets its own 0.3 s.
            if (Stan == true && Shoktime <= 0)
            {
                if (Stats[7] > 0)
                {
                    Stats[7] -= Time.deltaTime;
                }
                if (Stats[7] <= 0)
                {
                    Stats[7] = 5 * (playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2]));
                    Stan = false;
                }
            }
            if (Stats[1] <= 0)
            {
                // Death sets Enemydies, which closes this whole branch, so Death runs once per
                // rat.
                Death();
            }
            if (NormalCurs == 1)
            {
                // A rat on the right walks left until it passes place, then hits the tower from
                // inside the zone. The block for the left side mirrors this, using the rear edge
                // and walking right.
                if (TRgoblin.localPosition.x > place)
                {
                    if (Stan != true && BERNtime <= 0 && Shoktime <=0)
                    {

                        if (Barrier == true)
                        {
                            RBgoblin.velocity = Vector3.zero;
                            if (Stats[3] > 0)
                            {
                                Stats[3] -= Time.deltaTime;
                            }
                            // The attack timer fires once it reaches zero and then resets to 2
                            // seconds. The first hit waits for the per-type Delay from Stat.
                            if (Stats[3] <= 0)
                            {
                                // A right-side rat blocked by its cube damages the barrier at
                                // index 1 of bildStockabe.HP, and a left-side rat damages index 0.
                                // Damage is truncated to an int.
                                bildStockabe.HP[1] -= (int)Stats[2];
                                Stats[3] = 2;
                            }
                        }
                        else
                        {
                            // Speed is applied only while vertical velocity is zero, so a
                            // knockback or hop finishes before walking resumes. The physics step is
                            // folded into velocity, which explains why the speed values are in the
                            // thousands.
                            if (RBgoblin.velocity.y == 0)
                            {
                                // With a 0.02 s physics step, type 1 at wave 0 moves at 1600 ×
                                // 0.02 = 32 units per second.
                                RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime;

                            }
                        }
                        

                        
                    }
                }
                else
                {
                    // Tower strikes pause while the rat is shocked or stunned and stop once the
                    // tower's HP reaches 0. The timer keeps its progress during a pause.
                    if (Tower.HPTower > 0 && Shoktime <=0 && Stan != true)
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
                
            }
            if (NormalCurs != 1)
            {
                if (TRgoblin.localPosition.x < BehindePlace)
                {
                    
                    if (Stan != true && BERNtime <=0 && Shoktime <= 0)
                    {
                        if (Barrier == true)
                        {
                            RBgoblin.velocity = Vector3.zero;
                            if (Stats[3] > 0)
                            {
                                Stats[3] -= Time.deltaTime;
                            }
                            if (Stats[3] <= 0)
                            {
                                bildStockabe.HP[0] -= (int)Stats[2];
                                Stats[3] = 2;
                            }
                        }
                        else
                        {
                            if (RBgoblin.velocity.y == 0)
                            {
                                RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime;
                            }
                        }
                    }
                }
                else
                {
                    if (Tower.HPTower > 0 && Shoktime <= 0 && Stan != true)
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
            }

            // Shoktime counts down only while the rat is alive. It is ticked last, so the frame
            // that starts a shock still blocks movement.
            if (Shoktime > 0)
            {
                Shoktime -= Time.deltaTime;
            }
        }
    }
    /// <summary>
    /// Experience is saved to PlayerPrefs under "EXP" straight away, so it persists across
    /// sessions. Type 4 is worth 20 and the other types 10.
    /// </summary>
    void AddEXP()
    {
        if (BigRatTypes == 4)
        {
            playerActions.EXP += 20;
        }
        else
        {
            playerActions.EXP += 10;
        }
        PlayerPrefs.SetFloat("EXP", playerActions.EXP);
    }
    /// <summary>
    /// mStan overwrites the stun countdown with 0.3 s. A hop stun is therefore always short,
    /// whatever countdown was left before.
    /// </summary>
    void mStan()
    {
        Stats[7] = 0.3f;
        Stan = true;
    }
    /// <summary>
    /// The kick pushes the rat away from the hero. Horizontal force is Stats[6] and vertical force
    /// is Stats[5], both doubled and scaled by the hero's stun factor. Type 1 with a factor of 1
    /// gets (2000, 5000). If the two x positions are exactly equal, neither branch runs: there is
    /// no force and no stun.
    /// </summary>
    void kick()
    {
        if (playerActions.TR.localPosition.x < TRgoblin.localPosition.x)
        {
            RBgoblin.AddForce(new Vector3(Stats[6], Stats[5], 0) * 2 * (playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2])));
            Stan = true;
        }
        if (playerActions.TR.localPosition.x > TRgoblin.localPosition.x)
        {
            RBgoblin.AddForce(new Vector3(-Stats[6], Stats[5], 0) * 2 * (playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2])));
            Stan = true;
        }
    }
    /// <summary>
    /// The argument is ignored because it is replaced by a random int from 0 to 899, which gives
    /// each of the three resources a one-in-three chance. Type 4 spawns three copies of the chosen
    /// resource, and the other types spawn two. Each spawns 4 units above the rat at z 290.
    /// </summary>
    void DropRes(float chanes)
    {
        if (BigRatTypes == 4)
        {
            chanes = Random.Range(0, 900);
            if (chanes < 300)
            {
                Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y+4,290), Quaternion.identity);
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
            chanes = Random.Range(0, 900);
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
    void Death()
    {
        // Loot drops at the moment of death, but the object stays for 2 s so the death animation
        // chosen in Animate can play.
        DropRes(0);
        Enemydies= true;
        // Experience is granted after 1.9 s. Both are scheduled on this object, so the EXP call
        // comes before the two-second Destroy, which would cancel it.
        Invoke("AddEXP", 1.9f);
        Destroy(gameObject, 2f);
        Onetime--;
        // The spawner's live count drops at death, not when the object is destroyed, so a dying
        // rat no longer counts as alive.
        EnemySpawn.Enemysalive--;
    }
    /// <summary>
    /// Animate picks one state in priority order: dead, then stunned, then the tower still
    /// standing, then idle once the tower has fallen. The Anim value is an offset plus the type:
    /// dead is 12 + type, stunned or idle is type, walking is 4 + type, and striking is 8 + type.
    /// For example, a walking type 3 rat gets 7.
    /// </summary>
    void Animate()
    {
        if (Enemydies == true)
        {
            if (BigRatTypes == 1)
            {
                Enemy.SetInteger("Anim", 13);
            }
            if (BigRatTypes == 2)
            {
                Enemy.SetInteger("Anim", 14);
            }
            if (BigRatTypes == 3)
            {
                Enemy.SetInteger("Anim", 15);
            }
            if (BigRatTypes == 4)
            {
                Enemy.SetInteger("Anim", 16);
            }
        }
        else if (Stan == true)
        {
            if (BigRatTypes == 1)
            {
                Enemy.SetInteger("Anim", 1);
            }
            if (BigRatTypes == 2)
            {
                Enemy.SetInteger("Anim", 2);
            }
            if (BigRatTypes == 3)
            {
                Enemy.SetInteger("Anim", 3);
            }
            if (BigRatTypes == 4)
            {
                Enemy.SetInteger("Anim", 4);
            }
        }
        else if (Tower.HPTower > 0)
        {
            if (Barrier == true)
            {
                if (BigRatTypes == 1)
                {
                    Enemy.SetInteger("Anim", 9);
                }
                if (BigRatTypes == 2)
                {
                    Enemy.SetInteger("Anim", 10);
                }
                if (BigRatTypes == 3)
                {
                    Enemy.SetInteger("Anim", 11);
                }
                if (BigRatTypes == 4)
                {
                    Enemy.SetInteger("Anim", 12);
                }
            }
            else
            {
                // Outside the zone between the rear edge and place the rat is walking. Inside it
                // the rat is striking the tower, so it uses the same animation as striking a
                // barrier.
                if (TRgoblin.localPosition.x > place || TRgoblin.localPosition.x < BehindePlace)
                {
                    if (BigRatTypes == 1)
                    {
                        Enemy.SetInteger("Anim", 5);
                    }
                    if (BigRatTypes == 2)
                    {
                        Enemy.SetInteger("Anim", 6);
                    }
                    if (BigRatTypes == 3)
                    {
                        Enemy.SetInteger("Anim", 7);
                    }
                    if (BigRatTypes == 4)
                    {
                        Enemy.SetInteger("Anim", 8);
                    }
                }
                else
                {
                    if (BigRatTypes == 1)
                    {
                        Enemy.SetInteger("Anim", 9);
                    }
                    if (BigRatTypes == 2)
                    {
                        Enemy.SetInteger("Anim", 10);
                    }
                    if (BigRatTypes == 3)
                    {
                        Enemy.SetInteger("Anim", 11);
                    }
                    if (BigRatTypes == 4)
                    {
                        Enemy.SetInteger("Anim", 12);
                    }
                }
            }
        }
        else
        {
            if (BigRatTypes == 1)
            {
                Enemy.SetInteger("Anim", 1);
            }
            if (BigRatTypes == 2)
            {
                Enemy.SetInteger("Anim", 2);
            }
            if (BigRatTypes == 3)
            {
                Enemy.SetInteger("Anim", 3);
            }
            if (BigRatTypes == 4)
            {
                Enemy.SetInteger("Anim", 4);
            }
        }
    }
    public void Stat() {
        // Stats scale by 5% per full block of five waves: wave 12 gives (12 - 2) / 100, so
        // waveBonus = 1.1; waves 10 to 14 all share that value.
        float waveBonus = 1 + ((wave.wavenum - wave.wavenum % 5f) / 100f);
            if(BigRatTypes == 1){
                // Only speed, health and damage grow with the wave. The delay, kick and stun
                // values are fixed per type, and Stats[7] here sets the length of the first kick
                // or meteor stun.
                Stats[0] = 1600 * waveBonus;//Speed
                Stats[1] = 230 * waveBonus;//lifes
                Stats[2] = 40 * waveBonus;//damage
                Stats[3] = 2.5f;//Delay
                Stats[4] = 7; //GoblinAnger
        Stats[5] = 2500; //KickUp
        Stats[6] = 1000; //KickAxis
        Stats[7] = 4;//StanForce
                              }
            if(BigRatTypes == 2){
                Stats[0] = 2800 * waveBonus;//Speed
                Stats[1] = 230 * waveBonus;//lifes
                Stats[2] = 40 * waveBonus;//damage
                Stats[3] = 2f;//Delay
                Stats[4] = 5; //GoblinAnger
        Stats[5] = 2000; //KickUp
        Stats[6] = 800; //KickAxis
        Stats[7] = 4;//StanForce
                              }
            if(BigRatTypes == 3){
                Stats[0] = 1500 * waveBonus;//Speed
                Stats[1] = 340 * waveBonus;//lifes
                Stats[2] = 60 * waveBonus;//damage
                Stats[3] = 2.5f;//Delay
                Stats[4] = 5; //GoblinAnger
        Stats[5] = 2500; //KickUp
        Stats[6] = 1000; //KickAxis
        Stats[7] = 4;//StanForce
                   }
        if(BigRatTypes == 4){
            Stats[0] = 3000 * waveBonus;//Speed
            Stats[1] = 440 * waveBonus;//lifes
            Stats[2] = 70 * waveBonus;//damage
            Stats[3] = 1.8f;//Delay
            Stats[4] = 8; //GoblinAnger
        Stats[5] = 1750; //KickUp
        Stats[6] = 700; //KickAxis
        Stats[7] = 3;//StanForce
                       }
    }
}
