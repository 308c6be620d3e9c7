/*
 * Runs one flying enemy of four types. It walks toward a band around the tower, strikes a barrier
 * or the tower on a timer, reacts to the hero's melee, ranged and scroll attacks, and dies with
 * loot and experience. Start picks a random stop point, and Stat loads per-type numbers into
 * Stats. Update then runs each frame: it works out the side from position, applies the burn, stun
 * and shock timers, moves the Rigidbody and picks an animation. Trigger callbacks only change HP,
 * timers, forces and the Barrier flag, and Update acts on them. Death fires once, from Update.
 */
using UnityEngine;
using UnityEngine.UI;

public class BigFlyAtack : MonoBehaviour {

    public Wave wave;
    private Animator Enemy;

    public Inventory inventory;
    public BildStockabe bildStockabe;

    private SpriteRenderer EnemyS;
    public Tower Tower;

    public HeroAtack heroAtack;
    public PlayerActions playerActions;

    float Onetime = 1;


    /// <summary>
    /// Count of hits taken. A hit becomes a kick whenever this is a multiple of Stats[4]. A combo
    /// finisher sets it straight to Stats[4].
    /// </summary>
    float attacks = 0;


    /// <summary>
    /// Seconds of burning left, set by a FireBreth hit to ScrollDamage[2]/20. While it is above 0,
    /// Update deals burn damage and takes over movement.
    /// </summary>
    float BERNtime = 0;
    /// <summary>
    /// Seconds of shock left, set by Lighting to ScrollRR[0]/20. While it is above 0 the enemy
    /// neither walks nor strikes, and the stun countdown is held.
    /// </summary>
    float Shoktime = 0;


    /// <summary>
    /// Per-type numbers filled by Stat: 0 speed, 1 HP, 2 damage per strike, 3 strike countdown, 4
    /// hits per kick, 5 and 6 kick force, 7 stun time.
    /// </summary>
    float[] Stats = new float[8];

    /// <summary>
    /// Expected to be 1 to 4. It selects the numbers in Stat, the animation values in Animate and
    /// the loot count in DropRes. Any other value leaves Stats at zero, so HP is 0 and the enemy
    /// dies on its first Update.
    /// </summary>
    public float BigFlyTypes = 1;

    /// <summary>
    /// Left edge of the tower band, kept at place - 77 by Update. With place 40 it is -37.
    /// </summary>
    float BehindePlace = 0;
    /// <summary>
    /// Right edge of the tower band. An enemy to the right walks left until x is no longer above
    /// this value, then hits the tower.
    /// </summary>
    public float place = 0;

    public EnemySpawn EnemySpawn;

    private Rigidbody RBgoblin;
    private Transform TRgoblin;

    /// <summary>
    /// Set once by Death. It stops burn ticks, timers, movement and a second Death.
    /// </summary>
    bool Enemydies = false;
    /// <summary>
    /// Stunned. It blocks melee damage, walking and strikes until Stats[7] counts down to zero.
    /// </summary>
    bool Stan = false;

    /// <summary>
    /// True while inside the trigger of the barrier on the enemy's side; the enemy then stops and
    /// strikes that barrier instead of walking.
    /// </summary>
    bool Barrier = false;
    /// <summary>
    /// Records which bound the sprite was last flipped at, so Rotation flips once per crossing and
    /// not every frame.
    /// </summary>
    bool Rotations = false;

    bool PauseKinematic = false;

    bool Kinematic = false;


    /// <summary>
    /// 1 when x is right of BehindePlace, -1 otherwise. Update recomputes it each frame; it picks
    /// walking direction and which barrier collider counts.
    /// </summary>
    public int NormalCurs = 1;

    /// <summary>
    /// Three loot prefabs; DropRes picks one index per death with equal odds.
    /// </summary>
    public GameObject[] Resurss = new GameObject[3];

    public RectTransform HP;

