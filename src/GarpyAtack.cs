/*
 * Drives one harpy enemy. Start rolls its stopping point and fills the Stats array from GarpyTypes
 * and the wave number. Update then moves the enemy along x toward a band between BehindePlace and
 * place, where it attacks a barrier or the tower on a timer. Trigger callbacks apply hero and
 * scroll hits and set stun, burn and shock timers; Update counts these down, and while they run
 * they pause normal walking. Every hit count that is a multiple of Stats[4] launches a knockback
 * kick, and Death drops resources, grants experience and lowers the spawner's alive count.
 */
using UnityEngine;
using UnityEngine.UI;

public class GarpyAtack : MonoBehaviour
{
    public Wave wave;
    private Animator Enemy;
    public Inventory inventory;
    public BildStockabe bildStockabe;
    private SpriteRenderer EnemyS;
    public Tower Tower;
    public HeroAtack heroAtack;
    public PlayerActions playerActions;
    private float attacks;
    private float BERNtime;
    private float Shoktime ;
    public GameObject[] Resurss = new GameObject[3];

    //Переменные для рассчета следования за игроком
    private float BehindePlace;
    /// <summary>
    /// Random x from 34 to 43, set in Start. Enemies coming from the right stop here. BehindePlace
    /// is rebuilt each frame as place - 77, so place 40 gives a band from -37 to 40.
    /// </summary>
    public float place;
    /// <summary>
    /// Filled by Stat(). Index 1 is live HP, which every damage source lowers. Index 3 is one
    /// attack countdown shared by barrier and tower attacks. Index 7 is the remaining stun time.
    /// </summary>
    float[] Stats = new float[8];
   /// <summary>
   /// 1 while the enemy is right of BehindePlace (walking left, watching TowWWER2) and -1 while it
   /// is left of it (walking right, watching TowWWER). Update recomputes it every frame.
   /// </summary>
   public  int NormalCurs = 1;
    public EnemySpawn EnemySpawn;
    private Rigidbody RBgoblin;
    private Transform TRgoblin;
    bool Enemydies = false;
    bool Stan = false;
    /// <summary>
    /// True while touching the current side's barrier collider. It halts walking and sends attacks
    /// to bildStockabe.HP instead of the tower.
    /// </summary>
    bool Barrier = false;
    bool Rotations = false;
    bool PauseKinematic = false;
    bool Kinematic = false;
    float Onetime = 1;
    /// <summary>
    /// Stat, Animate, AddEXP and DropRes each branch on this value. Type 4 gets the highest stats,
    /// double experience and double drops.
    /// </summary>
    public float GarpyTypes = 1;
    public RectTransform HP;
    void Start()
    {
        place = Random.Range(34f, 43f);
        EnemyS = GetComponent<SpriteRenderer>();
        Enemy = GetComponent<Animator>();
        RBgoblin = GetComponent<Rigidbody>();
        TRgoblin = GetComponent<Transform>();
        // Stat reads wave and GarpyTypes, so both must be assigned before Start runs.
        Stat();
    }

