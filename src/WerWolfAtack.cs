/*
 * Drives one werewolf enemy. Start picks a random stopping point and loads stats scaled by wave,
 * and then Update turns the werewolf toward a zone around the tower each frame, walks it in, and
 * has it strike a barrier or the tower on a 2-second timer. Trigger callbacks apply hero melee,
 * shots and scroll spells: they lower HP in Stats[1], set the stun, burn or shock timers, or push
 * the Rigidbody. Update counts those timers down, picks an Animator state through Animate, and
 * calls Death once HP reaches zero, which drops resources, grants experience and removes the
 * object after 2 s.
 */
using UnityEngine;

public class WerWolfAtack : MonoBehaviour {
	public Wave wave;
	private Animator Enemy;
	public Inventory inventory;
	public BildStockabe bildStockabe;
	private SpriteRenderer EnemyS;
	public Tower Tower;
	public HeroAtack heroAtack;
	public PlayerActions playerActions;
	/// <summary>
	/// Hit counter compared against Stats[4]: every Stats[4]-th melee hit kicks instead of giving
	/// the short stun.
	/// </summary>
	private float attacks;
	/// <summary>
	/// Seconds of burning left. While this is above zero, Update replaces walking and attacking
	/// with the flee pattern.
	/// </summary>
	private float BERNtime;
	private float Shoktime;
	/// <summary>
	/// Right edge of the tower zone. Update sets it to place + 77, so place -40 gives 37.
	/// </summary>
	private float BehindePlace;
	private bool Stan;
	public EnemySpawn EnemySpawn;
	private Rigidbody RBgoblin;
	private Transform TRgoblin;
	private bool Enemydies;
	public RectTransform HP;
	public GameObject[] Resurss = new GameObject[3];
	float Onetime = 1;
	/// <summary>
	/// Left edge of the tower zone. Start randomizes it to a value between -43 and -34 so the
	/// werewolves don't all stop at the same x.
	/// </summary>
	float place = -40;
	/// <summary>
	/// True while the werewolf is inside the barrier trigger on its own side. It then stops and
	/// hits the barrier instead of walking.
	/// </summary>
	private bool Barrier;
	public float WerWolfTypes = 1;
	/// <summary>
	/// Index use as read by this class: 0 speed, 1 HP, 2 damage per strike, 3 countdown to next
	/// strike, 4 hits per kick, 5 kick up force, 6 kick side force, 7 stun countdown.
	/// </summary>
	private float[] Stats = new float[8]; //vel,HP,Dmg,AtackSpeed,comboatt;
	/// <summary>
	/// 1 when left of BehindePlace (walks right toward place), -1 when at or past it (walks left).
	/// This also selects which barrier cube counts.
	/// </summary>
	public int NormalCurs = 1;
	void Start()
	{
		// Random.Range with the bounds reversed still returns a value between them.
		place = Random.Range (-34f, -43f);
		EnemyS = GetComponent<SpriteRenderer> ();
		Enemy = GetComponent<Animator> ();
		RBgoblin = GetComponent<Rigidbody> ();
		TRgoblin = GetComponent<Transform> ();
		// Stat reads wave.wavenum, so the wave reference must be assigned before Start runs.
		Stat ();
	}
	void OnTriggerStay(Collider col)
	{
		// While the tower has lost, the werewolf is destroyed 0.75 s after touching the level
		// zone.
		if (col.gameObject.name == "LevelZone") {
			if (Tower.Lose == true) {
				Destroy (this.gameObject, 0.75f);
				
			}
		}

		// The wave spell deals ScrollDamage[3]/10 per second and snaps x to the wave's x. It also
		// adds 3 to y on every physics step the werewolf stays inside, so the wave carries it
		// along.
		if (col.gameObject.name == "Wawe") {
			Stats [1] -= Time.deltaTime * inventory.ScrollDamage [3 ] / 10;
			TRgoblin.localPosition = new Vector3 (heroAtack.Wawetr.localPosition.x , TRgoblin.localPosition.y + 3 , TRgoblin.localPosition.z) ;
		}
	
	
	}
	/// <summary>
	/// Adds the weapon-specific extra damage on top of the HeroDamage already taken by the BoxCombo
	/// hit. With InHeand 0 the total is twice HeroDamage. With InHeand 3 the counter is set to
	/// Stats[4], so the modulo check that follows always kicks.
	/// </summary>
	void Combo()
	{			
		if (heroAtack.InHeand == 0) {
			attacks++;
			Stats [1] -= playerActions.HeroDamage;
		}
		if (heroAtack.InHeand == 1) {
			attacks++;
			Stats [1] -= 10;
		}
		if (heroAtack.InHeand == 2) {
			attacks++;
			Stats [1] -= 10;
		}
		if (heroAtack.InHeand == 3) {
			attacks = Stats [4];
		}

	}
	void OnTriggerEnter(Collider colS)
	{

		if (colS.gameObject.name == "Meteor") {
			Stan = true;
			// The impulse comes from a point 13 below the meteor, with radius 45 and upward
			// modifier 1, so it throws the werewolf up and away. Stan is set first, so this
			// werewolf ignores melee until the stun ends.
			RBgoblin.AddExplosionForce (inventory.ScrollRR [1], new Vector3 (heroAtack.MeteorTR.localPosition.x, heroAtack.MeteorTR.localPosition.y - 13, TRgoblin.localPosition.z), 45, 1, ForceMode.Impulse);
			}


		if (colS.gameObject.name == "FireBreth") {
			// Burn time is ScrollRR[2]/20 seconds, so 60 gives 3 s.
			BERNtime = inventory.ScrollRR [2] / 20;
		}


		if (colS.gameObject.name == "Lighting") {
			Stats [1] -= inventory.ScrollDamage [0];
			Shoktime = inventory.ScrollRR [0] / 20;
		}

		// Melee and shots only land while not stunned, which stops juggling a knocked-back
		// werewolf.
		if (Stan == false) {

			if (colS.gameObject.name == "ShootBox" || colS.gameObject.name == "ShootBox2" || colS.gameObject.name == "ShootBox3") {
				Stats [1] -= playerActions.HeroDamage * 0.75f;
				// Color sequence: red now, white at 0.1 s, red at 0.18 s, white at 0.24 s, which
				// gives a double flash.
				EnemyS.color = new Color (1f, 0.1f, 0.1f);	
				Invoke ("NormColor", 0.1f);
				Invoke ("Punch", 0.18f);
				Invoke ("NormColor", 0.24f);
			}
			if (colS.gameObject.name == "BoxCombo" + heroAtack.InHeand && inventory.gun == false) {
				Stats [1] -= playerActions.HeroDamage;
				Combo ();
				EnemyS.color = new Color (1f, 0.1f, 0.1f);	
				Invoke ("NormColor", 0.1f);
				Invoke ("Punch", 0.18f);
				Invoke ("NormColor", 0.24f);
				// With Stats[4] = 5, hits 5, 10 and so on kick. Other hits give a 0.3 s stun plus
				// a small upward push.
				if (attacks % Stats [4] == 0) {
					kick ();
				} else {
					mStan ();
					RBgoblin.AddForce (Vector2.up * 3500);
				}
			}
			if (colS.gameObject.name == "Boxe" + heroAtack.InHeand && inventory.gun == false && Enemydies == false && Stan == false) {
				Stats [1] -= playerActions.HeroDamage;
				attacks++;
				EnemyS.color = new Color (1f, 0.1f, 0.1f);	
				Invoke ("NormColor", 0.1f);
				Invoke ("Punch", 0.18f);
				Invoke ("NormColor", 0.24f);

				if (attacks % Stats [4] == 0) {
					kick ();
				} else {
					mStan ();
					RBgoblin.AddForce (Vector2.up * 3500);
				}
			}

		}
		// The side the werewolf approaches from decides which barrier cube stops it: Cube1 from
		// the left, Cube2 from the right.
		if (NormalCurs == 1) {
			if (colS.gameObject.name == "Cube1") {
				Barrier = true;
			} 
		} else if (colS.gameObject.name == "Cube2") {
			Barrier = true;
		}
	}
	void OnTriggerExit(Collider colS)
	{
		
		if (NormalCurs == 1) {
			if (colS.gameObject.name == "Cube1") {
				Barrier = false;
			}
		} else if (colS.gameObject.name == "Cube2"){
			Barrier = false;
			}
	}
				void NormColor()
{
	EnemyS.color = new Color (1f, 1f, 1f);	
}
void Punch()
	{
		EnemyS.color = new Color (1f, 0.1f, 0.1f);		
	}				
	bool Rotations;
	/// <summary>
	/// Mirrors the sprite once each time it crosses an edge. Past BehindePlace it flips if not
	/// already flipped, and left of place it flips back. Rotations remembers the current state, so
	/// the scale is not negated every frame.
	/// </summary>
	void Rotation()
	{
		if (TRgoblin.localPosition.x  > BehindePlace ) {
			if (Rotations == true) {
				TRgoblin.localScale = new Vector2 (-TRgoblin.localScale.x, TRgoblin.localScale.y);	
				Rotations = false;
			}
	  }
		if (Rotations == false) {
			if (TRgoblin.localPosition.x   < place ) {
				TRgoblin.localScale = new Vector2 (-TRgoblin.localScale.x, TRgoblin.localScale.y);
				Rotations = true;
			}
		}
	}
	bool PauseKinematic;
	void Update()
	{if (Stan) {
			GetComponentInChildren<Stan>().Staned ();
		} else {
			GetComponentInChildren<Stan> ().NotStan ();
		}
		if (Stats [1] > 0) {
			// The HP label shows the whole-number part and never goes below 0.
			GetComponentInChildren<TextMesh> ().text = ((int)Stats [1]).ToString();
		} else {
			GetComponentInChildren<TextMesh> ().text = "0";
		}
		Rotation ();
		// Rotation above still uses the previous frame's BehindePlace. On the first frame that
		// value is 0.
		BehindePlace = place + 77;
		if (TRgoblin.localPosition.x < BehindePlace) {
			NormalCurs = 1;
		} else {
			NormalCurs = -1;
		}
		// Reads the shared pause flag without clearing it, so every werewolf's body leaves
		// kinematic mode.
		if (playerActions.PauseKinematic == true) {
			RBgoblin.isKinematic = false;
		}
		// While burning, the werewolf runs instead of attacking. When BERNtime % 1.5 is above 0.75
		// it runs toward the tower at 1.5x speed, otherwise away at 2x. In the last 0.1 s it turns
		// back toward the tower at 1.3x. Speed is multiplied by the fixed physics step, so frame
		// rate does not change it.
		if (BERNtime > 0) {
			gameObject.GetComponentInChildren<Berning> ().Berns ();
			if (Enemydies == false) {
				BERNtime -= Time.deltaTime;
				Stats [1] -= Time.deltaTime * inventory.ScrollDamage [2] / 5;
				if (BERNtime < 0.1f) {
					if (NormalCurs == 1) {
						TRgoblin.localScale = new Vector2 (40, TRgoblin.localScale.y);	
						RBgoblin.velocity = Vector2.right * Stats [0] * Time.fixedDeltaTime * 1.3f;
					}
					if (NormalCurs != 1) {
						TRgoblin.localScale = new Vector2 (-40, TRgoblin.localScale.y);	
						RBgoblin.velocity = Vector2.left * Stats [0] * Time.fixedDeltaTime * 1.3f;
					}
				} else if (BERNtime % 1.5f > 0.75f) {
					if (NormalCurs == 1) {
						TRgoblin.localScale = new Vector2 (40, TRgoblin.localScale.y);	
						RBgoblin.velocity = Vector2.right * Stats [0] * Time.fixedDeltaTime * 1.5f;
					}
					if (NormalCurs != 1) {
						TRgoblin.localScale = new Vector2 (-40, TRgoblin.localScale.y);	
						RBgoblin.velocity = Vector2.left * Stats [0] * Time.fixedDeltaTime * 1.5f;
					}
				} else {
					if (NormalCurs == 1) {
						TRgoblin.localScale = new Vector2 (-40, TRgoblin.localScale.y);	
						RBgoblin.velocity = Vector2.left * Stats [0] * Time.fixedDeltaTime * 2;
					}
					if (NormalCurs != 1) {
						TRgoblin.localScale = new Vector2 (40, TRgoblin.localScale.y);	
						RBgoblin.velocity = Vector2.right * Stats [0] * Time.fixedDeltaTime * 2;
					}

				}
			}
		} else {
			gameObject.GetComponentInChildren<Berning> ().NoBerns ();
		}
		Animate ();
		if (Enemydies == false) {
			if (Stan == true) {
				if (Shoktime <= 0) {
					if (Stats [7] > 0) {
						Stats [7] -= Time.deltaTime;
					}
					if (Stats [7] <= 0) {
						Stan = false;
						// When a stun runs out, the next stun length is prepared from the hero
						// stats: 5 × Hstats[2] × (Bonus[2] + WeaponBonus[2]). Kick sets Stan
						// without touching Stats[7], so its stun lasts this value, or the 4–5 s
						// from Stat before the first stun ends.
						Stats [7] = 5 * playerActions.Hstats [2] * (playerActions.Bonus [2] + playerActions.WeaponBonus [2]);
					}
				}
			}
			if (Stats [1] <= 0) {
				// Enemydies is set inside Death, and this block only runs while it is false, so
				// Death runs once.
				Death ();
			}
			// Coming from the left: walk right until reaching place, then strike the tower from
			// inside the zone. A barrier in the way takes the strikes first.
			if (NormalCurs == 1) {
				if (TRgoblin.localPosition.x  < place) {
					if (Stan == false && BERNtime <= 0 && Shoktime <= 0) {
						if (Barrier) {
							RBgoblin.velocity = Vector3.zero;
							if (Stats [3] > 0) {
								Stats [3] -= Time.deltaTime;
							}
							if (Stats [3] <= 0) {
								// Strikes come every 2 s after the first, which lands after 1.8 s
								// (1.5 s for type 4). The left barrier is HP[0] and takes
								// whole-number damage.
								bildStockabe.HP [0] -= (int)Stats [2];
								Stats [3] = 2;
							}
						} else {
							// Walking speed is only applied while vertical velocity is exactly
							// zero, so knockback arcs are not overridden. With a 0.02 s fixed
							// step, speed 1980 moves at 39.6 units per second.
							if (RBgoblin.velocity.y == 0) {
								RBgoblin.velocity = Vector2.right * Stats [0] * Time.fixedDeltaTime;
							}
						}
					}
				} else {
					if (Tower.HPTower > 0 && Shoktime <= 0 && Stan == false) {
						if (Stats [3] > 0) {
							Stats [3] -= Time.deltaTime;
						}
						if (Stats [3] <= 0) {
							Tower.HPTower -= Stats [2];
							Stats [3] = 2;
						}
					}
				}
			}
			// Mirror of the left-side branch: walk left until reaching BehindePlace, hitting HP[1]
			// of the right barrier if blocked.
			if (NormalCurs != 1) {
				if (TRgoblin.localPosition.x  > BehindePlace) {
					if (Stan == false && BERNtime <= 0 && Shoktime <= 0) {
						if (Barrier) {
							RBgoblin.velocity = Vector3.zero;
							if (Stats [3] > 0) {
								Stats [3] -= Time.deltaTime;
							}
							if (Stats [3] <= 0) {
								bildStockabe.HP [1] -= (int)Stats [2];
								Stats [3] = 2;
							}
						} else {
							if (RBgoblin.velocity.y == 0) {
								RBgoblin.velocity = Vector2.left * Stats [0] * Time.fixedDeltaTime;
							}
						}
					}
				} else {
					if (Tower.HPTower > 0 && Shoktime <= 0 && Stan == false) {
						if (Stats [3] > 0) {
							Stats [3] -= Time.deltaTime;
						}
						if (Stats [3] <= 0) {
							Tower.HPTower -= Stats [2];
							Stats [3] = 2;
						}
					}
				}
			}
			if (Shoktime > 0) {
				Shoktime -= Time.deltaTime;   }
			
		}	}
	void AddEXP()
	{
		// Type 4 gives 20 experience and the others give 10. The new total is saved straight to
		// PlayerPrefs.
		if (WerWolfTypes == 4) {
			playerActions.EXP += 20;
		} else {
			playerActions.EXP += 10;
		}
		PlayerPrefs.SetFloat ("EXP", playerActions.EXP);
	}
	void mStan()
	{
		Stats [7] = 0.3f;
		Stan = true;
	}
	void kick()
	{
		// Pushes away from the hero: rightward if the hero is to the left, and the reverse. Force
		// scales with 2 × Hstats[2] × (Bonus[2] + WeaponBonus[2]). If both x positions are equal,
		// there is no push and no stun.
		if (playerActions.TR.localPosition.x < TRgoblin.localPosition.x) {
			RBgoblin.AddForce (new Vector3 (Stats [6], Stats [5], 0) * 2 * (playerActions.Hstats [2] * (playerActions.Bonus [2] + playerActions.WeaponBonus [2])));
			Stan = true;
		}
		if (playerActions.TR.localPosition.x > TRgoblin.localPosition.x) {
			RBgoblin.AddForce (new Vector3 (-Stats [6], Stats [5], 0) * 2 * (playerActions.Hstats [2] * (playerActions.Bonus [2] + playerActions.WeaponBonus [2])));
			Stan = true;
		}	}
	void DropRes(float chanes)
	{
		if (WerWolfTypes == 4) {
			// The passed-in chance is overwritten. The integer Random.Range returns 0–899, so each
			// of the three resources has a one-in-three chance. Type 4 spawns three copies and
			// other types spawn two, 4 units above the werewolf at z 290.
			chanes = Random.Range (0, 900);
			if (chanes < 300) {
				Instantiate (Resurss [0], new Vector3 (TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
				Instantiate (Resurss [0], new Vector3 (TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
				Instantiate (Resurss [0], new Vector3 (TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
			} else if (chanes < 600) {
				Instantiate (Resurss [1], new Vector3 (TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
				Instantiate (Resurss [1], new Vector3 (TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
				Instantiate (Resurss [1], new Vector3 (TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
			} else {
				Instantiate (Resurss [2], new Vector3 (TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
				Instantiate (Resurss [2], new Vector3 (TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
				Instantiate (Resurss [2], new Vector3 (TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
			}
		} else {
			chanes = Random.Range (0, 900);
			if (chanes < 300) {
				Instantiate (Resurss [0], new Vector3 (TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
				Instantiate (Resurss [0], new Vector3 (TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
			} else if (chanes < 600) {
				Instantiate (Resurss [1], new Vector3 (TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
				Instantiate (Resurss [1], new Vector3 (TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
			} else {
				Instantiate (Resurss [2], new Vector3 (TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
				Instantiate (Resurss [2], new Vector3 (TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
			}
		}
	}
	void Shoked()
	{
		
	}
	void AlphaNorm()
	{
		EnemyS.color = new Color32(255 ,255 , 255, 255);
	}
	void AlphaNeNorm()
	{
		// Alpha 140 of 255 makes the sprite partly transparent. AlphaNorm restores it to fully
		// opaque.
		EnemyS.color = new Color32 (255, 255, 255, 140);	}
	void Death()
	{
		DropRes (0);	
		Enemydies = true; 
		// Experience is granted at 1.9 s, just before the object is destroyed at 2 s, while the
		// death animation plays.
		Invoke ("AddEXP", 1.9f);
		Destroy (this.gameObject, 2);
		Onetime -= 1;	
		// The spawner's alive count drops at the moment of death, not when the object is
		// destroyed.
		EnemySpawn.Enemysalive--;	
	}
	void Animate()
	{
		// Each state uses a block of four Animator codes, one per type: death 13–16, stunned or
		// tower destroyed 1–4, walking outside the zone 5–8, and striking a barrier or inside the
		// zone 9–12. Type n uses the block's first code + n − 1.
		if (Enemydies) {
			if (WerWolfTypes == 1) {
				Enemy.SetInteger ("Anim", 13);
			}
			if (WerWolfTypes == 2) {
				Enemy.SetInteger ("Anim", 14);
			}
			if (WerWolfTypes == 3) {
				Enemy.SetInteger ("Anim", 15);
			}
			if (WerWolfTypes == 4) {
				Enemy.SetInteger ("Anim", 16);
			}
		} else if (Stan) {
			if (WerWolfTypes == 1) {
				Enemy.SetInteger ("Anim", 1);
			}
			if (WerWolfTypes == 2) {
				Enemy.SetInteger ("Anim", 2);
			}
			if (WerWolfTypes == 3) {
				Enemy.SetInteger ("Anim", 3);
			}
			if (WerWolfTypes == 4) {
				Enemy.SetInteger ("Anim", 4);
			}
		} else {
			if (Tower.HPTower > 0) {
				if (Barrier) {
					if (WerWolfTypes == 1) {
						Enemy.SetInteger ("Anim", 9);
					}
					if (WerWolfTypes == 2) {
						Enemy.SetInteger ("Anim", 10);
					}
					if (WerWolfTypes == 3) {
						Enemy.SetInteger ("Anim", 11);
					}
					if (WerWolfTypes == 4) {
						Enemy.SetInteger ("Anim", 12);
					}
				} else {
					if (TRgoblin.localPosition.x  < place || TRgoblin.localPosition.x  > BehindePlace) {
						if (WerWolfTypes == 1) {
							Enemy.SetInteger ("Anim", 5);
						}
						if (WerWolfTypes == 2) {
							Enemy.SetInteger ("Anim", 6);
						}
						if (WerWolfTypes == 3) {
							Enemy.SetInteger ("Anim", 7);
						}
						if (WerWolfTypes == 4) {
							Enemy.SetInteger ("Anim", 8);
						}
					} else {
						if (WerWolfTypes == 1) {
							Enemy.SetInteger ("Anim", 9);
						}
						if (WerWolfTypes == 2) {
							Enemy.SetInteger ("Anim", 10);
						}
						if (WerWolfTypes == 3) {
							Enemy.SetInteger ("Anim", 11);
						}
						if (WerWolfTypes == 4) {
							Enemy.SetInteger ("Anim", 12);
						}
					}
				}
			} else {
				if (WerWolfTypes == 1) {
					Enemy.SetInteger ("Anim", 1);
				}
				if (WerWolfTypes == 2) {
					Enemy.SetInteger ("Anim", 2);
				}
				if (WerWolfTypes == 3) {
					Enemy.SetInteger ("Anim", 3);
				}
				if (WerWolfTypes == 4) {
					Enemy.SetInteger ("Anim", 4);
				}

			}
		}
	}public void Stat()
	{float waveBonus = 1 + ((wave.wavenum - wave.wavenum%5f)/100f);
		if (WerWolfTypes == 1) {
			Stats [0] = 1800 * waveBonus;
			Stats [1] = 200 * waveBonus;
			Stats [2] = 30 * waveBonus;
			Stats [3] = 1.8f;
			Stats [4] = 5;
			Stats [5] = 2750;
			Stats [6] = 1100;
			Stats [7] = 4;
		}
		if (WerWolfTypes == 2) {
			Stats [0] = 2600 * waveBonus; ;
			Stats [1] = 200 * waveBonus; ;
			Stats [2] = 30 * waveBonus; ;
			Stats [3] = 1.8f;
			Stats [4] = 5;
			Stats [5] = 2250;
			Stats [6] = 900;
			Stats [7] = 4;
		}
		if (WerWolfTypes == 3) {
			Stats [0] = 1700 * waveBonus; ;
			Stats [1] = 320 * waveBonus; ;
			Stats [2] = 50 * waveBonus; ;
			Stats [3] = 1.8f;
			Stats [4] = 5;
			Stats [5] = 2750;
			Stats [6] = 1100;
			Stats [7] = 4;
		}
		if (WerWolfTypes == 4) {
			Stats [0] = 3000 * waveBonus; ;
			Stats [1] = 360 * waveBonus; ;
			Stats [2] = 60 * waveBonus; ;
			Stats [3] = 1.5f;
			Stats [4] = 5;
			Stats [5] = 2000;
			Stats [6] = 800;
			Stats [7] = 5;
		}}}
