/*
 * Runs one wolf enemy. Start gives it its own stop point and calls Stat, which fills the Stats
 * array from WolfTypes and the wave number. Each frame Update shows the stun and burn child
 * effects and the hp text, and turns the sprite at the stop points. It also applies burn damage
 * and erratic running and counts down stun and shock. Otherwise the wolf walks toward its side's
 * stop point and then strikes a barrier or the tower on a shared timer. Trigger callbacks take
 * damage from hero hitboxes and scrolls and track the barrier cube, and Death drops resources,
 * grants experience and removes the wolf.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class WolfAtack : MonoBehaviour {
    public Wave wave;
    float Onetime = 1f;
    Animator Enemy;
    [HideInInspector] public Inventory inventory;
    [HideInInspector] public BildStockabe bildStockabe;
    SpriteRenderer EnemyS;
    public Tower Tower;
    public HeroAtack heroAtack;
    [HideInInspector] public PlayerActions playerActions;

    /// <summary>
    /// attacks counts hero hits and is tested against Stats[4] to choose a kick. BERNtime and
    /// Shoktime are seconds of burn and shock left, and both count down in Update.
    /// </summary>
    float attacks, BERNtime, Shoktime;
    /// <summary>
    /// place is the x where a wolf coming from the left stops. BehindePlace is recomputed each
    /// Update as place + 77 and is the stop x for a wolf on the right side.
    /// </summary>
    float place = -40f, BehindePlace;
    public EnemySpawn EnemySpawn;

    Rigidbody RBgoblin;
    Transform TRgoblin;
    /// <summary>
    /// Enemydies is set only in Death and blocks movement, attacks and a second Death. Barrier is
    /// true while the wolf overlaps the cube for its current side.
    /// </summary>
    bool Enemydies, Stan = false, Barrier;
    /// <summary>
    /// DropRes indexes these three prefabs as 0, 1 and 2.
    /// </summary>
    public GameObject[] Resurss = new GameObject[3];
    /// <summary>
    /// Rotations records which way the sprite was last flipped, so Rotation flips only once per
    /// crossing.
    /// </summary>
    bool Rotations, PauseKinematic;
    public RectTransform HP;
    /// <summary>
    /// Values 1 to 4 select stats, animation numbers, experience and drop count. Any other value
    /// leaves Stats at zero.
    /// </summary>
    public float WolfTypes = 1;

    void Start()
    {
        // Each wolf draws its own stop x from this range, and BehindePlace follows 77 units to the
        // right.
        place = UnityEngine.Random.Range(-34f, -43f);
        EnemyS = GetComponent<SpriteRenderer>();
        Enemy = GetComponent<Animator>();
        RBgoblin = GetComponent<Rigidbody>();
        TRgoblin = GetComponent<Transform>();
        // Stat reads wave.wavenum, so wave must be assigned before Start runs.
        Stat();
    }
    void OnTriggerStay(Collider col)
    {
        if (col.gameObject.name == "LevelZone")
            if (Tower.Lose)
                Destroy(gameObject, 0.75f);
        // Inside the wave the wolf loses ScrollDamage[3] / 10 hp per second, for example 50 gives
        // 5 hp per second. It is also pinned to the wave's x and lifted 3 units on every physics
        // step.
        if (col.gameObject.name == "Wawe")
        {
            Stats[1] -= Time.deltaTime * inventory.ScrollDamage[3] / 10;
            TRgoblin.localPosition = new Vector3(heroAtack.Wawetr.localPosition.x, TRgoblin.localPosition.y + 3f, TRgoblin.localPosition.z);
        }
    }
    /// <summary>
    /// Runs after a BoxCombo hit has already taken HeroDamage once. With InHeand 0 the damage
    /// doubles, so HeroDamage 20 removes 40. Index 1 or 2 adds a flat 10. Index 3 sets attacks to
    /// Stats[4], which makes the following modulo test 0 and forces a kick.
    /// </summary>
    void Combo()
    {
        if (heroAtack.InHeand == 0)
        {
            attacks += 1f;
            Stats[1] -= playerActions.HeroDamage;
        }
        else if (heroAtack.InHeand == 1)
        {
            attacks += 1f;
            Stats[1] -= 10;
        }
        else if (heroAtack.InHeand == 2)
        {
            attacks += 1f;
            Stats[1] -= 10;
        }
        else if (heroAtack.InHeand == 3)
            attacks = Stats[4];
    }
    /// <summary>
    /// NormalCurs is 1 while the wolf is left of BehindePlace and -1 otherwise. It picks which cube
    /// counts as a barrier, the walking direction and which barrier HP is struck.
    /// </summary>
    public int NormalCurs = 1;
    void OnTriggerEnter(Collider colS)
    {
        // Meteor stuns and applies an impulse of ScrollRR[1] from a point 13 units below the
        // meteor, with radius 45 and upward modifier 1.
        if (colS.gameObject.name == "Meteor")
        {
            Stan = true;
            RBgoblin.AddExplosionForce(inventory.ScrollRR[1], new Vector3(heroAtack.MeteorTR.localPosition.x, heroAtack.MeteorTR.localPosition.y - 13f, TRgoblin.localPosition.z), 45, 1f, ForceMode.Impulse);
        }
        // Burn lasts ScrollRR[2] / 20 seconds, for example 60 gives 3 s. A second hit resets the
        // time rather than adding to it.
        if (colS.gameObject.name == "FireBreth")
        {
            BERNtime = inventory.ScrollRR[2] / 20;
        }
        // While Shoktime is above zero the wolf neither walks nor attacks, and its stun timer does
        // not count down.
        if (colS.gameObject.name == "Lighting")
        {
            Stats[1] -= inventory.ScrollDamage[0];
            Shoktime = inventory.ScrollRR[0] / 20;
        }
        // A stunned wolf ignores every hero hitbox below until its stun ends.
        if (!Stan)
        {
            // Shot hits deal 75% of HeroDamage. The Invoke calls flash the sprite red, white at
            // 0.1 s, red at 0.18 s and white at 0.24 s; they find methods by name, so NormColor
            // and Punch must keep those names.
            if (colS.gameObject.name == "ShootBox" || colS.gameObject.name == "ShootBox2" || colS.gameObject.name == "ShootBox3")
            {
                Stats[1] -= playerActions.HeroDamage * 0.75f;
                EnemyS.color = new Color(1f, 0.1f, 0.1f);
                Invoke("NormColor", 0.1f);
                Invoke("Punch", 0.18f);
                Invoke("NormColor", 0.24f);
            }
            // The hitbox name has to carry the current weapon index, for example "BoxCombo2" when
            // InHeand is 2. These hits are ignored while inventory.gun is set.
            if (colS.gameObject.name == "BoxCombo" + heroAtack.InHeand && !inventory.gun)
            {
                Stats[1] -= playerActions.HeroDamage;
                Combo();
                EnemyS.color = new Color(1f, 0.1f, 0.1f);
                Invoke("NormColor", 0.1f);
                Invoke("Punch", 0.18f);
                Invoke("NormColor", 0.24f);
                // Every Stats[4]-th hit kicks. With Stats[4] of 3, hits 1 and 2 give a 0.3 s stun
                // and an upward push, and hit 3 kicks.
                if (attacks % Stats[4] == 0)
                    kick();
                else
                {
                    mStan();
                    RBgoblin.AddForce(Vector2.up * 3500);
                }
            }
            if (colS.gameObject.name == "Boxe" + heroAtack.InHeand && !inventory.gun && !Enemydies && !Stan)
            {
                Stats[1] -= playerActions.HeroDamage;
                attacks += 1f;
                EnemyS.color = new Color(1f, 0.1f, 0.1f);
                Invoke("NormColor", 0.1f);
                Invoke("Punch", 0.18f);
                Invoke("NormColor", 0.24f);
                if (attacks % Stats[4] == 0)
                    kick();
                else
                {
                    mStan();
                    RBgoblin.AddForce(Vector2.up * 3500);
                }
            }
        }
        // Only the cube on the wolf's current side sets Barrier: Cube1 from the left and Cube2
        // from the right.
        if (NormalCurs == 1)
        {
            if (colS.gameObject.name == "Cube1")
            {
                Barrier = true;
            }
        }
        else
        {
            if (colS.gameObject.name == "Cube2")
            {
                Barrier = true;
            }
        }
    }
    /// <summary>
    /// Clears Barrier with the same side rule that OnTriggerEnter used to set it.
    /// </summary>
    void OnTriggerExit(Collider colS)
    {
        if (NormalCurs == 1)
        {
            if (colS.gameObject.name == "Cube1")
            {
                Barrier = false;
            }
        }
        else
        {
            if (colS.gameObject.name == "Cube2")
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
        EnemyS.color = new Color(1f, 0.1f, 0.1f);
    }

    /// <summary>
    /// Flips the sprite once when the wolf passes left of place and once when it passes right of
    /// BehindePlace. It runs before Update recomputes BehindePlace, so it uses last frame's value,
    /// and that value is 0 on the first frame.
    /// </summary>
    void Rotation()
    {
        if (TRgoblin.localPosition.x > BehindePlace && Rotations)
        {
            TRgoblin.localScale = new Vector2(-TRgoblin.localScale.x, TRgoblin.localScale.y);
            Rotations = false;
        }
        if (!Rotations)
            if (TRgoblin.localPosition.x < place)
            {
                TRgoblin.localScale = new Vector2(-TRgoblin.localScale.x, TRgoblin.localScale.y);
                Rotations = true;
            }
    }
    void Update()
    {
        // GetComponentInChildren is called every frame, so the wolf needs Stan, TextMesh and
        // Berning children.
        if (Stan)
            GetComponentInChildren<Stan>().Staned();
        else
            GetComponentInChildren<Stan>().NotStan();
        // The shown hp drops the fraction and never goes below "0".
        if (Stats[1] > 0)
            GetComponentInChildren<TextMesh>().text = ((int)Stats[1]).ToString();
        else
            GetComponentInChildren<TextMesh>().text = "0";
        Rotation();

        // With place at -40 the right-side stop is at 37.
        BehindePlace = place + 77;
        if (TRgoblin.localPosition.x < BehindePlace)
            NormalCurs = 1;
        else
            NormalCurs = -1;

        // Nothing in this code sets isKinematic back to true.
        if (playerActions.PauseKinematic)
        {
            RBgoblin.isKinematic = false;
        }

        // The burn effect shows for as long as BERNtime is positive. Damage, at ScrollDamage[2] /
        // 5 per second, and forced running happen only while the wolf is alive.
        if(BERNtime>0)
        {
            gameObject.GetComponentInChildren<Berning>().Berns();
            if (!Enemydies)
            {
                BERNtime -= Time.deltaTime;
                Stats[1] -= Time.deltaTime * inventory.ScrollDamage[2] / 5; 
                // In the last 0.1 s of burn the wolf runs forward at 1.3 times speed. Before that,
                // BERNtime % 1.5 switches direction every 0.75 s: at 2.9 s the remainder is 1.4,
                // so it runs forward at 1.5 times speed; at 2.0 s it is 0.5, so it runs back at 2
                // times speed.
                if (BERNtime < 0.1)
                {
                    if (NormalCurs == 1)
                    {
                        TRgoblin.localScale = new Vector2(16, TRgoblin.localScale.y);
                        // Velocity is Stats[0] times the fixed physics step, so the speed does not
                        // depend on frame time; Stats[0] of 2000 gives 40 units per second.
                        RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 1.3f;
                    }
                    if (NormalCurs != 1)
                    {
                        TRgoblin.localScale = new Vector2(-16, TRgoblin.localScale.y);
                        RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime * 1.3f;
                    }
                }
                else if (BERNtime % 1.5f > 0.75f)
                {
                    if (NormalCurs == 1)
                    {
                        TRgoblin.localScale = new Vector2(16, TRgoblin.localScale.y);
                        RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 1.5f;
                    }
                    if (NormalCurs != 1)
                    {
                        TRgoblin.localScale = new Vector2(-16, TRgoblin.localScale.y);
                        RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime * 1.5f;
                    }
                }
                else
                {
                    if (NormalCurs == 1)
                    {
                        TRgoblin.localScale = new Vector2(-16, TRgoblin.localScale.y);
                        RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime * 2;
                    }
                    if (NormalCurs != 1)
                    {
                        TRgoblin.localScale = new Vector2(16, TRgoblin.localScale.y);
                        RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 2;
                    }
                }
            }
        }
        else
            gameObject.GetComponentInChildren<Berning>().NoBerns();

        // Animate runs before the death check below, so the death animation starts on the frame
        // after hp reaches zero.
        Animate();

        if (!Enemydies)
        {
            // When the stun ends, Stats[7] is refilled from the hero stat product times 5. A kick
            // stun has no timer of its own and uses whatever Stats[7] holds then.
            if (Stan && Shoktime <= 0)
            {
                if (Stats[7] > 0)
                    Stats[7] -= Time.deltaTime;
                if (Stats[7] <= 0)
                {
                    Stan = false;
                    Stats[7] = 5 * (playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2]));
                }
            }
            // Enemydies guards this whole block, so Death runs only once per wolf.
            if (Stats[1] <= 0)
                Death();

            // From the left side the wolf walks right until it reaches place and then strikes the
            // tower. Stats[3] is the strike timer: the first strike comes after the type's own
            // delay and later ones every 2 s. The barrier and the tower share this timer.
            if (NormalCurs == 1)
            {
                if (TRgoblin.localPosition.x < place)
                {
                    // Walking resumes only when vertical velocity is exactly zero, so a wolf that
                    // has been pushed into the air keeps its physics until it lands.
                    if (!Stan && BERNtime <= 0 && Shoktime <= 0)
                    {
                        if (Barrier)
                        {
                            RBgoblin.velocity = Vector3.zero;
                            if (Stats[3] > 0)
                                Stats[3] -= Time.deltaTime;
                            if (Stats[3] <= 0)
                            {
                                // Barrier damage is truncated to an int, so 16.5 removes 16.
                                bildStockabe.HP[0] -= (int)Stats[2];
                                Stats[3] = 2;
                            }
                        }
                        else
                            if (RBgoblin.velocity.y == 0)
                            RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime;
                    }
                }
                else
                {
                    if (Tower.HPTower > 0 && Shoktime <= 0 && !Stan)
                    {
                        if (Stats[3] > 0)
                            Stats[3] -= Time.deltaTime;
                        if (Stats[3] <= 0)
                        {
                            Tower.HPTower -= Stats[2];
                            Stats[3] = 2;
                        }
                    }
                }
            }
            // Mirrors the left side, walking left to BehindePlace and striking barrier HP[1].
            if (NormalCurs != 1)
            {
                if (TRgoblin.localPosition.x > BehindePlace)
                {
                    if (!Stan && BERNtime <= 0 && Shoktime <= 0)
                    {
                        if (Barrier)
                        {
                            RBgoblin.velocity = Vector3.zero;
                            if (Stats[3] > 0)
                                Stats[3] -= Time.deltaTime;
                            if (Stats[3] <= 0)
                            {
                                bildStockabe.HP[1] -= (int)Stats[2];
                                Stats[3] = 2;
                            }
                        }
                        else
                            if (RBgoblin.velocity.y == 0)
                            RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime;

                    }
                }
                else
                {
                    if (Tower.HPTower > 0 && Shoktime <= 0 && !Stan)
                    {
                        if (Stats[3] > 0)
                            Stats[3] -= Time.deltaTime;
                        if (Stats[3] <= 0)
                        {
                            Tower.HPTower -= Stats[2];
                            Stats[3] = 2;
                        }
                    }
                }
            }

            // Shock counts down only while the wolf is alive.
            if (Shoktime > 0)
                Shoktime -= Time.deltaTime;
        }
    }
    /// <summary>
    /// Type 4 gives 10 experience and every other type gives 5.
    /// </summary>
    void AddEXP()
    {
        if (WolfTypes == 4)
            playerActions.EXP += 10;
        else
            playerActions.EXP += 5;
        PlayerPrefs.SetFloat("EXP", playerActions.EXP);
    }
    /// <summary>
    /// An ordinary hit stuns for 0.3 s; Update later overwrites Stats[7] with the longer value.
    /// </summary>
    void mStan()
    {
        Stats[7] = 0.3f; Stan = true;
    }
    /// <summary>
    /// Pushes the wolf away from the hero by (±Stats[6], Stats[5]) × 2 × the hero stat product. For
    /// type 1 with a product of 1 that is (2900, 7250). If both x values are equal, no force is
    /// applied and no stun is set.
    /// </summary>
    void kick()
    {
        if(playerActions.TR.localPosition.x < TRgoblin.localPosition.x)
        {
            RBgoblin.AddForce(new Vector3(Stats[6], Stats[5], 0) * 2 * (playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2])));Stan = true;
        }
        if(playerActions.TR.localPosition.x > TRgoblin.localPosition.x)
        {
            RBgoblin.AddForce(new Vector3(-Stats[6], Stats[5], 0) * 2 * (playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2])));Stan = true;
        }
    }
    /// <summary>
    /// The argument is overwritten. The int Range gives 0 to 899, split into three bands of 300 for
    /// the three prefabs. Type 4 spawns two copies of the chosen prefab, and drops are placed at z
    /// 290, 4 units above the wolf.
    /// </summary>
    void DropRes(float chanes)
    {
        if(WolfTypes == 4)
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
        else
        {
            chanes = UnityEngine.Random.Range(0, 900);
            if (chanes < 300)
                Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
            else if (chanes < 600)
                Instantiate(Resurss[1], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
            else
                Instantiate(Resurss[2], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
        }
    }
    void Shoked()
    {
    }
    void AlphaNorm()
    {
        EnemyS.color = new Color32(255, 255, 255, 255);
    }
    void AlphaNeNorm()
    {
        EnemyS.color = new Color32(255, 255, 255, 140);
    }
    /// <summary>
    /// Resources drop at once, the wolf freezes under Enemydies, and the spawner's alive count
    /// drops once because Death cannot run again.
    /// </summary>
    void Death()
    {
        DropRes(0);
        Enemydies = true;
        // Experience is granted after 1.9 s, before the destroy at 2 s, and saved to
        // PlayerPrefs under "EXP" each time.
        Invoke("AddEXP", 1.9f);
        Destroy(gameObject, 2f);
        Onetime--;
        EnemySpawn.Enemysalive--;
    }
    /// <summary>
    /// Priority goes death, then stun, then tower alive, then tower down. With the tower alive, a
    /// barrier or a wolf standing between place and BehindePlace gets 9 to 12, and a wolf still
    /// walking outside that band gets 5 to 8. When the tower is down the wolf reuses the stun
    /// numbers 1 to 4.
    /// </summary>
    void Animate()
    {
        if(Enemydies)
        {
            if (WolfTypes == 1)
                Enemy.SetInteger("Anim", 13);
            if (WolfTypes == 2)
                Enemy.SetInteger("Anim", 14);
            if (WolfTypes == 3)
                Enemy.SetInteger("Anim", 15);
            if (WolfTypes == 4)
                Enemy.SetInteger("Anim", 16);
        }
        else if (Stan)
        {
            if (WolfTypes == 1)
                Enemy.SetInteger("Anim", 1);
            if (WolfTypes == 2)
                Enemy.SetInteger("Anim", 2);
            if (WolfTypes == 3)
                Enemy.SetInteger("Anim", 3);
            if (WolfTypes == 4)
                Enemy.SetInteger("Anim", 4);
        }
        else if (Tower.HPTower > 0)
        {
            if (Barrier)
            {
                if (WolfTypes == 1)
                    Enemy.SetInteger("Anim", 9);
                if (WolfTypes == 2)
                    Enemy.SetInteger("Anim", 10);
                if (WolfTypes == 3)
                    Enemy.SetInteger("Anim", 11);
                if (WolfTypes == 4)
                    Enemy.SetInteger("Anim", 12);
            }
            else
            {
                if (TRgoblin.localPosition.x < place || TRgoblin.localPosition.x > BehindePlace)
                {
                    if (WolfTypes == 1)
                        Enemy.SetInteger("Anim", 5);
                    if (WolfTypes == 2)
                        Enemy.SetInteger("Anim", 6);
                    if (WolfTypes == 3)
                        Enemy.SetInteger("Anim", 7);
                    if (WolfTypes == 4)
                        Enemy.SetInteger("Anim", 8);
                }
                else
                {
                    if (WolfTypes == 1)
                        Enemy.SetInteger("Anim", 9);
                    if (WolfTypes == 2)
                        Enemy.SetInteger("Anim", 10);
                    if (WolfTypes == 3)
                        Enemy.SetInteger("Anim", 11);
                    if (WolfTypes == 4)
                        Enemy.SetInteger("Anim", 12);
                }
            }
        }
        else
        {
            if (WolfTypes == 1)
                Enemy.SetInteger("Anim", 1);
            if (WolfTypes == 2)
                Enemy.SetInteger("Anim", 2);
            if (WolfTypes == 3)
                Enemy.SetInteger("Anim", 3);
            if (WolfTypes == 4)
                Enemy.SetInteger("Anim", 4);
        }
    }
    /// <summary>
    /// At runtime Stats[1] is current hp, and Stats[3] and Stats[7] are mutated as the strike and
    /// stun timers.
    /// </summary>
    float[] Stats = new float[8];
    /// <summary>
    /// Public and resets every stat, hp included, each time it is called. Speed is applied later as
    /// Stats[0] times the fixed step, with 1.3, 1.5 or 2 times that during burn.
    /// </summary>
    public void Stat()
    {
        // waveBonus rises only every fifth wave: wave 12 gives 1 + 10/100 = 1.1, so type 1 gets
        // 110 hp.
        float waveBonus = 1 + ((wave.wavenum - wave.wavenum % 5) / 100);
        // 0 - speed, 1 - hp, 2 - dmg, 3 - rr, 4 - kick, 5 - kickup, 6 - kickside, 7 - time
        if (WolfTypes == 1)
        {
            Stats[0] = 2000 * waveBonus;
            Stats[1] = 100 * waveBonus;
            Stats[2] = 15 * waveBonus;
            Stats[3] = 2f;
            Stats[4] = 3;
            Stats[5] = 3625;
            Stats[6] = 1450;
            Stats[7] = 1.5f;
        }
        if(WolfTypes == 2)
        {
            Stats[0] = 3400 * waveBonus;
            Stats[1] = 100 * waveBonus;
            Stats[2] = 15 * waveBonus;
            Stats[3] = 1.5f;
            Stats[4] = 3;
            Stats[5] = 3000;
            Stats[6] = 1200;
            Stats[7] = 1.5f;
        }
        if (WolfTypes == 3)
        {
            Stats[0] = 1900 * waveBonus;
            Stats[1] = 160 * waveBonus;
            Stats[2] = 25 * waveBonus;
            Stats[3] = 2f;
            Stats[4] = 3;
            Stats[5] = 3625;
            Stats[6] = 1450;
            Stats[7] = 1.5f;
        }
        if(WolfTypes == 4)
        {
            Stats[0] = 3600 * waveBonus;
            Stats[1] = 210 * waveBonus;
            Stats[2] = 30 * waveBonus;
            Stats[3] = 1.8f;
            Stats[4] = 4;
            Stats[5] = 2625;
            Stats[6] = 1050;
            Stats[7] = 1;
        }
    }
}