    void OnTriggerStay(Collider col)
    {
        // Once the tower has lost, an enemy still in the level zone is removed after 0.75 s.
        if (col.gameObject.name == "LevelZone" && Tower.Lose) { Destroy(gameObject,0.75f); };
        if (col.gameObject.name == "Wawe")
        {
            // Runs every physics step while overlapping. HP drops by ScrollDamage[3]/10 per
            // second, and the enemy is pinned to the wave's x while being lifted 3 units per step.
            Stats[1] -= Time.deltaTime * inventory.ScrollDamage[3] / 10;
            TRgoblin.localPosition = new Vector3(heroAtack.Wawetr.localPosition.x, TRgoblin.localPosition.y + 3, TRgoblin.localPosition.z);
        }
    }
    void Combo()
    {
        // With slot 0 this subtracts HeroDamage on top of the HeroDamage the BoxCombo branch
        // already took, so that hit totals 2 × HeroDamage.
        if (heroAtack.InHeand == 0) { attacks++; Stats[1] -= playerActions.HeroDamage;
           }
        if (heroAtack.InHeand == 1) { attacks++; Stats[1] -= 10; }
        if (heroAtack.InHeand == 2) { attacks++; Stats[1] -= 10; }
        // Slot 3 deals no damage here. It sets the counter to Stats[4], so the caller's attacks %
        // Stats[4] test gives 0 and kick runs.
        if (heroAtack.InHeand == 3) { attacks = Stats[4]; }
    }
    void OnTriggerEnter(Collider colS)
    {
        if (colS.gameObject.name == "Meteor")
        {
            Stan = true;
            // A meteor stuns the enemy and blasts it from a point 13 units below the meteor, using
            // ScrollRR[1] as the force and 45 as the radius. This happens even if the enemy is
            // already stunned.
            RBgoblin.AddExplosionForce(inventory.ScrollRR[1], new Vector3(heroAtack.MeteorTR.localPosition.x, heroAtack.MeteorTR.localPosition.y - 13, TRgoblin.localPosition.z), 45, 1, ForceMode.Impulse);
        }
        // Burning lasts ScrollDamage[2]/20 seconds, so 40 damage gives 2 s, counted down in
        // Update.
        if (colS.gameObject.name == "FireBreth") { BERNtime = inventory.ScrollDamage[2] / 20; }
        // Lightning damages once and sets Shoktime. Until Shoktime runs out, walking, attacking
        // and the stun countdown are all frozen.
        if (colS.gameObject.name == "Lighting") { Stats[1] -= inventory.ScrollDamage[0]; Shoktime = inventory.ScrollRR[0] / 20; }
        // While stunned, shot and melee hits are skipped entirely, so hits landing during a kick
        // or meteor stun do no damage.
        if (Stan == false)
        {
            if (colS.gameObject.name == "ShootBox" || colS.gameObject.name == "ShootBox2" || colS.gameObject.name == "ShootBox3")
            {
                // Shots deal 1.2 × HeroDamage and count toward the kick counter. The invokes below
                // blink the sprite red, white, red, white over 0.24 s.
                Stats[1] -= playerActions.HeroDamage * 1.2f;
                attacks++;
                EnemyS.color = new Color(1, 0.1f, 0.1f);
                Invoke("NormColor", 0.1f);
                Invoke("Punch", 0.18f);
                Invoke("NormColor", 0.24f);
                // With Stats[4] = 6, the 6th, 12th and later counted hits kick.
                if (attacks % Stats[4] == 0) { kick(); }
            }
            // Combo boxes are named by the held slot, so only the box matching heroAtack.InHeand
            // counts, and only while inventory.gun is false.
            if (colS.gameObject.name == "BoxCombo" + heroAtack.InHeand && inventory.gun == false)
            {
                Stats[1] -= playerActions.HeroDamage;
                Combo();
                EnemyS.color = new Color(1, 0.1f, 0.1f);
                Invoke("NormColor", 0.1f);
                Invoke("Punch", 0.18f);
                Invoke("NormColor", 0.24f);

                // A combo hit that doesn't kick pushes the enemy with 3500 force away from the
                // player's side.
                if (attacks % Stats[4] == 0) { kick(); }
                else { if (playerActions.TR.localPosition.x < TRgoblin.localPosition.x) { RBgoblin.AddForce(Vector2.right * 3500); }
                    else { RBgoblin.AddForce(Vector2.left * 3500); }
                }
            }
            // Basic hits also apply a 0.3 s stun (via mStan) before the push, and Update clears it
            // through the Stats[7] countdown.
            if (colS.gameObject.name == "Boxe" + heroAtack.InHeand && inventory.gun == false && Enemydies == false && Stan == false)
            {
                Stats[1] -= playerActions.HeroDamage;
                attacks++;
                EnemyS.color = new Color(1, 0.1f, 0.1f);
                Invoke("NormColor", 0.1f);
                Invoke("Punch", 0.18f);
                Invoke("NormColor", 0.24f);
                if (attacks % Stats[4] == 0) { kick(); }
                else
                {
                    mStan();
                    if (playerActions.TR.localPosition.x < TRgoblin.localPosition.x) { RBgoblin.AddForce(Vector2.right * 3500); }
                    else { RBgoblin.AddForce(Vector2.left * 3500); }
                }
            }
        }
        // Each side reacts only to its own barrier collider, chosen by NormalCurs at the moment of
        // contact.
        if (NormalCurs == 1) { if (colS.gameObject.name == "TowWWER2") { Barrier = true; } }
        else if (colS.gameObject.name == "TowWWER") { Barrier = true; }
    }
    void OnTriggerExit(Collider colS)
    {
        // If NormalCurs flips while the enemy is inside a barrier, leaving that collider no longer
        // matches, so Barrier stays true.
        if (NormalCurs == 1)
        {
            if (colS.gameObject.name == "TowWWER2") { Barrier = false; }
        }
        else if (colS.gameObject.name == "TowWWER") { Barrier = false; }
    }
    void NormColor() { EnemyS.color = new Color(1, 1f, 1f); }
    void Punch() { EnemyS.color = new Color(1, 0.1f, 0.1f); }
    void Rotation()
    {
        // Flips the sprite when it passes BehindePlace after a flip at place, and when it passes
        // place otherwise. Rotations alternates, so each boundary causes one flip.
        if (TRgoblin.localPosition.x < BehindePlace && Rotations == true) { TRgoblin.localScale = new Vector2(-TRgoblin.localScale.x, TRgoblin.localScale.y); Rotations = false; }
        if (Rotations == false) { if (TRgoblin.localPosition.x > place) { TRgoblin.localScale = new Vector2(-TRgoblin.localScale.x, TRgoblin.localScale.y); Rotations = true; } }
    }

