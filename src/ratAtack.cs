/*
 * Drives one rat enemy: Start rolls a stop point and loads the per-type Stats array, trigger
 * callbacks apply hero hits, scroll effects and barrier contact, and Update runs timers, movement,
 * strikes and death each frame. Stats is shared state that every handler reads or decrements in
 * place. NormalCurs records which side of BehindePlace the rat is on, and that side picks the
 * walking direction, the barrier cube that stops it and the building slot it damages. Death runs
 * at most once, because Update only calls it while Enemydies is false and Death sets that flag.
 */
using UnityEngine;
using UnityEngine.UI;
public class ratAtack : MonoBehaviour
{
    /// <summary>
    /// Stat reads wave.wavenum, so this must be assigned before Start runs.
    /// </summary>
    public Wave wave;
    Animator Enemy;
    /// <summary>
    /// Filled by Stat from RatTypes. Slot 1 is drained by every damage source and checked each
    /// frame for death. Slots 3 and 7 are countdowns that are reset once they reach zero.
    /// </summary>
    float[] Stats = new float[8];
    //0 = move
    //1 = hp
    //2 = damage
    //3 = attack sleep
    //4 = attack kick
    //5 = up
    //6 = side
    //7 = stan
    public Inventory inventory;
    /// <summary>
    /// HP[1] takes barrier strikes from right-side rats and HP[0] from left-side rats.
    /// </summary>
    public BildStockabe bildStockabe;
    SpriteRenderer EnemyS;
    public Tower Tower;
    public HeroAtack heroAtack;
    public PlayerActions playerActions;
    /// <summary>
    /// Hit counter: when it is a multiple of Stats[4], the hit kicks instead of giving a brief
    /// stun.
    /// </summary>
    float attacks;
    /// <summary>
    /// Burn seconds left, set by FireBreth. While it is positive the burn block owns the velocity.
    /// </summary>
    float BERNtime;
    /// <summary>
    /// Shock seconds left. While it is positive the rat neither walks nor strikes, and the stun
    /// countdown pauses.
    /// </summary>
    float Shoktime;
    /// <summary>
    /// Left stop point, recomputed every Update as place - 77.
    /// </summary>
    float BehindePlace;
    public float place;
    public EnemySpawn EnemySpawn;
    /// <summary>
    /// 1 when the rat is right of BehindePlace, -1 at or left of it.
    /// </summary>
    public int NormalCurs = 1;
    /// <summary>
    /// Values 1 to 4 select the stats, the animation codes and the reward. Other values leave Stats
    /// at zero and set no animation.
    /// </summary>
    public float RatTypes = 1;
    Rigidbody RBgoblin;
    Transform TRgoblin;
    float Onetime = 1;
    /// <summary>
    /// Set by Death. It stops the alive-only logic in Update so that death is handled once.
    /// </summary>
    bool Enemydies;
    bool Stan;
    /// <summary>
    /// True while the rat overlaps the barrier cube for its current side.
    /// </summary>
    bool Barrier;
    /// <summary>
    /// Facing state for Rotation: false until the first flip past place.
    /// </summary>
    bool Rotations;
    bool PauseKinematic;
    public RectTransform HP;
    /// <summary>
    /// Three drop prefabs. DropRes picks one per roll.
    /// </summary>
    public GameObject[] Resurss = new GameObject[3];

