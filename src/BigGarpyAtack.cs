/*
 * Drives one enemy of four stat types that flies to a randomized stop point, then strikes a
 * barrier or the tower on a timer, while reacting to hero hits, spells and knock-backs. Start
 * rolls the stop point and loads the type's values through Stat. Each Update then sets the side
 * from the x position, runs the burn, stun and shock timers, moves or attacks, and sets the
 * animator state. Trigger callbacks apply hit damage and start the burn, shock and stun states,
 * which Update then counts down through the shared Stats array and flags. When hit points reach
 * zero, Death runs once, drops resources, awards experience and removes the object.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class BigGarpyAtack : MonoBehaviour {
	public Wave wave;
	/// <summary>
	/// Filled by Stat from BigGarpyTypes; any other type leaves every slot at 0. Slot 3 is both the
	/// first attack wait and the running strike timer, and slot 7 is the running stun timer, so
	/// both change during play.
	/// </summary>
	private float[] Stats = new float[8]; //0speed,hp,дамаг,пауза, через сколько ударов вылетает, 5-y, 6-x, 7-стан таймер 
	/// <summary>
	/// 1 while x is right of BehindePlace, -1 otherwise; Update recomputes it, and the trigger
	/// callbacks use it to pick which barrier name counts.
	/// </summary>
	public int NormalCurs = 1;
	private Animator Enemy;
	public Inventory inventory;
	public BildStockabe bildStockabe;
	private SpriteRenderer EnemyS;
	public Tower Tower;
	public HeroAtack heroAtack;
	public PlayerActions playerActions;
	private float Onetime = 1;
	private float attacks;
	private float BERNtime;
	private float Shoktime;
	public float BigGarpyTypes = 1;
	/// <summary>
	/// Always place - 77, so place 40 gives -37; it stays 0 until the first Update sets it.
	/// </summary>
	private float BehindePlace;
	public float place;
	public EnemySpawn EnemySpawn;
	private Rigidbody RBgoblin;
	private Transform TRgoblin;
	private bool Enemydies;
	private bool Stan;
	public RectTransform HP;
	private bool Barrier;
	/// <summary>
	/// Alternating flip state for Rotation: set true after a flip beyond place, false after a flip
	/// beyond BehindePlace, so each crossing flips the sprite once rather than every frame.
	/// </summary>
	private bool Rotations;
	public GameObject[] Resurss = new GameObject[3];
	private bool PauseKinematic;
	private bool Kinematic;

	// Use this for initialization
	void Start () {
		// The right-side stop lies between x 34 and 43, so enemies spread out; the left-side stop
		// follows 77 units further left.
		place = Random.Range(34f, 43f);
		EnemyS=GetComponent<SpriteRenderer>();
    	Enemy= GetComponent<Animator>();
		RBgoblin= GetComponent<Rigidbody>();
		TRgoblin= GetComponent <Transform>();
		Stat();
	}

	void OnTriggerStay(Collider col) {
		// Only once the tower has lost does the level zone remove overlapping enemies, 0.75 s
		// later.
		if (col.gameObject.name == "LevelZone" && Tower.Lose == true) {
			Destroy(gameObject, 0.75f);
		}
		if (col.gameObject.name == "Wawe") {
			// Drains ScrollDamage[3]/10 hit points per second of overlap and pins the enemy to the
			// wave's x while lifting it 3 units each call, so it is carried along.
			Stats[1] -= Time.deltaTime * inventory.ScrollDamage[3] / 10;
			TRgoblin.localPosition= new Vector3(heroAtack.Wawetr.localPosition.x, TRgoblin.localPosition.y + 3, TRgoblin.localPosition.z);
		}
	}

	/// <summary>
	/// Adds a combo hit's extra on top of the HeroDamage the caller already took: InHeand 0 deals
	/// HeroDamage again (20 becomes 40 in all), 1 and 2 deal a flat 10, and 3 sets attacks to
	/// Stats[4] so the caller's modulo check is 0 and a kick follows. Other values add nothing and
	/// don't count the hit.
	/// </summary>
	void Combo() {
		if (heroAtack.InHeand == 0) {
			attacks += 1;
			Stats[1] -= playerActions.HeroDamage;
		}
		if (heroAtack.InHeand == 1) {
			attacks += 1;
			Stats[1] -= 10;
		}
		if (heroAtack.InHeand == 2) {
			attacks += 1;
			Stats[1] -= 10;
		}
		if (heroAtack.InHeand == 3) {
			attacks = Stats[4];
		}
	}

	/// <summary>
	/// Spell checks run regardless of stun, but shots and melee hits land only while not stunned,
	/// so a Meteor blocks them until the stun timer ends.
	/// </summary>
	void OnTriggerEnter(Collider colS) {
		if (colS.gameObject.name == "Meteor") {
			Stan = true;
			// The explosion centre sits 13 units below the meteor at the enemy's own depth, with
			// radius 45 and upward modifier 1, as an impulse.
			RBgoblin.AddExplosionForce(inventory.ScrollRR[1], new Vector3(heroAtack.MeteorTR.localPosition.x, heroAtack.MeteorTR.localPosition.y - 13, TRgoblin.localPosition.z), 45, 1, ForceMode.Impulse);
		}
		if (colS.gameObject.name == "FireBreth") {
			// Burn lasts ScrollDamage[2]/20 seconds and Update drains ScrollDamage[2]/5 per
			// second, so 40 gives 2 s at 8 per second, 16 in all. A new breath restarts the timer
			// instead of adding to it.
			BERNtime = inventory.ScrollDamage[2] / 20;
		}
		if (colS.gameObject.name == "Lighting") {
			Stats[1]-= inventory.ScrollDamage[0];
			// While shocked the enemy neither walks nor attacks, and its stun timer is paused.
			Shoktime = inventory.ScrollRR[0] / 20;
		}
		if (Stan == false) {
			if (colS.gameObject.name == "ShootBox" || colS.gameObject.name == "ShootBox2" || colS.gameObject.name == "ShootBox3") {
				// Shots deal 1.2 times HeroDamage and count toward the kick: with Stats[4] = 8,
				// the 8th, 16th and later multiples kick.
				Stats[1] -= playerActions.HeroDamage * 1.2f;
				attacks += 1;
				EnemyS.color = new Color(1, .1f, .1f);
				// Red now, white at 0.1 s, red at 0.18 s, white at 0.24 s: two quick flashes.
				Invoke("NormColor", 0.1f);
				Invoke("Punch", 0.18f);
				Invoke("NormColor", 0.24f);
				if (attacks % Stats[4] == 0) {
					kick();
				}
			}
			// The hitbox name must end in the held weapon index, so only that weapon's combo box
			// counts, and not while a gun is out.
			if (colS.gameObject.name == "BoxCombo" + heroAtack.InHeand && inventory.gun == false) {
				Stats[1] -= playerActions.HeroDamage;
				Combo();
				EnemyS.color = new Color(1, .1f, .1f);
				Invoke("NormColor", 0.1f);
				Invoke("Punch", 0.18f);
				Invoke("NormColor", 0.24f);
				if (attacks % Stats[4] == 0) {
					kick();
				}
				else {
				// A combo hit that doesn't kick pushes the enemy away from the hero with a fixed
				// 3500 force.
				if (playerActions.TR.localPosition.x < TRgoblin.localPosition.x) {
					RBgoblin.AddForce(Vector2.right * 3500);
				}
				else {
					RBgoblin.AddForce(Vector2.left * 3500);
                    }
				}
			}
			// A plain melee hit also needs the enemy alive; below the kick count it stuns for 0.3
			// s through mStan and pushes away.
			if (colS.gameObject.name == "Boxe" + heroAtack.InHeand  && inventory.gun == false && Enemydies == false && Stan == false) {
				Stats[1] -= playerActions.HeroDamage;
				attacks += 1;
				EnemyS.color = new Color(1, .1f, .1f);
				Invoke("NormColor", 0.1f);
				Invoke("Punch", 0.18f);
				Invoke("NormColor", 0.24f);
				if (attacks % Stats[4] == 0) {
					kick();
				}
				else {
					mStan();
					if (playerActions.TR.localPosition.x < TRgoblin.localPosition.x) {
						RBgoblin.AddForce(Vector2.right * 3500);
					}
					else {
						RBgoblin.AddForce(Vector2.left * 3500);
					}
				}
			}
		}
		// Only the barrier on the approach side sets Barrier: TowWWER2 when coming from the right,
		// TowWWER from the left.
		if (NormalCurs == 1) {
			if (colS.gameObject.name == "TowWWER2")
			{
				Barrier = true;
			}
		}
		else {
			if (colS.gameObject.name == "TowWWER") {
				Barrier = true;
			}
		}
	}

	void OnTriggerExit(Collider colS){
		if (NormalCurs == 1) {
			if (colS.gameObject.name == "TowWWER2") {
				Barrier = false;
			}
		}
		else {
			if (colS.gameObject.name == "TowWWER") {
				Barrier = false;
			}
		}
	}

	void NormColor() {
		EnemyS.color = new Color(1f, 1f, 1f);
	}

	void Punch() {
		EnemyS.color = new Color(1, .1f, .1f);
	}
	/// <summary>
	/// Called before Update refreshes BehindePlace, so it compares against last frame's value,
	/// which is 0 on the first frame.
	/// </summary>
	void Rotation() {
		if (TRgoblin.localPosition.x < BehindePlace && Rotations==true) {
			TRgoblin.localScale = new Vector2(-TRgoblin.localScale.x, TRgoblin.localScale.y);
			Rotations = false;
		}
		if(Rotations==false)
		if (TRgoblin.localPosition.x > place) {
			TRgoblin.localScale = new Vector2(-TRgoblin.localScale.x, TRgoblin.localScale.y);
			Rotations = true;
		}
	}
	/// <summary>
	/// Invoked 0.1 s after Update makes the body kinematic, handing it back to physics.
	/// </summary>
	void K() {
		RBgoblin.isKinematic = false;
		Kinematic = false;
    }
	// Update is called once per frame
	void Update () {
		// Kinematic starts false and nothing in this class sets it true, so the block below runs
		// each frame: the body turns kinematic and K releases it 0.1 s later.
		if (NormalCurs == 1) {
			if(TRgoblin.localPosition.x < place)
			Kinematic = false;
		}
		else {
		    if(TRgoblin.localPosition.x > BehindePlace)
			Kinematic = false;
	    }
		if (!Kinematic) {
			RBgoblin.isKinematic=true;
			Invoke("K",0.1f);
		}
		if (Stan == true) {
			GetComponentInChildren<Stan>().Staned();
		}
		else {
			GetComponentInChildren<Stan>().NotStan();
		}
		if (Stats[1] > 0) {
			// The cast truncates, so 12.7 shows as 12; hit points at or below zero show as 0.
			GetComponentInChildren<TextMesh>().text = ((int)Stats[1]).ToString();
		}
		else
        {
            GetComponentInChildren<TextMesh>().text = "0";
        }
		Rotation();
		BehindePlace = place - 77f;
		// The side is settled here, before the movement code below reads it.
		if (TRgoblin.localPosition.x > BehindePlace)	{
			NormalCurs = 1;
		}
		else {
			NormalCurs = -1;
		}
		// Checked after the kinematic switch above, so while PauseKinematic is set the body stays
		// dynamic this frame.
		if (playerActions.PauseKinematic) {
			RBgoblin.isKinematic = false;
        }
		// While burning, normal walking and attacks are skipped, since both need BERNtime <= 0.
		if (BERNtime > 0) {
			gameObject.GetComponentInChildren<Berning>().Berns();
			if (Enemydies == false) {
				// Burn stops counting once dead, so the burn effect stays shown until the object
				// is removed.
				BERNtime -= Time.deltaTime;
				Stats[1] -= Time.deltaTime * inventory.ScrollDamage[2]/5;
				if (BERNtime < 0.1f) {
					if (NormalCurs == 1) {
						TRgoblin.localScale = new Vector2(40, TRgoblin.localScale.y);
						// The speed is scaled by the fixed physics step and then set as velocity,
						// so actual speed does not depend on frame rate. Stats[0] = 650 gives
						// 13.
						RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime*1.3f;
					}
					if (NormalCurs != 1) {
						TRgoblin.localScale = new Vector2(-40, TRgoblin.localScale.y);
						RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime*1.3f;
					}
				}
				else {
					// Alternates in halves of a 1.5 s cycle: with 2.0 s left, 2.0 % 1.5 = 0.5, so
					// it runs back at twice speed; at 1.4 s it moves forward at 1.5 times. Scale
					// is set to an absolute ±40 to face the way it moves.
					if (BERNtime % 1.5f > 0.75) {
						if (NormalCurs == 1) {
								TRgoblin.localScale = new Vector2(40, TRgoblin.localScale.y);
								RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime*1.5f;
						}
						if (NormalCurs != 1) {
								TRgoblin.localScale = new Vector2(-40, TRgoblin.localScale.y);
								RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime*1.5f;
						}
					}
					else {
						if (NormalCurs == 1) {
								TRgoblin.localScale = new Vector2(-40, TRgoblin.localScale.y);
								RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime*2f;
						}
						if (NormalCurs != 1) {
								TRgoblin.localScale = new Vector2(40, TRgoblin.localScale.y);
								RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime*2f;
						}
					}
				}
			}
		}
		else {
			gameObject.GetComponentInChildren<Berning>().NoBerns();
		}
		Animate();
		if (Enemydies == false) {
			// When the stun ends, the next stun length becomes 5 times the hero's
			// Hstats[2]*(Bonus[2]+WeaponBonus[2]); mStan overrides it with 0.3 s, while kick and
			// Meteor reuse whatever is stored.
			if (Stan == true && Shoktime <= 0) {
				if (Stats[7] > 0) {
					Stats[7] -= Time.deltaTime;
				}
				if (Stats[7] <= 0) {
					Stan = false;
					Stats[7] = 5 * (playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2]));
				}
			}
			// Death sets Enemydies, so this branch fires only once.
			if (Stats[1] <= 0) {
				Death();
			}
			// Right side: beyond place the enemy flies left; inside its barrier's trigger it stops
			// and hits bildStockabe.HP[3] with the truncated damage.
			if (NormalCurs == 1)
			{
				if (TRgoblin.localPosition.x > place)
				{
					if (Stan == false && BERNtime <= 0 && Shoktime <= 0)
					{
						if (Barrier == true)
						{
							RBgoblin.velocity = Vector2.zero;
							if (Stats[3] > 0) {
								Stats[3] -= Time.deltaTime;
							}
							// The pause is checked with <= 0, so a timer that lands exactly on 0
							// strikes as well. Between strikes it
							// is reset to 2 s, and the first wait comes from the type's Stats[3].
							if (Stats[3] <= 0) {
								bildStockabe.HP[3] -= (int)Stats[2];
								Stats[3] = 2;
							}
						}
						else
						{
							// Assigning a Vector2 zeroes the vertical and depth velocity, so the
							// enemy holds its height while flying.
							RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime;
						}
					}
				}
				else {
					// At or inside place it strikes the tower for Stats[2] each timer cycle, as
					// long as the tower has hit points.
					if (Tower.HPTower > 0) {
						if (Shoktime <= 0 && Stan == false) {
							if (Stats[3] > 0) {
								Stats[3] -= Time.deltaTime;
							}
							if (Stats[3] <= 0) {
								Tower.HPTower -= Stats[2];
								Stats[3] = 2;
							}
						}
					}
				}
			}
			// The left side mirrors this: flying right while short of BehindePlace and hitting
			// HP[2] at its barrier.
			if (NormalCurs != 1){
				if (TRgoblin.localPosition.x < BehindePlace) {
					if (Stan == false && BERNtime <= 0 && Shoktime <= 0)
					{
						if (Barrier == true)
						{
							RBgoblin.velocity = Vector2.zero;
							if (Stats[3] > 0) {
								Stats[3] -= Time.deltaTime;
							}
							if (Stats[3] <= 0) {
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
				else {
					if (Tower.HPTower > 0) {
						if (Shoktime <= 0 && Stan == false) {
							if (Stats[3] > 0) {
								Stats[3] -= Time.deltaTime;
							}
							if (Stats[3] <= 0) {
								Tower.HPTower -= Stats[2];
								Stats[3] = 2;
							}
						} 
					}
				}
			}
			if (Shoktime > 0) {
				Shoktime -= Time.deltaTime;
      		}
		}
	}
	/// <summary>
	/// Runs 1 s after death, before the object is removed at 2 s; type 4 is worth 20, the others
	/// 10, and the total is saved under EXP.
	/// </summary>
	void AddEXP() {
		if (BigGarpyTypes == 4) {
			playerActions.EXP += 20;
		}
		else {
			playerActions.EXP += 10;
        }
		PlayerPrefs.SetFloat("EXP", playerActions.EXP);
    }
	void mStan(){
		Stats[7]=0.3f;
		Stan=true;
	}
	/// <summary>
	/// Force is (±Stats[6], Stats[5]) times 2 times the hero's Hstats[2]*(Bonus[2]+WeaponBonus[2]),
	/// away from the hero; type 1 with a product of 1 gets 3500 sideways. If the hero's x is
	/// exactly equal, neither branch applies the force or the stun.
	/// </summary>
	void kick() {
		if (playerActions.TR.localPosition.x < TRgoblin.localPosition.x) {
			RBgoblin.AddForce(new Vector3(Stats[6],Stats[5],0)*2*(playerActions.Hstats[2]*(playerActions.Bonus[2]+playerActions.WeaponBonus[2])));
			Stan=true;
		}
		if (playerActions.TR.localPosition.x > TRgoblin.localPosition.x) {
			RBgoblin.AddForce(new Vector3(-Stats[6], Stats[5], 0) * 2 * (playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2])));
			Stan = true;
		}
	}
	/// <summary>
	/// The argument is rerolled: the int overload of Random.Range gives 0 to 899, so each resource
	/// prefab has a one-in-three chance. Type 4 drops three copies and the others two, 4 units
	/// above the enemy at depth 290.
	/// </summary>
	void DropRes(float chanes) {
		if (BigGarpyTypes == 4) {
			chanes = Random.Range(0, 900);
			if (chanes < 300) {
				Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
				Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
				Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
			}
			else {
				if (chanes < 600) {
					Instantiate(Resurss[1], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
					Instantiate(Resurss[1], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
					Instantiate(Resurss[1], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
				}
				else {
					Instantiate(Resurss[2], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
					Instantiate(Resurss[2], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
					Instantiate(Resurss[2], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
                }
			}
		}
		else {
			chanes = Random.Range(0, 900);
			if (chanes < 300) {
				Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
				Instantiate(Resurss[0], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
			}
			else {
				if (chanes < 600) {
					Instantiate(Resurss[1], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
					Instantiate(Resurss[1], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
				}
				else {
					Instantiate(Resurss[2], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
					Instantiate(Resurss[2], new Vector3(TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
				}
			}
		}
	}
	void Shoked(){
		 
    }
	/// <summary>
	/// Gravity and a freed Z rotation let the body fall; the alive count drops at once while the
	/// object stays 2 s for the death animation and the delayed experience.
	/// </summary>
	void Death() {
		RBgoblin.useGravity = true;
		RBgoblin.constraints = RigidbodyConstraints.FreezeRotationX|RigidbodyConstraints.FreezeRotationY;
		DropRes(0);
		Enemydies = true;
		Invoke("AddEXP", 1f);
		Destroy(gameObject,2f);
		Onetime -= 1;
		EnemySpawn.Enemysalive -= 1;
	}
	/// <summary>
	/// Sets Anim by type t from 1 to 4: dead 12+t, stunned or tower destroyed t, at a barrier or at
	/// its stop point 8+t, flying beyond place or BehindePlace 4+t. Other types set nothing.
	/// </summary>
	void Animate() {
		if (Enemydies) {
			if (BigGarpyTypes == 1)
			{
				Enemy.SetInteger("Anim", 13);
			}
			if (BigGarpyTypes == 2)
			{
				Enemy.SetInteger("Anim", 14);
			}
			if (BigGarpyTypes == 3)
			{
				Enemy.SetInteger("Anim", 15);
			}
			if (BigGarpyTypes == 4)
			{
				Enemy.SetInteger("Anim", 16);
			}

		}
		else {
			if (Stan == true)
			{
				if (BigGarpyTypes == 1)
				{
					Enemy.SetInteger("Anim", 1);
				}
				if (BigGarpyTypes == 2)
				{
					Enemy.SetInteger("Anim", 2);
				}
				if (BigGarpyTypes == 3)
				{
					Enemy.SetInteger("Anim", 3);
				}
				if (BigGarpyTypes == 4)
				{
					Enemy.SetInteger("Anim", 4);
				}
			}
			else {
					if (Tower.HPTower > 0) {
					if (Barrier==true) {
						if (BigGarpyTypes == 1)
						{
							Enemy.SetInteger("Anim", 9);
						}
						if (BigGarpyTypes == 2)
						{
							Enemy.SetInteger("Anim", 10);
						}
						if (BigGarpyTypes == 3)
						{
							Enemy.SetInteger("Anim", 11);
						}
						if (BigGarpyTypes == 4)
						{
							Enemy.SetInteger("Anim", 12);
						}
					}
					else
					{
						if (TRgoblin.localPosition.x > place || TRgoblin.localPosition.x < BehindePlace)
						{
							if (BigGarpyTypes == 1)
							{
								Enemy.SetInteger("Anim", 5);
							}
							if (BigGarpyTypes == 2)
							{
								Enemy.SetInteger("Anim", 6);
							}
							if (BigGarpyTypes == 3)
							{
								Enemy.SetInteger("Anim", 7);
							}
							if (BigGarpyTypes == 4)
							{
								Enemy.SetInteger("Anim", 8);
							}
						}
						else
						{
							if (BigGarpyTypes == 1)
							{
								Enemy.SetInteger("Anim", 9);
							}
							if (BigGarpyTypes == 2)
							{
								Enemy.SetInteger("Anim", 10);
							}
							if (BigGarpyTypes == 3)
							{
								Enemy.SetInteger("Anim", 11);
							}
							if (BigGarpyTypes == 4)
							{
								Enemy.SetInteger("Anim", 12);
							}
						}
					}
				}
				else {
					if (BigGarpyTypes == 1)
					{
						Enemy.SetInteger("Anim", 1);
					}
					if (BigGarpyTypes == 2)
					{
						Enemy.SetInteger("Anim", 2);
					}
					if (BigGarpyTypes == 3)
					{
						Enemy.SetInteger("Anim", 3);
					}
					if (BigGarpyTypes == 4)
					{
						Enemy.SetInteger("Anim", 4);
					}
				}
			}
		}
	}
	/// <summary>
	/// Public and overwrites every slot, hit points included. Types differ mainly in speed (650,
	/// 1100, 600, 1200) and hit points (360, 360, 520, 590); type 4 also needs 9 hits per kick and
	/// its first stun lasts 1.5 s.
	/// </summary>
	public void Stat() {
		// No stat is scaled by this factor here; it goes up by 0.05 every five waves. Wave 12 gives
		// 1 + (12 - 2) / 100 = 1.10.
		float waveBonus = 1 + ((wave.wavenum - (wave.wavenum % 5f)) / 100f);
		if (BigGarpyTypes == 1) {
			Stats[0] = 650;
			Stats[1] = 360 ;
			Stats[2] = 25 ;
			Stats[3] = 4;
			Stats[4] = 8;
			Stats[5] = 0 ;
			Stats[6] = 1750 ;
			Stats[7] = 2 ;
		}
		if (BigGarpyTypes == 2) {
			Stats[0] = 1100;
			Stats[1] = 360;
			Stats[2] = 25;
			Stats[3] = 3.5f;
			Stats[4] = 8;
			Stats[5] = 0;
			Stats[6] = 1500;
			Stats[7] = 2;
		}
		if (BigGarpyTypes == 3) {
			Stats[0] = 600;
			Stats[1] = 520;
			Stats[2] = 25;
			Stats[3] = 4;
			Stats[4] = 8;
			Stats[5] = 0;
			Stats[6] = 1750;
			Stats[7] = 2;
		}
		if (BigGarpyTypes == 4) {
			Stats[0] = 1200;
			Stats[1] = 590;
			Stats[2] = 25;
			Stats[3] = 3.2f;
			Stats[4] = 9;
			Stats[5] = 0;
			Stats[6] = 1375;
			Stats[7] = 1.5f;
		}
	}
}