    /// <summary>
    /// Invoked 0.1 s after Update makes the body kinematic, and makes it dynamic again.
    /// </summary>
    void K() { RBgoblin.isKinematic = false; Kinematic = false; }
    void Update()
    {

        if (NormalCurs == 1) { if (TRgoblin.localPosition.x < place) { Kinematic = false; } }
        else { if (TRgoblin.localPosition.x > BehindePlace) { Kinematic = false; } }
        // On each frame Kinematic is false, the body goes kinematic and K is queued to undo that
        // 0.1 s later.
        if (Kinematic == false) { RBgoblin.isKinematic = true; Invoke("K",0.1f); }
        if (Stan) { GetComponentInChildren<Stan>().Staned(); }
        else GetComponentInChildren<Stan>().NotStan();
        // The HP label shows the truncated integer and never shows below 0.
        if (Stats[1] > 0) { GetComponentInChildren<TextMesh>().text = ((int)Stats[1]).ToString(); }
        else GetComponentInChildren<TextMesh>().text ="0";
        Rotation();
        // On the first frame, Rotation and the kinematic check above still see BehindePlace at its
        // default of 0, because it is assigned only here.
        BehindePlace = place - 77;
        if (TRgoblin.localPosition.x > BehindePlace) { NormalCurs = 1; } else NormalCurs = -1;
        if (playerActions.PauseKinematic) { RBgoblin.isKinematic = false; }
        if (BERNtime > 0)
        {
            gameObject.GetComponentInChildren<Berning>().Berns();
            if (Enemydies == false)
            {
                BERNtime -= Time.deltaTime;
                Stats[1] -= Time.deltaTime * inventory.ScrollDamage[2] / 5;
                // In the last 0.1 s of burning, the enemy faces its target and walks toward it at
                // 1.3× speed.
                if (BERNtime < 0.1f) {
                    // Velocity is scaled by the fixed physics step, so walking speed does not
                    // depend on frame rate.
                    if (NormalCurs == 1) { TRgoblin.localScale = new Vector2(32, TRgoblin.localScale.y); RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime * 1.3f; }
                    if (NormalCurs != 1) { TRgoblin.localScale = new Vector2(-32, TRgoblin.localScale.y); RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 1.3f; }
                        
                }
          else if (BERNtime%1.5f>0.75f) {//если остаеться время действия то создаеться эффект замедленіе
                    // Otherwise burning alternates halves of each 1.5 s period. BERNtime 1.0 gives
                    // 1.0 % 1.5 = 1.0 > 0.75, so the enemy advances at 1.5×. BERNtime 2.0 gives
                    // 0.5, so the branch below turns it round at 2×.
                    if (NormalCurs == 1) { TRgoblin.localScale = new Vector2(32, TRgoblin.localScale.y); RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime*1.5f; }
                    if (NormalCurs != 1) { TRgoblin.localScale = new Vector2(-32, TRgoblin.localScale.y); RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 1.5f; }
                }
          else { if (NormalCurs == 1) { TRgoblin.localScale = new Vector2(-32, TRgoblin.localScale.y); RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 2f; }
                    if (NormalCurs != 1) { TRgoblin.localScale = new Vector2(32, TRgoblin.localScale.y); RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime * 2f; }}

            }
        }
        else { gameObject.GetComponentInChildren<Berning>().NoBerns(); }
        Animate();
        if (Enemydies == false)
        {

            // The stun counts down only while the enemy is not shocked. On expiry, Stats[7]
            // becomes 5 × Hstats[2] × (Bonus[2] + WeaponBonus[2]), so later kick and meteor stuns
            // last that long, while mStan sets its own 0.3 s.
            if (Stan == true && Shoktime <= 0) { if (Stats[7] > 0) { Stats[7] -= Time.deltaTime; }
                if (Stats[7] <= 0) { Stan = false; Stats[7] = 5 * (playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2])); } }
            