    void Start()
    {
        
        // The float overload of Random.Range can return either bound, so the stop point lies in 34
        // to 43.
        place = Random.Range(34f, 43f);
        EnemyS = GetComponent<SpriteRenderer>();
        Enemy = GetComponent<Animator>();
        RBgoblin = GetComponent<Rigidbody>();
        TRgoblin = GetComponent<Transform>();
        // Stats are computed once here, so a later change to RatTypes or the wave has no effect
        // unless Stat is called again.
        Stat();
        
    }
    /// <summary>
    /// Runs on every physics step while the rat overlaps a collider.
    /// </summary>
    void OnTriggerStay(Collider col)
    {
        if (col.gameObject.name == "LevelZone")
        {
            if (Tower.Lose == true)
            {
                Destroy(gameObject, 0.75f);
            }
        }
        if (col.gameObject.name == "Wawe")
        {
            // Inside a physics callback deltaTime is the fixed step, so this drains
            // ScrollDamage[3]/10 health per second. For example, 50 gives 5 per second.
            Stats[1] -= Time.deltaTime * inventory.ScrollDamage[3]/10;
            // Snaps the rat's x to the wave and lifts it 3 units each step, so the wave carries it
            // along.
            TRgoblin.localPosition = new Vector3(heroAtack.Wawetr.localPosition.x, TRgoblin.localPosition.y + 3, TRgoblin.localPosition.z);
        }
    }
    /// <summary>
    /// Adds extra effects on top of the BoxCombo hit. With weapon 0 the hero's damage is applied
    /// twice (20 damage gives 40), and weapons 1 and 2 add 10. Weapon 3 sets attacks to Stats[4],
    /// so the following modulo check is 0 and the hit always kicks.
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
            attacks = Stats[4];
        }
    }
    void OnTriggerEnter(Collider colS)
    {
        if (colS.gameObject.name == "Meteor")
        {
            Stan =true;
            // Explodes from 13 units below the meteor with radius 45 and upward modifier 1 as an
            // impulse. Stan is set first, so the hero hit checks below are skipped for this same
            // trigger.
            RBgoblin.AddExplosionForce(inventory.ScrollRR[1], new Vector3(heroAtack.MeteorTR.localPosition.x, heroAtack.MeteorTR.localPosition.y - 13, TRgoblin.localPosition.z ), 45, 1, ForceMode.Impulse);
        }
        if (colS.gameObject.name == "FireBreth")
        {
            // Burn lasts ScrollDamage[2]/20 seconds; for example, 40 gives 2 seconds.
            BERNtime = inventory.ScrollDamage[2]/20; 
        }
        if (colS.gameObject.name == "Lighting")
        {
            Stats[1] -= inventory.ScrollDamage[0];
            // Shock lasts ScrollRR[0]/20 seconds and freezes walking, strikes and the stun
            // countdown.
            Shoktime = inventory.ScrollRR[0] / 20;
        }
        // Hero hits only land on a rat that is not stunned.
        if (Stan == false)
        {
            if (colS.gameObject.name == "ShootBox" || colS.gameObject.name == "ShootBox2" || colS.gameObject.name == "ShootBox3")
            {

                Stats[1] -= playerActions.HeroDamage * 0.75f;
                // Stats[4] modulo itself is 0, so this restarts the kick cycle: with Stats[4] = 4,
                // the fourth melee hit after this one kicks.
                attacks = Stats[4];
                // Red now, white at 0.1 s, red at 0.18 s and white at 0.24 s, which gives a double
                // flash.
                EnemyS.color = new Color(1f, 0.1f, 0.1f);
                Invoke("NormColor", 0.1f);
                Invoke("Punch", 0.18f);
                Invoke("NormColor", 0.24f);

            }
            // The collider name must match the held weapon, for example "BoxCombo2" when InHeand
            // is 2. Hits are ignored while a gun is equipped.
            if (colS.gameObject.name == "BoxCombo" + heroAtack.InHeand && inventory.gun == false)
            {
                Stats[1] -= playerActions.HeroDamage;
                Combo();
                EnemyS.color = new Color(1f, 0.1f, 0.1f);
                Invoke("NormColor", 0.1f);
                Invoke("Punch", 0.18f);
                Invoke("NormColor", 0.24f);


                // Every Stats[4]th hit kicks. For example, with 4 the fourth hit gives 4 % 4 = 0.
                // The other hits stun for 0.3 s and push the rat up.
                if (attacks % Stats[4] == 0)
                {
                    kick();

                }
                else
                {
                    mStan();
                    // Vector2.up widens to a Vector3. As a Force-mode push applied once, its
                    // effect depends on the step length.
                    RBgoblin.AddForce(Vector2.up * 3500, ForceMode.Force);
                }
            }
            if (colS.gameObject.name == "Boxe" + heroAtack.InHeand && inventory.gun == false)
            {

                // Dead rats ignore plain hits even though their collider is still alive for two
                // seconds.
                if (Enemydies == false && Stan == false)
                {
                    Stats[1] -= playerActions.HeroDamage;
                    attacks++;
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
                        RBgoblin.AddForce(Vector2.up * 3500, ForceMode.Force);
                    }
                }
            }
        }
        // Right-side rats are stopped by Cube2 and left-side rats by Cube1.
        if (NormalCurs == 1)
        {
            if (colS.gameObject.name == "Cube2")
            {
                Barrier = true;
            }
        }

        if (NormalCurs != 1)
        {
            if (colS.gameObject.name == "Cube1")
            {
                Barrier = true;
            }
        }
    }
    /// <summary>
    /// The side is read at exit time, so a rat that switches side while inside a cube keeps Barrier
    /// set until it leaves the cube for its new side.
    /// </summary>
    void OnTriggerExit(Collider colS)
    {
        if (NormalCurs == 1)
        {
            if (colS.gameObject.name == "Cube2")
            {
                Barrier = false;
            }
        }

        if (NormalCurs != 1)
        {
            if (colS.gameObject.name == "Cube1")
            {
                Barrier = false;
            }
        }
    }
    /// <summary>
    /// NormColor and Punch are called by name through Invoke, so renaming them silently stops the
    /// flash.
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
    /// Each flip negates scale x. Rotations starts false, so the first flip comes when x exceeds
    /// place. After that, flips alternate between dropping below BehindePlace and rising above
    /// place.
    /// </summary>
    void Rotation()
    {
        if (TRgoblin.localPosition.x < BehindePlace && Rotations == true)
        {
            TRgoblin.localScale = new Vector2(TRgoblin.localScale.x * -1, TRgoblin.localScale.y);
            Rotations = false;
        }
        if (Rotations == false)
        {
            if (TRgoblin.localPosition.x > place)
            {
                TRgoblin.localScale = new Vector2(TRgoblin.localScale.x * -1, TRgoblin.localScale.y);
                Rotations = true;
            }
        }
    }

    void Update()
    {
        if (Stan == true)
        {
            // Looks up the child Stan component every frame. A prefab without one throws here.
            GetComponentInChildren<Stan>().Staned();
        }
        else
        {
            GetComponentInChildren<Stan>().NotStan();
        }
        if (Stats[1] > 0)
        {
            // Health is shown truncated toward zero, so 12.7 shows "12", and anything at or below
            // 0 shows "0".
            GetComponentInChildren<TextMesh>().text = ((int)Stats[1]).ToString();
        }
        else
        {
            GetComponentInChildren<TextMesh>().text = "0";
        }
        Rotation();
        // This is computed after Rotation, so Rotation's first call compares against the default
        // 0. For example, place 40 gives -37.
        BehindePlace = place - 77;
        if (TRgoblin.localPosition.x > BehindePlace)
        {
            NormalCurs = 1;
        }
        else
        {
            NormalCurs = -1;
        }
        // Reads the shared flag without clearing it, so every rat turns its physics back on after
        // a pause.
        if (playerActions.PauseKinematic == true)
        {
            RBgoblin.isKinematic = false;
        }
        // Burning overrides the velocity every frame, even while stunned, and sets scale x to an
        // absolute 16 or -16, which replaces Rotation's flipped value.
        if (BERNtime > 0)
        {
            gameObject.GetComponentInChildren<Berning>().Berns();
            if (Enemydies == false)
            {
                BERNtime -= Time.deltaTime;
                // Burn drains ScrollDamage[2]/5 per second. With 40 that is 8 per second over 2
                // seconds, about 16 in total.
                Stats[1] -= Time.deltaTime * inventory.ScrollDamage[2]/5;
                // In the last 0.1 s the rat walks its normal way at 1.3×.
                if (BERNtime < 0.1f)
                {
                    if (NormalCurs == 1)
                    {
                        TRgoblin.localScale = new Vector2(-16, TRgoblin.localScale.y);
                        // Speed scales with the fixed physics step, so Stats[0] is tuned against
                        // that step rather than being units per second.
                        RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime * 1.3f;
                    }
                    if (NormalCurs != 1)
                    {
                        TRgoblin.localScale = new Vector2(16, TRgoblin.localScale.y);
                        RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 1.3f;
                    }
                    
                }
                else
                {
                    // Zig-zag in 0.75 s halves. BERNtime 1.0 gives 1.0 % 1.5 > 0.75, so the rat
                    // goes forward at 1.5×. BERNtime 2.0 gives 0.5, so it goes backward at 2×.
                    if (BERNtime % 1.5f > 0.75f)
                    {
                        if (NormalCurs == 1)
                        {
                            TRgoblin.localScale = new Vector2(-16, TRgoblin.localScale.y);
                            RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime * 1.5f;
                        }
                        if (NormalCurs != 1)
                        {
                            TRgoblin.localScale = new Vector2(16, TRgoblin.localScale.y);
                            RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 1.5f;
                        }
                    }
                    else
                    {
                        if (NormalCurs == 1)
                        {
                            TRgoblin.localScale = new Vector2(16, TRgoblin.localScale.y);
                            RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 2;
                        }
                        if (NormalCurs != 1)
                        {
                            TRgoblin.localScale = new Vector2(-16, TRgoblin.localScale.y);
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
        // Runs after burn and state changes, so it reflects this frame's flags.
        Animate();

        if (Enemydies == false)
        {
            // The stun clock only runs when there is no shock.
            if (Stan == true && Shoktime <= 0)
            {
                if (Stats[7] > 0)
                {
                    Stats[7] -= Time.deltaTime;
                }
                if (Stats[7] <= 0)
                {
                    // The next stun length comes from hero stats rather than the rat type. For
                    // example, Hstats[2] = 1 with bonuses 0.5 and 0.1 gives 5 × 0.6 = 3 s. This
                    // applies to kicks, which set Stan without touching Stats[7].
                    Stats[7] = 5 * (playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2]));
                    Stan = false;
                }
            }
            if (Stats[1] <= 0)
            {
                // Death sets Enemydies, so later frames skip this whole block.
                Death();
            }
            if (NormalCurs == 1)
            {
                // Right of place the rat walks left. Between BehindePlace and place it strikes the
                // tower.
                if (TRgoblin.localPosition.x > place)
                {
                    if (Stan == false && BERNtime <= 0 && Shoktime <= 0)
                    {
                        if (Barrier == true)
                        {
                            // At a barrier the rat stands still. The first strike waits for the
                            // type's Stats[3], and later strikes come every 2 s.
                            RBgoblin.velocity = Vector3.zero;

                            if (Stats[3] > 0)
                            {
                                Stats[3] -= Time.deltaTime;
                            }
                            // <= 0, so a timer landing exactly on 0 strikes too.
                            if (Stats[3] <= 0)
                            {
                                // The cast truncates. For example, 35 × 1.05 = 36.75 deals 36.
                                bildStockabe.HP[1] -= (int)Stats[2];
                                Stats[3] = 2;
                            }
                        }
                        else
                        {
                            // Velocity is set only when the vertical speed is exactly zero, so a
                            // kicked or blasted rat stays under physics control until it lands.
                            if(RBgoblin.velocity.y == 0)
                            RBgoblin.velocity = (Vector2.left * Stats[0] * Time.fixedDeltaTime);
                        }
                    }
                }

                else
                {
                    // Unlike walking, this branch does not wait for burn to end. Tower damage is
                    // not truncated.
                    if (Tower.HPTower > 0)
                    {
                        if (Shoktime <= 0)
                        {
                            if (Stan == false)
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
                }
            }
            if (NormalCurs != 1)
            {
                // Mirror of the right side: the rat walks right and damages building slot 0.
                if (TRgoblin.localPosition.x < BehindePlace)
                {

                    if (Stan == false && BERNtime <= 0 && Shoktime <= 0)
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
                            if(RBgoblin.velocity.y == 0)
                            RBgoblin.velocity = (Vector2.right * Stats[0] * Time.fixedDeltaTime);
                        }
                    }
                }

                else
                {
                    // NormalCurs is -1 only at or left of BehindePlace, so this branch runs only
                    // when x equals BehindePlace exactly.
                    if (Tower.HPTower > 0)
                    {
                        
                            if (Shoktime <= 0)
                            {
                            if (Stan == false)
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
                }
            }
            // Shock wears off only while the rat is alive.
            if (Shoktime > 0)
            {
                Shoktime -= Time.deltaTime;
            }
        }
}
    /// <summary>
    /// Type 4 gives 10 EXP and the others give 5. The total is written to PlayerPrefs under "EXP"
    /// on every kill.
    /// </summary>
    void AddEXP()
    {
        if (RatTypes == 4)
        {
            playerActions.EXP += 10;
        }
        else
        {
            playerActions.EXP += 5;
        }
        PlayerPrefs.SetFloat("EXP", playerActions.EXP);

    }
    /// <summary>
    /// A 0.3 s stun. When it expires, Update reloads Stats[7] with the hero-derived length.
    /// </summary>
    void mStan()
    {
        Stats[7] = 0.3f;
        Stan = true;
        
    }
    /// <summary>
    /// Pushes the rat away from the player, scaled by 2 × Hstats[2] × (Bonus[2] + WeaponBonus[2]).
    /// For type 1 with a multiplier of 1, that is (±3000, 7500). If the x positions are equal,
    /// there is no force and no stun.
    /// </summary>
    void kick()
    {
        if (playerActions.TR.localPosition.x < TRgoblin.localPosition.x)
        {
            RBgoblin.AddForce(new Vector3(Stats[6], Stats[5], 0) * 2 * (playerActions.Hstats[2] * (playerActions.Bonus[2]+ playerActions.WeaponBonus[2])), ForceMode.Force);
            Stan = true;
        }
        if (playerActions.TR.localPosition.x > TRgoblin.localPosition.x)
        {
            RBgoblin.AddForce(new Vector3(-Stats[6], Stats[5], 0) * 2 * (playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2]) ), ForceMode.Force);
            Stan = true;
        }
    }

    /// <summary>
    /// The int overload of Random.Range excludes 900, so chanes is 0 to 899 and each prefab gets a
    /// third of the rolls. Type 4 spawns two of the chosen prefab.
    /// </summary>
    void DropRes(float chanes)
    {
        if (RatTypes == 4)
        {
            chanes = Random.Range(0, 900);
            if (chanes < 300)
            {
                Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290) , Quaternion.identity);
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
        else
        {
            chanes = Random.Range(0, 900);
            if (chanes < 300)
            {
                Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
            }
            else if (chanes < 600)
            {
                Instantiate(Resurss[1], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
            }
            else
            {
                Instantiate(Resurss[2], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
            }
        }
    }

    void Shoked()
    {

    }

    /// <summary>
    /// EXP is invoked at 1.9 s, before Destroy at 2 s, because pending Invokes die with the object.
    /// Enemysalive drops immediately, and the corpse keeps its colliders until it is destroyed.
    /// </summary>
    void Death()
    {
        DropRes(0);
        Enemydies = true;
        Invoke("AddEXP", 1.9f);
        Destroy(gameObject, 2f);
        Onetime -= 1;
        EnemySpawn.Enemysalive -= 1;
        
    }

    /// <summary>
    /// Priority is death (codes 13-16), then stun (1-4), then, while the tower stands, barrier or
    /// standing (9-12) or walking (5-8). A lost tower reuses 1-4. Each code is a base value plus
    /// RatTypes.
    /// </summary>
    void Animate()
    {
        if (Enemydies == true)
        {
            if (RatTypes == 1)
            {
                Enemy.SetInteger("Anim", 13);
            }
            if (RatTypes == 2)
            {
                Enemy.SetInteger("Anim", 14);
            }
            if (RatTypes == 3)
            {
                Enemy.SetInteger("Anim", 15);
            }
            if (RatTypes == 4)
            {
                Enemy.SetInteger("Anim", 16);
            }
        }
        else if (Stan == true)
        {
            if (RatTypes == 1)
            {
                Enemy.SetInteger("Anim", 1);
            }
            if (RatTypes == 2)
            {
                Enemy.SetInteger("Anim", 2);
            }
            if (RatTypes == 3)
            {
                Enemy.SetInteger("Anim", 3);
            }
            if (RatTypes == 4)
            {
                Enemy.SetInteger("Anim", 4);
            }
        }
        else if (Tower.HPTower > 0)
        {
            if (Barrier == true)
            {
                if (RatTypes == 1)
                {
                    Enemy.SetInteger("Anim", 9);
                }
                if (RatTypes == 2)
                {
                    Enemy.SetInteger("Anim", 10);
                }
                if (RatTypes == 3)
                {
                    Enemy.SetInteger("Anim", 11);
                }
                if (RatTypes == 4)
                {
                    Enemy.SetInteger("Anim", 12);
                }
            }
            else
            {
                if (TRgoblin.localPosition.x > place || TRgoblin.localPosition.x < BehindePlace)
                {
                    if (RatTypes == 1)
                    {
                        Enemy.SetInteger("Anim", 5);
                    }
                    if (RatTypes == 2)
                    {
                        Enemy.SetInteger("Anim", 6);
                    }
                    if (RatTypes == 3)
                    {
                        Enemy.SetInteger("Anim", 7);
                    }
                    if (RatTypes == 4)
                    {
                        Enemy.SetInteger("Anim", 8);
                    }
                }
                else
                {
                    if (RatTypes == 1)
                    {
                        Enemy.SetInteger("Anim", 9);
                    }
                    if (RatTypes == 2)
                    {
                        Enemy.SetInteger("Anim", 10);
                    }
                    if (RatTypes == 3)
                    {
                        Enemy.SetInteger("Anim", 11);
                    }
                    if (RatTypes == 4)
                    {
                        Enemy.SetInteger("Anim", 12);
                    }
                }
            }
        }
        else
        {
            if (RatTypes == 1)
            {
                Enemy.SetInteger("Anim", 1);
            }
            if (RatTypes == 2)
            {
                Enemy.SetInteger("Anim", 2);
            }
            if (RatTypes == 3)
            {
                Enemy.SetInteger("Anim", 3);
            }
            if (RatTypes == 4)
            {
                Enemy.SetInteger("Anim", 4);
            }
        }
        
    }

    /// <summary>
    /// Base stats per type; waveBonus adds 5% per full five waves: wave 12 gives 1 + 10/100 =
    /// 1.10. Types outside 1-4 keep all zeros.
    /// </summary>
    public void Stat()
    {
        float waveBonus = 1 + (wave.wavenum - (wave.wavenum % 5f))/100f;
        if (RatTypes == 1)
        {
            // Only slots 0 to 2 scale with the wave. At a 0.02 s fixed step, 1800 is about 36
            // units per second.
            Stats[0] = 1800 * waveBonus;
            Stats[1] = 140 * waveBonus;
            Stats[2] = 20 * waveBonus;
            Stats[3] = 3;
            Stats[4] = 4;
            Stats[5] = 3750;
            Stats[6] = 1500;
            Stats[7] = 3;
        }
        if (RatTypes == 2)
        {
            Stats[0] = 3100 * waveBonus;
            Stats[1] = 140 * waveBonus;
            Stats[2] = 20 * waveBonus;
            Stats[3] = 2.2f;
            Stats[4] = 4;
            Stats[5] = 3000;
            Stats[6] = 1200;
            Stats[7] = 3;
        }
        if (RatTypes == 3)
        {
            Stats[0] = 1700 * waveBonus;
            Stats[1] = 240 * waveBonus;
            Stats[2] = 35 * waveBonus;
            Stats[3] = 3f;
            Stats[4] = 4;
            Stats[5] = 3750;
            Stats[6] = 1500;
            Stats[7] = 3;
        }
        // Type 4 kicks on every fifth hit instead of every fourth and has a much weaker upward
        // kick.
        if (RatTypes == 4)
        {
            Stats[0] = 3100 * waveBonus;
            Stats[1] = 290 * waveBonus;
            Stats[2] = 40 * waveBonus;
            Stats[3] = 2f;
            Stats[4] = 5;
            Stats[5] = 250;
            Stats[6] = 1000;
            Stats[7] = 2;
        }
    }
}
