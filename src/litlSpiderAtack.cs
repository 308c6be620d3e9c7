/*
 * Runs one spider enemy that walks toward a stop point, hits the barrier or the tower, and reacts
 * to hero and spell hits. Start picks a random stop x (place) and calls Stat, which fills the
 * Stats array from SpiderTypes and the wave number. The trigger callbacks take hits off Stats[1],
 * start burn (BERNtime) and shock (Shoktime) timers, and set the Stan and Barrier flags. Each
 * frame, Update reads that shared state to run the debuff timers, walk or strike, and pick an
 * animation. When Stats[1] reaches zero, Death runs once and ends the spider.
 */
using UnityEngine;
using UnityEngine.UI;

public class litlSpiderAtack : MonoBehaviour {

    public Wave wave;

    Animator Enemy;

    public Inventory inventory;

    public BildStockabe bildStockabe;

    SpriteRenderer EnemyS;

    public Tower Tower;

    public HeroAtack heroAtack;

    public PlayerActions playerActions;

    /// <summary>
    /// Counts landed hits. A hit on which attacks is an exact multiple of Stats[4] calls kick
    /// instead of the short mStan. With Stats[4] = 7, the seventh hit kicks.
    /// </summary>
    float attacks = 0;

    /// <summary>
    /// Seconds of burn left, set on a FireBreth hit. While it is above zero, Update drains HP and
    /// moves the spider on its own instead of walking.
    /// </summary>
    float BERNtime;
    /// <summary>
    /// Seconds of shock left, set on a Lighting hit. While it is above zero, the spider neither
    /// walks nor strikes, and the Stats[7] countdown is paused.
    /// </summary>
    float Shoktime;

    /// <summary>
    /// The three prefabs DropRes chooses between.
    /// </summary>
    public GameObject[] Resurss = new GameObject[3];
    float Onetime = 1;
    /// <summary>
    /// Spider type from 1 to 4. It selects the Stat values, the animation numbers, the EXP reward
    /// and how many items drop. Any other value leaves Stats all zero, so the first Update calls
    /// Death.
    /// </summary>
    public float SpiderTypes = 1;
    /// <summary>
    /// Index 0 is speed, 1 is HP, 2 is strike damage and 3 is the strike countdown. Index 4 is hits
    /// per kick, 5 and 6 are the kick's y and x force, and 7 is the Stan countdown.
    /// </summary>
    float[] Stats = new float[8];

    /// <summary>
    /// Left end of the strike band, rewritten every Update as place - 77. It is 0 until the first
    /// Update sets it.
    /// </summary>
    float BehindePlace;
    /// <summary>
    /// Right end of the strike band. The spider stops once its x is between BehindePlace and place.
    /// </summary>
    public float place;

    /// <summary>
    /// 1 while the spider is right of BehindePlace and -1 otherwise. It selects which barrier
    /// collider (Cube2 or Cube1) and which bildStockabe.HP slot (1 or 0) apply.
    /// </summary>
    public int NormalCurs = 1;



    public EnemySpawn EnemySpawn;
    Rigidbody RBgoblin;
    Transform TRgoblin;


    /// <summary>
    /// Set only by Death. It stops the timers, movement, and Boxe hits, and switches Animate to the
    /// death clips.
    /// </summary>
    bool Enemydies = false;
    bool Stan = false;
    bool Barrier = false;
    /// <summary>
    /// True after the sprite flipped on passing place. The next flip waits until x drops below
    /// BehindePlace.
    /// </summary>
    bool Rotations = false;
    bool PauseKinematic = false;

    public RectTransform HP;

    void Start () {
        // Random.Range with float arguments includes both ends, so place can be any value from 34
        // to 43.
        place = UnityEngine.Random.Range(34f, 43f);
        EnemyS = GetComponent<SpriteRenderer>();
        Enemy = GetComponent<Animator>();
        RBgoblin = GetComponent<Rigidbody>();
        TRgoblin = GetComponent<Transform>();
        // Stat needs wave to be assigned already, because it reads wave.wavenum.
        Stat();

    }