            // Death sets Enemydies, so this block stops running and Death is called only once.
            if (Stats[1] <= 0) { Death(); }
            if (NormalCurs == 1)
            {
                // Right-side enemies walk left until x reaches place. While stunned, burning or
                // shocked, this block leaves velocity untouched.
                if (TRgoblin.localPosition.x > place)
                {
                    if (Stan == false && BERNtime <= 0 && Shoktime <= 0)
                    {
                        if (Barrier == true) { RBgoblin.velocity = Vector3.zero;
                            if (Stats[3] > 0) { Stats[3] -= Time.deltaTime; }
                            // A barrier strike removes the truncated attack value from
                            // bildStockabe.HP[3]. The first strike waits the type's Stats[3]
                            // delay, and later ones come every 2 s.
                            if (Stats[3] <= 0) { bildStockabe.HP[3] -= (int)Stats[2]; Stats[3] = 2; }
                        }
                        else RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime;
                    }
                }
                else if (Tower.HPTower > 0 && Shoktime <= 0 && Stan == false)
                {
                    // At place, the same countdown strikes the tower. For example, type 1 on wave
                    // 12 deals 15 × 1.10 = 16.5 after 3 s, then again every 2 s.
                    if (Stats[3] > 0) { Stats[3] -= Time.deltaTime; }
                    if (Stats[3] <= 0) { Tower.HPTower -= Stats[2]; Stats[3] = 2; }
                }
            }
            if (NormalCurs != 1)
            {
                // Left-side enemies mirror this: they walk right up to BehindePlace and hit
                // bildStockabe.HP[2] at their barrier.
                if (TRgoblin.localPosition.x < BehindePlace)
                {
                    if (Stan == false && BERNtime <= 0 && Shoktime <= 0)
                    {
                        if (Barrier == true) { RBgoblin.velocity = Vector3.zero;
                            if (Stats[3] > 0) { Stats[3] -= Time.deltaTime; }
                            if (Stats[3] <= 0) { bildStockabe.HP[2] -= (int)Stats[2]; Stats[3] = 2; }
                        }
                        else RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime;
                    }
                }
                else if (Tower.HPTower > 0 && Shoktime <= 0 && Stan == false)
                {
                    if (Stats[3] > 0) { Stats[3] -= Time.deltaTime; }
                    if (Stats[3] <= 0) { Tower.HPTower -= Stats[2]; Stats[3] = 2; }
                }
            }
         
