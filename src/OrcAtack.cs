/*
 * Drives one enemy unit in a side-on lane. The unit walks inward from either side toward a random
 * stopping band, strikes a barrier it touches, and strikes the tower once inside the band. It also
 * reacts to the hero's hits and spell colliders. Start picks the band and calls Stat, which fills
 * the Stats array from the enemy type and wave number; every other method reads and writes that
 * array. Trigger callbacks set damage, stun, burn and shock state, and Update turns that state
 * into movement, strikes, death and an animator integer each frame. Death drops pickups, counts
 * the unit out of EnemySpawn.Enemysalive and awards experience just before the object is
 * destroyed.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

    public class OrcAtack : MonoBehaviour {

        public Wave wave;

        private Animator Enemy;

        public Inventory inventory;

        public BildStockabe bildStockabe;
       
        private SpriteRenderer EnemyS;

        public Tower Tower;

        public HeroAtack heroAtack;

        public PlayerActions playerActions;

        public RectTransform HP;

        /// <summary>
        /// Count of melee hits taken. A kick happens whenever it is a multiple of Stats[4], and
        /// Combo with InHeand 3 sets it straight to Stats[4] to force one.
        /// </summary>
        private float attacks;

        /// <summary>
        /// Seconds of burning left, set by the FireBreth trigger. While above 0, the normal walk
        /// and barrier logic in Update is skipped in favour of the burn movement.
        /// </summary>
        private float BERNtime = 0;

        /// <summary>
        /// Pickup prefabs; DropRes picks one of the three at random and spawns two or three copies.
        /// </summary>
        public GameObject[]Resurss = new GameObject[3];

        /// <summary>
        /// Seconds of shock left from the Lighting trigger. While above 0 the unit does not walk or
        /// strike, and its stun does not count down.
        /// </summary>
        private float Shoktime = 0;

        /// <summary>
        /// Selects the stat row in Stat, the animator value in Animate, and the drop and experience
        /// amounts. Only values 1 to 4 set anything.
        /// </summary>
        public float OrcTypes = 1;

        /// <summary>
        /// Per-unit stats by index: 0 base speed, 1 health, 2 strike damage, 3 seconds until the
        /// next strike, 4 hits per kick, 5 and 6 vertical and horizontal kick force, 7 seconds of
        /// stun left.
        /// </summary>
        private float[] Stats = new float[8];

        private float Onetime = 1;

        /// <summary>
        /// Right-hand edge of the stopping band, always place + 77. It falls between 34 and 43 when
        /// place falls between -43 and -34.
        /// </summary>
        private float BehindePlace;

        public EnemySpawn EnemySpawn;

        /// <summary>
        /// 1 while the unit is left of BehindePlace, -1 otherwise. It is recomputed every Update
        /// and also read by the triggers to choose which barrier cube counts.
        /// </summary>
        public int NormalCurs = 1;

        /// <summary>
        /// Left-hand edge of the stopping band; the -40 default is replaced in Start.
        /// </summary>
        private float place = -40;

        private Rigidbody RBgoblin;

        private Transform TRgoblin;

        /// <summary>
        /// Set once by Death. It stops the health check, walking, strikes and the stun and shock
        /// countdowns while the object waits to be destroyed.
        /// </summary>
        private bool Enemydies = false;

        /// <summary>
        /// Stunned. It blocks hero melee and shoot damage and all walking and strikes until
        /// Stats[7] runs out.
        /// </summary>
        private bool Stan = false;

        /// <summary>
        /// True while overlapping the barrier cube for the current side. The unit then stops and
        /// strikes bildStockabe.HP instead of walking.
        /// </summary>
        private bool Barrier = false;

        /// <summary>
        /// Records that Rotation has mirrored a unit left of place. This makes the mirror happen
        /// once, and lets it be undone if the unit later passes BehindePlace.
        /// </summary>
        private bool Rotations = false;

        private bool PauseKinematic;

    void Start () {

            // Unity's float Random.Range returns a value between the two bounds, so place falls
            // between -43 and -34.
            place = UnityEngine.Random.Range(-34f, -43f);

            EnemyS = transform.GetComponent<SpriteRenderer>();

            Enemy = transform.GetComponent<Animator>();

            RBgoblin = transform.GetComponent<Rigidbody>();

            TRgoblin = transform.GetComponent<Transform>();

            // Stat reads wave.wavenum, so wave must already be assigned when Start runs.
            Stat();
            
        }
        
        void OnTriggerStay(Collider col)
        {
            // Once the tower has lost, any unit inside LevelZone is removed 0.75 s later.
            if (col.gameObject.name == "LevelZone" && Tower.Lose)
            {
                Destroy(gameObject, 0.75f);
            }
            if (col.gameObject.name == "Wawe")
            {
                // Inside a physics callback Time.deltaTime equals the fixed step, so health drains
                // ScrollDamage[3]/10 per second while the unit stays in the wave.
                Stats[1] -= Time.deltaTime * inventory.ScrollDamage[3] / 10;
                // The unit is carried along with the wave: x snaps to the wave's x and y rises by
                // 3 every physics step.
                TRgoblin.localPosition = new Vector3(heroAtack.Wawetr.localPosition.x, TRgoblin.localPosition.y + 3, TRgoblin.localPosition.z);
            }
        }

        /// <summary>
        /// Extra effects of a combo hit, by weapon slot InHeand. Slot 0 counts the hit and deals
        /// HeroDamage again, on top of the HeroDamage the caller already dealt. Slots 1 and 2 count
        /// the hit and deal 10 more. Slot 3 sets attacks to Stats[4], so the caller's modulo check
        /// always kicks.
        /// </summary>
        void Combo()
        {
            if (heroAtack.InHeand == 0)
            {
                ++attacks;
                Stats[1] -= playerActions.HeroDamage;
            }
            if (heroAtack.InHeand == 1)
            {
                ++attacks;
                Stats[1] -= 10;
            }
            if (heroAtack.InHeand == 2)
            {
                ++attacks;
                Stats[1] -= 10;
            }
            if (heroAtack.InHeand == 3)
            {
                attacks = Stats[4];
            }
        }

        void OnTriggerEnter(Collider colS)
        {

            // Spell colliders act whether or not the unit is stunned; the melee and shoot hits
            // below need Stan false.
            if (colS.gameObject.name == "Meteor")
            {
                Stan = true;
                // Stuns without resetting Stats[7], so the stun lasts whatever the stun timer
                // holds. The impulse comes from a point 13 below the meteor, with radius 45 and
                // upward modifier 1.
                RBgoblin.AddExplosionForce(inventory.ScrollRR[1], new Vector3(heroAtack.MeteorTR.localPosition.x, heroAtack.MeteorTR.localPosition.y - 13, TRgoblin.localPosition.z), 45, 1, ForceMode.Impulse);
            }
            if (colS.gameObject.name == "FireBreth")
            { 
                // ScrollRR[2]/20 gives the burn seconds; for example, 60 gives 3 s.
                BERNtime = inventory.ScrollRR[2]/20;
            }
            if (colS.gameObject.name == "Lighting")
            {
                Stats[1] -= inventory.ScrollDamage[0];
                // Hits once for ScrollDamage[0], then shocks for ScrollRR[0]/20 seconds.
                Shoktime = inventory.ScrollRR[0]/20;
            }

            if (Stan == false)
            {
                // The three shoot box names deal 75% of HeroDamage (40 becomes 30) without
                // counting toward a kick.
                if (colS.gameObject.name == "ShootBox" || colS.gameObject.name == "ShootBox2" || colS.gameObject.name == "ShootBox3")
                {
                    Stats[1] -= playerActions.HeroDamage *0.75f;
                    // Red now, white at 0.1 s, red again at 0.18 s and white at 0.24 s give two
                    // short red flashes.
                    EnemyS.color = new Color(1f, 0.1f, 0.1f);
                    Invoke("NormColor", 0.1f);
                    Invoke("Punch", 0.18f);
                    Invoke("NormColor", 0.24f);
                }
                // Only the combo box that matches the weapon slot in hand counts, and not while a
                // gun is used.
                if (colS.gameObject.name == "BoxCombo" + heroAtack.InHeand && inventory.gun == false)
                {
                    Stats[1] -= playerActions.HeroDamage;
                    Combo();
                    EnemyS.color = new Color(1f, 0.1f, 0.1f);
                    Invoke("NormColor", 0.1f);
                    Invoke("Punch", 0.18f);
                    Invoke("NormColor", 0.24f);
                    // With Stats[4] = 7, the 7th, 14th and later multiples kick. Every other
                    // counted hit stuns for 0.3 s through mStan and pops the unit up.
                    if (attacks % Stats[4] == 0)
                    {
                        kick();
                    }
                    else
                    {
                        mStan();
                        // Vector2.up becomes the force (0, 3500, 0), applied in the default
                        // ForceMode.Force.
                        RBgoblin.AddForce(Vector2.up * 3500);
                    }
                }
                // A plain hit counts one toward the kick cycle and deals HeroDamage.
                if (colS.gameObject.name == "Boxe" + heroAtack.InHeand && inventory.gun == false && Enemydies == false && Stan == false)
                {
                    Stats[1] -= playerActions.HeroDamage;
                    ++attacks;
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
                        RBgoblin.AddForce(Vector2.up * 3500);
				    }
                }
            }

            // A unit left of BehindePlace only stops at Cube1; one on the right only stops at
            // Cube2.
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

        void OnTriggerExit(Collider colS)
        {
            // Exit uses the same side rule, so Barrier clears on leaving the cube that counts for
            // the current side.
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

        /// <summary>
        /// Supplies the second red flash in the hit sequence.
        /// </summary>
        void Punch()
        {
            EnemyS.color = new Color(1f, 0.1f, 0.1f);
        }

        /// <summary>
        /// Called before Update recomputes BehindePlace, so it reads the previous frame's value,
        /// which is 0 until the first Update finishes. Mirroring is done by negating localScale.x.
        /// </summary>
        void Rotation()
        {
           
            if (TRgoblin.localPosition.x > BehindePlace && Rotations == true)
            {
                TRgoblin.localScale = new Vector2(-TRgoblin.localScale.x, TRgoblin.localScale.y);
                Rotations = false;
            }

            if (Rotations == false)
            {
              if (TRgoblin.localPosition.x < place)
              {
                 TRgoblin.localScale = new Vector2(-TRgoblin.localScale.x, TRgoblin.localScale.y);
                 Rotations = true;
                }
            }
        }

        void Update()
        { 
            // Shows health truncated toward zero (27.9 shows 27), and shows 0 rather than a
            // negative value.
            if (Stats[1] > 0)
            {
                GetComponentInChildren<TextMesh>().text = ((int)Stats[1]).ToString();
            }
            else
            {
                GetComponentInChildren<TextMesh>().text = "0";
            }

            Rotation();

            // BehindePlace must be updated before NormalCurs is chosen and before the walk checks
            // below. For example, place -40 gives 37, so x 10 gives NormalCurs 1 and x 50 gives
            // -1.
            BehindePlace = place + 77;

            if (TRgoblin.localPosition.x < BehindePlace)
            {
                NormalCurs = 1;
            }
            else
            {
                NormalCurs = -1;
            }


            // The hero holds this shared flag. Every enemy that reads it restores its own
            // physics and leaves it for the others.
            if (playerActions.PauseKinematic)
            {
                RBgoblin.isKinematic = false;
            }
            // While burning, the unit moves by its own velocity. The walk and barrier blocks below
            // skip it because they require BERNtime <= 0, but tower strikes do not check burning.
            if (BERNtime > 0)
            {
                gameObject.GetComponentInChildren<Berning>().Berns();
                // After death the burn timer stops, so Berns keeps being called each frame until
                // the object is destroyed.
                if (Enemydies == false)
                {
                    BERNtime -= Time.deltaTime;
                    Stats[1] -= Time.deltaTime * inventory.ScrollDamage[2] / 5;

                    if (BERNtime < 0.1)
                    {
                        // In the last 0.1 s the unit faces and runs toward its target at 1.3 times
                        // speed. Facing is forced to +32 or -32 rather than toggled, so it is
                        // right whatever Rotation did before.
                        if (NormalCurs == 1)
                        {
                            TRgoblin.localScale = new Vector2(32, TRgoblin.localScale.y);
                            // Speed is multiplied by the fixed physics step even though it is set
                            // as a velocity. That keeps the base speeds in the thousands; 1400
                            // gives 28 units per second.
                            RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 1.3f;
                        }
                        if (NormalCurs != 1)
                        {
                            TRgoblin.localScale = new Vector2(-32, TRgoblin.localScale.y);
                            RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime * 1.3f;
                        }
                    }
                    else if (BERNtime % 1.5f > 0.75f)
                    {
                        // As the timer falls, BERNtime % 1.5 above 0.75 covers the first half of
                        // each 1.5 s cycle, and the unit runs toward its target at 1.5 times
                        // speed.
                        if (NormalCurs == 1)
                        {
                            TRgoblin.localScale = new Vector2(32, TRgoblin.localScale.y);
                            RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 1.5f;
                        }
                        if (NormalCurs != 1)
                        {
                            TRgoblin.localScale = new Vector2(-32, TRgoblin.localScale.y);
                            RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime * 1.5f;
                        }
                    }
                    else
                    {

                        // The other half of each cycle flees the opposite way at double speed.
                        // BERNtime 2.0 leaves remainder 0.5 and flees, while 1.2 advances.
                        if (NormalCurs == 1)
                        {
                            TRgoblin.localScale = new Vector2(-32, TRgoblin.localScale.y);
                            RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime * 2;
                        }
                        if (NormalCurs != 1)
                        {
                            TRgoblin.localScale = new Vector2(32, TRgoblin.localScale.y);
                            RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 2;
                        }
                    }
                }
            }

            else
            {
                // NoBerns runs every frame the unit is not burning.
                gameObject.GetComponentInChildren<Berning>().NoBerns();
            }

            // Animate runs before the death check below, so the frame in which Death is called
            // still shows the previous animation.
            Animate();

            if (Enemydies == false)
            {
                // Shock pauses the stun countdown, so a shocked unit stays stunned at least until
                // the shock ends.
                if (Stan == true && Shoktime <= 0)
                {
                    if (Stats[7] > 0)
                    {
                        Stats[7] -= Time.deltaTime;
                    }
                    if (Stats[7] <= 0.0f)
                    {
                        Stan = false;
                        // The next stun length is 5 times the hero factor Hstats[2] * (Bonus[2] +
                        // WeaponBonus[2]); a factor of 0.4 gives 2 s. Meteor and kick stuns use
                        // this value because they do not set their own.
                        Stats[7] = 5 * (playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2]));
                    }
                }

                // Death runs once, since it sets Enemydies and this block requires it false.
                if (Stats[1] <= 0)
                {
                    Death();
                }

                if (NormalCurs == 1)
                {
                    // Left of place, the unit walks right or stops and strikes the barrier.
                    // Between place and BehindePlace, it strikes the tower.
                    if (TRgoblin.localPosition.x < place)
                    {
                        if (Stan == false && BERNtime <= 0 && Shoktime <= 0)
                        {
                            if (Barrier)
                            {
                                RBgoblin.velocity = Vector3.zero;
                                if (Stats[3] > 0)
                                {
                                    Stats[3] -= Time.deltaTime;
                                }
                                // The timer first counts down from the per-type value in Stat.
                                // After the first strike it always resets to 2 seconds. The check
                                // is <= 0, so a timer that lands on exactly 0 strikes too.
                                if (Stats[3] <= 0)
                                {
                                    // Barrier damage is truncated to an int: 27.5 becomes 27.
                                    bildStockabe.HP[0] -= (int)Stats[2];
                                    Stats[3] = 2;
                                }
                            }
                            else
                            {
                                // Walking restarts only when vertical velocity is exactly 0.
                                // Assigning a Vector2 clears the y component, so a unit in the air
                                // after a kick or pop-up is not flattened.
                                if (RBgoblin.velocity.y == 0)
                                {
                                    RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Tower strikes need the tower alive and no shock or stun.
                        if (Tower.HPTower > 0 && Shoktime <= 0 && !Stan)
                        {
                            if (Stats[3] > 0)
                            {
                                Stats[3] -= Time.deltaTime;
                            }
                            if (Stats[3] <= 0)
                            {
                                // Tower damage keeps the fraction: 27.5 stays 27.5.
                                Tower.HPTower -= Stats[2];
                                Stats[3] = 2;
                            }
                        }
                    }
                }
                if (NormalCurs != 1)
                {
                    // Mirror of the left side: right of BehindePlace, the unit walks left or
                    // strikes the barrier through bildStockabe.HP[1].
                    if (TRgoblin.localPosition.x > BehindePlace)
                    {
                        if (Stan == false && BERNtime <= 0 && Shoktime <= 0)
                        {
                            if (Barrier)
                            {
                                RBgoblin.velocity = Vector3.zero;
                                if (Stats[3] > 0)
                                {
                                    Stats[3] -= Time.deltaTime;
                                }
                                if (Stats[3] <= 0)
                                {
                                    bildStockabe.HP[1] -= (int)Stats[2];
                                    Stats[3] = 2;
                                }
                            }
                            else
                            {
                                if (RBgoblin.velocity.y == 0)
                                {
                                    RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime;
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
                // Shock counts down only while the unit is alive.
                if (Shoktime > 0)
                {
                    Shoktime -= Time.deltaTime;
                }
            }
        }

        /// <summary>
        /// Type 4 is worth 20 experience and the others 10. The new total is saved under the "EXP"
        /// key right away.
        /// </summary>
        void AddEXP()
        {
            if (OrcTypes == 4)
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
        /// Short stun of 0.3 s. When it ends, Update replaces Stats[7] with the hero-factor stun
        /// length.
        /// </summary>
        void mStan()
        {
            Stats[7] = 0.3f;
            Stan = true;
        }

        /// <summary>
        /// Knocks the unit away from the hero: positive x when playerActions.TR lies to its left.
        /// The force is (Stats[6], Stats[5]) * 2 * hero factor, so type 1 with factor 1 gets (1800,
        /// 4500). At equal x no force is applied and Stan is left unchanged.
        /// </summary>
        void kick()
        {
            if (playerActions.TR.localPosition.x < TRgoblin.localPosition.x)
            {
                RBgoblin.AddForce(new Vector3(Stats[6], Stats[5], 0f) * 2 * (playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2])));
                Stan = true;
            }
            if (playerActions.TR.localPosition.x > TRgoblin.localPosition.x)
            {
                RBgoblin.AddForce(new Vector3(-Stats[6], Stats[5], 0f) * 2 * (playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2])));
                Stan = true;
            }
        }

        /// <summary>
        /// The chanes argument is overwritten. The integer overload of Random.Range rolls 0 to 899,
        /// giving each prefab one chance in three. Type 4 drops three copies and the others two,
        /// placed 4 above the unit at z 290.
        /// </summary>
        void DropRes(float chanes)
    {
            if(OrcTypes == 4)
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

        /// <summary>
        /// Restores full opacity.
        /// </summary>
        void AlphaNorm()
        {
            EnemyS.color = new Color32(255, 255, 255, 255);
        }

        /// <summary>
        /// Alpha 140 of 255, about 55% opacity.
        /// </summary>
        void AlphaNeNorm()
        {
            EnemyS.color = new Color32(255, 255, 255, 140);
        }

        /// <summary>
        /// The object is kept for 2 s so Animate's dead values 13 to 16 have time to play.
        /// </summary>
        void Death()
        {
            DropRes(0);
            Enemydies = true;
            // Experience is awarded at 1.9 s, before the Destroy at 2 s: Invoke is not run on a
            // destroyed object.
            Invoke("AddEXP", 1.9f);
            Destroy(gameObject, 2);
            Onetime -= 1;
            // The spawner's live count drops once per unit, since Death runs once.
            EnemySpawn.Enemysalive -= 1;
    }

        /// <summary>
        /// Sets the animator integer "Anim" to a base plus OrcTypes. The base is 0 when stunned or
        /// the tower is down, 4 walking outside the band, 8 at a barrier or inside the band, and 12
        /// when dead. Types outside 1 to 4 set nothing.
        /// </summary>
        void Animate()
        {
            if (Enemydies == true)
            {
                if (OrcTypes == 1)
                {
                    Enemy.SetInteger("Anim", 13);
                }
                if (OrcTypes == 2)
                {
                    Enemy.SetInteger("Anim", 14);
                }
                if (OrcTypes == 3)
                {
                    Enemy.SetInteger("Anim", 15);
                }
                if (OrcTypes == 4)
                {
                    Enemy.SetInteger("Anim", 16);
                }
            }
            else
            {
                if (Stan == true)
                {
                    if (OrcTypes == 1)
                    {
                        Enemy.SetInteger("Anim", 1);
                    }
                    if (OrcTypes == 2)
                    {
                        Enemy.SetInteger("Anim", 2);
                    }
                    if (OrcTypes == 3)
                    {
                        Enemy.SetInteger("Anim", 3);
                    }
                    if (OrcTypes == 4)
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
                            if (OrcTypes == 1)
                            {
                                Enemy.SetInteger("Anim", 9);
                            }
                            if (OrcTypes == 2)
                            {
                                Enemy.SetInteger("Anim", 10);
                            }
                            if (OrcTypes == 3)
                            {
                                Enemy.SetInteger("Anim", 11);
                            }
                            if (OrcTypes == 4)
                            {
                                Enemy.SetInteger("Anim", 12);
                            }
                        }
                        else
                        {
                            // Outside the band the unit is walking. Inside it uses the same values
                            // as at a barrier, the two places where Update runs the strike timer.
                            if (TRgoblin.localPosition.x < place || TRgoblin.localPosition.x > BehindePlace)
                            {
                                if (OrcTypes == 1)
                                {
                                    Enemy.SetInteger("Anim", 5);
                                }
                                if (OrcTypes == 2)
                                {
                                    Enemy.SetInteger("Anim", 6);
                                }
                                if (OrcTypes == 3)
                                {
                                    Enemy.SetInteger("Anim", 7);
                                }
                                if (OrcTypes == 4)
                                {
                                    Enemy.SetInteger("Anim", 8);
                                }
                            }
                            else
                            {
                                if (OrcTypes == 1)
                                {
                                    Enemy.SetInteger("Anim", 9);
                                }
                                if (OrcTypes == 2)
                                {
                                    Enemy.SetInteger("Anim", 10);
                                }
                                if (OrcTypes == 3)
                                {
                                    Enemy.SetInteger("Anim", 11);
                                }
                                if (OrcTypes == 4)
                                {
                                    Enemy.SetInteger("Anim", 12);
                                }

                            }
                        }
                    }
                    else
                    {
                        if (OrcTypes == 1)
                        {
                            Enemy.SetInteger("Anim", 1);
                        }
                        if (OrcTypes == 2)
                        {
                            Enemy.SetInteger("Anim", 2);
                        }
                        if (OrcTypes == 3)
                        {
                            Enemy.SetInteger("Anim", 3);
                        }
                        if (OrcTypes == 4)
                        {
                            Enemy.SetInteger("Anim", 4);
                        }

                    }
                }

            }
        }

        /// <summary>
        /// Public, and it resets every stat including health, so calling it again restores full
        /// health.
        /// </summary>
        public void Stat()
        {
            // Subtracting wavenum % 5 rounds down to a multiple of 5, and each wave counted adds
            // 1%. Wave 12 gives 1.10, so type 1 gets speed 1540, health 330 and damage 27.5; waves
            // 0 to 4 give 1.0. Only speed, health and damage scale.
            float waveBonus = 1f + ((wave.wavenum - (wave.wavenum % 5f)) / 100f);
            if (OrcTypes == 1)
            {
                Stats[0] = 1400f * waveBonus;
                Stats[1] = 300f * waveBonus;
                Stats[2] = 25f * waveBonus;
                Stats[3] = 3;
                Stats[4] = 7;
                Stats[5] = 2250f;
                Stats[6] = 900f;
                Stats[7] = 3;
            }
            if (OrcTypes == 2)
            {
                // Type 2 differs from type 1 in speed, a shorter first strike delay and smaller
                // kick forces.
                Stats[0] = 2400f * waveBonus;
                Stats[1] = 300f * waveBonus;
                Stats[2] = 25f * waveBonus;
                Stats[3] = 2.5f;
                Stats[4] = 7;
                Stats[5] = 1750f;
                Stats[6] = 700f;
                Stats[7] = 3;
            }
            if (OrcTypes == 3)
            {
                // Type 3 is slower than type 1 but has more health and damage.
                Stats[0] = 1300f * waveBonus;
                Stats[1] = 480f * waveBonus;
                Stats[2] = 40f * waveBonus;
                Stats[3] = 3;
                Stats[4] = 7;
                Stats[5] = 2250f;
                Stats[6] = 900f;
                Stats[7] = 3;
            }
            if (OrcTypes == 4)
            {
                // Type 4 is the fastest and toughest. It kicks only every 8th hit, flies less far
                // when kicked, and starts with a 2 s stun timer.
                Stats[0] = 2600f * waveBonus;
                Stats[1] = 520f * waveBonus;
                Stats[2] = 45f * waveBonus;
                Stats[3] = 2;
                Stats[4] = 8;
                Stats[5] = 1250f;
                Stats[6] = 500f;
                Stats[7] = 2;
            }
        }

}
