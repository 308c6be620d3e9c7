/*
 * Runs one melee enemy of four types. Start picks a random stopping point and fills a stats array
 * scaled by wave number. Update then moves the body each frame, ticks the burn, shock and stun
 * timers, and strikes a barrier or the tower on a 2 s cycle. It also refreshes the HP text and
 * drives the Animator. Trigger callbacks apply spell and hero damage and set stuns and knockback.
 * Death spawns resources, queues EXP and lowers the spawner's live count.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class BigBagAtack : MonoBehaviour {
	public Wave wave;
	Animator Enemy;
	public Inventory inventory;
	public BildStockabe bildStockabe;
	SpriteRenderer EnemyS;
	public Tower Tower;
	public HeroAtack heroAtack;
	public PlayerActions playerActions;
	/// <summary>
	/// Left edge of the tower zone; BehindePlace (place + 77) is its right edge. An enemy left of
	/// the zone walks right, one right of it walks left, and one inside attacks the tower.
	/// </summary>
	float place = -40;
	/// <summary>
	/// Hit counter: when attacks % Stats[4] is 0 the hit becomes a kick instead of a short stun, so
	/// with Stats[4] = 6 the 6th and 12th hits kick.
	/// </summary>
	float attacks = 0;
	/// <summary>
	/// Burn seconds left, set by a FireBreth hit and counted down in Update only while alive.
	/// </summary>
	float BERNtime = 0;
	/// <summary>
	/// Shock seconds left; while above zero the enemy neither walks nor attacks and its stun timer
	/// is paused.
	/// </summary>
	float Shoktime = 0;
	public EnemySpawn EnemySpawn;
	void Start () {
		place = Random.Range (-34f, -43f);
		EnemyS = GetComponent<SpriteRenderer>();
		Enemy = GetComponent<Animator> ();
		RBgoblin = GetComponent<Rigidbody> ();
		TRgoblin = GetComponent<Transform> ();
		// Stat reads wave.wavenum, so wave must be assigned before Start runs.
		Stat ();
	}
	Rigidbody RBgoblin;
	Transform TRgoblin;
	/// <summary>
	/// Only values 1 to 4 fill Stats; any other value leaves health at zero, so the first Update
	/// calls Death.
	/// </summary>
	public float BigBagTypes = 1;
	bool Enemydies = false;
	bool Stan = false;
	bool Barrier = false;
	bool Rotations = false;
	bool PauseKinematic = false;
	bool Kinematic = false;
	float BehindePlace = 0;
	/// <summary>
	/// Read as: 0 speed, 1 health, 2 damage per strike, 3 strike countdown, 4 hits per kick, 7 stun
	/// countdown.
	/// </summary>
	float[] Stats = new float[8];
	/// <summary>
	/// Set each Update to 1 when x is below BehindePlace and -1 otherwise. It picks which tower
	/// trigger sets Barrier, which bildStockabe.HP entry is struck and the walking direction.
	/// </summary>
	public int NormalCurs = 1;
	float Onetime = 1;
	public RectTransform HP;
	/// <summary>
	/// Three drop prefabs; DropRes spawns copies of one of them.
	/// </summary>
	public GameObject[] Resurss = new GameObject[3];
	void OnTriggerStay(Collider col){
		if (col.gameObject.name == "LevelZone"&& Tower.Lose){
			Destroy (gameObject, 0.75f);
		}
		// Deals ScrollDamage[3]/10 per second while inside, so 50 gives 5 HP a second. It also
		// pins x to the wave's x and lifts y by 3 on each physics step.
		if (col.gameObject.name == "Wawe") {
			Stats[1] -= Time.deltaTime * inventory.ScrollDamage [3] / 10;
			TRgoblin.localPosition = new Vector3 (heroAtack.Wawetr.localPosition.x, TRgoblin.localPosition.y+3, TRgoblin.localPosition.z);
		}
	}
	void Combo(){
		// Runs after the BoxCombo hit has already taken HeroDamage. Slot 0 takes HeroDamage a
		// second time, and slots 1 and 2 add a flat 10. Slot 3 sets attacks to Stats[4], so the
		// caller's modulo test gives 0 and a kick follows.
		if (heroAtack.InHeand == 0) {
			attacks++;
			Stats[1] -= playerActions.HeroDamage;
		}
		if (heroAtack.InHeand == 1) {
			attacks ++;
			Stats[1] -= 10;;
		}
		if (heroAtack.InHeand == 2) {
			attacks ++;
			Stats[1] -= 10;;
		}
		if (heroAtack.InHeand == 3) {
			attacks = Stats [4];
		}
	}
	void OnTriggerEnter(Collider colS){
		// Stuns, then pushes with force ScrollRR[1] from a point 13 below the meteor, radius 45,
		// upward modifier 1. Stats[7] is not reset, so the stun lasts whatever that countdown
		// holds.
		if (colS.gameObject.name == "Meteor") {
			Stan = true;
			RBgoblin.AddExplosionForce (inventory.ScrollRR [1], new Vector3 (heroAtack.MeteorTR.localPosition.x, heroAtack.MeteorTR.localPosition.y-13f, TRgoblin.localPosition.z), 45f, 1f, ForceMode.Impulse);
		}
		if (colS.gameObject.name == "FireBreth") {
			// Burn lasts ScrollRR[2]/20 seconds, so 60 gives 3 s.
			BERNtime = inventory.ScrollRR [2] / 20;
		}
		if (colS.gameObject.name == "Lighting"){
			Stats[1] -= inventory.ScrollDamage [0];
			Shoktime = inventory.ScrollRR [0]/20;
		}
		// Melee hits land only while not stunned, so the 0.3 s stun after each hit also blocks the
		// next hit for that long.
		if (Stan == false) {
			if (colS.gameObject.name == "ShootBox" || colS.gameObject.name == "ShootBox2" || colS.gameObject.name == "ShootBox3") {
				Stats[1] -= playerActions.HeroDamage * 1.2f;
				attacks++;
				// Flash: red now, white at 0.1 s, red at 0.18 s, white again at 0.24 s.
				EnemyS.color = new Color (1, 0.1f, 0.1f);
				Invoke ("NormColor", 0.1f);
				Invoke ("Punch",0.18f);
				Invoke ("NormColor",0.24f);
				if (attacks % Stats[4] == 0) {
					kick ();
				} else {
					mStan ();
					if (playerActions.TR.localPosition.x < TRgoblin.localPosition.x) {
						RBgoblin.AddForce (Vector2.right * 3500);
					} else {
						RBgoblin.AddForce (Vector2.left * 3500);
					}
				}
			}
			// The box name must match the held slot, so slot 2 only reacts to "BoxCombo2".
			if (colS.gameObject.name == "BoxCombo" + heroAtack.InHeand && inventory.gun == false) {
				Stats[1] -= playerActions.HeroDamage;
				Combo ();
				EnemyS.color = new Color (1, 0.1f, 0.1f);
				Invoke ("NormColor", 0.1f);
				Invoke ("Punch",0.18f);
				Invoke ("NormColor",0.24f);
				if (attacks % Stats[4] == 0) {
					kick ();
				} else {
					mStan ();
					if (playerActions.TR.localPosition.x < TRgoblin.localPosition.x) {
						RBgoblin.AddForce (Vector2.right * 3500);
					} else {
						RBgoblin.AddForce (Vector2.left * 3500);
					}
				}
			}
			if (colS.gameObject.name == "Boxe" + heroAtack.InHeand && inventory.gun == false && Enemydies == false && Stan == false) {
				Stats[1] -= playerActions.HeroDamage;
				attacks++;
				EnemyS.color = new Color (1, 0.1f, 0.1f);
				Invoke ("NormColor", 0.1f);
				Invoke ("Punch",0.18f);
				Invoke ("NormColor",0.24f);
				if (attacks % Stats[4] == 0) {
					kick ();
				} else {
					mStan ();
					// Unlike the other hit paths, this one pushes the enemy away from the player
					// only when it is left of BehindePlace.
					if (NormalCurs == 1) {
						if (playerActions.TR.localPosition.x < TRgoblin.localPosition.x) {
							RBgoblin.AddForce (Vector2.right * 3500);
						} else {
							RBgoblin.AddForce (Vector2.left * 3500);
						}
					}
				}
			}
		}
		// Barrier only counts the tower trigger for the enemy's current side.
		if (NormalCurs == 1) {
			if (colS.gameObject.name == "TowWWER") {
				Barrier = true;
			}
		} else {
			if (colS.gameObject.name == "TowWWER2") {
				Barrier = true;
			}
		}
	}
	void OnTriggerExit(Collider colS){
		if (NormalCurs == 1) {
			if (colS.gameObject.name == "TowWWER") {
				Barrier = false;
			}
		} else {
			if (colS.gameObject.name == "TowWWER2") {
				Barrier = false;
			}
		}
	}
	void NormColor(){
		EnemyS.color = new Color (1, 1, 1);
	}
	void Punch(){
		EnemyS.color = new Color (1, 0.1f, 0.1f);
	}
	/// <summary>
	/// Flips the sprite by negating scale x, and Rotations records which way it faces. On the first
	/// frame BehindePlace is still 0, because Update sets it after calling this.
	/// </summary>
	void Rotation() {
		if (TRgoblin.localPosition.x > BehindePlace && Rotations == true) {
			TRgoblin.localScale = new Vector2 (-TRgoblin.localScale.x, TRgoblin.localScale.y);
			Rotations = false;
		}
		if (Rotations == false) {
			if (TRgoblin.localPosition.x < place) {
				TRgoblin.localScale = new Vector2 (-TRgoblin.localScale.x, TRgoblin.localScale.y);
				Rotations = true;
			}
		}
	}
	/// <summary>
	/// Re-enables physics that Update switched off 0.1 s earlier.
	/// </summary>
	void K ()
		{
		RBgoblin.isKinematic = false;
		Kinematic = false;
	}
	void Update () {
		if (NormalCurs == 1) {
			if (TRgoblin.localPosition.x < place) {
				Kinematic = false;
			}
		} else {
			if (TRgoblin.localPosition.x > BehindePlace) {
				Kinematic = false;
			}
		}
		// Kinematic is only ever set false in this class, so every frame the body goes kinematic
		// and K is queued to release it. The PauseKinematic check below can release it in the same
		// frame.
		if (Kinematic == false) {
			RBgoblin.isKinematic = true;
			Invoke ("K", 0.1f);
		}
		// The child Stan, TextMesh and Berning components are looked up every frame and must
		// exist.
		if (Stan) {
			GetComponentInChildren<Stan> ().Staned ();
		} else {
			GetComponentInChildren<Stan> ().NotStan ();
		}
		// Shows health cut to an integer; values at or below zero show 0.
		if (Stats[1] > 0) {
			GetComponentInChildren<TextMesh> ().text = "" + (int)Stats[1];
		} else {
			GetComponentInChildren<TextMesh> ().text = "" + 0;
		}
		Rotation ();
		// With place = -40 the tower zone spans -40 to 37.
		BehindePlace = place + 77;
		if (TRgoblin.localPosition.x < BehindePlace) {
			NormalCurs = 1;
		} else {
			NormalCurs = -1;
		}
		// PauseKinematic is a flag on the player side, shared by all enemies: each one that reads
		// it releases its own body and leaves the flag for the others.
		if (playerActions.PauseKinematic) {
			RBgoblin.isKinematic = false;
		}
		// Burning deals ScrollDamage[2]/5 per second and makes the enemy stagger. For example, at
		// BERNtime 2.9, 2.9 % 1.5 = 1.4 > 0.75, so it runs forward at 1.5x speed. At 2.2 the
		// remainder is 0.7, so it turns and runs back at 2x. In the last 0.1 s it runs forward at
		// 1.3x.
		if (BERNtime > 0) {
			gameObject.GetComponentInChildren<Berning> ().Berns ();
			if (Enemydies == false) {
				BERNtime -= Time.deltaTime;
				Stats[1] -= (Time.deltaTime * inventory.ScrollDamage [2]) / 5;
				if (BERNtime < 0.1f) {
					if (NormalCurs == 1) {
						// Scale is set to an absolute ±32, overriding whatever Rotation last
						// flipped.
						TRgoblin.localScale = new Vector2 (32, TRgoblin.localScale.y);
						// Speed is Stats[0] times the fixed step, so type 1 at wave 0 with a 0.02
						// s step moves 1050 * 0.02 * 1.3 = 27.3 units per second.
						RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 1.3f;
					}
					if (NormalCurs != 1) {
						TRgoblin.localScale = new Vector2 (-32, TRgoblin.localScale.y);
						RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime * 1.3f;
					}
				} else if (BERNtime % 1.5f > 0.75f) {
					if (NormalCurs == 1) {
						TRgoblin.localScale = new Vector2 (32, TRgoblin.localScale.y);
						RBgoblin.velocity = Vector2.right * Stats [0] * Time.fixedDeltaTime * 1.5f;
					}
					if (NormalCurs != 1) {
						TRgoblin.localScale = new Vector2 (-32, TRgoblin.localScale.y);
						RBgoblin.velocity = Vector2.left * Stats [0] * Time.fixedDeltaTime * 1.5f;
					}
				} else {
					if (NormalCurs == 1) {
						TRgoblin.localScale = new Vector2 (-32, TRgoblin.localScale.y);
						RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime *2;
					}
					if (NormalCurs != 1) {
						TRgoblin.localScale = new Vector2 (32, TRgoblin.localScale.y);
						RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime * 2;
					}
				}
			}
		} else {
			gameObject.GetComponentInChildren<Berning> ().NoBerns ();
		}
		Animate ();
		if (Enemydies == false) {
			// The stun counts down only while not shocked. When it ends, Stats[7] is refilled from
			// the player's stat product for the next stun; mStan overrides it with 0.3.
			if (Stan == true && Shoktime <= 0) {
				if (Stats[7] > 0) {
					Stats[7] -= Time.deltaTime;
				}
				if (Stats[7] <= 0) {
					Stan = false;
					Stats[7] = 5 * (playerActions.Hstats [2] * (playerActions.Bonus [2] + playerActions.WeaponBonus [2]));
				}
			}
			// The surrounding Enemydies check ensures Death runs only once.
			if (Stats[1] <= 0) {
				Death ();
			}
			if (NormalCurs == 1) {
				if (TRgoblin.localPosition.x < place) {
					if (Stan == false && BERNtime <= 0 && Shoktime <= 0) {
						if (Barrier == true) {
							RBgoblin.velocity = Vector3.zero;
							if (Stats[3] > 0) {
								Stats[3] -= Time.deltaTime;
							}
							// The test uses <= 0, so an attack lands on the frame the
							// countdown first reaches zero. After the first strike the
							// countdown restarts at 2 s, whatever the type's starting value was.
							if( Stats[3] <= 0){
								// Damage is cut to an integer. The left side strikes entry 2 and
								// the right side entry 3.
								bildStockabe.HP[2] -=(int)Stats[2];
								Stats[3] = 2;
							}
						} else {
							RBgoblin.velocity = Vector2.right * Stats[0] * Time.fixedDeltaTime;
						}
					}
				} else if (Tower.HPTower > 0 && Shoktime <= 0 && Stan == false) {
					if (Stats[3] > 0) {
						Stats[3] -= Time.deltaTime;
					}
					if( Stats[3] <= 0){
						Tower.HPTower -= Stats[2];
						Stats[3] = 2;
					}
				}
			}
			if (NormalCurs != 1) {
				if (TRgoblin.localPosition.x > BehindePlace) {
					if (Stan == false && BERNtime <= 0 && Shoktime <= 0){
						if (Barrier == true) {
							RBgoblin.velocity = Vector3.zero;
							if (Stats[3] > 0) {
								Stats[3] -= Time.deltaTime;
							}
							if(Stats[3] <= 0){
								bildStockabe.HP[3] -=(int)Stats[2];
								Stats[3] = 2;
							}
						} else {
							RBgoblin.velocity = Vector2.left * Stats[0] * Time.fixedDeltaTime;
						}
					}
				} else if (Tower.HPTower > 0 && Shoktime <= 0 && Stan == false) {
					if (Stats[3] > 0) {
						Stats[3] -= Time.deltaTime;
					}
					if( Stats[3] <= 0){
						Tower.HPTower -= Stats[2];
						Stats[3] = 2;
					}
				}
			}
			if (Shoktime > 0) {
				Shoktime -= Time.deltaTime;
			}
		}
	}
	void AddEXP(){
		if (BigBagTypes == 4) {
			playerActions.EXP += 20;
		} else {
			playerActions.EXP += 10;
		}
		PlayerPrefs.SetFloat ("EXP", playerActions.EXP);
	}
	void mStan(){
		// Short stun after an ordinary hit.
		Stats[7] = 0.3f;
		Stan = true;
	}
	/// <summary>
	/// Pushes away from the player with twice the player's stat product and stuns. If both x
	/// positions are equal, neither branch runs and nothing happens.
	/// </summary>
	void kick(){
		if (playerActions.TR.localPosition.x < TRgoblin.localPosition.x) {
			RBgoblin.AddForce (Vector3.right * 2 * (playerActions.Hstats [2] * (playerActions.Bonus [2] + playerActions.WeaponBonus [2])));
			Stan = true;
		}
		if (playerActions.TR.localPosition.x > TRgoblin.localPosition.x) {
			RBgoblin.AddForce (Vector3.left * 2 * (playerActions.Hstats [2] * (playerActions.Bonus [2] + playerActions.WeaponBonus [2])));
			Stan = true;
		}
	}
	/// <summary>
	/// The argument is overwritten. Random.Range(0, 900) on ints gives 0 to 899, so each prefab has
	/// a one-in-three chance. Type 4 spawns three copies and other types two, at y + 4 and z 290.
	/// </summary>
	void DropRes(float chanes){
		if (BigBagTypes == 4) {
			chanes = Random.Range (0, 900);
			if (chanes < 300) {
				Instantiate (Resurss [0], new Vector3 (TRgoblin.localPosition.x,TRgoblin.localPosition.y+4,290), Quaternion.identity);
				Instantiate (Resurss [0], new Vector3 (TRgoblin.localPosition.x,TRgoblin.localPosition.y+4,290), Quaternion.identity);
				Instantiate (Resurss [0], new Vector3 (TRgoblin.localPosition.x,TRgoblin.localPosition.y+4,290), Quaternion.identity);
			} else if (chanes < 600) {
				Instantiate (Resurss [1], new Vector3 (TRgoblin.localPosition.x,TRgoblin.localPosition.y+4,290), Quaternion.identity);
				Instantiate (Resurss [1], new Vector3 (TRgoblin.localPosition.x,TRgoblin.localPosition.y+4,290), Quaternion.identity);
				Instantiate (Resurss [1], new Vector3 (TRgoblin.localPosition.x,TRgoblin.localPosition.y+4,290), Quaternion.identity);
			} else {
				Instantiate (Resurss [2], new Vector3 (TRgoblin.localPosition.x,TRgoblin.localPosition.y+4,290), Quaternion.identity);
				Instantiate (Resurss [2], new Vector3 (TRgoblin.localPosition.x,TRgoblin.localPosition.y+4,290), Quaternion.identity);
				Instantiate (Resurss [2], new Vector3 (TRgoblin.localPosition.x,TRgoblin.localPosition.y+4,290), Quaternion.identity);
			}
		} else {
			chanes = Random.Range (0, 900);
			if (chanes < 300) {
				Instantiate (Resurss [0], new Vector3 (TRgoblin.localPosition.x,TRgoblin.localPosition.y+4,290), Quaternion.identity);
				Instantiate (Resurss [0], new Vector3 (TRgoblin.localPosition.x,TRgoblin.localPosition.y+4,290), Quaternion.identity);
			} else if (chanes < 600) {
				Instantiate (Resurss [1], new Vector3 (TRgoblin.localPosition.x,TRgoblin.localPosition.y+4,290), Quaternion.identity);
				Instantiate (Resurss [1], new Vector3 (TRgoblin.localPosition.x,TRgoblin.localPosition.y+4,290), Quaternion.identity);
			} else {
				Instantiate (Resurss [2], new Vector3 (TRgoblin.localPosition.x,TRgoblin.localPosition.y+4,290), Quaternion.identity);
				Instantiate (Resurss [2], new Vector3 (TRgoblin.localPosition.x,TRgoblin.localPosition.y+4,290), Quaternion.identity);
			}
		}
	}
	void Shoked(){
	}
	void AlphaNorm(){
		EnemyS.color = new Color32 (255, 255, 255,255);
	}
	void AlphaNeNorm(){
		// Alpha 140 of 255 leaves the sprite about 55% opaque.
		EnemyS.color = new Color32 (255, 255, 255,140);
	}
	void Death(){
		RBgoblin.useGravity = true;
		// Only X and Y rotation are frozen, so the falling body can tip around Z.
		RBgoblin.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY;
		DropRes (0);
		Enemydies = true;
		// EXP is added 0.9 s after death, before the object is destroyed at 1 s. Type
		// 4 gives 20 EXP and other types give 10. The new total is saved to PlayerPrefs.
		Invoke ("AddEXP", 0.9f);
		Destroy (gameObject, 1);
		Onetime--;
		EnemySpawn.Enemysalive--;
	}
	/// <summary>
	/// Anim values follow one pattern: stunned, or idle once the tower is down, is type; walking
	/// outside the zone is type + 4. Attacking at a barrier or inside the zone is type + 8, and
	/// dying is type + 12. For example, a type 3 walker uses 7.
	/// </summary>
	void Animate(){
		if (Enemydies) {
			if (BigBagTypes == 1) {
				Enemy.SetInteger ("Anim", 13);
			}
			if (BigBagTypes == 2) {
				Enemy.SetInteger ("Anim", 14);
			}
			if (BigBagTypes == 3) {
				Enemy.SetInteger ("Anim", 15);
			}
			if (BigBagTypes == 4) {
				Enemy.SetInteger ("Anim", 16);
			}
		} else if (Stan) {
			if (BigBagTypes == 1) {
				Enemy.SetInteger ("Anim", 1);
			}
			if (BigBagTypes == 2) {
				Enemy.SetInteger ("Anim", 2);
			}
			if (BigBagTypes == 3) {
				Enemy.SetInteger ("Anim", 3);
			}
			if (BigBagTypes == 4) {
				Enemy.SetInteger ("Anim", 4);
			}
		} else if (Tower.HPTower > 0) {
			if (Barrier) {
				if (BigBagTypes == 1) {
					Enemy.SetInteger ("Anim", 9);
				}
				if (BigBagTypes == 2) {
					Enemy.SetInteger ("Anim", 10);
				}
				if (BigBagTypes == 3) {
					Enemy.SetInteger ("Anim", 11);
				}
				if (BigBagTypes == 4) {
					Enemy.SetInteger ("Anim", 12);
				}
			} else {
				if (TRgoblin.localPosition.x < place || TRgoblin.localPosition.x > BehindePlace) {
					if (BigBagTypes == 1) {
						Enemy.SetInteger ("Anim", 5);
					}
					if (BigBagTypes == 2) {
						Enemy.SetInteger ("Anim", 6);
					}
					if (BigBagTypes == 3) {
						Enemy.SetInteger ("Anim", 7);
					}
					if (BigBagTypes == 4) {
						Enemy.SetInteger ("Anim", 8);
					}
				} else {
					if (BigBagTypes == 1) {
						Enemy.SetInteger ("Anim", 9);
					}
					if (BigBagTypes == 2) {
						Enemy.SetInteger ("Anim", 10);
					}
					if (BigBagTypes == 3) {
						Enemy.SetInteger ("Anim", 11);
					}
					if (BigBagTypes == 4) {
						Enemy.SetInteger ("Anim", 12);
					}
				}
			}
		} else {
			if (BigBagTypes == 1) {
				Enemy.SetInteger ("Anim", 1);
			}
			if (BigBagTypes == 2) {
				Enemy.SetInteger ("Anim", 2);
			}
			if (BigBagTypes == 3) {
				Enemy.SetInteger ("Anim", 3);
			}
			if (BigBagTypes == 4) {
				Enemy.SetInteger ("Anim", 4);
			}
		}
	}
	public void Stat(){
		// The wave number is rounded down to a multiple of 5, and each wave counted adds 1%. At
		// wave 17, (17 - 2)/100 gives 1.15, so type 1 health is 210 * 1.15 = 241.5.
		float waveBonus = 1 + ((wave.wavenum - (wave.wavenum % 5f)) / 100f);
		if (BigBagTypes == 1) {
			Stats[0] = 1050 * waveBonus;
			Stats[1] =  210 * waveBonus;
			Stats[2] = 20 * waveBonus;
			Stats[3] = 1.5f;
			Stats[4] = 6;
			Stats[5] = 0;
			Stats[6] = 3250;
			Stats[7] = 3;
		}
		if (BigBagTypes == 2) {
			Stats[0] = 1600 * waveBonus;
			Stats[1] =  210 * waveBonus;
			Stats[2] = 20 * waveBonus;
			Stats[3] = 1.2f;
			Stats[4] = 6;
			Stats[5] = 0;
			Stats[6] = 2625;
			Stats[7] = 3;
		}
		if (BigBagTypes == 3) {
			Stats[0] = 950 * waveBonus;
			Stats[1] =  320 * waveBonus;
			Stats[2] = 30 * waveBonus;
			Stats[3] = 1.5f;
			Stats[4] = 6;
			Stats[5] = 0;
			Stats[6] = 3250;
			Stats[7] = 3;
		}
		if (BigBagTypes == 4) {
			Stats[0] = 1750 * waveBonus;
			Stats[1] =  370 * waveBonus;
			Stats[2] = 35 * waveBonus;
			Stats[3] = 1f;
			Stats[4] = 7;
			Stats[5] = 0;
			Stats[6] = 2250;
			Stats[7] = 2;
		}
	}
}