    // Use this for initialization
    void Start () {

        // Float Random.Range includes both ends, so each enemy stops somewhere from 34 to 43,
        // which staggers them.
        place = Random.Range(34f,43f);
        EnemyS = GetComponent<SpriteRenderer>();
        Enemy = GetComponent<Animator>();

        RBgoblin = GetComponent<Rigidbody>();
        TRgoblin = GetComponent<Transform>();


        // Stats must be filled before the first Update, which reads HP and speed.
        Stat();
    }



    void OnTriggerStay(Collider col)
    {
        // Once the tower is lost, the enemy removes itself 0.75 s after touching the level zone.
        if (col.gameObject.name == "LevelZone"&&Tower.Lose)
        {
            Destroy(gameObject,0.75f);
        }

        if (col.gameObject.name == "Wawe")
        {
            // Called per physics step, where Time.deltaTime is the fixed step, so the wave deals
            // ScrollDamage[3]/10 per second. Each step it also pins x to the wave and lifts the
            // enemy 3 units.
            Stats[1] -= Time.deltaTime*inventory.ScrollDamage[3]/10;
          TRgoblin.localPosition = new Vector3(heroAtack.Wawetr.localPosition.x, TRgoblin.localPosition.y+3, TRgoblin.localPosition.z);
        }
    }

