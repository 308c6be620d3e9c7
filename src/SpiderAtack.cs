/*
 * Drives one spider enemy that walks toward a stopping point, attacks buildings or the tower, and
 * reacts to the hero's melee hits and scroll spells. Start rolls the stopping point and calls
 * Stat, which fills the Stats array from BigSpiderTypes and the wave number; later steps read and
 * write that array. Trigger callbacks apply damage and set the stun, burn and shock timers and the
 * Barrier flag. Update turns those timers and flags into movement, attacks on bildStockabe or
 * Tower, the HP label and death. Animate picks an Animator state from the same flags, and Death
 * drops resources at once and schedules the experience award and destruction.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class SpiderAtack : MonoBehaviour
{
    public Wave wave;
    private Animator Enemy;

	public Inventory inventory;

	public BildStockabe bildStockabe;

    /// <summary>
    /// Selects the spider variant. Stat, Animate, AddEXP and DropRes branch on the values 1 to 4;
    /// any other value leaves Stats all zero and sets no animation.
    /// </summary>
    public float BigSpiderTypes = 1;
    private SpriteRenderer EnemyS;
	public Tower Tower;

	public HeroAtack heroAtack;

	public PlayerActions playerActions;
	/// <summary>
	/// Count of registered melee hits. A hit where the count is a multiple of Stats[4] becomes a
	/// knockback kick instead of a short stun.
	/// </summary>
	private float attacks;
	/// <summary>
	/// Seconds of burning left, set by the FireBreth trigger. While it is above zero, Update drains
	/// HP and replaces the normal walk with a back-and-forth run.
	/// </summary>
	private float BERNtime = 0;
	/// <summary>
	/// Seconds of shock left, set by the Lighting trigger. While it is above zero, the spider
	/// neither walks nor attacks, and the stun timer does not count down.
	/// </summary>
	private float Shoktime = 0;
    /// <summary>
    /// Left stopping point, recomputed each Update as place minus 77. With place in 34 to 43, it
    /// lies between -43 and -34.
    /// </summary>
    private float BehindePlace; 

    /// <summary>
    /// Right stopping point, rolled in Start. A spider right of BehindePlace walks left until its x
    /// is no longer greater than this, then attacks the tower.
    /// </summary>
    public float place;
	public EnemySpawn EnemySpawn;
    private Rigidbody RBgoblin;
    private Transform TRgoblin;
    
    private float Onetime = 1;

    private bool Enemydies = false;
    /// <summary>
    /// Stun flag. While it is set, melee boxes are ignored, walking and attacks stop, and Update
    /// counts Stats[7] down to clear it.
    /// </summary>
    private bool Stan = false;
    /// <summary>
    /// Set while the spider overlaps the blocking cube on its side: Cube2 on the right, Cube1 on
    /// the left. It stops the walk and sends attacks to bildStockabe instead.
    /// </summary>
    private bool Barrier = false;
    /// <summary>
    /// Records whether Rotation last flipped the sprite at place, so each boundary crossing flips
    /// localScale.x only once.
    /// </summary>
    private bool Rotations = false;
    private bool PauseKinematic = false;
    public RectTransform HP;


    /// <summary>
    /// Resource prefabs used by DropRes; each index has a one-in-three chance per death.
    /// </summary>
    public GameObject[] Resurss = new GameObject[3];


    /// <summary>
    /// Per-spider stats filled by Stat: [0] walk speed factor, [1] current HP, [2] damage per
    /// attack, [3] seconds until the next attack, [4] hits per kick cycle, [5] vertical and [6]
    /// horizontal kick force, [7] stun seconds left.
    /// </summary>
    private float[] Stats = new float[8];
    /// <summary>
    /// Holds 1 when the spider is right of BehindePlace and -1 otherwise. It chooses the walk
    /// direction, the barrier cube and which bildStockabe HP entry is hit.
    /// </summary>
    public int NormalCurs = 1;

    void Start()
    {
        place = Random.Range(34f, 43f);
        EnemyS = GetComponent<SpriteRenderer>();
        Enemy = GetComponent<Animator>();
        RBgoblin = GetComponent<Rigidbody>();
        TRgoblin = GetComponent<Transform>();
        // Stat reads wave.wavenum, so wave must be assigned before Start runs.
        Stat();
    }

    void OnTriggerStay(Collider col)
    {
        // Once the tower has lost, any spider still in LevelZone removes itself after 0.75 s.
        if (col.gameObject.name == "LevelZone"&&Tower.Lose)
        {
            Destroy(gameObject, 0.75f);
        }
        if(col.gameObject.name == "Wawe")
        {
			// Drains ScrollDamage[3]/10 HP per second while inside the wave; for example, a value
			// of 40 gives 4 HP per second.
			Stats[1] -= Time.deltaTime * inventory.ScrollDamage[3] / 10;
			// Each physics step snaps the spider to the wave's x and raises it 3 units, so the
			// wave carries it along.
			TRgoblin.localPosition = new Vector3(heroAtack.Wawetr.localPosition.x, TRgoblin.localPosition.y + 3, TRgoblin.localPosition.z);
        }
    }


	/// <summary>
	/// Adds the held weapon's extra combo effect. With InHeand 3 it sets attacks to Stats[4], which
	/// makes the caller's modulo check zero and forces a kick.
	/// </summary>
	private void Combo()
	{

		// The caller has already subtracted HeroDamage once, so with weapon 0 a combo hit removes
		// HeroDamage twice, and weapons 1 and 2 add a flat 10.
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
			attacks = Stats[4];
		}
	}

    void OnTriggerEnter(Collider colS)
    {
        // A meteor stuns the spider and throws it with an impulse of ScrollRR[1], centred 13 units
        // below the meteor, with a 45-unit radius and 1 unit of upward lift. Stats[7] is left
        // unchanged, so the stun lasts whatever the timer already holds.
        if (colS.gameObject.name == "Meteor")
        {
            Stan = true;
            RBgoblin.AddExplosionForce(inventory.ScrollRR[1], new Vector3(heroAtack.MeteorTR.localPosition.x, heroAtack.MeteorTR.localPosition.y - 13.0f, TRgoblin.localPosition.z), 45.0f, 1.0f, ForceMode.Impulse);
        }
		if (colS.gameObject.name == "FireBreth")
		{
            // Burn lasts ScrollDamage[2]/20 seconds. For example, 60 gives 3 s of burning at 12 HP
            // per second, about 36 HP in all.
            BERNtime = inventory.ScrollDamage[2] / 20;
		}
		if (colS.gameObject.name == "Lighting")
		{
            Stats[1] -= inventory.ScrollDamage[0];
            // Shock lasts ScrollRR[0]/20 seconds, in addition to the instant ScrollDamage[0] hit.
            Shoktime = inventory.ScrollRR[0] / 20;
		}

        // The spell triggers above apply even while the spider is stunned; melee hits and shots
        // below land only when it is not stunned.
        if (!Stan)
        {
            if (colS.gameObject.name == "ShootBox" || colS.gameObject.name == "ShootBox2" || colS.gameObject.name == "ShootBox3")
            {
                // Shots deal three quarters of HeroDamage and cause no stun or kick.
                Stats[1] -= playerActions.HeroDamage * 0.75f;
                // The sprite turns red at once, white at 0.1 s, red at 0.18 s and white at 0.24 s,
                // giving two quick red flashes.
                EnemyS.color = new Color(1f, 0.1f, 0.1f);
                Invoke("NormColor", 0.1f);
                Invoke("Punch", 0.18f);
                Invoke("NormColor", 0.24f);
            }

            // Only the combo box matching the held weapon counts, and only when no gun is
            // equipped.
            if (colS.gameObject.name == "BoxCombo" + heroAtack.InHeand&&!inventory.gun)
            {
                Stats[1] -= playerActions.HeroDamage;
                Combo();
                EnemyS.color = new Color(1f, 0.1f, 0.1f);
                Invoke("NormColor", 0.1f);
                Invoke("Punch", 0.18f);
                Invoke("NormColor", 0.24f);
                // With Stats[4] = 7, hits 1 to 6 give a 0.3 s stun and a hop, and the 7th gives a
                // kick. The count keeps rising, so the 14th hit kicks again.
                if (attacks % Stats[4] == 0)
                {
                    kick();
                }
                else
                {
                    mStan();
                    // The upward push makes velocity.y non-zero, which stops Update from resetting
                    // the walk velocity until the spider lands.
                    RBgoblin.AddForce(Vector2.up * 3500);
                }

            }

            // The plain hit also requires the spider to be alive and unstunned. Because mStan sets
            // Stan, further box overlaps are ignored until that stun ends.
            if (colS.gameObject.name == "Boxe" + heroAtack.InHeand&!inventory.gun&&!Enemydies&&!Stan)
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
                    RBgoblin.AddForce(Vector2.up * 3500);
                }

            }
        }
        if (NormalCurs == 1)
        {
            if (colS.gameObject.name == "Cube2")
            {
                Barrier = true;
            }
        }
        else
        {
            if (colS.gameObject.name == "Cube1")
            {
                Barrier = true;
            }
        }
    }
    void OnTriggerExit(Collider colS)
    {
        // The side is read again at exit time, so Barrier clears only if the spider leaves the
        // cube on the same side it entered.
        if (NormalCurs == 1)
        {
            if (colS.gameObject.name == "Cube2")
            {
                Barrier = false;
                
             }
            
        }
        else
        {
            if (colS.gameObject.name == "Cube1")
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

    void Rotation()
    {
        // BehindePlace still holds the previous frame's value here, because Update recomputes it
        // after this call; on the first frame it is 0.
        if(TRgoblin.localPosition.x < BehindePlace &&Rotations == true)
        {
            TRgoblin.localScale = new Vector2(-TRgoblin.localScale.x, TRgoblin.localScale.y);
            Rotations = false;
        }
        
        if (Rotations == false)
        {
            if (TRgoblin.localPosition.x > place)
            {
                TRgoblin.localScale = new Vector2(-TRgoblin.localScale.x, TRgoblin.localScale.y);
                Rotations = true;
            }
        }
    }

    void Update()
    {
        if (Stan)
        {  
            // The Stan child component shows or hides the stun effect every frame, following the
            // flag.
            GetComponentInChildren<Stan>().Staned();
        }
        else
        {
            GetComponentInChildren<Stan>().NotStan();
        }

        if (Stats[1] > 0)
        {
            
            GetComponentInChildren<TextMesh>().text = ((int)(Stats[1])).ToString();
        }
        else
        {
            GetComponentInChildren<TextMesh>().text = 0.ToString();
        }
        


        Rotation();
        BehindePlace = place - 77;

		// The side is decided by BehindePlace alone. For place 40, any x above -37 means
		// NormalCurs is 1 and the spider walks left.
		if (TRgoblin.localPosition.x > BehindePlace)
		{
			NormalCurs = 1;
		}
		else
		{
			NormalCurs = -1;
		}

        if (playerActions.PauseKinematic)
        {
            // This only clears isKinematic; nothing in this script sets it back.
            RBgoblin.isKinematic = false;
        }

		// While BERNtime is above zero, the walk branches below are skipped, so burning fully
		// controls movement.
		if (BERNtime > 0)
		{
            gameObject.GetComponentInChildren<Berning>().Berns();
            if (!Enemydies)
            {
                BERNtime -= Time.deltaTime;

                Stats[1] -= Time.deltaTime * inventory.ScrollDamage[2] / 5;
                // In the last 0.1 s, the spider faces its normal way and runs at 1.3 times walk
                // speed, so it resumes its course when burning ends.
                if (BERNtime < 0.1)
                {

                    if (NormalCurs == 1)
                    {
                        TRgoblin.localScale = new Vector2(32, TRgoblin.localScale.y);
                        // Velocity is scaled by the fixed physics step, so speed is tied to the
                        // physics step rather than to frame time.
                        RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime * 1.3f;
                    }
                    if (NormalCurs != 1)
                    {
                        TRgoblin.localScale = new Vector2(-32, TRgoblin.localScale.y);
                        RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 1.3f;
                    }

                }
                else if (BERNtime % 1.5f > 0.75f)
                {

                    // Burning alternates every 0.75 s. In the upper half of each 1.5 s cycle the
                    // spider runs its normal way at 1.5 times speed; otherwise it turns and runs
                    // back at double speed. For BERNtime 2.0, 2.0 % 1.5 = 0.5, so it runs back.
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
                        RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 2;
                    }
                    if (NormalCurs != 1)
                    {
                        TRgoblin.localScale = new Vector2(32, TRgoblin.localScale.y);
                        RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime * 2;
                    }
                }
            }
		}
        else
        {
            gameObject.GetComponentInChildren<Berning>().NoBerns();
        }
		
		
		// Animate runs before the death check below, so the death animation starts on the frame
		// after HP reaches zero.
		Animate();


        if (!Enemydies)
        {
            // The stun timer pauses while shocked. When it runs out, Stan clears and the timer
            // refills with 5 × Hstats[2] × (Bonus[2] + WeaponBonus[2]). That value becomes the
            // length of the next kick or meteor stun, while mStan overrides it with 0.3 s.
            if (Stan == true && Shoktime <= 0)
            {
                if(Stats[7]>0)
                    Stats[7] -= Time.deltaTime;
                if (Stats[7]<=0 )
                {
                    Stats[7] = 5   *  (playerActions.Hstats[2]  *  (playerActions.Bonus[2] + playerActions.WeaponBonus[2]));
                    Stan = false;
                }
            }

            if (Stats[1] <= 0)
            {
                // Death sets Enemydies, so this block and Death run only once per spider.
                Death();
            }


            if (NormalCurs == 1)
            {
                if (TRgoblin.localPosition.x > place)
                {
                    // Walking and attacking happen only when the spider is not stunned, burning or
                    // shocked.
                    if (Stan == false && BERNtime <=0 && Shoktime <=0 )
                    {
                        if (Barrier == true)
                        {
                            RBgoblin.velocity = Vector3.zero;
                            if (Stats[3] > 0)
                                Stats[3] -= Time.deltaTime;
                            // <= 0 means the hit lands on the frame the timer reaches zero.
                            if (Stats[3] <= 0)
                            {
                                // Barrier hits on the right side remove the truncated damage from
                                // bildStockabe.HP[1], and on the left side from HP[0]. The first
                                // hit waits for the value set by Stat; later hits come every 2 s.
                                bildStockabe.HP[1] -= (int)Stats[2];
                                Stats[3] = 2;
                            }
                        }
                        else
                        {
                            // The walk velocity is set only when vertical speed is exactly zero,
                            // so a spider thrown upward keeps its airborne velocity until it
                            // lands.
                            if (RBgoblin.velocity.y == 0)
                            {
                                // Type 1 at a wave bonus of 1, with a 0.02 s physics step, walks
                                // at 1200 × 0.02 = 24 units per second.
                                RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime;
                            }
                            
                        }
                    }
                }
                else
                {
                    // Between the two stopping points, the spider hits the tower every 2 s while
                    // the tower has HP and the spider is neither shocked nor stunned.
                    if (Tower.HPTower>0 && Shoktime<=0 &&!Stan)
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
            if (NormalCurs != 1)
            {

                if (TRgoblin.localPosition.x < BehindePlace)
                {
                    if (Stan == false && BERNtime <=0 && Shoktime <=0 )
                    {
                        if (Barrier == true)
                        {
                            RBgoblin.velocity = Vector3.zero;
                            if (Stats[3] > 0)
                                Stats[3] -= Time.deltaTime;
                            if (Stats[3] <= 0)
                            {
                                bildStockabe.HP[0] -= (int)Stats[2];
                                Stats[3] = 2;
                            }
                        }
                        else if (RBgoblin.velocity.y == 0)
                        {

                            RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime;
                        }
                    }
                }
                else
                {
                    if (Tower.HPTower>0 && Shoktime <= 0 &&!Stan)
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
            if (Shoktime > 0)
            {
                // Shock counts down only while the spider is alive, after the checks above have
                // read it.
                Shoktime -= Time.deltaTime;
            }
        }
    }

    void AddEXP()
    {


        // Type 4 gives 20 EXP and the others give 10. The new total is saved under the EXP key at
        // once.
        if (BigSpiderTypes == 4)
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
    /// Short stun for ordinary melee hits: 0.3 s, which Update then counts down and ends.
    /// </summary>
    void mStan()
    {
        
            Stats[7] = 0.3f;
            Stan = true;
    }
    void kick()
    {
        // The knockback pushes away from the hero: a hero on the left sends the spider right. The
        // force is (±Stats[6], Stats[5]) × 2 × Hstats[2] × (Bonus[2] + WeaponBonus[2]); if both x
        // values are equal, no force or stun is applied.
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
    /// The argument is overwritten by a fresh integer roll of 0 to 899, split into thirds across
    /// Resurss[0], [1] and [2]. Type 4 spawns three copies and other types two, placed 4 units
    /// above the spider at z 290.
    /// </summary>
    void DropRes(float chanes)
    {
        if (BigSpiderTypes == 4)
        {
            chanes = Random.Range(0, 900);

            if (chanes < 300)
            {
                Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
                Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
                Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
            }
            else if(chanes < 600) 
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

		// Resources drop immediately, while the EXP award and the removal wait inside the 2 s
		// window.
		DropRes(0);

		Enemydies = true;
        // AddEXP must fire before the Destroy at 2 s, otherwise EXP is lost; keep the
        // Invoke delay smaller than the Destroy delay.
        Invoke("AddEXP", 1.9f);
		Destroy(gameObject, 2);
		Onetime -= 1;
        EnemySpawn.Enemysalive -= 1;
    }

    /// <summary>
    /// Sets the Anim integer by priority: dying 13 to 16, stunned 1 to 4, at a barrier 9 to 12,
    /// walking outside the stopping points 5 to 8, attacking between them 9 to 12, and 1 to 4 once
    /// tower HP is 0. The variant adds 0 to 3 to each base value.
    /// </summary>
    void Animate()
    {
        if(Enemydies)
        {
            if (BigSpiderTypes == 1)
            {
               
                Enemy.SetInteger("Anim", 13);
            }
            if (BigSpiderTypes == 2)
            {
                Enemy.SetInteger("Anim", 14);
            }
            if (BigSpiderTypes == 3)
            {
                Enemy.SetInteger("Anim", 15);
            }
            if (BigSpiderTypes == 4)
            {
                Enemy.SetInteger("Anim", 16);
            }
        }
        else if (Stan)
        {
            if (BigSpiderTypes == 1)
            {

                Enemy.SetInteger("Anim", 1);
            }
            if (BigSpiderTypes == 2)
            {
                Enemy.SetInteger("Anim", 2);
            }
            if (BigSpiderTypes == 3)
            {
                Enemy.SetInteger("Anim", 3);
            }
            if (BigSpiderTypes == 4)
            {
                Enemy.SetInteger("Anim", 4);
            }
        }
        else if (Tower.HPTower > 0)

            if (Barrier)
            {
                if (BigSpiderTypes == 1)
                {
                    Enemy.SetInteger("Anim", 9);
                }
                if (BigSpiderTypes == 2)
                {

                    Enemy.SetInteger("Anim", 10);
                }
                if (BigSpiderTypes == 3)
                {
                    Enemy.SetInteger("Anim", 11);
                }
                if (BigSpiderTypes == 4)
                {
                    Enemy.SetInteger("Anim", 12);
                }
            }

            else if (TRgoblin.localPosition.x > place||TRgoblin.localPosition.x < BehindePlace)
            {
                if (BigSpiderTypes == 1)
                {
                    Enemy.SetInteger("Anim", 5);
                }
                if (BigSpiderTypes == 2)
                {
                    Enemy.SetInteger("Anim", 6);
                }
                if (BigSpiderTypes == 3)
                {
                    Enemy.SetInteger("Anim", 7);
                }
                if (BigSpiderTypes == 4)
                {
                    Enemy.SetInteger("Anim", 8);
                }
            }
            else
            {
                if (BigSpiderTypes == 1)
                {
                    Enemy.SetInteger("Anim", 9);
                }
                if (BigSpiderTypes == 2)
                {
                    Enemy.SetInteger("Anim", 10);
                }
                if (BigSpiderTypes == 3)
                {
                    Enemy.SetInteger("Anim", 11);
                }
                if (BigSpiderTypes == 4)
                {
                    Enemy.SetInteger("Anim", 12);
                }
            }
        else
        {
            // This else belongs to the Tower.HPTower > 0 test, so once the tower is down the
            // spider plays the stunned animation set.
            if (BigSpiderTypes == 1)
            {

                Enemy.SetInteger("Anim", 1);
            }
            if (BigSpiderTypes == 2)
            {
                Enemy.SetInteger("Anim", 2);
            }
            if (BigSpiderTypes == 3)
            {
                Enemy.SetInteger("Anim", 3);
            }
            if (BigSpiderTypes == 4)
            {
                Enemy.SetInteger("Anim", 4);
            }
        }
        
    }

    /// <summary>
    /// Scales speed, HP and damage by waveBonus, while the timers and kick forces stay fixed per
    /// variant. Because the method is public, calling it again resets HP and the attack and stun
    /// timers.
    /// </summary>
    public void Stat()
    {
        // The wave is rounded down to a multiple of 5 before scaling, so waves 10 to 14 all give
        // waveBonus = 1.1.
        float waveBonus = 1 + (wave.wavenum - wave.wavenum % 5)/100;
        if (BigSpiderTypes == 1)
        {
            Stats[0] = (1200) * waveBonus;
            Stats[1] = (380) * waveBonus;
            Stats[2] = (40) * waveBonus;
            Stats[3] = 4;
            Stats[4] = 7;
            Stats[5] = 1750;
            Stats[6] = 700;
            Stats[7] = 4;



        }
        if (BigSpiderTypes == 2)
        {
            Stats[0] = (1800) * waveBonus;
            Stats[1] = (380) * waveBonus;
            Stats[2] = (40) * waveBonus;
            Stats[3] = 3;
            Stats[4] = 7;
            Stats[5] = 1250;
            Stats[6] = 500;
            Stats[7] = 4;
        }

        if (BigSpiderTypes == 3)
        {
            Stats[0] = (1100) * waveBonus;
            Stats[1] = (460) * waveBonus;
            Stats[2] = (65) * waveBonus;
            Stats[3] = 4;
            Stats[4] = 7;
            Stats[5] = 1750;
            Stats[6] = 700;
            Stats[7] = 4;
        }
        if (BigSpiderTypes == 4)
        {
            Stats[0] = (2000) * waveBonus;
            Stats[1] = (490) * waveBonus;
            Stats[2] = (75) * waveBonus;
            // Type 4 attacks first after 2.5 s, kicks on every 8th hit and starts with a 3 s stun
            // timer.
            Stats[3] = 2.5f;
            Stats[4] = 8;
            Stats[5] = 1000;
            Stats[6] = 400;
            Stats[7] = 3;
        }
    }
    


}
