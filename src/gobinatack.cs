/*
 * Drives one enemy: Start fills a stat array from GoblinTypes and the current wave, and each
 * Update walks it toward a stopping x from whichever side it is on, then has it hit the tower or,
 * while a barrier trigger touches it, that barrier's entry in bildStockabe.HP. Trigger callbacks
 * keyed on collider names take away HP and start stun, burn and shock timers, which Update counts
 * down and which pause walking and attacking. At zero HP, Death drops loot, lowers
 * EnemySpawn.Enemysalive, which Wave watches to end the wave, and schedules EXP and destruction;
 * Animate maps the state to an Animator integer.
 */
using UnityEngine;
using UnityEngine.UI;

public class gobinatack : MonoBehaviour
{

    public Wave wave;
    Animator Enemy;
    public Inventory inventory;
    public BildStockabe bildStockabe;
    SpriteRenderer EnemyS;
    public Tower Tower;
    public HeroAtack heroAtack;
    /// <summary>
    /// Hits counted toward the kick cycle set by Stats[4].
    /// </summary>
    float attacks;
    public RectTransform HP;
    /// <summary>
    /// Seconds left of burn and of shock, counted down in Update.
    /// </summary>
    float BERNtime;
    float Shoktime;
    /// <summary>
    /// Values 1 to 4 select stats, animations, EXP and loot; any other value leaves every stat at
    /// 0, so the first Update sees 0 HP and calls Death.
    /// </summary>
    public float GoblinTypes = 1;
    /// <summary>
    /// Right-hand stopping x, recomputed each Update as place + 77; place -40 gives 37.
    /// </summary>
    float BehindePlace;
    float[] Stats = new float[8];
    public EnemySpawn EnemySpawn;
    //Stats[0] - speed
    //Stats[1] - HP
    //Stats[2] - Damage
    //Stats[3] - timeBeforeNextAtack
    //Stats[4] - StanComboToKickack
    //Stats[5] - KickUpForce
    //Stats[6] - KickSideForce
    //Stats[7] - StanTime
    public PlayerActions playerActions;
    /// <summary>
    /// Left-hand stopping x, replaced in Start by Random.Range(-34f, -43f); left of it the enemy
    /// walks right, and between it and BehindePlace it attacks the tower.
    /// </summary>
    float place = -40f;
    /// <summary>
    /// 1 left of BehindePlace, -1 otherwise; it picks the barrier cube, the bildStockabe.HP slot
    /// and the walking direction.
    /// </summary>
    public int NormalCurs = 1;
    Rigidbody RBgoblin;
    Transform TRgoblin;
    public GameObject[] Resurss = new GameObject[3];
    void Start()
    {
        place = Random.Range(-34f, -43f);
        EnemyS = GetComponent<SpriteRenderer>();
        Enemy = GetComponent<Animator>();
        RBgoblin = GetComponent<Rigidbody>();
        TRgoblin = GetComponent<Transform>();
        Stat();
        
    }
    /// <summary>
    /// Runs every physics step while overlapping. In LevelZone after a loss, each call schedules
    /// destruction in 0.75 s. In Wawe the enemy loses ScrollDamage[3] / 10 HP per second and is
    /// snapped to the x of heroAtack.Wawetr, rising 3 units per step.
    /// </summary>
    void OnTriggerStay(Collider col) {
        if (col.gameObject.name == "LevelZone" && Tower.Lose) {
            Destroy(gameObject, 0.75f);
        }
        if (col.gameObject.name == "Wawe") {

            Stats[1] -= Time.deltaTime * inventory.ScrollDamage[3]/10;
            TRgoblin.localPosition = new Vector3(heroAtack.Wawetr.localPosition.x,TRgoblin.localPosition.y+3,TRgoblin.localPosition.z);
        }
    }
    /// <summary>
    /// Adds to the HeroDamage the caller already took: item 0 takes HeroDamage again, items 1 and 2
    /// a flat 10, each counting one hit; item 3 sets the count to Stats[4], so the modulo test
    /// after it is 0 and the hit becomes a kick.
    /// </summary>
    void Combo() {
        if (heroAtack.InHeand == 0)
        {
            attacks++;
            Stats[1] -= playerActions.HeroDamage;
            
        }
        if (heroAtack.InHeand == 1) {
            
            attacks ++;
            Stats[1] -= 10;
        }
        if (heroAtack.InHeand == 2)
        {
            attacks ++;
            Stats[1] -= 10;
            
        }
        if (heroAtack.InHeand == 3)
        {
            attacks = Stats[4];
        }
       
    }
    /// <summary>
    /// Set in Death and never cleared; it stops movement, attacks and countdowns in Update and
    /// keeps Death from running twice.
    /// </summary>
    bool Enemydie;
    /// <summary>
    /// Blocks walking, attacking and hero hits; cleared only by the Stats[7] countdown in Update.
    /// </summary>
    bool Stan;
    void OnTriggerEnter(Collider colS){
        // Stuns and pushes the body from a point 13 units below the meteor at the enemy's own z,
        // with ScrollRR[1] as force, radius 45 and upward modifier 1.
        if (colS.gameObject.name == "Meteor")
        {
            Stan = true;
            RBgoblin.AddExplosionForce(inventory.ScrollRR[1], new Vector3(heroAtack.MeteorTR.localPosition.x, heroAtack.MeteorTR.localPosition.y - 13, TRgoblin.localPosition.z), 45, 1, ForceMode.Impulse);
            

        }
        if (colS.gameObject.name == "FireBreth") {
            // Burn lasts ScrollRR[2] / 20 seconds; a new hit replaces the time left instead of
            // adding to it.
            BERNtime = inventory.ScrollRR[2]/20;
        }
        if (colS.gameObject.name == "Lighting") {
            // Deals ScrollDamage[0] at once and blocks walking and attacking for ScrollRR[0] / 20
            // seconds.
            Stats[1] -= inventory.ScrollDamage[0];
            Shoktime = inventory.ScrollRR[0] / 20;
        }
        // Hero hits land only while the enemy is not stunned, so a stunned enemy takes none until
        // the stun ends.
        if (!Stan)
        {
            if (colS.gameObject.name == "ShootBox" || colS.gameObject.name == "ShootBox2" || colS.gameObject.name == "ShootBox3")
            {

                Stats[1] -= playerActions.HeroDamage * 0.75f;
                // Flash: red now, white at 0.1 s, red at 0.18 s, white at 0.24 s.
                EnemyS.color = new Color(1, 0.1f, 0.1f);
                Invoke("NormColor", 0.1f);
                Invoke("Punch", 0.18f);
                Invoke("NormColor", 0.24f);

            }
            // Only the box for the item in hand counts, e.g. InHeand 2 matches BoxCombo2; with the
            // gun, melee boxes are ignored.
            if (colS.gameObject.name == "BoxCombo" + heroAtack.InHeand && !inventory.gun)
            {

                Stats[1] -= playerActions.HeroDamage;
                Combo();
                EnemyS.color = new Color(1, 0.1f, 0.1f);
                Invoke("NormColor", 0.1f);
                Invoke("Punch", 0.18f);
                Invoke("NormColor", 0.24f);
                // With Stats[4] = 4, counted hits 4, 8, 12 and so on kick; the others give a 0.3 s
                // stun and an upward force of 3500.
                if (attacks % Stats[4] == 0)
                {
                    kick();
                }
                else
                {
                    mStan();
                    RBgoblin.AddForce(Vector2.up * 3500);
                }

            }
            // Plain hits count one toward the same kick cycle and are ignored once the enemy is
            // dying.
            if (colS.gameObject.name == "Boxe" + heroAtack.InHeand && !inventory.gun && !Enemydie && !Stan)
            {

                Stats[1] -= playerActions.HeroDamage;
                attacks++;
                EnemyS.color = new Color(1, 0.1f, 0.1f);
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
                    RBgoblin.AddForce(Vector2.up * 3500);
                }
            }
        }
        // Only the barrier cube on the enemy's current side sets Barrier: Cube1 when NormalCurs is
        // 1, Cube2 otherwise; OnTriggerExit clears it by the same rule.
        if (NormalCurs == 1)
        {

            if (colS.gameObject.name == "Cube1")
            {
                Barrier = true;
            }
        }
        else if (colS.gameObject.name == "Cube2")
        {
            Barrier = true;
        }
    }
    void OnTriggerExit(Collider colS)
    {
        if (NormalCurs == 1)
        {

            if (colS.gameObject.name == "Cube1")
            {
                Barrier = false;
            }
        }
        else if (colS.gameObject.name == "Cube2")
        {
            Barrier = false;
        }
    }
    void NormColor() {
        EnemyS.color = new Color(1, 1, 1);
    }
    void Punch() {
        EnemyS.color = new Color(1, 0.1f, 0.1f);
    }
    bool Rotations;
    bool PauseKinematic;
    bool Barrier;
    /// <summary>
    /// Mirrors the sprite by negating its x scale. Rotations starts false, so the first flip comes
    /// when x is below place; after that it flips once on passing BehindePlace and once on going
    /// back below place.
    /// </summary>
    void Rotation() {
        if (TRgoblin.localPosition.x > BehindePlace && Rotations) {
            TRgoblin.localScale = new Vector2(-TRgoblin.localScale.x, TRgoblin.localScale.y);
            Rotations = false;
        }
        if (!Rotations) {
            if (TRgoblin.localPosition.x < place) {
                TRgoblin.localScale = new Vector2(-TRgoblin.localScale.x, TRgoblin.localScale.y);
                Rotations = true;
            }
        }
    }
    
     void Update ()
    {
        // Reads the child TextMesh every frame to show HP truncated to an integer, and 0 instead
        // of negative values.
        if (Stats[1] > 0)
        {
            gameObject.GetComponentInChildren<TextMesh>().text = ((int)Stats[1]).ToString();
        }
        else {
            gameObject.GetComponentInChildren<TextMesh>().text = "0";
        }
        // Runs before BehindePlace is recomputed, so it uses last frame's value, which is 0 on the
        // first frame.
        Rotation();
        BehindePlace = place + 77;
        if (TRgoblin.localPosition.x < BehindePlace)
        {
            NormalCurs = 1;
        }
        else {
            NormalCurs = -1;
        }
        // Shared flag from PlayerActions: every enemy that reads it releases its own body, and
        // none clears it for the others.
        if (playerActions.PauseKinematic) {
            RBgoblin.isKinematic = false;
        }
        // While BERNtime > 0 the enemy loses ScrollDamage[2] / 5 HP per second and runs by
        // BERNtime % 1.5: above 0.75 forward at 1.5 times speed, otherwise backward at 2 times; in
        // the last 0.1 s forward at 1.3 times. Example: BERNtime 2.0 gives 0.5, backward; 1.2
        // gives 1.2, forward.
        if (BERNtime > 0)
        {
            gameObject.GetComponentInChildren<Berning>().Berns();
            if (!Enemydie)
            {
                BERNtime -= Time.deltaTime;
                Stats[1] -= Time.deltaTime * inventory.ScrollDamage[2] / 5;
                if (BERNtime < 0.1f)
                {
                    if (NormalCurs == 1)
                    {
                        // An x scale of 16 or -16 sets facing outright, whatever Rotation left.
                        TRgoblin.localScale = new Vector2(16, TRgoblin.localScale.y);
                        // Speed is Stats[0] × fixedDeltaTime: type 1 at wave 1 with a 0.02 s step
                        // walks at 32 units per second, 41.6 here.
                        RBgoblin.velocity = (Vector2.right * Stats[0] * Time.fixedDeltaTime * 1.3f);
                    }
                    if (NormalCurs != 1)
                    {
                        TRgoblin.localScale = new Vector2(-16, TRgoblin.localScale.y);
                        RBgoblin.velocity = (Vector2.left * Stats[0] * Time.fixedDeltaTime * 1.3f);
                    }

                }
                else if (BERNtime % 1.5f > 0.75)
                {
                    if (NormalCurs == 1)
                    {
                        TRgoblin.localScale = new Vector2(16, TRgoblin.localScale.y);
                        RBgoblin.velocity = (Vector2.right * Stats[0] * Time.fixedDeltaTime*1.5f);
                    }
                    if (NormalCurs != 1)
                    {
                        TRgoblin.localScale = new Vector2(-16, TRgoblin.localScale.y);
                        RBgoblin.velocity = (Vector2.left * Stats[0] * Time.fixedDeltaTime*1.5f);
                    }

                }
                else
                {
                    if (NormalCurs == 1)
                    {
                        TRgoblin.localScale = new Vector2(-16, TRgoblin.localScale.y);
                        RBgoblin.velocity = (Vector2.left * Stats[0] * Time.fixedDeltaTime*2);
                    }
                    if (NormalCurs != 1)
                    {
                        TRgoblin.localScale = new Vector2(+16, TRgoblin.localScale.y);
                        RBgoblin.velocity = (Vector2.right * Stats[0] * Time.fixedDeltaTime*2);
                    }
                }
            }
            
        }
        else
        {
            gameObject.GetComponentInChildren<Berning>().NoBerns();
        }
        Animate();
        if (!Enemydie)
        {
            // A stun ends only after any shock is over and Stats[7] reaches zero; Stats[7] then
            // reloads as 5 × the hero's stat product, the length of later kick and meteor stuns,
            // while mStan overrides it with 0.3 s.
            if (Stan)
            {
                if (Shoktime <= 0)
                {
                    if (Stats[7] > 0)
                    {
                        Stats[7] -= Time.deltaTime;
                    }
                    if (Stats[7] <= 0)
                    {
                        Stan = false;
                        Stats[7] = 5 * (playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2]));
                    }
                }
            }
            if (Stats[1] <= 0)
            {
                Death();
            }

            if (NormalCurs == 1)
            {
                // Walks only on the ground, with vertical velocity exactly 0, and with no stun,
                // burn or shock; at a barrier it stops and hits bildStockabe.HP[0].
                if (TRgoblin.localPosition.x < place)
                {
                    if (!Stan && BERNtime <= 0)
                    {
                        if (Shoktime <= 0)
                        {
                            if (Barrier)
                            {
                                RBgoblin.velocity = Vector3.zero;
                                // Attack timer: it counts down from the type's first delay, hits
                                // once at zero, then resets to 2 s whatever the type.
                                if (Stats[3] > 0) Stats[3] -= Time.deltaTime;
                                if (Stats[3] <= 0)
                                {
                                    // Barrier damage is cast to int: type 1 at wave 15 deals 11.5,
                                    // which becomes 11, while the tower takes the full float.
                                    bildStockabe.HP[0] -= (int)Stats[2];
                                    Stats[3] = 2f;
                                }
                            }
                            else if (RBgoblin.velocity.y == 0)
                            {

                                RBgoblin.velocity = (Vector2.right * Stats[0] * Time.fixedDeltaTime);
                            }
                        }
                    }
                }
                else if (Tower.HPTower > 0 && Shoktime <= 0 && !Stan)
                {
                    // Between place and BehindePlace the enemy stands and hits the tower every 2 s
                    // while the tower has HP and it is neither stunned nor shocked; burning does
                    // not stop this.
                    if (Stats[3] > 0) Stats[3] -= Time.deltaTime;
                    if (Stats[3] <= 0)
                    {
                        Tower.HPTower -= Stats[2];
                        Stats[3] = 2f;
                    }
                }
            }
            if (NormalCurs != 1)
            {
                // Mirror of the left side: right of BehindePlace it walks left and its barrier is
                // bildStockabe.HP[1].
                if (gameObject.transform.localPosition.x > BehindePlace)
                {
                    if (!Stan && BERNtime <= 0)
                    {
                        if (Shoktime <= 0)
                        {
                            if (Barrier)
                            {
                                RBgoblin.velocity = Vector3.zero;
                                if (Stats[3] > 0) Stats[3] -= Time.deltaTime;
                                if (Stats[3] <= 0)
                                {
                                    bildStockabe.HP[1] -= (int)Stats[2];
                                    Stats[3] = 2f;
                                }
                            }
                            else if (RBgoblin.velocity.y == 0)
                            {
                                RBgoblin.velocity = (Vector2.left * Stats[0] * Time.fixedDeltaTime);
                            }
                        }

                    }
                }
                else if (Tower.HPTower > 0 && Shoktime <= 0 && !Stan)
                {
                    if (Stats[3] > 0) Stats[3] -= Time.deltaTime;
                    if (Stats[3] <= 0)
                    {
                        Tower.HPTower -= Stats[2];
                        Stats[3] = 2f;
                    }

                }
            }

            if (Shoktime > 0)
            {
                Shoktime -= Time.deltaTime;
            }
        }
    }
    float Onetime = 1;
    /// <summary>
    /// Type 4 gives 10 EXP and the others 5; the total is saved to PlayerPrefs at once.
    /// </summary>
    void AddEXP() {
        if (GoblinTypes == 4)
        {
            playerActions.EXP += 10;
        }
        else
        {
            playerActions.EXP += 5;
        }
        PlayerPrefs.SetFloat("EXP", playerActions.EXP);
    }
    void mStan()
    {
        // Light stun from ordinary combo hits; it replaces any longer value already in Stats[7].
        Stats[7] = 0.3f;
        Stan = true;
    }
    /// <summary>
    /// Pushes the enemy away from the hero with (±Stats[6], Stats[5]) × 2 × the hero's stat product
    /// and stuns it; when both x values are equal, neither branch runs, so there is no push and no
    /// stun.
    /// </summary>
    void kick() {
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
    /// The argument is overwritten before use. Random.Range with int bounds returns 0 to 899, so
    /// each prefab has a one-in-three chance, and type 4 spawns two of the chosen one. Loot appears
    /// 4 units above the enemy at z 290, with its local coordinates used as a world position.
    /// </summary>
    void DropRes(float chanes)
    {
        if (GoblinTypes == 4)
        {
            chanes = Random.Range(0, 900);
            if (chanes < 300)
            {
                Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
                Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
            }
            else if (chanes < 600) {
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
    void AlphaNorm()
    {
        EnemyS.color = new Color32(255, 255, 255, 255);
    }
    void AlphaNeNorm()
    {
        EnemyS.color = new Color32(255, 255, 255, 140);
    }
    /// <summary>
    /// Loot and the Enemysalive decrement happen at once, so Wave can end the wave during the 2 s
    /// before this object is destroyed.
    /// </summary>
    void Death() {
        DropRes(0);
        Enemydie = true;
        // Experience is added after 1.9 s, before the Destroy at 2 s, and saved right away.
        Invoke("AddEXP", 1.9f);
        Destroy (gameObject,2.0f);
        Onetime--;
        EnemySpawn.Enemysalive--;
    }
    /// <summary>
    /// Sets Anim to a base plus GoblinTypes: 12 when dying, 0 when stunned or the tower has fallen,
    /// 8 at a barrier or in the attack zone, 4 when walking outside it. Example: a walking type 3
    /// gives 7.
    /// </summary>
    void Animate() {
        if (Enemydie)
        {
            if (GoblinTypes == 1) {
                Enemy.SetInteger("Anim", 13);
            }
            if (GoblinTypes == 2)
            {
                Enemy.SetInteger("Anim", 14);
            }
            if (GoblinTypes == 3)
            {
                Enemy.SetInteger("Anim", 15);
            }
            if (GoblinTypes == 4)
            {
                Enemy.SetInteger("Anim", 16);
            }
        }
        else
        {
            if (Stan)
            {
                if (GoblinTypes == 1)
                {
                    Enemy.SetInteger("Anim", 1);
                }
                if (GoblinTypes == 2)
                {
                    Enemy.SetInteger("Anim", 2);
                }
                if (GoblinTypes == 3)
                {
                    Enemy.SetInteger("Anim", 3);
                }
                if (GoblinTypes == 4)
                {
                    Enemy.SetInteger("Anim", 4);
                }
            }
            else if (Tower.HPTower > 0)
            {
                if (Barrier)
                {
                    if (GoblinTypes == 1)
                    {
                        Enemy.SetInteger("Anim", 9);
                    }
                    if (GoblinTypes == 2)
                    {
                        Enemy.SetInteger("Anim", 10);
                    }
                    if (GoblinTypes == 3)
                    {
                        Enemy.SetInteger("Anim", 11);
                    }
                    if (GoblinTypes == 4)
                    {
                        Enemy.SetInteger("Anim", 12);
                    }

                }
                else
                {
                    if (TRgoblin.localPosition.x < place|| TRgoblin.localPosition.x > BehindePlace)
                    {
                        if (GoblinTypes == 1)
                        {
                            Enemy.SetInteger("Anim", 5);
                        }
                        if (GoblinTypes == 2)
                        {
                            Enemy.SetInteger("Anim", 6);
                        }
                        if (GoblinTypes == 3)
                        {
                            Enemy.SetInteger("Anim", 7);
                        }
                        if (GoblinTypes == 4)
                        {
                            Enemy.SetInteger("Anim", 8);
                        }

                    }
                    else
                    {
                        if (GoblinTypes == 1)
                        {
                            Enemy.SetInteger("Anim", 9);
                        }
                        if (GoblinTypes == 2)
                        {
                            Enemy.SetInteger("Anim", 10);
                        }
                        if (GoblinTypes == 3)
                        {
                            Enemy.SetInteger("Anim", 11);
                        }
                        if (GoblinTypes == 4)
                        {
                            Enemy.SetInteger("Anim", 12);
                        }
                    }
                }

            }
            else
            {
                if (GoblinTypes == 1)
                {
                    Enemy.SetInteger("Anim", 1);
                }
                if (GoblinTypes == 2)
                {
                    Enemy.SetInteger("Anim", 2);
                }
                if (GoblinTypes == 3)
                {
                    Enemy.SetInteger("Anim", 3);
                }
                if (GoblinTypes == 4)
                {
                    Enemy.SetInteger("Anim", 4);
                }
            }
        }

    }
    public void Stat() {
        // Grows 5% per five waves, and only in steps of 5. Example: wave 12 gives 1 + (12 - 2)/100
        // = 1.10, so type 1 has 176 HP; waves 10 to 14 all get the same value.
        float waveBonus = 1 + (wave.wavenum - wave.wavenum % 5) / 100;
        // Only speed, HP and damage scale with the wave. Stats[3] is just the first attack delay,
        // and type 4 kicks every fifth counted hit instead of every fourth.
        if (GoblinTypes == 1)
        {
            Stats[0] = 1600 * waveBonus;
            Stats[1] = 160 * waveBonus;
            Stats[2] = 10 * waveBonus;
            Stats[3] = 2.5f;
            Stats[4] = 4;
            Stats[5] = 3250;
            Stats[6] = 1300;
            Stats[7] = 3f;
        }
        if (GoblinTypes == 2)
        {
            Stats[0] = 2500 * waveBonus;
            Stats[1] = 160 * waveBonus;
            Stats[2] = 10 * waveBonus;
            Stats[3] = 2f;
            Stats[4] = 4;
            Stats[5] = 2750;
            Stats[6] = 1100;
            Stats[7] = 3f;
        }
        if (GoblinTypes == 3)
        {
            Stats[0] = 1500 * waveBonus;
            Stats[1] = 280 * waveBonus;
            Stats[2] = 20 * waveBonus;
            Stats[3] = 2.5f;
            Stats[4] = 4;
            Stats[5] = 3250;
            Stats[6] = 1300;
            Stats[7] = 3f;
        }
        if (GoblinTypes == 4)
        {
            Stats[0] = 2800*waveBonus;
            Stats[1] = 330*waveBonus;
            Stats[2] = 25 * waveBonus;
            Stats[3] = 1.8f;
            Stats[4] = 5;
            Stats[5] = 2500;
            Stats[6] = 1000;
            Stats[7] = 2f;
        }
    }
}