            // Shock wears off only while the enemy is alive; a dead enemy keeps its last value.
            if (Shoktime > 0) { Shoktime -= Time.deltaTime; }
        }
    }

    void AddEXP()
    {
        // Adds to the hero's running total, and the saved value is that whole total.
        if (GarpyTypes == 4) { playerActions.EXP += 10; }
        else playerActions.EXP += 5; 
        PlayerPrefs.SetFloat("EXP", playerActions.EXP);
    }
    /// <summary>
    /// Reuses Stats[7], replacing whatever stun time was left.
    /// </summary>
    void mStan() { Stats[7] =0.3f; Stan = true; }
    void kick()
    {
        // The force is (±Stats[6], Stats[5]) × 2 × Hstats[2] × (Bonus[2] + WeaponBonus[2]),
        // pointing away from the player. Type 1 with a factor of 1 gets 4500 sideways and no lift.
        // If both x positions are equal, no kick happens.
        if (playerActions.TR.localPosition.x < TRgoblin.localPosition.x) { RBgoblin.AddForce(new Vector3(Stats[6], Stats[5], 0) * 2 * (playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2])));  Stan = true; }
        if (playerActions.TR.localPosition.x > TRgoblin.localPosition.x) { RBgoblin.AddForce(new Vector3(-Stats[6], Stats[5], 0) * 2 * (playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2])));  Stan = true; }
    }
    void DropRes(float chanes)
    {//подброс макс 2 рес
        if (GarpyTypes == 4)// бафф +2
        {
            // The chanes argument is overwritten. Integer Range gives 0 to 899, split into equal
            // thirds for the three prefabs, and type 4 spawns two of the chosen one.
            chanes = Random.Range(0, 900);
            if (chanes < 300) { Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity); Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity); }
            else if (chanes < 600) { Instantiate(Resurss[1], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity); Instantiate(Resurss[1], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity); }
            else { Instantiate(Resurss[2], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity); Instantiate(Resurss[2], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity); }
        }
        else
        {
            chanes = Random.Range(0, 900);
            if (chanes < 300) { Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity); } 
            else if (chanes < 600) { Instantiate(Resurss[1], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);}
            else { Instantiate(Resurss[2], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);}
        }
    }
    void Shoked() { }
    void Death()
    {
        RBgoblin.useGravity = true;
        // Only X and Y rotation stay frozen, so the falling body can spin about Z during the 1 s
        // before Destroy.
        RBgoblin.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY;
        DropRes(0);
        Enemydies = true;
        // Experience is granted 0.9 s later, just before the object is destroyed; type 4
        // gives 10, others 5, and the total is saved to PlayerPrefs.
        Invoke("AddEXP", 0.9f);
        Destroy(gameObject, 1);
        Onetime--;
        // Runs once per enemy, which keeps the spawner's alive count in step.
        EnemySpawn.Enemysalive--;
    }
    void Animate()
    {
        // Each Anim value is the type number plus a state base: dead 12, stunned 0, blocked or in
        // position 8, travelling 4. After the tower falls, the stunned set is reused. Types
        // outside 1 to 4 set nothing.
        if (Enemydies == true)
        {
            if (GarpyTypes == 1) { Enemy.SetInteger("Anim", 13); }
            if (GarpyTypes == 2) { Enemy.SetInteger("Anim", 14); }
            if (GarpyTypes == 3) { Enemy.SetInteger("Anim", 15); }
            if (GarpyTypes == 4) { Enemy.SetInteger("Anim", 16); }
        }
        else if (Stan == true)
        {
            if (GarpyTypes == 1) { Enemy.SetInteger("Anim", 1); }
            if (GarpyTypes == 2) { Enemy.SetInteger("Anim", 2); }
            if (GarpyTypes == 3) { Enemy.SetInteger("Anim", 3); }
            if (GarpyTypes == 4) { Enemy.SetInteger("Anim", 4); }
        }
        else if (Tower.HPTower > 0)
        {
            if (Barrier == true)
            {
                if (GarpyTypes == 1) { Enemy.SetInteger("Anim", 9); }
                if (GarpyTypes == 2) { Enemy.SetInteger("Anim", 10); }
                if (GarpyTypes == 3) { Enemy.SetInteger("Anim", 11); }
                if (GarpyTypes == 4) { Enemy.SetInteger("Anim", 12); }
            }
            else
            {
                // Outside the band the enemy is still travelling. Inside the band it is in
                // position and shares the barrier set.
                if (TRgoblin.localPosition.x > place || TRgoblin.localPosition.x < BehindePlace)
                {
                    if (GarpyTypes == 1) { Enemy.SetInteger("Anim", 5); }
                    if (GarpyTypes == 2) { Enemy.SetInteger("Anim", 6); }
                    if (GarpyTypes == 3) { Enemy.SetInteger("Anim", 7); }
                    if (GarpyTypes == 4) { Enemy.SetInteger("Anim", 8); }
                }
                else
                {
                    if (GarpyTypes == 1) { Enemy.SetInteger("Anim", 9); }
                    if (GarpyTypes == 2) { Enemy.SetInteger("Anim", 10); }
                    if (GarpyTypes == 3) { Enemy.SetInteger("Anim", 11); }
                    if (GarpyTypes == 4) { Enemy.SetInteger("Anim", 12); }
                }
            }
        }
        else
        {
            if (GarpyTypes == 1) { Enemy.SetInteger("Anim", 1); }
            if (GarpyTypes == 2) { Enemy.SetInteger("Anim", 2); }
            if (GarpyTypes == 3) { Enemy.SetInteger("Anim", 3); }
            if (GarpyTypes == 4) { Enemy.SetInteger("Anim", 4); }
        }
    }
    public void Stat()
    {
        // Stats grow 5% per completed block of five waves: wave 12 gives 12 - 2 = 10, so
        // waveBonus = 1.10; waves 10 to 14 all share that value.
        float waveBonus = 1+((wave.wavenum - wave.wavenum % 5f) / 100f);//Бонус увеличивающий хп и атаку с каждой 5 волной
        // Any other GarpyTypes leaves every stat at 0, so HP starts at 0 and the first Update
        // calls Death.
        if (GarpyTypes == 1)
        {
            Stats[0] = 800 * waveBonus; Stats[1] = 240 * waveBonus; Stats[2] = 15 * waveBonus; Stats[3] = 3; Stats[4] = 6; Stats[5] = 0; Stats[6] = 2250; Stats[7] = 3;
            //         0-Скорость, 1-ХП, 2- Атака, 3- время ДО атаки, 4- Количество атак пробелом для полной атаки, 5-прыжок, 6-Отбрасывание, 7- Стан
        }
        if (GarpyTypes == 2) { Stats[0] = 1250 * waveBonus; Stats[1] = 240 * waveBonus; Stats[2] = 15 * waveBonus; Stats[3] = 2.5f; Stats[4] = 6; Stats[5] = 0; Stats[6] = 1750; Stats[7] = 3; }
        if (GarpyTypes == 3) { Stats[0] = 700 * waveBonus; Stats[1] = 380 * waveBonus; Stats[2] = 25 * waveBonus; Stats[3] = 3; Stats[4] = 6; Stats[5] = 0; Stats[6] = 2250; Stats[7] = 3; }//железные
        // Type 4 has the highest HP, attack and speed. It needs 7 counted hits per kick, attacks
        // first after 2.2 s and takes the weakest knockback.
        if (GarpyTypes == 4) { Stats[0] = 1350 * waveBonus; Stats[1] = 420 * waveBonus; Stats[2] = 30 * waveBonus; Stats[3] = 2.2f; Stats[4] = 7; Stats[5] = 0; Stats[6] = 1500; Stats[7] = 2; }
    }
}