    /// <summary>
    /// Applies the extra damage of the held combo stage. For InHeand 0 this is HeroDamage again on
    /// top of what the caller already took, so that hit costs twice HeroDamage in total.
    /// </summary>
    void Combo()
    {
            if (heroAtack.InHeand == 0)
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
            // The finisher adds no damage here; it makes attacks equal Stats[4], so the caller's
            // modulo test gives 0 and a kick follows. With 5 it is 5 % 5 == 0.
            attacks = Stats[4];
        }
    }
    /// <summary>
    /// Scroll hits apply even to a stunned enemy; melee and ranged hits below only apply when Stan
    /// is false. The barrier checks at the end run for every collider.
    /// </summary>
    void OnTriggerEnter (Collider colS)
    {
        if (colS.gameObject.name == "Meteor")
        {
            Stan = true;
            // The blast centre is 13 units below the meteor, so the impulse pushes the enemy up as
            // well as aside.
            RBgoblin.AddExplosionForce(inventory.ScrollRR[1], new Vector3(heroAtack.MeteorTR.localPosition.x, heroAtack.MeteorTR.localPosition.y-13, TRgoblin.localPosition.z), 45, 1, ForceMode.Impulse);
        }
            if (colS.gameObject.name=="FireBreth")
        {
            // With ScrollDamage[2] = 40 the burn lasts 2 s. A new hit resets the timer rather than
            // adding to it.
            BERNtime = inventory.ScrollDamage[2] /20;
        }
               if (colS.gameObject.name == "Lighting")
        {
            Stats[1] -= inventory.ScrollDamage[0];
            Shoktime = inventory.ScrollRR[0] /20;
        }
     if (Stan==false)
        { 
    if (colS.gameObject.name == "ShootBox" || colS.gameObject.name == "ShootBox2" || colS.gameObject.name == "ShootBox3")
        {
            // Ranged hits cost 1.2 times the hero damage and give no knockback unless they reach a
            // kick.
            Stats[1] -= playerActions.HeroDamage*1.2f;
                attacks++;
                // Together with the delayed calls this flashes red twice: red, white at 0.1 s, red
                // at 0.18 s, white at 0.24 s.
                EnemyS.color = new Color(1f, 0.1f, 0.1f);
                Invoke("NormColor", 0.1f);
                Invoke("Punch", 0.18f);
                Invoke("NormColor", 0.24f);
                // attacks and Stats[4] are floats; the kick fires on the 5th, 10th and later hits
                // for types 1 to 3 and every 6th for type 4.
                if (attacks % Stats[4] == 0)
                {
                    kick();
                }
            }

        // The collider name must carry the current combo stage, for example BoxCombo2 when InHeand
        // is 2. With the gun out these melee hits are ignored.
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
                else { 
                // Ordinary combo hits push the enemy away from the hero with a fixed force.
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

          // Plain melee hit. Unlike a combo hit, it also stuns for 0.3 s through mStan before the
          // push.
          if (colS.gameObject.name == "Boxe" + heroAtack.InHeand && inventory.gun == false&&Enemydies==false&&Stan==false)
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
        }
        // The right-side enemy only stops at TowWWER2 and the left-side one only at TowWWER, so
        // each stops at the barrier it meets first.
        if (NormalCurs == 1)
        {
            if (colS.gameObject.name == "TowWWER2")
        {
            Barrier= true;
        }
        }
        else   if (colS.gameObject.name == "TowWWER")
        {
            Barrier= true;
        }
    }
    /// <summary>
    /// Mirrors the entry check, so Barrier is cleared only by the same collider that set it.
    /// </summary>
    void OnTriggerExit(Collider colS)
    {
        if (NormalCurs == 1)
        {
            if (colS.gameObject.name == "TowWWER2")
        {
            Barrier = false;
        }
        }
        else   if (colS.gameObject.name == "TowWWER")
        {
            Barrier = false;
        }
    }

    void NormColor()
    {
        EnemyS.color = new Color(1f, 1f, 1f);
    }
    void Punch()
    {
        EnemyS.color = new Color(1f, 0.1f, 0.1f);
    }

    /// <summary>
    /// Flips the sprite when the enemy passes place going right, and again when it passes
    /// BehindePlace going left.
    /// </summary>
    void Rotation()
    {
        if (TRgoblin.localPosition.x< BehindePlace&&Rotations==true)
        {
            TRgoblin.localScale = new Vector2(-TRgoblin.localScale.x, TRgoblin.localScale.y);
            Rotations = false;
        }
        if (Rotations==false)
    if (TRgoblin.localPosition.x > place)
        {
            TRgoblin.localScale = new Vector2(-TRgoblin.localScale.x, TRgoblin.localScale.y);
            Rotations = true;
        }
    }

    /// <summary>
    /// Run by Invoke 0.1 s after Update makes the body kinematic, returning it to physics control.
    /// </summary>
    void K()
    {
        RBgoblin.isKinematic = false;
        Kinematic = false;
    }

    // Update is called once per frame
    void Update()
    {


        if (NormalCurs == 1)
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

        if (Kinematic == false)
        { 
        RBgoblin.isKinematic = true;
            Invoke("K", 0.1f);
        }



        // A child Stan component shows or hides the stun effect every frame.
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
            // Shows HP cut to a whole number and never below 0.
            GetComponentInChildren<TextMesh>().text = ((int)Stats[1]).ToString();
        }else
        {
            GetComponentInChildren<TextMesh>().text = "0";

        }
                              // Runs before BehindePlace is updated, so it uses last frame's
                              // value. On the first frame that value is still 0.
                              Rotation();

          BehindePlace = place - 77;

// An enemy on the right of the left edge is treated as coming from the right, so both sides end up
// in the band between BehindePlace and place.
if (TRgoblin.localPosition.x > BehindePlace) 
        {
            NormalCurs = 1;
        }else
        {
            NormalCurs = -1;
        }

         // While the player's pause flag is set, the body is forced out of kinematic mode.
         if (playerActions.PauseKinematic==true)
        {
            RBgoblin.isKinematic = false;
        }



          if (BERNtime>0)
        {

            // A child Berning component shows the burn effect; it keeps showing after death
            // because BERNtime is only counted down while alive.
            gameObject.GetComponentInChildren<Berning>().Berns();
            if (Enemydies == false)
            {
                BERNtime -= Time.deltaTime;

                    // Burn deals ScrollDamage[2]/5 per second. With 40 that is 8 per second for 2
                    // s, 16 in all.
                    Stats[1]-=Time.deltaTime*inventory.ScrollDamage[2]/5;

                // Burn makes the enemy stagger. For most of it, it alternates every 0.75 s between
                // going toward the tower at 1.5x speed and going away at 2x. In the last 0.1 s it
                // walks toward the tower at 1.3x. At BERNtime 2.0, 2.0 % 1.5 = 0.5, so it goes
                // away; at 1.4 it goes toward.
                if (BERNtime < 0.1f)
                {
                    if (NormalCurs == 1)
                    {
                        TRgoblin.localScale = new Vector2(-48, TRgoblin.localScale.y);
                        // Velocity is scaled by the fixed physics step and then set, not added, so
                        // the real speed does not depend on frame time. Stats[0] = 900 gives 18
                        // units per second.
                        RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime * 1.3f;
                    }
                    if (NormalCurs != 1)
                    {
                        TRgoblin.localScale = new Vector2(48, TRgoblin.localScale.y);
                        RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 1.3f;
                    }
                }
                else       if (BERNtime% 1.5f>0.75f)
                {
                    if (NormalCurs == 1)
                    {
                        TRgoblin.localScale = new Vector2(-48, TRgoblin.localScale.y);
                        RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime  * 1.5f;
                    }
                    if (NormalCurs != 1)
                    {
                        TRgoblin.localScale = new Vector2(48, TRgoblin.localScale.y);
                        RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 1.5f;
                    }
                }
                else  
                {
                    if (NormalCurs == 1)
                    {
                        TRgoblin.localScale = new Vector2(48, TRgoblin.localScale.y);
                        RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 2f;
                    }
                    if (NormalCurs != 1)
                    {
                        TRgoblin.localScale = new Vector2(-48, TRgoblin.localScale.y);
                        RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime * 2f;
                    }
                }

            }
        }
        else
        {
            gameObject.GetComponentInChildren<Berning>().NoBerns();

        }

       
           // Animation is chosen after the burn step and before this frame's death check.
           Animate();
            if (Enemydies == false)
            {
                   // Stun time only runs while not shocked.
                   if (Stan == true&&Shoktime<=0)
                {
                    if (Stats[7]>0)
                    {
                        Stats[7]-=Time.deltaTime;
                    }
                    if (Stats[7]<=0)
                    {
                        Stan = false;
                        // The next stun from a kick or meteor lasts 5 times the hero's bonus
                        // factor, because only mStan sets its own 0.3 s. The first stun uses the
                        // per-type value from Stat.
                        Stats[7] =5*(playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2]));


                    }
                }
                if (Stats[1] <= 0)
                {
                    // Death sets Enemydies, so this branch cannot fire twice.
                    Death();
                }

                // Right side: while right of place it walks left or strikes the barrier. Once at
                // or left of place it strikes the tower.
                if (NormalCurs == 1)
                {
                    if (TRgoblin.localPosition.x > place)
                    {
                        if (Stan == false && BERNtime <= 0 && Shoktime <= 0)
                        {
                            if (Barrier == true)
                            {
                                RBgoblin.velocity = Vector3.zero;


                                // Stats[3] counts down between strikes. The first strike comes
                                // after the per-type delay from Stat(), then every 2 s. The test
                                // is <= 0, so an exact 0 strikes too.
                                if (Stats[3] > 0)
                                {
                                    Stats[3] -= Time.deltaTime;
                                }
                                if (Stats[3] <= 0)
                                {
                                    bildStockabe.HP[3] -= (int)Stats[2];
                                    Stats[3] =2;
                                }
                            }
                            else
                            {
                                // Moving left also requires no stun, burn or shock.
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
                            // Tower damage keeps its fraction, while barrier damage is cut to an
                            // integer.
                            Tower.HPTower -= Stats[2];
                            Stats[3] = 2;
                        }
                    }
                }

                // Left side, the mirror of the branch above, walking right and striking the other
                // barrier.
                if (NormalCurs != 1)
                {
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
                                    // The left-side barrier uses HP slot 2 and the right-side one
                                    // slot 3.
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

                // Shock wears off only while alive.
                if (Shoktime > 0)
                {
                    Shoktime -= Time.deltaTime;
                }

            }

     }


    void AddEXP()
    {
        if (BigFlyTypes == 4)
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
    /// Short stun for plain melee hits. It overwrites Stats[7], so the countdown starts from 0.3 s.
    /// </summary>
    void mStan()
    {
        Stats[7] = 0.3f;
        Stan= true;
    }
        /// <summary>
        /// Knocks the enemy away from the hero and stuns it. The force scales with the hero factor;
        /// for type 1 the base is 2375 * 2 = 4750 along x. Stats[5] is 0 for every type, so there
        /// is no lift.
        /// </summary>
        void kick()
    {
        if (playerActions.TR.localPosition.x < TRgoblin.localPosition.x)
        {
            RBgoblin.AddForce(new Vector3(Stats[6], Stats[5], 0)*2* (playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2])));
            Stan = true;
        }

        // If hero and enemy share the same x, neither test passes, and there is no force and no
        // stun.
        if (playerActions.TR.localPosition.x > TRgoblin.localPosition.x)
        {
            RBgoblin.AddForce(new Vector3(-Stats[6], Stats[5], 0)*2 * (playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2])));
            Stan = true;

        }

    }

    /// <summary>
    /// The chanes argument is replaced at once by a fresh roll.
    /// </summary>
    void DropRes(float chanes)
    {
        if (BigFlyTypes == 4)
        {
            // The integer Random.Range excludes the top, giving 0 to 899. Below 300 picks prefab
            // 0, below 600 prefab 1, else prefab 2. Type 4 drops three copies and the others two,
            // 4 units above the enemy at z 290.
            chanes = Random.Range(0, 1* 900);

            if (chanes < 1 * 300)
            {
                Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4f, 290f), Quaternion.identity);
                Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4f, 290f), Quaternion.identity);
                Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4f, 290f), Quaternion.identity);
            }
            else if (chanes < 2 * 300)
            {
                Instantiate(Resurss[1], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4f, 290f), Quaternion.identity);
                Instantiate(Resurss[1], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4f, 290f), Quaternion.identity);
                Instantiate(Resurss[1], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4f, 290f), Quaternion.identity);
            }
            else
            {
                Instantiate(Resurss[2], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4f, 290f), Quaternion.identity);
                Instantiate(Resurss[2], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4f, 290f), Quaternion.identity);
                Instantiate(Resurss[2], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4f, 290f), Quaternion.identity);
            }
        }
        else
        {
            chanes = Random.Range(0, 1* 900);


            if (chanes < 1 * 300)
            {
                Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4f, 290f), Quaternion.identity);
                Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4f, 290f), Quaternion.identity);
            }
            else if (chanes < 2 * 300)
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
        void Shoked()
    {

    }

    void Death()
    {
        RBgoblin.useGravity = true;
        // Replaces all constraints, leaving only Z rotation and position free, so the falling body
        // can tumble.
        RBgoblin.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY;
        DropRes(0);

        Enemydies = true;
        // Experience is added 0.9 s later, before the Destroy at 1 s. Type 4 gives 20 and the
        // others give 10. The total is saved to PlayerPrefs each time.
        Invoke("AddEXP", 0.9f);
        Destroy(gameObject, 1);
        Onetime--;
        // Keeps the spawner's live count in step; Death runs once per enemy.
        EnemySpawn.Enemysalive--;
    }

    /// <summary>
    /// Sets the Animator's Anim integer by state and type: dead 13-16, stunned 1-4, at a barrier or
    /// inside the band 9-12, walking outside the band 5-8, and 1-4 again once the tower has no HP.
    /// </summary>
    void Animate()
    {
        if (Enemydies)
        {
            if (BigFlyTypes==1)
            {
                Enemy.SetInteger("Anim", 13);

            }
if (BigFlyTypes == 2)
            {
                Enemy.SetInteger("Anim", 14);

            }
if (BigFlyTypes == 3)
            {
                Enemy.SetInteger("Anim", 15);

            }
if (BigFlyTypes == 4)
            {
                Enemy.SetInteger("Anim", 16);

            }
        }
        else if (Stan)
        {
            if (BigFlyTypes==1)
            {
                Enemy.SetInteger("Anim", 1);

            }
            if (BigFlyTypes==2)
            {
                Enemy.SetInteger("Anim", 2);

            }
            if (BigFlyTypes==3)
            {
                Enemy.SetInteger("Anim", 3);

            }
            if (BigFlyTypes==4)
            {
                Enemy.SetInteger("Anim", 4);

            }
        }else if (Tower.HPTower > 0)
        {
            if (Barrier)
            {
                if (BigFlyTypes==1)
                {
                    Enemy.SetInteger("Anim", 9);

                }
if (BigFlyTypes == 2)
                {
                    Enemy.SetInteger("Anim", 10);

                }
if (BigFlyTypes == 3)
                {
                    Enemy.SetInteger("Anim", 11);

                }
if (BigFlyTypes == 4)
                {
                    Enemy.SetInteger("Anim", 12);
                }
            }
            else
            {
                // Outside the band means still walking toward it; inside the band uses the same
                // values as a barrier strike.
                if (TRgoblin.localPosition.x>place||TRgoblin.localPosition.x<BehindePlace)
                {
                    if (BigFlyTypes==1)
                    {
                        Enemy.SetInteger("Anim", 5);

                    }
                    if (BigFlyTypes==2)
                    {
                        Enemy.SetInteger("Anim", 6);

                    }
                    if (BigFlyTypes==3)
                    {
                        Enemy.SetInteger("Anim", 7);

                    }
                    if (BigFlyTypes==4)
                    {
                        Enemy.SetInteger("Anim", 8);
                    }
                }
                else
                {
                    if (BigFlyTypes==1)
                    {
                        Enemy.SetInteger("Anim", 9);

                    }
                    if (BigFlyTypes==2)
                    {
                        Enemy.SetInteger("Anim", 10);

                    }
                    if (BigFlyTypes==3)
                    {
                        Enemy.SetInteger("Anim", 11);

                    }
                    if (BigFlyTypes==4)
                    {
                        Enemy.SetInteger("Anim", 12);
                    }
                }
            }
        }
        else
        {
            // With the tower at 0 HP the stunned values are reused.
            if (BigFlyTypes==1)
            {
                Enemy.SetInteger("Anim", 1);

            }
            if (BigFlyTypes==2)
            {
                Enemy.SetInteger("Anim", 2);

            }
            if (BigFlyTypes==3)
            {
                Enemy.SetInteger("Anim", 3);

            }
            if (BigFlyTypes==4)
            {
                Enemy.SetInteger("Anim", 4);

            }
        }
    }
    /// <summary>
    /// Public and callable again; a second call also restores full HP. Only types 1 to 4 write
    /// anything.
    /// </summary>
    public void Stat()
    {
        if (BigFlyTypes==1)
        {
            Stats[0] = 900;
            Stats[1] = 200;
            Stats[2] = 40;
            Stats[3] = 1.8f;
            Stats[4] = 5;
            Stats[5] = 0;

            Stats[6] = 2375;
            Stats[7] = 2.5f;
        }

               if (BigFlyTypes==2)
        {
            Stats[0] = 1400;
            Stats[1] = 200;
            Stats[2] = 40;
            Stats[3] = 1f;
            Stats[4] = 5;
            Stats[5] = 0;

            Stats[6] = 2000;
            Stats[7] = 2.5f;
        }

               if (BigFlyTypes==3)
        {
            Stats[0] = 850;
            Stats[1] = 300;
            Stats[2] = 70;
            Stats[3] = 1.5f;
            Stats[4] = 5;
            Stats[5] = 0;

            Stats[6] = 2375;
            Stats[7] = 2.5f;
        }if (BigFlyTypes==4)
        {
            // Type 4 is the fastest and toughest, kicks only every 6th hit, and gives more loot
            // and experience elsewhere.
            Stats[0] = 1500;
            Stats[1] = 350;
            Stats[2] = 75;
            Stats[3] = 1.3f;
            Stats[4] = 6;
            Stats[5] = 0;
            Stats[6] = 1875;
            Stats[7] = 2f;
        }

    }
}