    void OnTriggerStay(Collider col)
    {
        // Destroy is called again on every physics step the spider stays in the zone. The delay of
        // 0.75 s still applies.
        if(col.gameObject.name == "LevelZone" && Tower.Lose)
            Destroy(gameObject,0.75f);

        // Inside a physics callback, Time.deltaTime is the fixed step, so the loss is
        // ScrollDamage[3] / 10 per second. For example, 100 gives 10 HP per second. The spider is
        // also pinned to the wave's x and lifted 3 units on each step.
        if (col.gameObject.name == "Wawe")
        {
            Stats[1] -= Time.deltaTime * inventory.ScrollDamage[3] / 10;
            TRgoblin.localPosition = new Vector3(heroAtack.Wawetr.localPosition.x, TRgoblin.localPosition.y+3, TRgoblin.localPosition.z);
        }
        
    }

    /// <summary>
    /// Runs only from the BoxCombo branch, after that branch has already subtracted HeroDamage.
    /// Weapon 0 takes a second HeroDamage, and weapons 1 and 2 add a flat 10. For example,
    /// HeroDamage 20 with weapon 1 takes 30 in total. Weapon 3 sets attacks to Stats[4], so the
    /// check that follows always kicks.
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
            attacks = Stats[4];
    }


    void OnTriggerEnter(Collider colS)
    {
        // The explosion centre is 13 units below the meteor at the spider's own z, with radius 45
        // and upward modifier 1. Stan is raised without resetting Stats[7], so the remaining
        // countdown decides how long the spider stays stunned.
        if (colS.gameObject.name == "Meteor") { Stan = true; RBgoblin.AddExplosionForce(inventory.ScrollRR[1], new Vector3(heroAtack.MeteorTR.localPosition.x, heroAtack.MeteorTR.localPosition.y - 13, TRgoblin.localPosition.z), 45, 1, ForceMode.Impulse); }

        if (colS.gameObject.name == "FireBreth")
        {
            // Burn lasts ScrollDamage[2] / 20 seconds and Update drains ScrollDamage[2] / 5 HP per
            // second. So ScrollDamage[2] = 60 gives 3 s and 36 HP.
            BERNtime = inventory.ScrollDamage[2] / 20;
        }
        if(colS.gameObject.name == "Lighting")
        {
            Stats[1] -= inventory.ScrollDamage[0];
            Shoktime = inventory.ScrollRR[0] / 20;

        }
        // Hero hits land only when the spider is not in Stan. Each kick or mStan therefore gives
        // the spider a short window where hero hits do nothing.
        if (!Stan)
        {
            if (colS.gameObject.name == "ShootBox" || colS.gameObject.name == "ShootBox2"|| colS.gameObject.name == "ShootBox3")
            {
                Stats[1] -= playerActions.HeroDamage*0.75f;
                // A shot sets attacks to Stats[4] but does not knock back. The next melee hit then
                // counts from Stats[4] + 1, so it gets mStan.
                attacks = Stats[4];
                EnemyS.color = new Color(1, 0.1f, 0.1f);
                // The sprite turns red on the hit, white at 0.1 s, red again at 0.18 s and white
                // at 0.24 s, so each hit shows two flashes.
                Invoke("NormColor", 0.1f);
                Invoke("Punch", 0.18f);
                Invoke("NormColor", 0.24f);
            }

            // The collider name must end in the weapon index held right now. For example, weapon 2
            // only reacts to "BoxCombo2". Melee hits do not count while inventory.gun is set.
            if (colS.gameObject.name == "BoxCombo"+ heroAtack.InHeand && !inventory.gun)
            {
                Stats[1] -= playerActions.HeroDamage;
                Combo();
                EnemyS.color = new Color(1, 0.1f, 0.1f);
                Invoke("NormColor", 0.1f);
                Invoke("Punch", 0.18f);
                Invoke("NormColor", 0.24f);
                // Floating-point modulo: only an exact multiple of Stats[4] kicks. Other hits give
                // a 0.3 s stun and an upward push of 3500.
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
                attacks++;
                EnemyS.color = new Color(1, 0.1f, 0.1f);
                Invoke("NormColor", 0.1f);
                Invoke("Punch", 0.18f);
                Invoke("NormColor", 0.24f);
                if(attacks % Stats[4] == 0)
                    kick();
                else
                {
                    mStan();
                    RBgoblin.AddForce(Vector2.up * 3500);
                }
            }

        }

        // A barrier counts only if it is in the spider's walking direction: Cube2 when NormalCurs
        // is 1, Cube1 otherwise.
        if (NormalCurs == 1)
        {
            if (colS.gameObject.name == "Cube2")
                Barrier = true;
        }
        else if (colS.gameObject.name == "Cube1")
            Barrier = true;
    }

    /// <summary>
    /// Uses the same side rule as OnTriggerEnter, so Barrier is cleared only by leaving the cube on
    /// the current side.
    /// </summary>
    void OnTriggerExit(Collider colS)
    {
        if (NormalCurs == 1)
        {
            if (colS.gameObject.name == "Cube2")
                Barrier = false;
        }
        else if (colS.gameObject.name == "Cube1")
            Barrier = false;
    }
    void NormColor()
    {
        EnemyS.color = new Color(1, 1, 1);
    }
    /// <summary>
    /// Turns the sprite red again between two NormColor calls, which gives the second flash.
    /// </summary>
    void Punch()
    {
        EnemyS.color = new Color(1, 0.1f, 0.1f);
    }

    /// <summary>
    /// Flips the sprite by negating localScale.x, once when x passes place and once more when x
    /// drops below BehindePlace. The Rotations flag keeps the flips paired so the sign does not
    /// toggle every frame. The burn branch of Update writes fixed scales of ±16, which overrides
    /// this.
    /// </summary>
    void Rotation()
    {
        if (TRgoblin.localPosition.x < BehindePlace && Rotations)
        {
            TRgoblin.localScale = new Vector2(-TRgoblin.localScale.x, TRgoblin.localScale.y);
            Rotations = false;
        }

        if (!Rotations)
            if (TRgoblin.localPosition.x > place)
            {
                TRgoblin.localScale = new Vector2(-TRgoblin.localScale.x, TRgoblin.localScale.y);
                Rotations = true;
            }
    }

    void Update () {

        if (Stan)
        {
            // The Stan child is looked up every frame to show or hide the stun marker.
            gameObject.GetComponentInChildren<Stan>().Staned();
        }
        else
        {
            gameObject.GetComponentInChildren<Stan>().NotStan();
        }
            

        // The HP label truncates toward zero and shows 0 once HP is zero or negative.
        if (Stats[1] > 0)
            gameObject.GetComponentInChildren<TextMesh>().text = "" + (int)Stats[1];
        else
            gameObject.GetComponentInChildren<TextMesh>().text = "0";


        // Rotation runs before BehindePlace is refreshed, so it compares against last frame's
        // value.
        Rotation();

        BehindePlace = place - 77;

        if (TRgoblin.localPosition.x > BehindePlace)
            NormalCurs = 1;
        else
            NormalCurs = -1;

        // The shared flag is left raised, so every spider that runs Update gets isKinematic
        // turned off.
        if (playerActions.PauseKinematic)
        {
            RBgoblin.isKinematic = false;
        } 

        // While burning and alive, the spider moves by itself instead of walking. For the last 0.1
        // s it heads in the walking direction at 1.3× speed. Before that, BERNtime % 1.5
        // alternates 0.75 s at 1.5× toward the walk direction with 0.75 s at 2× away from it. For
        // example, BERNtime = 2.0 gives a remainder of 0.5, so the spider runs away from the walk
        // direction.
        if (BERNtime > 0)
        {
            gameObject.GetComponentInChildren<Berning>().Berns();
            if(!Enemydies)
            {
            BERNtime -= Time.deltaTime;
            Stats[1] -= Time.deltaTime * inventory.ScrollDamage[2]/5;
                if (BERNtime < 0.1f)
                {
                    if (NormalCurs == 1)
                    {
                        TRgoblin.localScale = new Vector2(+16, TRgoblin.localScale.y);
                        // Velocity is multiplied by the physics step, so Stats[0] is large (1300 and up).
                        // Changing it to units per second would mean rescaling every speed.
                        RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime* 1.3F;
                    }
                    if (NormalCurs != 1)
                    {
                        TRgoblin.localScale = new Vector2(-16, TRgoblin.localScale.y);
                        RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime* 1.3F;
                    }

                }
                else if (BERNtime % 1.5F > 0.75F)
                {
                    if (NormalCurs == 1)
                    {
                        TRgoblin.localScale = new Vector2(+16, TRgoblin.localScale.y);
                        RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime * 1.5F;
                    }
                    if (NormalCurs != 1)
                    {
                        TRgoblin.localScale = new Vector2(-16, TRgoblin.localScale.y);
                        RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 1.5F;
                    }
                }
                else
                {
                    if (NormalCurs == 1)
                    {
                        TRgoblin.localScale = new Vector2(-16, TRgoblin.localScale.y);
                        // At Unity's default fixed step of 0.02, a speed of 1300 times 2 gives 52
                        // units per second.
                        RBgoblin.velocity = Vector2.right * 2 * Stats[0]* Time.fixedDeltaTime;
                    }
                    if (NormalCurs != 1)
                    {
                        TRgoblin.localScale = new Vector2(+16, TRgoblin.localScale.y);
                        RBgoblin.velocity = Vector2.left * 2 * Stats[0] * Time.fixedDeltaTime;
                    }
                }
            }
            }
        else
            gameObject.GetComponentInChildren<Berning>().NoBerns();

        Animate();

       

       
        //Тут таймеры для дебафов если Враг сдох останавливаем все
            if (!Enemydies)
            {
            //Стаин
                if (Stan)
                {
                   // The Stan countdown only runs while there is no shock. When it ends, it is
                   // reset to 5 × Hstats[2] × (Bonus[2] + WeaponBonus[2]), which is how long the
                   // next kick or meteor stun lasts. For example, 1 × (0.4 + 0.2) gives 3 s. mStan
                   // overrides this with 0.3.
                   if(Shoktime<=0)
                    {
                    if (Stats[7] > 0)
                        Stats[7] -= Time.deltaTime;
                    if (Stats[7] <= 0)
                    {
                        Stats[7] = 5 * playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2]);
                        Stan = false;
                    }
                    }
                }
            //Хилость в нуле ?
                if (Stats[1] <= 0)
                {
                    // Death sets Enemydies, so this block and Death itself run only once.
                    Death();
                }
            //Если Персонаж справа
            if (NormalCurs == 1)
                if (TRgoblin.localPosition.x > place)
                {
                //Есди враг ниебет дебафов двигаемся влево
                        if (!Stan && BERNtime <= 0 && Shoktime <= 0)
                        {
                        //Если есть барьер бъем
                            if (Barrier)
                            {
                                // Stats[3] counts down from its Stat value, so the first strike
                                // comes after 3 s for type 1. Later strikes come every 2 s. The
                                // barrier damage is cast to int: type 1 at wave 10 deals 16.5,
                                // which lands as 16.
                                RBgoblin.velocity = Vector2.zero;
                                if (Stats[3] > 0)
                                    Stats[3] -= Time.deltaTime;
                                if (Stats[3] <= 0)
                                {
                                    bildStockabe.HP[1] -= (int)Stats[2];
                                    Stats[3] = 2;
                                }
                            }
                            else
                            {
                                // Walking speed is set only while there is no vertical motion, so
                                // a kick or push finishes its arc before the spider walks again.
                                if (RBgoblin.velocity.y == 0)
                                    RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime;
                            }
                        }
                    }
                    else if (Tower.HPTower > 0 && Shoktime <= 0 && !Stan)
                    {
                        if (Stats[3] > 0)
                            Stats[3] -= Time.deltaTime;
                        if (Stats[3] <= 0)
                        {
                            Tower.HPTower -= Stats[2];
                            Stats[3] = 2;
                        }
                    }
            //Есоли перс слева
            if (NormalCurs != 1)
                if (TRgoblin.localPosition.x < BehindePlace)
                {
                    //Если враг не находиться в дебафе кидаемся на перса 
                    if (!Stan && BERNtime <= 0 && Shoktime <= 0)
                    {
                        //Если есть барьер атакуем 
                        if (Barrier)
                        {
                            RBgoblin.velocity = Vector2.zero;
                            if (Stats[3] > 0)
                                Stats[3] -= Time.deltaTime;
                            if (Stats[3] <= 0)
                            {
                                bildStockabe.HP[0] -= (int)Stats[2];
                                Stats[3] = 2;
                            }
                        }
                        else
                        if (RBgoblin.velocity.y == 0)
                            RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime;
                        }
                    
                }
                else if(Tower.HPTower >0 && Shoktime <= 0 && !Stan)
                {
                    if (Stats[3] > 0)
                        Stats[3] -= Time.deltaTime;
                    if (Stats[3] <= 0)
                    {
                        Tower.HPTower -= Stats[2];
                        Stats[3] = 2;
                    }
                }

                // The shock timer only counts down while the spider is alive.
                if (Shoktime > 0)
                    Shoktime -= Time.deltaTime;
            }
    }
    /// <summary>
    /// Runs 1.9 s after Death, which is before the object is destroyed at 2 s. Type 4 gives 10 EXP
    /// and other types give 5, and the new total is saved under "EXP".
    /// </summary>
    void AddEXP()
    {
        if (SpiderTypes == 4)
            playerActions.EXP += 10;
        else
            playerActions.EXP += 5;

        PlayerPrefs.SetFloat("EXP",playerActions.EXP);
    }
    void mStan()
    {
        Stats[7] = 0.3f;
        Stan = true;
    }
    /// <summary>
    /// Pushes the spider away from the hero: +x when the hero is to the left. The force is
    /// (±Stats[6], Stats[5]) × 2 × the hero's strength factor. For type 1 with a factor of 1, that
    /// is (2200, 5500). If both x values are equal, there is no push and no stun.
    /// </summary>
    void kick()
    {
        if (playerActions.TR.localPosition.x < TRgoblin.localPosition.x)
        {
            RBgoblin.AddForce(new Vector3(Stats[6], Stats[5], 0) * 2 * (playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2])));
            Stan = true;
        }
        else
        if (playerActions.TR.localPosition.x > TRgoblin.localPosition.x)
        {
            RBgoblin.AddForce(new Vector3(-Stats[6], Stats[5], 0) * 2 * (playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2])));
            Stan = true;
        }
    }
    /// <summary>
    /// The chanes argument is overwritten by a roll from 0 to 899. Each third of that range picks
    /// one of the three prefabs. Type 4 spawns two copies of the pick. Drops appear 4 units above
    /// the spider at z 290.
    /// </summary>
    void DropRes(float chanes)
    {

        if (SpiderTypes == 4)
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
                Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4,290), Quaternion.identity);
            else if (chanes < 600)
                Instantiate(Resurss[1], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
            else
                Instantiate(Resurss[2], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
        }
    }
    void Shoked()
    {
        
    }
    /// <summary>
    /// Order matters. The drop and the death flag happen now, the EXP call is queued for 1.9 s, and
    /// the object is removed at 2 s. The spawner's living count falls by one.
    /// </summary>
    void Death()
    {
        DropRes(0);
        Enemydies = true;
        Invoke("AddEXP", 1.9f);
        Destroy(gameObject, 2);
        Onetime--;

        EnemySpawn.Enemysalive--;
    }
    /// <summary>
    /// Sets the animator's "Anim" integer, where each spider type adds type - 1 to a base number.
    /// Death uses 13, Stan uses 1, a barrier or the strike band uses 9, and walking outside the
    /// band uses 5. Once the tower's HP is zero, a spider that is neither dead nor stunned uses 1,
    /// the same as Stan.
    /// </summary>
    void Animate()
    {
        if (Enemydies)
        {
            if (SpiderTypes == 1)
                Enemy.SetInteger("Anim", 13);

            if (SpiderTypes == 2)
                Enemy.SetInteger("Anim", 14);

            if (SpiderTypes == 3)
                Enemy.SetInteger("Anim", 15);

            if (SpiderTypes == 4)
                Enemy.SetInteger("Anim", 16);
        }
        else if (Stan)
        {
            if (SpiderTypes == 1)
                Enemy.SetInteger("Anim", 1);

            if (SpiderTypes == 2)
                Enemy.SetInteger("Anim", 2);

            if (SpiderTypes == 3)
                Enemy.SetInteger("Anim", 3);

            if (SpiderTypes == 4)
                Enemy.SetInteger("Anim", 4);
        }
        else if (Tower.HPTower > 0)
        {
            if (Barrier)
            {
                if (SpiderTypes == 1)
                    Enemy.SetInteger("Anim", 9);

                if (SpiderTypes == 2)
                    Enemy.SetInteger("Anim", 10);

                if (SpiderTypes == 3)
                    Enemy.SetInteger("Anim", 11);

                if (SpiderTypes == 4)
                    Enemy.SetInteger("Anim", 12);
            }
            else
            {

                if (TRgoblin.localPosition.x > place || TRgoblin.localPosition.x < BehindePlace)
                {

                    if (SpiderTypes == 1)
                        Enemy.SetInteger("Anim", 5);

                    if (SpiderTypes == 2)
                        Enemy.SetInteger("Anim", 6);

                    if (SpiderTypes == 3)
                        Enemy.SetInteger("Anim", 7);

                    if (SpiderTypes == 4)
                        Enemy.SetInteger("Anim", 8);
                }
                else
                {
                    if (SpiderTypes == 1)
                        Enemy.SetInteger("Anim", 9);

                    if (SpiderTypes == 2)
                        Enemy.SetInteger("Anim", 10);

                    if (SpiderTypes == 3)
                        Enemy.SetInteger("Anim", 11);

                    if (SpiderTypes == 4)
                        Enemy.SetInteger("Anim", 12);
                }
            }
        } else
        {
            if (SpiderTypes == 1)
            {
                Enemy.SetInteger("Anim", 1);

            }
            if (SpiderTypes == 2)
                Enemy.SetInteger("Anim", 2);

            if (SpiderTypes == 3)
                Enemy.SetInteger("Anim", 3);

            if (SpiderTypes == 4)
                Enemy.SetInteger("Anim", 4);
        }
    }
    /// <summary>
    /// Sets every Stats entry from fixed numbers for each type. Only speed, HP and damage are
    /// multiplied by the wave bonus. Calling Stat again restores full HP and resets both
    /// countdowns.
    /// </summary>
    public void Stat()
    {
        // HP, speed and damage grow by 5% each five waves. Wave 13 gives 13 - 3 = 10, so the
        // waveBonus is 1.10. Waves 10 to 14 share that value.
        float waveBonus = 1 + (wave.wavenum - wave.wavenum % 5f) / 100f;
        if (SpiderTypes == 1)
        {
            Stats[0] = 1300 * waveBonus;
            Stats[1] = 210 * waveBonus;
            Stats[2] = 15 * waveBonus;
            Stats[3] = 3;
            Stats[4] = 7;
            Stats[5] = 2750;
            Stats[6] = 1100;
            Stats[7] = 4;
        }
        if (SpiderTypes == 2)
        {
            Stats[0] = 2100 * waveBonus;
            Stats[1] = 210 * waveBonus;
            Stats[2] = 15 * waveBonus;
            Stats[3] = 2;
            Stats[4] = 7;
            Stats[5] = 2250;
            Stats[6] = 900;
            Stats[7] = 4;
        }
        if (SpiderTypes == 3)
        {
            Stats[0] = 1200 * waveBonus;
            Stats[1] = 320 * waveBonus;
            Stats[2] = 25 * waveBonus;
            Stats[3] = 3;
            Stats[4] = 7;
            Stats[5] = 2750;
            Stats[6] = 1100;
            Stats[7] = 4;
        }
        if (SpiderTypes == 4)
        {
            Stats[0] = 2300 * waveBonus;
            Stats[1] = 360 * waveBonus;
            Stats[2] = 30 * waveBonus;
            Stats[3] = 1.8f;
            Stats[4] = 8;
            Stats[5] = 2000;
            Stats[6] = 800;
            Stats[7] = 3;
        }


    }
}
